/*
 * Queries reports by completion date, group and one chosen search field, and shows them in a grid.
 * The constructor sets a one-month date range ending today, a group list headed by an "all" entry,
 * and the fixed field names. The query button passes these values to TCertDetail.GetList and binds
 * the result to the grid. Clicking a report number opens it only when its Step is 4.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Platform.LinQData.PublicData;
using Platform.Users;
using DBCertData = Platform.LinQData.DBCertData;

namespace Platform.App.Apparatus.Query
{
    /// <summary>
    /// 报告查询：按完成日期、工作组（字头）和一个查询字段查报告，点报告号打开已签名的报告。
    /// </summary>
    public partial class frmCertQuery : Form
    {
        public frmCertQuery()
        {
            InitializeComponent();
            Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            dgvCert.AutoGenerateColumns = false;
            DateFrom.Value = DateTime.Today.AddMonths(-1);
            DateTo.Value = DateTime.Today;
            List<TORVODEXTeam> teams = new List<TORVODEXTeam>();
            // The "all" entry with an empty ID must stay at index 0, because btnQuery_Click tests
            // for index 0 and skips the first item.
            teams.Add(new TORVODEXTeam() { ID = "", Name = "全部", Order = 0 });
            teams.AddRange(TORVODEXTeam.GetAllTeam());
            cmbGroup.DataSource = teams;
            cmbColumn.Items.AddRange(new object[] { "报告号", "订单号", "样品名称", "型号规格", "委托方", "原始记录号" });
            cmbColumn.SelectedIndex = 0;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            List<DBCertData.TCertDetail> list;
            if (cmbGroup.SelectedIndex <= 0)
            {
                // With "all" or nothing selected, this drops the empty-ID entry and passes every
                // real team ID instead.
                List<string> groups = ((List<TORVODEXTeam>)cmbGroup.DataSource).Skip(1).Select(p => p.ID).ToList();
                list = DBCertData.TCertDetail.GetList(DateFrom.Value, DateTo.Value, groups, cmbColumn.Text, txbKeyword.Text);
            }
            else
            {
                list = DBCertData.TCertDetail.GetList(DateFrom.Value, DateTo.Value, cmbGroup.SelectedValue.ToString(), cmbColumn.Text, txbKeyword.Text);
            }
            dgvCert.DataSource = list;
            // A null result is shown as zero reports.
            lblCount.Text = "共 " + (list == null ? 0 : list.Count) + " 份报告";
        }

        private void dgvCert_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give index -1, and only clicks on the report-number link column go on.
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || dgvCert.Columns[e.ColumnIndex].Name != "ac_CertNo") return;
            DBCertData.TCertDetail row = dgvCert.Rows[e.RowIndex].DataBoundItem as DBCertData.TCertDetail;
            // Any Step other than 4 shows the not-yet-signed message instead of the PDF.
            if (row.Step != 4)
            {
                MessageBox.Show(row.CertNo + "尚未完成签名");
                return;
            }
            using (Controls.Cert.frmPDFCert frm = new Controls.Cert.frmPDFCert(row))
            {
                frm.ShowDialog();
            }
        }

        private void tsbExport_Click(object sender, EventArgs e)
        {
            Platform.OfficeControl.CNPOIHelper.ExportTo(dgvCert, "报告信息");
        }
    }
}
