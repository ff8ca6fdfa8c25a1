namespace RALSAVO {

    /// <summary>
    /// 投票活动类型
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"VoteActType")]
    public enum VoteActType {
        /// <summary>
        /// 空
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmVoteActType_Null", Value = 0)]
        enmVoteActType_Null = 0,
        /// <summary>
        /// 站内投票
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmVoteActType_InnerVote", Value = 1)]
        enmVoteActType_InnerVote = 1,
        /// <summary>
        /// 微信投票
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmVoteActType_WeiXinVote", Value = 2)]
        enmVoteActType_WeiXinVote = 2
    }
}
