/*
 * Registers the relation-server message IDs listed below with the shared MessageMap registry,
 * giving each ID an object that stands for that message's type. IDs carrying the CRLS marker go to
 * RegisterReqMessage with a fresh request instance, while IDs carrying the RLSC marker, both
 * responses and notifications, go to RegisterCallBackMessage wrapped in a new Message<T> whose
 * type argument is the payload class. The single static init method does all of this in one
 * straight pass and keeps no state of its own, so any state involved lives in MessageMap.
 * Registrations are grouped by feature, and inside a group a request is usually followed by its
 * response and then by any notification registered next to it.
 */
using System;
using RALSAVO;

/// <summary>
/// Has no fields and only the static init member, so nothing here needs an instance and no state is
/// carried between calls.
/// </summary>
public class MsgRegist_relationserver
{ 
    /// <summary>
    /// Runs every registration in source order with no branching or checks. Either all of them
    /// complete, or an exception from a conversion or from MessageMap stops the sequence at that
    /// call and leaves every later ID unregistered. Nothing guards against a second call, so
    /// calling init again repeats each registration with new objects; how an ID that is already
    /// present is handled is decided inside MessageMap, not here.
    /// </summary>
    public static void init()
    {
		//好友请求
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_ADDFRIEND), new RLSAddFriendReq());
		// Convert.ToUInt16 narrows each ID to the 16-bit key that MessageMap takes. A value below
		// 0 or above 65535 throws OverflowException instead of wrapping, so any new ID has to fit
		// that range. Response IDs are registered with a Message<T> rather than with an instance
		// of the payload class; the payload type reaches MessageMap only as the type argument T.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_ADDFRIEND), new Message<RLSAddFriendResp>());
		// The notification for adding a friend has its own RLSC ID, separate from the response ID
		// above, so the two are two registrations with two separate Message<T> objects, even
		// though both belong to the same request.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_ADDFRIEND), new Message<RLSAddFriendNoti>());
		// Adding and removing blacklist entries each follow the request, response, notification
		// triple used for adding a friend; a new operation of this kind needs all three IDs
		// registered for every half to be covered.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_ADDBLACKLIST), new RLSAddBlackListReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_ADDBLACKLIST), new Message<RLSAddBlackListResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_ADDBLACKLIST), new Message<RLSAddBlackListNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_REMOVEBLACKLIST), new RLSRemoveBlackListReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_REMOVEBLACKLIST), new Message<RLSRemoveBlackListResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_REMOVEBLACKLIST), new Message<RLSRemoveBlackListNoti>());
		// Recent playmates use the same triple shape, with a notification ID alongside the
		// response.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_ADDRECENTPLAYMATE), new RLSAddRecentPlayMateReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_ADDRECENTPLAYMATE), new Message<RLSAddRecentPlayMateResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_ADDRECENTPLAYMATE), new Message<RLSAddRecentPlayMateNoti>());
		// Answering a friend request has no NOTI_ANSWERADDFRIEND ID. Its notification is
		// registered under MSGID_RLSC_NOTI_ADDFRIENDFINISH with RLSAddFriendFinishNoti two lines
		// below, so a search for the answer's own name will not find that follow-up registration.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_ANSWERADDFRIEND), new RLSAnswerAddFriendReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_ANSWERADDFRIEND), new Message<RLSAnswerAddFriendResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_ADDFRIENDFINISH), new Message<RLSAddFriendFinishNoti>());
		// Read-style requests such as this one and the friend-info and friend-list reads below
		// register only a request and a response; no notification ID is paired with them here.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETSYSTEMRECOMMENDPLAYER), new RLSGetSystemRecommendPlayerReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETSYSTEMRECOMMENDPLAYER), new Message<RLSGetSystemRecommendPlayerResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETFRIENDINFO), new RLSGetFriendInfoReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETFRIENDINFO), new Message<RLSGetFriendInfoResp>());
		// Updating a friend's nickname registers a response but no notification, unlike the
		// intimacy update further down, which has both.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_UPDATEFRIENDNICKNAME), new RLSUpdateFriendNickNameReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_UPDATEFRIENDNICKNAME), new Message<RLSUpdateFriendNickNameResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETFRIENDLIST), new RLSGetFriendListReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETFRIENDLIST), new Message<RLSGetFriendListResp>());
		// Deleting a friend is a full triple, so a response ID and a notification ID both have
		// handler objects registered.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_DELETEFRIEND), new RLSDeleteFriendReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_DELETEFRIEND), new Message<RLSDeleteFriendResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_DELETEFRIEND), new Message<RLSDeleteFriendNoti>());
		// The intimacy update closes the friend group with another triple; the confession group
		// starts after it.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_UPDATEFRIENDINTIMACY), new RLSUpdateFriendIntimacyReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_UPDATEFRIENDINTIMACY), new Message<RLSUpdateFriendIntimacyResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_UPDATEFRIENDINTIMACY), new Message<RLSUpdateFriendIntimacyNoti>());

		//恋人请求
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_CONFESS), new RLSConfessReq());
		// The confession registrations repeat the friend-request pattern: a request with a
		// response and a notification, then an answer request whose notification ID carries a
		// different name.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_CONFESS), new Message<RLSConfessResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_CONFESS), new Message<RLSConfessNoti>());
		// The answer to a confession has no NOTI_ANSWERCONFESS ID; its notification is
		// MSGID_RLSC_NOTI_CONFESSRESULT with RLSConfessResultNoti, registered right after the
		// answer's response.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_ANSWERCONFESS), new RLSAnswerConfessReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_ANSWERCONFESS), new Message<RLSAnswerConfessResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_CONFESSRESULT), new Message<RLSConfessResultNoti>());
		// Reading lover info is request and response only, while the declaration and value updates
		// that follow each also register a notification.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETLOVERINFO), new RLSGetLoverInfoReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETLOVERINFO), new Message<RLSGetLoverInfoResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_UPDATELOVERDECLARATION), new RLSUpdateLoverDeclarationReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_UPDATELOVERDECLARATION), new Message<RLSUpdateLoverDeclarationResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_UPDATELOVERDECLARATION), new Message<RLSUpdateLoverDeclarationNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_UPDATELOVERVALUE), new RLSUpdateLoverValueReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_UPDATELOVERVALUE), new Message<RLSUpdateLoverValueResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_UPDATELOVERVALUE), new Message<RLSUpdateLoverValueNoti>());
		// Breakup, marry and divorce are three consecutive triples that share one shape, each with
		// its own request, response and notification IDs.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_BREAKUP), new RLSBreakupReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_BREAKUP), new Message<RLSBreakupResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_BREAKUP), new Message<RLSBreakupNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_MARRY), new RLSMarryReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_MARRY), new Message<RLSMarryResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_MARRY), new Message<RLSMarryNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_DIVORCE), new RLSDivorceReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_DIVORCE), new Message<RLSDivorceResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_DIVORCE), new Message<RLSDivorceNoti>());
		// Sending stamina registers a notification, but reading the stamina record and receiving
		// stamina below register only request and response pairs.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_SENDSTAMINA), new RLSSendStaminaReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_SENDSTAMINA), new Message<RLSSendStaminaResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_SENDSTAMINA), new Message<RLSSendStaminaNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETSTAMINARECORD), new RLSGetStaminaRecordReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETSTAMINARECORD), new Message<RLSGetStaminaRecordResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_RECEIVESTAMINA), new RLSReceiveStaminaReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_RECEIVESTAMINA), new Message<RLSReceiveStaminaResp>());
		// Updating the recent interaction time is a request and response pair with no
		// notification.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_UPDATERECENTINTERACTIONTIME), new RLSUpdateRecentInteractionTimeReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_UPDATERECENTINTERACTIONTIME), new Message<RLSUpdateRecentInteractionTimeResp>());
		// Sending a gift to a friend is the last triple before the keepsake group.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_SENDGIFTTOFRIEND), new RLSSendGiftToFriendReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_SENDGIFTTOFRIEND), new Message<RLSSendGiftToFriendResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_SENDGIFTTOFRIEND), new Message<RLSSendGiftToFriendNoti>());

		//情侣信物相关
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_KEEPSAKEUPDATE), new RLSKeepsakeUpdateReq());
		// The keepsake update response and notification come first, followed by a second
		// notification for keepsake value updates.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_KEEPSAKEUPDATE), new Message<RLSKeepsakeUpdateResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_KEEPSAKEUPDATE), new Message<RLSKeepsakeUpdateNoti>());
		// This notification has no request of its own anywhere in init; it is registered only as a
		// callback, so an incoming message under this ID is the only thing that touches its
		// Message<T>.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_KEEPSAKEVALUEUPDATE), new Message<RLSKeepsakeValueUpdateNoti>());
		// Wearing a keepsake and choosing a keepsake SE are triples, each with a notification
		// registered next to its response.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_WEARKEEPSAKE), new RLSWearKeepsakeReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_WEARKEEPSAKE), new Message<RLSWearKeepsakeResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_WEARKEEPSAKE), new Message<RLSWearKeepsakeNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_CHOOSEKEEPSAKESE), new RLSChooseKeepsakeSEReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_CHOOSEKEEPSAKESE), new Message<RLSChooseKeepsakeSEResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_CHOOSEKEEPSAKESE), new Message<RLSChooseKeepsakeSENoti>());
		// Getting a lover task registers a response and a notification, then two more
		// callback-only notifications for completing a task and for refreshing a single task,
		// which have no request IDs of their own.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETLOVERTASK), new RLSGetLoverTaskReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETLOVERTASK), new Message<RLSGetLoverTaskResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_GETLOVERTASK), new Message<RLSGetLoverTaskNoti>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_COMPLETELOVERTASK), new Message<RLSCompleteLoverTaskNoti>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_REFRESHSINGLELOVERTASK), new Message<RLSRefreshSingleLoverTaskNoti>());
		// The prize, force-complete, today-count and task-info requests each pair a request with a
		// response and register no notification.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETLOVERTASKPRIZE), new RLSGetLoverTaskPrizeReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETLOVERTASKPRIZE), new Message<RLSGetLoverTaskPrizeResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_FORCECOMPLETELOVERTASK), new RLSForceCompleteLoverTaskReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_FORCECOMPLETELOVERTASK), new Message<RLSForceCompleteLoverTaskResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETTODAYLOVERTASKCOUNT), new RLSGetTodayLoverTaskCountReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETTODAYLOVERTASKCOUNT), new Message<RLSGetTodayLoverTaskCountResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETLOVERTASKINFO), new RLSGetLoverTaskInfoReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETLOVERTASKINFO), new Message<RLSGetLoverTaskInfoResp>());

		//附近相关
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETNEARBYPEOPLE), new RLSGetNearbyPeopleReq());
		// The nearby-people lookup is the group's only pair: one request and one response, with no
		// notification.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETNEARBYPEOPLE), new Message<RLSGetNearbyPeopleResp>());

		//爱情水晶
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_ADDLOVECRYSTAL), new RLSAddLoveCrystalReq());
		// Adding love crystal and reading lover rank info are request and response pairs with no
		// notifications.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_ADDLOVECRYSTAL), new Message<RLSAddLoveCrystalResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETLOVERRANKINFO), new RLSGetLoverRankInfoReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETLOVERRANKINFO), new Message<RLSGetLoverRankInfoResp>());

		//情侣婚礼
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETWEDDINGACTINFO), new RLSGetWeddingActInfoReq());
		// Every operation in this group, from reading activity info to the send record, is a plain
		// request and response pair; none registers a notification.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETWEDDINGACTINFO), new Message<RLSGetWeddingActInfoResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_WEDDINGACTOPERATE), new RLSWeddingActOperateReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_WEDDINGACTOPERATE), new Message<RLSWeddingActOperateResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETWEDDINGACTCHESTRECORD), new RLSGetWeddingActChestRecordReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETWEDDINGACTCHESTRECORD), new Message<RLSGetWeddingActChestRecordResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETWEDDINGACTEXCHANGEINFO), new RLSGetWeddingActExchangeInfoReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETWEDDINGACTEXCHANGEINFO), new Message<RLSGetWeddingActExchangeInfoResp>());
		// GetSendRecord is registered in this group, although its name carries no wedding or
		// activity marker.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETSENDRECORD), new RLSGetSendRecordReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETSENDRECORD), new Message<RLSGetSendRecordResp>());
		//公会请求
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETGUILDCOUNT), new RLSGetGuildCountReq());
		// The guild group begins with read-style pairs for guild count, guild info lists and
		// member info lists.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETGUILDCOUNT), new Message<RLSGetGuildCountResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETGUILDINFOLIST), new RLSGetGuildInfoListReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETGUILDINFOLIST), new Message<RLSGetGuildInfoListResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETGUILDMEMBERINFOLIST), new RLSGetGuildMemberInfoListReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETGUILDMEMBERINFOLIST), new Message<RLSGetGuildMemberInfoListResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_CREATEGUILD), new RLSCreateGuildReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_CREATEGUILD), new Message<RLSCreateGuildResp>());
		// Joining a guild registers its response and notification, then four callback-only
		// notifications follow: member updated, guild info updated, guild apply and being kicked
		// out. None of those four has a request ID in init.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_JOINGUILD), new RLSJoinGuildReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_JOINGUILD), new Message<RLSJoinGuildResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_JOINGUILD), new Message<RLSJoinGuildNoti>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_GUILDMEMBERUPDATED), new Message<RLSGuildMemberUpdatedNoti>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_GUILDINFOUPDATED), new Message<RLSGuildInfoUpdatedNoti>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_GUILDAPPLY), new Message<RLSGuildApplyNoti>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_BEKICKEDOUT), new Message<RLSBeKickedOutNoti>());
		// The apply list, join handling and guild exit are request and response pairs without
		// notifications.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETAPPLYLIST), new RLSGetApplyListReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETAPPLYLIST), new Message<RLSGetApplyListResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_HANDLEJOIN), new RLSHandleJoinReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_HANDLEJOIN), new Message<RLSHandleJoinResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_EXITGUILD), new RLSExitGuildReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_EXITGUILD), new Message<RLSExitGuildResp>());
		// The post requests are pairs, except for setting a post name, which also registers a
		// notification.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETPOSTLIST), new RLSGetPostListReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETPOSTLIST), new Message<RLSGetPostListResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETPOSTMEMBERLIST), new RLSGetPostMemberListReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETPOSTMEMBERLIST), new Message<RLSGetPostMemberListResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_SETPOSTMEMBER), new RLSSetPostMemberReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_SETPOSTMEMBER), new Message<RLSSetPostMemberResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_SETPOSTNAME), new RLSSetPostNameReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_SETPOSTNAME), new Message<RLSSetPostNameResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_SETPOSTNAME), new Message<RLSSetPostNameNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_SETPOSTPOWER), new RLSSetPostPowerReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_SETPOSTPOWER), new Message<RLSSetPostPowerResp>());
		// Finding a guild, setting a declaration, reading guild events and reading a role's guild
		// info are request and response pairs only.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_FINDGUILD), new RLSFindGuildReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_FINDGUILD), new Message<RLSFindGuildResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_SETDECLARATION), new RLSSetDeclarationReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_SETDECLARATION), new Message<RLSSetDeclarationResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETGUILDEVENT), new RLSGetGuildEventReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETGUILDEVENT), new Message<RLSGetGuildEventResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETROLEGUILDINFO), new RLSGetRoleGuildInfoReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETROLEGUILDINFO), new Message<RLSGetRoleGuildInfoResp>());
		// Donating registers its response, then a notification whose ID is
		// MSGID_RLSC_NOTI_GUILDITEMUPDATE rather than NOTI_DONATE, with payload type
		// RLSGuildItemUpdateNoti.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_DONATE), new RLSDonateReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_DONATE), new Message<RLSDonateResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_GUILDITEMUPDATE), new Message<RLSGuildItemUpdateNoti>());
		// Transferring the master, sending a group message, setting the join type, setting a medal
		// and reading the medal list are request and response pairs only.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_TRANSFERMASTER), new RLSTransferMasterReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_TRANSFERMASTER), new Message<RLSTransferMasterResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_SENDGROUPMSG), new RLSSendGroupMsgReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_SENDGROUPMSG), new Message<RLSSendGroupMsgResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_SETGUILDJOINTYPE), new RLSSetGuildJoinTypeReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_SETGUILDJOINTYPE), new Message<RLSSetGuildJoinTypeResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_SETGUILDMEDAL), new RLSSetGuildMedalReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_SETGUILDMEDAL), new Message<RLSSetGuildMedalResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETGUILDMEDALLIST), new RLSGetGuildMedalListReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETGUILDMEDALLIST), new Message<RLSGetGuildMedalListResp>());
		// Setting the guild name is a triple, with RLSSetGuildNameNoti registered after its
		// response.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_SETGUILDNAME), new RLSSetGuildNameReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_SETGUILDNAME), new Message<RLSSetGuildNameResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_SETGUILDNAME), new Message<RLSSetGuildNameNoti>());
		// Reading, receiving, refreshing, dropping, force-completing and collecting prizes for
		// guild tasks are all request and response pairs.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETGUILDTASK), new RLSGetGuildTaskReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETGUILDTASK), new Message<RLSGetGuildTaskResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_RECEIVEGUILDTASK), new RLSReceiveGuildTaskReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_RECEIVEGUILDTASK), new Message<RLSReceiveGuildTaskResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_REFRESHGUILDTASK), new RLSRefreshGuildTaskReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_REFRESHGUILDTASK), new Message<RLSRefreshGuildTaskResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_DROPGUILDTASK), new RLSDropGuildTaskReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_DROPGUILDTASK), new Message<RLSDropGuildTaskResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_FORCECOMPLETEGUILDTASK), new RLSForceCompleteGuildTaskReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_FORCECOMPLETEGUILDTASK), new Message<RLSForceCompleteGuildTaskResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GUILDTASKGETPRIZE), new RLSGuildTaskGetPrizeReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GUILDTASKGETPRIZE), new Message<RLSGuildTaskGetPrizeResp>());
		// This callback-only ID is MSGID_RLSC_NOTI_COMPLETETASK with payload RLSCompleteTaskNoti;
		// its name has no guild marker, unlike the lover-task completion notification registered
		// earlier.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_COMPLETETASK), new Message<RLSCompleteTaskNoti>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_REFRESHSINGLEGUILDTASK), new Message<RLSRefreshSingleGuildTaskNoti>());
		// Theme music, today's task count, info by ID and rank info are plain request and response
		// pairs.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETGUILDTHEMEMUSIC), new RLSGetGuildThemeMusicReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETGUILDTHEMEMUSIC), new Message<RLSGetGuildThemeMusicResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETTODAYGUILDTASKCOUNT), new RLSGetTodayGuildTaskCountReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETTODAYGUILDTASKCOUNT), new Message<RLSGetTodayGuildTaskCountResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETGUILDINFOLISTBYID), new RLSGetGuildInfoListByIDReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETGUILDINFOLISTBYID), new Message<RLSGetGuildInfoListByIDResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETGUILDRANKINFO), new RLSGetGuildRankInfoReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETGUILDRANKINFO), new Message<RLSGetGuildRankInfoResp>());
		// Disbanding a guild is a full triple, registering a notification after the response.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_DISBANDGUILD), new RLSDisbandGuildReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_DISBANDGUILD), new Message<RLSDisbandGuildResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_DISBANDGUILD), new Message<RLSDisbandGuildNoti>());
		// The two ByForce updates, the build update and the build speed-up are request and
		// response pairs with no notifications.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_UPDATEGUILDDONATEBYFORCE), new RLSUpdateGuildDonateByForceReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_UPDATEGUILDDONATEBYFORCE), new Message<RLSUpdateGuildDonateByForceResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_UPDATEGUILDMONEYBYFORCE), new RLSUpdateGuildMoneyByForceReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_UPDATEGUILDMONEYBYFORCE), new Message<RLSUpdateGuildMoneyByForceResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_UPDATEGUILDBUILD), new RLSUpdateGuildBuildReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_UPDATEGUILDBUILD), new Message<RLSUpdateGuildBuildResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_SPEEDUPGUILDBUILD), new RLSSpeedUpGuildBuildReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_SPEEDUPGUILDBUILD), new Message<RLSSpeedUpGuildBuildResp>());

		//漂流瓶
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_TBBASEINFO), new RLSTBBaseInfoReq());
		// Every TB operation is registered as a request and response pair; the TB group registers
		// no notification IDs at all.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_TBBASEINFO), new Message<RLSTBBaseInfoResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_TBCOLLECTBOTTLE), new RLSTBCollectBottleReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_TBCOLLECTBOTTLE), new Message<RLSTBCollectBottleResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_TBTHROWBOTTLE), new RLSTBThrowBottleReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_TBTHROWBOTTLE), new Message<RLSTBThrowBottleResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_TBOPERABOTTLE), new RLSTBOperaBottleReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_TBOPERABOTTLE), new Message<RLSTBOperaBottleResp>());
		// RLSTBPushReq is registered as a request from this side like the other TB requests,
		// despite the push in its name, and it has its own response ID.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_TBPUSH), new RLSTBPushReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_TBPUSH), new Message<RLSTBPushResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_TBMYNEWBOTTLEINFO), new RLSTBMyNewBottleInfoReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_TBMYNEWBOTTLEINFO), new Message<RLSTBMyNewBottleInfoResp>());


		//塔罗
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_TLSENDLOT), new RLSTLSendLotReq());
		// The TL group likewise registers only request and response pairs, covering sending,
		// reading, fetching, refreshing, labelling and modifying lots, plus player base info.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_TLSENDLOT), new Message<RLSTLSendLotResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_TLPLAYERBASEINFO), new RLSTLPlayerBaseInfoReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_TLPLAYERBASEINFO), new Message<RLSTLPlayerBaseInfoResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_TLGETLOT), new RLSTLGetLotReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_TLGETLOT), new Message<RLSTLGetLotResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_TLREFRESH), new RLSTLRefreshReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_TLREFRESH), new Message<RLSTLRefreshResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_TLSETLABEL), new RLSTLSetLabelReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_TLSETLABEL), new Message<RLSTLSetLabelResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_TLREADLOT), new RLSTLReadLotReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_TLREADLOT), new Message<RLSTLReadLotResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_TLMODIFYLOT), new RLSTLModifyLotReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_TLMODIFYLOT), new Message<RLSTLModifyLotResp>());
	
		//好友和恋人列表
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GETFRIENDANDLOVER), new RLSGetFriendAndLoverReq());
		// The combined friend-and-lover list has its own IDs, separate from the GETFRIENDLIST pair
		// registered in the friend group, so each list request is matched to its own response
		// type.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GETFRIENDANDLOVER), new Message<RLSGetFriendAndLoverResp>());
		
		//花园
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENINFO), new RLSGardenInfoReq());
		// Garden info registers a response and a notification. The sowing, reaping, watering,
		// grubbing-up, pot, speed-up and event requests after it are request and response pairs
		// only.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GARDENINFO), new Message<RLSGardenInfoResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_GARDENINFO), new Message<RLSGardenInfoNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENSOW), new RLSGardenSowReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GARDENSOW), new Message<RLSGardenSowResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENREAP), new RLSGardenReapReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GARDENREAP), new Message<RLSGardenReapResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENWATER), new RLSGardenWaterReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GARDENWATER), new Message<RLSGardenWaterResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENGRUBUP), new RLSGardenGrubUpReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GARDENGRUBUP), new Message<RLSGardenGrubUpResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENADDPOT), new RLSGardenAddPotReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GARDENADDPOT), new Message<RLSGardenAddPotResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENSPEEDUP), new RLSGardenSpeedUpReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GARDENSPEEDUP), new Message<RLSGardenSpeedUpResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENINTEREVENT), new RLSGardenInterEventReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GARDENINTEREVENT), new Message<RLSGardenInterEventResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENREAPEVENT), new RLSGardenReapEventReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GARDENREAPEVENT), new Message<RLSGardenReapEventResp>());
		// Getting garden messages registers a response and then a notification, while adding and
		// deleting messages below register only request and response pairs.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENGETMSG), new RLSGardenGetMsgReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GARDENGETMSG), new Message<RLSGardenGetMsgResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_NOTI_GARDENGETMSG), new Message<RLSGardenGetMsgNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENADDMSG), new RLSGardenAddMsgReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GARDENADDMSG), new Message<RLSGardenAddMsgResp>());
		// Deleting a garden message is the last registration, so a new relation-server ID added
		// after it is still covered by the single init call.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_CRLS_REQ_GARDENDELMSG), new RLSGardenDelMsgReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(MSGID_RELATIONSERVER.MSGID_RLSC_RESP_GARDENDELMSG), new Message<RLSGardenDelMsgResp>());
	}
}
