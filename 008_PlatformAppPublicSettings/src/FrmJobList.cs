using System;
using System.Windows.Forms;
using Platform.Components;
using Platform.Users;
using Platform.Users.DataSet;

namespace Platform.App.PublicSettings
{
    /// <summary>
    /// 职位管理：职位列表，新建、保存、删除，职位的成员。
    /// </summary>
    public partial class FrmJobList : Form
    {
        private DSPlatformUsers.UserJobDataTable _table = new DSPlatformUsers.UserJobDataTable();
        private bool _isNew;

        public FrmJobList()
        {
            InitializeComponent();
        }

        private void FrmJobList_Load(object sender, EventArgs e)
        {
            LoadData(null);
        }

        private void LoadData(string selectID)
        {
            Job.FillJobTable(_table);
            dgvList.DataSource = _table;
            FrmCompList.SelectRow(dgvList, "colID", selectID);
        }

        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvList.CurrentRow == null) return;
            Job j = Job.GetJob(Convert.ToString(dgvList.CurrentRow.Cells["colID"].Value));
            if (j == null) return;
            _isNew = false;
            txtID.Text = j.ID;
            txtID.ReadOnly = true;
            txtName.Text = j.Name;
            numOrder.Value = j.Order;
            CMembers.Bind(ucMembers, j, true);
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            _isNew = true;
            txtID.Text = "";
            txtID.ReadOnly = false;
            txtName.Text = "";
            numOrder.Value = 0;
            CMembers.Bind(ucMembers, null, false);
            txtID.Focus();
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            string id = txtID.Text.Trim();
            if (id == "" || txtName.Text.Trim() == "")
            {
                MsgBox.Info("请输入编号和名称。", Text);
                return;
            }
            if (_isNew && !Job.CheckIDOnly(id))
            {
                MsgBox.Info("编号已存在。", Text);
                return;
            }
            Job j = _isNew ? new Job { ID = id } : Job.GetJob(id);
            j.Name = txtName.Text.Trim();
            j.Order = (int)numOrder.Value;
            if (!(_isNew ? j.DataInsert() : j.DataUpdate()))
            {
                MsgBox.Error("保存失败。", Text);
                return;
            }
            LoadData(id);
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (_isNew || txtID.Text == "" || !MsgBox.Question("是否删除职位 " + txtName.Text + "？", Text))
                return;
            if (!Job.Delete(txtID.Text))
                MsgBox.Error("删除失败。", Text);
            LoadData(null);
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            LoadData(txtID.Text);
        }
    }
}
