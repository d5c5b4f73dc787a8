using System;
using System.Windows.Forms;
using Platform.Components;
using Platform.Users;
using Platform.Users.DataSet;

namespace Platform.App.PublicSettings
{
    /// <summary>
    /// 机构管理：机构列表，新建、保存、删除，机构的用户。
    /// </summary>
    public partial class FrmCompList : Form
    {
        private DSPlatformUsers.DepartmentCompDataTable _table = new DSPlatformUsers.DepartmentCompDataTable();
        private bool _isNew;

        public FrmCompList()
        {
            InitializeComponent();
        }

        private void FrmCompList_Load(object sender, EventArgs e)
        {
            LoadData(null);
        }

        private void LoadData(string selectID)
        {
            Comp.FillCompTable(_table);
            dgvList.DataSource = _table;
            SelectRow(dgvList, "colID", selectID);
        }

        /// <summary>
        /// 选中编号为 id 的行
        /// </summary>
        internal static void SelectRow(DataGridView dgv, string col, string id)
        {
            if (id == null) return;
            foreach (DataGridViewRow r in dgv.Rows)
                if (Convert.ToString(r.Cells[col].Value) == id)
                {
                    dgv.CurrentCell = r.Cells[col];
                    return;
                }
        }

        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvList.CurrentRow == null) return;
            Comp c = Comp.GetComp(Convert.ToString(dgvList.CurrentRow.Cells["colID"].Value));
            if (c == null) return;
            _isNew = false;
            txtID.Text = c.ID;
            txtID.ReadOnly = true;
            txtName.Text = c.Name;
            numOrder.Value = c.Order;
            CMembers.Bind(ucMembers, c, false);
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
            bool ok;
            if (_isNew)
            {
                if (!Comp.CheckIDOnly(id))
                {
                    MsgBox.Info("编号已存在。", Text);
                    return;
                }
                ok = new Comp { ID = id, Name = txtName.Text.Trim(), Order = (int)numOrder.Value }.DataInsert();
            }
            else
            {
                Comp c = Comp.GetComp(id);
                c.Name = txtName.Text.Trim();
                c.Order = (int)numOrder.Value;
                ok = c.DataUpdate();
            }
            if (!ok)
            {
                MsgBox.Error("保存失败。", Text);
                return;
            }
            LoadData(id);
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (_isNew || txtID.Text == "" || !MsgBox.Question("是否删除机构 " + txtName.Text + "？", Text))
                return;
            if (!Comp.Delete(txtID.Text))
                MsgBox.Error("删除失败。", Text);
            LoadData(null);
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            LoadData(txtID.Text);
        }
    }
}
