/*
 * Maps the two center-data-server request ids to *Req instances and their response ids to
 * Message<T> wrappers through MessageMap, request line first in each pair. There are no
 * notification ids, and the constructor does nothing.
 */
using System;

public class MsgRegist_centerdataserver
{
  public MsgRegist_centerdataserver()
  {
  }

  public static void init()
  {
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CENTERDATASERVER.MSGID_CCDS_REQ_GETROLEDATA), new RALSAVO.CDSGetRoleDataReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CENTERDATASERVER.MSGID_CDSC_RESP_GETROLEDATA), new Message<RALSAVO.CDSGetRoleDataResp>());
    MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_CENTERDATASERVER.MSGID_CCDS_REQ_GETACCOUNTDATA), new RALSAVO.CDSGetAccountDataReq());
    MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_CENTERDATASERVER.MSGID_CDSC_RESP_GETACCOUNTDATA), new Message<RALSAVO.CDSGetAccountDataResp>());
  }
}
