namespace Platform.LinQData.QualityTesting
{
    /// <summary>
    /// 替换对象
    /// </summary>
    public class CObject
    {
        /// <summary>
        /// 搜索内容
        /// </summary>
        public object search
        {
            // The value to search for.
            get;
            set;
        }
        /// <summary>
        /// 替代内容
        /// </summary>
        public object relace
        {
            // The value that replaces it.
            get;
            set;
        }
    }
}
