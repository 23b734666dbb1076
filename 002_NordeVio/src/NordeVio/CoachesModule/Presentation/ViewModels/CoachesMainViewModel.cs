/*
 * Hosts the coaches section's child view models and decides which of them is shown through five
 * visibility flags. Each Switch method first clears every flag via SetAllVisibilityFalse and then
 * sets exactly one, so after any switch only one panel flag is true. The listing, registration,
 * login and wait view models are created lazily on first read, while the full-profile and edit
 * view models are replaced on each successful switch. Profile switches fetch data through
 * CoachesModuleManager and change the view only inside its callback. A go-back raised by the
 * listing is forwarded outward through GoBackFromCoaches.
 */
namespace NordeVio.CoachesModule.Presentation.ViewModels
{
    using NordeVio.CoachesModule.Base;
    using NordeVio.CoachesModule.Logic;
    using NordeVio.CommonModule;
    using DbConnector;
    using System;
    using System.Windows;
    using System.Windows.Threading;
    using System.Timers;
    /// <summary>
    /// ViewModel to host other CoachesModule-related UserControls
    /// </summary>
    internal class CoachesMainViewModel : ViewModelBase
    {
        /// <summary>
        /// Parameterless signature used by the GoBackFromCoaches event that OnGoBack raises.
        /// </summary>
        public delegate void GoBackFromCoachesDelegate();

        #region Private Properties
        /// <summary>
        /// Captured in the constructor from the thread that builds this instance; ResponseEndWait
        /// reaches it through CoachesModuleEnv.Instance.CoachesMainViewModel rather than through
        /// this field directly.
        /// </summary>
        public Dispatcher Dispatcher = null;
        /// <summary>
        /// Started by ShowWaitView, WaitForResponse and ShowFullEditProfile, and stopped only by
        /// HideWaitView.
        /// </summary>
        Timer _waitTimer;

        /// <summary>
        /// Has no initializer, so it stays null until the CoachesListingViewModel getter first
        /// runs, which the constructor triggers.
        /// </summary>
        CoachesListingViewModel _coachesListingViewModel;
        CoachRegistrationViewModel _coachRegistrationViewModel = null;
        CoachLoginViewModel _coachLoginViewModel = null;
        CoachFullProfileViewModel _coachFullProfileViewModel = null;
        CoachFullProfileEditViewModel _coachFullProfileEditViewModel = null;
        WaitRequestViewModel _waitRequestViewModel = null;

        bool _isCoachesListingVisible = false;
        bool _isCoachRegistrationVisible = false;
        bool _isCoachLoginVisible = false;
        bool _isCoachFullProfileVisible = false;
        bool _isCoachFullProfileEditVisible = false;
        #endregion

        /// <summary>
        /// Represents method that navigates to coaccheslisting view
        /// </summary>
        public CoachesListingViewModel CoachesListingViewModel
        {
            get
            {
                // The GoBackEvent subscription sits inside the creation branch, so it is attached
                // once however often the property is read.
                if (_coachesListingViewModel == null)
                {
                    _coachesListingViewModel = new CoachesListingViewModel();
                    _coachesListingViewModel.GoBackEvent += new CoachesListingViewModel.GoBackDelegate(OnGoBack);
                }
                return _coachesListingViewModel;
            }
        }

        /// <summary>
        /// Raises the GoBackFromCoaches event
        /// </summary>
        private void OnGoBack()
        {
            // With no subscribers the go-back request is silently dropped.
            if (GoBackFromCoaches != null)
            {
                GoBackFromCoaches();
            }

        }

        /// <summary>
        /// Represents method that navigates to coachregistration view
        /// </summary>
        public CoachRegistrationViewModel CoachRegistrationViewModel
        {
            get
            {
                if (_coachRegistrationViewModel == null)
                {
                    _coachRegistrationViewModel = new CoachRegistrationViewModel();
                }
                return _coachRegistrationViewModel;
            }
        }

        /// <summary>
        /// Represents method that navigates to coachlogin view
        /// </summary>
        public CoachLoginViewModel CoachLoginViewModel
        {
            get
            {
                if (_coachLoginViewModel == null)
                {
                    _coachLoginViewModel = new CoachLoginViewModel();
                }
                return _coachLoginViewModel;
            }
            private set
            {
                // Skips the notification only when the same instance is passed; SwitchToLoginForm
                // always supplies a new one, so each call notifies.
                if (_coachLoginViewModel == value)
                    return;
                _coachLoginViewModel = value;
                OnPropertyChanged("CoachLoginViewModel");

            }
        }

        /// <summary>
        /// Represents method that navigates to coachfullprofile view
        /// </summary>
        public CoachFullProfileViewModel CoachFullProfileViewModel
        {
            get
            {
                // Stays null until SwitchToFullProfileView receives a non-null profile.
                return _coachFullProfileViewModel;
            }
            set
            {
                // No equality check here, so every assignment raises PropertyChanged even with the
                // same instance.
                _coachFullProfileViewModel = value;
                OnPropertyChanged("CoachFullProfileViewModel");
            }
        }

