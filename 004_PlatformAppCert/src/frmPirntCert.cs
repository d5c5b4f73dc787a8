/*
 * Lists certificate records in a grid, previews the current row and lets the user tick rows to
 * submit them for merging or to print them. Both actions start from GetChecked, which commits any
 * pending checkbox edit and warns when nothing is ticked. Printing handles each record on its own:
 * it builds the report, targets a printer, prints and, for WORD or EXCEL results, prints the
 * result too. It then restores the printer and adds to PrintTimes only on success. Failures are
 * collected and shown together at the end.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Platform.Components;
using Platform.LinQData;
using Platform.LinQData.DBCertData;
using Platform.LinQData.PublicData;

namespace Platform.App.Cert
{
    /// <summary>
    /// 生成报告：已批准未打印的报告提交合并、打印
    /// </summary>
    public partial class frmPirntCert : Form
    {
        public frmPirntCert()
        {
            InitializeComponent();
            Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            dgvCert.AutoGenerateColumns = false;
            ucPreview1.InitUI();
        }

        private void frmPirntCert_Load(object sender, EventArgs e)
        {
            Bind(TCertDetail.GetList4());
        }

        private void Bind(List<TCertDetail> list)
        {
            // A null query result becomes an empty list, so the grid is cleared instead of keeping
            // the previous rows.
            dgvCert.DataSource = list ?? new List<TCertDetail>();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            Bind(TCertDetail.GetListNotPrint(txtFormNo.Text.Trim()));
        }

        private void btnNotPrint_Click(object sender, EventArgs e)
        {
            Bind(TCertDetail.GetList4());
        }

        private void dgvCert_SelectionChanged(object sender, EventArgs e)
        {
            // 关闭窗口时表格清空也会触发
            if (!Disposing && dgvCert.CurrentRow != null)
                ucPreview1.SetItem(dgvCert.CurrentRow.DataBoundItem as TCertDetail);
        }

        private void tsbnAll_Click(object sender, EventArgs e)
        {
            // Only sets ticks and never clears them, so rows already ticked stay ticked.
            foreach (DataGridViewRow row in dgvCert.Rows)
                row.Cells[colCheck.Index].Value = true;
        }

        private List<TCertDetail> GetChecked()
        {
            // Commits the checkbox still being edited; otherwise the last box clicked could still
            // read its old value.
            dgvCert.EndEdit();
            // Convert.ToBoolean turns a cell that was never touched (null) into false, so such
            // rows are skipped.
            List<TCertDetail> list = dgvCert.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToBoolean(r.Cells[colCheck.Index].Value)).Select(r => r.DataBoundItem as TCertDetail).ToList();
            if (list.Count == 0)
                MessageBox.Show("请选择报告");
            return list;
        }

        /// <summary>
        /// 提交合并服务生成报告
        /// </summary>
        private void tsbnMerge_Click(object sender, EventArgs e)
        {
            List<TCertDetail> list = GetChecked();
            if (list.Count == 0) return;
            CCert cc = new CCert();
            try
            {
                // An exception ends the loop: records before the failing one are already submitted
                // and later ones are not.
                foreach (TCertDetail cert in list)
                    cc.ExecuteMerge(cert.CertNo, chkForce.Checked);
                MsgBox.Info(string.Format("已提交{0}份报告生成", list.Count));
            }
            catch (Exception ex)
            {
                MsgBox.Error("提交报告生成失败：" + ex.Message);
            }
        }

        /// <summary>
        /// 打印封面报告和结果页，并记录打印次数
        /// </summary>
        private void tsbnPrint_Click(object sender, EventArgs e)
        {
            List<TCertDetail> list = GetChecked();
            if (list.Count == 0) return;
            List<string> failed = new List<string>();
            foreach (TCertDetail cert in list)
            {
                try
                {
                    // Each record gets a fresh CCert and its own report object.
                    ReportClass rc = new CCert().GetReport(cert, false);
                    PrinterSettingHelper.SetTargetPrinter(cert);
                    PrinterSettings ps = PrinterSettingHelper.GetCurrentPrinter();
                    // With no current printer the report keeps its own print options, but the
                    // margins are still zeroed below.
                    if (ps != null)
                        rc.PrintOptions.CopyFrom(ps, ps.DefaultPageSettings);
                    rc.PrintOptions.ApplyPageMargins(new PageMargins(0, 0, 0, 0));
                    // One collated copy; a 0 to 0 page range prints all pages.
                    rc.PrintToPrinter(1, true, 0, 0);
                    // && binds tighter than ||, so any ResultSign other than WORD or EXCEL counts
                    // as printed at once. For WORD, ok needs LoadResult() > 0 and then Print(ps)
                    // to return true.
                    bool ok = cert.ResultSign != "WORD" && cert.ResultSign != "EXCEL" || cert.LoadResult() > 0 && cert.Print(ps);
                    PrinterSettingHelper.RestorePrinter();
                    if (!ok)
                    {
                        failed.Add(cert.CertNo);
                        continue;
                    }
                    // A null count is treated as 0, so the first successful print stores 1.
                    cert.PrintTimes = (cert.PrintTimes ?? 0) + 1;
                    cert.updatePrintTimes();
                }
                catch (Exception ex)
                {
                    // The exception text is kept next to the number so the summary shows why
                    // printing failed.
                    failed.Add(cert.CertNo + " " + ex.Message);
                }
            }
            if (failed.Count > 0)
                MsgBox.Info("以下报告打印失败：\r\n" + string.Join("\r\n", failed.ToArray()));
            // Redraws the rows already bound without querying again, so printed records stay in
            // the list.
            dgvCert.Refresh();
        }
    }
}
