/*
 * Carries an image as raw bytes together with its id as a data-contract object for serialization,
 * with ExtensionData keeping unknown incoming members. The copy constructor produces a picture
 * that owns its own byte array.
 */
namespace DbConnector {
    using System.Runtime.Serialization;

    
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Picture", Namespace="http://schemas.datacontract.org/2004/07/DbConnector")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class Picture : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int idField;
        
        private byte[] photoField;
        
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Photo {
            get {
                return this.photoField;
            }
            set {
                this.photoField = value;
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Picture() : base() {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Picture(Picture src) : base() {
            // A null source, or the instance itself, returns early without throwing, leaving Id 0
            // and Photo null.
            if (((src == null) 
                        || (src == this))) {
                return;
            }
            this.Id = src.Id;
            // The bytes go into a new array of the same length, so changes to one picture's bytes
            // never reach the other; an empty array gives a new empty array and null stays null.
            if ((src.Photo != null)) {
                this.Photo = new byte[src.Photo.Length];
                src.Photo.CopyTo(this.Photo, 0);
            }
        }
    }
}
