using System.Data;

namespace Platform.Users
{
    /// <summary>
    /// 平台用户集合泛型基类.
    /// </summary>
    /// <typeparam name="T">数据表类型.</typeparam>
    public abstract class PlatformUCSelector<T>:UserCollection where  T:DataTable
    {
        /// <summary>
        /// 装载某用户对应的该组已包含的数据.
        /// </summary>
        /// <param name="table">要装载入的数据表</param>
        /// <param name="uid">用户ID</param>
        public abstract void FillTableUserIn(T table, string uid);

        /// <summary>
        /// 装载某用户对应的该组未包含的数据.
        /// </summary>
        /// <param name="table">要装载入的数据表</param>
        /// <param name="uid">用户ID</param>
        public abstract void FillTableUserNotIn(T table, string uid);

        /// <summary>
        /// 无ID构造函数.
        /// </summary>
        public PlatformUCSelector()
            : base()
        {
        }

        /// <summary>
        /// 指定ID的构造函数.
        /// </summary>
        /// <param name="id">ID编码</param>
        public PlatformUCSelector(string id)
            : base(id)
        {
        }
    }
}
