/*
 * Lists reports by completion-date range, input team, a chosen field and a keyword, previews the
 * selected row, and opens dialogs to create, copy, modify, delete, edit auxiliary fields or view
 * the signed PDF. LoadList is the single refresh path, run on load, on query, after a dialog
 * returns OK and after a successful delete. Every toolbar action and the preview read the current
 * row through Selected. frmCert_Load must fill cmbGroup and cmbColumn before its first LoadList,
 * because LoadList reads both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Platform.Components;
using Platform.Controls.Cert;
using Platform.LinQData;
using Platform.LinQData.DBCertData;
using Platform.LinQData.PublicData;
using Platform.Users;

namespace Platform.App.Cert
{
    /// <summary>
    /// 报告录入与编辑
    /// </summary>
    public partial class frmCert : Form
    {
        public frmCert()
        {
            InitializeComponent();
            InitUI();
        }

        private void InitUI()
        {
            Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            tsbnNew.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("xinjian").Icon.ToArray());
            tsbnCopy.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("fuzhi").Icon.ToArray());
            tsbnModify.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("bianji").Icon.ToArray());
            tsbnDelete.Image = SoftIcon.GetImage(SoftIcon.GetSoftIcon("shanchu").Icon.ToArray());
            dgvCert.AutoGenerateColumns = false;
            // Hooked here, not in the designer; it makes the Step column show GetStepName() in
            // place of the raw Step value.
            dgvCert.CellFormatting += dgvCert_CellFormatting;
            ucPreview1.InitUI();
        }

        private void frmCert_Load(object sender, EventArgs e)
        {
            // The default range runs from one month ago to today.
            dtpFrom.Value = DateTime.Today.AddMonths(-1);
            dtpTo.Value = DateTime.Today;
            cmbGroup.Items.Add("全部");
            // Only teams for which the current user holds the input right are offered, after the
            // leading "全部" entry.
            cmbGroup.Items.AddRange(vwCertRight.GetTeamArray(User.CurrentUser, CertRightCollection.录入));
            cmbGroup.SelectedIndex = 0;
            // LoadList passes cmbColumn.Text, the visible label, to GetList, so renaming an entry
            // changes the field key GetList receives.
            cmbColumn.Items.AddRange(new object[] { "报告号", "订单号", "样品名称", "型号规格", "委托方", "原始记录号", "设备号" });
            cmbColumn.SelectedIndex = 0;
            LoadList();
        }

        /// <summary>
        /// 按完成日期、录入专业组、字段和关键字列出报告
        /// </summary>
        private void LoadList()
        {
            // Each team key is the text before the first '.' of a combo item, so an item "03.xyz"
            // yields "03".
            List<string> groups = new List<string>();
            // Index 0 ("全部") expands to every listed team, with Skip(1) dropping "全部" itself, so
            // the query stays limited to the user's own teams.
            if (cmbGroup.SelectedIndex > 0)
                groups.Add(cmbGroup.SelectedItem.ToString().Split('.')[0]);
            else
                groups.AddRange(cmbGroup.Items.Cast<object>().Skip(1).Select(o => o.ToString().Split('.')[0]));
            // The dates are truncated to midnight, and a null result becomes an empty list so the
            // grid always gets a list.
            dgvCert.DataSource = TCertDetail.GetList(dtpFrom.Value.Date, dtpTo.Value.Date, groups, cmbColumn.Text, txtKeyword.Text.Trim()) ?? new List<TCertDetail>();
        }

        private TCertDetail Selected
        {
            // Null when the grid has no current row or that row is not bound to a TCertDetail.
            get { return dgvCert.CurrentRow == null ? null : dgvCert.CurrentRow.DataBoundItem as TCertDetail; }
        }

        private void dgvCert_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // A RowIndex of -1 is the header cell, which has no bound item.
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
            if (!Disposing && Selected != null)
                ucPreview1.SetItem(Selected);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            LoadList();
        }

        /// <summary>
        /// 打开报告对话框，确定后刷新列表
        /// </summary>
        private void ShowCert(TCertDetail item, DoDataType type)
        {
            // The using block disposes the dialog, and the list reloads only when the dialog
            // closes with OK.
            using (DlgCert dlg = new DlgCert(item, type))
            {
                dlg.OnResultAppClosed += new EventHandler(dlg_OnResultAppClosed);
                if (dlg.ShowDialog() == DialogResult.OK)
                    LoadList();
            }
        }

        /// <summary>
        /// 结果页关闭后刷新预览
        /// </summary>
        void dlg_OnResultAppClosed(object sender, EventArgs e)
        {
            if (Selected != null)
                ucPreview1.SetItem(Selected);
        }

        private void tsbnNew_Click(object sender, EventArgs e)
        {
            // A new report starts at step 0, with today as both accept and finish date, and the
            // current user as the person who entered it.
            TCertDetail item = new TCertDetail
            {
                InputMan = User.CurrentUser.Name,
                Step = 0,
                AcceptDate = DateTime.Today,
                FinishDate = DateTime.Today,
                ResultSign = "WORD",
                Fee_Memo = "",
            };
            ShowCert(item, DoDataType.Add);
        }

        private void tsbnCopy_Click(object sender, EventArgs e)
        {
            if (Selected == null)
            {
                MessageBox.Show("请选择报告");
                return;
            }
            // Copy passes the grid's row object as it stands.
            ShowCert(Selected, DoDataType.Copy);
        }

        private void tsbnModify_Click(object sender, EventArgs e)
        {
            if (Selected == null)
            {
                MessageBox.Show("请选择报告");
                return;
            }
            // Modify reloads the report by CertNo, so the dialog edits its stored state and not
            // the possibly stale list row.
            ShowCert(TCertDetail.GetItem(Selected.CertNo), DoDataType.Modify);
        }

        private void tsbnDelete_Click(object sender, EventArgs e)
        {
            // Captured once, so the confirmation text and Delete() both use the same report.
            TCertDetail item = Selected;
            if (item == null)
            {
                MessageBox.Show("请选择报告");
                return;
            }
            if (!MsgBox.Question(string.Format("你确定要删除报告：{0}吗？", item.CertNo))) return;
            // The list is reloaded only when Delete() returns true, and a failure leaves the grid
            // as it was.
            if (item.Delete())
                LoadList();
            else
                MsgBox.Info("删除失败！");
        }

        private void tsbnFields_Click(object sender, EventArgs e)
        {
            using (DlgGetFields dlg = new DlgGetFields())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                    dlg.GetItem();
            }
        }

        /// <summary>
        /// 查看签章报告（PDF）
        /// </summary>
        private void tsbnPDF_Click(object sender, EventArgs e)
        {
            if (Selected == null)
            {
                MessageBox.Show("请选择报告");
                return;
            }
            // Modal viewer for the selected report, disposed when it closes.
            using (frmPDFCert f = new frmPDFCert(Selected))
            {
                f.ShowDialog();
            }
        }
    }
}
