/*
 * Lists all platforms and lets the user add, rename or delete one by its ID. Selecting a row
 * copies that row's ID and name into the edit boxes and locks the ID. New clears and unlocks the
 * ID. _isNew then decides whether Save inserts or updates, and whether Delete is allowed.
 */
using System;
using System.Windows.Forms;
using Platform.Components;
using Platform.Users.Right;
using Platform.Users.Right.DataSet;

namespace Platform.App.UserRightManage
{
    /// <summary>
    /// 平台管理：平台（程序）列表，新建、保存、删除。删除平台时其菜单和权限由数据库级联删除。
    /// </summary>
    public partial class FrmSoftList : Form
    {
        private DSPlatformUserRight.SoftListDataTable _table = new DSPlatformUserRight.SoftListDataTable();
        private bool _isNew;

        public FrmSoftList()
        {
            InitializeComponent();
        }

        private void FrmSoftList_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void LoadData()
        {
            Soft.FillDataTable(_table);
            dgvList.DataSource = _table;
        }

        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvList.CurrentRow == null) return;
            _isNew = false;
            // The ID is locked for an existing row because update and delete use it as the key.
            txtID.Text = Convert.ToString(dgvList.CurrentRow.Cells["colID"].Value);
            txtID.ReadOnly = true;
            txtName.Text = Convert.ToString(dgvList.CurrentRow.Cells["colName"].Value);
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            _isNew = true;
            txtID.Text = "";
            txtID.ReadOnly = false;
            txtName.Text = "";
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
            // Duplicates are checked only on insert; an update writes to whatever ID is in the
            // box.
            if (_isNew && Soft.GetSoft(id) != null)
            {
                MsgBox.Info("编号已存在。", Text);
                return;
            }
            // A fresh object is built from the two boxes, so an update writes only the ID and
            // name.
            Soft s = new Soft { ID = id, Name = txtName.Text.Trim() };
            if (!(_isNew ? s.DataInsert() : s.DataUpdate()))
            {
                MsgBox.Error("保存失败。", Text);
                return;
            }
            LoadData();
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // Delete uses the ID text box, not the grid row, and is refused in New mode or when
            // that box is empty.
            if (_isNew || txtID.Text == "" || !MsgBox.Question("删除平台 " + txtName.Text + " 将同时删除其菜单和权限，是否继续？", Text))
                return;
            if (!Soft.Delete(txtID.Text))
                MsgBox.Error("删除失败。", Text);
            LoadData();
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }
    }
}
