/*
 * The work form is built in code: the Apparatus table and five string parameters are declared,
 * then the title, the header fields, the sample grid and the footer are laid out in page order.
 * p_CompanyName is declared and shown among the header fields.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace Platform.Reports.AppaReports
{
    /// <summary>
    /// 工单（周检作业表）：A4，一个订单一个工作组的样品清单。
    /// 参数 p_Title（Software.WorkFormTitle）、p_FormNo、p_Group、p_Foot（Software.WorkFormFoot）。
    /// </summary>
    public class crWorkForm : ReportClass
    {
        public crWorkForm()
        {
            AddTable("Apparatus");
            AddParameter("p_Title", typeof(string), "标题");
            AddParameter("p_FormNo", typeof(string), "订单号");
            AddParameter("p_CompanyName", typeof(string), "委托单位");
            AddParameter("p_Group", typeof(string), "工作组");
            AddParameter("p_Foot", typeof(string), "说明");
            AddTitle("p_Title");
            AddFields("p_FormNo", "p_CompanyName", "p_Group");
            // Columns are written as "field|heading" pairs from the Apparatus table.
            AddGrid(null, "Apparatus", "ItemNo|序号", "Name|样品名称", "Model|型号规格", "ProductNo|出厂编号", "Quantity|数量",
                "Manufacturer|制造厂", "DateFinishPlan|计划完成", "Memo|备注");
            AddFields("p_Foot");
        }
    }
}
