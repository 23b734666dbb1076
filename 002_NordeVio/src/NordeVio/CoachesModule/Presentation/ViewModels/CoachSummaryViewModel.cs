using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NordeVio.CoachesModule.Base;
using NordeVio.CoachesModule.Presentation.ViewModels.SmallViewModels;
using DbConnector;
using NordeVio.CoachesModule.Logic;
using NordeVio.CoachesModule.Utils;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;

namespace NordeVio.CoachesModule.Presentation.ViewModels
{
    internal class CoachSummaryViewModel : ViewModelBase
    {
        #region Private Members

        private Coach mCoach;
        private readonly bool mFirst;
        private readonly bool mLast;

        private BitmapImage mCoachPhoto;
        private List<string> mCoachedGamesList;
        private string mCoachedGamesString;
        private List<string> mCoachedStakeLevelsList;
        private string mCoachedStakeLevelsString;
        private List<CoachPricingViewModel> mCoachPricings;

        private RelayCommand mOpenFullProfileCommand;
        private RelayCommand mViewPtrLinkCommand;
        private RelayCommand mViewExampleVideoCommand;
        private RelayCommand mAdminMoveUpCommand;
        private RelayCommand mAdminMoveDownCommand;
        private RelayCommand mAdminApproveCommand;
        private RelayCommand mAdminDeclineCommand;
        private RelayCommand mAdminEditCommand;

        #endregion

        #region Public Properties

        public Coach Coach
        {
            get { return mCoach; }
        }

        public bool HasUsername
        {
            get { return !string.IsNullOrEmpty(mCoach.Username); }
        }

        public BitmapImage CoachPhoto
        {
            get
            {
                if (mCoachPhoto == null)
                {
                    if (mCoach.Photo != null && mCoach.Photo.Photo != null && mCoach.Photo.Photo.Length > 0)
                    {
                        mCoachPhoto = ImageUtils.ByteArrayToBitmapImage(mCoach.Photo.Photo);
                    }
                    else
                    {
                        mCoachPhoto = new BitmapImage();
                        mCoachPhoto.BeginInit();
                        mCoachPhoto.UriSource = new Uri("/NordeVio;component/Images/CoachUserImage.png", UriKind.RelativeOrAbsolute);
                        mCoachPhoto.EndInit();
                    }
                }

                return mCoachPhoto;
            }
        }

        public string CoachName
        {
            get { return mCoach.Name; }
        }

        public string CoachDescription
        {
            get { return mCoach.Description; }
        }

        public List<string> CoachedGamesList
        {
            get
            {
                if (mCoachedGamesList == null)
                {
                    mCoachedGamesList = new List<string>();
                    if (mCoach.CoachingGameTypes != null)
                    {
                        foreach (var t in mCoach.CoachingGameTypes)
                        {
                            mCoachedGamesList.Add(t.GameType.Name);
                        }
                    }
                }
                return mCoachedGamesList;
            }
        }

        public string CoachedGamesString
        {
            get
            {
                if (mCoachedGamesString == null)
                {
                    if (mCoach.CoachingGameTypes != null)
                    {
                        var groupNamesDictionary = new Dictionary<string, bool>();
                        var sb = new StringBuilder();

                        foreach (var t in mCoach.CoachingGameTypes)
                        {
                            if (t != null && t.GameType != null && t.GameType.GroupName != null && t.GameType.GroupName.Length > 0 && !groupNamesDictionary.ContainsKey(t.GameType.GroupName))
                            {
                                groupNamesDictionary.Add(t.GameType.GroupName, false);   
                            }
                        }

                        foreach (var kvp in groupNamesDictionary)
                        {
                            if (sb.Length == 0)
                            {
                                sb.Append(kvp.Key);
                            }
                            else
                            {
                                sb.Append(", " + kvp.Key);
                            }
                        }

                        mCoachedGamesString = "";

                        if (sb.Length > 35)
                        {
                            mCoachedGamesString = string.Format("{0} ...", sb.ToString(0, 35));
                        }
                        else
                        {
                            mCoachedGamesString = sb.ToString(); 
                        }
                    }
                }
                return mCoachedGamesString;
            }
        }

