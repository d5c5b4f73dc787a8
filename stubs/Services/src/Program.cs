// Stands in for the host of the certificate services: serves CertService at the one address that all three of
// 020's proxies use (Settings.MergeCertServiceURL, http://127.0.0.1:18081/MergeCertService), one BasicHttpBinding
// endpoint per contract, the eCQS web services (EcqsService) at /eCQS/DataUpload and /eCQS/Business and the OA
// sign-in service (AuthService) at /AuthService on the same host and port, and 002's storage-notice service
// (StorageService, net.tcp, $STORAGE_URL), until the process is stopped.
// Command line: [url | port].
using System;
using System.ServiceModel;
using System.Text;
using System.Threading;
using Platform.Cert.Services;

namespace Platform.Services.StandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            Console.OutputEncoding = new UTF8Encoding(false);
            Uri address = new Uri(DefaultAddress());
            if (args.Length > 0)
            {
                int port;
                address = int.TryParse(args[0], out port) ? new UriBuilder(address) { Port = port }.Uri : new Uri(args[0]);
            }
            ServiceHost host = new ServiceHost(new CertService());
            BasicHttpBinding binding = new BasicHttpBinding();
            host.AddServiceEndpoint(typeof(IMergeCertService), binding, address);
            host.AddServiceEndpoint(typeof(ICertMergePrintService), binding, address);
            host.AddServiceEndpoint(typeof(ICertRecordApprove), binding, address);
            host.Open();
            ServiceHost auth = new ServiceHost(new AuthService());
            auth.AddServiceEndpoint(typeof(IAuthService), binding, new Uri(address, "AuthService"));
            auth.Open();
            ServiceHost ecqs = new ServiceHost(new EcqsService());
            ecqs.AddServiceEndpoint(typeof(IEcqsDataUpload), binding, new Uri(address, "/eCQS/DataUpload"));
            ecqs.AddServiceEndpoint(typeof(IEcqsBusiness), binding, new Uri(address, "/eCQS/Business"));
            ecqs.Open();
            StorageService.Open(Environment.GetEnvironmentVariable("STORAGE_URL"));
            Console.WriteLine("Certificate services stand-in listening on " + address);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// The proxies' address: the setting MergeCertServiceURL of Platform.LinQData (an internal class).
        /// </summary>
        private static string DefaultAddress()
        {
            Type settings = typeof(IMergeCertService).Assembly.GetType("Platform.LinQData.Properties.Settings");
            object instance = settings.GetProperty("Default").GetValue(null, null);
            return (string)settings.GetProperty("MergeCertServiceURL").GetValue(instance, null);
        }
    }
}
