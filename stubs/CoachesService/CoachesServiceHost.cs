/*
 * Starts the stand-in coaches web service (see CoachesWebService) over WCF BasicHttpBinding.
 * Run: mono CoachesService.exe [address]; the address defaults to the coaches module's default service address.
 */
using System;
using System.ServiceModel;
using System.Threading;

namespace CoachesService
{
    public static class CoachesServiceHost
    {
        public const string DefaultAddress = "http://127.0.0.1:8733/CoachesWebService.svc";

        /// <summary>
        /// Serves a new, empty service at address until the returned host is closed.
        /// </summary>
        public static ServiceHost Start(string address)
        {
            var binding = new BasicHttpBinding
            {
                MaxReceivedMessageSize = 104857600L,
                MaxBufferSize = 104857600,
                ReaderQuotas = { MaxArrayLength = int.MaxValue, MaxStringContentLength = 1024 * 1024 }
            };
            var host = new ServiceHost(new CoachesWebService(), new Uri(address));
            host.AddServiceEndpoint(typeof(ICoachesWebService), binding, "");
            host.Open();
            return host;
        }

        public static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : DefaultAddress;
            Start(address);
            Console.WriteLine("Coaches service at " + address + "; Ctrl+C stops it.");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
