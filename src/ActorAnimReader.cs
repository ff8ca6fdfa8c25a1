/*
 * Loads the actor animation table from actoranim.bin; each row maps an integer ID to an animation
 * controller name and a preload flag. The layout and loading steps match the male table: an Int32
 * count, then id, name and bool for each row; only the file path differs. ReadBinary replaces the
 * dictionary contents and then raises OnChanged so listeners can pick up a reload.
 */
using System.Collections.Generic;
using System.IO;

using UnityEngine;
using RALSAVO.Utility;
using System.Xml;
using sdolib;
using System;

public class ActorAnimReader : Singleton<ActorAnimReader>, TableInterface
{
    //--typedef
    public struct TKey
    {
        public int id;

        public TKey(int _id)
        {
            id = _id;
        }
    }
    public class TInfo
    {
        public TKey key;
        public bool preload;
        //动作控制器名字
        public string name = string.Empty;
    }

    //--typedef

    public Action OnChanged;

    private Dictionary<TKey, TInfo> m_Datas;

    public ActorAnimReader()
    {
        m_Datas = new Dictionary<TKey, TInfo>();
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return @"Table/actoranim.bin";
    }

    public Dictionary<TKey, TInfo> datas { get { return m_Datas; } }

    public TInfo GetItem(TKey key)
    {
        if (m_Datas.ContainsKey(key) == false)
            return null;

        return m_Datas[key];
    }

    #region 二进制读取和写入
    /// <summary>
    /// Clears first, so a reload replaces rows, and a repeated id makes Add throw. OnChanged is
    /// still null during the constructor's call, so subscribers only hear about later reloads.
    /// </summary>
    public void ReadBinary()
    {
        m_Datas.Clear();

        XmlDataUtility dataUtl = new XmlDataUtility();
        BinaryReader br = dataUtl.BeginReaderBinary(GetBinPath());

        if (br != null)
        {
            int count = br.ReadInt32();
            for (int i = 0; i < count; ++i)
            {
                TInfo temp = new TInfo();
                ReadItem(br, ref temp);
                m_Datas.Add(temp.key, temp);
            }
        }
        dataUtl.End();

        if (OnChanged != null) OnChanged();
    }

    /// <summary>
    /// Does nothing on a null reader, leaving the row's defaults: id 0, an empty name and preload
    /// false.
    /// </summary>
    public static void ReadItem(BinaryReader br, ref TInfo row)
    {
        if (br != null)
        {
            row.key.id = br.ReadInt32();
            row.name = br.ReadString();
            row.preload = br.ReadBoolean();
        }
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility dataUtl = new XmlDataUtility();
        XmlDocument xmlDoc = dataUtl.BeginWriteBinary(strRoot, strFile, true);

        XmlNode rootNode = xmlDoc.SelectSingleNode("RECORDS");
        XmlNodeList itemNodeChildren = rootNode.ChildNodes;
        dataUtl.bw.Write(itemNodeChildren.Count);
        foreach (XmlElement ele in itemNodeChildren)
        {    
            // The uint written here is read back as Int32, so ids must stay within int range to
            // round-trip.
            dataUtl.bw.Write(uint.Parse(ele.GetAttribute("id")));
            dataUtl.bw.Write(ele.GetAttribute("name"));
            // Any non-empty preload attribute, including "0", writes true.
            dataUtl.bw.Write(string.Empty != ele.GetAttribute("preload"));
        }
        dataUtl.End();
    }
    #endregion
}
