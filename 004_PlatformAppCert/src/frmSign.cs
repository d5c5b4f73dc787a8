/*
 * Runs one signing step, chosen by SignType, on ticked records. The caller must set SignType
 * before the form loads, because Load uses it for the title, the required right and the list
 * query. Load resolves the user's groups for that right, and LoadList queries records for those
 * groups and the filter boxes. Sign and Return share DoSign, which checks for ticked rows,
 * verifies the password, calls ChangeStep on each record, reports the failures and reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Platform.Components;
using Platform.LinQData;
using Platform.LinQData.DBCertData;
using Platform.LinQData.PublicData;
using Platform.Users;

namespace Platform.App.Cert
{
    /// <summary>
    /// 报告签名：首签、复核、批准、核准（复核并批准）
    /// </summary>
    public partial class frmSign : Form
    {
        /// <summary>
        /// 签名类型
        /// </summary>
        public SignTypeCollection SignType { get; set; }

        /// <summary>
        /// 有本步骤权限的专业组代码
        /// </summary>
        private List<string> _groups = new List<string>();

        public frmSign()
        {
            InitializeComponent();
            Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            dgvCert.AutoGenerateColumns = false;
            // Hooked in code rather than in the designer; without it the status column would show
            // the raw Step value.
            dgvCert.CellFormatting += dgvCert_CellFormatting;
            ucPreview1.InitUI();
        }

        private void frmSign_Load(object sender, EventArgs e)
        {
            // Any value other than the three named steps, including an unset default, is titled
            // 核准.
            switch (SignType)
            {
                case SignTypeCollection.SignOne:
                    Text = "首签";
                    break;
                case SignTypeCollection.SignTwo:
                    Text = "复核";
                    break;
                case SignTypeCollection.SignThree:
                    Text = "批准";
                    break;
                default:
                    Text = "核准";
                    break;
            }
            // 首签、复核需检定权限，批准、核准需批准权限
            CertRightCollection right = (SignType == SignTypeCollection.SignOne || SignType == SignTypeCollection.SignTwo) ? CertRightCollection.检定 : CertRightCollection.批准;
            // Keeps the text before the first '.' of each team entry; for example "A.1" becomes
            // "A". An entry without a dot is kept whole.
            _groups = vwCertRight.GetTeamArray(User.CurrentUser, right).Select(p => p.Split('.')[0]).ToList();
            LoadList();
        }

        /// <summary>
        /// 列出待本步骤签名的报告
        /// </summary>
        private void LoadList()
        {
            // Filters are trimmed, so blank boxes are passed as empty strings. A null result binds
            // as an empty list.
            dgvCert.DataSource = TCertDetail.GetList(_groups, txtCertNo.Text.Trim(), txtFormNo.Text.Trim(), SignType) ?? new List<TCertDetail>();
        }

        private void dgvCert_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // RowIndex >= 0 skips the header row. Only the status column is replaced, with the
            // step name of the bound record.
            if (e.RowIndex >= 0 && dgvCert.Columns[e.ColumnIndex] == colStep)
            {
                TCertDetail c = dgvCert.Rows[e.RowIndex].DataBoundItem as TCertDetail;
                if (c != null)
                    e.Value = c.GetStepName();
            }
        }

        private void dgvCert_SelectionChanged(object sender, EventArgs e)
        {
            // 关闭窗口时表格清空也会触发
            if (!Disposing && dgvCert.CurrentRow != null)
                ucPreview1.SetItem(dgvCert.CurrentRow.DataBoundItem as TCertDetail);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            LoadList();
        }

        private void tsbnAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvCert.Rows)
                row.Cells[colCheck.Index].Value = true;
        }

        /// <summary>
        /// 选中的报告
        /// </summary>
        private List<TCertDetail> GetChecked()
        {
            dgvCert.EndEdit();
            // Unlike the print form, no message is shown here; DoSign reports an empty selection.
            return dgvCert.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToBoolean(r.Cells[colCheck.Index].Value)).Select(r => r.DataBoundItem as TCertDetail).ToList();
        }

        /// <summary>
        /// 对选中的报告执行签名步骤，失败的报告列出
        /// </summary>
        private void DoSign(SignTypeCollection sign)
        {
            List<TCertDetail> list = GetChecked();
            if (list.Count == 0)
            {
                MessageBox.Show("请选择报告");
                return;
            }
            // The password is checked once per batch, and only after at least one row is ticked.
            if (!User.CheckPassword(User.CurrentUser.ID, txtPassword.Text))
            {
                MsgBox.Info("签名密码错误");
                return;
            }
            List<string> failed = new List<string>();
            foreach (TCertDetail cert in list)
            {
                // A false return records the number and the loop goes on to the next record.
                if (!cert.ChangeStep(sign))
                    failed.Add(cert.CertNo);
            }
            if (failed.Count > 0)
                MsgBox.Info("以下报告签名失败：\r\n" + string.Join("\r\n", failed.ToArray()));
            // Reloads even after failures, which also clears all ticks.
            LoadList();
        }

        private void tsbnSign_Click(object sender, EventArgs e)
        {
            DoSign(SignType);
        }

        /// <summary>
        /// 退回录入
        /// </summary>
        private void tsbnBack_Click(object sender, EventArgs e)
        {
            // Returning a record for re-entry uses the same path, so it also needs ticked rows and
            // the signing password.
            DoSign(SignTypeCollection.录入);
        }
    }
}
