/*
 * Declares a two-page certificate report. The first page holds the TCertDetail record with contact
 * lines and the authorization number, and the second holds directions and two grids. The two grids
 * are filled from subreports, so the caller sets their data on the subreports apart from the main
 * data source, and gives all twelve parameters a value.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace Platform.Reports.CertReports
{
    /// <summary>
    /// 报告封面：第一页为封面（报告主表 TCertDetail、签名与二维码、机构信息），第二页为说明、依据（子报表 SubAccordings）
    /// 与设备（子报表 SubEquipments）。数据源为 DataSetCert；设备子报表的数据源为 List&lt;TCertEquipment&gt;。
    /// </summary>
    public class CrpCoverAll : ReportClass
    {
        public CrpCoverAll()
        {
            AddTable("TCertDetail");
            // Each subreport holds its own table, so TCertAccording and TCertEquipment are filled
            // through Subreports["SubAccordings"] and Subreports["SubEquipments"], not through
            // this report's data source.
            AddSubreport("SubAccordings", "TCertAccording");
            AddSubreport("SubEquipments", "TCertEquipment");

            AddParameter("bolShowHeader", typeof(bool), "显示表头");
            AddParameter("txtPaperType", typeof(int), "纸张类型");
            AddParameter("Address", typeof(string), "地址");
            AddParameter("Tel", typeof(string), "电话");
            AddParameter("Fax", typeof(string), "传真");
            AddParameter("AuthorizationCertificateNo", typeof(string), "授权证书号");
            AddParameter("PostCode", typeof(string), "邮编");
            AddParameter("EMail", typeof(string), "电子邮箱");
            AddParameter("Directions1", typeof(string), "说明一");
            AddParameter("Directions2", typeof(string), "说明二");
            AddParameter("Directions1En", typeof(string), "Directions 1");
            AddParameter("Directions2En", typeof(string), "Directions 2");

            #region 第一页：封面
            // Only this contact block depends on bolShowHeader and is left out while that
            // parameter is false; the other sections always print.
            AddFields("Address", "Tel", "Fax", "PostCode", "EMail").ShowWhen = "bolShowHeader";
            // No parameter has this name, so the heading prints the text as written.
            AddTitle("报  告");
            // Each entry reads "Column|Caption": the part before the bar names the TCertDetail
            // column, and the part after it is printed as its label.
            AddRecord("TCertDetail", "CertNo|报告编号", "CertType|报告类型", "CertCompanyName|委托单位", "CertCompanyAddress|单位地址",
                "Name|样品名称", "Model|型号规格", "ProductNo|出厂编号", "Manufacturer|制造单位", "FormNo|订单号", "FormItemNo|序号",
                "AcceptDate|接收日期", "FinishDate|完成日期", "ValidDate|有效日期", "Conclusion|结论", "Place|地点",
                "Temperature|温度", "Humidity|湿度", "ExcuteMan|检测员", "CheckMan|核验员", "ApproveMan|批准人",
                "ApproveDate|批准日期", "Pages|页数", "Signs|签名", "QRCode|二维码");
            AddFields("AuthorizationCertificateNo");
            #endregion

            #region 第二页：说明、依据、设备
            // Everything declared after this break starts on the second page.
            AddPageBreak();
            AddFields("Directions1", "Directions1En", "Directions2", "Directions2En");
            AddTitle("依据");
            // The grid's rows come from the subreport's table, and its columns use the same
            // "Column|Caption" form as the record above.
            AddGrid("SubAccordings", "TCertAccording", "ItemNo|序号", "No|编号", "Name|名称", "NameEn|Name");
            AddTitle("设备");
            AddGrid("SubEquipments", "TCertEquipment", "ItemNo|序号", "Name|名称", "Model|型号", "EquipmentNo|编号",
                "CertificationNo|证书号", "DateOfValid|有效期", "Range|测量范围", "Tech|技术指标");
            #endregion
        }
    }
}
