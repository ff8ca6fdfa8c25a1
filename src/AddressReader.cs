/*
 * Loads a two-level address table of provinces and their regions from address.bin. The file holds
 * an Int32 province count, and each province's id and name are followed directly by that
 * province's region count and regions. ReadBinary therefore reads the regions in a nested loop,
 * stamps each region with its province's id, and indexes both provinces and regions by id.
 * AllProvince keeps the provinces in file order. WriteBinary produces that layout from the
 * ProvinceID elements under table and their Region children.
 */
using System.Collections.Generic;
using System.IO;

using UnityEngine;
using RALSAVO.Utility;
using System.Xml;
using sdolib;

public class AddressReader : Singleton<AddressReader>, TableInterface
{
    //--typedef
    public class TAddress
    {
        public int id;
        public string Name;
    }

    public class TProvince : TAddress
    {
        public TRegion[] Regions;
    }

    public class TRegion : TAddress
    {
        /// <summary>
        /// Filled by ReadBinary from the enclosing province, not read from the file.
        /// </summary>
        public int ProvinceId; //代表了所属省份的id
    }

    //--typedef

    private Dictionary<int, TProvince> m_TProvince;
    /// <summary>
    /// All regions from every province share this one id space.
    /// </summary>
    private Dictionary<int, TRegion> m_TRegion;
    /// <summary>
    /// Null until ReadBinary finishes; afterwards it holds every province in file order.
    /// </summary>
    private TProvince[] allProvince = null;

    public AddressReader()
    {
        m_TProvince = new Dictionary<int, TProvince>();
        m_TRegion = new Dictionary<int, TRegion>();
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }
    public string GetBinPath()
    {
        return @"Table/address.bin";
    }

    public TProvince[] AllProvince {
        get {
            return allProvince;
        }
    }

    public TProvince GetProvince(int key)
    {
        if (m_TProvince.ContainsKey(key) == false)
            return null;

        return m_TProvince[key];
    }

    public TRegion GetRegio(int key)
    {
        if (m_TRegion.ContainsKey(key) == false)
            return null;

        return m_TRegion[key];
    }

    /// <summary>
    /// Returns an empty string, not null, for an unknown region id.
    /// </summary>
    public string GetRegionName(int key)
    {
        TRegion region = GetRegio(key);
        if (region == null)
            return string.Empty;

        return region.Name;
    }

    #region 二进制读取和写入
    /// <summary>
    /// Both dictionaries are cleared, but allProvince is replaced only at the end. Region ids go
    /// into one shared dictionary through Add, so a region id repeated anywhere in the file throws,
    /// even under different provinces.
    /// </summary>
    public void ReadBinary()
    {
        m_TProvince.Clear();
        m_TRegion.Clear();

        XmlDataUtility dataUtl = new XmlDataUtility();
        BinaryReader br = dataUtl.BeginReaderBinary(GetBinPath());
        List<TProvince> provinceList = new List<TProvince>();
        int count = br.ReadInt32();
        for (int i = 0; i < count; ++i)
        {
            TAddress address = new TProvince();
            TProvince temp = (TProvince)address;
            // The province is listed before its fields are read. It is the same object that
            // ReadItem fills below, so the list ends up with the finished values.
            provinceList.Add(temp);

            ReadItem(br, ref address);

            //读地区信息
            int lens = br.ReadInt32();
            List<TRegion> list = new List<TRegion>();
            for (int j = 0; j < lens; ++j)
            {
                TAddress regionAdd = new TRegion();
                ReadItem(br, ref regionAdd);
                TRegion regionTmp = (TRegion)regionAdd;
                regionTmp.ProvinceId = temp.id ;
                list.Add(regionTmp);
                m_TRegion.Add(regionTmp.id, regionTmp);
            }
            temp.Regions = list.ToArray();
            m_TProvince.Add(temp.id, temp);
        }

        allProvince = provinceList.ToArray();

        dataUtl.End();
    }

    /// <summary>
    /// Takes the base type so one routine reads the shared id and name for both provinces and
    /// regions.
    /// </summary>
    private void ReadItem(BinaryReader br, ref TAddress row)
    {
        row.id = br.ReadInt32();
        row.Name = br.ReadString();
    }

    public static void WriteBinary(string strRoot, string strFile)
    {
        XmlDataUtility dataUtl = new XmlDataUtility();
        XmlDocument xmlDoc = dataUtl.BeginWriteBinary(strRoot, strFile, true);

        // Only ProvinceID elements directly under table are written, and each Region child below
        // them follows its province in the stream.
        XmlNodeList itemNodeChildren = xmlDoc.SelectNodes("table/ProvinceID");
        dataUtl.bw.Write(itemNodeChildren.Count);
        foreach (XmlElement ele in itemNodeChildren)
        {
            dataUtl.bw.Write(int.Parse(ele.GetAttribute("id")));
            dataUtl.bw.Write(ele.GetAttribute("name"));

            //写地区信息
            XmlNodeList regionChildren = ele.SelectNodes("Region");
            dataUtl.bw.Write(regionChildren.Count);
            foreach (XmlElement region in regionChildren)
            {
                dataUtl.bw.Write(int.Parse(region.GetAttribute("id")));
                dataUtl.bw.Write(region.GetAttribute("name"));
            }
        }
        dataUtl.End();
    }
    #endregion
}
