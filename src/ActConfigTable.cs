/*
 * Loads the activity configuration table from a binary file into ActVo rows, keeps them both in an
 * ID-keyed dictionary and in file order, and answers lookups by ID or by a BigType and Type pair.
 * The constructor reads the whole file and only then registers the table with ReaderManger.
 * WriteBinary builds that binary from an XML sheet: it converts date strings to second counts and
 * passes description and title keys through LocalizationActivityReader. ReadItem must consume
 * fields in exactly the order and widths WriteBinary writes them. Prize strings are stored raw and
 * are split into item lists only while reading.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using RALSAVO;
using RALSAVO.Utility;
using System.IO;
using System.Xml;
using sdolib;

/// <summary>
/// One activity row as filled by ReadItem. The time fields hold seconds counted from 1970 as
/// produced by WriteBinary. PrizeList and UsePrizeList are two non-overlapping slices of the same
/// raw prize string, split at the count held in Option_6.
/// </summary>
public class ActVo
{
    public uint TypePage;
    public string iconName;
    public uint BigType;
    public string BigTypeDesc;
    public uint ActBatch;
    public uint EndTime;
    public uint ID;
    public uint Open;
    public string OptionDesc;
    public uint Option_1;
    public uint Option_2;
    public uint Option_3;
    public uint Option_4;
    public uint Option_5;
    public uint Option_6;
    public uint Option_7;
    public uint Option_8;
    public uint PreTime;
    public List<ItemBase> PrizeList;
    public List<ItemBase> UsePrizeList;
    public uint PrizeTime;
    public uint ProgressType;
    public uint StartTime;
    public uint StdValue_1;
    public uint StdValue_2;
    public uint StdValue_3;
    public uint SubType;
    public string SubTypeDesc;
    public uint Type;
    public string TypeDesc;
    public string Mainttl;
    public string Subttl;
    public string Title;
    public uint Mode;
    public uint ExtraStartTime; //预告开始时间
    public uint ExtraEndTime; //预告结束时间
    /// <summary>
    /// Parsed from the ExtraPrize string with no limit, so every well-formed entry is kept.
    /// </summary>
    public List<ItemBase> TimePrizeList;
}

/// <summary>
/// Class ActConfigTable.
/// </summary>
public class ActConfigTable : Singleton<ActConfigTable>, TableInterface
{
    /// <summary>
    /// Keyed by ID for GetItem; because it is a dictionary, at most one row per ID is kept here.
    /// </summary>
    private Dictionary<uint, ActVo> m_Datas;
    /// <summary>
    /// Every row in file order, including rows whose ID repeats; GetItemList scans this list.
    /// </summary>
    private List<ActVo> m_DataLists;

    /// <summary>
    /// Loading happens inside the constructor, so the table is already filled when it registers
    /// itself with ReaderManger.
    /// </summary>
    public ActConfigTable()
    {
        m_Datas = new Dictionary<uint, ActVo>();
        m_DataLists = new List<ActVo>();
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }
    public string GetBinPath()
    {
        return @"Table/ActConfig.bin";
    }

    /// <summary>
    /// Returns null rather than throwing when the ID is absent, so callers must check the result.
    /// </summary>
    public ActVo GetItem(uint id)
    {
        if (m_Datas.ContainsKey(id) == false)
            return null;

        return m_Datas[id];
    }

    /// <summary>
    /// Does a linear scan of m_DataLists in which both BigType and Type must match. Returns a new
    /// list in file order, empty when nothing matches, so callers may change it without touching
    /// the table.
    /// </summary>
    public List<ActVo> GetItemList(uint bigType, uint type)
    {
        List<ActVo> ret = new List<ActVo>();
        foreach (var it in m_DataLists )
        {
            if (it.BigType == bigType && it.Type == type)
                ret.Add(it);
        }
        return ret;
    }

    #region 二进制读写

    /// <summary>
    /// Clears both collections first, so calling it again reloads instead of appending. The file
    /// starts with an Int32 row count, followed by that many rows in ReadItem's layout.
    /// </summary>
    public void ReadBinary()
    {
        m_Datas.Clear();
        m_DataLists.Clear();

        XmlDataUtility dataUtl = new XmlDataUtility();
        BinaryReader br = dataUtl.BeginReaderBinary(GetBinPath());


        int count = br.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            ActVo temp = new ActVo();
            ReadItem(br, ref temp);
            Util.TryAddValue(m_Datas, temp.ID, temp);
            // Added unconditionally, so m_DataLists can hold more rows than m_Datas when IDs
            // repeat.
            m_DataLists.Add(temp);
        }
        dataUtl.End();
    }

    /// <summary>
    /// Splits val on '|' into itemID-quantity entries and keeps only those at index num and beyond;
    /// with num of 0 it returns an empty list. Example: "101-2|102-1|103-5" with num 2 gives one
    /// item, 103 with quantity 5. It has no length check, so an entry in that range without a '-'
    /// throws on props[1], and non-numeric parts make Convert throw.
    /// </summary>
    private static List<ItemBase> GetUseItemListTry(string val, uint num = 0)
    {
        List<ItemBase> ret = new List<ItemBase>();
        string[] items = val.Split('|');
        for (int i = 0; i < items.Length; i++)
        {
            if (i >= num && num != 0)
            {
                string item = items[i];
                string[] props = item.Split('-');
                ItemBase itemBase = new ItemBase();
                itemBase.nItemID = System.Convert.ToInt32(props[0]);
                itemBase.nQuantity = System.Convert.ToUInt32(props[1]);
                ret.Add(itemBase);
            }
        }
        return ret;
    }

    /// <summary>
    /// Keeps entries at indices below num, or all entries when num is 0. Example:
    /// "101-2|102-1|103-5" with num 2 gives 101 x2 and 102 x1, the complement of what
    /// GetUseItemListTry returns for the same input.
    /// </summary>
    private static List<ItemBase> GetItemListTry(string val, uint num)
    {
        List<ItemBase> ret = new List<ItemBase>();
        string[] items = val.Split('|');
        for (int i = 0; i < items.Length; i++)
        {
            if (i < num || num == 0)
            {
                string item = items[i];
                string[] props = item.Split('-');
                // An entry without a '-' logs the whole string and stops, keeping the items parsed
                // so far. An empty val splits into one empty entry, so it yields an empty list and
                // one logged error.
                if (props.Length < 2)
                {
                    DebugerLog.LogError(val);
                    break;
                }
                ItemBase itemBase = new ItemBase();
                itemBase.nItemID = System.Convert.ToInt32(props[0]);
                itemBase.nQuantity = System.Convert.ToUInt32(props[1]);
                ret.Add(itemBase);
            }
        }
        return ret;
    }

    /// <summary>
    /// The field order mirrors WriteBinary. The writer's "Leibie" slot is read into ActBatch.
    /// </summary>
    public static void ReadItem(BinaryReader br, ref ActVo row)
    {
        //考试类型
        row.TypePage = br.ReadUInt32();
        //图标地址
        row.iconName = br.ReadString();
        //活动大字典
        row.BigType = br.ReadUInt32();
        //活动大字典 说明
        row.BigTypeDesc = br.ReadString();
        //活动子类型
        row.ActBatch = br.ReadUInt32();
        //结束时间(程序用)
        row.EndTime = br.ReadUInt32();
        //活动ID
        row.ID = br.ReadUInt32();
        //运营开关
        row.Open = br.ReadUInt32();
        //活动开关配置说明
        row.OptionDesc = br.ReadString();
        //活动配置 1 - 8
        row.Option_1 = br.ReadUInt32();
        row.Option_2 = br.ReadUInt32();
        row.Option_3 = br.ReadUInt32();
        row.Option_4 = br.ReadUInt32();
        row.Option_5 = br.ReadUInt32();
        // Option_6 must be read before the prize string below is split, because it sets the split
        // point between PrizeList and UsePrizeList.
        row.Option_6 = br.ReadUInt32();
        row.Option_7 = br.ReadUInt32();
        row.Option_8 = br.ReadUInt32();
        
        //奖励领取结束时间(程序用)
        row.PreTime = br.ReadUInt32();
        //奖品列表
        string prizeListRaw = br.ReadString();
        //奖品单次增加列表 专用于提示 Option_6为限制了tip显示
        row.PrizeList = GetItemListTry(prizeListRaw, row.Option_6); //Option_6作为TIP显示个数
        //奖品一次增加列表
        row.UsePrizeList = GetUseItemListTry(prizeListRaw, row.Option_6); //Option_6作为TIP显示个数
        //发送奖品时间
        row.PrizeTime = br.ReadUInt32();
        //进度点类型
        row.ProgressType = br.ReadUInt32();
        //开始时间
        row.StartTime = br.ReadUInt32();
        //参照类型 1
        row.StdValue_1 = br.ReadUInt32();
        //参照类型 2
        row.StdValue_2 = br.ReadUInt32();
        //参照类型 3
        row.StdValue_3 = br.ReadUInt32();
        //活动单页子类型
        row.SubType = br.ReadUInt32();
        //活动单页子类型 设计原型页索引值
        row.SubTypeDesc = br.ReadString();
        //活动大页类型
        row.Type = br.ReadUInt32();
        //活动大类型 设计原型页索引值
        row.TypeDesc = br.ReadString();
        //页面标题
        row.Mainttl = br.ReadString();
        // Mainttl, Subttl and Title come from the MainTitle, SubTitle and Title attributes in that
        // order, already localized when written.
        row.Subttl = br.ReadString();
        row.Title = br.ReadString();
        //活动模块
        row.Mode = br.ReadUInt32();
        //预告开始时间
        row.ExtraStartTime = br.ReadUInt32();
        //预告结束时间
        row.ExtraEndTime = br.ReadUInt32();
        //活动图标地址-美术要求所有页面共用
        string ExtraPrizeRaw = br.ReadString();
        // With a limit of 0 every entry is parsed. An empty ExtraPrize string therefore reaches
        // the length check and logs an error, leaving the list empty.
        row.TimePrizeList = GetItemListTry(ExtraPrizeRaw, 0);

    }

    /// <summary>
    /// Converts an XML sheet whose rows are the children of root/cfg into the binary that
    /// ReadBinary loads. The output is an Int32 row count, then for each row the uints, strings and
    /// second counts in ReadItem's order. Every attribute passed to uint.Parse must be present and
    /// numeric, otherwise parsing throws.
    /// </summary>
    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility dataUtl = new XmlDataUtility();
        XmlDocument xmlDoc = dataUtl.BeginWriteBinary(strRoot, strFile, true);

        XmlNode cfgNode = xmlDoc.SelectSingleNode("root/cfg");
        XmlNodeList itemNodeChildren = cfgNode.ChildNodes;
        // The 1970 epoch is shifted into local time, so subtracting it from a date parsed as local
        // wall-clock time gives seconds since 1970 UTC. Example: in a UTC+8 zone the epoch becomes
        // 08:00 on that day, and a value of 1970-01-02 08:00 yields 86400.
        System.DateTime epoch_1970 = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1, 0, 0, 0, 0));
        // The written count covers every child node of cfg, and the loop writes one row per child,
        // which keeps the count and the rows in step.
        dataUtl.bw.Write(itemNodeChildren.Count);
        foreach (XmlElement ele in itemNodeChildren)
        {
            //考试类型
            dataUtl.bw.Write(uint.Parse(ele.GetAttribute("CfgType")));
            //图标地址
            dataUtl.bw.Write(ele.GetAttribute("Icon"));
            //活动子类型
            dataUtl.bw.Write(uint.Parse(ele.GetAttribute("BigType")));
            //活动大字典 说明
            string attr = ele.GetAttribute("BigTypeDesc");
            // The stored string is whatever LocalizationActivityReader returns for the attribute,
            // not the raw attribute; the same replacement applies to every description and title
            // below.
            attr = Singleton<LocalizationActivityReader>.instance.GetItem(attr);
            dataUtl.bw.Write(attr);
            //活动类型
            dataUtl.bw.Write(uint.Parse(ele.GetAttribute("Leibie")));

            //结束时间(程序用)
            string endTime = ele.GetAttribute("EndTime");
            // DateTime.Parse throws on an empty or malformed EndTime. Convert.ToUInt32 rounds the
            // seconds and throws OverflowException when the result is negative or beyond uint
            // range.
            var end = System.DateTime.Parse(endTime);
            TimeSpan elapsedTime = (end - epoch_1970);
            uint time = System.Convert.ToUInt32(elapsedTime.TotalSeconds);
            dataUtl.bw.Write(time);

            //活动ID
            dataUtl.bw.Write(uint.Parse(ele.GetAttribute("ID")));
            //运营开关
            dataUtl.bw.Write(uint.Parse(ele.GetAttribute("Open")));
            //活动开关配置说明
            attr = ele.GetAttribute("OptionDesc");
            attr = Singleton<LocalizationActivityReader>.instance.GetItem(attr);
            dataUtl.bw.Write(attr);
            //活动配置 1
            dataUtl.bw.Write(uint.Parse(ele.GetAttribute("Option_1")));
            //活动配置 2
            dataUtl.bw.Write(uint.Parse(ele.GetAttribute("Option_2")));
            //活动配置 3
            dataUtl.bw.Write(uint.Parse(ele.GetAttribute("Option_3")));
            //活动配置 4
            dataUtl.bw.Write(uint.Parse(ele.GetAttribute("Option_4")));
            //活动配置 5
            dataUtl.bw.Write(uint.Parse(ele.GetAttribute("Option_5")));
            //活动配置 6
            dataUtl.bw.Write(uint.Parse(ele.GetAttribute("Option_6")));
            //活动配置 7
            dataUtl.bw.Write(uint.Parse(ele.GetAttribute("Option_7")));
            //活动配置 8
            dataUtl.bw.Write(uint.Parse(ele.GetAttribute("Option_8")));

            //奖励领取结束时间(程序用)
            string PreTime = ele.GetAttribute("PreTime");
            // An empty value writes 0 so the slot stays four bytes wide.
            if (PreTime != string.Empty)
            {
                // Same conversion as EndTime, reached only when PreTime is non-empty.
                var preEnd = System.DateTime.Parse(PreTime);
                TimeSpan span = (preEnd - epoch_1970);
                uint preSec = System.Convert.ToUInt32(span.TotalSeconds);
                dataUtl.bw.Write(preSec);
            }
            else
            {
                dataUtl.bw.Write(0);
            }

            //奖品列表
            dataUtl.bw.Write(ele.GetAttribute("PrizeList"));
            //发送奖品时间
            string strPrizeTime = ele.GetAttribute("PrizeTime");
            // PrizeTime has no empty fallback, so a blank value throws here rather than writing 0.
            var prizeTime = System.DateTime.Parse(strPrizeTime);

            TimeSpan prizeTimeSpan = (prizeTime - epoch_1970);
            uint prizeSec = System.Convert.ToUInt32(prizeTimeSpan.TotalSeconds);
            dataUtl.bw.Write(prizeSec);

            //进度点类型
            dataUtl.bw.Write(uint.Parse(ele.GetAttribute("ProgressType")));

            //开始时间
            string strStartTime = ele.GetAttribute("StartTime");
            // StartTime is also required; a blank value throws in Parse.
            var startTime = System.DateTime.Parse(strStartTime);

            TimeSpan StartTimeSpan = (startTime - epoch_1970);
            uint startSec = System.Convert.ToUInt32(StartTimeSpan.TotalSeconds);
            dataUtl.bw.Write(startSec);

            //参照类型 1
            dataUtl.bw.Write(uint.Parse(ele.GetAttribute("StdValue_1")));
            //参照类型 2
            dataUtl.bw.Write(uint.Parse(ele.GetAttribute("StdValue_2")));
            //参照类型 3
            dataUtl.bw.Write(uint.Parse(ele.GetAttribute("StdValue_3")));
            //活动单页子类型
            dataUtl.bw.Write(uint.Parse(ele.GetAttribute("SubType")));
            //活动单页子类型 设计原型页索引值
            attr = ele.GetAttribute("SubTypeDesc");
            attr = Singleton<LocalizationActivityReader>.instance.GetItem(attr);
            dataUtl.bw.Write(attr);
            //活动大页类型
            dataUtl.bw.Write(uint.Parse(ele.GetAttribute("Type")));
            //活动大类型 设计原型页索引值
            attr = ele.GetAttribute("TypeDesc");
            attr = Singleton<LocalizationActivityReader>.instance.GetItem(attr);
            dataUtl.bw.Write(attr);
            //页面标题
            attr = ele.GetAttribute("MainTitle");
            // The three titles are written in this order, matching the three consecutive
            // ReadString calls in ReadItem.
            attr = Singleton<LocalizationActivityReader>.instance.GetItem(attr);
            dataUtl.bw.Write(attr);
            attr = ele.GetAttribute("SubTitle");
            attr = Singleton<LocalizationActivityReader>.instance.GetItem(attr);
            dataUtl.bw.Write(attr);
            attr = ele.GetAttribute("Title");
            attr = Singleton<LocalizationActivityReader>.instance.GetItem(attr);
            dataUtl.bw.Write(attr);
            //活动模块
            dataUtl.bw.Write(uint.Parse(ele.GetAttribute("Mode")));
            
            //预告开始时间
            string preStartTime = ele.GetAttribute("ExtraStartTime");
            // ExtraStartTime and ExtraEndTime may be blank; each then writes an Int32 0, which
            // ReadItem reads back as the uint 0.
            if (preStartTime != string.Empty){
                var extraStartTime = System.DateTime.Parse(preStartTime);
                TimeSpan extraStartTimeSpan = (extraStartTime - epoch_1970);
                uint extraStartSec = System.Convert.ToUInt32(extraStartTimeSpan.TotalSeconds);
                dataUtl.bw.Write(extraStartSec);
            }
            else
            {
                dataUtl.bw.Write(0);
            }
            
            //预告结束时间
            string preEndTime = ele.GetAttribute("ExtraEndTime");
            if (preEndTime != string.Empty)
            {
                var extraEndTime = System.DateTime.Parse(preEndTime);
                TimeSpan extraEndTimeSpan = (extraEndTime - epoch_1970);
                uint extraEndSec = System.Convert.ToUInt32(extraEndTimeSpan.TotalSeconds);
                dataUtl.bw.Write(extraEndSec);
            }
            else
            {
                dataUtl.bw.Write(0);
            }
            //活动图标地址-美术要求所有页面共用
            dataUtl.bw.Write(ele.GetAttribute("ExtraPrize"));
        }
        dataUtl.End();
    }
    #endregion

}
