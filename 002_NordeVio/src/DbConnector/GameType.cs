using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace DbConnector
{    
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    [DataContract(Name = "GameType", Namespace = "http://schemas.datacontract.org/2004/07/DbConnector")]
    public class GameType : IExtensibleDataObject
    {
        private ExtensionDataObject extensionDataField;
        
        private string groupNameField;
        private System.Nullable<int> groupNumberField;
        private int idField;
        private string nameField;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GameType()
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GameType(GameType src)
        {
            if (src == null || src == this) return;
            this.GroupName = src.GroupName;
            this.GroupNumber = src.GroupNumber;
            this.Id = src.Id;
            this.Name = src.Name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return Name;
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
        public string GroupName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.groupNameField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.groupNameField = value;
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public System.Nullable<int> GroupNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.groupNumberField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.groupNumberField = value;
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
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    [DataContract(Name = "StakeLevel", Namespace = "http://schemas.datacontract.org/2004/07/DbConnector")]
    public class StakeLevel : IExtensibleDataObject
    {
        #region Fields #one
        private ExtensionDataObject extensionDataField;
        private int idField;
        
        private string nameField;
        private string shortNameField;
        #endregion #one
        [MethodImpl(MethodImplOptions.NoInlining)]
        public StakeLevel()
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public StakeLevel(StakeLevel src)
        {
            if (src == null || src == this) return;            
            this.Id = src.Id;
            this.Name = src.Name;
            this.ShortName = src.ShortName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return Name;
        }

        #region Properties #two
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

        [DataMember]
        public string ShortName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.shortNameField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.shortNameField = value;
            }
        }       
        #endregion #two
    }

}
