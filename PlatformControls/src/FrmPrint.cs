/*
 * Previews a report in a viewer whose own toolbar is hidden, using a tool strip for printing and
 * page navigation. SetReport must be called before printing: it keeps the report for the print
 * button and hands it to the viewer. The page overload sets the paper size first.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Platform.LinQData;

namespace Platform.Controls
{
    /// <summary>
    /// 打印预览：显示报表并打印到打印机。
    /// </summary>
    public partial class FrmPrint : Form
    {
        private ReportClass _report;

        public FrmPrint()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置要预览的报表，纸张为报表自己的纸张
        /// </summary>
        public void SetReport(ReportClass report)
        {
            _report = report;
            crvMain.ReportSource = report;
        }

        /// <summary>
        /// 设置要预览的报表和打印页面（纸张在此设定，打印前调用方仍可改动 PrintOptions.PaperSize）
        /// </summary>
        public void SetReport(ReportClass report, EPrintPage page)
        {
            // A4 and WorkForm print on A4; every other page kind falls back to the report's
            // default paper.
            switch (page)
            {
                case EPrintPage.A4:
                case EPrintPage.WorkForm:
                    report.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.PaperA4;
                    break;
                default:
                    // Labels print on the report's own paper (the printer's label size).
                    report.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.DefaultPaperSize;
                    break;
            }
            SetReport(report);
        }

        private void tsbPrint_Click(object sender, EventArgs e)
        {
            // Printing does nothing until SetReport has supplied a report.
            if (_report == null) return;
            try
            {
                // One copy, collated; start and end page 0 print every page. Failures are shown to
                // the user, not logged.
                _report.PrintToPrinter(1, true, 0, 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show("打印失败！\r\n" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// These navigation buttons stand in for the viewer's hidden toolbar.
        /// </summary>
        private void tsbFirst_Click(object sender, EventArgs e)
        {
            crvMain.ShowFirstPage();
        }

        private void tsbPrevious_Click(object sender, EventArgs e)
        {
            crvMain.ShowPreviousPage();
        }

        private void tsbNext_Click(object sender, EventArgs e)
        {
            crvMain.ShowNextPage();
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
