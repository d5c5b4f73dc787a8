/*
 * Loads a certificate's display TIFF by looking up its certificate number in the EDMCertTiffView
 * set and passing the stored bytes to the inherited Load. Any failure is written to the XML event
 * log rather than thrown.
 */
using System;
using System.Linq;
using Platform.EventLog;
using Platform.LinQData.DBCertData;

namespace Platform.LinQData.MergeCert
{
    /// <summary>
    /// 显示用的合并证书（dbo.CertTiffForView）
    /// </summary>
    public class CertTiffView : CertTiffEntity
    {
        /// <summary>
        /// 读取证书的显示用 TIFF 文件；没有记录时各页为 null
        /// </summary>
        /// <param name="certNo">证书编号</param>
        public CertTiffView(string certNo)
        {
            // Exceptions from opening the context, running the query or running Load are all
            // caught here, so the constructor never throws and a caller only sees a failure in the
            // log.
            try
            {
                using (DCCertTiffDataContext context = new DCCertTiffDataContext())
                {
                    // FirstOrDefault gives null when no row has this CertNo, and it uses only one
                    // row when several match.
                    EDMCertTiffView item = context.EDMCertTiffView.FirstOrDefault(p => p.CertNo == certNo);
                    // Both a missing record and a NULL TiffFile skip Load, which leaves the
                    // inherited state untouched.
                    if (item != null && item.TiffFile != null)
                        this.Load(item.TiffFile.ToArray());
                }
            }
            catch (Exception ex)
            {
                // Only ex.Message is saved, with the source name CertTiffView, so the stack trace
                // of the failure is not kept.
                EventLoger.GetXMLLoger().Save(ex.Message, EventTypes.Error, "CertTiffView");
            }
        }
    }
}
