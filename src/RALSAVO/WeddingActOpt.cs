namespace RALSAVO {
    /// <summary>
    /// 婚礼节操作
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"WeddingActOpt")]
    public enum WeddingActOpt {
        
        /// <summary>
        /// 暂时未用
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmWeddingActOperate_Null", Value = 0)]
        enmWeddingActOperate_Null = 0,
        
        /// <summary>
        /// 刷新礼盒颜色
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmWeddingActOperate_RefreshChest", Value = 1)]
        enmWeddingActOperate_RefreshChest = 1,
        
        /// <summary>
        /// 购买礼盒
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmWeddingActOperate_BuyChest", Value = 2)]
        enmWeddingActOperate_BuyChest = 2,
        
        /// <summary>
        /// 刷新领奖
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmWeddingActOperate_GetRefreshPrize", Value = 3)]
        enmWeddingActOperate_GetRefreshPrize = 3,
        
        /// <summary>
        /// 许愿
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmWeddingActOperate_Wish", Value = 4)]
        enmWeddingActOperate_Wish = 4,
        
        /// <summary>
        /// 许愿领奖
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmWeddingActOperate_GetWishPrize", Value = 5)]
        enmWeddingActOperate_GetWishPrize = 5,
        
        /// <summary>
        /// 摇钱树加速
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmWeddingActOperate_BuySpecials", Value = 6)]
        enmWeddingActOperate_BuySpecials = 6,
        
        /// <summary>
        /// 改名兑换
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmWeddingActOperate_Exchange", Value = 7)]
        enmWeddingActOperate_Exchange = 7
    }
}
