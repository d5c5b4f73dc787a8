/*
 * A menu bar that supplies the SoftID its menu items look up rights with and pushes their show and
 * enable permissions onto them when asked.
 */
using System.Windows.Forms;
namespace Platform.Components
{
    public class RightCheckMenuStrip : MenuStrip, ICheckItemsRightable
    {
        /// <summary>
        /// Found by nested menu items by climbing to their top-level item's parent; null until
        /// assigned.
        /// </summary>
        string _sid;
        /// <summary>
        /// 为软件ID
        /// </summary>
        [System.ComponentModel.Category("权限检查")]
        [System.ComponentModel.DefaultValue("")]
        public string SoftID
        {
            get
            {
                return _sid;
            }
            set
            {
                _sid = value;
            }
        }

        public RightCheckMenuStrip()
        {
        }
        #region ICheckItemsRightable 成员

        /// <summary>
        /// Starts the walk at the top-level items; each item resolves its rights on first read and
        /// caches them.
        /// </summary>
        public void CheckItemsRight()
        {
            CheckItemsRighs(this.Items);
        }

     
        /// <summary>
        /// Recurses into every drop-down item's children, checked or not, so items nested at any
        /// depth are reached.
        /// </summary>
        private void CheckItemsRighs(ToolStripItemCollection items)
        {
            foreach (ToolStripItem tl in items)
            {
                if (tl is ICheckRightable)
                {
                    ICheckRightable cr = (ICheckRightable)tl;
                    //是否需要检查显示权限
                    if (cr.NeedShowCheck)
                    {
                        // Visibility is changed only for items whose NeedShowCheck is set; other
                        // items keep what the designer gave them.
                        tl.Visible = cr.CanShow;
                    }
                    //是否需要检查启用权限
                    if (cr.NeedEnableCheck)
                    {
                        tl.Enabled = cr.CanEnable;
                       
                    }
                    //现在 对于下拉项继续检查

                    if (tl is ToolStripDropDownItem)
                    {
                        CheckItemsRighs(((ToolStripDropDownItem)tl).DropDownItems);
                    }
                }
                //如果是菜单也查看其下的子集
                else if (tl is ToolStripDropDownItem)
                {
                    // A plain submenu still gets its children checked even though it has no rights
                    // of its own.
                    CheckItemsRighs(((ToolStripDropDownItem)tl).DropDownItems);
                }
            }
        }
        #endregion
    }
}
