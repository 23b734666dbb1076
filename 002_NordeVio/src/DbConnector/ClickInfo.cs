using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace DbConnector
{
    /// <summary>
    /// Wrapper class to count clicking rate for a coach
    /// </summary>
    [DebuggerStepThrough()]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "ClickInfo", Namespace = "http://schemas.datacontract.org/2004/07/DbConnector")]
    public class ClickInfo : IExtensibleDataObject
    {
        private ExtensionDataObject extensionDataField;
        private int ClickCountField;
        private int IdField;
        private global::DbConnector.Coach CoachField;

        /// <summary>
        /// Overload copy constructor
        /// </summary>
        /// <param name="src">Object to copy</param>
        public ClickInfo(ClickInfo src)
        {
            if ((src == null) || ReferenceEquals(src, this))
                return;

            ClickCount = src.ClickCount;
            Id = src.Id;
            Coach = src.Coach;
        }

        public ClickInfo() { }

        public ClickInfo(int id, int count)
        {
            Id = id;
            ClickCount = count;
        }

        public ExtensionDataObject ExtensionData
        {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }

        [DataMember]
        public int ClickCount
        {
            get { return this.ClickCountField; }
            set { this.ClickCountField = value; }
        }

        [DataMember]
        public int Id
        {
            get { return this.IdField; }
            set { this.IdField = value; }
        }

        public Coach Coach
        {
            get { return this.CoachField; }
            set { this.CoachField = value; }
        }
    }
}
