/*
 * Registers the server-control request and its Message<T>-wrapped response in MessageMap under
 * their RALSAVO.MSGID_GMSERVER ids.
 */
using System;

public class MsgRegist_gmserver
{
	public static void init()
	{
		MessageMap.RegisterReqMessage(Convert.ToUInt16(RALSAVO.MSGID_GMSERVER.MSGID_CGMS_REQ_SERVERCONTROL), new RALSAVO.GMSServerControlReq());
		MessageMap.RegisterCallBackMessage(Convert.ToUInt16(RALSAVO.MSGID_GMSERVER.MSGID_GMSC_RESP_SERVERCONTROL), new Message<RALSAVO.GMSServerControlResp>());
	}
}
