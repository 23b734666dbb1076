namespace DbConnector {
    using System.Runtime.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="YearsCoachingRange", Namespace="http://schemas.datacontract.org/2004/07/DbConnector")]
    public class YearsCoachingRange : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int idField;
        
        private string rangeField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Range {
            get {
                return this.rangeField;
            }
            set {
                this.rangeField = value;
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public YearsCoachingRange() : base() {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public YearsCoachingRange(YearsCoachingRange src) : base() {
            if (((src == null) 
                        || (src == this))) {
                return;
            }
            this.Id = src.Id;
            this.Range = src.Range;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override string ToString() {
            
            return this.Range;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override bool Equals(object obj) {
            
            if ((!(obj is YearsCoachingRange))) {
                return false;
            }
            YearsCoachingRange inst = (obj as YearsCoachingRange);
            return (((inst.Id == this.Id) 
                                    && (this.Id != 0)) 
                        || (((inst.Id == 0) 
                                    || (this.Id == 0)) 
                                    && (inst.Range == this.Range)));
        }
    }
}
