/*
 * Defines a container that holds a software ID and re-applies permissions to all of its items.
 */
using System.Windows.Forms;
namespace Platform.Components
{
    public interface ICheckItemsRightable
    {
        /// <summary>
        /// 软件ID
        /// </summary>
        string SoftID {get;set;}
        /// <summary>
        /// 检查当前所有控件项目的权限
        /// </summary>
        void CheckItemsRight();
    }
}
