/*
 * Collects fees for orders. On the charge tab, orders found by a query or orders read from a fee
 * list become rows in the two tables of _charge. Each order contributes one order-fee row, and
 * each of its samples contributes one sample-fee row. The two editable grids are bound to these
 * tables, so any edit or deletion there recalculates Total and resets the received amount. Save
 * builds a TChargeList header and hands both tables to its Save method; on success the workspace
 * is cleared. The records tab lists saved charge lists, loads the order and sample rows of the
 * selected one into a fresh dataset, and can void it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Platform.Components;
using Platform.LinQData;
using Platform.LinQData.ApparatusData;
using Platform.LinQData.PublicData;
using Platform.Users;

namespace Platform.App.Charge
{
    /// <summary>
    /// 缴费登记：按接收日期、单位、订单号查出待收费的订单（或读取一张费用清单），订单费用与样品费用
    /// 列入收费单，保存为一张收费单（TChargeList.Save，自动编号，样品记收费跟踪）；
    /// “收费记录”页查询已有收费单及其订单、样品费用，可作废。
    /// </summary>
    public partial class frmCharge : Form
    {
        /// <summary>
        /// Holds the pending charge rows. The constructor binds both charge grids to its tables, so
        /// rows added here appear directly in the grids and Total sums the same data. Only
        /// ClearCharge empties it.
        /// </summary>
        private dsCharge _charge = new dsCharge();
        /// <summary>
        /// Numbers of the fee lists read into the current charge. Reading the same list twice is
        /// refused, and on save the numbers are joined with commas, so reading A and then B gives
        /// "A,B".
        /// </summary>
        private List<string> _feeListNos = new List<string>();

        public frmCharge()
        {
            InitializeComponent();
            this.Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            // Both date filters default to the month before today, up to and including today.
            dtpFrom.Value = DateTime.Today.AddMonths(-1);
            dtpTo.Value = DateTime.Today;
            dtpListFrom.Value = DateTime.Today.AddMonths(-1);
            dtpListTo.Value = DateTime.Today;
            // Selecting the first payment type means ChargeType is never empty on save.
            cmbChargeType.SelectedIndex = 0;
            dgvChargeForm.DataSource = _charge.pdGetTChargeForm;
            dgvChargeAppa.DataSource = _charge.pdGetTChargeAppa;
            // Column setup has to run after every binding, because the grid generates its columns
            // again whenever its DataSource changes.
            dgvChargeForm.DataBindingComplete += delegate { SetColumns(dgvChargeForm); };
            dgvChargeAppa.DataBindingComplete += delegate { SetColumns(dgvChargeAppa); };
            dgvListForm.DataBindingComplete += delegate { SetColumns(dgvListForm); };
            dgvListAppa.DataBindingComplete += delegate { SetColumns(dgvListAppa); };
            dgvChargeList.DataBindingComplete += delegate { SetListColumns(); };
        }

        /// <summary>
        /// 收费单列表的列标题
        /// </summary>
        private void SetListColumns()
        {
            string[][] heads =
            {
                new[] { "ChargeNo", "收费单号" }, new[] { "CompanyName", "缴费单位" }, new[] { "ChargeTotal", "收费金额" },
                new[] { "GetMoney", "实收金额" }, new[] { "ChargeType", "收费方式" }, new[] { "BillNo", "票据号" },
                new[] { "DateOfCharge", "收费日期" }, new[] { "NameOfCharger", "收费人" }, new[] { "FeeListNo", "费用清单号" },
                new[] { "TFormNos", "订单号" }, new[] { "Memo", "备注" },
            };
            // Columns not named in heads are hidden. Named columns take their display position
            // from their index in heads; for example, GetMoney at index 3 is shown as the fourth
            // column.
            foreach (DataGridViewColumn col in dgvChargeList.Columns)
            {
                string[] head = heads.FirstOrDefault(h => h[0] == col.DataPropertyName);
                col.Visible = head != null;
                if (head != null)
                {
                    col.HeaderText = head[1];
                    col.DisplayIndex = Array.IndexOf(heads, head);
                }
            }
        }

        /// <summary>
        /// Shared by all four detail grids. Only the order number, item number and fee columns stay
        /// visible. The order and item numbers are read-only, so in the charge grids only the fee
        /// can be edited.
        /// </summary>
        private static void SetColumns(DataGridView dgv)
        {
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                switch (col.DataPropertyName)
                {
                    case "FormNo": col.HeaderText = "订单号"; col.ReadOnly = true; break;
                    case "ItemNo": col.HeaderText = "样品序号"; col.ReadOnly = true; break;
                    case "FeeCharge": col.HeaderText = "收费金额"; break;
                    case "ChargeNo": col.HeaderText = "收费单号"; col.Visible = false; break;
                    default: col.Visible = false; break;
                }
            }
        }

        #region 待收费订单
        private void btnQueryForm_Click(object sender, EventArgs e)
        {
            // 截止日期当天也算在内
            List<TForm> forms = TForm.ChargeQueryListForm(dtpFrom.Value.Date, dtpTo.Value.Date.AddDays(1),
                "", txbCompany.Text.Trim(), txbFormNo.Text.Trim(), txbShortName.Text.Trim());
            // Clearing happens before the empty check, so a query with no results also drops any
            // rows and fee lists read earlier.
            ClearCharge();
            if (forms == null || forms.Count == 0)
            {
                MsgBox.Show("没有符合条件的订单！");
                return;
            }
            foreach (TForm form in forms)
            {
                // The order fee is traffic plus travel plus post-back; for example, 50 + 120 + 30
                // gives 200.
                AddForm(form.FormNo, form.FeeTraffic + form.FeeTravel + form.FeePostBack);
                foreach (TApparatus appa in new TApparatus().GetList(form.FormNo))
                {
                    AddAppa(appa.FormNo, appa.ItemNo, appa.Fee_ActualPay);
                }
            }
            // The company fields are taken from the first order only, even if the results span
            // several companies.
            txbCompanyNo.Text = forms[0].CompanyNo;
            txbCompanyName.Text = forms[0].CompanyName;
            UpdateTotal();
        }

        /// <summary>
        /// 读取费用清单：清单的订单费用和样品费用列入收费单；已收费的清单不再收费
        /// </summary>
        private void btnReadFeeList_Click(object sender, EventArgs e)
        {
            string no = txbFeeListNo.Text.Trim();
            if (no.Length == 0) return;
            // A list that is already part of this charge is ignored without a message.
            if (_feeListNos.Contains(no)) return;
            // A positive count means a saved charge list already covers this fee list, so it is
            // refused.
            if (TChargeList.CheckChargeListByCNNo(no) > 0)
            {
                MsgBox.Show("费用清单[" + no + "]已收费！");
                return;
            }
            TFeeList list = TFeeList.GetItem(no);
            if (list == null)
            {
                MsgBox.Show("没有找到费用清单[" + no + "]！");
                return;
            }
            // Orders that are already present from a query or an earlier list are skipped by
            // AddForm, so the first fee for an order wins.
            foreach (TFeeListForm form in list._listform)
            {
                AddForm(form.FormNo, form.FeeTraffic + form.FeeTravel + form.FeePostBack);
            }
            foreach (TFeeListAppa appa in list._listappa)
            {
                AddAppa(appa.FormNo, appa.ItemNo, appa.Fee_ActualPay);
            }
            // The number is recorded only after its rows are added, so a failed read leaves the
            // list readable again.
            _feeListNos.Add(no);
            // The company fields are overwritten by the most recently read list.
            txbCompanyNo.Text = list.CompanyNo;
            txbCompanyName.Text = list.CompanyName;
            UpdateTotal();
        }

        private void AddForm(string formNo, decimal fee)
        {
            // Order rows are unique by FormNo; a duplicate call keeps the existing row and its
            // fee.
            if (_charge.pdGetTChargeForm.Any(p => p.FormNo == formNo)) return;
            dsCharge.pdGetTChargeFormRow row = _charge.pdGetTChargeForm.NewpdGetTChargeFormRow();
            row.ID = 0;
            row.ChargeNo = "";
            row.FormNo = formNo;
            row.FeeCharge = fee;
            _charge.pdGetTChargeForm.AddpdGetTChargeFormRow(row);
        }

        private void AddAppa(string formNo, int itemNo, decimal fee)
        {
            // Sample rows are unique by FormNo and ItemNo together.
            if (_charge.pdGetTChargeAppa.Any(p => p.FormNo == formNo && p.ItemNo == itemNo)) return;
            dsCharge.pdGetTChargeAppaRow row = _charge.pdGetTChargeAppa.NewpdGetTChargeAppaRow();
            row.ID = 0;
            row.ChargeNo = "";
            row.FormNo = formNo;
            row.ItemNo = itemNo;
            row.FeeCharge = fee;
            _charge.pdGetTChargeAppa.AddpdGetTChargeAppaRow(row);
        }

        private decimal Total
        {
            get
            {
                // Recomputed from both tables on every call; for example, orders 200 plus samples
                // 150 and 80 gives 430.
                return _charge.pdGetTChargeForm.Sum(p => p.FeeCharge) + _charge.pdGetTChargeAppa.Sum(p => p.FeeCharge);
            }
        }

        private void UpdateTotal()
        {
            lblTotal.Text = "应收合计：" + Total.ToString("0.00");
            // The received amount is reset to the total on every change and capped at the
            // control's maximum of 99999999, so a larger total cannot make the assignment throw.
            // Any amount the operator typed is overwritten by the next grid edit.
            nudGetMoney.Value = Math.Min(nudGetMoney.Maximum, Total);
        }

        /// <summary>
        /// Shared by both charge grids, so deleting an order or a sample row updates the total.
        /// </summary>
        private void dgvCharge_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            UpdateTotal();
        }

        private void dgvCharge_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            UpdateTotal();
        }

        /// <summary>
        /// The payment type and the date filters are kept. UpdateTotal sets the received amount
        /// back to zero.
        /// </summary>
        private void ClearCharge()
        {
            _charge.pdGetTChargeForm.Clear();
            _charge.pdGetTChargeAppa.Clear();
            _feeListNos.Clear();
            txbCompanyNo.Clear();
            txbCompanyName.Clear();
            txbBillNo.Clear();
            txbMemo.Clear();
            UpdateTotal();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearCharge();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // At least one order row is required; sample rows alone cannot be saved.
            if (_charge.pdGetTChargeForm.Count == 0)
            {
                MsgBox.Show("请先查询或读取要收费的订单！");
                return;
            }
            if (MsgBox.Show("确定保存收费单吗？应收合计：" + Total.ToString("0.00"), "保存确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // ChargeTotal and UseMoney both take the grid total, while GetMoney takes the amount
            // entered by the operator.
            TChargeList item = new TChargeList
            {
                ChargeType = cmbChargeType.Text,
                CompanyNo = txbCompanyNo.Text.Trim(),
                CompanyName = txbCompanyName.Text.Trim(),
                DateOfCharge = DateTime.Now,
                NameOfCharger = User.CurrentUser.Name,
                ChargeTotal = Total,
                Memo = txbMemo.Text,
                FeeListNo = string.Join(",", _feeListNos.ToArray()),
                BillNo = txbBillNo.Text.Trim(),
                GetMoney = nudGetMoney.Value,
                UseMoney = Total,
            };
            // The charge number is read from item after a successful Save and shown to the
            // operator.
            if (item.Save(_charge.pdGetTChargeForm, _charge.pdGetTChargeAppa))
            {
                MsgBox.Show("保存成功！收费单号：" + item.ChargeNo);
                ClearCharge();
            }
            else
            {
                MsgBox.Show("保存失败！");
            }
        }
        #endregion

        #region 收费记录
        private void btnQueryList_Click(object sender, EventArgs e)
        {
            List<TChargeList> list;
            // A form number filter takes precedence, and in that case the charge number and
            // company filters are ignored.
            if (txbListFormNo.Text.Trim().Length > 0)
                list = TChargeList.GeTChargeListByFormNo(dtpListFrom.Value.Date, dtpListTo.Value.Date, txbListFormNo.Text.Trim(), "");
            else
                list = TChargeList.GeTChargeList(dtpListFrom.Value.Date, dtpListTo.Value.Date, txbListChargeNo.Text.Trim(), txbListCompany.Text.Trim());
            // Binding the list triggers SetListColumns through DataBindingComplete.
            dgvChargeList.DataSource = list;
        }

        private TChargeList SelectedChargeList
        {
            get
            {
                // Returns null when no row is current, for example when the list is empty.
                if (dgvChargeList.CurrentRow == null) return null;
                return dgvChargeList.CurrentRow.DataBoundItem as TChargeList;
            }
        }

        private void dgvChargeList_SelectionChanged(object sender, EventArgs e)
        {
            TChargeList item = SelectedChargeList;
            // A new dataset for each selection discards the previous rows; with no selection, both
            // detail grids become empty.
            dsCharge ds = new dsCharge();
            if (item != null)
            {
                CProcForA.GetTChargeForm(ds.pdGetTChargeForm, item.ChargeNo);
                CProcForA.GetTChargeAppa(ds.pdGetTChargeAppa, item.ChargeNo);
            }
            dgvListForm.DataSource = ds.pdGetTChargeForm;
            dgvListAppa.DataSource = ds.pdGetTChargeAppa;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            TChargeList item = SelectedChargeList;
            if (item == null) return;
            if (MsgBox.Show("确定作废收费单[" + item.ChargeNo + "]吗？", "作废确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;
            // After a successful void, the query runs again so the list refreshes.
            if (item.Delete())
                btnQueryList_Click(sender, e);
            else
                MsgBox.Show("作废失败！");
        }
        #endregion
    }
}