        /// <summary>
        /// Represents method that navigates to coachfullprofileedit view
        /// </summary>
        public CoachFullProfileEditViewModel CoachFullProfileEditViewModel
        {
            get
            {
                return _coachFullProfileEditViewModel;
            }
            set
            {
                _coachFullProfileEditViewModel = value;
                OnPropertyChanged("CoachFullProfileEditViewModel");
            }
        }

        /// <summary>
        /// Represents method that navigates to waitrequest view
        /// </summary>
        public WaitRequestViewModel WaitRequestViewModel
        {
            get
            {
                if (_waitRequestViewModel == null)
                {
                    // Lazy creation lets ShowWaitView, HideWaitView and the other wait methods use
                    // this property without their own null checks.
                    _waitRequestViewModel = new WaitRequestViewModel();
                }
                return _waitRequestViewModel;
            }
            set
            {
                _waitRequestViewModel = value;
                OnPropertyChanged("WaitRequestViewModel");
            }
        }

        /// <summary>
        /// Represents method that goes to coach list view
        /// </summary>
        public bool IsCoachesListingVisible
        {
            get
            {
                return _isCoachesListingVisible;
            }

            set
            {
                // The guard means SetAllVisibilityFalse raises PropertyChanged only for flags that
                // were actually true, avoiding redundant binding updates.
                if (_isCoachesListingVisible == value)
                {
                    return;
                }

                _isCoachesListingVisible = value;
                OnPropertyChanged("IsCoachesListingVisible");
            }
        }

        /// <summary>
        /// Represents method that gos to coach registration view
        /// </summary>
        public bool IsCoachRegistrationVisible
        {
            get
            {
                return _isCoachRegistrationVisible;
            }

            set
            {
                if (_isCoachRegistrationVisible == value)
                {
                    return;
                }
                _isCoachRegistrationVisible = value;
                OnPropertyChanged("IsCoachRegistrationVisible");
            }
        }

        /// <summary>
        /// Represents method that goes to coach login view 
        /// </summary>
        public bool IsCoachLoginVisible
        {
            get
            {
                return _isCoachLoginVisible;
            }

            set
            {
                if (_isCoachLoginVisible == value)
                {
                    return;
                }
                _isCoachLoginVisible = value;
                OnPropertyChanged("IsCoachLoginVisible");
            }
        }

        /// <summary>
        /// Represents method that goes to coach full prfofile view
        /// </summary>
        public bool IsCoachFullProfileVisible
        {
            get
            {
                return _isCoachFullProfileVisible;
            }

            set
            {
                if (_isCoachFullProfileVisible == value)
                {
                    return;
                }
                _isCoachFullProfileVisible = value;
                OnPropertyChanged("IsCoachFullProfileVisible");
            }
        }

        /// <summary>
        /// Represents method that goes to coach full profile edit view
        /// </summary>
        public bool IsCoachFullProfileEditVisible
        {
            get
            {
                return _isCoachFullProfileEditVisible;
            }

            set
            {
                if (_isCoachFullProfileEditVisible == value)
                {
                    return;
                }
                _isCoachFullProfileEditVisible = value;
                OnPropertyChanged("IsCoachFullProfileEditVisible");
            }
        }

        /// <summary>
        /// Method that initialize default coachesmalnviewmodel
        /// </summary>
        public CoachesMainViewModel()
        {
            // The order matters: the timer exists before any wait method can start it, and
            // SwitchToCoachesListing creates the listing view model and refreshes it before the
            // first panel is shown. Dispatcher.CurrentDispatcher returns the dispatcher of the
            // calling thread, so this constructor must run on the UI thread for ResponseEndWait to
            // marshal correctly.
            this._waitTimer = new Timer();
            SwitchToCoachesListing();
            Dispatcher = Dispatcher.CurrentDispatcher;
        }

        /// <summary>
        /// Method that switch to coachregistration ivew
        /// </summary>
        public void SwitchToRegistrationForm()
        {
            SetAllVisibilityFalse();
            IsCoachRegistrationVisible = true;
        }

        /// <summary>
        /// Method that switch to coachlisting ivew
        /// </summary>
        public void SwitchToCoachesListing()
        {
            // The listing is refreshed every time it is shown, before the flags change, so its
            // data is current when it becomes visible.
            CoachesListingViewModel.RefreshState();
            SetAllVisibilityFalse();
            IsCoachesListingVisible = true;
        }