        public List<string> CoachedStakeLevelsList
        {
            get
            {
                if (mCoachedStakeLevelsList == null)
                {
                    mCoachedStakeLevelsList = new List<string>();
                    if (mCoach.CoachingStakeLevels != null)
                    {
                        foreach (var t in mCoach.CoachingStakeLevels)
                        {
                            mCoachedStakeLevelsList.Add(t.StakeLevel.Name);
                        }
                    }
                }
                return mCoachedStakeLevelsList;
            }
        }

        public string CoachedStakeLevelsString
        {
            get
            {
                if (mCoachedStakeLevelsString == null)
                {
                    mCoachedStakeLevelsString = "";
                    if (mCoach.CoachingStakeLevels != null)
                    {
                        foreach (var t in mCoach.CoachingStakeLevels)
                        {
                            if (mCoachedStakeLevelsString == "")
                            {
                                mCoachedStakeLevelsString = t.StakeLevel.ShortName;
                            }
                            else
                            {
                                mCoachedStakeLevelsString = mCoachedStakeLevelsString + ", " + t.StakeLevel.ShortName;
                            }
                        }
                    }
                }
                return mCoachedStakeLevelsString;
            }
        }

        public string CoachUsername
        {
            get { return mCoach.Username ?? ""; }
        }

        public string HourCost
        {
            get
            {
                if (!String.IsNullOrEmpty(mCoach.HourCost))
                {
                    return mCoach.HourCost;
                }

                return "Ask Coach for pricing";
            }
        }

        public bool CoachHasPtrLink
        {
            get { return !string.IsNullOrEmpty(mCoach.PtrLink); }
        }

        public bool CoachHasExampleVideo
        {
            get { return mCoach.CoachVideos != null && mCoach.CoachVideos.Length > 0; }
        }

        public bool IsAvailable
        {
            get { return mCoach.IsAvailable; }
        }

        public List<CoachPricingViewModel> CoachPricings
        {
            get
            {
                if (mCoachPricings == null)
                {
                    mCoachPricings = new List<CoachPricingViewModel>();
                    foreach (CoachPricing t in Coach.CoachPricings)
                    {
                        mCoachPricings.Add(new CoachPricingViewModel(t));
                    }
                }
                return mCoachPricings;
            }
        }

        public bool IsAdminMode
        {
            get { return CoachesModuleEnv.Instance.IsAdminMode; }
        }

        public bool IsAdminDeclineVisible
        {
            get { return CoachesModuleEnv.Instance.IsAdminMode && (Coach.CoachAdminConfig.IsWaitAction || Coach.CoachAdminConfig.IsApproved); }
        }

        public bool IsAdminApproveVisible
        {
            get { return CoachesModuleEnv.Instance.IsAdminMode && (Coach.CoachAdminConfig.IsWaitAction || !Coach.CoachAdminConfig.IsApproved); }
        }

        public bool IsAdminEditVisible
        {
            get { return CoachesModuleEnv.Instance.IsAdminMode; }
        }

        public bool IsAdminMoveUpVisible
        {
            get { return CoachesModuleEnv.Instance.IsAdminMode && !mFirst; }
        }
        public bool IsAdminMoveDownVisible
        {
            get { return CoachesModuleEnv.Instance.IsAdminMode && !mLast; }
        }

        public ICommand OpenFullProfileCommand
        {
            get
            {
                return mOpenFullProfileCommand ?? (mOpenFullProfileCommand = new RelayCommand(e =>
                    {
                        CoachesModuleEnv.Instance.CoachesMainViewModel.SwitchToFullProfileView(mCoach);
                        CoachesModuleManager.Instance.UpdateClicks(new List<ClickInfo> { new ClickInfo(mCoach.Id, 1) });
                    }));
            }
        }

        public ICommand ViewPtrLinkCommand
        {
            get
            {
                return mViewPtrLinkCommand ?? (mViewPtrLinkCommand = new RelayCommand(e =>
                        {
                            if (!string.IsNullOrEmpty(mCoach.PtrLink))
                            {
                                Uri ptrUri;
                                if (!Uri.TryCreate(mCoach.PtrLink, UriKind.Absolute, out ptrUri) || (ptrUri.Scheme != Uri.UriSchemeHttp && ptrUri.Scheme != Uri.UriSchemeHttps))
                                {
                                    MessageBox.Show("This PTR link is invalid.");
                                    return;
                                }

                                try
                                {
                                    Process.Start(ptrUri.AbsoluteUri);
                                }
                                catch (Exception)
                                {
                                    MessageBox.Show("This PTR link is invalid.");
                                }
                            }
                        }));
            }
        }

