/*
 * Presents one Coach as bindable, read-only properties for a full profile view, plus commands to
 * return to the listing, email the coach and open the coach's PTR link. Most derived values
 * (photo, game and stake lists and strings, child view models, pricings) are built on first read
 * from the wrapped Coach and cached in fields. Because of that caching, later changes to the Coach
 * don't show in those properties. The feedback child view model is wired back so that posting
 * feedback raises change notifications for the two rating properties. Navigation goes through the
 * main view model held by the shared CoachesModuleEnv instance.
 */
using System;
using System.Collections.Generic;
using NordeVio.CoachesModule.Logic;
using System.Windows.Media.Imaging;
using DbConnector;
using System.Windows;
using System.ServiceModel;
using NordeVio.CoachesModule.Base;
using NordeVio.CoachesModule.Presentation.ViewModels.SmallViewModels;
using System.Windows.Input;
using NordeVio.CoachesModule.Utils;

namespace NordeVio.CoachesModule.Presentation.ViewModels
{
    /// <summary>
    /// Wraps the single Coach given to the constructor. ViewModelBase supplies OnPropertyChanged,
    /// which is raised here only for the rating properties.
    /// </summary>
    public class CoachFullProfileViewModel : ViewModelBase 
    {
        //VIEWMODEL STUFF
        private readonly Coach _coach;
        /// <summary>
        /// Cached on the first read of CoachPhoto. It holds either the image decoded from the
        /// coach's photo bytes or a placeholder image.
        /// </summary>
        private BitmapImage _coachPhoto;
        private List<String> _coachedGamesList;
        /// <summary>
        /// Filled by CoachedGamesString. It stays null when the coach has no game types, so in that
        /// case the string is recomputed on every read.
        /// </summary>
        private string _coachedGamesString;
        private List<string> _coachedStakeLevelList;
        private string _coachedStakeLevelsString;
        private List<string> _playedStakeLevelList;
        private CoachVideosViewModel _coachVideosViewModel;
        private CoachArticlesViewModel _coachArticlesViewModel;
        private CoachFeedbacksViewModel _coachFeedbacksViewModel;

        /// <summary>
        /// Built once from Coach.CoachPricings, with one CoachPricingViewModel per pricing entry.
        /// </summary>
        private List<CoachPricingViewModel> _coachPricings;

        //COMMANDS    
        private RelayCommand _goBackToListingCommand;
        private RelayCommand _contactCommand;
        /// <summary>
        /// Backs ViewPtrLinkCommand.
        /// </summary>
        private RelayCommand _ptrExampleVideo;

        public Coach Coach
        {
            get { return _coach; }
        }

        public BitmapImage CoachPhoto
        {
            get
            {
                // Decoding or loading happens once; later reads return the cached image.
                if (_coachPhoto == null)
                {
                    
                    // A photo counts only when the Photo object exists and its byte array exists
                    // and is non-empty; otherwise the bundled placeholder is used.
                    if ((_coach.Photo != null) && (_coach.Photo.Photo != null)
                        && (_coach.Photo.Photo.Length > 0))
                    {
                        _coachPhoto = ImageUtils.ByteArrayToBitmapImage(Coach.Photo.Photo);
                    } else 
                    {
                        _coachPhoto = new BitmapImage();
                        // BitmapImage properties such as UriSource may only be set between
                        // BeginInit and EndInit. The pack path names a resource inside the
                        // NordeVio assembly.
                        _coachPhoto.BeginInit();
                        _coachPhoto.UriSource = 
                            new Uri("/NordeVio;component/Images/NoImagePreview.jpg", UriKind.RelativeOrAbsolute);
                        _coachPhoto.EndInit();
                    }
                }

                return _coachPhoto;
            }
        }

        public string CoachName
        {
            get { return Coach.Name; }
        }

        public string CoachDescription
        {
            get { return Coach.Description; }
        }

        public List<string> CoachedGamesList
        {
            get
            {
                if (_coachedGamesList == null)
                {
                    // Created even when the coach has no game types, so the view gets a list in
                    // every case, though it may be empty.
                    _coachedGamesList = new List<string>();

                    if (Coach.CoachingGameTypes != null)
                    {
                        foreach (var cgt in _coach.CoachingGameTypes)
                        {
                            // Adds one entry per CoachingGameType, so a game that appears twice in
                            // the source is listed twice.
                            _coachedGamesList.Add(cgt.GameType.Name);
                        }
                    }
                }

                return _coachedGamesList;
            }
        }

