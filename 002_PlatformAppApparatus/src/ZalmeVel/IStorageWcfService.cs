/*
 * Defines a duplex WCF contract whose one-way operations register or cancel a client identifier
 * for take and out notices and send those notices. It is paired with the INoticeClient callback,
 * which the service can call on connected clients.
 */
using System.ServiceModel;

namespace ZalmeVel
{
    /// <summary>
    /// CallbackContract makes clients use a duplex-capable binding and supply an INoticeClient
    /// implementation.
    /// </summary>
    [ServiceContract(CallbackContract = typeof(INoticeClient), Namespace = "www.storage-service.example")]
    public interface IStorageWcfService
    {
        //订阅
        [OperationContract(IsOneWay=true)]
        void ListenToTakeNotice(string clientGuid);
        [OperationContract(IsOneWay = true)]
        void ListenToOutNotice(string clientGuid);
        //取消订阅
        [OperationContract(IsOneWay = true)]
        void CancelListenToTakeNotice(string clientGuid);
        [OperationContract(IsOneWay = true)]
        void CancelListenToOutNotice(string clientGuid);        
        //通知
        [OperationContract(IsOneWay = true)]
        void NoticeTaker();
        [OperationContract(IsOneWay = true)]
        void NoticeOuter();
    }
    [ServiceContract]
    public interface INoticeClient 
    {        
        /// <summary>
        /// Being one-way, the service's call returns without waiting for the client's handler.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void DoNoticfy();
    }
}
