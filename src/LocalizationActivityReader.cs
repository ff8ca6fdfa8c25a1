/*
 * Builds a key-to-text table from a binary file when the singleton is first made, and registers
 * itself so ReaderManger.Reload can refill it. A lookup with no text returns the key itself.
 */
using System.Collections.Generic;
using System.IO;
using RALSAVO.Utility;

/// <summary>
/// Activity texts by key, read from localizationActivity.bin: a count, then a key and a text each.
/// </summary>
public class LocalizationActivityReader : Singleton<LocalizationActivityReader>, TableInterface
{
    private Dictionary<string, string> m_Datas;

    public LocalizationActivityReader()
    {
        m_Datas = new Dictionary<string, string>();
        ReadBinary();
        Singleton<ReaderManger>.instance.Register(this);
    }

    public string GetBinPath()
    {
        return @"Table/localizationActivity.bin";
    }

    /// <summary>
    /// 没有翻译时返回 key 本身。
    /// </summary>
    public string GetItem(string key)
    {
        string text;
        if (m_Datas.TryGetValue(key, out text))
            return text;

        return key;
    }

    public void ReadBinary()
    {
        // Clearing first makes a reload drop keys that are no longer in the file.
        m_Datas.Clear();

        XmlDataUtility dataUtl = new XmlDataUtility();
        BinaryReader br = dataUtl.BeginReaderBinary(GetBinPath());
        // A missing file leaves the table empty, so GetItem returns every key unchanged.
        if (br != null)
        {
            int count = br.ReadInt32();
            for (int i = 0; i < count; ++i)
            {
                string key = br.ReadString();
                m_Datas[key] = br.ReadString();
            }
        }
        dataUtl.End();
    }
}
