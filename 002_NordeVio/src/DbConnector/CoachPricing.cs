/*
 * Links a coach to a pricing type and a price kept as text, as a data-contract object for
 * serialization. IdCoach and IdPricingTypes carry the keys, PricingType travels as a nested data
 * member, and Coach stays outside the contract. The copy constructor copies the scalar members,
 * shares the Coach object and builds a separate PricingType through that type's own copy
 * constructor.
 */
namespace DbConnector {
    using System.Runtime.Serialization;

    
    [global::System.Runtime.Serialization.DataContractAttribute(Name="CoachPricing", Namespace="http://schemas.datacontract.org/2004/07/DbConnector")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class CoachPricing : object, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int idField;
        
        private int idCoachField;
        
        /// <summary>
        /// Set independently of the PricingType property; nothing in this class keeps the two in
        /// step.
        /// </summary>
        private int idPricingTypesField;
        
        /// <summary>
        /// Held as a string, so whatever text the caller stores is passed through unchanged; no
        /// parsing or number check happens here.
        /// </summary>
        private string priceField;
        
        private PricingType pricingTypeField;
        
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
        public int IdPricingTypes {
            get {
                return this.idPricingTypesField;
            }
            set {
                this.idPricingTypesField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public PricingType PricingType {
            get {
                return this.pricingTypeField;
            }
            set {
                this.pricingTypeField = value;
            }
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CoachPricing() : base() {
        }
        
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CoachPricing(CoachPricing src) : base() {
            // A null source, or the instance itself, returns early without throwing, leaving Ids
            // at 0 and references null.
            if (((src == null) 
                        || (src == this))) {
                return;
            }
            this.Id = src.Id;
            this.IdCoach = src.IdCoach;
            this.IdPricingTypes = src.IdPricingTypes;
            this.Price = src.Price;
            // Copied by reference, so both pricings point at the same Coach object.
            this.Coach = src.Coach;
            // A present PricingType is rebuilt as a new instance from the source's, so the two
            // pricings do not share it; a null one stays null here.
            if ((src.PricingType != null)) {
                this.PricingType = new PricingType(src.PricingType);
            }
        }
        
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
