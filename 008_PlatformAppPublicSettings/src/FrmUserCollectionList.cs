/*
 * Gives every collection list form the same cycle: load the list, select a row, edit it, then save
 * or delete and reload. Subclasses supply the data through the virtual hooks. Loading runs
 * InitList, then LoadData, which calls FillTable and then SelectRow. Selecting a row calls
 * GetItem, fills the edit fields, then calls ShowItem and binds the members. _isNew is shared by
 * all handlers and chooses insert or update.
 */
using System;
using System.Windows.Forms;
using Platform.Components;
using Platform.Users;

namespace Platform.App.PublicSettings
{
    /// <summary>
    /// 机构、部门、组、职位、角色列表窗体的共同部分：列表，编号、名称、排序的编辑，新建、保存、删除、刷新，以及成员。
    /// 各窗体给出自己的表、数据方法和多出的字段。
    /// </summary>
    public partial class FrmUserCollectionList : Form
    {
        /// <summary>
        /// Set by New, and cleared by a successful save or by selecting a row.
        /// </summary>
        private bool _isNew;

        public FrmUserCollectionList()
        {
            InitializeComponent();
        }

        #region 各窗体的数据方法

        /// <summary>窗体中的名称，用于提示，如“部门”</summary>
        protected virtual string ItemText { get { return ""; } }

        /// <summary>成员能否加入、移出（机构只列出）</summary>
        protected virtual bool CanEditMembers { get { return true; } }

        /// <summary>读取列表：填表并设为 dgvList 的数据源</summary>
        protected virtual void FillTable() { }

        protected virtual UserCollection GetItem(string id) { return null; }

        /// <summary>编号未被使用时为 true</summary>
        protected virtual bool CheckIDOnly(string id) { return false; }

        /// <summary>
        /// Returns an unsaved item; the save fills in Name and Order before inserting it.
        /// </summary>
        protected virtual UserCollection NewItem(string id) { return null; }

        protected virtual bool DeleteItem(string id) { return false; }

        /// <summary>显示多出的字段；item 为 null 时为新建，清空它们</summary>
        protected virtual void ShowItem(UserCollection item) { }

        /// <summary>把多出的字段写进 item；缺少必填项时返回 false</summary>
        protected virtual bool ReadItem(UserCollection item, bool isNew) { return true; }

        /// <summary>窗体打开时：有筛选框的窗体在这里填它，由它的选择读取列表</summary>
        protected virtual void InitList()
        {
            // Loads the list unfiltered with no row chosen.
            LoadData(null);
        }

        #endregion

        private void FrmUserCollectionList_Load(object sender, EventArgs e)
        {
            InitList();
        }

        /// <summary>
        /// 重新读取列表并选中编号为 selectID 的行
        /// </summary>
        protected void LoadData(string selectID)
        {
            // FillTable must rebind the grid first, or SelectRow would search the old rows.
            FillTable();
            SelectRow(dgvList, "colID", selectID);
        }

        /// <summary>
        /// 选中列 col 的值为 id 的行
        /// </summary>
        internal static void SelectRow(DataGridView dgv, string col, string id)
        {
            // A null id leaves whatever row the grid made current.
            if (id == null) return;
            // Compares text forms, so a numeric cell 12 matches "12". The first match wins.
            foreach (DataGridViewRow r in dgv.Rows)
                if (Convert.ToString(r.Cells[col].Value) == id)
                {
                    // Moving the current cell raises SelectionChanged, which fills the edit panel.
                    dgv.CurrentCell = r.Cells[col];
                    return;
                }
        }

        /// <summary>当前项的编号（新建时为 null）</summary>
        protected string CurrentID
        {
            // A null result makes Delete do nothing and makes Refresh select no row.
            get { return _isNew || txtID.Text == "" ? null : txtID.Text; }
        }

        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvList.CurrentRow == null) return;
            UserCollection item = GetItem(Convert.ToString(dgvList.CurrentRow.Cells["colID"].Value));
            // An ID that is no longer found leaves the panel unchanged.
            if (item == null) return;
            _isNew = false;
            txtID.Text = item.ID;
            txtID.ReadOnly = true;
            txtName.Text = item.Name;
            // Order must lie between 0 and 9999, the range numOrder accepts.
            numOrder.Value = item.Order;
            ShowItem(item);
            CMembers.Bind(ucMembers, item, CanEditMembers);
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            _isNew = true;
            txtID.Text = "";
            txtID.ReadOnly = false;
            txtName.Text = "";
            numOrder.Value = 0;
            ShowItem(null);
            // A new item has no members until it is saved, so the selector is read-only.
            CMembers.Bind(ucMembers, null, false);
            txtID.Focus();
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            // Trimmed, so " A1 " is checked and saved as "A1".
            string id = txtID.Text.Trim();
            if (id == "" || txtName.Text.Trim() == "")
            {
                MsgBox.Info("请输入编号和名称。", Text);
                return;
            }
            // Only new IDs are checked, because an existing ID is read-only.
            if (_isNew && !CheckIDOnly(id))
            {
                MsgBox.Info("编号已存在。", Text);
                return;
            }
            // An existing item is reloaded by id, so fields that are not shown keep their stored
            // values.
            UserCollection item = _isNew ? NewItem(id) : GetItem(id);
            item.Name = txtName.Text.Trim();
            item.Order = (int)numOrder.Value;
            if (!ReadItem(item, _isNew))
                return;
            if (!(_isNew ? item.DataInsert() : item.DataUpdate()))
            {
                MsgBox.Error("保存失败。", Text);
                return;
            }
            // Later saves become updates. Reselecting the saved row also refills the panel.
            _isNew = false;
            LoadData(id);
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // With ItemText "组" and the name "开发", the prompt reads "是否删除组 开发？".
            if (CurrentID == null || !MsgBox.Question("是否删除" + ItemText + " " + txtName.Text + "？", Text))
                return;
            if (!DeleteItem(CurrentID))
                MsgBox.Error("删除失败。", Text);
            // The list reloads even when the delete failed.
            LoadData(null);
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            // Keeps the edited row selected after reloading.
            LoadData(CurrentID);
        }
    }
}
