/*
 * Loads the action-card table, which maps an item ID to the effect and usage rules used for that
 * card, into a dictionary keyed by a one-field TKey. The constructor reads the binary file before
 * registering with ReaderManger. WriteBinary produces that file from the children of RECORDS as an
 * Int32 count followed by seven four-byte fields per row, writing 0 when any of the three optional
 * attributes is missing.
 */
using System;
using System.Collections.Generic;
using System.IO;

using UnityEngine;
using RALSAVO.Utility;
using System.Xml;
using sdolib;

public class ActionCardReader : Singleton<ActionCardReader>, TableInterface
{
    /// <summary>
    /// Returned by GetItemEffectId when no row matches the item ID.
    /// </summary>
    public static readonly int InvalidId = -1;

    //--typedef
    public enum ActionRange
    {
        /// <summary>
        /// 正常逻辑
        /// </summary>
        Normal,
        /// <summary>
        /// 对活动内所有玩家
        /// </summary>
        AllRoomPlayer
    }
    public enum UseTarget
    {
        /// <summary>
        /// 按默认逻辑
        /// </summary>
        Default,
        /// <summary>
        /// 仅对自己
        /// </summary>
        OnlySelf,
        /// <summary>
        /// 仅对他人
        /// </summary>
        OnlyOther
    }
    /// <summary>
    /// Wraps the item ID; dictionary lookups rely on the struct's default value equality, so two
    /// keys with the same id match.
    /// </summary>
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
        /// <summary>
        /// 效果Id（客户端选择使用Effect）
        /// </summary>
        public int effectId;
        /// <summary>
        /// 使用者性别（0无，1男,2女，3选择）
        /// </summary>
        public int userGender;
        /// <summary>
        /// 目标者性别（0无，1男,2女）
        /// </summary>
        public int targetGender;
        /// <summary>
        /// 动作范围
        /// </summary>
        public ActionRange actionRange;
        /// <summary>
        /// 使用对象
        /// </summary>
        public UseTarget useTarget;
        /// <summary>
        /// 道具使用时，使用者是否可以移动
        /// </summary>
        public bool canMove = false;
    }

    //--typedef

    private Dictionary<TKey, TInfo> m_Datas;

    public ActionCardReader()
    {
        m_Datas = new Dictionary<TKey, TInfo>();
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return @"Table/actionCard.bin";
    }

    /// <summary>
    /// Exposes the live dictionary, so changes made through it change the table.
    /// </summary>
    public Dictionary<TKey, TInfo> datas { get { return m_Datas; } }

    public TInfo GetItem(TKey key)
    {
        if (m_Datas.ContainsKey(key) == false)
            return null;

        return m_Datas[key];
    }

    public TInfo GetItem(int itemid)
    {
        return GetItem(new TKey(itemid));
    }

    /// <summary>
    /// Returns the effect ID, or InvalidId for unknown items, so callers test against -1 instead of
    /// null.
    /// </summary>
    public int GetItemEffectId(int itemid)
    {
        TInfo info = GetItem(itemid);
        if (info != null)
            return info.effectId;

        return InvalidId;
    }

    #region 二进制读取和写入
    /// <summary>
    /// Clears first, so a reload replaces rows. A null reader leaves the table empty but still
    /// calls End. Dictionary.Add throws if two rows share an item ID.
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
    }

    /// <summary>
    /// Fields are read as Int32 but written as uint; both are four bytes, so values up to
    /// int.MaxValue come back unchanged. canMove is true only for exactly 1, so 2 reads as false.
    /// actionRange and useTarget are cast without a range check, so an out-of-range number is kept
    /// as it is.
    /// </summary>
    public static void ReadItem(BinaryReader br, ref TInfo row)
    {
        if (br != null)
        {
            row.key.id = br.ReadInt32();
            row.effectId = br.ReadInt32();
            row.userGender = br.ReadInt32();
            row.targetGender = br.ReadInt32();
            row.canMove = br.ReadUInt32() == 1;
            row.actionRange = (ActionRange)br.ReadInt32();
            row.useTarget = (UseTarget)br.ReadInt32();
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
            dataUtl.bw.Write(uint.Parse(ele.GetAttribute("itemId")));
            dataUtl.bw.Write(uint.Parse(ele.GetAttribute("effectId")));
            dataUtl.bw.Write(uint.Parse(ele.GetAttribute("userGender")));
            dataUtl.bw.Write(uint.Parse(ele.GetAttribute("targetGender")));
            // A missing canMove, actionRange or useTarget attribute writes 0, which reads back as
            // false, Normal and Default.
            if(ele.HasAttribute("canMove"))
                dataUtl.bw.Write(uint.Parse(ele.GetAttribute("canMove")));
            else
                dataUtl.bw.Write((uint)0);
            if (ele.HasAttribute("actionRange"))
                dataUtl.bw.Write(int.Parse(ele.GetAttribute("actionRange")));
            else
                dataUtl.bw.Write(0);
            if (ele.HasAttribute("useTarget"))
                dataUtl.bw.Write(int.Parse(ele.GetAttribute("useTarget")));
            else
                dataUtl.bw.Write(0);
        }
        dataUtl.End();
    }
    #endregion
}
