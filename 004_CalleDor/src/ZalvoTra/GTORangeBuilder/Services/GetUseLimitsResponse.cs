/*
 * Reply contract from the trial service with the number of uses left, which GetTrialUseCount
 * returns to IsActive.
 */
using System;
using System.Runtime.Serialization;
using System.Security;

namespace ZalvoTra.GTORangeBuilder.Services
{
    [DataContractAttribute(Name = "GetUseLimitsResponse", Namespace="http://schemas.datacontract.org/2004/07/LBCountingService")]
    [Serializable]
    public class GetUseLimitsResponse : BaseAuthRequest
    {
        /// <summary>
        /// A value above zero lets IsActive return true; zero or less refuses.
        /// </summary>
        private int _useLimits;

        [DataMemberAttribute]
        public int UseLimits
        {
            get { return _useLimits; }
            set { _useLimits = value; }
        }
    }
}
