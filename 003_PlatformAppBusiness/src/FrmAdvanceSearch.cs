/*
 * Collects five text filters and on each search binds whatever CProcForB.GetQuotationByMul returns
 * straight to dgvResult, replacing earlier results. Enter runs the search through AcceptButton,
 * and Esc closes the form through btnClose.
 */
using System;
using System.Windows.Forms;
using Platform.LinQData.BusinessData;
using Platform.LinQData.PublicData;

namespace Platform.App.Business
{
    /// <summary>
    /// 高级查询：按报价单号、客户单位及样品名称、型号、编号查询近一年的报价单，结果在本窗口列出。
    /// </summary>
    public partial class FrmAdvanceSearch : Form
    {
        public FrmAdvanceSearch()
        {
            InitializeComponent();
            this.Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Every box is trimmed, and an empty box is passed as an empty string.
            dgvResult.DataSource = CProcForB.GetQuotationByMul(txbFileNum.Text.Trim(), txbCompany.Text.Trim(),
                txbName.Text.Trim(), txbModel.Text.Trim(), txbProductNo.Text.Trim());
        }
    }
}
