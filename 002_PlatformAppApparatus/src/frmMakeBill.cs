/*
 * Lets a user search fee lists by list number, order number and date range, pick one, and then add
 * orders to it, print it or delete it. Selecting a row in the list grid loads the full list
 * through TFeeList.GetItem and ShowItem, which keep it in _item and fill the order grid, the
 * sample grid and a total label. Every editing action works on _item, so a list must be selected
 * or newly created first. After a change the list is reloaded by its number, so the grids show
 * what was stored rather than what was edited in memory.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Platform.Controls;
using Platform.Global;
using Platform.LinQData;
using Platform.LinQData.ApparatusData;
using Platform.LinQData.PublicData;
using Platform.Reports.AppaReports;

namespace Platform.App.Apparatus
{
    /// <summary>
    /// 收费清单：查询清单，新建清单（清单号 yyyyMMdd+3 位，发件时可扫描读入），加入订单（其样品的费用一并列入），
    /// 打印（记下打印时间），删除。
    /// </summary>
    public partial class frmMakeBill : Form
    {
        /// <summary>
        /// The list now on screen. It is null until one is selected or created, and it goes back to
        /// null after a delete. Every toolbar action checks it first.
        /// </summary>
        private TFeeList _item;

        public frmMakeBill()
        {
            InitializeComponent();
            Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            dgvFeeList.AutoGenerateColumns = false;
            dgvForm.AutoGenerateColumns = false;
            dgvAppa.AutoGenerateColumns = false;
            // The default search range starts one month back and ends tomorrow rather than today.
            DateFrom.Value = DateTime.Today.AddMonths(-1);
            DateTo.Value = DateTime.Today.AddDays(1);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            dgvFeeList.DataSource = CProcForA.GetTFeeList(txbFeeListNo.Text, txbFormNo.Text, DateFrom.Value, DateTo.Value);
        }

        private void dgvFeeList_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvFeeList.CurrentRow == null) return;
            // The grid is bound to rows from the stored query, so the row's FeeListNo is used to
            // fetch the full TFeeList with its orders and samples.
            ShowItem(TFeeList.GetItem(((dsApparatus.pdGetTFeeListRow)((DataRowView)dgvFeeList.CurrentRow.DataBoundItem).Row).FeeListNo));
        }

        private void ShowItem(TFeeList item)
        {
            _item = item;
            // ToList gives each grid its own list, so later changes to _item appear only after
            // ShowItem runs again.
            dgvForm.DataSource = item == null ? null : item._listform.ToList();
            dgvAppa.DataSource = item == null ? null : item._listappa.ToList();
            // The total is each sample's Fee_ActualPay plus each order's traffic, travel and
            // post-back fees. FeeDiscount is not counted. For example, samples paying 100 and 50
            // and one order with 20, 30 and 0 give "200.00".
            lblItem.Text = item == null ? "" : "清单 " + item.FeeListNo + "  " + item.CompanyName + "  应缴合计 "
                + (item._listappa.Sum(p => p.Fee_ActualPay) + item._listform.Sum(p => p.FeeTraffic + p.FeeTravel + p.FeePostBack)).ToString("F2") + " 元";
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            // A null result means no list was made, and the screen is left unchanged.
            TFeeList item = TFeeList.NewListFeeNo();
            if (item == null) return;
            txbFeeListNo.Text = item.FeeListNo;
            // The new number goes into the search box so the re-run query lists it. ShowItem then
            // loads it directly whatever row the grid selects.
            btnQuery_Click(sender, e);
            ShowItem(TFeeList.GetItem(item.FeeListNo));
        }

        /// <summary>
        /// 把订单加入当前清单
        /// </summary>
        private void tsbAddForm_Click(object sender, EventArgs e)
        {
            if (_item == null)
            {
                MessageBox.Show("请先新建或选择收费清单。");
                return;
            }
            TForm form = TForm.GetItem(txbAddFormNo.Text.Trim());
            if (form == null)
            {
                MessageBox.Show("找不到订单[" + txbAddFormNo.Text + "]");
                return;
            }
            // The duplicate check only covers orders already loaded into _item.
            if (_item._listform.Any(p => p.FormNo == form.FormNo))
            {
                MessageBox.Show("订单[" + form.FormNo + "]已在清单中。");
                return;
            }
            // ID 0 marks a new row. The order's fees are copied as they stand at the moment it is
            // added.
            TFeeListForm feeform = new TFeeListForm
            {
                ID = 0,
                FeeListNo = _item.FeeListNo,
                CompanyNo = form.CompanyNo,
                CompanyName = form.CompanyName,
                FormNo = form.FormNo,
                FeeTraffic = form.FeeTraffic,
                FeeTravel = form.FeeTravel,
                FeePostBack = form.FeePostBack,
                FeeDiscount = form.FeeDiscount,
                Fee_ActualPay = form.Fee_ActualPay
            };
            if (!_item.insertFeeForm(feeform))
            {
                MessageBox.Show("加入订单失败！");
                return;
            }
            // The first order added gives an unnamed list its company name.
            if (string.IsNullOrEmpty(_item.CompanyName))
            {
                _item.CompanyName = form.CompanyName;
                _item.update();
            }
            txbAddFormNo.Text = "";
            // The reload makes the grids and the total include the new order and its samples.
            ShowItem(TFeeList.GetItem(_item.FeeListNo));
        }

        private void tsbPrint_Click(object sender, EventArgs e)
        {
            if (_item == null) return;
            crFeeList report = new crFeeList();
            report.SetDataSource(_item._listappa);
            report.SetParameterValue("p_UnitName", Software.UnitName);
            report.SetParameterValue("p_FeeListNo", _item.FeeListNo);
            report.SetParameterValue("p_CompanyName", _item.CompanyName);
            report.SetParameterValue("p_DateOfFee", _item.DateOfFee.ToString("yyyy-MM-dd"));
            report.SetParameterValue("p_FeeTotal", (_item._listappa.Sum(p => p.Fee_ActualPay) + _item._listform.Sum(p => p.FeeTraffic + p.FeeTravel + p.FeePostBack)).ToString("F2"));
            FrmPrint frm = new FrmPrint();
            frm.SetReport(report, EPrintPage.A4);
            frm.ShowDialog();
            // The print time is recorded once the print dialog closes, whether or not anything was
            // printed.
            _item.printupdate();
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (_item == null) return;
            if (MessageBox.Show("删除收费清单[" + _item.FeeListNo + "]？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // The grid is cleared and the query re-run only when Delete reports success.
            if (_item.Delete())
            {
                ShowItem(null);
                btnQuery_Click(sender, e);
            }
        }

        /// <summary>
        /// 样品是否已通知（IsNotice）改动后保存
        /// </summary>
        private void dgvAppa_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The edited row is saved at once. Rows not bound to a TFeeListAppa are ignored.
            TFeeListAppa appa = dgvAppa.Rows[e.RowIndex].DataBoundItem as TFeeListAppa;
            if (appa != null) appa.updateIsNotice();
        }
    }
}
