/*
 * Manages groups alongside a grid of menu rights for one platform, chosen in the toolbar combo.
 * Showing a group or changing the platform both go through LoadRights. LoadRights first completes
 * the group's rows for that platform, then fills _rights and binds it. The rights grid has
 * editable check columns, and CGroupRight.SaveOnCheck is attached to it.
 */
using System;
using Platform.App.UserRightManage;
using Platform.Users;
using Platform.Users.DataSet;
using Platform.Users.Right;
using Platform.Users.Right.DataSet;

namespace Platform.App.PublicSettings
{
    /// <summary>
    /// 角色管理：角色列表，新建、保存、删除，角色的成员和各平台的菜单权限。角色 sys 为管理员，不受权限限制。
    /// </summary>
    public partial class FrmGroupList : FrmUserCollectionList
    {
        private DSPlatformUsers.UserGroupDataTable _table = new DSPlatformUsers.UserGroupDataTable();
        private DSPlatformUserRight.MenuRightDataTable _rights = new DSPlatformUserRight.MenuRightDataTable();

        public FrmGroupList()
        {
            InitializeComponent();
            // SaveOnCheck needs dgvRight to exist, so it is called after InitializeComponent.
            CGroupRight.SaveOnCheck(dgvRight);
        }

        protected override string ItemText { get { return "角色"; } }

        protected override void InitList()
        {
            tscSoft.ComboBox.DisplayMember = "Name";
            tscSoft.ComboBox.ValueMember = "ID";
            tscSoft.ComboBox.DataSource = Soft.GetSoftList();
            // Platforms are bound before LoadData, so a platform is already selected when rights
            // are loaded.
            LoadData(null);
        }

        protected override void FillTable()
        {
            Group.FillGroupTable(_table);
            dgvList.DataSource = _table;
        }

        protected override UserCollection GetItem(string id) { return Group.GetGroup(id); }

        protected override bool CheckIDOnly(string id) { return Group.CheckIDOnly(id); }

        protected override UserCollection NewItem(string id) { return new Group { ID = id }; }

        protected override bool DeleteItem(string id) { return Group.Delete(id); }

        protected override void ShowItem(UserCollection item)
        {
            // A null item clears the rights grid through LoadRights.
            LoadRights(item == null ? null : item.ID);
        }

        private void tscSoft_SelectedIndexChanged(object sender, EventArgs e)
        {
            // CurrentID keeps the rights grid on the same group while only the platform changes.
            LoadRights(CurrentID);
        }

        /// <summary>
        /// 角色在所选平台下的菜单权限（缺少的行先补上）
        /// </summary>
        private void LoadRights(string groupID)
        {
            // Both a group and a platform are required; otherwise the grid is unbound, so no stale
            // rights stay visible.
            if (groupID == null || tscSoft.ComboBox.SelectedValue == null)
            {
                dgvRight.DataSource = null;
                return;
            }
            string softID = tscSoft.ComboBox.SelectedValue.ToString();
            // Complete must come before the fill so that rows it adds appear in _rights.
            CGroupRight.Complete(groupID, softID);
            UserRight.FillDataTableByGIDAndSID(_rights, groupID, softID);
            dgvRight.DataSource = _rights;
        }
    }
}
