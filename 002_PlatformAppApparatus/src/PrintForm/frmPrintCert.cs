/*
 * Lists reports for the form number typed in, or the default list when the box is blank, and lets
 * the user open the selected report or raise its print count. Both toolbar actions read the row
 * through Current, so they act on the grid's current row and do nothing when there is none.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Platform.LinQData.PublicData;
using DBCertData = Platform.LinQData.DBCertData;

namespace Platform.App.Apparatus.PrintForm
{
    /// <summary>
    /// 打印报告：按订单列出未打印的报告（不填订单号时列出已批准、从未打印的报告），
    /// 打开已签名的报告打印，打印后记下打印次数。
    /// </summary>
    public partial class frmPrintCert : Form
    {
        public frmPrintCert()
        {
            InitializeComponent();
            Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            // Keeps the grid to its designer columns rather than adding one per TCertDetail
            // property when the list is bound.
            dgvCert.AutoGenerateColumns = false;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            List<DBCertData.TCertDetail> list = string.IsNullOrEmpty(txbFormNo.Text.Trim())
                ? DBCertData.TCertDetail.GetList4()
                : DBCertData.TCertDetail.GetListNotPrint(txbFormNo.Text.Trim());
            dgvCert.DataSource = list;
            // A null list shows a count of 0 instead of failing on Count.
            lblCount.Text = "共 " + (list == null ? 0 : list.Count) + " 份报告";
        }

        private void txbFormNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnQuery_Click(sender, e);
        }

        private DBCertData.TCertDetail Current
        {
            get { return dgvCert.CurrentRow == null ? null : dgvCert.CurrentRow.DataBoundItem as DBCertData.TCertDetail; }
        }

        private void tsbOpen_Click(object sender, EventArgs e)
        {
            DBCertData.TCertDetail cert = Current;
            if (cert == null) return;
            // Only Step 4 opens. Any other step stops here with a message naming the CertNo.
            if (cert.Step != 4)
            {
                MessageBox.Show(cert.CertNo + "尚未完成签名");
                return;
            }
            using (Controls.Cert.frmPDFCert frm = new Controls.Cert.frmPDFCert(cert))
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// 选中的报告记为已打印一次
        /// </summary>
        private void tsbPrinted_Click(object sender, EventArgs e)
        {
            DBCertData.TCertDetail cert = Current;
            if (cert == null) return;
            // A null PrintTimes counts as 0, so the first mark gives 1. The grid repaints only
            // when updatePrintTimes returns true, but the in-memory value is raised either way.
            cert.PrintTimes = (cert.PrintTimes ?? 0) + 1;
            if (cert.updatePrintTimes()) dgvCert.Refresh();
        }
    }
}
