/*
 * Holds the fields of a form for contacting one coach. The coach's name is read through the coach
 * given to the constructor, and the user's name, email and message are editable properties that
 * notify the view only when their value actually changes.
 */
using DbConnector;
using NordeVio.CoachesModule.Base;

namespace NordeVio.CoachesModule.Presentation.ViewModels
{
    public class ContactCoachViewModel : ViewModelBase
    {
        /// <summary>
        /// Set once in the constructor. CoachName reads through it each time, so it reflects the
        /// coach's current Name.
        /// </summary>
        private readonly Coach _coach;

        internal Coach Coach
        {
            get
            {
                return _coach;
            }
        }

        public string CoachName
        {
            get { return Coach.Name; }
        }

        private string _userName;
        public string UserName
        {
            get
            {
                return _userName;
            }
            set
            {
                // String equality compares content, so assigning the same text again sends no
                // notification.
                if (_userName == value)
                    return;

                _userName = value;
                OnPropertyChanged("UserName");
            }
        }

        private string _userEmail;
        public string UserEmail
        {
            get
            {
                return _userEmail;
            }
            set
            {
                if (_userEmail == value)
                    return;

                _userEmail = value;
                OnPropertyChanged("UserEmail");
            }
        }

        private string _userMessage;
        public string UserMessage
        {
            get
            {
                return _userMessage;
            }
            set
            {
                if (_userMessage == value)
                    return;

                _userMessage = value;
                OnPropertyChanged("UserMessage");
            }
        }

        public ContactCoachViewModel(Coach coach)
        {
            _coach = coach;
        }
    }
}
