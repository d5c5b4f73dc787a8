/*
 * The fee list report is built in code, in top-to-bottom page order. The table and five string
 * parameters come first, then the unit and fixed title lines, the header fields, the item grid
 * and, after the grid, the total. Parameters and the table are declared before the layout calls
 * that name them.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace Platform.Reports.AppaReports
{
    /// <summary>
    /// 收费清单：A4，清单各项为参数，数据源为清单的样品（表 FeeListAppa，List&lt;TFeeListAppa&gt;）。
    /// </summary>
    public class crFeeList : ReportClass
    {
        public crFeeList()
        {
            AddTable("FeeListAppa");
            AddParameter("p_UnitName", typeof(string), "单位");
            AddParameter("p_FeeListNo", typeof(string), "清单号");
            AddParameter("p_CompanyName", typeof(string), "委托单位");
            AddParameter("p_DateOfFee", typeof(string), "日期");
            AddParameter("p_FeeTotal", typeof(string), "合计");
            AddTitle("p_UnitName");
            AddTitle("收 费 清 单");
            AddFields("p_FeeListNo", "p_CompanyName", "p_DateOfFee");
            // Each grid column is written as "field|heading": a FeeListAppa field name, then its
            // printed column title.
            AddGrid(null, "FeeListAppa", "FormNo|订单号", "ItemNo|序号", "Name|样品名称", "Model|型号规格", "Quantity|数量",
                "Fee_Price|检测费", "Fee_Maintain|修理费", "Fee_Other|其他费", "Fee_DisAmount|折后", "Fee_ActualPay|应缴", "Memo|备注");
            AddFields("p_FeeTotal");
        }
    }
}
