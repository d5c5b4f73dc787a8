/*
 * Lists orders whose number and company text match inside a receive-date range, shows the samples
 * of the current order row, and passes that order number to a virtual OnPrint that subclasses
 * override to print it. The query fills dsApparatus1.pdGetFormListForQuery; each selection change
 * in dgvForm either refills pdGetAppaListForQuery for CurrentFormNo or clears it. The print button
 * reads the same CurrentFormNo. Subclasses set the window title and PrintText in their
 * constructors.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Platform.Controls;
using Platform.Global;
using Platform.LinQData;
using Platform.LinQData.ApparatusData;
using Platform.LinQData.PublicData;
using Platform.Reports.AppaReports;

namespace Platform.App.Apparatus.Query
{
    /// <summary>
    /// 订单查询：按订单查询（pdGetFormListForQuery），选中订单列出样品，打印选中的订单（OnPrint）。
    /// 订单打印（frmPrintFormQuery）和工单打印（frmPrintWorkFormQuery）共用。
    /// </summary>
    public partial class frmFormQueryBase : Form
    {
        public frmFormQueryBase()
        {
            InitializeComponent();
            Icon = SoftIcon.GetIcon(SoftIcon.GetSoftIcon("logo").Icon.ToArray());
            // The default range runs from one month before today to tomorrow.
            DateFrom.Value = DateTime.Today.AddMonths(-1);
            DateTo.Value = DateTime.Today.AddDays(1);
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Only the order number, company name and the two dates come from the screen; every
            // other argument is fixed.
            CProcForA.GetFormListForQuery(dsApparatus1.pdGetFormListForQuery, "全部", "全部", txbFormNo.Text, "", "", txbCompanyName.Text, "",
                DateFrom.Value, DateTo.Value, "", false, 500);
        }

        /// <summary>
        /// 选中的订单号
        /// </summary>
        protected string CurrentFormNo
        {
            get
            {
                // Null means no current row, for example after a query that returns nothing. Both
                // callers treat null as "no order selected".
                if (dgvForm.CurrentRow == null) return null;
                // The cast assumes the grid rows are DataRowViews over pdGetFormListForQuery rows.
                return ((dsApparatus.pdGetFormListForQueryRow)((DataRowView)dgvForm.CurrentRow.DataBoundItem).Row).FormNo;
            }
        }

        private void dgvForm_SelectionChanged(object sender, EventArgs e)
        {
            string formno = CurrentFormNo;
            // Clearing stops the samples of the previously selected order from staying on screen
            // when no row is current.
            if (formno == null) dsApparatus1.pdGetAppaListForQuery.Clear();
            else CProcForA.GetAppaListForQuery(dsApparatus1.pdGetAppaListForQuery, "全部", formno, "");
        }

        private void tsbPrint_Click(object sender, EventArgs e)
        {
            string formno = CurrentFormNo;
            // Without a current row nothing is printed and OnPrint is not called.
            if (formno == null) return;
            OnPrint(formno);
        }

        /// <summary>
        /// 打印按钮的文字
        /// </summary>
        protected string PrintText
        {
            get { return tsbPrint.Text; }
            set { tsbPrint.Text = value; }
        }

        /// <summary>
        /// 打印选中的订单
        /// </summary>
        protected virtual void OnPrint(string formno)
        {
        }
    }
}
