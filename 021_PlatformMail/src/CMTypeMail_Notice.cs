/*
 * Extends CMTypeMail with FormNos, No and PdfPath strings; the inherited CMMail database methods
 * copy none of them to TMMail rows.
 */
using Platform.EventLog;
using System.Data.Linq;

namespace Platform.Mail
{
    /// <summary>
    /// 邮件管理的类型之工作通知书 控制台代码 
    /// </summary>
    public class CMTypeMail_Notice : CMTypeMail
    {
        #region   属性字段

        public string FormNos { get; set; }

        public string No { get; set; }
        /// <summary>
        /// pdf保存路径
        /// </summary>
        public string PdfPath { get; set; }

        #endregion
    }
}
