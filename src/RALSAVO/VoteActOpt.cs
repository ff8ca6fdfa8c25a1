namespace RALSAVO {
    /// <summary>
    /// 投票活动中的行为
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"VoteActOpt")]
    public enum VoteActOpt {
        /// <summary>
        /// 空
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmVoteActOpt_Null", Value = 0)]
        enmVoteActOpt_Null = 0,
        /// <summary>
        /// 获取开放中的活动列表
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmVoteActOpt_GetOpenAct", Value = 1)]
        enmVoteActOpt_GetOpenAct = 1,
        /// <summary>
        /// 选手报名
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmVoteActOpt_Sign", Value = 2)]
        enmVoteActOpt_Sign = 2,
        /// <summary>
        /// 得到自己的简介
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmVoteActOpt_GetMyProfile", Value = 3)]
        enmVoteActOpt_GetMyProfile = 3,
        /// <summary>
        /// 申请修改图片
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmVoteActOpt_ModifyPicture", Value = 4)]
        enmVoteActOpt_ModifyPicture = 4,
        /// <summary>
        /// 修改个人简介
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmVoteActOpt_ModifyState", Value = 5)]
        enmVoteActOpt_ModifyState = 5,
        /// <summary>
        /// 选手投票
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmVoteActOpt_PlayerVote", Value = 6)]
        enmVoteActOpt_PlayerVote = 6,
        /// <summary>
        /// 管理员投票
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmVoteActOpt_GmVote", Value = 7)]
        enmVoteActOpt_GmVote = 7,
        /// <summary>
        /// 通过号码查看信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmVoteActOpt_GetInfoByIndex", Value = 8)]
        enmVoteActOpt_GetInfoByIndex = 8,
        /// <summary>
        /// 按角色ID查询
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmVoteActOpt_GetInfoByRoleID", Value = 9)]
        enmVoteActOpt_GetInfoByRoleID = 9,
        /// <summary>
        /// 得到我的粉丝列表
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmVoteActOpt_GetMyFollowers", Value = 10)]
        enmVoteActOpt_GetMyFollowers = 10,
        /// <summary>
        /// 得到我的偶像列表
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmVoteActOpt_GetMyIdols", Value = 11)]
        enmVoteActOpt_GetMyIdols = 11,
        /// <summary>
        /// 获取奖励列表
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmVoteActOpt_GetPrizeList", Value = 12)]
        enmVoteActOpt_GetPrizeList = 12,
        /// <summary>
        /// 获取当前可用的补偿道具
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmVoteActOpt_GetVoteUseItem", Value = 13)]
        enmVoteActOpt_GetVoteUseItem = 13
    }
}
