namespace NordeVio.CoachesModule.Presentation.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Media.Imaging;
    using NordeVio.CoachesModule.Base;
    using NordeVio.CoachesModule.Logic;
    using NordeVio.CoachesModule.Presentation.DataTypes;
    using NordeVio.CoachesModule.Presentation.ViewModels;
    using NordeVio.CoachesModule.Presentation.ViewModels.SmallViewModels;
    using NordeVio.CoachesModule.Utils;
    using DbConnector;
    using Microsoft.Win32;


    /// <summary>
    /// Represents data context for coach's full data detailes page
    /// and for coaches profile editing 
    /// </summary>
    internal class CoachFullProfileEditViewModel : ViewModelBase
    {
        #region Data Fields

        private readonly Coach _coach;
        private BitmapImage _coachImg;
        private List<CheckboxWithObjectPair<CoachingGameType>> _coachedGamesCheckbox;
        private List<CheckboxWithObjectPair<CoachStakeLevelsCoaching>> _coachedStakeLevelsCheckbox;
        private List<CheckboxWithObjectPair<CoachStakeLevelsPlaying>> _playedStakeLevelsCheckbox;
        private List<CheckboxWithObjectPair<string>> _availibilityCheckbox;
        private CoachVideosViewModel _coachVideosViewModel;
        private CoachArticlesViewModel _coachArticlesViewModel;
        private List<CheckboxWithObjectPair<YearsCoachingRange>> _yearsCoachingCheckbox;
        private CoachFeedbacksViewModel _coachFeedbacksViewModel;
        private List<CoachPricingViewModel> _coachPricings;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets an instance of <see cref="Coach"/> which is used as a model for current instance of <see cref="CoachFullProfileEditViewModel"/>.
        /// </summary>
        public Coach Coach
        {
            get
            {
                return _coach;
            }
        }

        /// <summary>
        /// Gets flag indicating whether <see cref="Coach"/>'s username for site used in this database is already filled or not.
        /// </summary>
        public bool HasUsername
        {
            get
            {
                return !string.IsNullOrEmpty(_coach.Username); 
            }
        }

        /// <summary>
        /// Gets or sets the picture of <see cref="Coach"/>.
        /// </summary>
        public BitmapImage CoachPhoto
        {
            get
            {
                if (_coachImg == null)
                {
                    if (_coach.Photo != null && _coach.Photo.Photo != null && _coach.Photo.Photo.Length > 0)
                    {
                        _coachImg = Coach.Photo.Photo.ByteArrayToBitmapImage();
                    }
                    else
                    {
                        _coachImg = new BitmapImage();
                        _coachImg.BeginInit();
                        _coachImg.UriSource = new Uri(@"pack://application:,,,/NordeVio;component/UI-Assets/Images/CoachDefaultImage.png", UriKind.RelativeOrAbsolute);
                        _coachImg.EndInit();
                    }
                }
                return _coachImg;
            }
            set
            {
                _coachImg = value;
                OnPropertyChanged("CoachPhoto");
            }
        }

        /// <summary>
        /// Gets or sets <see cref="Coach"/>'s name and surname or pseudonym.
        /// </summary>
        public string CoachName
        {
            get
            {
                return Coach.Name;
            }
            set
            {
                if (_coach.Name == value)
                    return;

                _coach.Name = value;
                OnPropertyChanged("CoachName");
            }
        }

        /// <summary>
        /// Gets or sets the link to coach's histories page on PtrLink.com.
        /// </summary>
        public string CoachLink
        {
            get
            {
                return _coach.PtrLink;
            }
            set
            {
                _coach.PtrLink = value;
            }
        }

        /// <summary>
        /// Gets or sets the human readable text, which was written by the coach to describe his skills and so on.
        /// </summary>
        public string CoachDescription
        {
            get
            {
                return Coach.Description;
            }
            set
            {
                if (_coach.Description == value)
                    return;

                _coach.Description = value;
                OnPropertyChanged("CoachDescription");
            }
        }

        /// <summary>
        /// Gets list of game types that given coach play and can coach, along with the bool flag indicating is that agme type checked or not.
        /// </summary>
        public List<CheckboxWithObjectPair<CoachingGameType>> CoachedGamesList
        {
            get
            {
                if (_coachedGamesCheckbox == null)
                {
                    _coachedGamesCheckbox = new List<CheckboxWithObjectPair<CoachingGameType>>();
                }
                return _coachedGamesCheckbox;
            }
        }

        /// <summary>
        /// Gets list of stake levels that given coach can coach along with the bool flag indicating is that stake level checked or not.
        /// </summary>
        public List<CheckboxWithObjectPair<CoachStakeLevelsCoaching>> CoachedStakeLevelsList
        {
            get
            {
                if (_coachedStakeLevelsCheckbox == null)
                {
                    _coachedStakeLevelsCheckbox = new List<CheckboxWithObjectPair<CoachStakeLevelsCoaching>>();
                }
                return _coachedStakeLevelsCheckbox;
            }
        }

        /// <summary>
        /// Gets list of stake levels that given coach is playing at along with the bool flag indicating is that stake level checked or not.
        /// </summary>
        public List<CheckboxWithObjectPair<CoachStakeLevelsPlaying>> PlayedStakeLevelsList
        {
            get
            {
                if (_playedStakeLevelsCheckbox == null)
                {
                    _playedStakeLevelsCheckbox = new List<CheckboxWithObjectPair<CoachStakeLevelsPlaying>>();
                }
                return _playedStakeLevelsCheckbox;
            }
        }

        /// <summary>
        /// Gets or sets <see cref="Coach"/>'s username that is used at actual poker site.
        /// </summary>
        public string CoachUsername
        {
            get
            {
                return Coach.Username ?? "";
            }
            set
            {
                if (_coach.Username == value)
                    return;

                _coach.Username = value;
                OnPropertyChanged("CoachUsername");
            }
        }

        /// <summary>
        /// Gets text of actual hourly cost of <see cref="Coach"/>.
        /// </summary>
        public string HourCost
        {
            get
            {
                if (Coach.HourCost != null && Coach.HourCost.Length > 0)
                    return Coach.HourCost;
                else
                    return "(did not specify)";
            }
        }
        
        /// <summary>
        /// Gets the flag indicating whether <see cref="Coach"/> is providing his ptrLink or not.
        /// </summary>
        public bool CoachHasPtrLink
        {
            get 
            { 
                return string.IsNullOrEmpty(Coach.PtrLink) == false; 
            }
        }

        /// <summary>
        /// Gets the flag indicating whether <see cref="Coach"/> is providing any video materials or not.
        /// </summary>
        public bool CoachHasExampleVideo
        {
            get 
            { 
                return Coach.CoachVideos.Length > 0; 
            }
        }

        /// <summary>
        /// Gets the flag indicating whether <see cref="Coach"/> is available to coach or not.
        /// </summary>
        public bool IsAvailable
        {
            get 
            { 
                return Coach.IsAvailable; 
            }
        }

        /// <summary>
        /// Gets list of availability states of <see cref="Coach"/>
        /// along with the bool flag indicating is that given state for <see cref="Coach"/> active or not.
        /// </summary>
        public List<CheckboxWithObjectPair<string>> AvailibilityList
        {
            get
            {
                if (_availibilityCheckbox == null)
                {
                    _availibilityCheckbox = new List<CheckboxWithObjectPair<string>>();
                    _availibilityCheckbox.Add(new CheckboxWithObjectPair<string>(
                            Coach.IsAvailable, "Available to coach"));
                    _availibilityCheckbox.Add(new CheckboxWithObjectPair<string>(
                            !Coach.IsAvailable, "Not available to coach"));
                }
                return _availibilityCheckbox;
            }
        }

        /// <summary>
        /// Gets the data context for <see cref="Coach"/>'s promo videos data.
        /// </summary>
        public CoachVideosViewModel CoachVideosViewModel
        {
            get
            {
                if (_coachVideosViewModel == null)
                {
                    _coachVideosViewModel = new CoachVideosViewModel(Coach, true);
                }
                return _coachVideosViewModel;
            }
        }

        /// <summary>
        /// Gets the data context for <see cref="Coach"/>'s analyzed histories data. 
        /// </summary>
        public CoachArticlesViewModel CoachArticlesViewModel
        {
            get
            {
                if (_coachArticlesViewModel == null)
                {
                    _coachArticlesViewModel = new CoachArticlesViewModel(Coach, true);
                }
                return _coachArticlesViewModel;
            }
        }

        /// <summary>
        /// Gets or sets the data about coaching experience of <see cref="Coach"/>.
        /// </summary>
        public YearsCoachingRange YearsCoaching
        {
            get
            {
                return _coach.YearCoachingRange;
            }
            set
            {
                if (_coach.YearCoachingRange == value)
                    return;

                _coach.YearCoachingRange = value;
                OnPropertyChanged("YearsCoaching");
            }
        }

        /// <summary>
        /// Gets list of coaching experience state checkboxes of <see cref="Coach"/>
        /// along with the bool flag indicating is that given state for <see cref="Coach"/> active or not.
        /// </summary>
        public List<CheckboxWithObjectPair<YearsCoachingRange>> YearsCoachingList
        {
            get
            {
                if (_yearsCoachingCheckbox == null)
                {
                    _yearsCoachingCheckbox = new List<CheckboxWithObjectPair<YearsCoachingRange>>();
                }
                return _yearsCoachingCheckbox;
            }
        }

        /// <summary>
        /// Gets the value of <see cref="Coach"/>'s rating written into an integer.
        /// </summary>
        public int CoachRating
        {
            get
            {
                return Coach.Rating != null ? (int)Coach.Rating.Value : 0;
            }
        }

        /// <summary>
        /// Gets the value of <see cref="Coach"/>'s rating written into string along with rating votes.
        /// </summary>
        public string CoachRatingStr
        {
            get
            {
                string str = "";
                if (Coach.RatingVotes != 0 && Coach.Rating != null)
                    str = Coach.Rating.Value.ToString("0.0");
                else
                    str = "(no votes)";

                return str;
            }
        }

        /// <summary>
        /// Gets data context for <see cref="Coach"/>'s feedbacks.
        /// </summary>
        public CoachFeedbacksViewModel CoachFeedbacksViewModel
        {
            get
            {
                if (_coachFeedbacksViewModel == null)
                {
                    _coachFeedbacksViewModel = new CoachFeedbacksViewModel(Coach);
                }
                return _coachFeedbacksViewModel;
            }
        }

        /// <summary>
        /// Gets the list of data contexts for <see cref="Coach"/>'s pricing
        /// of each pricing type along with the bool flag indicating is that pricing type active for <see cref="Coach"/> or not.
        /// </summary>
        public List<CoachPricingViewModel> CoachPricings
        {
            get
            {
                if (_coachPricings == null)
                {
                    _coachPricings = new List<CoachPricingViewModel>();
                }
                return _coachPricings;
            }
        }

        #endregion

        #region Commands 

        /// <summary>
        /// Gets and instance of command which returns user back to main coaches page.
        /// </summary>
        public ICommand GoBackToListingCommand
        {
            get
            {
                return _goBackToListingCommand ?? (_goBackToListingCommand = new RelayCommand(param => SwitchToBack()));
            }
        }

        private RelayCommand _goBackToListingCommand;

        private void SwitchToBack()
        {
            if (MessageBox.Show("If you decided to cancel your changes, changes made to profile details will be lost, are you sure you want to go back to the coaches listing?", 
                "Cancel event", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                CoachesModuleEnv.Instance.CoachesMainViewModel.SwitchToCoachesListing();
            }
        }

        #endregion

        /// <summary>
        /// Gets and instance of command which sets new photo for coach.
        /// </summary>
        public ICommand SetNewPhotoCommand
        {
            get
            {
                return _setNewPhotoCommand ?? (_setNewPhotoCommand = new RelayCommand(param => SetNewPhoto()));
            }
        }

        private RelayCommand _setNewPhotoCommand;

        private void SetNewPhoto()
        {
            var fileDialog = new OpenFileDialog();
            fileDialog.Filter = "Image Files|*.bmp;*.jpg;*.png";
            if (fileDialog.ShowDialog() == true)
            {
                var imgbytes = fileDialog.FileName.LoadAndReziseImageFromFile();
                if (imgbytes == null)
                {
                    MessageBox.Show("Picture isn't suitable! Plese select different image.");
                }
                else
                {
                    Coach.Photo = new Picture() { Id = Coach.Id, Photo = imgbytes };
                    CoachPhoto = Coach.Photo.Photo.ByteArrayToBitmapImage();
                }
            }
        }

        /// <summary>
        /// Gets and instance of command which intitiates the update of coach's profile.
        /// </summary>
        public ICommand UpdateCoachProfileCommand
        {
            get
            { 
                return _updateCoachProfileCommad = new RelayCommand(param => UpdateCoachProfile());
            }
        }

        private RelayCommand _updateCoachProfileCommad;
        
        private void UpdateCoachProfile()
        {
            #region Update coaching game types according to selected game types in checkboxes
            Coach.CoachingGameTypes = CoachedGamesList.Where(cb => cb.IsChecked).Select(cb => cb.Value).ToArray();
            #endregion

            #region Update play ing stakles according to selected playing stakles in checkboxes
            Coach.PlayingStakeLevels = PlayedStakeLevelsList.Where(cb => cb.IsChecked).Select(cb => cb.Value).ToArray();
            #endregion

            #region Update coaching stakles according to selected coaching stakles in checkboxes
            Coach.CoachingStakeLevels = CoachedStakeLevelsList.Where(cb => cb.IsChecked).Select(cb => cb.Value).ToArray();
            #endregion

            #region Update all possible pricings according to selected pricings in checkboxes
            Coach.CoachPricings = CoachPricings.Where(cvm => cvm.IsChecked).Select(cvm => cvm.CoachPricing).ToArray();
            #endregion

            #region Update years coaching range according to selected range in checkboxes
            Coach.YearCoachingRange = YearsCoachingList.Where(cb => cb.IsChecked).Select(cb => cb.Value).FirstOrDefault() ?? Coach.YearCoachingRange;
            #endregion

            #region Update availiblity according to selected state in checkboxes
            if (_availibilityCheckbox != null)
            {
                Coach.IsAvailable = AvailibilityList[0].IsChecked;
            }
            #endregion

            CoachesModuleManager.Instance.UpdateCoachProfile(Coach, b =>
            {
                if (!b)
                {
                    MessageBox.Show("Error updating coach profile!",
                            "ERROR!", MessageBoxButton.OK, MessageBoxImage.Hand);
                }
                else
                {
                    MessageBox.Show("Coach profile was successfully updated!", "Update successful");
                    CoachesModuleEnv.Instance.CoachesMainViewModel.CoachesListingViewModel.RefreshCoachSummaries();
                    CoachesModuleEnv.Instance.CoachesMainViewModel.SwitchToCoachesListing();
                }
            });
        }

        /// <summary>
        /// Builds a new instance of <see cref="CoachFullProfileEditViewModel"/>
        /// </summary>
        /// <param name="coach"></param>
        public CoachFullProfileEditViewModel(Coach coach)
        {
            _coach = coach;

            StaticDataResolver.Instance.Subscribe(SetStaticData);
        }

        /// <summary>
        /// Sets static data from database to view model.
        /// </summary>
        /// <param name="data"></param>
        public void SetStaticData(StaticData data)
        {
            #region Initialize collection for coaching game types
            if (_coachedGamesCheckbox == null)
            {
                _coachedGamesCheckbox = new List<CheckboxWithObjectPair<CoachingGameType>>();
            }
            if (Coach.CoachingGameTypes != null && data.GameTypes != null)
            {
                foreach (var gameType in data.GameTypes)
                {
                    var coachedGame = _coach.CoachingGameTypes.FirstOrDefault(coachingGameTypes => 
                                coachingGameTypes.IdGameType == gameType.Id);
                    _coachedGamesCheckbox.Add(new CheckboxWithObjectPair<CoachingGameType>(
                        coachedGame != null,
                        coachedGame ?? new CoachingGameType()
                        { 
                            Coach = _coach,
                            GameType = gameType,
                            IdCoach = _coach.Id,
                            IdGameType = gameType.Id 
                        }));
                }
            }
            #endregion

            #region Initialize collection for coaching stakes
            if (_coachedStakeLevelsCheckbox == null)
            {
                _coachedStakeLevelsCheckbox = new List<CheckboxWithObjectPair<CoachStakeLevelsCoaching>>();
            }
            if (Coach.CoachingStakeLevels != null && data.StakeLevels != null)
            {
                foreach (var stakeLevel in data.StakeLevels)
                {
                    var coachStakeLevel = _coach.CoachingStakeLevels.FirstOrDefault(stakeLevelsCoaching => 
                                        stakeLevelsCoaching.IdStakeLevel == stakeLevel.Id);
                    _coachedStakeLevelsCheckbox.Add(new CheckboxWithObjectPair<CoachStakeLevelsCoaching>(
                        coachStakeLevel != null,
                        coachStakeLevel ?? new CoachStakeLevelsCoaching()
                        { 
                            Coach = _coach, 
                            StakeLevel = stakeLevel, 
                            IdCoach = _coach.Id, 
                            IdStakeLevel = stakeLevel.Id 
                        }));
                }
            }
            #endregion

            #region Initialize collection for playing stakes
            if (_playedStakeLevelsCheckbox == null)
            {
                _playedStakeLevelsCheckbox = new List<CheckboxWithObjectPair<CoachStakeLevelsPlaying>>();
            }
            if (Coach.PlayingStakeLevels != null && data.StakeLevels != null)
            {
                foreach (StakeLevel stakeLevel in data.StakeLevels)
                {
                    CoachStakeLevelsPlaying coachStakeLevel = _coach.PlayingStakeLevels.FirstOrDefault(stakeLevelsCoaching => stakeLevelsCoaching.IdStakeLevel == stakeLevel.Id);
                    _playedStakeLevelsCheckbox.Add(new CheckboxWithObjectPair<CoachStakeLevelsPlaying>(coachStakeLevel != null,
                                                                                                        coachStakeLevel ??
                                                                                                        new
                                                                                                            CoachStakeLevelsPlaying
                                                                                                            {
                                                                                                                Coach =
                                                                                                                    _coach,
                                                                                                                StakeLevel =
                                                                                                                    stakeLevel,
                                                                                                                IdCoach
                                                                                                                    =
                                                                                                                    _coach
                                                                                                                
                                                                                                                        .
                                                                                                                        Id,
                                                                                                                IdStakeLevel
                                                                                                                    =
                                                                                                                    stakeLevel
                                                                                                                        .
                                                                                                                        Id
                                                                                                            }));
                }
            }
            #endregion

            #region Initialize collection for prices
            if (_coachPricings == null)
            {
                _coachPricings = new List<CoachPricingViewModel>();
            }
            if (Coach.CoachPricings != null && data.PricingTypes != null)
            {
                foreach (var pricingTypes in data.PricingTypes)
                {
                    var coachPricing = Coach.CoachPricings.FirstOrDefault(stakeLevelsCoaching =>
                                                                    stakeLevelsCoaching.IdPricingTypes == pricingTypes.Id);
                    CoachPricings.Add(coachPricing == null
                        ? new CoachPricingViewModel(new CoachPricing() { Coach = Coach, IdCoach = Coach.Id, IdPricingTypes = pricingTypes.Id, PricingType = pricingTypes }) { IsChecked = false }
                        : new CoachPricingViewModel(coachPricing) { IsChecked = true });   
                }
            }
            #endregion
            
            #region Initialize collection for YearsCoachingRange
            if (_yearsCoachingCheckbox == null)
            {
                _yearsCoachingCheckbox = new List<CheckboxWithObjectPair<YearsCoachingRange>>();
            }
            if (data.YearsCoachingRanges != null)
            {
                foreach (var yearRange in data.YearsCoachingRanges)
                {
                    _yearsCoachingCheckbox.Add(new CheckboxWithObjectPair<YearsCoachingRange>(_coach.YearCoachingRange != null && yearRange.Id == _coach.YearCoachingRange.Id,
                        new YearsCoachingRange() 
                        { 
                            Range = yearRange.Range, 
                            Id = yearRange.Id 
                        }));
                }
                OnPropertyChanged("YearsCoachingList");
            }
            #endregion
        }

        #region Remove profile

        /// <summary>
        /// Gets and instance of a command which initiates the removing of current coach's profile.
        /// </summary>
        public ICommand RemoveProfileCommand
        {
            get
            {
                return _removeAccountCommand ?? (_removeAccountCommand = new RelayCommand(param => RemoveProfile()));
            }
        }

        private RelayCommand _removeAccountCommand;

        private void RemoveProfile()
        {
            if (MessageBox.Show("Are you sure you want to delete this profile?", "", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                Action<bool> action = retVal =>
                    {
                        if (!retVal)
                        {
                            MessageBox.Show("Error removing coach profile!");
                        }
                        else
                        {
                            MessageBox.Show("Coach profile was successfully removed!", "Remove successful");
                            CoachesModuleEnv.Instance.CurrentState.Logout();
                            CoachesModuleEnv.Instance.CoachesMainViewModel.CoachesListingViewModel.RefreshCoachSummaries();
                            CoachesModuleEnv.Instance.CoachesMainViewModel.SwitchToCoachesListing();
                        }
                    };
                CoachesModuleManager.Instance.RemoveCoach(_coach.Id, action);
            }
        }

        #endregion


        public string CoachContact
        {
            get
            {
                return _coach.Email;
            }
            set
            {
                _coach.Email = value;
            }
        }
    }
}
