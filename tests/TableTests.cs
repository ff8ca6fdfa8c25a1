/*
 * Each test writes a table's XML source under cfg in the shared data folder, turns it into binary
 * with that table's WriteBinary, then reads it back through the table's singleton. It checks
 * lookups, the parsing of lists, dates and flags, and what misses return. The reload tests rewrite
 * the source, call the reader manager's Reload, and check that listeners fire once and that
 * removed rows disappear.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// Every table loads once into its singleton, and a reload re-reads every table loaded so far, so
// all the tables here share one data folder.
public class TableTests
{
    static readonly string dir = TestHost.NewDataFolder();

    /// <summary>
    /// xUnit builds a new instance for each test, so this puts the path back before every test
    /// after the missing-bin test points it at another folder.
    /// </summary>
    public TableTests()
    {
        Application.persistentDataPath = dir;
    }

    /// <summary>
    /// Writes the XML to cfg/file under the shared folder, then hands the cfg directory and the
    /// file name to the table's own converter.
    /// </summary>
    static void Convert(string file, string xml, Action<string, string> writeBinary)
    {
        TestHost.Write(Path.Combine(dir, "cfg", file), xml);
        writeBinary(Path.Combine(dir, "cfg"), file);
    }

    static uint Seconds(string date)
    {
        // Subtracts the local-time view of the Unix epoch from a date parsed as local time, which
        // gives the Unix timestamp of that date's local midnight; in UTC+8, 2024-01-01 gives the
        // instant 2023-12-31 16:00 UTC.
        return (uint)(DateTime.Parse(date) - TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1))).TotalSeconds;
    }

    static string ActRow(string attributes)
    {
        // Every column starts at a default, so a row only names what it changes; the defaults
        // include BigType 2 and Type 5.
        Dictionary<string, string> row = new Dictionary<string, string>
        {
            { "CfgType", "1" }, { "Icon", "icon" }, { "BigType", "2" }, { "BigTypeDesc", "" }, { "Leibie", "3" },
            { "EndTime", "2024-01-10 00:00:00" }, { "ID", "0" }, { "Open", "1" }, { "OptionDesc", "" },
            { "Option_1", "0" }, { "Option_2", "0" }, { "Option_3", "0" }, { "Option_4", "0" }, { "Option_5", "0" },
            { "Option_6", "0" }, { "Option_7", "0" }, { "Option_8", "0" }, { "PreTime", "" }, { "PrizeList", "" },
            { "PrizeTime", "2024-01-09 00:00:00" }, { "ProgressType", "0" }, { "StartTime", "2024-01-01 00:00:00" },
            { "StdValue_1", "0" }, { "StdValue_2", "0" }, { "StdValue_3", "0" }, { "SubType", "0" }, { "SubTypeDesc", "" },
            { "Type", "5" }, { "TypeDesc", "" }, { "MainTitle", "" }, { "SubTitle", "" }, { "Title", "" }, { "Mode", "0" },
            { "ExtraStartTime", "" }, { "ExtraEndTime", "" }, { "ExtraPrize", "" },
        };
        // Overrides are semicolon-separated key=value pairs, so a value containing '=' or ';'
        // would be cut; values go into the attribute unescaped, so they must not hold quotes, '<'
        // or '&'.
        foreach (string pair in attributes.Split(';'))
        {
            string[] kv = pair.Split('=');
            row[kv[0]] = kv[1];
        }
        return "<item " + string.Join(" ", row.Select(kv => kv.Key + "=\"" + kv.Value + "\"")) + "/>";
    }

    [Fact]
    public void ActConfigConvertsLoadsAndLooksUp()
    {
        Directory.CreateDirectory(Path.Combine(dir, "Table"));
        // A one-entry localisation table: an int count, then a key and its text as length-prefixed
        // strings.
        using (BinaryWriter bw = new BinaryWriter(File.Create(Path.Combine(dir, "Table", "localizationActivity.bin"))))
        {
            bw.Write(1);
            bw.Write("act_title");
            bw.Write("春节活动");
        }
        // Row 1 fills every optional field, row 2 differs from the defaults only in Type, and row
        // 3 keeps the defaults.
        Convert("ActConfig.xml", "<root><cfg>"
            + ActRow("ID=1;Title=act_title;SubTitle=plain text;Option_6=2;PrizeList=10-5|11-3|12-1;PreTime=2024-01-11 00:00:00;"
                + "ExtraStartTime=2023-12-30 00:00:00;ExtraEndTime=2023-12-31 00:00:00;ExtraPrize=20-1|21-2")
            + ActRow("ID=2;Type=6")
            + ActRow("ID=3")
            + "</cfg></root>", ActConfigTable.WriteBinary);

        ActConfigTable table = ActConfigTable.instance;
        ActVo act = table.GetItem(1);
        // Title holds a key found in the localisation table and comes back translated; SubTitle
        // has no matching key and comes back as written.
        Assert.Equal("春节活动", act.Title);
        Assert.Equal("plain text", act.Subttl);
        Assert.Equal(3u, act.ActBatch);
        // The three item-quantity pairs split two ways: items 10 and 11 go to PrizeList and item
        // 12 to UsePrizeList.
        Assert.Equal(new[] { 10, 11 }, act.PrizeList.Select(i => i.nItemID));
        Assert.Equal(new[] { 12 }, act.UsePrizeList.Select(i => i.nItemID));
        Assert.Equal(Seconds("2024-01-01"), act.StartTime);
        Assert.Equal(Seconds("2024-01-09"), act.PrizeTime);
        Assert.Equal(Seconds("2024-01-10"), act.EndTime);
        Assert.Equal(Seconds("2024-01-11"), act.PreTime);
        Assert.Equal(Seconds("2023-12-30"), act.ExtraStartTime);
        Assert.Equal(Seconds("2023-12-31"), act.ExtraEndTime);
        Assert.Equal(new[] { 20, 21 }, act.TimePrizeList.Select(i => i.nItemID));
        Assert.Equal(new[] { 1u, 2u }, act.TimePrizeList.Select(i => i.nQuantity));

        ActVo plain = table.GetItem(3);
        // Empty date fields read as 0, and an empty extra prize string reads as an empty list.
        Assert.Equal(0u, plain.PreTime);
        Assert.Equal(0u, plain.ExtraStartTime);
        Assert.Empty(plain.TimePrizeList);
        // An unknown ID gives null rather than throwing.
        Assert.Null(table.GetItem(4));
        // Rows 1 and 3 have BigType 2 and Type 5, row 2 has Type 6, and only rows 1 and 3 come
        // back.
        Assert.Equal(new uint[] { 1, 3 }, table.GetItemList(2, 5).Select(a => a.ID));
    }

    [Fact]
    public void ActivityConfigKeepsBothItemListsAndTheChildActivities()
    {
        // The first activity has two child conditions, one with an empty subType; the second has
        // an empty ItemID_G and no conditions.
        Convert("activityConfig.xml", "<config>"
            + "<a ItemID_G=\"1,2\" ItemID_B=\"3\" ActNum=\"7\" StartTime=\"\" type=\"1\" Module=\"0\" Rule=\"r\" desc=\"d\" ActName=\"n\" IconUrl=\"i\" ActBigType=\"1\" Order=\"2\">"
            + "<Cond><c subType=\"4\" desc=\"first\" TimeDesc=\"t\"/><c subType=\"\" desc=\"none\" TimeDesc=\"\"/></Cond></a>"
            + "<a ItemID_G=\"\" ItemID_B=\"5,6\" ActNum=\"7\" StartTime=\"9\" type=\"2\" Module=\"0\" Rule=\"\" desc=\"\" ActName=\"other\" IconUrl=\"\" ActBigType=\"0\" Order=\"1\"><Cond/></a>"
            + "</config>", ActivityConfigTable.WriteBinary);

        // Looked up by type, then ActNum; the swapped pair at the end finds nothing.
        ActivityVo first = ActivityConfigTable.instance.GetItem(1, 7);
        Assert.Equal(new uint[] { 1, 2 }, first.ItemID_G);
        Assert.Equal(new uint[] { 3 }, first.ItemID_B);
        Assert.Equal("first", first.m_childActivity[4].desc);
        // The child with an empty subType is keyed under 0.
        Assert.Equal("none", first.m_childActivity[0].desc);

        ActivityVo second = ActivityConfigTable.instance.GetItem(2, 7);
        // An empty ItemID_G gives a single 0, not an empty array, and StartTime "9" is taken as
        // the number 9.
        Assert.Equal(new uint[] { 0 }, second.ItemID_G);
        Assert.Equal(new uint[] { 5, 6 }, second.ItemID_B);
        Assert.Equal(9u, second.StartTime);
        Assert.Empty(second.m_childActivity);
        Assert.Null(ActivityConfigTable.instance.GetItem(7, 1));
    }

    [Fact]
    public void ActionCardGivesEffectIdsAndInvalidIdForAnUnknownItem()
    {
        // The second row leaves out canMove, actionRange and useTarget.
        Convert("actionCard.xml", "<RECORDS>"
            + "<r itemId=\"100\" effectId=\"7\" userGender=\"1\" targetGender=\"2\" canMove=\"1\" actionRange=\"1\" useTarget=\"2\"/>"
            + "<r itemId=\"101\" effectId=\"8\" userGender=\"0\" targetGender=\"0\"/>"
            + "</RECORDS>", ActionCardReader.WriteBinary);

        ActionCardReader table = ActionCardReader.instance;
        Assert.Equal(7, table.GetItemEffectId(100));
        Assert.Equal(8, table.GetItemEffectId(101));
        // An item id with no row returns the InvalidId constant instead of throwing.
        Assert.Equal(ActionCardReader.InvalidId, table.GetItemEffectId(102));
        Assert.True(table.GetItem(100).canMove);
        // useTarget 2 maps to OnlyOther, and a missing canMove reads as false.
        Assert.Equal(ActionCardReader.UseTarget.OnlyOther, table.GetItem(100).useTarget);
        Assert.False(table.GetItem(101).canMove);
    }

    [Fact]
    public void AMissingBinLeavesActionCardReaderEmpty()
    {
        // Points at an empty folder with no bin and builds a fresh reader rather than using the
        // singleton, so the result shows what a missing file leaves.
        Application.persistentDataPath = TestHost.NewDataFolder();
        Assert.Empty(new ActionCardReader().datas);
    }

    [Fact]
    public void ActorAnimReloadsThroughReaderMangerAndTellsItsListeners()
    {
        Convert("actoranim.xml", "<RECORDS><r id=\"1\" name=\"idle\" preload=\"0\"/><r id=\"2\" name=\"walk\" preload=\"\"/></RECORDS>", ActorAnimReader.WriteBinary);
        ActorAnimReader table = ActorAnimReader.instance;
        Assert.Equal("idle", table.GetItem(new ActorAnimReader.TKey(1)).name);
        // A preload of "0" reads as true and an empty preload as false.
        Assert.True(table.GetItem(new ActorAnimReader.TKey(1)).preload);
        Assert.False(table.GetItem(new ActorAnimReader.TKey(2)).preload);

        // Rewriting the source changes nothing until Reload; the handler is attached first so that
        // only the reload is counted.
        Convert("actoranim.xml", "<RECORDS><r id=\"1\" name=\"dance\" preload=\"\"/><r id=\"3\" name=\"run\" preload=\"1\"/></RECORDS>", ActorAnimReader.WriteBinary);
        int changed = 0;
        table.OnChanged += () => changed++;
        Singleton<ReaderManger>.instance.Reload();

        Assert.Equal(1, changed);
        Assert.Equal("dance", table.GetItem(new ActorAnimReader.TKey(1)).name);
        // Row 2 left the source, so the reload replaced the rows rather than merging them.
        Assert.Null(table.GetItem(new ActorAnimReader.TKey(2)));
        Assert.Equal("run", table.GetItem(new ActorAnimReader.TKey(3)).name);
    }

    [Fact]
    public void ActorAnimMaleReloadsThroughReaderMangerAndTellsItsListeners()
    {
        Convert("actoranim_b.xml", "<RECORDS><r id=\"1\" name=\"b_idle\" preload=\"\"/><r id=\"2\" name=\"b_walk\" preload=\"1\"/></RECORDS>", ActorAnimMaleReader.WriteBinary);
        ActorAnimMaleReader table = ActorAnimMaleReader.instance;
        Assert.Equal("b_walk", table.GetItem(new ActorAnimMaleReader.TKey(2)).name);

        // Same reload check for the male animation table: one event, row 2 renamed, row 1 gone.
        Convert("actoranim_b.xml", "<RECORDS><r id=\"2\" name=\"b_run\" preload=\"\"/></RECORDS>", ActorAnimMaleReader.WriteBinary);
        int changed = 0;
        table.OnChanged += () => changed++;
        Singleton<ReaderManger>.instance.Reload();

        Assert.Equal(1, changed);
        Assert.Equal("b_run", table.GetItem(new ActorAnimMaleReader.TKey(2)).name);
        Assert.Null(table.GetItem(new ActorAnimMaleReader.TKey(1)));
    }

    [Fact]
    public void AddressKeepsProvincesInFileOrderWithTheirRegions()
    {
        // Province 20 comes before 10 to show that the list keeps file order rather than sorting
        // by id.
        Convert("address.xml", "<table>"
            + "<ProvinceID id=\"20\" name=\"浙江\"><Region id=\"201\" name=\"杭州\"/><Region id=\"202\" name=\"宁波\"/></ProvinceID>"
            + "<ProvinceID id=\"10\" name=\"北京\"><Region id=\"101\" name=\"东城\"/></ProvinceID>"
            + "</table>", AddressReader.WriteBinary);

        AddressReader table = AddressReader.instance;
        Assert.Equal(new[] { 20, 10 }, table.AllProvince.Select(p => p.id));
        Assert.Equal(new[] { "杭州", "宁波" }, table.GetProvince(20).Regions.Select(r => r.Name));
        // GetRegio finds a region by its own id and knows which province holds it.
        Assert.Equal(10, table.GetRegio(101).ProvinceId);
        Assert.Equal("宁波", table.GetRegionName(202));
        // An unknown region id gives an empty string, not null.
        Assert.Equal(string.Empty, table.GetRegionName(999));
    }
}
