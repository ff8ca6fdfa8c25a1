/*
 * Auth server message ids and the protobuf contracts for their bodies; the contracts declare no
 * fields, so all data they decode is kept as extension data.
 */
using ProtoBuf;

namespace RALSAVO
{
    public enum MSGID_AUTHSERVER
    {
        /// <summary>
        /// Ids pair up from 2001: each odd request id is answered on the next even id.
        /// </summary>
        MSGID_CAUS_REQ_GETAUTHINFO = 2001,
        MSGID_AUSC_RESP_GETAUTHINFO = 2002,
        MSGID_CAUS_REQ_PUSHAUTHINFO = 2003,
        MSGID_AUSC_RESP_PUSHAUTHINFO = 2004,
        MSGID_CAUS_REQ_GENERATELOGINSESSION = 2005,
        MSGID_AUSC_RESP_GENERATELOGINSESSION = 2006,
    }

    [ProtoContract(Name=@"AUSGetAuthInfoReq")] public class AUSGetAuthInfoReq : Extensible { }
    [ProtoContract(Name=@"AUSGetAuthInfoResp")] public class AUSGetAuthInfoResp : Extensible { }
    [ProtoContract(Name=@"AUSPushAuthInfoReq")] public class AUSPushAuthInfoReq : Extensible { }
    [ProtoContract(Name=@"AUSPushAuthInfoResp")] public class AUSPushAuthInfoResp : Extensible { }
    [ProtoContract(Name=@"AUSGenerateLoginSessionReq")] public class AUSGenerateLoginSessionReq : Extensible { }
    [ProtoContract(Name=@"AUSGenerateLoginSessionResp")] public class AUSGenerateLoginSessionResp : Extensible { }
}
