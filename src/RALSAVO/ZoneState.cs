using ProtoBuf;

namespace RALSAVO
{
    /// <summary>
    /// 区服状态
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ZoneState")]
    public enum ZoneState
    {
        /// <summary>
        /// 正常
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmZoneState_Normal", Value = 0)]
        enmZoneState_Normal = 0,

        /// <summary>
        /// 测试区
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmZoneState_Test", Value = 1)]
        enmZoneState_Test = 1,

        /// <summary>
        /// 关服
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmZoneState_Stop", Value = 2)]
        enmZoneState_Stop = 2
    }
}
