/*
 * Request contract sent to both the counting and trial services, carrying an identifier (a serial
 * hash or machine ID) and a read-only flag.
 */
using System;
using System.Runtime.Serialization;
using System.Security;
namespace ZalvoTra.GTORangeBuilder.Services
{
    [DataContractAttribute(Name = "CheckLimitRequest", Namespace="http://schemas.datacontract.org/2004/07/LBCountingService")]
    [Serializable]
    public class CheckLimitRequest : BaseAuthRequest
    {
        private string _iD;
		
		/// <summary>
		/// LicenseGate sets this only for trial-count requests; the counting request leaves it
		/// false.
		/// </summary>
		private bool _isReadonly;

        [DataMemberAttribute]
        public string ID
        {
            get { return _iD; }
            set {_iD = value;}
        }
		
		[DataMemberAttribute]
        public bool IsReadonly
        {
            get { return _isReadonly; }
            set { _isReadonly = value; }
        }
    }
}
