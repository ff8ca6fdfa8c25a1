/*
 * Checks the protobuf-net messages and MessageMap. Running every MsgRegist_ init maps request
 * types to ids and reply ids to types. The ids of the nine server enums are checked to be
 * distinct, unknown ids and types throw KeyNotFoundException, a later registration under the same
 * id replaces the earlier one, and optional fields keep their Specified state through a round trip
 * made with Encode and RoundTrip.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ProtoBuf;
using RALSAVO;
using Xunit;

public class MessageTests
{
    static byte[] Encode<T>(T message)
    {
        MemoryStream stream = new MemoryStream();
        Serializer.Serialize(stream, message);
        return stream.ToArray();
    }

    static T RoundTrip<T>(T message)
    {
        return Serializer.Deserialize<T>(new MemoryStream(Encode(message)));
    }

    // Every MsgRegist_*.init of the scripts, as the start runs them.
    static void InitAll()
    {
        // The registrations are found by name prefix in GameStart's assembly; pinning the count at
        // 9 makes a missing or extra one fail the test.
        System.Type[] regists = typeof(GameStart).Assembly.GetTypes().Where(t => t.Name.StartsWith("MsgRegist_")).ToArray();
        Assert.Equal(9, regists.Length);
        foreach (System.Type regist in regists)
        {
            regist.GetMethod("init").Invoke(null, null);
        }
    }

    [Fact]
    public void AReplyDecodesByItsIdIntoItsTypeWithItsFieldsKept()
    {
        InitAll();

        Assert.Equal((ushort)MSGID_GAMESERVER.MSGID_CGAS_REQ_CREATEROOM, MessageMap.GetReqId(new GASCreateRoomReq()));
        Assert.Equal((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_ADDFRIEND, MessageMap.GetReqId(new RLSAddFriendReq()));

        // The reply types declare no fields; what they are sent is kept and written back out.
        LotEvent sent = new LotEvent { nRoleID = 42, nType = LotEventType.enmLotEvent_Write };
        object reply = MessageMap.Decode((ushort)MSGID_RELATIONSERVER.MSGID_RLSC_RESP_ADDFRIEND, Encode(sent));

        Assert.IsType<RLSAddFriendResp>(reply);
        // Encoding the reply again and reading the bytes as LotEvent shows that the field numbers
        // and values came through unchanged.
        LotEvent kept = Serializer.Deserialize<LotEvent>(new MemoryStream(Encode((RLSAddFriendResp)reply)));
        Assert.Equal(42, kept.nRoleID);
        Assert.Equal(LotEventType.enmLotEvent_Write, kept.nType);
    }

    [Fact]
    public void IdsOfTheNineServersNeverCollide()
    {
        HashSet<ushort> ids = new HashSet<ushort>();
        int count = 0;
        foreach (System.Type type in new[] { typeof(MSGID_ACTIVITYSERVER), typeof(MSGID_AUTHSERVER), typeof(MSGID_CENTERDATASERVER),
            typeof(MSGID_CHATSERVER), typeof(MSGID_CONTROLSERVER), typeof(MSGID_GAMESERVER), typeof(MSGID_GMSERVER),
            typeof(MSGID_PLAYERDBSERVER), typeof(MSGID_RELATIONSERVER) })
        {
            foreach (object id in System.Enum.GetValues(type))
            {
                // A value shared by two enums adds nothing to the set, which leaves ids.Count
                // below count.
                ids.Add(System.Convert.ToUInt16(id));
                count++;
            }
        }
        Assert.Equal(count, ids.Count);
    }

    [Fact]
    public void AnUnregisteredIdOrTypeIsReportedAndALaterEntryWins()
    {
        Assert.Throws<KeyNotFoundException>(() => MessageMap.Decode(0, new byte[0]));
        Assert.Throws<KeyNotFoundException>(() => MessageMap.GetReqId(new ItemBase()));

        // The second registration under id 60000 is the one Decode uses; empty bytes decode to a
        // message with no fields set.
        MessageMap.RegisterCallBackMessage(60000, new Message<GiveEvent>());
        MessageMap.RegisterCallBackMessage(60000, new Message<LotEvent>());
        Assert.IsType<LotEvent>(MessageMap.Decode(60000, new byte[0]));
    }

    [Fact]
    public void GiveEventAndLotEventRoundTripWithUnsetFieldsLeftUnset()
    {
        GiveEvent give = new GiveEvent { nGiveID = 7 };
        give.arrItemBase.Add(new ItemBase { nItemID = -3, nQuantity = 5 });
        give.arrItemBase.Add(new ItemBase { nItemID = 9 });
        give.arrPrice.Add(100);

        GiveEvent got = RoundTrip(give);
        Assert.Equal(7, got.nGiveID);
        // nReceiveIDSpecified was never set; nItemID of -3 checks that a negative value survives,
        // and the second item's quantity stays unset.
        Assert.False(got.nReceiveIDSpecified);
        Assert.Equal(2, got.arrItemBase.Count);
        Assert.Equal(-3, got.arrItemBase[0].nItemID);
        Assert.Equal(5u, got.arrItemBase[0].nQuantity);
        Assert.False(got.arrItemBase[1].nQuantitySpecified);
        Assert.Equal(new List<int> { 100 }, got.arrPrice);

        // Setting nType, even to enmLotEvent_Null, marks it as specified.
        LotEvent lot = RoundTrip(new LotEvent { nType = LotEventType.enmLotEvent_Null });
        Assert.True(lot.nTypeSpecified);
        Assert.False(lot.nRoleIDSpecified);
    }
}
