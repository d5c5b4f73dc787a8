namespace Platform.LinQData
{
    /// <summary>
    /// 证书操作权限集合
    /// </summary>
    public enum CertRightCollection
    {
        /// <summary>
        /// Values are implicitly 0 to 3 in declared order; reordering changes them.
        /// </summary>
        录入,
        检定,
        批准,
        查看,
        /// <summary>
        /// 模板（不按权限标志筛选）
        /// </summary>
        模板
    }
}
