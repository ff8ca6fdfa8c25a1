namespace RALSAVO {
    /// <summary>
    /// 建筑物
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"WorldBuild")]
    public enum WorldBuild {
        /// <summary>
        /// 无
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmWorldBuild_None", Value = 0)]
        enmWorldBuild_None = 0,
        /// <summary>
        /// 大厅
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmWorldBuild_Hall", Value = 1)]
        enmWorldBuild_Hall = 1,
        /// <summary>
        /// 商城
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmWorldBuild_Mall", Value = 2)]
        enmWorldBuild_Mall = 2,
        /// <summary>
        /// 剧情
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmWorldBuild_Story", Value = 3)]
        enmWorldBuild_Story = 3,
        /// <summary>
        /// 转转盘
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmWorldBuild_Raffle", Value = 4)]
        enmWorldBuild_Raffle = 4,
        /// <summary>
        /// 工会
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmWorldBuild_Guild", Value = 5)]
        enmWorldBuild_Guild = 5,
        /// <summary>
        /// 许愿池
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmWorldBuild_Church", Value = 6)]
        enmWorldBuild_Church = 6,
        /// <summary>
        /// 摇钱树
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmWorldBuild_Tree", Value = 7)]
        enmWorldBuild_Tree = 7,
        /// <summary>
        /// 游乐园
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmWorldBuild_Amuse", Value = 8)]
        enmWorldBuild_Amuse = 8,
        /// <summary>
        /// 终极聚惠
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"enmWorldBuild_House", Value = 9)]
        enmWorldBuild_House = 9
    }
}
