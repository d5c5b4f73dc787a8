/*
 * Lists the samples of one order in a grid with every row ticked. The toolbar can tick or untick
 * all rows. Printing turns the ticked rows into an AppaLabel DataTable, binds it to crAppaLabel
 * and shows it in FrmPrint. Each activation may pick the label printer and remember a paper kind
 * for later prints.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Platform.Controls;
using Platform.LinQData;
using Platform.LinQData.ApparatusData;
using Platform.LinQData.PublicData;
using Platform.Reports.AppaReports;

namespace Platform.App.Apparatus.PrintForm
{
    /// <summary>
    /// 打印样品标签（计量器具标识标签，50×30mm）：按订单列出样品，勾选的样品每件一张，二维码为“订单号-序号”。
    /// </summary>
    public partial class frmPrintAppaLabel : Form
    {
        /// <summary>
        /// Zero keeps the report's own paper size. Activation replaces it when IsAutoFindPrinter is
        /// on.
        /// </summary>
        private int rawKind = 0;
        /// <summary>
        /// One generator is shared by every label image this form creates.
        /// </summary>
        private QRLabel _qrlabel = new QRLabel(3, 5);

        public frmPrintAppaLabel()
        {
            InitializeComponent();
            Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            dgvAppa.AutoGenerateColumns = false;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // A null result becomes an empty list, so the grid clears instead of keeping the
            // previous order's rows.
            List<TApparatus> list = new TApparatus().GetList(txbFormNo.Text.Trim()) ?? new List<TApparatus>();
            // 新查出的样品默认都打印
            foreach (TApparatus item in list) item.IsSelect = true;
            dgvAppa.DataSource = list;
        }

        private void txbFormNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnQuery_Click(sender, e);
        }

        private void tsbSelectAll_Click(object sender, EventArgs e)
        {
            // Only cell values change here, and GetLabelTable reads those same cells.
            foreach (DataGridViewRow row in dgvAppa.Rows) row.Cells[ColIsSelect.Name].Value = true;
        }

        private void tsbSelectNo_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvAppa.Rows) row.Cells[ColIsSelect.Name].Value = false;
        }

        /// <summary>
        /// 勾选的样品的标签数据：表 AppaLabel
        /// </summary>
        internal DataTable GetLabelTable()
        {
            // A checkbox clicked just before printing stays uncommitted until EndEdit. Without
            // this call, reading Cell.Value would miss that last click.
            dgvAppa.EndEdit();
            DataTable dt = new DataTable("AppaLabel");
            dt.Columns.Add("QRCode_Image", typeof(byte[]));
            dt.Columns.Add("FormItemNo");
            dt.Columns.Add("Name");
            dt.Columns.Add("Model");
            dt.Columns.Add("ProductNo");
            foreach (DataGridViewRow row in dgvAppa.Rows)
            {
                // Convert.ToBoolean returns false for a null cell value, so an unset box is
                // skipped.
                if (!Convert.ToBoolean(row.Cells[ColIsSelect.Name].Value)) continue;
                TApparatus appa = (TApparatus)row.DataBoundItem;
                // FormNo "A1" with ItemNo 3 gives "A1-3". That string is both the QR content and
                // the printed number.
                string no = appa.FormNo + "-" + appa.ItemNo;
                dt.Rows.Add(_qrlabel.CreateQRCodeImage4ShelfLabel(no), no, appa.Name, appa.Model, appa.ProductNo);
            }
            return dt;
        }

        private void tsbPrint_Click(object sender, EventArgs e)
        {
            DataTable dt = GetLabelTable();
            // Nothing ticked means nothing is printed and no message is shown.
            if (dt.Rows.Count == 0) return;
            FrmPrint frm = new FrmPrint();
            crAppaLabel report = new crAppaLabel();
            report.SetDataSource(dt);
            frm.SetReport(report, EPrintPage.AppaLabel);
            if (rawKind != 0) report.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
            frm.ShowDialog();
        }

        private void frmPrintAppaLabel_Activated(object sender, EventArgs e)
        {
            if (Platform.App.Apparatus.Properties.Settings.Default.IsAutoFindPrinter)
            {
                CPrinter oCPrinter = new CPrinter();
                // This runs on every activation, so switching back to the form selects the printer
                // again.
                rawKind = oCPrinter.SetDefaultPrinterByName(EPrintPage.AppaLabel);
            }
        }
    }
}
