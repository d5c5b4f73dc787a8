/*
 * Keeps a role's per-menu rights rows for one platform: Complete inserts the rows a role lacks,
 * Save writes the three flags of one row through UserRight, and SaveOnCheck wires a grid so each
 * ticked box is saved at once. Complete should run for a role and platform before its rights are
 * edited, since Save returns false when GetRight finds no row.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Platform.Components;
using Platform.Data;
using Platform.Users.Right;
using Platform.Users.Right.DataSet;
using Platform.Users.Right.DataSet.DSPlatformUserRightTableAdapters;

namespace Platform.App.UserRightManage
{
    /// <summary>
    /// 角色的菜单权限行（dbo.GroupRight）。UserRight 只能改已有的行，所以编辑前先补上缺少的行。
    /// </summary>
    public static class CGroupRight
    {
        /// <summary>
        /// 为角色补上某平台下每个菜单还没有的权限行（显示、启用、执行都为否）。
        /// </summary>
        /// <param name="groupID">角色编号</param>
        /// <param name="softID">平台编号</param>
        public static void Complete(string groupID, string softID)
        {
            DSPlatformUserRight.MenuListDataTable menus = new DSPlatformUserRight.MenuListDataTable();
            CMenu.FillDataTable(menus, softID);
            DSPlatformUserRight.MenuRightDataTable rights = new DSPlatformUserRight.MenuRightDataTable();
            UserRight.FillDataTableByGIDAndSID(rights, groupID, softID);
            // MenuIDs that already have a row; with menus 1, 2 and 3 and a row only for 1, rows
            // for 2 and 3 are inserted, and a second call inserts nothing.
            HashSet<int> have = new HashSet<int>();
            foreach (DataRow r in rights.Rows)
                have.Add((int)r["MenuID"]);
            GroupRightTableAdapter adapter = new GroupRightTableAdapter();
            adapter.Connection = PlatformDBExecuter.GetConnection(PlatformDataBases.DBPublic);
            foreach (DataRow m in menus.Rows)
                if (!have.Contains((int)m["MenuID"]))
                    adapter.Insert(groupID, (int)m["MenuID"], false, false, false, false, false, false);
        }

        /// <summary>
        /// 写回一行权限：显示（CanShow）、启用（CanSearch）、执行（CanAdd）。
        /// </summary>
        public static bool Save(int rightID, bool show, bool enable, bool click)
        {
            UserRight right = UserRight.GetRight(rightID);
            if (right == null)
                return false;
            right.ShowRight = show;
            right.EnableRight = enable;
            right.ClickRight = click;
            return right.DataUpdate();
        }

        /// <summary>
        /// 表格中一行的勾选写回数据库（列 RightID、CanShow、CanSearch、CanAdd）。
        /// </summary>
        public static bool Save(DataRowView row)
        {
            // The casts need all four columns present and non-null; a DBNull value throws
            // InvalidCastException.
            return Save((int)row["RightID"], (bool)row["CanShow"], (bool)row["CanSearch"], (bool)row["CanAdd"]);
        }

        /// <summary>
        /// 权限表格：勾选一格即写回该行。
        /// </summary>
        public static void SaveOnCheck(DataGridView grid)
        {
            // A checkbox edit stays in the cell until committed, so committing on the dirty state
            // makes CellValueChanged fire on each click rather than when the cell loses focus.
            grid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (grid.IsCurrentCellDirty)
                    grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            grid.CellValueChanged += (s, e) =>
            {
                // Header changes have RowIndex -1 and are skipped; each call adds these handlers
                // again, so a grid wired twice saves every change twice.
                if (e.RowIndex >= 0 && !Save((DataRowView)grid.Rows[e.RowIndex].DataBoundItem))
                    MsgBox.Error("保存权限失败。", grid.FindForm().Text);
            };
        }
    }
}
