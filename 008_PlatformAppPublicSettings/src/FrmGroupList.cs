using System;
using System.Data;
using System.Windows.Forms;
using Platform.App.UserRightManage;
using Platform.Components;
using Platform.Users;
using Platform.Users.DataSet;
using Platform.Users.Right;
using Platform.Users.Right.DataSet;

namespace Platform.App.PublicSettings
{
    /// <summary>
    /// 角色管理：角色列表，新建、保存、删除，角色的成员和各平台的菜单权限。角色 sys 为管理员，不受权限限制。
    /// </summary>
    public partial class FrmGroupList : Form
    {
        private DSPlatformUsers.UserGroupDataTable _table = new DSPlatformUsers.UserGroupDataTable();
        private DSPlatformUserRight.MenuRightDataTable _rights = new DSPlatformUserRight.MenuRightDataTable();
        private bool _isNew;

        public FrmGroupList()
        {
            InitializeComponent();
            dgvRight.CurrentCellDirtyStateChanged += dgvRight_CurrentCellDirtyStateChanged;
            dgvRight.CellValueChanged += dgvRight_CellValueChanged;
        }

        private void FrmGroupList_Load(object sender, EventArgs e)
        {
            tscSoft.ComboBox.DisplayMember = "Name";
            tscSoft.ComboBox.ValueMember = "ID";
            tscSoft.ComboBox.DataSource = Soft.GetSoftList();
            LoadData(null);
        }

        private void LoadData(string selectID)
        {
            Group.FillGroupTable(_table);
            dgvList.DataSource = _table;
            FrmCompList.SelectRow(dgvList, "colID", selectID);
        }

        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvList.CurrentRow == null) return;
            Group g = Group.GetGroup(Convert.ToString(dgvList.CurrentRow.Cells["colID"].Value));
            if (g == null) return;
            _isNew = false;
            txtID.Text = g.ID;
            txtID.ReadOnly = true;
            txtName.Text = g.Name;
            numOrder.Value = g.Order;
            CMembers.Bind(ucMembers, g, true);
            LoadRights();
        }

        private void tscSoft_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadRights();
        }

        /// <summary>
        /// 角色在所选平台下的菜单权限（缺少的行先补上）
        /// </summary>
        private void LoadRights()
        {
            if (_isNew || txtID.Text == "" || tscSoft.ComboBox.SelectedValue == null)
            {
                dgvRight.DataSource = null;
                return;
            }
            string softID = tscSoft.ComboBox.SelectedValue.ToString();
            CGroupRight.Complete(txtID.Text, softID);
            UserRight.FillDataTableByGIDAndSID(_rights, txtID.Text, softID);
            dgvRight.DataSource = _rights;
        }

        private void dgvRight_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvRight.IsCurrentCellDirty)
                dgvRight.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dgvRight_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (!CGroupRight.Save((DataRowView)dgvRight.Rows[e.RowIndex].DataBoundItem))
                MsgBox.Error("保存权限失败。", Text);
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            _isNew = true;
            txtID.Text = "";
            txtID.ReadOnly = false;
            txtName.Text = "";
            numOrder.Value = 0;
            CMembers.Bind(ucMembers, null, false);
            dgvRight.DataSource = null;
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
            if (_isNew && !Group.CheckIDOnly(id))
            {
                MsgBox.Info("编号已存在。", Text);
                return;
            }
            Group g = _isNew ? new Group { ID = id } : Group.GetGroup(id);
            g.Name = txtName.Text.Trim();
            g.Order = (int)numOrder.Value;
            if (!(_isNew ? g.DataInsert() : g.DataUpdate()))
            {
                MsgBox.Error("保存失败。", Text);
                return;
            }
            LoadData(id);
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (_isNew || txtID.Text == "" || !MsgBox.Question("是否删除角色 " + txtName.Text + "？", Text))
                return;
            if (!Group.Delete(txtID.Text))
                MsgBox.Error("删除失败。", Text);
            LoadData(null);
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            LoadData(txtID.Text);
        }
    }
}
