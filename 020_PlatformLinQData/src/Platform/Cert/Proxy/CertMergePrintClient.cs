/*
 * WCF client proxy for ICertMergePrintService over basic HTTP, addressed by the
 * MergeCertServiceURL setting. Each method forwards its arguments unchanged to the channel and
 * returns the service's result; this class keeps no state of its own.
 */
using System.ServiceModel;
using System.Collections.Generic;
using Platform.Cert.Services;
namespace Platform.Cert.Proxy
{
   public class CertMergePrintClient : System.ServiceModel.ClientBase<ICertMergePrintService>, ICertMergePrintService
    {
        public CertMergePrintClient() : base(new BasicHttpBinding(), new EndpointAddress(Platform.LinQData.Properties.Settings.Default.MergeCertServiceURL))
        {

        }
        #region ICertMergePrintService 成员

        public bool DoPrint(string certNo, string userID, string pc)
        {
            return Channel.DoPrint(certNo, userID, pc);
        }

        public int AddToPrintList(string certNo, string userID, string pc)
        {
            return Channel.AddToPrintList(certNo, userID, pc);
        }

        public IEnumerable<string> GetPrintList()
        {
            return Channel .GetPrintList();
        }

        #endregion
    }
}
