/*
 * Edits, per role, which departments may be queried and two scope flags, and per user whether
 * others may be queried. Picking a role loads its MDGroupQueryExtend into _extend and refills both
 * department lists through the shared _ctl. Flag checkboxes reach _extend only on Save, while
 * department moves and user checkbox clicks are passed to _ctl at once.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Platform.Components;
using Platform.InfoRight;
using Platform.Users;
using Platform.Users.DataSet;

namespace Platform.App.InfoRightManage
{
    /// <summary>
    /// 统计权：每个角色可查询的部门（全单位、扩展查询和部门列表），以及每个用户能否查询同事。
    /// </summary>
    public partial class FrmMain : Form
    {
        private TORVODEXInfoRightControler _ctl = new TORVODEXInfoRightControler();
        private DSPlatformUsers.UserGroupDataTable _groups = new DSPlatformUsers.UserGroupDataTable();
        /// <summary>
        /// Holds the flags of the role last selected. It stays null until a role is picked, so Save
        /// does nothing before then.
        /// </summary>
        private MDGroupQueryExtend _extend;

        public FrmMain()
        {
            InitializeComponent();
            dgvUser.CurrentCellDirtyStateChanged += dgvUser_CurrentCellDirtyStateChanged;
            dgvUser.CellValueChanged += dgvUser_CellValueChanged;
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void LoadData()
        {
            Group.FillGroupTable(_groups);
            dgvList.DataSource = _groups;
            LoadUsers();
        }

        private string GroupID
        {
            // Returns null when the grid has no current row, and every caller checks for that
            // before querying _ctl.
            get { return dgvList.CurrentRow == null ? null : Convert.ToString(dgvList.CurrentRow.Cells["colID"].Value); }
        }

        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            if (GroupID == null) return;
            _extend = _ctl.GetGroupExtend(GroupID);
            // Sets the checkboxes from the new role, so unsaved flag edits for the previous role
            // are lost.
            chkAllowAll.Checked = _extend.AllowAll;
            chkExtend.Checked = _extend.ExtendQuery;
            LoadDepartments();
        }

        private void LoadDepartments()
        {
            // The members are set before binding so that SelectedValue yields a DepartmentID for
            // the add and remove handlers.
            lstIn.DisplayMember = lstOut.DisplayMember = "DepartmentName";
            lstIn.ValueMember = lstOut.ValueMember = "DepartmentID";
            lstIn.DataSource = _ctl.GetDepartmentsIn(GroupID);
            lstOut.DataSource = _ctl.GetDepartmentsOut(GroupID);
        }

        /// <summary>
        /// 用户及其“可查他人”
        /// </summary>
        private void LoadUsers()
        {
            DSPlatformUsers.UsersDataTable users = new DSPlatformUsers.UsersDataTable();
            User.FillUserTable(users);
            // A plain table with a bool column lets the checkbox column bind, and its column names
            // match the grid's DataPropertyName values.
            DataTable t = new DataTable();
            t.Columns.Add("UserID");
            t.Columns.Add("UserName");
            t.Columns.Add("CanQueryOther", typeof(bool));
            foreach (DSPlatformUsers.UsersRow r in users)
                t.Rows.Add(r.UserID, r.UserName, _ctl.GetUserAllow(r.UserID).CanQueryOther);
            dgvUser.DataSource = t;
        }

        private void dgvUser_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A checkbox cell stays dirty until it loses focus, so committing here makes
            // CellValueChanged fire on the click itself.
            if (dgvUser.IsCurrentCellDirty)
                dgvUser.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dgvUser_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            DataRowView row = (DataRowView)dgvUser.Rows[e.RowIndex].DataBoundItem;
            // Each click is written to that user's object from _ctl and saved straight away, apart
            // from the Save button.
            _ctl.GetUserAllow(row["UserID"].ToString()).CanQueryOther = (bool)row["CanQueryOther"];
            // SaveChanges 在没有改动时也返回 false，不当作失败
            _ctl.SaveChanges();
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            if (_extend == null) return;
            _extend.AllowAll = chkAllowAll.Checked;
            _extend.ExtendQuery = chkExtend.Checked;
            _ctl.SaveChanges();
            MsgBox.Info("已保存。", Text);
        }

        private void tsbAddDept_Click(object sender, EventArgs e)
        {
            if (GroupID == null || lstOut.SelectedValue == null) return;
            _ctl.AddGroupQueryDept(GroupID, lstOut.SelectedValue.ToString());
            // Both lists are reloaded so the moved department shows on the other tab.
            LoadDepartments();
        }

        private void tsbRemoveDept_Click(object sender, EventArgs e)
        {
            if (GroupID == null || lstIn.SelectedValue == null) return;
            _ctl.DeleteGroupQueryDept(GroupID, lstIn.SelectedValue.ToString());
            LoadDepartments();
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }
    }
}
