namespace RALSAVO {
    /// <summary>
    /// 投票活动中的图片的状态
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"VoteActPicState")]
    public enum VoteActPicState {
        /// <summary>
        /// 空
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmVoteActPicState_Null", Value = 0)]
        enmVoteActPicState_Null = 0,
        /// <summary>
        /// 正在确认
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmVoteActPicState_Checking", Value = 1)]
        enmVoteActPicState_Checking = 1,
        /// <summary>
        /// 确认通过
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmVoteActPicState_Accepted", Value = 2)]
        enmVoteActPicState_Accepted = 2,
        /// <summary>
        /// 拒绝
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmVoteActPicState_Refused", Value = 3)]
        enmVoteActPicState_Refused = 3
    }
}
