namespace RALSAVO {

    /// <summary>
    /// 微信投票的方式
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"WeixinVoteSource")]
    public enum WeixinVoteSource {
        /// <summary>
        /// 空
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmWeixinVoteSource_Null", Value = 0)]
        enmWeixinVoteSource_Null = 0,
        /// <summary>
        /// 分享
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmWeixinVoteSource_Share", Value = 1)]
        enmWeixinVoteSource_Share = 1,
        /// <summary>
        /// 下载
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmWeixinVoteSource_Download", Value = 2)]
        enmWeixinVoteSource_Download = 2
    }
}
