/*
 * WCF service contract for certificate merge printing: DoPrint and AddToPrintList each take a
 * certificate number, user ID and pc, and GetPrintList returns strings.
 */
using Platform.LinQData;
using System.ServiceModel;

namespace Platform.Cert.Services
{
    [ServiceContract(Namespace = "www.vendor.example")]
    public interface ICertMergePrintService
    {
        [OperationContract]
        bool DoPrint(string certNo, string userID, string pc);

        [OperationContract]
        int AddToPrintList(string certNo, string userID, string pc);

        [OperationContract]
        System.Collections.Generic.IEnumerable<string> GetPrintList();
    }
}