        public string CoachedGamesString
        {
            get
            {
                if (_coachedGamesString == null)
                {
                    if (Coach.CoachingGameTypes != null)
                    {
                        // The dictionary only serves as a set of distinct group names; its bool
                        // values are never read. For example, three game types in groups A, A and
                        // B yield the two names A and B joined with ", ".
                        var hash = new Dictionary<string, bool>();
                        _coachedGamesString = "";
                        foreach (var cgt in _coach.CoachingGameTypes)
                        {
                            if (!hash.ContainsKey(cgt.GameType.GroupName))
                                hash.Add(cgt.GameType.GroupName, false);
                                
                        }

                        foreach (var x in hash)
                        {
                            // The empty string marks that nothing has been added yet, so the first
                            // name gets no leading separator.
                            if (_coachedGamesString == "")
                            {
                                _coachedGamesString += x.Key;
                            } else 
                            {
                                _coachedGamesString += ", " + x.Key;
                            }
                        }

                    }
                }

                return _coachedGamesString;
            }
        }

        public List<string> CoachedStakeLevelsList
        {
            get
            {
                if (_coachedStakeLevelList == null)
                {
                    _coachedStakeLevelList = new List<string>();

                    if (Coach.CoachingStakeLevels != null)
                    {
                        foreach (var slc in _coach.CoachingStakeLevels)
                        {
                            _coachedStakeLevelList.Add(slc.StakeLevel.Name);
                        }
                    }
                }

                return _coachedStakeLevelList;
            }
        }

        public string CoachedStakeLevelsString
        {
            get
            {
                if (_coachedStakeLevelsString == null)
                {
                    // Unlike CoachedGamesString, this is set to "" before the null check, so a
                    // coach with no stake levels gets an empty string that is then cached.
                    _coachedStakeLevelsString = "";
                    if (Coach.CoachingStakeLevels != null)
                    {
                        foreach (var slc in _coach.CoachingStakeLevels)
                        {
                            // Uses ShortName and keeps duplicates, whereas CoachedStakeLevelsList
                            // uses the full Name. For example, levels with short names X and Y
                            // give "X, Y" in the coach's order.
                            if (_coachedStakeLevelsString == "")
                            {
                                _coachedStakeLevelsString = slc.StakeLevel.ShortName;
                            } else 
                            {
                                _coachedStakeLevelsString += ", " + slc.StakeLevel.ShortName;
                            }
                        }
                    }
                }

                return _coachedStakeLevelsString;
            }
        }

        public List<string> PlayedStakeLevelsList
        {
            get
            {
                if (_playedStakeLevelList == null)
                {
                    _playedStakeLevelList = new List<string>();

                    if (Coach.PlayingStakeLevels != null)
                    {
                        foreach (var slp in _coach.PlayingStakeLevels)
                        {
                            // Played levels come from PlayingStakeLevels, which is separate from
                            // the coached levels above.
                            _playedStakeLevelList.Add(slp.StakeLevel.Name);
                        }
                    }
                }

                return _playedStakeLevelList;
            }
        }

        public string CoachUsername
        { 
            // A null username becomes an empty string, so bindings never receive null here.
            get { return Coach.Username ?? ""; }
        }

        public string HourCost
        {
            get
            {
                // A null or empty cost is shown as "0"; any other text is passed through
                // unchanged.
                if (!string.IsNullOrEmpty(Coach.HourCost))
                {
                    return Coach.HourCost;
                } else 
                {
                    return "0";
                }
            }
        }

        public bool CoachHasPtrLink
        {
            get
            {
                return (!string.IsNullOrEmpty(Coach.PtrLink));
            }
        }

        public bool CoachHasExampleVideo
        {
            get
            {
                return (Coach.CoachVideos.Length > 0);
            }
        }

        public bool IsAvailable
        {
            get { return Coach.IsAvailable; }
        }

        public CoachVideosViewModel CoachVideosViewModel
        {
            get {
                if (_coachVideosViewModel == null)
                {
                    // Created on first read, and the same instance is returned on every later
                    // read.
                    _coachVideosViewModel = new CoachVideosViewModel(Coach, false);
                }

                return _coachVideosViewModel;
            }
        }

        public CoachArticlesViewModel CoachArticlesViewModel
        {
            get
            {
                if (_coachArticlesViewModel == null)
                {
                    _coachArticlesViewModel = new CoachArticlesViewModel(Coach, false);
                }

                return _coachArticlesViewModel;
            }
        }

