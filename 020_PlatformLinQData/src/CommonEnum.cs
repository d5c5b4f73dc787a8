namespace Platform.LinQData
{
    #region 公共枚举
    /// <summary>
    /// 图标集合
    /// </summary>
    public enum IconTypeEnum
    {
        /// <summary>
        /// 样品流转图标
        /// </summary>
        [EnumImageIndex(0)]
        样品流转 = 0,
        /// <summary>
        /// 业务管理图标
        /// </summary>
        [EnumImageIndex(1)]
        业务管理 = 1,
        /// <summary>
        /// 报告管理图标
        /// </summary>
        [EnumImageIndex(2)]
        报告管理 = 2,
        /// <summary>
        /// 质量管理图标
        /// </summary>
        [EnumImageIndex(3)]
        质量管理 = 3,
        /// <summary>
        /// 收费管理图标
        /// </summary>
        [EnumImageIndex(4)]
        收费管理 = 4,
        /// <summary>
        /// 统计分析图标
        /// </summary>
        [EnumImageIndex(5)]
        统计分析 = 5,
        /// <summary>
        /// 体系文件
        /// </summary>
        [EnumImageIndex(6)]
        体系文件 = 6,
        /// <summary>
        /// 系统设置
        /// </summary>
        [EnumImageIndex(7)]
        系统设置 = 7,
        /// <summary>
        /// 设置管理
        /// </summary>
        [EnumImageIndex(8)]
        设置管理 = 8,
        /// <summary>
        /// 主界面图标
        /// </summary>
        [EnumImageIndex(57)]
        主界面 = 9
    }

    /// <summary>
    /// 装置设备使用状态切换图标集合
    /// </summary>
    public enum ECertEquipmentCanUseState
    {
        /// <summary>
        /// 装置或设备状态异常
        /// </summary>
        [EnumImageIndex(17)]
        UnNormal = 0,
        /// <summary>
        /// 装置或设备已超期
        /// </summary>
        [EnumImageIndex(40)]
        OutDay = 1,
        /// <summary>
        /// 装置或设备暂停使用
        /// </summary>
        [EnumImageIndex(16)]
        IsStop = 2,
        /// <summary>
        /// 装置或设备可以使用
        /// </summary>
        [EnumImageIndex(15)]
        CanUse = 3
    }
    #region 签名类型集合
    /// <summary>
    /// 签名类型集合
    /// </summary>
    public enum SignTypeCollection
    {
        /// <summary>
        /// 录入人
        /// </summary>
        [EnumImageIndex(0)]
        录入 = 0,
        /// <summary>
        /// 检定员签名
        /// </summary>
        [EnumImageIndex(1)]
        检定员签名 = 1,
        /// <summary>
        /// 报告复核
        /// </summary>
        [EnumImageIndex(2)]
        报告复核 = 2,
        /// <summary>
        /// 报告审批
        /// </summary>
        [EnumImageIndex(4)]
        报告审批 = 4,
        /// <summary>
        /// 检定员签名与复核一并录入（报告复核 | 报告审批）
        /// </summary>
        检定员签名与复核录入 = 6,
        // 调用方使用的别名
        SignOne = 检定员签名,
        SignTwo = 报告复核,
        SignThree = 报告审批,
    }
    #endregion
    #region 单据数据操作类型
    /// <summary>
    /// 单据数据操作类型
    /// </summary>
    public enum DoDataType
    {
        /// <summary>
        /// 新增操作
        /// </summary>
        [EnumText("新增操作")]
        Insert = 0,
        /// <summary>
        /// 修改操作
        /// </summary>
        [EnumText("修改操作")]
        Update = 1,
        /// <summary>
        /// 复制操作
        /// </summary>
        [EnumText("复制操作")]
        Copy = 3,
        /// <summary>
        /// 结束前期工作
        /// </summary>
        [EnumText("结束前期工作")]
        Finish = 2,
        // 调用方使用的别名
        Add = Insert, New = Insert, DoAdd = Insert, 新建 = Insert,
        Modify = Update, DoModify = Update, DoEdit = Update, 修改 = Update
    }
    #endregion
    /// <summary>
    /// 打印页面名称
    /// </summary>
    public enum EPrintPage
    {
        /// <summary>
        /// A4打印纸样
        /// </summary>
        A4 = 0,
        /// <summary>
        /// 周检作业表
        /// </summary>
        WorkForm = 1,
        /// <summary>
        /// 计量器具标识标签
        /// </summary>
        AppaLabel = 2,
        /// <summary>
        /// 其他标签
        /// </summary>
        OtherLabel = 3,
        /// <summary>
        /// 50×30mm货架标签
        /// </summary>
        Xp50mm30mm = 4
    }
    #endregion
}
