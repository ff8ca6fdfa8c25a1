/*
 * Message ids 7001 and 7002 for the GM server, a request and its response, with field-less
 * protobuf contracts for their bodies.
 */
using ProtoBuf;

namespace RALSAVO
{
    public enum MSGID_GMSERVER
    {
        MSGID_CGMS_REQ_SERVERCONTROL = 7001,
        MSGID_GMSC_RESP_SERVERCONTROL = 7002,
    }

    [ProtoContract(Name=@"GMSServerControlReq")] public class GMSServerControlReq : Extensible { }
    [ProtoContract(Name=@"GMSServerControlResp")] public class GMSServerControlResp : Extensible { }
}
