/*
 * Queries invoices through CProcForA.GetInvoice by issue-date range, buyer name and invoice
 * number, and shows them in the read-only grid with a count. One column-settings list, looked up
 * by QueryName and SettingName, sets up the grid when the form is built and is passed again to
 * DlgInvoice on import. The list reloads only after an import closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Platform.Controls;
using Platform.LinQData.ApparatusData;
using Platform.LinQData.PublicData;

namespace Platform.App.Charge
{
    /// <summary>
    /// 发票导入：按开票日期、购方名称、发票号码列出已导入的发票（TInvoice），
    /// “导入”打开 DlgInvoice，按表格设置“发票导入”的列（FColName 为 TInvoice 列，FHeardText 为 Excel 表头）导入。
    /// </summary>
    public partial class frmInvoice : Form
    {
        /// <summary>
        /// 发票列表和导入共用的列设置（TDataGridViewSetting 的查询名、设置名）
        /// </summary>
        private const string QueryName = "发票导入";
        private const string SettingName = "";

        public frmInvoice()
        {
            InitializeComponent();
            this.Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            dtpFrom.Value = DateTime.Today.AddMonths(-1);
            dtpTo.Value = DateTime.Today;
            List<TDataGridViewSetting> ls = new TDataGridViewSetting().GetList(QueryName, SettingName);
            // Columns come from the DataTable itself only when no settings are saved, so an empty
            // settings list still shows data.
            dgvInvoice.AutoGenerateColumns = ls.Count == 0;
            CPublicFun.InitDGV(dgvInvoice, ls);
            LoadInvoices();
        }

        /// <summary>
        /// Both dates are cut to midnight, and a To date of day D is sent as D+1 at 00:00.
        /// </summary>
        private void LoadInvoices()
        {
            // 截止日期当天也算在内
            DataTable dt = CProcForA.GetInvoice(dtpFrom.Value.Date, dtpTo.Value.Date.AddDays(1), txbBuyName.Text.Trim(), txbBillNo.Text.Trim());
            dgvInvoice.DataSource = dt;
            // A null table shows a count of 0.
            lblCount.Text = "共 " + (dt == null ? 0 : dt.Rows.Count) + " 张发票";
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            LoadInvoices();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            using (DlgInvoice dlg = new DlgInvoice(new TDataGridViewSetting().GetList(QueryName, SettingName)))
            {
                // Returning inside using still disposes the dialog, and a cancelled import skips
                // the reload.
                if (dlg.ShowDialog() != DialogResult.OK) return;
            }
            LoadInvoices();
        }
    }
}
