/*
 * Defines one permission-checked item: a permission key, three flags choosing which of click, show
 * and enable are checked, and the three resulting rights, which CheckRights resolves.
 */
namespace Platform.Components
{
    /// <summary>
    /// The strip classes read CanShow and CanEnable only when the matching Need flag is set, and
    /// reading them triggers CheckRights.
    /// </summary>
    public interface ICheckRightable
    {
        /// <summary>
        /// 检查的权限项名称
        /// </summary>
        string CheckKey { get; set; }
        /// <summary>
        /// 接受是否需要检查
        /// </summary>
        bool NeedClickCheck { get; set; }
        /// <summary>
        /// 是否需要检查是否可以显示
        /// </summary>
        bool NeedShowCheck { get; set; }
        /// <summary>
        /// 是否需要检查是否可用
        /// </summary>
        bool NeedEnableCheck { get; set; }
        /// <summary>
        /// 检查当前控件的权限
        /// </summary>
        void CheckRights();
        /// <summary>
        /// 可否被点击
        /// </summary>
        bool CanClick { get; set; }
        /// <summary>
        /// 可否显示
        /// </summary>
        bool CanShow { get; set; }
        /// <summary>
        /// 可否用
        /// </summary>
        bool CanEnable { get; set; }

    }
}
