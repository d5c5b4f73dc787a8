using System;
using System.Windows.Forms;
using Platform.Components;
using Platform.Users;
using Platform.Users.DataSet;

namespace Platform.App.PublicSettings
{
    /// <summary>
    /// 部门管理：各机构的部门，新建、保存、删除，部门的成员。
    /// </summary>
    public partial class FrmDepartmentList : Form
    {
        private DSPlatformUsers.UserDepartmentDataTable _table = new DSPlatformUsers.UserDepartmentDataTable();
        private bool _isNew;

        public FrmDepartmentList()
        {
            InitializeComponent();
        }

        private void FrmDepartmentList_Load(object sender, EventArgs e)
        {
            tscComp.ComboBox.DisplayMember = "Name";
            tscComp.ComboBox.ValueMember = "ID";
            tscComp.ComboBox.DataSource = Comp.GetCompList();
            cmbComp.DisplayMember = "Name";
            cmbComp.ValueMember = "ID";
            cmbComp.DataSource = Comp.GetCompList();
        }

        private void tscComp_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadData(null);
        }

        private void LoadData(string selectID)
        {
            if (tscComp.ComboBox.SelectedValue == null) return;
            Department.FillDepartmentTable(_table, tscComp.ComboBox.SelectedValue.ToString());
            dgvList.DataSource = _table;
            FrmCompList.SelectRow(dgvList, "colID", selectID);
        }

        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvList.CurrentRow == null) return;
            Department d = Department.GetDepartment(Convert.ToString(dgvList.CurrentRow.Cells["colID"].Value));
            if (d == null) return;
            _isNew = false;
            txtID.Text = d.ID;
            txtID.ReadOnly = true;
            txtName.Text = d.Name;
            numOrder.Value = d.Order;
            chkIsLab.Checked = d.IsLab;
            cmbComp.SelectedValue = d.CompID;
            CMembers.Bind(ucMembers, d, true);
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            _isNew = true;
            txtID.Text = "";
            txtID.ReadOnly = false;
            txtName.Text = "";
            numOrder.Value = 0;
            chkIsLab.Checked = false;
            cmbComp.SelectedValue = tscComp.ComboBox.SelectedValue;
            CMembers.Bind(ucMembers, null, false);
            txtID.Focus();
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            string id = txtID.Text.Trim();
            if (id == "" || txtName.Text.Trim() == "" || cmbComp.SelectedValue == null)
            {
                MsgBox.Info("请输入编号、名称和机构。", Text);
                return;
            }
            if (_isNew && !Department.CheckIDOnly(id))
            {
                MsgBox.Info("编号已存在。", Text);
                return;
            }
            Department d = _isNew ? new Department { ID = id } : Department.GetDepartment(id);
            d.Name = txtName.Text.Trim();
            d.Order = (int)numOrder.Value;
            d.IsLab = chkIsLab.Checked;
            d.CompID = cmbComp.SelectedValue.ToString();
            if (!(_isNew ? d.DataInsert() : d.DataUpdate()))
            {
                MsgBox.Error("保存失败。", Text);
                return;
            }
            LoadData(id);
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (_isNew || txtID.Text == "" || !MsgBox.Question("是否删除部门 " + txtName.Text + "？", Text))
                return;
            if (!Department.Delete(txtID.Text))
                MsgBox.Error("删除失败。", Text);
            LoadData(null);
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            LoadData(txtID.Text);
        }
    }
}
