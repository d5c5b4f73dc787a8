using CrystalDecisions.CrystalReports.Engine;

namespace Platform.Reports.AppaReports
{
    /// <summary>
    /// 货架标签：50×30mm，每行数据一张标签（二维码、货架号、标题）。
    /// 数据源为 dsApparatus.TShelfDataTable（ID, ShelfType, ShelfNo, ListOrder, QRCode_Image, Title），无参数。
    /// </summary>
    public class cryShelfNo : ReportClass
    {
        public cryShelfNo()
        {
            AddTable("TShelf");
            SetPaper(50f, 30f);
            AddLabels("TShelf", "QRCode_Image", "ShelfNo", "Title");
        }
    }
}
