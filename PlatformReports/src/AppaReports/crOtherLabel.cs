/*
 * The label report is built in its constructor: the table is registered, the paper size set, then
 * one label per row is laid out from the named fields.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace Platform.Reports.AppaReports
{
    /// <summary>
    /// 其他标签（用户标签、订单标签）：50×30mm，每行一张（二维码和三行文字）。
    /// 数据源表 OtherLabel（QRCode_Image, Line1, Line2, Line3），无参数。
    /// </summary>
    public class crOtherLabel : ReportClass
    {
        public crOtherLabel()
        {
            AddTable("OtherLabel");
            SetPaper(50f, 30f);
            AddLabels("OtherLabel", "QRCode_Image", "Line1", "Line2", "Line3");
        }
    }
}
