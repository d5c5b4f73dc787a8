/*
 * Queries technical file records into a table bound to the upper grid and edits the selected
 * record in a property grid. Moving the grid selection reloads the record by ID. ShowFile is the
 * only place that sets _file, and it also reloads that file's issue list. Issue records can be
 * added only to a file that has been saved with a nonzero ID.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Platform.Components;
using Platform.LinQData.QualityData;

namespace Platform.App.Quality
{
    /// <summary>
    /// 技术文件库：按类型、编号、年份和名称查询文件，编辑文件，登记受控文件的发放和回收。
    /// </summary>
    public partial class FrmTechnicalFileList : Form
    {
        #region 字段和属性
        /// <summary>
        /// Bound once to dgvFile in the constructor, so each query has to refill this same table
        /// instance for the grid to follow.
        /// </summary>
        private readonly DataSetQ.pdTechnicalFileListQueryDataTable _files = new DataSetQ.pdTechnicalFileListQueryDataTable();
        /// <summary>
        /// The file in the edit panel; a new one has ID 0 until it is saved.
        /// </summary>
        private TechnicalFileList _file;
        #endregion

        #region 初始化
        public FrmTechnicalFileList()
        {
            InitializeComponent();
            this.Icon = Platform.LinQData.PublicData.SoftIcon.GetIcon(Platform.LinQData.PublicData.SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            dgvFile.DataSource = _files;
            // Mono lays out a tool-strip text box with no width; a minimum width keeps it visible.
            foreach (ToolStripTextBox tb in new[] { tbNameOfReg, tbQuantity, tbControlNo })
                tb.TextBox.MinimumSize = new System.Drawing.Size(100, 0);
            // Default issue quantity; btnIssue_Click rejects anything that is not a positive
            // integer.
            tbQuantity.Text = "1";
        }
        #endregion

        #region 文件
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The type text is passed as typed, while the number, year and name filters are
            // trimmed.
            CProcForQ.GetTechnicalFileListQuery(_files, cbType.Text, tbNo.Text.Trim(), tbYear.Text.Trim(), tbName.Text.Trim());
        }

        private void dgvFile_SelectionChanged(object sender, EventArgs e)
        {
            // With no current row, or a row not backed by a DataRowView, _file is left unchanged.
            if (dgvFile.CurrentRow == null || !(dgvFile.CurrentRow.DataBoundItem is System.Data.DataRowView)) return;
            // Loads a full TechnicalFileList by the row's ID column, so the property grid edits
            // that object rather than the query row.
            ShowFile(TechnicalFileList.GetItem((int)((System.Data.DataRowView)dgvFile.CurrentRow.DataBoundItem)["ID"]));
        }

        private void ShowFile(TechnicalFileList file)
        {
            _file = file;
            pgFile.SelectedObject = file;
            // Must come after the assignment above, because LoadRecipients reads _file to choose
            // which issue list to show.
            LoadRecipients();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            TechnicalFileList file = new TechnicalFileList();
            // The new record takes the type shown in the query combo and a quantity of 1.
            file.New();
            file.Type = cbType.Text;
            file.Quantity = 1;
            ShowFile(file);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (_file == null) return;
            if (string.IsNullOrEmpty(_file.No) || string.IsNullOrEmpty(_file.Name))
            {
                MsgBox.Show("请填写文件编号和名称。", "提示");
                return;
            }
            // A file from btnNew_Click (ID 0) is inserted; one loaded from the grid is updated.
            bool ok = _file.ID == 0 ? _file.Insert() : _file.update();
            if (!ok)
            {
                MsgBox.Show("保存失败！", "提示");
                return;
            }
            // The new query selects its first row, which replaces _file; the saved one is shown again.
            int id = _file.ID;
            btnQuery_Click(sender, e);
            ShowFile(TechnicalFileList.GetItem(id));
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (_file == null || _file.ID == 0) return;
            if (MessageBox.Show("确定删除文件“" + _file.No + "”？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            // The list is refreshed and the editor cleared even when deletion fails.
            if (!_file.Delete()) MsgBox.Show("删除失败！", "提示");
            btnQuery_Click(sender, e);
            // Passing null empties the property grid and, through LoadRecipients, the issue grid.
            ShowFile(null);
        }
        #endregion

        #region 发放
        private void LoadRecipients()
        {
            // Clearing first leaves the issue grid empty for a null or unsaved file.
            dgvRecipient.DataSource = null;
            if (_file != null && _file.ID > 0)
                dgvRecipient.DataSource = new TechnicalFileRecipients().GetList(_file.ID);
        }

        private TechnicalFileRecipients CurrentRecipient()
        {
            // Null when no row is current or the bound item is not a TechnicalFileRecipients.
            return dgvRecipient.CurrentRow == null ? null : dgvRecipient.CurrentRow.DataBoundItem as TechnicalFileRecipients;
        }

        private void btnIssue_Click(object sender, EventArgs e)
        {
            if (_file == null || _file.ID == 0) return;
            int quantity;
            // The quantity must parse as an integer above zero, so "0", "-2" or "abc" all show the
            // prompt.
            if (tbNameOfReg.Text.Trim() == "" || !int.TryParse(tbQuantity.Text, out quantity) || quantity <= 0)
            {
                MsgBox.Show("请填写领用部门或人员和数量。", "提示");
                return;
            }
            // A non-blank control number sets both FType and IsUnderControl to controlled; a blank
            // one marks the copy uncontrolled.
            TechnicalFileRecipients copy = new TechnicalFileRecipients
            {
                IDOfTechnicalFileList = _file.ID, FType = tbControlNo.Text.Trim() == "" ? "非受控" : "受控", DateOfReg = DateTime.Today,
                NameOfReg = tbNameOfReg.Text.Trim(), Quantity = quantity, IsUnderControl = tbControlNo.Text.Trim() != "",
                NoOfUnderControl = tbControlNo.Text.Trim(), Memo = "", DateOfRecycling = new DateTime(1900, 1, 1)
            };
            if (!copy.Insert()) MsgBox.Show("发放失败！", "提示");
            LoadRecipients();
        }

        private void btnRecycle_Click(object sender, EventArgs e)
        {
            TechnicalFileRecipients copy = CurrentRecipient();
            // A copy already marked as recycled is skipped, so its recycle date is set only once.
            if (copy == null || copy.IsRecycling) return;
            copy.IsRecycling = true;
            copy.DateOfRecycling = DateTime.Today;
            copy.Memo = "已回收";
            // The object is changed before Recycling() is called; the reload below then shows
            // whatever the store holds.
            if (!copy.Recycling()) MsgBox.Show("回收失败！", "提示");
            LoadRecipients();
        }

        private void btnDelRecipient_Click(object sender, EventArgs e)
        {
            TechnicalFileRecipients copy = CurrentRecipient();
            if (copy == null) return;
            if (!copy.Delete()) MsgBox.Show("删除失败！", "提示");
            LoadRecipients();
        }
        #endregion
    }
}
