/*
 * Maps the three auth-server request ids to fresh *Req instances and their response ids to
 * Message<T> wrappers through MessageMap, request line first in each pair; the constructor does
 * nothing.
 */
using System;

public class MsgRegist_authserver
{
  public MsgRegist_authserver()
  {
  }

  /// <summary>
  /// No notification ids appear here. Each of the six ids passes through Convert.ToUInt16, which
  /// throws OverflowException outside 0 to 65535.
  /// </summary>
  public static void init()
  {
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_AUTHSERVER.MSGID_CAUS_REQ_GETAUTHINFO), new RALSAVO.AUSGetAuthInfoReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_AUTHSERVER.MSGID_AUSC_RESP_GETAUTHINFO), new Message<RALSAVO.AUSGetAuthInfoResp>());
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_AUTHSERVER.MSGID_CAUS_REQ_PUSHAUTHINFO), new RALSAVO.AUSPushAuthInfoReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_AUTHSERVER.MSGID_AUSC_RESP_PUSHAUTHINFO), new Message<RALSAVO.AUSPushAuthInfoResp>());
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_AUTHSERVER.MSGID_CAUS_REQ_GENERATELOGINSESSION), new RALSAVO.AUSGenerateLoginSessionReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_AUTHSERVER.MSGID_AUSC_RESP_GENERATELOGINSESSION), new Message<RALSAVO.AUSGenerateLoginSessionResp>());
  }
}
