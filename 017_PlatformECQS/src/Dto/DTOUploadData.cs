/*
 * Defines the data shapes exchanged with the remote services: an upload payload that pairs
 * instrument records with certificate records, plus token, return-request and work-form shapes.
 * DTOInspmeter's full constructor builds one record from a certificate detail, its form, its
 * apparatus and a view row, and gives it a new uuid. DTOCert takes that uuid as an argument, which
 * is the only link between the two lists. A caller must therefore build the instrument record
 * first and pass its uuid on when building the matching certificate.
 */
using System;
using System.Collections.Generic;

namespace Platform.ECQS.Dto
{
    /// <summary>
    /// 上传数据：受检器具信息及其证书
    /// </summary>
    public class DTOUploadData
    {
        /// <summary>
        /// Each entry is tied to its certificate in TCertifitionData only by an equal uuid string.
        /// </summary>
        public List<DTOInspmeter> TInspmeterInfo { get; set; }

        public List<DTOCert> TCertifitionData { get; set; }

        public DTOUploadData()
        {
            // Both lists start empty rather than null, so callers can Add straight away and an
            // unfilled upload holds two empty lists.
            TInspmeterInfo = new List<DTOInspmeter>();
            TCertifitionData = new List<DTOCert>();
        }
    }

    /// <summary>
    /// 受检器具信息（一张证书一条）
    /// </summary>
    public class DTOInspmeter
    {
        public string uuid { get; set; }
        public string formNo { get; set; }
        public int itemNo { get; set; }
        public string instrName { get; set; }
        public string instrModel { get; set; }
        public string instrProductNo { get; set; }
        public string manufacturer { get; set; }
        public int quantity { get; set; }
        public string companyName { get; set; }
        public string certCompanyName { get; set; }
        public string certCompanyAddress { get; set; }
        public string purposeName { get; set; }
        public string catalogCode { get; set; }
        public string catalogName { get; set; }
        public string classCode { get; set; }
        public string className { get; set; }
        public string testType { get; set; }
        public string conclusion { get; set; }
        /// <summary>
        /// Nullable, so a detail with no finish or valid date leaves these null instead of a
        /// default date.
        /// </summary>
        public DateTime? testDate { get; set; }
        public DateTime? validDate { get; set; }

        /// <summary>
        /// Leaves every string null and both integers zero.
        /// </summary>
        public DTOInspmeter()
        {
        }

        public DTOInspmeter(TCertDetail detail, TForm form, TApparatus appa, DSECQS.V_ECQSRow dr)
        {
            // A new random GUID on each call, so building twice from the same detail gives two
            // different ids; this exact string must reach DTOCert.
            uuid = Guid.NewGuid().ToString();
            formNo = appa.FormNo;
            itemNo = appa.ItemNo;
            instrName = detail.Name;
            instrModel = detail.Model;
            instrProductNo = detail.ProductNo;
            manufacturer = detail.Manufacturer;
            quantity = appa.Quantity;
            companyName = form.CompanyName;
            certCompanyName = detail.CertCompanyName;
            certCompanyAddress = detail.CertCompanyAddress;
            // The view row's purpose is preferred, and the form's is used only when the row's is
            // null or empty; for example, a row value of "" and a form value of "X" gives "X".
            purposeName = string.IsNullOrEmpty(dr.PurposeName) ? form.PurposeName : dr.PurposeName;
            catalogCode = dr.CatalogCode;
            catalogName = dr.CatalogName;
            classCode = dr.ClassCode;
            className = dr.ClassName;
            // Fed from the same CertType as DTOCert.certType, so the two records agree on type.
            testType = detail.CertType;
            conclusion = detail.Conclusion;
            testDate = detail.FinishDate;
            validDate = detail.ValidDate;
        }
    }

    /// <summary>
    /// 证书信息
    /// </summary>
    public class DTOCert
    {
        /// <summary>
        /// 对应受检器具的 uuid
        /// </summary>
        public string uuid { get; set; }
        /// <summary>
        /// 证书编号
        /// </summary>
        public string instrCertNo { get; set; }
        /// <summary>
        /// 依据（多个以分号隔开）
        /// </summary>
        public string basedName { get; set; }
        public string certType { get; set; }
        public string excuteMan { get; set; }
        public string checkMan { get; set; }
        public string approveMan { get; set; }
        public DateTime? approveDate { get; set; }

        public DTOCert()
        {
        }

        /// <summary>
        /// The uuid passed in must be the one generated by the matching DTOInspmeter, or the
        /// certificate links to no instrument.
        /// </summary>
        public DTOCert(string uuid, TCertDetail detail)
        {
            this.uuid = uuid;
            instrCertNo = detail.CertNo;
            // Always set to an empty string here rather than null; nothing from the detail fills
            // it.
            basedName = "";
            certType = detail.CertType;
            excuteMan = detail.ExcuteMan;
            checkMan = detail.CheckMan;
            approveMan = detail.ApproveMan;
            approveDate = detail.ApproveDate;
        }
    }

    /// <summary>
    /// 令牌（2小时有效）
    /// </summary>
    public class DTOToken
    {
        public string token { get; set; }
        /// <summary>
        /// Nothing in this class compares this time against the clock.
        /// </summary>
        public DateTime expireTime { get; set; }
    }

    /// <summary>
    /// 领样请求
    /// </summary>
    public class DTOBook
    {
        /// <summary>领样单号</summary>
        public string bookFormNo { get; set; }
        /// <summary>本所订单号</summary>
        public string workFormNo { get; set; }
        /// <summary>退回原因</summary>
        public string returnReason { get; set; }
        /// <summary>退回项目</summary>
        public List<string> uuids { get; set; }
    }

    /// <summary>
    /// 领样单
    /// </summary>
    public class DTOWorkForm
    {
        public string bookFormNo { get; set; }
        public string companyName { get; set; }
        public string linkName { get; set; }
        public string mobile { get; set; }
    }
}
