/*
 * The whole label report is built in its constructor: first the data table is registered, then the
 * paper size, then the label layout drawn from that table's fields.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace Platform.Reports.AppaReports
{
    /// <summary>
    /// 样品标签（计量器具标识标签）：50×30mm，每个样品一张（二维码、订单号-序号、样品名称、型号规格、出厂编号）。
    /// 数据源表 AppaLabel（QRCode_Image, FormItemNo, Name, Model, ProductNo），无参数。
    /// </summary>
    public class crAppaLabel : ReportClass
    {
        public crAppaLabel()
        {
            AddTable("AppaLabel");
            SetPaper(50f, 30f);
            AddLabels("AppaLabel", "QRCode_Image", "FormItemNo", "Name", "Model", "ProductNo");
        }
    }
}
