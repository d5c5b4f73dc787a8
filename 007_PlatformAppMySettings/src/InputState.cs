namespace Platform.App.MySettings
{
    /// <summary>
    /// 选项设置窗口的录入状态
    /// </summary>
    public enum InputState
    {
        /// <summary>
        /// 浏览
        /// </summary>
        Normal = 0,
        /// <summary>
        /// 新建选项类型
        /// </summary>
        New = 1,
        /// <summary>
        /// 新建选项
        /// </summary>
        EnumNew = 2,
    }
}