        public ICommand ViewExampleVideoCommand
        {
            get
            {
                return mViewExampleVideoCommand ?? (mViewExampleVideoCommand = new RelayCommand(x =>
                {
                    try
                    {
                        CoachesModuleManager.Instance.GetFullProfile(mCoach, coach =>
                        {
                            if (coach == null)
                            {
                                MessageBox.Show(CommonModule.CoachesModuleResources.CoachesIsNotFindMessage);
                                return;
                            }
                            mCoach = coach;

                            if (Coach.CoachVideos.Length < 1)
                            {
                                MessageBox.Show(@"We apologize, there is an issue with the video.");
                                return;
                            }

                            if (Coach.CoachVideos[0].IsLocal)
                            {
                                Coach.CoachVideos[0].StoreVideoOnDisk();
                                Process.Start(Coach.CoachVideos[0].LocalURL);
                            }
                            else
                            {
                                var webBrowser = new WebBrowser();
                                webBrowser.Source = new Uri(Coach.CoachVideos[0].Url);
                                var window = new Window {Title = @"Watch Example Video", Content = webBrowser};
                                window.ShowDialog();
                                webBrowser.Dispose();
                            }
                        });
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    
                }));
            }
        }

        internal delegate void AdminMoveUpDownDelegate(Coach actionCoach, bool isUp);
        internal event AdminMoveUpDownDelegate AdminMoveUpDown;
        public ICommand AdminMoveUpCommand
        {
            get { return mAdminMoveUpCommand ?? (mAdminMoveUpCommand = new RelayCommand(x =>
                {
                    if (AdminMoveUpDown != null)
                    {
                        AdminMoveUpDown(Coach, true);
                    }
                })); }
        }

        public ICommand AdminMoveDownCommand
        {
            get { return mAdminMoveDownCommand ?? (mAdminMoveDownCommand = new RelayCommand(x =>
            {
                if (AdminMoveUpDown != null)
                {
                    AdminMoveUpDown(Coach, false);
                }
            })); }
        }

        public ICommand AdminApproveCommand
        {
            get
            {
                return mAdminApproveCommand ?? (mAdminApproveCommand = new RelayCommand(
                    e =>
                        {
                            CoachesModuleManager.Instance.SetApprovement(Coach, true, success =>
                                {
                                    if (!success)
                                    {
                                        MessageBox.Show("There was a problem setting approvement");
                                    } else
                                    {
                                        mCoach.CoachAdminConfig.IsApproved = true;
                                        mCoach.CoachAdminConfig.IsWaitAction = false;
                                    }

                                    OnPropertyChanged("IsAdminApproveVisible");
                                    OnPropertyChanged("IsAdminDeclineVisible");

                                });
                        }));
            }
        }

        public ICommand AdminDeclineCommand
        {
            get
            {
                return mAdminDeclineCommand ?? (mAdminDeclineCommand = new RelayCommand(
                    e =>
                        {
                            CoachesModuleManager.Instance.SetApprovement(Coach, false, success =>
                                {
                                    if (success)
                                    {
                                        mCoach.CoachAdminConfig.IsApproved = false;
                                        mCoach.CoachAdminConfig.IsWaitAction = false;
                                    }
                                    else
                                    {
                                        MessageBox.Show("There was a problem setting approvement");
                                    }

                                    OnPropertyChanged("IsAdminApproveVisible");
                                    OnPropertyChanged("IsAdminDeclineVisible");
                                });
                        }));
            }
        }

        public ICommand AdminEditCommand
        {
            get
            {
                return mAdminEditCommand ?? mAdminEditCommand ?? (mAdminEditCommand = new RelayCommand(e =>
                    {
                        CoachesModuleEnv.Instance.CoachesMainViewModel.SwitchToFullProfileEditView(Coach);
                    }));
            }
        }
        #endregion

        #region Constructors
        public CoachSummaryViewModel(Coach coach, bool isFirst, bool isLast)
        {
            mCoach = coach;
            mFirst = isFirst;
            mLast = isLast;
        }

        #endregion

    }
}
