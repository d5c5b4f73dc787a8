namespace Platform.EventLog
{
    /// <summary>
    /// 日志类工厂：每次调用返回新的日志对象。
    /// </summary>
    public static class EventLoger
    {
        /// <summary>
        /// 获取记录到本地XML文件的日志类
        /// </summary>
        public static BaseEventLoger GetXMLLoger()
        {
            return new XMLEventLoger();
        }

        /// <summary>
        /// 获取记录到本地XML文件的日志类
        /// </summary>
        /// <param name="user">操作事件的用户。</param>
        /// <param name="sys">操作事件的系统。</param>
        public static BaseEventLoger GetXMLLoger(string user, string sys)
        {
            return new XMLEventLoger(user, sys);
        }

        /// <summary>
        /// 获取记录到数据库 Events 表的日志类
        /// </summary>
        public static BaseEventLoger GetDBLoger()
        {
            return new DBEventLoger();
        }
    }
}
