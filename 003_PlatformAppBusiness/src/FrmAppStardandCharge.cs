/*
 * Maintains the standard-charge library as a grid above an edit form. The constructor applies
 * saved grid column settings, binds the grid to one shared query table and runs the first query.
 * Selecting a grid row copies its fields into the edit controls. New, Save and Delete read those
 * controls back through WriteItem, and after a successful insert, update or delete they reload the
 * grid through LoadList. Save and Delete always act on the grid's current row, found through
 * SelectedRow.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Platform.Components;
using Platform.Controls;
using Platform.LinQData.BusinessData;
using Platform.LinQData.PublicData;

namespace Platform.App.Business
{
    /// <summary>
    /// 标准收费管理：标准收费库（ApparatusStandar）的查询（pdApparatusStandarListQuery），新增、修改、删除。
    /// </summary>
    public partial class FrmAppStardandCharge : Form
    {
        /// <summary>
        /// The only table ever bound to the grid; LoadList passes this same instance to the query
        /// call, so the grid stays bound to it across reloads.
        /// </summary>
        private dsBusiness.pdApparatusStandarListQueryDataTable _table = new dsBusiness.pdApparatusStandarListQueryDataTable();

        public FrmAppStardandCharge()
        {
            InitializeComponent();
            this.Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            List<TDataGridViewSetting> ls = new TDataGridViewSetting().GetList("标准收费管理查询", global::Platform.App.Business.Properties.Settings.Default.标准收费管理查询);
            // Columns are generated automatically only when the saved settings list is empty;
            // otherwise the saved settings handed to InitDGV apply.
            dgvStandar.AutoGenerateColumns = ls.Count == 0;
            CPublicFun.InitDGV(dgvStandar, ls);
            dgvStandar.DataSource = _table;
            // Selecting index 0 before the first LoadList makes the initial query run with query
            // type 0.
            cmbType.SelectedIndex = 0;
            LoadList();
        }

        /// <summary>
        /// 查询方式：0 全部，1 名称，2 型号，3 科室，4 组别（与 pdApparatusStandarListQuery 的 @Type 相同）
        /// </summary>
        private void LoadList()
        {
            // The query type is the combo's position, so the combo's item order must match the
            // numbering above; the search value is trimmed first.
            CProcForB.GetApparatusStandarListQuery(_table, cmbType.SelectedIndex, txbValue.Text.Trim());
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            LoadList();
        }

        private dsBusiness.pdApparatusStandarListQueryRow SelectedRow
        {
            get
            {
                // Null when the grid has no current row or it has no bound item, for example an
                // empty grid; every caller returns early on null.
                if (dgvStandar.CurrentRow == null || dgvStandar.CurrentRow.DataBoundItem == null) return null;
                // The cast holds because the grid's DataSource is _table, so each bound item is a
                // DataRowView over one of its rows.
                return (dsBusiness.pdApparatusStandarListQueryRow)((System.Data.DataRowView)dgvStandar.CurrentRow.DataBoundItem).Row;
            }
        }

        private void dgvStandar_SelectionChanged(object sender, EventArgs e)
        {
            dsBusiness.pdApparatusStandarListQueryRow row = SelectedRow;
            if (row == null) return;
            txbAppaName.Text = row.AppaName;
            txbModel.Text = row.Model;
            txbPrec.Text = row.Prec;
            // Negative stored values are clamped to 0 before reaching the NumericUpDown, so -5
            // displays as 0.
            nudCalibration.Value = Math.Max(0, row.Calibration);
            txbUnit.Text = row.Unit;
            txbDepartment.Text = row.Department;
            txbTeam.Text = row.Team;
            cmbWorkMode.Text = row.WorkMode;
            txbAccording.Text = row.According;
            txbRemark.Text = row.Remark;
            chkCNAL.Checked = row.CNAL;
        }

        /// <summary>
        /// Name and model are trimmed, matching the duplicate check in btnNew_Click; other texts
        /// are stored as typed, and the decimal calibration is truncated by the int cast, so 12.7
        /// becomes 12.
        /// </summary>
        private void WriteItem(ApparatusStandar item)
        {
            item.AppaName = txbAppaName.Text.Trim();
            item.Model = txbModel.Text.Trim();
            item.Prec = txbPrec.Text;
            item.Calibration = (int)nudCalibration.Value;
            item.Unit = txbUnit.Text;
            item.Department = txbDepartment.Text;
            item.Team = txbTeam.Text;
            item.WorkMode = cmbWorkMode.Text;
            item.According = txbAccording.Text;
            item.Remark = txbRemark.Text;
            item.CNAL = chkCNAL.Checked;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            if (txbAppaName.Text.Trim().Length == 0)
            {
                MsgBox.Show("请输入样品名称！");
                return;
            }
            // Any nonzero result blocks the insert; this duplicate check runs only for New, not
            // for Save.
            if (ApparatusStandar.CheckExist(txbAppaName.Text.Trim(), txbModel.Text.Trim()) != 0)
            {
                MsgBox.Show("标准库中已有该名称和型号的样品！");
                return;
            }
            ApparatusStandar item = new ApparatusStandar();
            WriteItem(item);
            if (item.Insert())
            {
                MsgBox.Show("保存成功！");
                LoadList();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            dsBusiness.pdApparatusStandarListQueryRow row = SelectedRow;
            if (row == null) return;
            // Saving reloads the stored record by the row's ID and overwrites its fields from the
            // controls; if no record is found, nothing is saved and no message is shown.
            ApparatusStandar item = ApparatusStandar.GetApparatusStandar(row.ID);
            if (item == null) return;
            WriteItem(item);
            if (item.update())
            {
                MsgBox.Show("更新成功！");
                LoadList();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            dsBusiness.pdApparatusStandarListQueryRow row = SelectedRow;
            if (row == null) return;
            if (MsgBox.Show("确实要删除[" + row.AppaName + "]吗？", "删除确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            ApparatusStandar item = ApparatusStandar.GetApparatusStandar(row.ID);
            // Delete is called only on a found record, and the grid reloads only when Delete
            // returns true.
            if (item != null && item.Delete()) LoadList();
        }
    }
}
