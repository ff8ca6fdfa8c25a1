namespace RALSAVO {
    /// <summary>
    /// 许愿星中的操作
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"WishStarActOpt")]
    public enum WishStarActOpt {
        /// <summary>
        /// 无
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmWishStarActOpt_Null", Value = 0)]
        enmWishStarActOpt_Null = 0,
        /// <summary>
        /// 获取详细信息
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmWishStarActOpt_GetInfo", Value = 1)]
        enmWishStarActOpt_GetInfo = 1,
        /// <summary>
        /// 点亮星星
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmWishStarActOpt_LightStar", Value = 2)]
        enmWishStarActOpt_LightStar = 2,
        /// <summary>
        /// 领取奖励
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmWishStarActOpt_GetPrize", Value = 3)]
        enmWishStarActOpt_GetPrize = 3
    }
}
