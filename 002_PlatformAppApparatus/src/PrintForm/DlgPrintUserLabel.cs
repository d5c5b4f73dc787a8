/*
 * Prints a label with three text lines taken from the boxes, which can first be filled from an
 * order, plus a QR image of the third line. Printing builds a table with one row per copy, binds
 * it to the report and shows the print form. On activation the printer may be chosen
 * automatically, and the paper kind it returns is applied to the report.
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
    /// 打印用户标签（50×30mm）：委托单位、联系人和电话、订单号三行，可由订单调入后修改，按份数打印，二维码为订单号。
    /// </summary>
    public partial class DlgPrintUserLabel : Form
    {
        /// <summary>
        /// Paper kind returned by CPrinter; 0 keeps the report's own paper size.
        /// </summary>
        private int rawKind = 0;
        private QRLabel _qrlabel = new QRLabel(3, 5);

        public DlgPrintUserLabel()
        {
            InitializeComponent();
            Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            TForm form = TForm.GetItem(txbFormNo.Text.Trim());
            if (form == null)
            {
                MessageBox.Show("找不到订单[" + txbFormNo.Text + "]");
                return;
            }
            txbLine1.Text = form.CompanyName;
            txbLine2.Text = form.LinkName + " " + (string.IsNullOrEmpty(form.Mobile) ? form.Tel : form.Mobile);
            txbLine3.Text = form.FormNo;
        }

        /// <summary>
        /// 标签数据：表 OtherLabel，份数为几行
        /// </summary>
        internal DataTable GetLabelTable()
        {
            DataTable dt = new DataTable("OtherLabel");
            dt.Columns.Add("QRCode_Image", typeof(byte[]));
            dt.Columns.Add("Line1");
            dt.Columns.Add("Line2");
            dt.Columns.Add("Line3");
            byte[] qr = _qrlabel.CreateQRCodeImage4ShelfLabel(txbLine3.Text);
            // nudCopies ranges from 1 to 100000, so there is always at least one row; 3 copies
            // give 3 identical rows.
            for (int i = 0; i < nudCopies.Value; i++) dt.Rows.Add(qr, txbLine1.Text, txbLine2.Text, txbLine3.Text);
            return dt;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txbLine1.Text))
            {
                MessageBox.Show("标签内容不能为空");
                return;
            }
            FrmPrint frm = new FrmPrint();
            crOtherLabel report = new crOtherLabel();
            report.SetDataSource(GetLabelTable());
            frm.SetReport(report, EPrintPage.OtherLabel);
            if (rawKind != 0) report.PrintOptions.PaperSize = (CrystalDecisions.Shared.PaperSize)rawKind;
            frm.ShowDialog();
        }

        private void DlgPrintUserLabel_Activated(object sender, EventArgs e)
        {
            if (Platform.App.Apparatus.Properties.Settings.Default.IsAutoFindPrinter)
            {
                CPrinter oCPrinter = new CPrinter();
                // This runs on every activation, so rawKind follows the latest printer lookup.
                rawKind = oCPrinter.SetDefaultPrinterByName(EPrintPage.OtherLabel);
            }
        }
    }
}
