/*
 * Shows a coach's feedback entries and lets the user post a new one. The list is built on first
 * read from the coach's CoachFeedbacks array. A single draft view model is created lazily, bound
 * to the coach, and sent through the manager. On success, the coach's array, rating and vote count
 * are updated, the entry is appended to the list, the post panel is hidden and NewFeedbackPosted
 * is raised.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DbConnector;
using NordeVio.CoachesModule.Base;
using System.Windows.Input;
using System.Windows;
using NordeVio.CoachesModule.Logic;

namespace NordeVio.CoachesModule.Presentation.ViewModels
{
    /// <summary>
    /// View model that handles the feedbacks for current coach
    /// </summary>
    public class CoachFeedbacksViewModel : ViewModelBase
    {
        private readonly Coach _coach;

        ObservableCollection<CoachSingleFeedbackViewModel> _feedbacks;

        CoachSingleFeedbackViewModel _currentPostFeedback = null;

        Boolean _isPostMessageVisible;

        private Coach Coach
        {
            get { return _coach; }
        }

        public ObservableCollection<CoachSingleFeedbackViewModel> CoachFeedbacksList
        {
            get {
                // Built lazily on the first read; after that, it changes only through the posting
                // callback.
                if (_feedbacks == null)
                {
                    _feedbacks = new ObservableCollection<CoachSingleFeedbackViewModel>();

                    foreach (var feedback in Coach.CoachFeedbacks)
                        _feedbacks.Add(new CoachSingleFeedbackViewModel(feedback));
                }
                return _feedbacks;
            }
        }

        public CoachSingleFeedbackViewModel CurrentPostFeedback
        {
            get
            {
                // Lazily creates a draft feedback already linked to the coach and its Id; the same
                // draft object is returned on every later read.
                return _currentPostFeedback ??  (_currentPostFeedback = new CoachSingleFeedbackViewModel(new CoachFeedback { Coach = Coach, IdCoach = Coach.Id }));
            }
        }

        public Boolean IsPostMessageVisible
        {
            get { return _isPostMessageVisible; }
            set
            {
                if (_isPostMessageVisible == value)
                    return;
                
                _isPostMessageVisible = value;
                OnPropertyChanged("IsPostMessageVisible");
            }
        }

        public event NewFeedbackPostedDelegate NewFeedbackPosted;

        private RelayCommand _goBackToListingCommand;

        public ICommand GoBackToListingCommand
        {
            get
            {
                return _goBackToListingCommand ?? (_goBackToListingCommand = new RelayCommand(o => OnGoBackToListing()));
            }
        }

        private void OnGoBackToListing()
        {
            CoachesModuleEnv.Instance.CoachesMainViewModel.SwitchToCoachesListing();
        }

        private RelayCommand _postFeedbackCommand;

        public ICommand PostFeedbackCommand
        {
            get
            {
                return _postFeedbackCommand ?? (_postFeedbackCommand = new RelayCommand(o => OnPostFeedback()));
            }
        }

        /// <summary>
        /// Stamps the draft with the current time and sends it; the callback receives the stored
        /// id, or -1 on failure.
        /// </summary>
        private void OnPostFeedback()
        {
            CurrentPostFeedback.PostDate = DateTime.Now;

            CoachesModuleManager.Instance.AddFeedback(CurrentPostFeedback.CoachFeedback, val =>
            {
                if (val == -1)
                {

                    MessageBox.Show("After sending message to coach, error occured in database. Write attempt not succesful.");
                    // On failure, a list change notification is still raised, but nothing is
                    // added.
                    OnPropertyChanged("CoachFeedbacksList");

                    return;
                }

                CurrentPostFeedback.CoachFeedback.Id = val;

                //add feedback
                CoachFeedback newFeedback = CurrentPostFeedback.CoachFeedback;

                // Appends by copying into an array one element longer and replacing the coach's
                // array.
                CoachFeedback[] tempFeedbacks = new CoachFeedback[Coach.CoachFeedbacks.Length + 1];
                Coach.CoachFeedbacks.CopyTo(tempFeedbacks, 0);
                tempFeedbacks[tempFeedbacks.Length - 1] = newFeedback;
                Coach.CoachFeedbacks = tempFeedbacks;

                //update rating values
                Coach.Rating = Coach.Rating.HasValue ? ((Coach.Rating * Coach.RatingVotes + newFeedback.Rating) / (Coach.RatingVotes + 1)) : newFeedback.Rating;
                Coach.RatingVotes = Coach.RatingVotes + 1;

                CoachFeedbacksList.Add(CurrentPostFeedback);
                IsPostMessageVisible = false;

                if (NewFeedbackPosted != null)
                    NewFeedbackPosted.Invoke(CurrentPostFeedback.CoachFeedback);

                OnPropertyChanged("CoachFeedbacksList");
            });
        }

        public CoachFeedbacksViewModel(Coach coach)
        {
            _coach = coach;


            // The post panel starts visible; a successful post hides it.
            IsPostMessageVisible = true;
        }

        /// <summary>
        /// Signature for NewFeedbackPosted, which receives the feedback that was just stored.
        /// </summary>
        public delegate void NewFeedbackPostedDelegate(CoachFeedback feedback);

    }
}
