/*
 * Reply contract from the counting service whose single flag tells LicenseGate whether a full
 * license may continue.
 */
using System;
using System.Runtime.Serialization;
using System.Security;
namespace ZalvoTra.GTORangeBuilder.Services
{
    [DataContractAttribute(Name = "CheckLimitResponse", Namespace="http://schemas.datacontract.org/2004/07/LBCountingService")]
    [Serializable()]
    public class CheckLimitResponse : BaseAuthRequest
    {
        /// <summary>
        /// Returned directly by CheckLicenseLimits once the reply's signature checks out.
        /// </summary>
        private bool _checkResult;

        [DataMemberAttribute]
        public bool CheckResult
        {
            get { return _checkResult; }
            set { _checkResult = value; }
        }

    }
}
