// Stands in for the storage-notice WCF service (contract ZalmeVel.IStorageWcfService of 002, linked from
// 002_PlatformAppApparatus/src/ZalmeVel): a net.tcp duplex service without security at the address the program reads
// from TSysSetting.StorageUrl (net.tcp://127.0.0.1:18082/StorageService, or $STORAGE_URL). Subscribers are kept by
// client id; a notice calls DoNoticfy on every subscriber of the other side and drops those whose callback fails.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using ZalmeVel;

namespace Platform.Services.StandIn
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class StorageService : IStorageWcfService
    {
        public const string DefaultAddress = "net.tcp://127.0.0.1:18082/StorageService";

        private readonly Dictionary<string, INoticeClient> _takers = new Dictionary<string, INoticeClient>();
        private readonly Dictionary<string, INoticeClient> _outers = new Dictionary<string, INoticeClient>();

        /// <summary>
        /// Hosts the service at the address given (or the default) and returns the open host.
        /// </summary>
        public static ServiceHost Open(string address)
        {
            Uri uri = new Uri(string.IsNullOrEmpty(address) ? DefaultAddress : address);
            ServiceHost host = new ServiceHost(new StorageService());
            host.AddServiceEndpoint(typeof(IStorageWcfService), new NetTcpBinding(SecurityMode.None), uri);
            host.Open();
            Console.WriteLine("Storage notice service stand-in at " + uri);
            return host;
        }

        public void ListenToTakeNotice(string clientGuid)
        {
            Subscribe(_takers, clientGuid);
        }

        public void ListenToOutNotice(string clientGuid)
        {
            Subscribe(_outers, clientGuid);
        }

        public void CancelListenToTakeNotice(string clientGuid)
        {
            lock (_takers) _takers.Remove(clientGuid);
        }

        public void CancelListenToOutNotice(string clientGuid)
        {
            lock (_outers) _outers.Remove(clientGuid);
        }

        public void NoticeTaker()
        {
            Notify(_takers);
        }

        public void NoticeOuter()
        {
            Notify(_outers);
        }

        private static void Subscribe(Dictionary<string, INoticeClient> set, string clientGuid)
        {
            INoticeClient callback = OperationContext.Current.GetCallbackChannel<INoticeClient>();
            lock (set) set[clientGuid] = callback;
        }

        private static void Notify(Dictionary<string, INoticeClient> set)
        {
            List<KeyValuePair<string, INoticeClient>> list;
            lock (set) list = new List<KeyValuePair<string, INoticeClient>>(set);
            foreach (KeyValuePair<string, INoticeClient> item in list)
            {
                try
                {
                    item.Value.DoNoticfy();
                }
                catch (Exception)
                {
                    lock (set) set.Remove(item.Key);
                }
            }
        }
    }
}
