/*
 * Maps chat-server message ids to message objects through MessageMap. CCHS_REQ_* ids get a fresh
 * *Req instance through RegisterReqMessage, while CHSC_RESP_* and CHSC_NOTI_* ids get a Message<T>
 * through RegisterCallBackMessage. Each id is narrowed with Convert.ToUInt16, which throws
 * OverflowException for values above 65535 and stops init after only the earlier calls. The
 * constructor is empty and init is static.
 */
using System;

public class MsgRegist_chatserver
{
  public MsgRegist_chatserver()
  {
  }

  public static void init()
  {
    // The multicast and broadcast requests each have their own response id. Their two
    // notifications come after both pairs rather than beside them.
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CCHS_REQ_MULTICASTCHAT), new RALSAVO.CHSMultiCastChatReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CHSC_RESP_MULTICASTCHAT), new Message<RALSAVO.CHSMultiCastChatResp>());
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CCHS_REQ_BROADCASTCHAT), new RALSAVO.CHSBroadCastChatReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CHSC_RESP_BROADCASTCHAT), new Message<RALSAVO.CHSBroadCastChatResp>());
    // The CHAT notification matches no request suffix here, while BROADCASTCHAT reuses the suffix
    // of the broadcast pair above.
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CHSC_NOTI_CHAT), new Message<RALSAVO.CHSChatNoti>());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CHSC_NOTI_BROADCASTCHAT), new Message<RALSAVO.CHSBroadCastChatNoti>());
    // SYSTEMCOMMONMSG has the full shape of request, response and then notification.
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CCHS_REQ_SYSTEMCOMMONMSG), new RALSAVO.CHSSystemCommonMsgReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CHSC_RESP_SYSTEMCOMMONMSG), new Message<RALSAVO.CHSSystemCommonMsgResp>());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CHSC_NOTI_SYSTEMCOMMONMSG), new Message<RALSAVO.CHSSystemCommonMsgNoti>());
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CCHS_REQ_GETMSG), new RALSAVO.CHSGetMsgReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CHSC_RESP_GETMSG), new Message<RALSAVO.CHSGetMsgResp>());
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CCHS_REQ_READMSG), new RALSAVO.CHSReadMsgReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CHSC_RESP_READMSG), new Message<RALSAVO.CHSReadMsgResp>());
    // The CENTER variants are separate ids and types from the plain multicast and broadcast ones,
    // and neither has a notification.
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CCHS_REQ_CENTERMULTICASTCHAT), new RALSAVO.CHSCenterMultiCastChatReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CHSC_RESP_CENTERMULTICASTCHAT), new Message<RALSAVO.CHSCenterMultiCastChatResp>());
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CCHS_REQ_CENTERBROADCASTCHAT), new RALSAVO.CHSCenterBroadCastChatReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CHSC_RESP_CENTERBROADCASTCHAT), new Message<RALSAVO.CHSCenterBroadCastChatResp>());
    // ANCHORTEXT is the last pair and has no notification.
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CCHS_REQ_ANCHORTEXT), new RALSAVO.CHSAnchorTextReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CHATSERVER.MSGID_CHSC_RESP_ANCHORTEXT), new Message<RALSAVO.CHSAnchorTextResp>());
  }
}
