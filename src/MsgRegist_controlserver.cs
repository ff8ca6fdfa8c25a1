/*
 * Maps each control-server message id to an instance of its message type by calling into
 * MessageMap, so the rest of the program can link ids on the wire to types. The file keeps no
 * state; all registrations are stored in MessageMap. The pairs are grouped by feature, in this
 * order: login and role creation, logout, heartbeat and reconnect, bans, zone state, kicks, role
 * and realm queries, rooms and channels, invites, GM tracking, fixup exchange, help, item trading,
 * music list, GM room deletion, anchors and voice. A new id must first exist in the RALSAVO enum
 * before a line for it can be added here.
 */
using System;
using RALSAVO;

/// <summary>
/// Has no fields and no instance members; the class only gives a name to the static init method.
/// Nothing in this class calls init, so the program has to call it itself, and every id in the
/// method is registered only once that call has run. Each call to init builds a new instance for
/// every id and passes it to MessageMap. Whether a second call replaces or repeats the earlier
/// entries is decided by MessageMap, not by this code.
/// </summary>
public class MsgRegist_controlserver
{   
    /// <summary>
    /// Each id is an RALSAVO.MSGID_CONTROLSERVER enum value passed through Convert.ToUInt16, a checked
    /// conversion. Any id below 0 or above 65535 throws OverflowException instead of wrapping to a
    /// wrong number. Requests are registered with a bare instance of their type, such as
    /// COSLoginReq. Replies and notices are registered as Message&lt;T&gt; wrapping their type,
    /// such as Message&lt;COSLoginResp&gt;. A new entry must use the matching call for its
    /// direction. Registering a request never registers its reply: each reply needs its own
    /// RegisterCallBackMessage line. Notices such as force-logout, relogin, room and trade updates,
    /// and server heartbeat have no request paired with them. Help requests start with the HELPASK
    /// notice; the client's HELPANSWER request only follows it. The registrations run one after
    /// another with no error handling. If one throws, every pair above it stays registered and
    /// every pair below it is never reached.
    /// </summary>
    public static void init()
    {
        //控制服务器请求登陆
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_LOGIN), new COSLoginReq());
        //控制服务器登陆应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_LOGIN), new Message<COSLoginResp>());

        //控制服务器请求创建角色
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_CREATEROLE), new COSCreateRoleReq());
        //控制服务器创建角色应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_CREATEROLE), new Message<COSCreateRoleResp>());

        //GameClient请求退出控制服务器
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_LOGOUT), new COSLogoutReq());
        //退出控制服务器应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_LOGOUT), new Message<COSLogoutResp>());

        //强制退出
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_NOTI_FORCELOGOUT), new Message<COSForceLogoutNoti>());

        //GameClient向控制服务器发送心跳包请求
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_HEARTBEAT), new COSHeartBeatReq());
        //GameClient向控制服务器发送心跳包应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_HEARTBEAT), new Message<COSHeartBeatResp>());

        //重连控制服务器
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_RECONNECT), new COSReconnectReq());
        //重连控制服务器应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_RECONNECT), new Message<COSReconnectResp>());

        //封禁角色请求
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_BAN), new COSBanReq());
        //封禁角色应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_BAN), new Message<COSBanResp>());

        //解封角色请求
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_CANCELBAN), new COSCancelBanReq());
        //解封角色应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_CANCELBAN), new Message<COSCancelBanResp>());

        //服务器心跳包通知
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_NOTI_SERVERHEARTBEAT), new Message<COSServerHeartBeatNoti>());

        //设置分区状态请求
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_SETZONESTATE), new COSSetZoneStateReq());
        //设置分区状态应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_SETZONESTATE), new Message<COSSetZoneStateResp>());

        //查询分区状态请求
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_GETZONESTATE), new COSGetZoneStateReq());
        //查询分区状态应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_GETZONESTATE), new Message<COSGetZoneStateResp>());

        //服务器发起踢下线
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_KICKALLPLAYER), new COSKickAllPlayerReq());
        //服务器发起踢下线应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_KICKALLPLAYER), new Message<COSKickAllPlayerResp>());

        //踢玩家下线推送
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_NOTI_KICKPLAYER), new Message<COSKickPlayerNoti>());

        //收到被重登陆下线的通知
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_NOTI_RELOGIN), new Message<COSReloginNoti>());

        //查询角色状态请求
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_GETROLESTATE), new COSGetRoleStateReq());
        //查询角色状态应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_GETROLESTATE), new Message<COSGetRoleStateResp>());

        //查询服务器列表状态请求
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_GETREALMINFO), new COSGetRealmInfoReq());
        //查询服务器列表状态应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_GETREALMINFO), new Message<COSGetRealmInfoResp>());

        //玩家信息更新推送
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_NOTI_ROLEINFOUPDATED), new Message<COSRoleInfoUpdatedNoti>());

        //进页面创建一个房间请求
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_CREATEROOM), new COSCreateRoomReq());
        //进页面创建一个房间应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_CREATEROOM), new Message<COSCreateRoomResp>());

        //新建房间推送
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_NOTI_CREATEROOM), new Message<COSCreateRoomNoti>());

        //进房间请求
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_JOINROOM), new COSJoinRoomReq());
        //进房间应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_JOINROOM), new Message<COSJoinRoomResp>());

        //进房间推送
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_NOTI_JOINROOM), new Message<COSJoinRoomNoti>());

        //房间基本信息更新推送
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_NOTI_ROOMGENERALUPDATE), new Message<COSRoomGeneralUpdateNoti>());

        //房间被删除推送
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_NOTI_DELETEROOM), new Message<COSDeleteRoomNoti>());

        //离开房间请求
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_EXITROOM), new COSExitRoomReq());
        //离开房间应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_EXITROOM), new Message<COSExitRoomResp>());

        //离开房间推送
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_NOTI_EXITROOM), new Message<COSExitRoomNoti>());

        //进入频道请求
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_ENTERCHANNEL), new COSEnterChannelReq());
        //进入频道应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_ENTERCHANNEL), new Message<COSEnterChannelResp>());

        //查询频道空闲玩家请求
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_GETCHANNELIDLEPLAYERS), new COSGetChannelIdlePlayersReq());
        //查询频道空闲玩家应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_GETCHANNELIDLEPLAYERS), new Message<COSGetChannelIdlePlayersResp>());

        //邀请玩家请求
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_INVITEPLAYER), new COSInvitePlayerReq());
        //邀请玩家应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_INVITEPLAYER), new Message<COSInvitePlayerResp>());

        //邀请玩家推送
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_NOTI_INVITEPLAYER), new Message<COSInvitePlayerNoti>());

        //回应好友请求
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_ANSWERINVITE), new COSAnswerInviteReq());
        //回应好友应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_ANSWERINVITE), new Message<COSAnswerInviteResp>());

        //回应好友推送
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_NOTI_ANSWERINVITE), new Message<COSAnswerInviteNoti>());

        //GM追踪玩家请求
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_TRACK), new COSTrackReq());
        //GM追踪玩家应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_TRACK), new Message<COSTrackResp>());

        //申请交换发起请求
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_FIXUPAPPLY), new COSFixupApplyReq());
        //申请交换发起应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_FIXUPAPPLY), new Message<COSFixupApplyResp>());

        //申请取消请求
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_FIXUPCANCEL), new COSFixupCancelReq());
        //申请取消应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_FIXUPCANCEL), new Message<COSFixupCancelResp>());

        //交换生效推送
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_NOTI_FIXUPSUCC), new Message<COSFixupSuccNoti>());

        //申请交换应答
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_FIXUPANSWER), new COSFixupAnswerReq());
        //申请交换应答应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_FIXUPANSWER), new Message<COSFixupAnswerResp>());

        //查询交换状态请求
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_GETFIXUPINFO), new COSGetFixupInfoReq());
        //查询交换状态应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_GETFIXUPINFO), new Message<COSGetFixupInfoResp>());

        //交换结果推送
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_NOTI_FIXUPRESULT), new Message<COSFixupResultNoti>());

        //开始交换匹配请求
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_FIXUPMATCH), new COSFixupMatchReq());
        //开始交换匹配应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_FIXUPMATCH), new Message<COSFixupMatchResp>());

        //请求协助推送
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_NOTI_HELPASK), new Message<COSHelpAskNoti>());

        //请求协助应答
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_HELPANSWER), new COSHelpAnswerReq());
        //请求协助应答应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_HELPANSWER), new Message<COSHelpAnswerResp>());

        //协助对方推送
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_NOTI_HELPANSWER), new Message<COSHelpAnswerNoti>());

        //被请求者确定
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_HELPCONFIRM), new COSHelpConfirmReq());
        //被请求者确定应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_HELPCONFIRM), new Message<COSHelpConfirmResp>());

        //进交换房间请求
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_FIXUPROOM), new COSFixupRoomReq());
        //进交换房间应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_FIXUPROOM), new Message<COSFixupRoomResp>());

        //交换房间推送
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_NOTI_FIXUPROOM), new Message<COSFixupRoomNoti>());

        //交易单向请求邀请
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_TRANSFERASK), new COSTransferAskReq());
        //交易单向请求邀请应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_TRANSFERASK), new Message<COSTransferAskResp>());

        //交易存在_请求邀请_推送
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_NOTI_TRANSFERASK), new Message<COSTransferAskNoti>());

        //交易邀请回答
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_TRANSFERANSWER), new COSTransferAnswerReq());
        //交易邀请回答应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_TRANSFERANSWER), new Message<COSTransferAnswerResp>());

        //交易存在_邀请回答_推送
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_NOTI_TRANSFERANSWER), new Message<COSTransferAnswerNoti>());

        //交易存在_添加物品请求
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_TRANSFERADDITEM), new COSTransferAddItemReq());
        //交易存在_添加物品应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_TRANSFERADDITEM), new Message<COSTransferAddItemResp>());

        //交易存在_移除物品请求
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_TRANSFERREMOVEITEM), new COSTransferRemoveItemReq());
        //交易存在_移除物品应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_TRANSFERREMOVEITEM), new Message<COSTransferRemoveItemResp>());

        //交易存在_角色财产修改请求
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_TRANSFERMODIFYASSET), new COSTransferModifyAssetReq());
        //交易存在_角色财产修改应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_TRANSFERMODIFYASSET), new Message<COSTransferModifyAssetResp>());

        //交易存在_物品确认请求
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_TRANSFERCONFIRMITEM), new COSTransferConfirmItemReq());
        //交易存在_物品确认应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_TRANSFERCONFIRMITEM), new Message<COSTransferConfirmItemResp>());

        //发出交易确认请求
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_TRANSFERCONFIRM), new COSTransferConfirmReq());
        //发出交易确认应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_TRANSFERCONFIRM), new Message<COSTransferConfirmResp>());

        //交易取消请求
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_TRANSFERCANCEL), new COSTransferCancelReq());
        //交易取消应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_TRANSFERCANCEL), new Message<COSTransferCancelResp>());

        //交易信息更新推送
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_NOTI_TRANSFERINFOUPDATE), new Message<COSTransferInfoUpdateNoti>());

        //交易结果推送
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_NOTI_TRANSFERRESULT), new Message<COSTransferResultNoti>());

        //获取音乐列表请求
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_GETMUSICLIST), new COSGetMusicListReq());
        //获取音乐列表应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_GETMUSICLIST), new Message<COSGetMusicListResp>());

        //GM删除房间
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_GMDELETEROOM), new COSGMDeleteRoomReq());
        //GM删除房间应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_GMDELETEROOM), new Message<COSGMDeleteRoomResp>());

        //获取心主持人列表请求
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_GETANCHOR), new COSGetAnchorReq());
        //获取心主持人列表应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_GETANCHOR), new Message<COSGetAnchorResp>());

        //主持人状态变化推送
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_NOTI_ANCHORWORK), new Message<COSAnchorWorkNoti>());

        //添加主持人请求
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_GMADDANCHOR), new COSGMAddAnchorReq());
        //添加主持人应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_GMADDANCHOR), new Message<COSGMAddAnchorResp>());

        //删除主持人请求
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_GMREMOVEANCHOR), new COSGMRemoveAnchorReq());
        //删除主持人应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_GMREMOVEANCHOR), new Message<COSGMRemoveAnchorResp>());

        //设置房间语音状态请求
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_GMSWITCHVOICE), new COSGMSwitchVoiceReq());
        //设置房间语音状态应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_GMSWITCHVOICE), new Message<COSGMSwitchVoiceResp>());

        //GM切换语音推送
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_NOTI_SWITCHVOICE), new Message<COSSwitchVoiceNoti>());

        //设置主持人状态请求
        MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_CCOS_REQ_GMANCHORWORK), new COSGMAnchorWorkReq());
        //设置主持人状态应答
        MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CONTROLSERVER.MSGID_COSC_RESP_GMANCHORWORK), new Message<COSGMAnchorWorkResp>());
	}
}
