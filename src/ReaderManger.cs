using System.Collections.Generic;

/// <summary>
/// Keeps every table that has loaded, so they can all be read again from their .bin files.
/// </summary>
public class ReaderManger : Singleton<ReaderManger>
{
    private List<TableInterface> m_Tables = new List<TableInterface>();

    public void Register(TableInterface table)
    {
        if (!m_Tables.Contains(table))
        {
            m_Tables.Add(table);
        }
    }

    //重新读取所有配置表
    public void Reload()
    {
        foreach (TableInterface table in m_Tables)
        {
            table.ReadBinary();
        }
    }
}
