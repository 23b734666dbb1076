/*
 * WCF client for the counting service, which checks a full license's limits. A parameterless
 * construction, as in LicenseGate, makes ClientBase take its endpoint from application
 * configuration.
 */
using System;
using System.ServiceModel;

namespace ZalvoTra.GTORangeBuilder.Services
{
    public class CountingServiceClient : ClientBase<ICountingService>
    {
        private const string ServiceUrl = "http://counting.example/CountingService/CountingService.svc";

        /// <summary>
        /// Forwards to the service's CheckLimits operation; LicenseGate verifies the reply before
        /// trusting it.
        /// </summary>
        public CheckLimitResponse CheckLimits(CheckLimitRequest request)
        {
            return Channel.CheckLimits(request);
        }

        /// <summary>
        /// Builds a WS-HTTP binding with security mode None and 30-second send and open timeouts.
        /// </summary>
        private static System.ServiceModel.Channels.Binding MakeWsBinding()
        {
            return new WSHttpBinding
                   {
                       Security = {Mode = SecurityMode.None},
                       SendTimeout = TimeSpan.FromSeconds(30),
                       OpenTimeout = TimeSpan.FromSeconds(30)
                   };
        }
        /// <summary>
        /// Reads the endpoint address from a string-table entry.
        /// </summary>
        private static EndpointAddress GetAddress()
        {
            return new EndpointAddress(StringTable.StringTable.GetString2(6158));
        }
    }
}
