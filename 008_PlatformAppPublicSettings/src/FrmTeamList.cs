using System;
using System.Windows.Forms;
using Platform.Components;
using Platform.Users;
using Platform.Users.DataSet;

namespace Platform.App.PublicSettings
{
    /// <summary>
    /// 组管理：各部门的组，新建、保存、删除，组的成员。
    /// </summary>
    public partial class FrmTeamList : Form
    {
        private DSPlatformUsers.UserTeamDataTable _table = new DSPlatformUsers.UserTeamDataTable();
        private bool _isNew;

        public FrmTeamList()
        {
            InitializeComponent();
        }

        private void FrmTeamList_Load(object sender, EventArgs e)
        {
            tscDept.ComboBox.DisplayMember = "Name";
            tscDept.ComboBox.ValueMember = "ID";
            tscDept.ComboBox.DataSource = Department.GetDepartmentList();
            cmbDept.DisplayMember = "Name";
            cmbDept.ValueMember = "ID";
            cmbDept.DataSource = Department.GetDepartmentList();
        }

        private void tscDept_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadData(null);
        }

        private void LoadData(string selectID)
        {
            if (tscDept.ComboBox.SelectedValue == null) return;
            TORVODEXTeam.FillTeamTable(_table, tscDept.ComboBox.SelectedValue.ToString());
            dgvList.DataSource = _table;
            FrmCompList.SelectRow(dgvList, "colID", selectID);
        }

        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvList.CurrentRow == null) return;
            TORVODEXTeam t = TORVODEXTeam.GetTeam(Convert.ToString(dgvList.CurrentRow.Cells["colID"].Value));
            if (t == null) return;
            _isNew = false;
            txtID.Text = t.ID;
            txtID.ReadOnly = true;
            txtName.Text = t.Name;
            numOrder.Value = t.Order;
            cmbDept.SelectedValue = t.DepartmentID;
            txtLocation.Text = t.Location;
            // 机构编号只在新建时写入（DataUpdate 不改它），这里显示表中的值
            txtCompID.Text = Convert.ToString(dgvList.CurrentRow.Cells["colCompID"].Value);
            txtCompID.ReadOnly = true;
            CMembers.Bind(ucMembers, t, true);
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            _isNew = true;
            txtID.Text = "";
            txtID.ReadOnly = false;
            txtName.Text = "";
            numOrder.Value = 0;
            cmbDept.SelectedValue = tscDept.ComboBox.SelectedValue;
            txtLocation.Text = "";
            txtCompID.Text = "";
            txtCompID.ReadOnly = false;
            CMembers.Bind(ucMembers, null, false);
            txtID.Focus();
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            string id = txtID.Text.Trim();
            if (id == "" || txtName.Text.Trim() == "" || cmbDept.SelectedValue == null)
            {
                MsgBox.Info("请输入编号、名称和部门。", Text);
                return;
            }
            if (_isNew && !TORVODEXTeam.CheckIDOnly(id))
            {
                MsgBox.Info("编号已存在。", Text);
                return;
            }
            TORVODEXTeam t = _isNew ? new TORVODEXTeam { ID = id, DepartmentCompID = txtCompID.Text.Trim() } : TORVODEXTeam.GetTeam(id);
            t.Name = txtName.Text.Trim();
            t.Order = (int)numOrder.Value;
            t.DepartmentID = cmbDept.SelectedValue.ToString();
            t.Location = txtLocation.Text.Trim();
            if (!(_isNew ? t.DataInsert() : t.DataUpdate()))
            {
                MsgBox.Error("保存失败。", Text);
                return;
            }
            LoadData(id);
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (_isNew || txtID.Text == "" || !MsgBox.Question("是否删除组 " + txtName.Text + "？", Text))
                return;
            if (!TORVODEXTeam.Delete(txtID.Text))
                MsgBox.Error("删除失败。", Text);
            LoadData(null);
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            LoadData(txtID.Text);
        }
    }
}
