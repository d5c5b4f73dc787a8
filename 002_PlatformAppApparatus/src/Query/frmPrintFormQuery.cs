/*
 * Prints the selected order as an A4 委托单. CreateReport reads the order header with TForm.GetItem,
 * uses the order's sample list as the report's data source, and copies the header fields into
 * report parameters. OnPrint shows the report in a modal FrmPrint. Because CreateReport is
 * internal static, other code in the assembly can build the same report without opening this form.
 */
using System.Windows.Forms;
using Platform.Controls;
using Platform.Global;
using Platform.LinQData;
using Platform.LinQData.ApparatusData;
using Platform.Reports.AppaReports;

namespace Platform.App.Apparatus.Query
{
    /// <summary>
    /// 订单查询与打印：打印订单（委托单，A4）。
    /// </summary>
    public class frmPrintFormQuery : frmFormQueryBase
    {
        public frmPrintFormQuery()
        {
            Text = "订单";
        }

        /// <summary>
        /// 打印订单（委托单）
        /// </summary>
        internal static crForm CreateReport(string formno)
        {
            // The header values come from form, while the report rows come from the sample list
            // set on the next lines.
            TForm form = TForm.GetItem(formno);
            crForm report = new crForm();
            report.SetDataSource(new TApparatus().GetList(formno));
            report.SetParameterValue("p_UnitName", Software.UnitName);
            report.SetParameterValue("p_Title", "委  托  单");
            report.SetParameterValue("p_FormNo", form.FormNo);
            // The receive date is written as text in yyyy-MM-dd form, so the time of day never
            // appears on the report.
            report.SetParameterValue("p_DateReceive", form.DateReceive.ToString("yyyy-MM-dd"));
            report.SetParameterValue("p_CompanyName", form.CompanyName);
            report.SetParameterValue("p_CertCompanyName", form.CertCompanyName);
            report.SetParameterValue("p_LinkName", form.LinkName);
            report.SetParameterValue("p_Tel", form.Tel);
            report.SetParameterValue("p_Require", form.Require);
            report.SetParameterValue("p_Remark", form.Remark);
            return report;
        }

        protected override void OnPrint(string formno)
        {
            FrmPrint frm = new FrmPrint();
            frm.SetReport(CreateReport(formno), EPrintPage.A4);
            // The print dialog is modal, so it blocks this window until it is closed.
            frm.ShowDialog();
        }
    }
}
