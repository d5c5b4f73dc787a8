/*
 * WCF service contract with one operation that takes a record ID and an approver and returns a
 * string.
 */
using System.ServiceModel;
using Platform.LinQData;

namespace Platform.Cert.Services
{
    [ServiceContract(Namespace = "www.vendor.example")]
    public interface ICertRecordApprove
    {
        [OperationContract]
        string Approve(int recordID, string approver);
    }
}
