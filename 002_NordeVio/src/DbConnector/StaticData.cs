namespace DbConnector
{
    using System.Runtime.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StaticData", Namespace="http://schemas.datacontract.org/2004/07/DbConnector")]
    public class StaticData : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private DbConnector.GameType[] GameTypesField;
        
        private DbConnector.PricingType[] PricingTypesField;
        
        private DbConnector.StakeLevel[] StakeLevelsField;
        
        private DbConnector.YearsCoachingRange[] YearsCoachingRangesField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DbConnector.GameType[] GameTypes
        {
            get
            {
                return this.GameTypesField;
            }
            set
            {
                this.GameTypesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DbConnector.PricingType[] PricingTypes
        {
            get
            {
                return this.PricingTypesField;
            }
            set
            {
                this.PricingTypesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DbConnector.StakeLevel[] StakeLevels
        {
            get
            {
                return this.StakeLevelsField;
            }
            set
            {
                this.StakeLevelsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DbConnector.YearsCoachingRange[] YearsCoachingRanges
        {
            get
            {
                return this.YearsCoachingRangesField;
            }
            set
            {
                this.YearsCoachingRangesField = value;
            }
        }
    }
}
