/*
 * WCF proxy for ICertRecordApprove over basic HTTP. Approve forwards the record ID and approver to
 * the service at MergeCertServiceURL.
 */
using System.ServiceModel;
using Platform.Cert.Services;
namespace Platform.Cert.Proxy
{
    public class CertRecordApproveClient : System.ServiceModel.ClientBase<ICertRecordApprove>, ICertRecordApprove
    {
        public CertRecordApproveClient() : base(new BasicHttpBinding(), new EndpointAddress(Platform.LinQData.Properties.Settings.Default.MergeCertServiceURL))
        {

        }
        #region ICertRecordApprove 成员

        public string Approve(int recordID, string approver)
        {
            return Channel.Approve(recordID, approver);
        }

        #endregion
    }
}
