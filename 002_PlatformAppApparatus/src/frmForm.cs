/*
 * Lists the orders of one order type within a date range and, whenever the order selection
 * changes, reloads that order's samples into an editable grid bound through bsAppa to the list
 * _appas. Adding, copying and deleting a sample write to the database at once. Cell edits only
 * record the sample in _changed until the save button writes them all. Grid rows and _appas share
 * indexes, so a row index maps straight to a sample. When the title is "数据编辑", each add, delete
 * and change also writes a history record for that sample.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Platform.Controls;
using Platform.LinQData;
using Platform.LinQData.ApparatusData;
using Platform.LinQData.PublicData;
using Platform.Users;
using Platform.App.Apparatus.appaTrack;
using PublicData = Platform.LinQData.PublicData;

namespace Platform.App.Apparatus
{
    /// <summary>
    /// 录单：按订单类型列出订单，新建/修改订单头（DlgForm），录入、复制、删除和批量修改订单的样品（样品录入）。
    /// 标题为“数据编辑”时，每次修改样品都记入样品历史（TApparatusHistory）。
    /// </summary>
    public partial class frmForm : Form
    {
        #region 打开前由菜单设置
        /// <summary>
        /// 订单类型：内检、外检、强检
        /// </summary>
        public static string FormType = "内检";
        /// <summary>
        /// 检测类型，新样品的 TestType
        /// </summary>
        public static string TestType = "校准";
        /// <summary>
        /// 窗体标题
        /// </summary>
        public static string frmTitle = "内检";
        #endregion

        /// <summary>
        /// _formType filters the order query and becomes Type of new orders; _testType becomes
        /// TestType of new orders and new samples; _title is the caption and decides IsDataEdit.
        /// </summary>
        private readonly string _formType;
        private readonly string _testType;
        private readonly string _title;
        /// <summary>
        /// 当前订单的样品
        /// </summary>
        private List<TApparatus> _appas = new List<TApparatus>();
        /// <summary>
        /// 改动过、尚未保存的样品
        /// </summary>
        private readonly List<TApparatus> _changed = new List<TApparatus>();

        /// <summary>
        /// Reads the static fields as they are at this moment, so the menu must set them before it
        /// creates the window.
        /// </summary>
        public frmForm()
            : this(FormType, TestType, frmTitle)
        {
        }

        /// <summary>
        /// 按给定的订单类型打开（自检 FrmRegZ 用）
        /// </summary>
        protected frmForm(string formType, string testType, string title)
        {
            // 菜单下一次点击会改写静态字段，这里先记下本窗体的值
            _formType = formType;
            _testType = testType;
            _title = title;
            InitializeComponent();
            Text = _title;
            InitUI();
            // The default range runs from one month back to one day past today, so the upper bound
            // already lies beyond today's orders.
            DateTime today = DateTime.Today;
            DateFrom.Value = today.AddMonths(-1);
            DateTo.Value = today.AddDays(1);
        }

        /// <summary>
        /// 是否数据编辑方式
        /// </summary>
        private bool IsDataEdit
        {
            // This is an exact string match, so any other title, including the default "内检", turns
            // history logging off.
            get { return _title == "数据编辑"; }
        }

        private void InitUI()
        {
            Icon = PublicData.SoftIcon.GetIcon(PublicData.SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            tsbNewForm.Image = PublicData.SoftIcon.GetImage(PublicData.SoftIcon.GetSoftIcon("xinjian").Icon.ToArray());
            tsbEditForm.Image = PublicData.SoftIcon.GetImage(PublicData.SoftIcon.GetSoftIcon("bianji").Icon.ToArray());
            tsbDeleteAppa.Image = PublicData.SoftIcon.GetImage(PublicData.SoftIcon.GetSoftIcon("shanchu").Icon.ToArray());
            tsbSelectAll.Image = PublicData.SoftIcon.GetImage(PublicData.SoftIcon.GetSoftIcon("quanxuan").Icon.ToArray());
        }

        private void InitDataGridView()
        {
            // The sample columns are built from the saved settings keyed "样品录入" before the loop
            // below unlocks them.
            List<TDataGridViewSetting> settings = new TDataGridViewSetting().GetList("样品录入", Properties.Settings.Default.样品录入);
            CPublicFun.InitDGV(dgvAppa, settings, "", true);
            // 样品在表格里直接录入：单号、序号由程序给出，其余列可编辑
            foreach (DataGridViewColumn col in dgvAppa.Columns)
            {
                // FormNo and ItemNo identify the sample in history and save messages and are
                // assigned by the program, so these columns keep the read-only state the settings
                // gave them.
                if (col.DataPropertyName == "FormNo" || col.DataPropertyName == "ItemNo" || col.DataPropertyName == "ID") continue;
                col.ReadOnly = false;
            }
        }

        private void frmForm_Load(object sender, EventArgs e)
        {
            dgvForm.AutoGenerateColumns = false;
            dgvAppa.AutoGenerateColumns = false;
            // The sample grid gets its columns before QueryForm fills the order list, because
            // selection changes on that list load samples into it.
            InitDataGridView();
            QueryForm();
        }

        #region 订单
        private void QueryForm()
        {
            // The typed table is refilled in place. If this changes the selection, LoadAppa runs
            // and any unsaved edits in _changed are dropped.
            CProcForA.GetFormList(dsApparatus1.pdGetFormList, _formType, "全部", txbFormNo.Text, txbCertCompanyName.Text, DateFrom.Value, DateTo.Value);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            QueryForm();
        }

        /// <summary>
        /// 当前选中的订单号
        /// </summary>
        private string CurrentFormNo
        {
            get
            {
                // Null means no order is selected, and every caller returns early on it.
                if (dgvForm.SelectedRows.Count == 0) return null;
                return ((dsApparatus.pdGetFormListRow)((DataRowView)dgvForm.SelectedRows[0].DataBoundItem).Row).FormNo;
            }
        }

        /// <summary>
        /// Searches the rows in order and makes the first match current, so its samples load. If
        /// nothing matches, the selection is left as it was.
        /// </summary>
        private void SelectForm(string formno)
        {
            foreach (DataGridViewRow row in dgvForm.Rows)
            {
                if (((dsApparatus.pdGetFormListRow)((DataRowView)row.DataBoundItem).Row).FormNo == formno)
                {
                    row.Selected = true;
                    dgvForm.CurrentCell = row.Cells[0];
                    return;
                }
            }
        }

        private void tsbNewForm_Click(object sender, EventArgs e)
        {
            TForm item = new TForm();
            item.New();
            item.Type = _formType;
            item.TestType = _testType;
            // The dialog gets this same item, so SelectForm below reads the FormNo the item
            // carries after the dialog.
            using (DlgForm dlg = new DlgForm(item, DoDataType.DoAdd))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    QueryForm();
                    SelectForm(item.FormNo);
                }
            }
        }

        private void tsbEditForm_Click(object sender, EventArgs e)
        {
            string formno = CurrentFormNo;
            if (formno == null) return;
            TForm item = TForm.GetItem(formno);
            if (item == null) return;
            using (DlgForm dlg = new DlgForm(item, DoDataType.DoModify))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    QueryForm();
                    SelectForm(formno);
                }
            }
        }

        private void dgvForm_SelectionChanged(object sender, EventArgs e)
        {
            LoadAppa();
        }
        #endregion

        #region 样品
        private void LoadAppa()
        {
            // Switching orders discards unsaved edits without asking.
            _changed.Clear();
            string formno = CurrentFormNo;
            // A null result becomes an empty list, so _appas is never null. bsAppa holds this same
            // list object, so later Add and Remove calls on _appas show in the grid after
            // ResetBindings.
            _appas = formno == null ? new List<TApparatus>() : (new TApparatus().GetList(formno) ?? new List<TApparatus>());
            bsAppa.DataSource = _appas;
            bsAppa.ResetBindings(false);
            lblFormInfo.Text = formno == null ? "" : "订单 " + formno + "，样品 " + _appas.Count + " 件";
        }

        private void tsbAddAppa_Click(object sender, EventArgs e)
        {
            string formno = CurrentFormNo;
            if (formno == null)
            {
                MessageBox.Show("请先选择订单。");
                return;
            }
            TForm form = TForm.GetItem(formno);
            TApparatus item = new TApparatus();
            item.New();
            item.FormNo = formno;
            // The next number is one above the current maximum, not Count+1. For example, items 1,
            // 2 and 5 give 6, and an empty order gives 1.
            item.ItemNo = _appas.Count == 0 ? 1 : _appas.Max(p => p.ItemNo) + 1;
            item.TestType = _testType;
            item.DateReceive = form.DateReceive;
            item.State = "未检";
            item.AppaLocation = "收件处";
            AddAppa(item);
        }

        private void tsbCopyAppa_Click(object sender, EventArgs e)
        {
            if (bsAppa.Current == null) return;
            TApparatus item = new TApparatus();
            // The copy keeps the source's data but restarts its progress: not finished, zero done,
            // unchecked, at reception.
            item.Copy((TApparatus)bsAppa.Current);
            // A non-null Current means the list is not empty, so Max always has a value here.
            item.ItemNo = _appas.Max(p => p.ItemNo) + 1;
            item.IsFinished = false;
            item.QuantityFinished = 0;
            item.State = "未检";
            item.AppaLocation = "收件处";
            AddAppa(item);
        }

        private void AddAppa(TApparatus item)
        {
            // The list and the history change only after a successful insert, so a failed insert
            // leaves the grid as it was.
            if (!item.Insert())
            {
                MessageBox.Show("添加样品失败！");
                return;
            }
            // History is written after the insert here, because the row must exist first. Save and
            // delete write it before their change.
            if (IsDataEdit) TApparatus.ExcuteprcDataModifyTApparatusHistory(item.FormNo, item.ItemNo, User.CurrentUser.Name, "新增");
            _appas.Add(item);
            bsAppa.ResetBindings(false);
            bsAppa.Position = _appas.Count - 1;
            lblFormInfo.Text = "订单 " + item.FormNo + "，样品 " + _appas.Count + " 件";
        }

        private void dgvAppa_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Skips header events and rows with no matching sample.
            if (e.RowIndex < 0 || e.RowIndex >= _appas.Count) return;
            // The tick column marks rows for batch actions and is not sample data, so ticking a
            // row never marks it as changed.
            if (dgvAppa.Columns[e.ColumnIndex].Name == dgvAppa.Name + "_ColIsSelect") return;
            TApparatus item = _appas[e.RowIndex];
            // The Contains check keeps each sample once, so it is saved only once.
            if (!_changed.Contains(item)) _changed.Add(item);
        }

        private void tsbSaveAppa_Click(object sender, EventArgs e)
        {
            // Ends the edit in progress so its CellEndEdit adds that sample to _changed before the
            // loop reads it.
            dgvAppa.EndEdit();
            int n = 0;
            foreach (TApparatus item in _changed)
            {
                // 数据编辑时先记下修改前的样品，和订单修改（DlgForm）的做法一样
                if (IsDataEdit) TApparatus.ExcuteprcDataModifyTApparatusHistory(item.FormNo, item.ItemNo, User.CurrentUser.Name, "修改");
                // Stops at the first failure. Earlier samples are already saved, but _changed is
                // kept whole, so the next save writes and logs every listed sample again.
                if (!item.update())
                {
                    MessageBox.Show("样品 " + item.FormNo + "-" + item.ItemNo + " 保存失败！");
                    return;
                }
                n++;
            }
            _changed.Clear();
            MessageBox.Show("保存成功，共 " + n + " 件样品。");
        }

        private void tsbDeleteAppa_Click(object sender, EventArgs e)
        {
            if (bsAppa.Current == null) return;
            TApparatus item = (TApparatus)bsAppa.Current;
            if (MessageBox.Show("删除样品 " + item.FormNo + "-" + item.ItemNo + "（" + item.Name + "）？", "",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // Logged before the delete, while the sample still exists.
            if (IsDataEdit) TApparatus.ExcuteprcDataModifyTApparatusHistory(item.FormNo, item.ItemNo, User.CurrentUser.Name, "删除");
            if (item.Delete())
            {
                _appas.Remove(item);
                // Also removed from _changed, so a later save does not update a deleted sample.
                _changed.Remove(item);
                bsAppa.ResetBindings(false);
                lblFormInfo.Text = "订单 " + item.FormNo + "，样品 " + _appas.Count + " 件";
            }
            else
            {
                MessageBox.Show("删除失败！");
            }
        }

        private void tsbSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvAppa.Rows)
            {
                row.Cells[dgvAppa.Name + "_ColIsSelect"].Value = true;
            }
        }

        /// <summary>
        /// 批量修改：选中的样品的一列改为同一个值
        /// </summary>
        private void tsbMulModify_Click(object sender, EventArgs e)
        {
            // Commits a tick that is still being edited into the cell value before the cells are
            // read.
            dgvAppa.CommitEdit(DataGridViewDataErrorContexts.Commit);
            List<TApparatus> selected = new List<TApparatus>();
            foreach (DataGridViewRow row in dgvAppa.Rows)
            {
                // Convert.ToBoolean treats a null cell as false, so rows never ticked are skipped.
                if (Convert.ToBoolean(row.Cells[dgvAppa.Name + "_ColIsSelect"].Value)) selected.Add(_appas[row.Index]);
            }
            if (selected.Count == 0)
            {
                MessageBox.Show("请勾选需要修改的样品。");
                return;
            }
            using (DlgMulModify dlg = new DlgMulModify())
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                MulModify(selected, dlg.colname, dlg.keyword, dlg.dtpKey.Value);
            }
            // Refreshes the grid so it shows the values MulModify set.
            bsAppa.ResetBindings(false);
        }

        /// <summary>
        /// 把样品的 colname 列改为 keyword（收件日期取 date）并保存；组别按订单和样品名称一起改。
        /// </summary>
        internal void MulModify(List<TApparatus> selected, string colname, string keyword, DateTime date)
        {
            foreach (TApparatus item in selected)
            {
                if (colname == "Group")
                {
                    // The group is updated by order and sample name, so in the database every
                    // same-named sample in the order changes, while only the ticked items change
                    // in memory. No history is logged on this path.
                    TApparatus.updateAppaGroup(item.FormNo, item.Name, keyword);
                    item.Group = keyword;
                    continue;
                }
                // The property is looked up by the column name, and names with no matching
                // property are skipped.
                System.Reflection.PropertyInfo p = typeof(TApparatus).GetProperty(colname);
                if (p == null) continue;
                // A receive date comes from the date picker. Any other keyword text is converted
                // to the property type with Nullable unwrapped, so "3" becomes 3 for an int?
                // property. Text that cannot convert throws.
                object value = colname == "DateReceive" ? (object)date
                    : Convert.ChangeType(keyword, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
                if (IsDataEdit) TApparatus.ExcuteprcDataModifyTApparatusHistory(item.FormNo, item.ItemNo, User.CurrentUser.Name, "修改");
                p.SetValue(item, value, null);
                // Saved at once, with the result not checked. The item leaves _changed because its
                // current values were just written.
                item.update();
                _changed.Remove(item);
            }
        }
        #endregion
    }
}
