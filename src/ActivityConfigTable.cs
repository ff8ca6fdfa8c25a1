/*
 * Loads the activity list into ActivityVo rows keyed by the pair of activity number and type. Each
 * row carries two item-ID arrays, text fields and a dictionary of child activities keyed by
 * subType. ReadItem reads a length-prefixed layout in which each array and the child list are
 * preceded by their count, so the reader and WriteBinary must agree field by field. The
 * constructor loads before registering with ReaderManger. WriteBinary takes rows from the children
 * of the config element, writes 0 for several empty numeric attributes, and needs a Cond child
 * under every row.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using RALSAVO;
using RALSAVO.Utility;
using System.IO;
using System.Xml;


public class ActivityVo
{
    /// <summary>
    /// Null when the stored length is 0. WriteBinary always writes at least one entry, because
    /// splitting an empty attribute yields one empty string, which is stored as 0.
    /// </summary>
    public uint[] ItemID_G;
    public uint[] ItemID_B;
    public uint ActNum; //活动ID
    public uint StartTime;
    /// <summary>
    /// Dictionary key: id mirrors ActNum, and type comes from the type attribute.
    /// </summary>
    public TKey Type;
    public string Rule;
    public string desc;
    public string ActName;
    public string IconUrl;
    public uint ActBigType; //nActBigType = 1; 大型活动，   nActBigType = 0；    小型活动， 
    public uint Sort;
    public uint mode;
    public Dictionary<uint, childActivity> m_childActivity; //该活动包含的子活动
}

/// <summary>
/// Composite key; default struct equality compares both id and type, so two activities may share an
/// ActNum if their types differ.
/// </summary>
public struct TKey
{//定义一个tuple
    public uint id;
    public uint type;

    public TKey(uint _id, uint _type)
    {
        id = _id;
        type = _type;
    }
}


public class childActivity
{
    public uint subType;
    public string desc;
    public string TimeDesc;
}



public class ActivityConfigTable : Singleton<ActivityConfigTable>, TableInterface
{
    private Dictionary<TKey, ActivityVo> m_Datas; //保存所有的活动信息 一个字典 活动id-> 活动信息
    public ActivityConfigTable()
    {
        m_Datas = new Dictionary<TKey, ActivityVo>();
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }
    public string GetBinPath()
    {
        return @"Table/activityConfig.bin";
    }

    /// <summary>
    /// Exposes the live dictionary rather than a copy.
    /// </summary>
    public Dictionary<TKey, ActivityVo> datas {
        get { return m_Datas; }
    }

    public ActivityVo GetItem(TKey key)
    {
        if (m_Datas.ContainsKey(key) == false)
            return null;

        return m_Datas[key];
    }

    /// <summary>
    /// The constructor takes id first, so actNum becomes id and type becomes type, matching how
    /// ReadItem fills Type.
    /// </summary>
    public ActivityVo GetItem(uint type, uint actNum)
    {
        TKey key = new TKey(actNum, type);
        if (m_Datas.ContainsKey(key) == false)
            return null;

        return m_Datas[key];
    }

    #region 二进制读取和写入
    /// <summary>
    /// Rows are added with Dictionary.Add, so a repeated ActNum and type pair throws and stops the
    /// load.
    /// </summary>
    public void ReadBinary()
    {
        m_Datas.Clear();

        XmlDataUtility dataUtl = new XmlDataUtility();
        BinaryReader br = dataUtl.BeginReaderBinary(GetBinPath());

        int count = br.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            ActivityVo temp = new ActivityVo();
            ReadItem(br, ref temp);
            m_Datas.Add(temp.Type, temp);
        }
        dataUtl.End();
    }

    public static void ReadItem(BinaryReader br, ref ActivityVo row)
    {
        uint len = br.ReadUInt32();     //有初始化顺序问题
        if (len > 0)
        {
            row.ItemID_G = new uint[len];
            for (int j = 0; j < row.ItemID_G.Length; ++j)
            {
                row.ItemID_G[j] = br.ReadUInt32();
            }
        }

       
        len = br.ReadUInt32();
        if (len > 0)
        {
            row.ItemID_B = new uint[len];
            for (int j = 0; j < row.ItemID_B.Length; ++j)
            {
                row.ItemID_B[j] = br.ReadUInt32();
            }
        }

        row.ActNum = br.ReadUInt32();
        row.StartTime = br.ReadUInt32();
        row.Type.type = br.ReadUInt32();
        // Copied from ActNum, so the key always equals the row's ActNum and type.
        row.Type.id = row.ActNum;
        row.mode = br.ReadUInt32();      
        row.Rule = br.ReadString();
        row.desc = br.ReadString();
        row.ActName = br.ReadString();
        row.IconUrl = br.ReadString();
        row.ActBigType = br.ReadUInt32();
        row.Sort = br.ReadUInt32();
        row.m_childActivity = new Dictionary<uint, childActivity>();
        // The child count is written as an Int32 and read back here; Add throws if two children
        // share a subType.
        uint lens = (uint)br.ReadInt32();
        if (lens > 0)
        {
            for (int j = 0; j < lens; ++j)
            {
                childActivity temp = new childActivity();
                temp.subType = br.ReadUInt32();
                temp.desc = br.ReadString();
                temp.TimeDesc = br.ReadString();
                row.m_childActivity.Add(temp.subType, temp);
            }
        }
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility dataUtl = new XmlDataUtility();
        XmlDocument xmlDoc = dataUtl.BeginWriteBinary(strRoot, strFile, true);

        XmlNode rootNode = xmlDoc.SelectSingleNode("config");
        XmlNodeList itemNodeChildren = rootNode.ChildNodes;
        dataUtl.bw.Write(itemNodeChildren.Count);
        foreach (XmlElement ele in itemNodeChildren)
        {
            // The comma list is written as a length followed by one uint per piece, with empty
            // pieces stored as 0. Example: "3,,5" writes the length 3, then 3, 0 and 5; an empty
            // attribute writes 1, then 0.
            string attr = ele.GetAttribute("ItemID_G");
            string[] subs = attr.Split(',');
            dataUtl.bw.Write(subs.Length);
            for (int i = 0; i < subs.Length; ++i)
            {
                string val = subs[i];
                if (val == string.Empty)
                    val = "0";
                dataUtl.bw.Write(uint.Parse(val));
            }


            attr = ele.GetAttribute("ItemID_B");
            subs = attr.Split(',');
            dataUtl.bw.Write(subs.Length);
            for (int i = 0; i < subs.Length; ++i)
            {
                string val = subs[i];
                if (val == string.Empty)
                    val = "0";
                dataUtl.bw.Write(uint.Parse(val));

            }

            attr = ele.GetAttribute("ActNum");
            if (attr == string.Empty)
                attr = "0";
            dataUtl.bw.Write(uint.Parse(attr));

            // StartTime is stored as the raw number from the sheet, with no date parsing.
            attr = ele.GetAttribute("StartTime");
            if (attr == string.Empty)
                attr = "0";
            dataUtl.bw.Write(uint.Parse(attr));

            attr = ele.GetAttribute("type");
            if (attr == string.Empty)
                attr = "0";
            dataUtl.bw.Write(uint.Parse(attr));

            // Module, ActBigType and Order have no empty fallback, so each must be numeric; they
            // are read back as mode, ActBigType and Sort.
            dataUtl.bw.Write(uint.Parse(ele.GetAttribute("Module")));
            dataUtl.bw.Write(ele.GetAttribute("Rule"));
            dataUtl.bw.Write(ele.GetAttribute("desc"));
            dataUtl.bw.Write(ele.GetAttribute("ActName"));
            dataUtl.bw.Write(ele.GetAttribute("IconUrl"));
            dataUtl.bw.Write(uint.Parse(ele.GetAttribute("ActBigType")));
            dataUtl.bw.Write(uint.Parse(ele.GetAttribute("Order")));
           
            //写子活动
            XmlNode itemNodeChild = ele.SelectSingleNode("Cond");
            // Each row needs a Cond child; without one, itemNodeChild is null and this line
            // throws.
            XmlNodeList childList = itemNodeChild.ChildNodes;
            dataUtl.bw.Write(childList.Count);
            foreach (XmlElement element in childList)
            {
                attr = element.GetAttribute("subType");
                if (attr == string.Empty)
                    attr = "0";
                dataUtl.bw.Write(uint.Parse(attr));
                dataUtl.bw.Write(element.GetAttribute("desc"));
                dataUtl.bw.Write(element.GetAttribute("TimeDesc"));
            }
        }
        dataUtl.End();
    }
    #endregion
}
