/*
 * Center data server message ids, 3001 to 3004, with field-less protobuf contracts for the request
 * and response bodies.
 */
using ProtoBuf;

namespace RALSAVO
{
    public enum MSGID_CENTERDATASERVER
    {
        /// <summary>
        /// Odd ids are requests, each answered on the next even id.
        /// </summary>
        MSGID_CCDS_REQ_GETROLEDATA = 3001,
        MSGID_CDSC_RESP_GETROLEDATA = 3002,
        MSGID_CCDS_REQ_GETACCOUNTDATA = 3003,
        MSGID_CDSC_RESP_GETACCOUNTDATA = 3004,
    }

    [ProtoContract(Name=@"CDSGetRoleDataReq")] public class CDSGetRoleDataReq : Extensible { }
    [ProtoContract(Name=@"CDSGetRoleDataResp")] public class CDSGetRoleDataResp : Extensible { }
    [ProtoContract(Name=@"CDSGetAccountDataReq")] public class CDSGetAccountDataReq : Extensible { }
    [ProtoContract(Name=@"CDSGetAccountDataResp")] public class CDSGetAccountDataResp : Extensible { }
}
