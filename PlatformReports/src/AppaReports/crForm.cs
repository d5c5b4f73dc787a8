/*
 * The order report is built in code, with its table and ten string parameters declared before the
 * layout calls that name them. Layout then runs from the top of the page: two title lines from the
 * unit and title parameters, then the order header fields, the sample grid and the closing fields.
 * The sequence of layout calls sets the order in which sections appear.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace Platform.Reports.AppaReports
{
    /// <summary>
    /// 订单（委托单）：A4，订单各项为参数，数据源为订单的样品（表 Apparatus，List&lt;TApparatus&gt;）。
    /// </summary>
    public class crForm : ReportClass
    {
        public crForm()
        {
            AddTable("Apparatus");
            AddParameter("p_UnitName", typeof(string), "单位");
            AddParameter("p_Title", typeof(string), "标题");
            AddParameter("p_FormNo", typeof(string), "订单号");
            AddParameter("p_DateReceive", typeof(string), "收件日期");
            AddParameter("p_CompanyName", typeof(string), "委托单位");
            AddParameter("p_CertCompanyName", typeof(string), "报告单位");
            AddParameter("p_LinkName", typeof(string), "联系人");
            AddParameter("p_Tel", typeof(string), "电话");
            AddParameter("p_Require", typeof(string), "要求");
            AddParameter("p_Remark", typeof(string), "备注");
            AddTitle("p_UnitName");
            AddTitle("p_Title");
            AddFields("p_FormNo", "p_DateReceive", "p_CompanyName", "p_CertCompanyName", "p_LinkName", "p_Tel");
            // Each entry pairs an Apparatus field with its heading as "field|heading".
            AddGrid(null, "Apparatus", "ItemNo|序号", "Name|样品名称", "Model|型号规格", "ProductNo|出厂编号", "Quantity|数量",
                "TestType|检测类型", "Attachement|附件", "Memo|备注");
            // The requirement and remark are placed after the sample grid.
            AddFields("p_Require", "p_Remark");
        }
    }
}
