/*
 * Holds one coach article as a data-contract object for serialization: caption, description, its
 * own id, the owning coach's id and a PDF as raw bytes. The serializer reads and writes the
 * DataMember properties, and ExtensionData keeps any incoming members the contract does not know
 * so they survive a round trip. The copy constructor builds an independent instance, cloning the
 * PDF bytes but sharing the Coach object with the source.
 */
namespace DbConnector {
    using System.Runtime.Serialization;

    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="CoachArticle", Namespace="http://schemas.datacontract.org/2004/07/DbConnector")]
    public class CoachArticle : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Filled by the serializer with unknown incoming members; the copy constructor never sets
        /// it, so a copy starts with it null and those members are not carried over.
        /// </summary>
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string captionField;
        
        private string descriptionField;
        
        private int idField;
        
        private int idCoachField;
        
        private byte[] pdfContentField;
        
        private Coach coachField;
        
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Caption {
            get {
                return this.captionField;
            }
            set {
                this.captionField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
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
        public int IdCoach {
            get {
                return this.idCoachField;
            }
            set {
                this.idCoachField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] PdfContent {
            get {
                return this.pdfContentField;
            }
            set {
                this.pdfContentField = value;
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CoachArticle() : base() {
        }
        
        /// <summary>
        /// Ties a new article to a coach: after the parameterless constructor runs, only IdCoach is
        /// set, so Id stays 0 and Caption, Description, PdfContent and Coach stay null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CoachArticle(int idCoach) : 
                this() {
            this.IdCoach = idCoach;
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CoachArticle(CoachArticle src) : base() {
            // A null source, or the instance itself, returns early without throwing, leaving every
            // member at its default (Id 0, references null).
            if (((src == null) 
                        || (src == this))) {
                return;
            }
            this.Caption = src.Caption;
            this.Description = src.Description;
            this.Id = src.Id;
            this.IdCoach = src.IdCoach;
            // Copied by reference, so both articles point at the same Coach and a change to it
            // shows through both.
            this.Coach = src.Coach;
            // The PDF goes into a fresh array of the same length, so writing into one article's
            // bytes leaves the other's alone; a null source array leaves this one null.
            if ((src.PdfContent != null)) {
                this.PdfContent = new byte[src.PdfContent.Length];
                src.PdfContent.CopyTo(this.PdfContent, 0);
            }
        }
        
        /// <summary>
        /// Has no DataMember attribute, so the data-contract serializer neither writes nor reads
        /// it; it exists only as an in-memory link.
        /// </summary>
        public Coach Coach {
            get {
                return this.coachField;
            }
            set {
                this.coachField = value;
            }
        }
    }
}
