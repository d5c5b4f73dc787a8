/*
 * Declares a shorter quotation layout: the same two tables but only nine string parameters, with
 * no department, salesperson, date, validity or fax-back lines, and only remarks after the grid.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace Platform.Reports.BusinessReports
{
    /// <summary>
    /// 报价单（另一版式，电话为业务员手机）：数据源为 dsBusinessPrint（报价单表 Quotation、报价样品表 Apparatus）。
    /// </summary>
    public class crQuotationhz : ReportClass
    {
        public crQuotationhz()
        {
            AddTable("Quotation");
            AddTable("Apparatus");

            // Each of these nine parameters needs a value before printing, just as in the longer
            // quotation.
            AddParameter("p_CompName", typeof(string), "单位");
            AddParameter("p_QuotationTitle", typeof(string), "标题");
            AddParameter("p_Address", typeof(string), "地址");
            AddParameter("p_ZipCode", typeof(string), "邮编");
            AddParameter("p_Tel", typeof(string), "电话");
            AddParameter("p_Fax", typeof(string), "传真");
            AddParameter("p_WebSite", typeof(string), "网址");
            AddParameter("p_Email", typeof(string), "电子邮箱");
            AddParameter("p_Remarks", typeof(string), "备注");

            AddTitle("p_CompName");
            AddTitle("p_QuotationTitle");
            AddFields("p_Address", "p_ZipCode", "p_Tel", "p_Fax", "p_WebSite", "p_Email");
            AddRecord("Quotation");
            // A null subreport means the grid reads this report's own Apparatus table.
            AddGrid(null, "Apparatus");
            AddFields("p_Remarks");
        }
    }
}
