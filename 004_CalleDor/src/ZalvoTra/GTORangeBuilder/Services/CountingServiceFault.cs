/*
 * Data contract for the details a counting-service fault carries: an ID, a timestamp and a
 * message. All three members are plain strings, so the timestamp keeps whatever text format the
 * service sends.
 */
using System;
using System.Runtime.Serialization;
using System.Security;

namespace ZalvoTra.GTORangeBuilder.Services
{
    [DataContractAttribute(Name = "CountingServiceFault", Namespace="http://schemas.datacontract.org/2004/07/LBCountingService")]
    [Serializable]
    public class CountingServiceFault
    {
        /// <summary>
        /// Backing fields for the three data members, set only through their properties.
        /// </summary>
        private string _id;
        private string _timestamp;
        private string _message;

        [DataMemberAttribute]
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [DataMemberAttribute]
        public string Timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }

        [DataMemberAttribute]
        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

    }
}
