/*
 * Prints one work form per work group for the selected order. OnPrint collects the distinct Group
 * values of the order's samples. For each group it builds a crWorkForm with only that group's
 * samples and shows it in its own modal FrmPrint, one group after another. The title and footer
 * come from Software settings, and the footer depends on the order type.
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
    /// 工单查询与打印：按订单查询，选中订单后按工作组打印周检作业表（Software.WorkFormTitle/WorkFormFoot）。
    /// 标题取 frmQueryDetail.frmTitle（菜单设为“工单”）。
    /// </summary>
    public class frmPrintWorkFormQuery : frmFormQueryBase
    {
        public frmPrintWorkFormQuery()
        {
            Text = frmQueryDetail.frmTitle;
            PrintText = "打印工单(&P)";
        }

        /// <summary>
        /// 一个订单一个工作组的工单
        /// </summary>
        internal static crWorkForm CreateWorkReport(string formno, string group)
        {
            TForm form = TForm.GetItem(formno);
            crWorkForm report = new crWorkForm();
            report.SetDataSource(new TApparatus().GetList(formno, group));
            report.SetParameterValue("p_Title", Software.WorkFormTitle);
            // p_FormNo takes the formno argument as passed, not form.FormNo.
            report.SetParameterValue("p_FormNo", formno);
            report.SetParameterValue("p_CompanyName", form.CompanyName);
            report.SetParameterValue("p_Group", group);
            // An order of type "外检" gets WorkFormFootW; any other type gets WorkFormFoot.
            report.SetParameterValue("p_Foot", form.Type == "外检" ? Software.WorkFormFootW : Software.WorkFormFoot);
            return report;
        }

        protected override void OnPrint(string formno)
        {
            // A null sample list is treated as empty, so no dialog opens. Distinct keeps the
            // first-seen order: samples in groups A, B, A give two reports, A first and then B.
            List<string> groups = (new TApparatus().GetList(formno) ?? new List<TApparatus>()).Select(p => p.Group).Distinct().ToList();
            foreach (string group in groups)
            {
                FrmPrint frm = new FrmPrint();
                frm.SetReport(CreateWorkReport(formno, group), EPrintPage.WorkForm);
                // Each dialog must be closed before the next group's report opens.
                frm.ShowDialog();
            }
        }
    }
}
