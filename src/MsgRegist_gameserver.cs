/*
 * Fills the static MessageMap with the RALSAVO.MSGID_GAMESERVER ids listed here, each converted to
 * a 16-bit key, so the rest of the program can look up a message object by that id. Every id whose
 * name contains REQ goes through RegisterReqMessage with a bare instance of the request class of
 * the same name. Every RESP or NOTI id goes through RegisterCallBackMessage with a Message<T>
 * wrapper around its response or notification class. The class keeps no fields of its own, so
 * these entries exist only after init has run, and any enum member not named in this method gets
 * no entry from it.
 */
using System;

public class MsgRegist_gameserver
{
	/// <summary>
	/// Each line converts an enum member with Convert.ToUInt16, which uses the member's underlying
	/// value and throws OverflowException when that value is negative or above 65535. For example,
	/// a member whose value were 70000 would throw at its line, so no line after it would be
	/// registered and earlier lines would stay registered.
	/// </summary>
	public static void init()
	{
		// Room creation follows the request/response shape: the request instance is keyed by the
		// REQ id and the wrapped reply by the RESP id. These are two separate keys, so registering
		// one without the other leaves half of the exchange unmapped.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_CGAS_REQ_CREATEROOM), new RALSAVO.GASCreateRoomReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_RESP_CREATEROOM), new Message<RALSAVO.GASCreateRoomResp>());
		// Joining a room uses the same request/response shape, with no notification registered for
		// it here.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_CGAS_REQ_JOINROOM), new RALSAVO.GASJoinRoomReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_RESP_JOINROOM), new Message<RALSAVO.GASJoinRoomResp>());
		// Fixup and room-detail lookups are also plain request/response pairs, with no
		// notification of their own registered here.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_CGAS_REQ_FIXUP), new RALSAVO.GASFixupReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_RESP_FIXUP), new Message<RALSAVO.GASFixupResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_CGAS_REQ_GETROOMDETAIL), new RALSAVO.GASGetRoomDetailReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_RESP_GETROOMDETAIL), new Message<RALSAVO.GASGetRoomDetailResp>());
		// The next six ids are notifications with no request registered beside them in this
		// method, so each is mapped only as a callback. Dropping one of these lines leaves that
		// incoming id without any Message<T> entry from init.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_NOTI_REPORT), new Message<RALSAVO.GASReportNoti>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_NOTI_ROOMDATAUPDATED), new Message<RALSAVO.GASRoomDataUpdatedNoti>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_NOTI_ROOMINFOUPDATED), new Message<RALSAVO.GASRoomInfoUpdatedNoti>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_NOTI_ROOMDELETE), new Message<RALSAVO.GASRoomDeleteNoti>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_NOTI_ROOMMSG), new Message<RALSAVO.GASRoomMsgNoti>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_NOTI_ROOMTIMELIMIT), new Message<RALSAVO.GASRoomTimeLimitNoti>());
		// From here, most actions register three ids in a row: the request, its response, and a
		// NOTI of the same action. The response and the notification both go through
		// RegisterCallBackMessage, each wrapping its own class.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_CGAS_REQ_READY), new RALSAVO.GASReadyReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_RESP_READY), new Message<RALSAVO.GASReadyResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_NOTI_READY), new Message<RALSAVO.GASReadyNoti>());
		// Cancelling a ready state mirrors the ready block above it, with request, response and
		// notification each under its own id.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_CGAS_REQ_CANCELREADY), new RALSAVO.GASCancelReadyReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_RESP_CANCELREADY), new Message<RALSAVO.GASCancelReadyResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_NOTI_CANCELREADY), new Message<RALSAVO.GASCancelReadyNoti>());
		// Kicking a player uses the same three-id pattern, with the notification class distinct
		// from the response class.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_CGAS_REQ_KICKPLAYER), new RALSAVO.GASKickPlayerReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_RESP_KICKPLAYER), new Message<RALSAVO.GASKickPlayerResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_NOTI_KICKPLAYER), new Message<RALSAVO.GASKickPlayerNoti>());
		// Room base info and room parameters each register a separate request, response and
		// notification. Each id is paired with the class of the same name, so the two blocks must
		// not share classes.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_CGAS_REQ_SETROOMBASEINFO), new RALSAVO.GASSetRoomBaseInfoReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_RESP_SETROOMBASEINFO), new Message<RALSAVO.GASSetRoomBaseInfoResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_NOTI_SETROOMBASEINFO), new Message<RALSAVO.GASSetRoomBaseInfoNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_CGAS_REQ_SETROOMPARAM), new RALSAVO.GASSetRoomParamReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_RESP_SETROOMPARAM), new Message<RALSAVO.GASSetRoomParamResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_NOTI_SETROOMPARAM), new Message<RALSAVO.GASSetRoomParamNoti>());
		// Game-means updates and the do-action flow that follows both use the request, response
		// and notification pattern.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_CGAS_REQ_UPDATEGAMEMEANS), new RALSAVO.GASUpdateGameMeansReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_RESP_UPDATEGAMEMEANS), new Message<RALSAVO.GASUpdateGameMeansResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_NOTI_UPDATEGAMEMEANS), new Message<RALSAVO.GASUpdateGameMeansNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_CGAS_REQ_DOACTION), new RALSAVO.GASDoActionReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_RESP_DOACTION), new Message<RALSAVO.GASDoActionResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_NOTI_DOACTION), new Message<RALSAVO.GASDoActionNoti>());
		// Host changes register all three ids, like the blocks before them.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_CGAS_REQ_CHANGEHOST), new RALSAVO.GASChangeHostReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_RESP_CHANGEHOST), new Message<RALSAVO.GASChangeHostResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_NOTI_CHANGEHOST), new Message<RALSAVO.GASChangeHostNoti>());
		// Team setting differs from the pattern above: its response is followed by a TEAMUPDATED
		// notification rather than a SETTEAM one. The two lines after that add room-detail and
		// role-room-info update notifications, and neither has a request registered in this
		// method.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_CGAS_REQ_SETTEAM), new RALSAVO.GASSetTeamReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_RESP_SETTEAM), new Message<RALSAVO.GASSetTeamResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_NOTI_TEAMUPDATED), new Message<RALSAVO.GASTeamUpdatedNoti>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_NOTI_ROOMDETAILUPDATED), new Message<RALSAVO.GASRoomDetailUpdatedNoti>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_NOTI_ROLEROOMINFOUPDATED), new Message<RALSAVO.GASRoleRoomInfoUpdatedNoti>());
		// Changing the room type and fetching room tips are plain request/response pairs with no
		// notification registered here.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_CGAS_REQ_CHANGEROOMTYPE), new RALSAVO.GASChangeRoomTypeReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_RESP_CHANGEROOMTYPE), new Message<RALSAVO.GASChangeRoomTypeResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_CGAS_REQ_GETROOMTIPS), new RALSAVO.GASGetRoomTipsReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_RESP_GETROOMTIPS), new Message<RALSAVO.GASGetRoomTipsResp>());
		// Room renewal goes back to the three-id pattern of request, response and notification.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_CGAS_REQ_ROOMRENEW), new RALSAVO.GASRoomRenewReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_RESP_ROOMRENEW), new Message<RALSAVO.GASRoomRenewResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_NOTI_ROOMRENEW), new Message<RALSAVO.GASRoomRenewNoti>());
		// Asking and answering each register a request, a response and a notification. The
		// STARTWEDDING notification that follows them has no request of its own here.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_CGAS_REQ_ASKMARRY), new RALSAVO.GASAskMarryReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_RESP_ASKMARRY), new Message<RALSAVO.GASAskMarryResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_NOTI_ASKMARRY), new Message<RALSAVO.GASAskMarryNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_CGAS_REQ_ANSWERMARRY), new RALSAVO.GASAnswerMarryReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_RESP_ANSWERMARRY), new Message<RALSAVO.GASAnswerMarryResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_NOTI_ANSWERMARRY), new Message<RALSAVO.GASAnswerMarryNoti>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_NOTI_STARTWEDDING), new Message<RALSAVO.GASStartWeddingNoti>());
		// The gift list and role gift info are request/response pairs. Gift info changes arrive
		// only through the GIFTINFOUPDATED notification registered after them.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_CGAS_REQ_GETGIFTLIST), new RALSAVO.GASGetGiftListReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_RESP_GETGIFTLIST), new Message<RALSAVO.GASGetGiftListResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_CGAS_REQ_GETROLEGIFTINFO), new RALSAVO.GASGetRoleGiftInfoReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_RESP_GETROLEGIFTINFO), new Message<RALSAVO.GASGetRoleGiftInfoResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_NOTI_GIFTINFOUPDATED), new Message<RALSAVO.GASGiftInfoUpdatedNoti>());
		// Barrage registers request, response and notification.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_CGAS_REQ_BARRAGE), new RALSAVO.GASBarrageReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_RESP_BARRAGE), new Message<RALSAVO.GASBarrageResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_NOTI_BARRAGE), new Message<RALSAVO.GASBarrageNoti>());
		// Wedding video, wedding rank and own-wedding lookups are three request/response pairs,
		// with no notifications registered for them.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_CGAS_REQ_GETWEDDINGVIDEO), new RALSAVO.GASGetWeddingVideoReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_RESP_GETWEDDINGVIDEO), new Message<RALSAVO.GASGetWeddingVideoResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_CGAS_REQ_GETWEDDINGRANK), new RALSAVO.GASGetWeddingRankReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_RESP_GETWEDDINGRANK), new Message<RALSAVO.GASGetWeddingRankResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_CGAS_REQ_GETMYWEDDING), new RALSAVO.GASGetMyWeddingReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_RESP_GETMYWEDDING), new Message<RALSAVO.GASGetMyWeddingResp>());
		// The chest sequence opens with a CHESTSTART notification that has no request. It
		// continues with a get-chest request, its response and its notification, and ends with a
		// separate CHESTRESULT notification.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_NOTI_CHESTSTART), new Message<RALSAVO.GASChestStartNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_CGAS_REQ_GETCHEST), new RALSAVO.GASGetChestReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_RESP_GETCHEST), new Message<RALSAVO.GASGetChestResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_NOTI_GETCHEST), new Message<RALSAVO.GASGetChestNoti>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_NOTI_CHESTRESULT), new Message<RALSAVO.GASChestResultNoti>());
		// Clearing the wedding record is a request/response pair only.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_CGAS_REQ_CLEARWEDDINGRECORD), new RALSAVO.GASClearWeddingRecordReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_RESP_CLEARWEDDINGRECORD), new Message<RALSAVO.GASClearWeddingRecordResp>());
		// Getting and setting the arrangement are two independent request/response pairs, each
		// under its own ids.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_CGAS_REQ_GETARRANGE), new RALSAVO.GASGetArrangeReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_RESP_GETARRANGE), new Message<RALSAVO.GASGetArrangeResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_CGAS_REQ_SETARRANGE), new RALSAVO.GASSetArrangeReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_RESP_SETARRANGE), new Message<RALSAVO.GASSetArrangeResp>());
		// The start request has its own response. The loading phase after it is reported by a
		// separately named STARTLOADING notification, not a START one.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_CGAS_REQ_START), new RALSAVO.GASStartReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_RESP_START), new Message<RALSAVO.GASStartResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_NOTI_STARTLOADING), new Message<RALSAVO.GASStartLoadingNoti>());
		// Load progress uses the three-id pattern. The STARTPLAY notification after it stands
		// alone, with no request registered here.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_CGAS_REQ_LOADPERCENT), new RALSAVO.GASLoadPercentReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_RESP_LOADPERCENT), new Message<RALSAVO.GASLoadPercentResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_NOTI_LOADPERCENT), new Message<RALSAVO.GASLoadPercentNoti>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_NOTI_STARTPLAY), new Message<RALSAVO.GASStartPlayNoti>());
		// Committing an operation registers request, response and notification.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_CGAS_REQ_COMMITOPERATION), new RALSAVO.GASCommitOperationReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_RESP_COMMITOPERATION), new Message<RALSAVO.GASCommitOperationResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_NOTI_COMMITOPERATION), new Message<RALSAVO.GASCommitOperationNoti>());
		// Round, match and game end are notification-only ids, registered solely as callbacks.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_NOTI_ROUNDEND), new Message<RALSAVO.GASRoundEndNoti>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_NOTI_MATCHEND), new Message<RALSAVO.GASMatchEndNoti>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_NOTI_GAMEEND), new Message<RALSAVO.GASGameEndNoti>());
		// Casting a skill uses the three-id pattern.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_CGAS_REQ_CASTSKILL), new RALSAVO.GASCastSkillReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_RESP_CASTSKILL), new Message<RALSAVO.GASCastSkillResp>());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_NOTI_CASTSKILL), new Message<RALSAVO.GASCastSkillNoti>());
		// Exiting the game and flipping a card are two plain request/response pairs.
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_CGAS_REQ_EXITGAME), new RALSAVO.GASExitGameReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_RESP_EXITGAME), new Message<RALSAVO.GASExitGameResp>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_CGAS_REQ_FLOPCARD), new RALSAVO.GASFlopCardReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_RESP_FLOPCARD), new Message<RALSAVO.GASFlopCardResp>());
		// The analytic phase opens with a notification and is closed by a request/response pair.
		// These are the last registrations in init.
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_NOTI_STARTANALYTIC), new Message<RALSAVO.GASStartAnalyticNoti>());
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_CGAS_REQ_ANALYTICCOMPLETE), new RALSAVO.GASAnalyticCompleteReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GAMESERVER.MSGID_GASC_RESP_ANALYTICCOMPLETE), new Message<RALSAVO.GASAnalyticCompleteResp>());
	}
}
