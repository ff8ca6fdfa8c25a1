/*
 * Loads the male actor animation table from actoranim_b.bin, mapping an integer ID to an animation
 * name and a preload flag. ReadBinary clears and refills the dictionary and then raises OnChanged.
 * WriteBinary produces the file from the children of RECORDS as an Int32 count followed by id,
 * name and a bool for each row.
 */
using System.Collections.Generic;

using UnityEngine;
using RALSAVO.Utility;
using System.Xml;
using sdolib;
using System;

public class ActorAnimMaleReader : Singleton<ActorAnimMaleReader>, TableInterface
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
        public string name = string.Empty;
    }

    //--typedef

    public Action OnChanged;

    private Dictionary<TKey, TInfo> m_Datas;

    public ActorAnimMaleReader()
    {
        m_Datas = new Dictionary<TKey, TInfo>();
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return @"Table/actoranim_b.bin";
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
    /// Clears before refilling, so a reload replaces rows, and Add throws on a repeated id.
    /// OnChanged fires after every call. The first call runs inside the constructor, before anyone
    /// can subscribe, so only later reloads notify listeners.
    /// </summary>
    public void ReadBinary()
    {
        m_Datas.Clear();

        XmlDataUtility dataUtl = new XmlDataUtility();
        System.IO.BinaryReader br = dataUtl.BeginReaderBinary(GetBinPath());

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
    /// Reads the same three fields, in the same order, that WriteBinary writes for each row.
    /// </summary>
    public static void ReadItem(System.IO.BinaryReader br, ref TInfo row)
    {
        row.key.id = br.ReadInt32();
        row.name = br.ReadString();
        row.preload = br.ReadBoolean();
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
            // Written as uint and read as Int32; ids up to int.MaxValue come back unchanged.
            dataUtl.bw.Write(uint.Parse(ele.GetAttribute("id")));
            dataUtl.bw.Write(ele.GetAttribute("name"));
            // preload becomes true whenever the attribute is non-empty, so even "0" stores true.
            dataUtl.bw.Write(string.Empty != ele.GetAttribute("preload"));
        }
        dataUtl.End();
    }
    #endregion
}
