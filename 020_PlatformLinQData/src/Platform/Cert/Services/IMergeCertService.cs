/*
 * WCF service contract for certificate merging; AddToMergeList is one-way, so callers get no reply
 * or fault back, unlike DoMerge and GetCount.
 */
using System.ServiceModel;
using Platform.LinQData;

namespace Platform.Cert.Services
{
    [ServiceContract(Namespace = "www.vendor.example")]
    public interface IMergeCertService
    {
        [OperationContract(IsOneWay = true)]
        void AddToMergeList(string certNo);

        [OperationContract]
        bool DoMerge(string certNo);

        [OperationContract]
        int GetCount();
    }
}
