using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace DbConnector
{
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    [DataContract(Name = "CoachingGameType", Namespace = "http://schemas.datacontract.org/2004/07/DbConnector")]
    public class CoachingGameType : IExtensibleDataObject
    {
        #region Fields #one
        private ExtensionDataObject extensionDataField;
        private DbConnector.GameType GameTypeField;
        private int IdField;
        private int IdCoachField;
        private int IdGameTypeField;
        private Coach coachField;
        #endregion Fields #one

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CoachingGameType()
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CoachingGameType(CoachingGameType src)
        {
            if (src == null || src == this) return;
            if (src.GameType != null)
            {
                this.GameType = new DbConnector.GameType(src.GameType);
            }
            this.IdGameType = src.IdGameType;
            this.Id = src.Id;
            this.IdCoach = src.IdCoach;
            this.Coach = src.Coach; //shallow cloning
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            if (this.GameType == null)
                return "unidentified game";
            return this.GameType.Name;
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
        public DbConnector.GameType GameType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]            
            get
            {
                return this.GameTypeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]            
            set
            {
                this.GameTypeField = value;
            }
        }

        [DataMember]        
        public int Id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]            
            get
            {
                return this.IdField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]            
            set
            {
                this.IdField = value;
            }
        }

        [DataMember]        
        public int IdCoach
        {
            [MethodImpl(MethodImplOptions.NoInlining)]            
            get
            {
                return this.IdCoachField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]            
            set
            {
                this.IdCoachField = value;
            }
        }

        [DataMember]        
        public int IdGameType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]            
            get
            {
                return this.IdGameTypeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]            
            set
            {
                this.IdGameTypeField = value;
            }
        }

        public Coach Coach
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.coachField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.coachField = value;
            }
        }

        #endregion
    }
}
