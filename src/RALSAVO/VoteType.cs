namespace RALSAVO {
    /// <summary>
    /// 投票类型
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"VoteType")]
    public enum VoteType {
        /// <summary>
        /// 空
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmVoteType_None", Value = 0)]
        enmVoteType_None = 0,
        /// <summary>
        /// 微信单张投票
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmVoteType_WeChat_Single", Value = 1)]
        enmVoteType_WeChat_Single = 1,
        /// <summary>
        /// 微信夫妻投票
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmVoteType_WeChat_Couple", Value = 2)]
        enmVoteType_WeChat_Couple = 2,
        /// <summary>
        /// 微信工会投票
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmVoteType_WeChat_Guild", Value = 3)]
        enmVoteType_WeChat_Guild = 3,
        /// <summary>
        /// 游戏单张投票
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmVoteType_Game_Single", Value = 4)]
        enmVoteType_Game_Single = 4,
        /// <summary>
        /// 游戏夫妻投票
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmVoteType_Game_Couple", Value = 5)]
        enmVoteType_Game_Couple = 5,
        /// <summary>
        /// 游戏工会投票
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmVoteType_Game_Guild", Value = 6)]
        enmVoteType_Game_Guild = 6
    }
}
