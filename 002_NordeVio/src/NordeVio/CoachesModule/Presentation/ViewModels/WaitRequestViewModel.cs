/*
 * Drives a wait indicator by counting outstanding requests. WaitForResponse sets the message and
 * increments the count, EndWaitForResponse decrements it, and IsVisible is true while the count is
 * above zero. FinishWait clears all waits at once. HeightChangedEvent fires on each start and end
 * but not in FinishWait.
 */
using System;
using NordeVio.CoachesModule.Base;

namespace NordeVio.CoachesModule.Presentation.ViewModels
{
    public class WaitRequestViewModel : ViewModelBase
    {
        public delegate void HeightChangedDelegate();

        public event HeightChangedDelegate HeightChangedEvent;

        /// <summary>
        /// Number of waits still pending. Changes go through lockObj, and the count never drops
        /// below zero.
        /// </summary>
        private int ResponseWaiters;

        private object lockObj;

        public bool IsVisible
        {
            get { return ResponseWaiters > 0; }
            private set { }
        }

        private string _message;
        public string Message
        {
            get { return _message; }
            set
            {
                // Appends an ellipsis. For example, "Adding video" becomes "Adding video ..." and
                // an empty string becomes "...".
                if (value.Length > 0)
                    _message = value + ' ';
                else
                    _message = string.Empty;
                _message += "...";
                OnPropertyChanged("Message");
            }
        }
        
        public WaitRequestViewModel()
        {
            lockObj = new Object();
        }

        public void WaitForResponse(string msg)
        {
            // The latest caller's message replaces the earlier one even while other waits are
            // still pending.
            Message = msg;
            lock (lockObj)
                ResponseWaiters++;

            if (HeightChangedEvent != null)
                HeightChangedEvent();
            OnPropertyChanged("IsVisible");
        }

        public void EndWaitForResponse()
        {
            // An extra end call at zero leaves the count at zero instead of going negative.
            lock (lockObj)
                if (ResponseWaiters > 0)
                    ResponseWaiters--;
            if (HeightChangedEvent != null)
                HeightChangedEvent();
            OnPropertyChanged("IsVisible");
        }

        /// <summary>
        /// Drops all pending waits without raising HeightChangedEvent.
        /// </summary>
        public void FinishWait()
        {
            lock (lockObj)
            {
                ResponseWaiters = 0;
                OnPropertyChanged("IsVisible");
            }
        }
    }
}
