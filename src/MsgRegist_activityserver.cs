/*
 * Maps every activity-server message id to a message object by passing each
 * RALSAVO.MSGID_ACTIVITYSERVER value, narrowed to UInt16, to MessageMap along with a fresh
 * instance. Request ids (CACS_REQ_*) go to RegisterReqMessage with an instance of the matching
 * *Req type. Response and notification ids (ACSC_RESP_*, ACSC_NOTI_*) go to
 * RegisterCallBackMessage wrapped in Message<T>. Most features appear as a request line followed
 * by its response line, with a notification line after the response where one exists. All the work
 * happens in the static init, and the class keeps no state of its own.
 */
using System;

public class MsgRegist_activityserver
{
  /// <summary>
  /// The constructor body is empty, so creating an instance has no effect; init is static and is
  /// called on the type, not on an object.
  /// </summary>
  public MsgRegist_activityserver()
  {
  }

  /// <summary>
  /// The calls run strictly top to bottom with no checks between them. Calling init a second time
  /// repeats every call with new instances, and MessageMap alone decides what happens to an id it
  /// has already seen. If any Convert.ToUInt16 throws, the calls above it have already been made
  /// and the ones below it are skipped.
  /// </summary>
  public static void init()
  {
    // Convert.ToUInt16 goes through the enum's IConvertible conversion and throws
    // OverflowException when the underlying value is below 0 or above 65535, so an id of 65536
    // would stop init on this line. Within that range the value passes unchanged: an id of 300
    // reaches MessageMap as the UInt16 300.
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETACTINFO), new RALSAVO.ACSGetActInfoReq());
    // A response is never passed as the bare *Resp type. It goes in as a Message<T> whose T is
    // that type, so a new response line takes this wrapped form, not the request form used on the
    // line above.
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETACTINFO), new Message<RALSAVO.ACSGetActInfoResp>());
    // A notification id needs only this one callback line, with no CACS_REQ id beside it. It sits
    // right after the response of the feature that shares its suffix.
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_NOTI_ACTINFO), new Message<RALSAVO.ACSActInfoNoti>());
    // A request and its response share the suffix after their prefixes, here RECVPRIZE. Keep both
    // lines together when adding or removing a feature, or one side of the pair will be mapped
    // without the other.
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_RECVPRIZE), new RALSAVO.ACSRecvPrizeReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_RECVPRIZE), new Message<RALSAVO.ACSRecvPrizeResp>());
    // The RAFFLE suffix has three ids: the request, its response, and a notification on the line
    // after the response.
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_RAFFLE), new RALSAVO.ACSRaffleReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_RAFFLE), new Message<RALSAVO.ACSRaffleResp>());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_NOTI_RAFFLE), new Message<RALSAVO.ACSRaffleNoti>());
    // ACTION follows the same three-line shape as RAFFLE, and it is separate from the ACTACTION
    // and SPECIALACTION ids further down.
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_ACTION), new RALSAVO.ACSActionReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_ACTION), new Message<RALSAVO.ACSActionResp>());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_NOTI_ACTION), new Message<RALSAVO.ACSActionNoti>());
    // ACTITEM is a plain pair with no notification.
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_ACTITEM), new RALSAVO.ACSActItemReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_ACTITEM), new Message<RALSAVO.ACSActItemResp>());
    // ACTDATA and the ACTRECORD group below each end with a notification after the response.
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_ACTDATA), new RALSAVO.ACSActDataReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_ACTDATA), new Message<RALSAVO.ACSActDataResp>());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_NOTI_ACTDATA), new Message<RALSAVO.ACSActDataNoti>());
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_ACTRECORD), new RALSAVO.ACSActRecordReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_ACTRECORD), new Message<RALSAVO.ACSActRecordResp>());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_NOTI_ACTRECORD), new Message<RALSAVO.ACSActRecordNoti>());
    // REGETACT appears only as a notification; no request or response with that suffix is mapped
    // anywhere in this method.
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_NOTI_REGETACT), new Message<RALSAVO.ACSReGetActNoti>());
    // CDKEY, GETSIGNINFO, SIGN and GETACTIVEVALUE are plain pairs, each with a request line and
    // then a response line.
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_CDKEY), new RALSAVO.ACSCDKeyReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_CDKEY), new Message<RALSAVO.ACSCDKeyResp>());
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETSIGNINFO), new RALSAVO.ACSGetSignInfoReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETSIGNINFO), new Message<RALSAVO.ACSGetSignInfoResp>());
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_SIGN), new RALSAVO.ACSSignReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_SIGN), new Message<RALSAVO.ACSSignResp>());
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETACTIVEVALUE), new RALSAVO.ACSGetActiveValueReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETACTIVEVALUE), new Message<RALSAVO.ACSGetActiveValueResp>());
    // GETACTIVITYINFO is a separate id and type from GETACTINFO at the top of init, though both
    // carry a notification.
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETACTIVITYINFO), new RALSAVO.ACSGetActivityInfoReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETACTIVITYINFO), new Message<RALSAVO.ACSGetActivityInfoResp>());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_NOTI_GETACTIVITYINFO), new Message<RALSAVO.ACSGetActivityInfoNoti>());
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETPRIZE), new RALSAVO.ACSGetPrizeReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETPRIZE), new Message<RALSAVO.ACSGetPrizeResp>());
    // ACTACTION is a plain pair with no notification, unlike ACTION above.
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_ACTACTION), new RALSAVO.ACSActActionReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_ACTACTION), new Message<RALSAVO.ACSActActionResp>());
    // GETSPECIALACTINFO has a notification, while SPECIALACTION on the next lines has only its
    // response.
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETSPECIALACTINFO), new RALSAVO.ACSGetSpecialActInfoReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETSPECIALACTINFO), new Message<RALSAVO.ACSGetSpecialActInfoResp>());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_NOTI_GETSPECIALACTINFO), new Message<RALSAVO.ACSGetSpecialActInfoNoti>());
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_SPECIALACTION), new RALSAVO.ACSSpecialActionReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_SPECIALACTION), new Message<RALSAVO.ACSSpecialActionResp>());
    // ACTFOROTHERSERVER is, like REGETACT, a lone notification with no request or response sharing
    // its suffix. It sits between the special-action lines and the guild lines.
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_NOTI_ACTFOROTHERSERVER), new Message<RALSAVO.ACSActForOtherServerNoti>());
    // From here to the end of init every feature is a plain request/response pair, except
    // ACHIEVEMENTINFO.
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETGUILDACTINFO), new RALSAVO.ACSGetGuildActInfoReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETGUILDACTINFO), new Message<RALSAVO.ACSGetGuildActInfoResp>());
    // GENERATEINVITECODE, BINDINVITECODE and GETMYINVITELIST are three separate pairs, each with
    // its own request type and response type.
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GENERATEINVITECODE), new RALSAVO.ACSGenerateInviteCodeReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GENERATEINVITECODE), new Message<RALSAVO.ACSGenerateInviteCodeResp>());
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_BINDINVITECODE), new RALSAVO.ACSBindInviteCodeReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_BINDINVITECODE), new Message<RALSAVO.ACSBindInviteCodeResp>());
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETMYINVITELIST), new RALSAVO.ACSGetMyInviteListReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETMYINVITELIST), new Message<RALSAVO.ACSGetMyInviteListResp>());
    // GETPOINTONLINEACT, GETCONSUMERANKACT and GETCONSUMERANKPRIZE each map one request id and one
    // response id.
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETPOINTONLINEACT), new RALSAVO.ACSGetPointOnlineActReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETPOINTONLINEACT), new Message<RALSAVO.ACSGetPointOnlineActResp>());
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETCONSUMERANKACT), new RALSAVO.ACSGetConsumeRankActReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETCONSUMERANKACT), new Message<RALSAVO.ACSGetConsumeRankActResp>());
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETCONSUMERANKPRIZE), new RALSAVO.ACSGetConsumeRankPrizeReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETCONSUMERANKPRIZE), new Message<RALSAVO.ACSGetConsumeRankPrizeResp>());
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GMPRIZEMAIL), new RALSAVO.ACSGmPrizeMailReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GMPRIZEMAIL), new Message<RALSAVO.ACSGmPrizeMailResp>());
    // The GETRAFFLEFRAMEINFO, GETRAFFLEINFO, GETRAFFLEPRIZE, RAFFLEOPERATE and GETRAFFLERECORD
    // pairs are separate ids and types from the RAFFLE group near the top, and none of them has a
    // notification.
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETRAFFLEFRAMEINFO), new RALSAVO.ACSGetRaffleFrameInfoReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETRAFFLEFRAMEINFO), new Message<RALSAVO.ACSGetRaffleFrameInfoResp>());
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETRAFFLEINFO), new RALSAVO.ACSGetRaffleInfoReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETRAFFLEINFO), new Message<RALSAVO.ACSGetRaffleInfoResp>());
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETRAFFLEPRIZE), new RALSAVO.ACSGetRafflePrizeReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETRAFFLEPRIZE), new Message<RALSAVO.ACSGetRafflePrizeResp>());
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_RAFFLEOPERATE), new RALSAVO.ACSRaffleOperateReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_RAFFLEOPERATE), new Message<RALSAVO.ACSRaffleOperateResp>());
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETRAFFLERECORD), new RALSAVO.ACSGetRaffleRecordReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETRAFFLERECORD), new Message<RALSAVO.ACSGetRaffleRecordResp>());
    // GETKIKIMAP and KIKIOPERATE are two separate pairs; the KiKi spelling must stay as it is in
    // the RALSAVO names.
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETKIKIMAP), new RALSAVO.ACSGetKiKiMapReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETKIKIMAP), new Message<RALSAVO.ACSGetKiKiMapResp>());
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_KIKIOPERATE), new RALSAVO.ACSKiKiOperateReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_KIKIOPERATE), new Message<RALSAVO.ACSKiKiOperateResp>());
    // EXCHANGE and WISHSTAR are plain pairs with no notification.
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_EXCHANGE), new RALSAVO.ACSExchangeReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_EXCHANGE), new Message<RALSAVO.ACSExchangeResp>());
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_WISHSTAR), new RALSAVO.ACSWishStarReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_WISHSTAR), new Message<RALSAVO.ACSWishStarResp>());
    // Keep the spelling of the id and type names as they stand, since they must match the
    // generated RALSAVO definitions.
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_FACKBOOKINVITEFRIEND), new RALSAVO.ACSFackbookInviteFriendReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_FACKBOOKINVITEFRIEND), new Message<RALSAVO.ACSFackbookInviteFriendResp>());
    // GETPLAYERCARDSTATE, VOTESTARS, CLICKSCREEN and CHECKWEIXINPRIZEGOT are plain pairs, each
    // with a request line followed by its response line.
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_GETPLAYERCARDSTATE), new RALSAVO.ACSGetPlayerCardStateReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_GETPLAYERCARDSTATE), new Message<RALSAVO.ACSGetPlayerCardStateResp>());
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_VOTESTARS), new RALSAVO.ACSVoteStarsReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_VOTESTARS), new Message<RALSAVO.ACSVoteStarsResp>());
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_CLICKSCREEN), new RALSAVO.ACSClickScreenReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_CLICKSCREEN), new Message<RALSAVO.ACSClickScreenResp>());
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_CHECKWEIXINPRIZEGOT), new RALSAVO.ACSCheckWeiXinPrizeGotReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_CHECKWEIXINPRIZEGOT), new Message<RALSAVO.ACSCheckWeiXinPrizeGotResp>());
    // ACHIEVEMENTINFO is the last feature here with a notification, which follows on the line
    // after its response.
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_ACHIEVEMENTINFO), new RALSAVO.ACSAchievementInfoReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_ACHIEVEMENTINFO), new Message<RALSAVO.ACSAchievementInfoResp>());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_NOTI_ACHIEVEMENTINFO), new Message<RALSAVO.ACSAchievementInfoNoti>());
    // ACHIEVEMENTPRIZE is a separate pair from ACHIEVEMENTINFO and has no notification.
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_ACHIEVEMENTPRIZE), new RALSAVO.ACSAchievementPrizeReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_ACHIEVEMENTPRIZE), new Message<RALSAVO.ACSAchievementPrizeResp>());
    // This is the final pair in init, so lines for new activity-server ids go after its response
    // line.
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_CACS_REQ_VIETNAMFACEBOOKACT), new RALSAVO.ACSVietnamFacebookActReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_ACTIVITYSERVER.MSGID_ACSC_RESP_VIETNAMFACEBOOKACT), new Message<RALSAVO.ACSVietnamFacebookActResp>());
  }
}
