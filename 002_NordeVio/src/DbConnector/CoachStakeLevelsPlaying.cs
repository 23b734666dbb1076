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
    [DataContract(Name = "CoachStakeLevelsPlaying", Namespace = "http://schemas.datacontract.org/2004/07/DbConnector")]
    public class CoachStakeLevelsPlaying : IExtensibleDataObject
    {
        #region Fields #one
        private ExtensionDataObject extensionDataField;
        private int IdField;
        private int IdCoachField;
        private int IdStakeLevelField;
        private StakeLevel StakeLevelField;
        private Coach coachField;
        #endregion
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CoachStakeLevelsPlaying()
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CoachStakeLevelsPlaying(CoachStakeLevelsPlaying src)
        {
            if (src == null || src == this) return;
            this.Id = src.Id;
            this.IdCoach = src.IdCoach;
            this.IdStakeLevel = src.IdStakeLevel;
            if (src.StakeLevel != null)
            {
                this.StakeLevel = new StakeLevel(src.StakeLevel);
            }
            this.Coach = src.Coach; //shallow cloning
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            if (this.StakeLevel == null)
                return "unidentified stake level";
            return this.StakeLevel.Name;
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
        public int IdStakeLevel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.IdStakeLevelField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.IdStakeLevelField = value;
            }
        }

        [DataMember]        
        public StakeLevel StakeLevel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.StakeLevelField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.StakeLevelField = value;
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
        #endregion Properties #one
    }
}
