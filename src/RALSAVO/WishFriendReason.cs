namespace RALSAVO {
    /// <summary>
    /// 许愿好友请求的原因，用于商城自动加好友
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"WishFriendReason")]
    public enum WishFriendReason {

        /// <summary>
        /// 手动
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmWishFriendReason_None", Value = 0)]
        enmWishFriendReason_None = 0,

        /// <summary>
        /// 达到等级
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmWishFriendReason_Level", Value = 1)]
        enmWishFriendReason_Level = 1,

        /// <summary>
        /// 获得模型
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmWishFriendReason_GetModel", Value = 2)]
        enmWishFriendReason_GetModel = 2
    }
}
