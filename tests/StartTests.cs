/*
 * Starts the game's start component against a fresh data folder that holds only a fake asset
 * manifest, and pumps host frames until it reports done. It then checks that the start left a
 * request-to-id map for each of nine server message sets, and a resource manager that answers
 * dependency queries from that manifest.
 */
using System.Collections.Generic;
using System.IO;
using RALSAVO;
using UnityEngine;
using Xunit;

public class StartTests
{
    [Fact]
    public void TheStartRegistersEveryServerAndLoadsTheAssetManifest()
    {
        string dir = TestHost.NewDataFolder();
        // The manifest sits at StreamingAssets/Windows32 and says hero.ab depends on tex.ab, which
        // depends on nothing.
        TestHost.Write(Path.Combine(dir, "StreamingAssets", "Windows32"), TestHost.Manifest("\"hero.ab\": [ \"tex.ab\" ], \"tex.ab\": []"));

        GameStart start = new GameObject("GameStart").AddComponent<GameStart>();
        TestHost.RunUntil(() => start.isDone);

        Assert.Equal((ushort)MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETACTINFO, MessageMap.GetReqId(new ACSGetActInfoReq()));
        Assert.Equal((ushort)MSGID_AUTHSERVER.MSGID_CAUS_REQ_GETAUTHINFO, MessageMap.GetReqId(new AUSGetAuthInfoReq()));
        Assert.Equal((ushort)MSGID_CENTERDATASERVER.MSGID_CCDS_REQ_GETROLEDATA, MessageMap.GetReqId(new CDSGetRoleDataReq()));
        Assert.Equal((ushort)MSGID_CHATSERVER.MSGID_CCHS_REQ_MULTICASTCHAT, MessageMap.GetReqId(new CHSMultiCastChatReq()));
        Assert.Equal((ushort)MSGID_CONTROLSERVER.MSGID_CCOS_REQ_LOGIN, MessageMap.GetReqId(new COSLoginReq()));
        Assert.Equal((ushort)MSGID_GAMESERVER.MSGID_CGAS_REQ_CREATEROOM, MessageMap.GetReqId(new GASCreateRoomReq()));
        Assert.Equal((ushort)MSGID_GMSERVER.MSGID_CGMS_REQ_SERVERCONTROL, MessageMap.GetReqId(new GMSServerControlReq()));
        Assert.Equal((ushort)MSGID_PLAYERDBSERVER.MSGID_CPDB_REQ_GETACCOUNTINFO, MessageMap.GetReqId(new PDBGetAccountInfoReq()));
        Assert.Equal((ushort)MSGID_RELATIONSERVER.MSGID_CRLS_REQ_ADDFRIEND, MessageMap.GetReqId(new RLSAddFriendReq()));

        // The answer for hero.ab lists the requested bundle first, then its dependency.
        Assert.Equal(new List<string> { "hero.ab", "tex.ab" }, ResourceManager.instance.GetAllDependencies(new List<string> { "hero.ab" }));
    }
}
