/*
 * Wraps one CoachFeedback for binding, passing each property straight through to the underlying
 * object. Changes raise property notifications only when the value differs. Edits to name, email
 * or message recompute IsValid, which is true only when all three are non-empty. Post date and
 * rating do not affect validity. The wrapped feedback is dereferenced without null checks, so a
 * non-null instance is required.
 */
using System;
using NordeVio.CoachesModule.Base;
using DbConnector;

namespace NordeVio.CoachesModule.Presentation.ViewModels
{
    /// <summary>
    /// view model for a single feedback
    /// </summary>
    public class CoachSingleFeedbackViewModel : ViewModelBase
    {
        /// <summary>
        /// Shared with the owner through the CoachFeedback property, so edits made here are visible
        /// on the same object elsewhere.
        /// </summary>
        private readonly CoachFeedback _coachFeedback;
        /// <summary>
        /// Not computed in the constructor, so it stays false until one of the three validated
        /// fields is changed, even for already complete feedback.
        /// </summary>
        private bool _isValid;

        // --------- PROPERTIES ----------
        internal CoachFeedback CoachFeedback
        {
            get { return _coachFeedback; }
        }

        /// <summary>
        /// get/set user name
        /// </summary>
        public string UserName
        {
            get { return _coachFeedback.FeedbackName; }
            set
            {
                if (_coachFeedback.FeedbackName == value)
                    return;
                _coachFeedback.FeedbackName = value;
                // Validation runs before this property's notification, so IsValid observers may
                // fire first.
                ValidateInput();
                OnPropertyChanged(nameof(UserName));
            }
        }

        /// <summary>
        /// get/set user email
        /// </summary>
        public string UserEmail
        {
            get { return _coachFeedback.FeedbackEmail; }
            set
            {
                if (_coachFeedback.FeedbackEmail == value)
                    return;
                _coachFeedback.FeedbackEmail = value;
                ValidateInput();
                OnPropertyChanged(nameof(UserEmail));
            }
        }

        /// <summary>
        /// get/set post date
        /// </summary>
        public DateTime PostDate
        {
            get { return _coachFeedback.PostTime; }
            set
            {
                if (_coachFeedback.PostTime == value)
                    return;
                _coachFeedback.PostTime = value;
                OnPropertyChanged(nameof(PostDate));
            }
        }

        /// <summary>
        /// get/set rating
        /// </summary>
        public float Rating
        {
            get
            {
                // A missing rating is presented as 0 to the view.
                if (!_coachFeedback.Rating.HasValue)
                    return 0.0f;
                return _coachFeedback.Rating.Value; 
            }
            set
            {
                // Compares a nullable to a float, so a null rating set to 0 counts as a change:
                // null == 0 is false, the value becomes 0 and a notification is raised.
                if (_coachFeedback.Rating == value)
                    return;
                _coachFeedback.Rating = value;
                OnPropertyChanged(nameof(Rating));
            }
        }

        /// <summary>
        /// get/set user message
        /// </summary>
        public string UserMessage
        {
            get { return _coachFeedback.Message; }
            set
            {
                if (_coachFeedback.Message == value)
                    return;
                _coachFeedback.Message = value;
                ValidateInput();
                OnPropertyChanged(nameof(UserMessage));
            }
        }

        /// <summary>
        /// get/set is valid feedback
        /// </summary>
        public bool IsValid
        {
            get { return _isValid; }
            set
            {
                // Public setter, so the view or owner can override the computed value until the
                // next validated edit recomputes it.
                if (_isValid == value)
                    return;
                _isValid = value;
                OnPropertyChanged(nameof(IsValid));
            }
        }

        // --------- METHODS ----------
        /// <summary>
        /// is valid?
        /// </summary>
        private void ValidateInput()
        {
            // Whitespace-only text still counts as filled; for example, name "a", email " " and
            // message "x" give true.
            IsValid = !string.IsNullOrEmpty(UserName) && !string.IsNullOrEmpty(UserEmail) &&
                      !string.IsNullOrEmpty(UserMessage);
        }



        // --------- METHODS ----------
        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="coachFeedback"></param>
        public CoachSingleFeedbackViewModel(CoachFeedback coachFeedback)
        {
            // Only stores the reference; neither validation nor notifications run here.
            _coachFeedback = coachFeedback;
        }
    }
}
