/*
 * WCF client for the trial service, which reports remaining trial uses. A parameterless
 * construction, as in LicenseGate, makes ClientBase take its endpoint from application
 * configuration.
 */
using System;
using System.ServiceModel;
namespace ZalvoTra.GTORangeBuilder.Services
{
    public class TrialServiceClient : ClientBase<ITrialService>
    {
        private const string ServiceUrl = "http://counting.example/CountingService/TrialService.svc";

        /// <summary>
        /// Named CheckLimits but calls the service's GetUseLimits operation, returning the count
        /// reply.
        /// </summary>
        public GetUseLimitsResponse CheckLimits(CheckLimitRequest request)
        {
            return Channel.GetUseLimits(request);
        }

        /// <summary>
        /// Builds a WS-HTTP binding with security mode None and 30-second send and open timeouts.
        /// </summary>
        private static System.ServiceModel.Channels.Binding MakeWsBinding()
        {
            return new WSHttpBinding
                   {
                       Security = { Mode = SecurityMode.None }, 
                       SendTimeout = TimeSpan.FromSeconds(30), 
                       OpenTimeout = TimeSpan.FromSeconds(30) 
                   };
        }
        /// <summary>
        /// Reads the endpoint address from a string-table entry.
        /// </summary>
        private static EndpointAddress GetAddress()
        {
            return new EndpointAddress(StringTable.StringTable.GetString2(6304));
        }
    }
}
