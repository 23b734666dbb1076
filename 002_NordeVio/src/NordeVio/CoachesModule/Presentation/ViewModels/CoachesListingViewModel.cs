/*
 * Backs the coaches listing screen. It loads all coaches through CoachesModuleManager into an
 * observable collection of summary view models and tracks whether a coach is logged in. It also
 * exposes commands for registering, logging in and out, editing the logged-in profile and going
 * back. Loading works through a callback: RefreshCoachSummaries passes a lambda that rebuilds the
 * collection, raises a change notification and switches the main view to the listing. Each
 * summary's admin move event is routed to MoveCoach, and a successful move reloads the whole list.
 */
using System;
using System.Collections.ObjectModel;
using NordeVio.CoachesModule.Logic;
using System.Windows.Input;
using System.Windows;
using NordeVio.CoachesModule.Base;
using System.ServiceModel;
using NordeVio.CoachesModule.Presentation.Views;
using DbConnector;
using NordeVio.CoachesModule.Utils;

namespace NordeVio.CoachesModule.Presentation.ViewModels
{
	/// <summary>
	/// The login flags start logged-out in the constructor; RefreshState and the logout command
	/// update them afterwards.
	/// </summary>
	class CoachesListingViewModel : ViewModelBase 
	{
        public delegate void GoBackDelegate();

        //CONTROLLED PROPERTIES
        private ObservableCollection<CoachSummaryViewModel> _coachSummaries;
        /// <summary>
        /// Every writer in this class keeps this flag the inverse of _isCoachLoggedIn.
        /// </summary>
        private bool _isCoachLoggedIn;
        private bool _isCoachNotLoggedIn;

        //EVENTS
        private event GoBackDelegate _goBackEvent;

        //COMMANDS
        private RelayCommand _comeCoachCommand;
        private RelayCommand _coachLoginCommand;
        private RelayCommand _coachLogoutCommand;
        private RelayCommand _coachUpdateProfileCommand;
        private RelayCommand _goBackCommand;

        public ObservableCollection<CoachSummaryViewModel> CoachSummaries
        {
            get 
            {
                // The first read starts the load. If the manager invokes the callback later, this
                // read returns null, and the view picks up the collection from the notification
                // raised in the callback.
                if (_coachSummaries == null)
                {
                    RefreshCoachSummaries();
                }
                return _coachSummaries;
            }
        }


        internal void RefreshCoachSummaries()
        {
            try
            {
                CoachesModuleManager.Instance.GetAllCoachesByMode(
                    (coaches) =>
                    {
                        // A null result leaves any existing list exactly as it is.
                        if (coaches == null)
                        {
                            return;
                        }
                        
                        if (_coachSummaries == null)
                        {
                            _coachSummaries = new ObservableCollection<CoachSummaryViewModel>();
                        }
                        else
                        {
                            // Clearing keeps the same collection instance, so views bound to it
                            // see the new items without rebinding.
                            _coachSummaries.Clear();
                        }

                        int i = 0;

                        int num = coaches.Length;

                        foreach (var coach in coaches)
                        {
                            // The two flags mark the first and last entries. With three coaches
                            // they are (true, false), (false, false) and (false, true); a single
                            // coach gets both set to true.
                            var csvm = new CoachSummaryViewModel(coach, i == 0, i == (num - 1));
                            // Each summary's move request reaches _adminMoveCoach with its coach
                            // and direction.
                            csvm.AdminMoveUpDown += 
                                        new CoachSummaryViewModel.AdminMoveUpDownDelegate(_adminMoveCoach);
                            _coachSummaries.Add(csvm);
                            i++;
                        }

                        OnPropertyChanged("CoachSummaries");

                    // Runs after every non-null load, including reloads after an admin move, so
                    // the main view returns to the listing each time.
                    CoachesModuleEnv.Instance.CoachesMainViewModel.SwitchToCoachesListing();
                    });

            } catch (Exception e)
            {
                // Exceptions caught here are shown to the user in a message box instead of
                // propagating.
                MessageBox.Show(e.Message);
            }
        }

