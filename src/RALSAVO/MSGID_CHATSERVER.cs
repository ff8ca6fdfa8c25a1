/*
 * Chat server message ids, from 4001, and field-less protobuf contracts for the bodies of
 * requests, responses and notifications, listed in the same order as the ids.
 */
using ProtoBuf;

namespace RALSAVO
{
    public enum MSGID_CHATSERVER
    {
        /// <summary>
        /// The first two pairs take an odd request id answered on the next even id: 4001 with 4002,
        /// 4003 with 4004.
        /// </summary>
        MSGID_CCHS_REQ_MULTICASTCHAT = 4001,
        MSGID_CHSC_RESP_MULTICASTCHAT = 4002,
        MSGID_CCHS_REQ_BROADCASTCHAT = 4003,
        MSGID_CHSC_RESP_BROADCASTCHAT = 4004,
        /// <summary>
        /// 4005 and 4006 are notifications with no request before them, and 4009 is another, so
        /// later pairs do not keep the odd-request rule: 4007 pairs with 4008, then 4010 with 4011
        /// through 4018 with 4019.
        /// </summary>
        MSGID_CHSC_NOTI_CHAT = 4005,
        MSGID_CHSC_NOTI_BROADCASTCHAT = 4006,
        MSGID_CCHS_REQ_SYSTEMCOMMONMSG = 4007,
        MSGID_CHSC_RESP_SYSTEMCOMMONMSG = 4008,
        MSGID_CHSC_NOTI_SYSTEMCOMMONMSG = 4009,
        MSGID_CCHS_REQ_GETMSG = 4010,
        MSGID_CHSC_RESP_GETMSG = 4011,
        MSGID_CCHS_REQ_READMSG = 4012,
        MSGID_CHSC_RESP_READMSG = 4013,
        /// <summary>
        /// The Center variants repeat the multicast and broadcast pairs under their own ids, 4014
        /// to 4017.
        /// </summary>
        MSGID_CCHS_REQ_CENTERMULTICASTCHAT = 4014,
        MSGID_CHSC_RESP_CENTERMULTICASTCHAT = 4015,
        MSGID_CCHS_REQ_CENTERBROADCASTCHAT = 4016,
        MSGID_CHSC_RESP_CENTERBROADCASTCHAT = 4017,
        MSGID_CCHS_REQ_ANCHORTEXT = 4018,
        MSGID_CHSC_RESP_ANCHORTEXT = 4019,
    }

    /// <summary>
    /// Name sets the message name protobuf-net uses for the contract; each matches its class name.
    /// </summary>
    [ProtoContract(Name=@"CHSMultiCastChatReq")] public class CHSMultiCastChatReq : Extensible { }
    [ProtoContract(Name=@"CHSMultiCastChatResp")] public class CHSMultiCastChatResp : Extensible { }
    [ProtoContract(Name=@"CHSBroadCastChatReq")] public class CHSBroadCastChatReq : Extensible { }
    [ProtoContract(Name=@"CHSBroadCastChatResp")] public class CHSBroadCastChatResp : Extensible { }
    [ProtoContract(Name=@"CHSChatNoti")] public class CHSChatNoti : Extensible { }
    [ProtoContract(Name=@"CHSBroadCastChatNoti")] public class CHSBroadCastChatNoti : Extensible { }
    [ProtoContract(Name=@"CHSSystemCommonMsgReq")] public class CHSSystemCommonMsgReq : Extensible { }
    [ProtoContract(Name=@"CHSSystemCommonMsgResp")] public class CHSSystemCommonMsgResp : Extensible { }
    [ProtoContract(Name=@"CHSSystemCommonMsgNoti")] public class CHSSystemCommonMsgNoti : Extensible { }
    [ProtoContract(Name=@"CHSGetMsgReq")] public class CHSGetMsgReq : Extensible { }
    [ProtoContract(Name=@"CHSGetMsgResp")] public class CHSGetMsgResp : Extensible { }
    [ProtoContract(Name=@"CHSReadMsgReq")] public class CHSReadMsgReq : Extensible { }
    [ProtoContract(Name=@"CHSReadMsgResp")] public class CHSReadMsgResp : Extensible { }
    [ProtoContract(Name=@"CHSCenterMultiCastChatReq")] public class CHSCenterMultiCastChatReq : Extensible { }
    [ProtoContract(Name=@"CHSCenterMultiCastChatResp")] public class CHSCenterMultiCastChatResp : Extensible { }
    [ProtoContract(Name=@"CHSCenterBroadCastChatReq")] public class CHSCenterBroadCastChatReq : Extensible { }
    [ProtoContract(Name=@"CHSCenterBroadCastChatResp")] public class CHSCenterBroadCastChatResp : Extensible { }
    [ProtoContract(Name=@"CHSAnchorTextReq")] public class CHSAnchorTextReq : Extensible { }
    [ProtoContract(Name=@"CHSAnchorTextResp")] public class CHSAnchorTextResp : Extensible { }
}
