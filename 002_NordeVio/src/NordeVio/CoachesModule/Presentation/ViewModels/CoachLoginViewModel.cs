/*
 * Backs a coach login form by holding the entered login and a SecureString password, and exposing
 * lazily created login and cancel commands. Login hands the credentials and a callback to the
 * module's current state. The callback flags a wrong login when given null, or otherwise opens the
 * coach's full profile editor. Cancel returns to the coaches listing.
 */
using System;
using System.Windows.Input;
using NordeVio.CoachesModule.Base;
using DbConnector;
using System.Security;

namespace NordeVio.CoachesModule.Presentation.ViewModels
{
	public class CoachLoginViewModel : ViewModelBase
	{
		private string _coachLogin;
		private SecureString _coachPassword;
		private RelayCommand _coachLoginCommand;
		private RelayCommand _coachCancelLoginCommand;

		/// <summary>
		/// Set only when authorization fails; nothing in this class resets it to false.
		/// </summary>
		private bool _isWrongLogin;

		public bool IsWrongLogin
		{
			get { return _isWrongLogin; }
			set {
				if (_isWrongLogin == value) return;
				_isWrongLogin = value;
				OnPropertyChanged("IsWrongLogin");
			}
		}

		public string CoachLogin
		{
			get { return _coachLogin; }
			set {
				if (_coachLogin == value) return;
				_coachLogin = value;
				OnPropertyChanged("CoachLogin");
			}
		}

		internal SecureString CoachPassword
		{
			get { return _coachPassword; }
			set {
				if (_coachPassword == value) return;
				_coachPassword = value;
				OnPropertyChanged("CoachPassword");
			}
		}

		public ICommand CoachLoginCommand
		{
			get {
				// Created on first access and reused afterwards; the command parameter is ignored.
				return _coachLoginCommand ?? (_coachLoginCommand = new RelayCommand(e => Login()));
			}
		}

		private void Login()
		{
			var successHandler = new Action<Coach>(coachAuthorized);

			// The outcome arrives through successHandler, not a return value.
			CoachesModuleEnv.Instance.CurrentState.TryLogin(CoachLogin, CoachPassword, successHandler);
		}

		public ICommand CoachCancelLoginCommand
		{
			get {
				return _coachCancelLoginCommand ??
						(_coachCancelLoginCommand = new RelayCommand(e => CancelLogin()));
			}
		}

		private void CancelLogin()
		{
			CoachesModuleEnv.Instance.CoachesMainViewModel.SwitchToCoachesListing();
		}

		public CoachLoginViewModel()
		{
			_coachLogin = "";
			_coachPassword = new SecureString();
		}

		private void coachAuthorized(Coach coach)
		{
			// A null coach means authorization failed; the setter raises a change notification
			// only if IsWrongLogin was false.
			if (coach == null) {
				IsWrongLogin = true;
			} else {
				CoachesModuleEnv.Instance.CoachesMainViewModel.ShowFullEditProfile(coach);
			}
		}
	}
}
