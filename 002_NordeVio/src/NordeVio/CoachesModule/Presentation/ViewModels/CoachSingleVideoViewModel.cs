/*
 * Wraps one CoachVideo for data binding in a view whose read-only or edit mode is fixed at
 * construction. The bindable properties read and write straight through to the wrapped video and
 * raise change notifications. Removal asks the module manager to delete the video, then either
 * shows an error or passes the video to the owner's delegate.
 */
using System;
using NordeVio.CoachesModule.Base;
using System.Windows.Input;
using NordeVio.CoachesModule.Logic;
using System.Windows;
using DbConnector;

namespace NordeVio.CoachesModule.Presentation.ViewModels
{
    public class CoachSingleVideoViewModel : ViewModelBase
    {
        #region Private Members
        private readonly CoachVideo mCoachVideo;
        private bool mIsEditView; // false - view, true - edit
        
        private RelayCommand mRemoveVideoCommand;
        private Action<CoachVideo> mVideoRemovedDelegate;
        #endregion

        internal CoachVideo CoachVideo { get { return mCoachVideo; } }

        public bool IsNotLocal
        {
            get { return !CoachVideo.IsLocal; }
        }

        #region Bindable Properties

        public string VideoUrl
        {
            get
            {
                // For a local video, each read of this binding first stores the video on disk and
                // then returns its local path, while a remote video returns Url directly.
                if (CoachVideo.IsLocal)
                {
                    CoachVideo.StoreVideoOnDisk();
                    return CoachVideo.LocalURL;
                }
                
                return CoachVideo.Url;
            } 
            set
            {
                // Skipping an unchanged value avoids a redundant notification. The setter always
                // writes Url, even for a local video whose getter returns LocalURL.
                if (CoachVideo.Url == value)
                {
                    return;
                }

                CoachVideo.Url = value;
                OnPropertyChanged("VideoUrl");
            }
        }

        public string Description
        {
            get
            {
                return CoachVideo.Description;
            }
            set
            {
                if (CoachVideo != null)
                {
                    CoachVideo.Description = value;
                }

                // The notification is raised on every set, even when the value has not changed.
                OnPropertyChanged("Description");
            }
        }

        /// <summary>
        /// The mode is set only in the constructor, so no change notification exists for it.
        /// </summary>
        public bool IsEditView { get { return mIsEditView; } }
        public bool IsNotEditView
        {
            get { return !mIsEditView; }
        }

        #endregion

        #region Commands
        public ICommand RemoveVideoCommand {
            get
            {
                // The command is built on first access and then reused.
                return mRemoveVideoCommand ?? (mRemoveVideoCommand = new RelayCommand(e =>
                    {
                        CoachesModuleManager.Instance.DeleteVideo(CoachVideo, success =>
                            {
                                if (!success)
                                {
                                    MessageBox.Show("There was a problem removing the video.");
                                    return;
                                }

                                // With no delegate, a successful delete has no further effect in
                                // this class.
                                if (mVideoRemovedDelegate != null)
                                {
                                    mVideoRemovedDelegate(CoachVideo);
                                }
                            });
                    })); 
            }
        }
        #endregion

        public CoachSingleVideoViewModel(CoachVideo coachVideo, bool isEdit, Action<CoachVideo> videoRemovedDelegate)
        {
            mIsEditView = isEdit;
            mCoachVideo = coachVideo;
            mVideoRemovedDelegate = videoRemovedDelegate;
        }
    }
}
