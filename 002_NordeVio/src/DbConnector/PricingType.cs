using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace DbConnector
{
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    [DataContract(Name = "PricingType", Namespace = "http://schemas.datacontract.org/2004/07/DbConnector")]
    public class PricingType : IExtensibleDataObject
    {
        private ExtensionDataObject extensionDataField;
        private int idField;
        private string nameField;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PricingType()
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PricingType(PricingType src)
        {
            if (src == null || src == this) return;          
            this.Id = src.Id;
            this.Name = src.Name;
        }

        #region Properties #one
        public ExtensionDataObject ExtensionData
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.extensionDataField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.extensionDataField = value;
            }
        }

        [DataMember]
        public int Id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.idField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.idField = value;
            }
        }

        [DataMember]
        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.nameField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.nameField = value;
            }
        }
        #endregion #one
    }
}