        public bool HasArticles
        {
            get
            {
                // Returns false when the coach or its article array is null, or when the array is
                // empty.
                return (_coach != null && _coach.CoachArticles != null && _coach.CoachArticles.Length > 0);
            }
        }


        public YearsCoachingRange YearsCoaching
        {
            get { return Coach.YearCoachingRange; }
        }

        public int CoachRating
        {
            // A null rating becomes 0, and the cast truncates, so 4.75 is shown as 4.
            get { return (int)Coach.Rating.GetValueOrDefault(); }
        }

        public string CoachRatingStr
        {
            get
            {
                // Formats the rating with two decimals, so 4.5 becomes "4.50". With zero votes and
                // no rating, the text "Not yet rated" is shown instead.
                if (Coach.RatingVotes != 0 || Coach.Rating.HasValue)
                {
                    return Coach.Rating.Value.ToString("0.00");
                } else 
                {
                    return "Not yet rated";
                }
            }
        }

        public bool HasUsername
        {
            get { return !string.IsNullOrEmpty(_coach.Username); }
        }

        public CoachFeedbacksViewModel CoachFeedbacksViewModel
        {
            get
            {
                if (_coachFeedbacksViewModel == null)
                {
                    _coachFeedbacksViewModel = new CoachFeedbacksViewModel(Coach);
                    // The handler is subscribed once, when the child is first created, so it runs
                    // once per posted feedback.
                    _coachFeedbacksViewModel.NewFeedbackPosted += 
                            new CoachFeedbacksViewModel.NewFeedbackPostedDelegate(_CoachFeedbacksViewModel_NewFeedbackPosted);
                }

                return _coachFeedbacksViewModel;
            }
        }

        /// <summary>
        /// Only raises change notifications, so bindings re-read both rating properties from Coach;
        /// none of the cached fields is touched.
        /// </summary>
        void _CoachFeedbacksViewModel_NewFeedbackPosted(CoachFeedback e)
        {
            OnPropertyChanged("CoachRating");
            OnPropertyChanged("CoachRatingStr");
        }

        public List<CoachPricingViewModel> CoachPricings 
        {
            get
            {
                if (_coachPricings == null)
                {
                    _coachPricings = new List<CoachPricingViewModel>();
                    foreach (var pricing in this.Coach.CoachPricings)
                    {
                        _coachPricings.Add(new CoachPricingViewModel(pricing));
                    }
                }

                return _coachPricings;
            }
        }

        //COMMANDS
        public ICommand GoBackToListingCommand
        {
            get
            {
                // The command is created on the first request, and every later read returns that
                // same instance.
                return _goBackToListingCommand ?? (_goBackToListingCommand = new RelayCommand(execute => this.GoBackToListingCommandExecute()));
            }
        }

        void GoBackToListingCommandExecute()
        {
            // Navigation is delegated to the main view model held by the CoachesModuleEnv
            // singleton.
            CoachesModuleEnv.Instance.CoachesMainViewModel.SwitchToCoachesListing();
        }

        public ICommand CoachContactCommand
        {
            get
            {
                return _contactCommand ?? (_contactCommand = new RelayCommand(execute => this.ContactCommandExecute()));
            }
        }

        private void ContactCommandExecute()
        {
            // Starting a mailto: URI hands the address to the system's default mail handler.
            System.Diagnostics.Process.Start("mailto:" + String.Format("{0}", _coach.Email));
        }
        
       public ICommand ViewPtrLinkCommand
        {
            get
            {
                return _ptrExampleVideo ?? (_ptrExampleVideo = new RelayCommand(execute => this.PtrLinkCommandExecute()));
            }
        }

        void PtrLinkCommandExecute()
        {
            // Only links that begin with "http" (which includes https) are opened; any other link
            // makes the command do nothing.
            if (!string.IsNullOrEmpty(_coach.PtrLink) && Coach.PtrLink.StartsWith("http"))
            {
                try { 
                    // Process.Start opens the link with the default handler. Any exception it
                    // throws is shown to the user as "Invalid url" instead of propagating.
                    System.Diagnostics.Process.Start(Coach.PtrLink);
                }
                catch (Exception)
                {
                    MessageBox.Show("Invalid url");
                }
            }
        }

        /// <summary>
        /// Stores the coach and nothing else. Every property reads from it lazily, so it must be
        /// non-null before any binding reads.
        /// </summary>
        public CoachFullProfileViewModel(Coach coach)
        {
            _coach = coach;
        }
    }
}