        /// <summary>
        /// Method that take coach object as argument and to full profile view
        /// </summary>
        /// <param name="coachToView"></param>
        public void SwitchToFullProfileView(Coach coachToView)
        {
            // The view changes only in the callback; if the manager yields null, a not-found
            // message is shown and the currently visible panel stays as it is.
            CoachesModuleManager.Instance.GetFullProfile(
                coachToView,
                (e) =>
                {
                    if (e == null)
                    {
                        MessageBox.Show(CoachesModuleResources.CoachesIsNotFindMessage);
                        return;
                    }
                    CoachFullProfileViewModel = new CoachFullProfileViewModel(e);
                    SetAllVisibilityFalse();
                    IsCoachFullProfileVisible = true;
                });
        }

        /// <summary>
        /// Method that take coach object as argument and to full profile edit view
        /// </summary>
        /// <param name="coachToView"></param>
        public void SwitchToFullProfileEditView(Coach coachToView)
        {
            // Same fetch as SwitchToFullProfileView, but the result is routed to
            // ShowFullEditProfile, which does the null check and view switch.
            CoachesModuleManager.Instance.GetFullProfile(
                coachToView,
                ShowFullEditProfile);
        }

        /// <summary>
        /// Method that take coach object as argument and to full profile edit view
        /// </summary>
        /// <param name="coachToView"></param>
        public void ShowFullEditProfile(Coach coachToView)
        {
            if (coachToView == null)
            {
                MessageBox.Show(CoachesModuleResources.CoachesIsNotFindMessage);
                return;
            }
            // The edit view model receives a new Coach built from the fetched one rather than the
            // fetched instance itself, and its dependent properties are resolved before the view
            // model is constructed.
            Coach coachToEdit = new Coach(coachToView);
            DependentPropertiesResolver.ResolveDependentProperties(coachToEdit);
            CoachFullProfileEditViewModel = new CoachFullProfileEditViewModel(coachToEdit);
            SetAllVisibilityFalse();
            IsCoachFullProfileEditVisible = true;
            // Unlike the other switches, showing the edit view also starts the wait timer.
            _waitTimer.Start();
        }

        /// <summary>
        /// Method that switch to login ivew
        /// </summary>
        public void SwitchToLoginForm()
        {
            // A fresh login view model is assigned on every switch, so the login form never keeps
            // input from a previous visit.
            CoachLoginViewModel = new CoachLoginViewModel();
            SetAllVisibilityFalse();
            IsCoachLoginVisible = true;
        }

        #region Wait Event Methods

        /// <summary>
        /// Method for show wait window
        /// </summary>
        /// <param name="message"></param>
        public void ShowWaitView(string message)
        {
            // Raises WaitRequestViewModel explicitly after starting the wait, which
            // WaitForResponse does not do.
            WaitRequestViewModel.WaitForResponse(message);
            OnPropertyChanged("WaitRequestViewModel");
            _waitTimer.Start();
        }

        /// <summary>
        /// Method for hide wait window
        /// </summary>
        public void HideWaitView()
        {
            // The only place the wait timer is stopped.
            WaitRequestViewModel.FinishWait();
            _waitTimer.Stop();
        }

        /// <summary>
        /// Runs synchronously on the captured dispatcher at Normal priority: it ends the wait
        /// display and then passes obj to res, for example ResponseEndWait(coach,
        /// ShowFullEditProfile) finishes the wait and then opens the editor for that coach. Any
        /// exception from either step is shown in a message box and not rethrown, and the wait
        /// timer is left running.
        /// </summary>
        public void ResponseEndWait<T>(T obj, Action<T> res)
        {
            CoachesModuleEnv.Instance.CoachesMainViewModel.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(
                      () =>
                      {
                          try
                          {
                              WaitRequestViewModel.EndWaitForResponse();
                              res(obj);
                          }
                          catch (Exception ex)
                          {
                              MessageBox.Show(ex.Message);
                          }
                      }));

        }

        /// <summary>
        /// Same as ShowWaitView except that no PropertyChanged is raised for WaitRequestViewModel.
        /// </summary>
        public void WaitForResponse(string waitMsg)
        {
            WaitRequestViewModel.WaitForResponse(waitMsg);
            _waitTimer.Start();
        }
        #endregion
        #region Private Methods

        /// <summary>
        /// Set visibility to false
        /// </summary>
        private void SetAllVisibilityFalse()
        {
            // Each setter skips unchanged values, so this raises notifications only for the panel
            // that was visible; the order of the five assignments has no effect.
            IsCoachesListingVisible = false;
            IsCoachRegistrationVisible = false;
            IsCoachLoginVisible = false;
            IsCoachFullProfileVisible = false;
            IsCoachFullProfileEditVisible = false;
        }
        #endregion

        /// <summary>
        /// Raised by OnGoBack when the listing view model signals that the user wants to leave the
        /// coaches section.
        /// </summary>
        public event GoBackFromCoachesDelegate GoBackFromCoaches;
    }
}
