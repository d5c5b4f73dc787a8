using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Platform.Components;
using Platform.Users;
using Platform.Users.DataSet;

namespace Platform.App.PublicSettings
{
    /// <summary>
    /// 用户管理：各部门的用户，新建、保存、删除、重置密码，用户所在的角色、职位和组。
    /// </summary>
    public partial class FrmUserList : Form
    {
        private DSPlatformUsers.UsersDataTable _table = new DSPlatformUsers.UsersDataTable();
        private bool _isNew;

        public FrmUserList()
        {
            InitializeComponent();
        }

        private void FrmUserList_Load(object sender, EventArgs e)
        {
            List<Department> depts = Department.GetDepartmentList();
            cmbDept.DisplayMember = "Name";
            cmbDept.ValueMember = "ID";
            cmbDept.DataSource = depts;
            List<Department> filter = new List<Department>(depts);
            filter.Insert(0, new Department { ID = "", Name = "全部" });
            tscDept.ComboBox.DisplayMember = "Name";
            tscDept.ComboBox.ValueMember = "ID";
            tscDept.ComboBox.DataSource = filter;
        }

        private void tscDept_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadData(null);
        }

        private void LoadData(string selectID)
        {
            string deptID = Convert.ToString(tscDept.ComboBox.SelectedValue);
            if (deptID == "")
                User.FillUserTable(_table);
            else
                User.FillUserTable(_table, UserTableFillMode.Department, deptID);
            dgvList.DataSource = _table;
            FrmUserCollectionList.SelectRow(dgvList, "colID", selectID);
        }

        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvList.CurrentRow == null) return;
            User u = User.GetUser(Convert.ToString(dgvList.CurrentRow.Cells["colID"].Value));
            if (u == null) return;
            _isNew = false;
            txtID.Text = u.ID;
            txtID.ReadOnly = true;
            txtName.Text = u.Name;
            numOrder.Value = u.Order;
            cmbDept.SelectedValue = u.DepartmentID ?? "";
            txtOfficeTel.Text = u.OfficeTel;
            txtHomeTel.Text = u.HomeTel;
            txtMobile.Text = u.Mobile;
            txtOtherTel.Text = u.OtherTel;
            txtEmail.Text = u.Email;
            chkAllowUse.Checked = u.AllowUse;
            txtCompCode.Text = u.CompCode;
            txtPassword.Text = "";
            BindMemberships(u.ID);
        }

        /// <summary>
        /// 用户所在 / 不在的角色、职位、组
        /// </summary>
        private void BindMemberships(string uid)
        {
            Bind(ucGroup, new Group(), "GroupID", "GroupName", new DSPlatformUsers.UserGroupDataTable(), new DSPlatformUsers.UserGroupDataTable(), uid, Group.GetGroup);
            Bind(ucJob, new Job(), "JobID", "JobName", new DSPlatformUsers.UserJobDataTable(), new DSPlatformUsers.UserJobDataTable(), uid, Job.GetJob);
            Bind(ucTeam, new TORVODEXTeam(), "TeamID", "TeamName", new DSPlatformUsers.UserTeamDataTable(), new DSPlatformUsers.UserTeamDataTable(), uid, TORVODEXTeam.GetTeam);
        }

        private void Bind<T, C>(UCSelector uc, PlatformUCSelector<T> selector, string valueMember, string displayMember,
            T tableIn, T tableOut, string uid, Func<string, C> get)
            where T : System.Data.DataTable where C : UserCollection
        {
            uc.ValueMember = valueMember;
            uc.DisplayMember = displayMember;
            if (uid == null)
            {
                uc.LoadIn = null;
                uc.LoadOut = null;
                uc.Reload();
                return;
            }
            uc.LoadIn = () => { selector.FillTableUserIn(tableIn, uid); return tableIn; };
            uc.LoadOut = () => { selector.FillTableUserNotIn(tableOut, uid); return tableOut; };
            uc.AddItem = id => get(id).AddChild(User.GetUser(uid));
            uc.RemoveItem = id => get(id).RemoveChild(User.GetUser(uid));
            uc.Reload();
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            _isNew = true;
            txtID.Text = "";
            txtID.ReadOnly = false;
            txtName.Text = "";
            numOrder.Value = 0;
            if (Convert.ToString(tscDept.ComboBox.SelectedValue) != "")
                cmbDept.SelectedValue = tscDept.ComboBox.SelectedValue;
            txtOfficeTel.Text = txtHomeTel.Text = txtMobile.Text = txtOtherTel.Text = txtEmail.Text = "";
            chkAllowUse.Checked = true;
            txtCompCode.Text = "";
            txtPassword.Text = "";
            BindMemberships(null);
            txtID.Focus();
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            string id = txtID.Text.Trim();
            if (id == "" || txtName.Text.Trim() == "" || cmbDept.SelectedValue == null)
            {
                MsgBox.Info("请输入编号、姓名和部门。", Text);
                return;
            }
            if (_isNew && !User.CheckIDOnly(id))
            {
                MsgBox.Info("用户编号已存在。", Text);
                return;
            }
            User u = _isNew ? new User { ID = id } : User.GetUser(id);
            u.Name = txtName.Text.Trim();
            u.Order = (int)numOrder.Value;
            u.DepartmentID = cmbDept.SelectedValue.ToString();
            u.OfficeTel = txtOfficeTel.Text.Trim();
            u.HomeTel = txtHomeTel.Text.Trim();
            u.Mobile = txtMobile.Text.Trim();
            u.OtherTel = txtOtherTel.Text.Trim();
            u.Email = txtEmail.Text.Trim();
            u.AllowUse = chkAllowUse.Checked;
            u.CompCode = txtCompCode.Text.Trim();
            if (!(_isNew ? u.DataInsert() : u.DataUpdate()))
            {
                MsgBox.Error("保存失败。", Text);
                return;
            }
            // 新用户的密码为空，登录时会被拒绝：填了新密码就一并设置
            if (_isNew && txtPassword.Text != "" && !u.ResetPassword(txtPassword.Text))
                MsgBox.Error("设置密码失败。", Text);
            LoadData(id);
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (_isNew || txtID.Text == "" || !MsgBox.Question("是否删除用户 " + txtName.Text + "？", Text))
                return;
            if (!User.Delete(txtID.Text))
                MsgBox.Error("删除失败。", Text);
            LoadData(null);
        }

        private void tsbResetPwd_Click(object sender, EventArgs e)
        {
            if (_isNew || txtID.Text == "")
                return;
            if (txtPassword.Text == "")
            {
                MsgBox.Info("请在“新密码”中输入密码。", Text);
                return;
            }
            if (User.GetUser(txtID.Text).ResetPassword(txtPassword.Text))
            {
                txtPassword.Text = "";
                MsgBox.Info("密码已重置。", Text);
            }
            else
                MsgBox.Error("重置密码失败。", Text);
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            LoadData(txtID.Text);
        }
    }
}