        public bool IsCoachLoggedIn
        {
            get
            {
                return _isCoachLoggedIn;
            }
            set
            {
                // The change notification is raised only when the value actually changes.
                if (value != _isCoachLoggedIn)
                {
                    _isCoachLoggedIn = value;
                    OnPropertyChanged("IsCoachLoggedIn");
                }
            }
        }

        public bool IsCoachNotLoggedIn
        {
            get { return _isCoachNotLoggedIn; }
            set
            {
                if (value != _isCoachNotLoggedIn)
                {
                    _isCoachNotLoggedIn = value;
                    OnPropertyChanged("IsCoachNotLoggedIn");
                }
            }
        }

        public event GoBackDelegate GoBackEvent
        {
            add
            {
                // The explicit accessors forward to the private event, so GoBackCommandExecute can
                // invoke it directly.
                _goBackEvent += value;
            }
            remove
            {
                _goBackEvent -= value;
            }
        }

        //COMMANDS
        public ICommand ComeCoachCommand
        {
            get
            {
                return _comeCoachCommand ?? (_comeCoachCommand = new RelayCommand(execute => this.ComeCoachCommandExecute()));
            }
        }

        void ComeCoachCommandExecute()
        {
            try
            {
                // Errors from switching views are shown to the user instead of propagating.
                CoachesModuleEnv.Instance.CoachesMainViewModel.SwitchToRegistrationForm();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        public ICommand CoachLoginCommand
        {
            get
            {
                return _coachLoginCommand ?? (_coachLoginCommand = new RelayCommand(execute => this.CoachLoginCommandExecute()));
            }
        }

        void CoachLoginCommandExecute()
        {
            CoachesModuleEnv.Instance.CoachesMainViewModel.SwitchToLoginForm();
        }

        public ICommand CoachLogoutCommand
        {
            get
            {
                return _coachLogoutCommand ?? (_coachLogoutCommand = new RelayCommand(execute => this.CoachLogoutCommandExecute()));
            }
        }

        void CoachLogoutCommandExecute()
        {
            // Module state is cleared first, then both flags are flipped so the view shows the
            // logged-out controls.
            CoachesModuleEnv.Instance.CurrentState.Logout();

            IsCoachLoggedIn = false;
            IsCoachNotLoggedIn = true;
        }

        public ICommand CoachUpdateProfileCommand
        {
            get
            {
                return _coachUpdateProfileCommand ?? (_coachUpdateProfileCommand = new RelayCommand(execute => this.CoachUpdateProfileCommandExecute()));
            }
        }

        void CoachUpdateProfileCommandExecute()
        {
            // Passes whichever coach CurrentState records as logged in to the edit view.
            CoachesModuleEnv.Instance.CoachesMainViewModel.SwitchToFullProfileEditView(CoachesModuleEnv.Instance.CurrentState.LoggedInCoach);
        }

        public ICommand GoBackCommand
        {
            get
            {
                return _goBackCommand ?? (_goBackCommand = new RelayCommand(execute => this.GoBackCommandExecute()));
            }
        }

        void GoBackCommandExecute()
        {
            // Does nothing when no handler has subscribed.
            if (_goBackEvent != null)
            {
                _goBackEvent();
            }
        }

        private void _adminMoveCoach(Coach coach, bool moveUp)
        {
            CoachesModuleManager.Instance.MoveCoach(coach, moveUp,
                (result) =>
                {
                    // A false result is reported as an authorization failure, and the list is left
                    // unchanged.
                    if (!result)
                    {
                        MessageBox.Show("Admin operation failed, you are unauthorized, update impossible");
                        return;
                    }
                    // The reload rebuilds every summary, so the first and last flags are
                    // recomputed for the new order.
                    RefreshCoachSummaries();
                });
        }

        public CoachesListingViewModel()
        {
            //by default, show the not-logged in page
            IsCoachLoggedIn = false;
            IsCoachNotLoggedIn = true;
        }

        //Called when we return back in the listing view
        public void RefreshState()
        {
            // Both flags are derived from IsCoachLogged, so they always end up opposite.
            if (CoachesModuleEnv.Instance.CurrentState.IsCoachLogged)
            {
                IsCoachLoggedIn = true;
                IsCoachNotLoggedIn = false;
            }
            else
            {
                IsCoachLoggedIn = false;
                IsCoachNotLoggedIn = true;
            }
        }
    }
}
