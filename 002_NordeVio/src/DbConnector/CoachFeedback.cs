/*
 * Holds one piece of feedback about a coach as a data-contract object for serialization: sender
 * name and email, message text, post time and an optional rating, plus the coach's id. Only the
 * DataMember properties travel; ExtensionData keeps unrecognised incoming members for a round
 * trip, and Coach is an in-memory link outside the contract. The copy constructor makes a
 * member-by-member duplicate in which the Coach object is shared, not cloned.
 */
namespace DbConnector {
    using System.Runtime.Serialization;

    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="CoachFeedback", Namespace="http://schemas.datacontract.org/2004/07/DbConnector")]
    public class CoachFeedback : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string feedbackEmailField;
        
        private string feedbackNameField;
        
        private int idField;
        
        private int idCoachField;
        
        private string messageField;
        
        /// <summary>
        /// A non-nullable DateTime, so an instance whose PostTime was never set holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        private System.DateTime postTimeField;
        
        private System.Nullable<float> ratingField;
        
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
        public string FeedbackEmail {
            get {
                return this.feedbackEmailField;
            }
            set {
                this.feedbackEmailField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FeedbackName {
            get {
                return this.feedbackNameField;
            }
            set {
                this.feedbackNameField = value;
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
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime PostTime {
            get {
                return this.postTimeField;
            }
            set {
                this.postTimeField = value;
            }
        }
        
        /// <summary>
        /// With EmitDefaultValue=false a null rating is left out of the serialized output entirely
        /// instead of being written as an empty value; a set rating such as 4.5 is written
        /// normally.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public System.Nullable<float> Rating {
            get {
                return this.ratingField;
            }
            set {
                this.ratingField = value;
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CoachFeedback() : base() {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CoachFeedback(CoachFeedback src) : base() {
            // A null source, or the instance itself, returns early without throwing, so every
            // member keeps its default: Id 0, strings null, Rating null, PostTime
            // DateTime.MinValue.
            if (((src == null) 
                        || (src == this))) {
                return;
            }
            // Strings are immutable, so sharing them with the source has the same effect as
            // copying their text.
            this.FeedbackEmail = src.FeedbackEmail;
            this.FeedbackName = src.FeedbackName;
            this.Id = src.Id;
            this.IdCoach = src.IdCoach;
            this.Message = src.Message;
            this.PostTime = src.PostTime;
            this.Rating = src.Rating;
            // Copied by reference, so the source and the copy point at the same Coach object.
            this.Coach = src.Coach;
        }
        
        /// <summary>
        /// Has no DataMember attribute, so it is never serialized; only IdCoach links the feedback
        /// to its coach across the boundary.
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
