using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace DbConnector
{
    [DebuggerStepThrough()]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="Coach", Namespace="http://schemas.datacontract.org/2004/07/DbConnector")]
    public class Coach : IExtensibleDataObject
    {
        private ExtensionDataObject extensionDataField;
        private ClickInfo ClicksField;
        private CoachAdminConfig CoachAdminConfigField;
        private CoachArticle[] CoachArticlesField;
        private CoachFeedback[] CoachFeedbacksField;
        private CoachPricing[] CoachPricingsField;
        private CoachVideo[] CoachVideosField;
        private CoachingGameType[] CoachingGameTypesField;
        private CoachStakeLevelsCoaching[] CoachingStakeLevelsField;
        private string DescriptionField;
        private string EmailField;
        private string HourCostField;
        private int IdField;
        private System.Nullable<int> IdYearsCoachingField;
        private bool IsAvailableField;
        private string LoginField;
        private string NameField;
        private string PasswordField;
        private global::DbConnector.Picture PhotoField;
        private CoachStakeLevelsPlaying[] PlayingStakeLevelsField;
        private string PtrLinkField;
        private Nullable<float> RatingField;
        private int RatingVotesField;
        private string UsernameField;
        private global::DbConnector.YearsCoachingRange YearCoachingRangeField;

        public ValueChanged ValueChangedEvent;

        /// <summary>
        /// Default coach constructor
        /// </summary>
        public Coach()
        {
            this.Clicks = new ClickInfo();
            this.Clicks.Id = Id;
            this.CoachArticles = new CoachArticle[0];
            this.CoachFeedbacks = new CoachFeedback[0];
            this.CoachPricings = new CoachPricing[0];
            this.CoachingStakeLevels = new CoachStakeLevelsCoaching[0];
            this.PlayingStakeLevels = new CoachStakeLevelsPlaying[0];
            this.CoachVideos = new CoachVideo[0];
            this.CoachingGameTypes = new CoachingGameType[0];
        }

        /// <summary>
        /// Overload copy constructor
        /// </summary>
        /// <param name="src">Object to copy</param>
        public Coach(Coach src)
        {
            if ((src == null) || ReferenceEquals(src, this))
                return;
                
            this.Id = src.Id;
            this.IdYearsCoaching = src.IdYearsCoaching;

            this.Name = src.Name;
            this.Description = src.Description;
            this.PtrLink = src.PtrLink;
            this.Username = src.Username;
            this.HourCost = src.HourCost;
            this.Login = src.Login;
            this.Password = src.Password;
            this.Rating = src.Rating;
            this.Email = src.Email;
            this.IsAvailable = src.IsAvailable;
            this.RatingVotes = src.RatingVotes;

            // skajone referensid
            if (src.Photo != null)
                Photo = new Picture(src.Photo);
            Clicks = new ClickInfo(src.Clicks);
            if (src.YearCoachingRange != null)
                YearCoachingRange = new YearsCoachingRange(src.YearCoachingRange);
            if (src.CoachAdminConfig != null)
                this.CoachAdminConfig = new CoachAdminConfig(src.CoachAdminConfig);

            // massiivid
            if (src.CoachArticles != null)
            {
                CoachArticles = new CoachArticle[src.CoachArticles.Length];
                src.CoachArticles.CopyTo(CoachArticles, 0);
            }
            if (src.CoachFeedbacks != null)
            {
                CoachFeedbacks = new CoachFeedback[src.CoachFeedbacks.Length];
                src.CoachFeedbacks.CopyTo(CoachFeedbacks, 0);
            }
            if (src.CoachPricings != null)
            {
                CoachPricings = new CoachPricing[src.CoachPricings.Length];
                src.CoachPricings.CopyTo(CoachPricings, 0);
            }
            if (src.CoachingStakeLevels != null)
            {
                CoachingStakeLevels = new CoachStakeLevelsCoaching[src.CoachingStakeLevels.Length];
                src.CoachingStakeLevels.CopyTo(CoachingStakeLevels, 0);
            }
            if (src.PlayingStakeLevels != null)
            {
                PlayingStakeLevels = new CoachStakeLevelsPlaying[src.PlayingStakeLevels.Length];
                src.PlayingStakeLevels.CopyTo(PlayingStakeLevels, 0);
            }
            if (src.CoachVideos != null)
            {
                CoachVideos = new CoachVideo[src.CoachVideos.Length];
                src.CoachVideos.CopyTo(CoachVideos, 0);
            }
            if (src.CoachingGameTypes != null)
            {
                CoachingGameTypes = new CoachingGameType[src.CoachingGameTypes.Length];
                src.CoachingGameTypes.CopyTo(CoachingGameTypes, 0);
            }
        }

        // This method is invoked when the value has been changed
        public void NotifyValueChanged()
        {
            if (ValueChangedEvent != null) // if there are subscribers
            {
                ValueChangedEvent();
            }
        }

        public ExtensionDataObject ExtensionData
        {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }

        [DataMember(EmitDefaultValue=false)]
        public ClickInfo Clicks
        {
            get { return this.ClicksField; }
            set { this.ClicksField = value; }
        }

        [DataMember(EmitDefaultValue=false)]
        public CoachAdminConfig CoachAdminConfig
        {
            get { return this.CoachAdminConfigField; }
            set { this.CoachAdminConfigField = value; }
        }

        [DataMember(EmitDefaultValue=false)]
        public CoachArticle[] CoachArticles
        {
            get { return this.CoachArticlesField; }
            set { this.CoachArticlesField = value; }
        }

        [DataMember(EmitDefaultValue=false)]
        public CoachFeedback[] CoachFeedbacks
        {
            get { return this.CoachFeedbacksField; }
            set { this.CoachFeedbacksField = value; }
        }

        [DataMember(EmitDefaultValue=false)]
        public CoachPricing[] CoachPricings
        {
            get { return this.CoachPricingsField; }
            set { this.CoachPricingsField = value; }
        }

        [DataMember(EmitDefaultValue = false)]
        public CoachVideo[] CoachVideos
        {
            get { return this.CoachVideosField; }
            set { this.CoachVideosField = value; }
        }
        
        [DataMember(EmitDefaultValue=false)]
        public CoachingGameType[] CoachingGameTypes
        {
            get { return this.CoachingGameTypesField; }
            set { this.CoachingGameTypesField = value; }
        }
        
        [DataMember(EmitDefaultValue=false)]
        public CoachStakeLevelsCoaching[] CoachingStakeLevels
        {
            get { return this.CoachingStakeLevelsField; }
            set { this.CoachingStakeLevelsField = value; }
        }

        [DataMember(EmitDefaultValue=false)]
        public string Description
        {
            get { return this.DescriptionField; }
            set { this.DescriptionField = value; }
        }

        [DataMember()]
        public string Email
        {
            get { return this.EmailField; }
            set { this.EmailField = value; }
        }

        [DataMember()]
        public string HourCost
        {
            get { return this.HourCostField; }
            set { this.HourCostField = value; }
        }

        [DataMember()]
        public int Id
        {
            get { return this.IdField; }
            set { this.IdField = value; }
        }

        [DataMember(EmitDefaultValue=false)]
        public System.Nullable<int> IdYearsCoaching
        {
            get { return this.IdYearsCoachingField; }
            set { this.IdYearsCoachingField = value; }
        }

        [DataMember()]
        public bool IsAvailable
        {
            get { return this.IsAvailableField; }
            set { this.IsAvailableField = value; }
        }

        [DataMember()]
        public string Login
        {
            get { return this.LoginField; }
            set { this.LoginField = value; }
        }

        [DataMember()]
        public string Name
        {
            get { return this.NameField; }
            set { this.NameField = value; }
        }

        [DataMember()]
        public string Password
        {
            get { return this.PasswordField; }
            set { this.PasswordField = value; }
        }

        [DataMember(EmitDefaultValue=false)]
        public global::DbConnector.Picture Photo
        {
            get { return this.PhotoField; }
            set { this.PhotoField = value; }
        }

        [DataMember(EmitDefaultValue=false)]
        public CoachStakeLevelsPlaying[] PlayingStakeLevels
        {
            get { return this.PlayingStakeLevelsField; }
            set { this.PlayingStakeLevelsField = value; }
        }

        [DataMember(EmitDefaultValue=false)]
        public string PtrLink
        {
            get { return this.PtrLinkField; }
            set { this.PtrLinkField = value; }
        }

        [DataMember(EmitDefaultValue=false)]
        public System.Nullable<float> Rating
        {
            get { return this.RatingField; }
            set { this.RatingField = value; }
        }

        [DataMember()]
        public int RatingVotes
        {
            get { return this.RatingVotesField; }
            set { this.RatingVotesField = value; }
        }

        [DataMember()]
        public string Username
        {
            get { return this.UsernameField; }
            set { this.UsernameField = value; }
        }

        [DataMember(EmitDefaultValue=false)]
        public global::DbConnector.YearsCoachingRange YearCoachingRange
        {
            get { return this.YearCoachingRangeField; }
            set { this.YearCoachingRangeField = value; }
        }
    }
}
