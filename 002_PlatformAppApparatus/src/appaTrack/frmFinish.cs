/*
 * Lists the samples located in "实验室" within a date range, optionally for one order number matched
 * exactly or partly. The grid is filtered by the chosen state, and the user ticks rows and applies
 * one of four operations to them. Query reloads the table and reapplies the state filter; changing
 * cmbState only re-filters rows already loaded. DoFinish reloads each ticked sample and, for 完检,
 * copies the fees from its report. It then calls updateFinish and collects a notice for each
 * successful 完检, which DlgSend shows. A final Query shows the new states.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DBCertData = Platform.LinQData.DBCertData;
using Platform.LinQData.ApparatusData;
using Platform.LinQData.PublicData;
using Platform.Users;

namespace Platform.App.Apparatus.appaTrack
{
    /// <summary>
    /// 完检登记：实验室里的样品按状态列出，勾选后完检（费用取自该样品的报告）、完检退回、退检或退回在检；
    /// 完检的样品给收件处一张完检通知（DlgSend，TSimpleTrack）。
    /// </summary>
    public partial class frmFinish : Form
    {
        public frmFinish()
        {
            InitializeComponent();
            Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            DateTime today = DateTime.Today;
            // By default the form looks back three months and forward to tomorrow.
            DateFrom.Value = today.AddMonths(-3);
            DateTo.Value = today.AddDays(1);
            cmbState.Items.AddRange(new object[] { "在检", "完检", "退检" });
            // The handler is already wired by InitializeComponent, so this line applies the "在检"
            // filter before any data is loaded.
            cmbState.SelectedIndex = 0;
        }

        private void frmFinish_Load(object sender, EventArgs e)
        {
            Query();
        }

        private void Query()
        {
            // The location is fixed; chkFormNoEquals decides whether the order number must match
            // exactly.
            CProcForA.GetAppaListByAppaLocation(dsApparatus1.pdGetAppaListByAppaLocation, "实验室", DateFrom.Value, DateTo.Value,
                txbFormNo.Text, chkFormNoEquals.Checked);
            // cmbState is a DropDownList holding only the three fixed states, so the filter is
            // always one of them, for example State = '在检'.
            bsAppa.Filter = "State = '" + cmbState.Text + "'";
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            Query();
        }

        private void cmbState_SelectedIndexChanged(object sender, EventArgs e)
        {
            bsAppa.Filter = "State = '" + cmbState.Text + "'";
        }

        private void tsb_SelectAll_Click(object sender, EventArgs e)
        {
            // ColIsSelect has no DataPropertyName, so ticks live only in the grid cells and not in
            // the dataset. They reach only the rows the current filter shows.
            foreach (DataGridViewRow row in dgvAppa.Rows) row.Cells[ColIsSelect.Name].Value = true;
        }

        private void tsb_SelectNo_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvAppa.Rows) row.Cells[ColIsSelect.Name].Value = false;
        }

        private List<dsApparatus.pdGetAppaListByAppaLocationRow> SelectedRows()
        {
            // Committing first makes sure a checkbox still being edited counts, so the last click
            // is not lost.
            dgvAppa.CommitEdit(DataGridViewDataErrorContexts.Commit);
            List<dsApparatus.pdGetAppaListByAppaLocationRow> rows = new List<dsApparatus.pdGetAppaListByAppaLocationRow>();
            foreach (DataGridViewRow row in dgvAppa.Rows)
            {
                // An untouched cell holds null, which Convert.ToBoolean turns into false, so it
                // counts as not selected.
                if (Convert.ToBoolean(row.Cells[ColIsSelect.Name].Value))
                    rows.Add((dsApparatus.pdGetAppaListByAppaLocationRow)((DataRowView)row.DataBoundItem).Row);
            }
            return rows;
        }

        private void tsbFinish_Click(object sender, EventArgs e)
        {
            DoFinish("完检");
        }

        private void tsbFinishBack_Click(object sender, EventArgs e)
        {
            DoFinish("完检退回");
        }

        private void tsbReturn_Click(object sender, EventArgs e)
        {
            DoFinish("退检");
        }

        private void tsbReturnBack_Click(object sender, EventArgs e)
        {
            DoFinish("退回在检");
        }

        /// <summary>
        /// 勾选的样品按 op 改状态；完检的样品有报告时，费用取其报告的费用合计。
        /// </summary>
        private void DoFinish(string op)
        {
            List<dsApparatus.pdGetAppaListByAppaLocationRow> rows = SelectedRows();
            // With nothing ticked, no sample changes and only a prompt is shown.
            if (rows.Count == 0)
            {
                MessageBox.Show(this, "请选中需要" + op + "的样品。", "提示");
                return;
            }
            List<TSimpleTrack> notices = new List<TSimpleTrack>();
            int n = 0;
            foreach (dsApparatus.pdGetAppaListByAppaLocationRow appa in rows)
            {
                // The sample is read again by order and item number; one that cannot be found is
                // skipped and not counted.
                TApparatus item = TApparatus.GetItem(appa.FormNo, appa.ItemNo);
                if (item == null) continue;
                if (op == "完检")
                {
                    DataRow fee = TApparatus.GetFeeForCert(appa.FormNo, appa.ItemNo);
                    // Fees are overwritten only when a fee row exists and the report has at least
                    // one TCertDetail entry; otherwise the sample keeps its current fees.
                    if (fee != null && DBCertData.TCertDetail.GetList(appa.FormNo, appa.ItemNo).Count > 0)
                    {
                        item.Fee_Price = Convert.ToDecimal(fee["Fee_Price"]);
                        item.Fee_Maintain = Convert.ToDecimal(fee["Fee_Maintain"]);
                        item.Fee_Other = Convert.ToDecimal(fee["Fee_Other"]);
                    }
                }
                // 退检 stores the reason typed in txbMemo on each returned sample.
                if (op == "退检") item.Memo = txbMemo.Text;
                // A failed update is skipped: it is not counted and gets no notice.
                if (!item.updateFinish("样品", op)) continue;
                n++;
                if (op == "完检")
                {
                    // The memo joins the sample key, its name and the fee total. For example, fees
                    // 100 + 20 + 0 give "费用 120.00".
                    notices.Add(new TSimpleTrack
                    {
                        FType = "计量 完检",
                        FormNo = item.FormNo,
                        ItemNo = item.ItemNo,
                        Group = item.Group ?? "",
                        ApplyName = User.CurrentUser.Name,
                        ApplyMemo = item.FormNo + "-" + item.ItemNo + " " + item.Name + " 费用 " + (item.Fee_Price + item.Fee_Maintain + item.Fee_Other).ToString("F2"),
                        IsAccept = false
                    });
                }
            }
            // The notice dialog replaces the count message, so the count is shown only for the
            // other operations or when no 完检 succeeded.
            if (notices.Count > 0)
            {
                using (DlgSend dlg = new DlgSend(notices, "完检"))
                {
                    dlg.ShowDialog(this);
                }
            }
            else
            {
                MessageBox.Show(this, op + "样品 " + n + " 件。", "提示");
            }
            // The list is reloaded even after the dialog, so samples whose state changed drop out
            // of the current filter.
            Query();
        }
    }
}
