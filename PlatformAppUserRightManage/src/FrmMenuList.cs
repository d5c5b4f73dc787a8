/*
 * Lets the user pick a platform from a combo box, list that platform's menu items, and edit one
 * item's name, description and check key. Picking a platform reloads the menu list. Picking a row
 * fills the edit boxes and shows one rights row per group. The fields _isNew and _menuID record
 * whether the boxes hold a new item or the selected one, and Save and Delete act on them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Platform.Components;
using Platform.Users;
using Platform.Users.DataSet;
using Platform.Users.Right;
using Platform.Users.Right.DataSet;

namespace Platform.App.UserRightManage
{
    /// <summary>
    /// 菜单管理：各平台的权限项（名称、描述、权限键 CheckKey），新建、保存、删除，以及每项的角色权限。
    /// </summary>
    public partial class FrmMenuList : Form
    {
        /// <summary>
        /// The same table instance is refilled and rebound to the list grid on every LoadData.
        /// </summary>
        private DSPlatformUserRight.MenuListDataTable _table = new DSPlatformUserRight.MenuListDataTable();
        private DSPlatformUserRight.GroupRightDataTable _rights = new DSPlatformUserRight.GroupRightDataTable();
        /// <summary>
        /// Set by New and cleared by row selection, so selecting any row after New switches Save
        /// back to updating.
        /// </summary>
        private bool _isNew;
        private int _menuID;

        public FrmMenuList()
        {
            InitializeComponent();
            CGroupRight.SaveOnCheck(dgvRight);
        }

        private void FrmMenuList_Load(object sender, EventArgs e)
        {
            tscSoft.ComboBox.DisplayMember = "Name";
            tscSoft.ComboBox.ValueMember = "ID";
            // DataSource is set after DisplayMember and ValueMember so that SelectedValue yields
            // the ID, and binding raises SelectedIndexChanged, which loads the first platform's
            // menus.
            tscSoft.ComboBox.DataSource = Soft.GetSoftList();
        }

        private void tscSoft_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        private string SoftID
        {
            // Returns null while nothing is selected; the ID is passed on as text.
            get { return tscSoft.ComboBox.SelectedValue == null ? null : tscSoft.ComboBox.SelectedValue.ToString(); }
        }

        private void LoadData()
        {
            if (SoftID == null) return;
            CMenu.FillDataTable(_table, SoftID);
            dgvList.DataSource = _table;
            // With no menu rows there is no selection to replace the previous item's rights, so
            // the rights grid is unbound here.
            if (_table.Rows.Count == 0)
                dgvRight.DataSource = null;
        }

        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvList.CurrentRow == null) return;
            // Reads the item again by the ID in colID instead of using the row's values; if
            // nothing is found, the edit boxes keep their old contents.
            CMenu m = CMenu.GetMenu(Convert.ToInt32(dgvList.CurrentRow.Cells["colID"].Value));
            if (m == null) return;
            _isNew = false;
            _menuID = m.ID;
            txtName.Text = m.Name;
            txtDesc.Text = m.Description;
            txtKey.Text = m.CheckKey;
            LoadRights();
        }

        /// <summary>
        /// 该菜单的角色权限：每个角色一行（缺少的行先补上）
        /// </summary>
        private void LoadRights()
        {
            DSPlatformUsers.UserGroupDataTable groups = new DSPlatformUsers.UserGroupDataTable();
            Group.FillGroupTable(groups);
            // Every group gets Complete for the current platform before the fill, so the grid has
            // a row for each group even if that group has no stored rights yet.
            foreach (DataRow g in groups.Rows)
                CGroupRight.Complete(g["GroupID"].ToString(), SoftID);
            UserRight.FillDataTableByMenuID(_rights, _menuID);
            dgvRight.DataSource = _rights;
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            _isNew = true;
            txtName.Text = "";
            txtDesc.Text = "";
            txtKey.Text = "";
            // A new item has no ID yet, so no rights can be shown for it.
            dgvRight.DataSource = null;
            txtName.Focus();
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            // Name and key must be non-blank after trimming; the description may be empty.
            if (SoftID == null || txtName.Text.Trim() == "" || txtKey.Text.Trim() == "")
            {
                MsgBox.Info("请选择平台，输入名称和权限键。", Text);
                return;
            }
            CMenu m = _isNew ? new CMenu(SoftID) : CMenu.GetMenu(_menuID);
            m.Name = txtName.Text.Trim();
            m.Description = txtDesc.Text.Trim();
            m.CheckKey = txtKey.Text.Trim();
            if (!(_isNew ? m.DataInsert() : m.DataUpdate()))
            {
                MsgBox.Error("保存失败。", Text);
                return;
            }
            LoadData();
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // Delete is refused in New mode and asks for confirmation; it removes the item in
            // _menuID, which is the last row selected.
            if (_isNew || dgvList.CurrentRow == null || !MsgBox.Question("是否删除菜单 " + txtName.Text + "？", Text))
                return;
            if (!CMenu.Delete(_menuID))
                MsgBox.Error("删除失败。", Text);
            // The list reloads even when delete fails.
            LoadData();
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }
    }
}
