/*
 * Lists the forms received in a date range through CProcForA.GetFormList into
 * dsApparatus1.pdGetFormList, lets the user tick rows, and prints one label per ticked row.
 * GetLabelTable turns the ticked rows into an OtherLabel table holding a QR image and three text
 * lines, and tsbPrint_Click binds that table to crOtherLabel. rawKind is set each time the form is
 * activated while auto-find is on, and it overrides the report's paper size. At 0 the report keeps
 * its own size.
 */
using System;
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
    /// 打印订单标签（50×30mm）：按收件日期和订单号列出订单，勾选的订单每单一张（订单号、委托单位、收件日期），二维码为订单号。
    /// </summary>
    public partial class frmPrintForm : Form
    {
        private int rawKind = 0;
        private QRLabel _qrlabel = new QRLabel(3, 5);

        public frmPrintForm()
        {
            InitializeComponent();
            Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            DateFrom.Value = DateTime.Today;
            DateTo.Value = DateTime.Today.AddDays(1);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The two '全部' arguments and the empty string are fixed filters. Only the form number
            // and the dates come from the user. The grid shows the refilled table through its
            // DataMember pdGetFormList.
            CProcForA.GetFormList(dsApparatus1.pdGetFormList, "全部", "全部", txbFormNo.Text, "", DateFrom.Value, DateTo.Value);
        }

        private void tsbSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvForm.Rows) row.Cells[ColIsSelect.Name].Value = true;
        }

        private void tsbSelectNo_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvForm.Rows) row.Cells[ColIsSelect.Name].Value = false;
        }

        /// <summary>
        /// 勾选的订单的标签数据：表 OtherLabel
        /// </summary>
        internal DataTable GetLabelTable()
        {
            // Commits a checkbox still being edited. Without this, the last tick clicked may not
            // yet be in the cell Value read below.
            dgvForm.EndEdit();
            DataTable dt = new DataTable("OtherLabel");
            dt.Columns.Add("QRCode_Image", typeof(byte[]));
            dt.Columns.Add("Line1");
            dt.Columns.Add("Line2");
            dt.Columns.Add("Line3");
            foreach (DataGridViewRow row in dgvForm.Rows)
            {
                // An untouched check cell holds null, which Convert.ToBoolean turns into false, so
                // only ticked rows become labels.
                if (!Convert.ToBoolean(row.Cells[ColIsSelect.Name].Value)) continue;
                dsApparatus.pdGetFormListRow form = (dsApparatus.pdGetFormListRow)((DataRowView)row.DataBoundItem).Row;
                dt.Rows.Add(_qrlabel.CreateQRCodeImage4ShelfLabel(form.FormNo), form.FormNo, form.CompanyName,
                    "收件 " + form.DateReceive.ToString("yyyy-MM-dd"));
            }
            return dt;
        }

        private void tsbPrint_Click(object sender, EventArgs e)
        {
            DataTable dt = GetLabelTable();
            // With no ticked rows, no print window opens at all.
            if (dt.Rows.Count == 0) return;
            FrmPrint frm = new FrmPrint();
            crOtherLabel report = new crOtherLabel();
            report.SetDataSource(dt);
            frm.SetReport(report, EPrintPage.OtherLabel);
            // This is applied after SetReport, so it is the last paper setting made before the
            // dialog opens.
            if (rawKind != 0) report.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
            frm.ShowDialog();
        }

        private void frmPrintForm_Activated(object sender, EventArgs e)
        {
            if (Platform.App.Apparatus.Properties.Settings.Default.IsAutoFindPrinter)
            {
                CPrinter oCPrinter = new CPrinter();
                rawKind = oCPrinter.SetDefaultPrinterByName(EPrintPage.OtherLabel);
            }
        }
    }
}
