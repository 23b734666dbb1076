/*
 * Shows a coach's videos two at a time as a left and a right single-video view model, with paging,
 * adding and deleting. The constructor copies the coach's videos into a private list. UpdateVideos
 * rebuilds both slots from CurrentSelectedVideoIndex, which is the left slot's position, and
 * recomputes HasPrevVideo and HasNextVideo. The next and previous commands shift the pair by one
 * and reuse the container that stays on screen. Adding runs a dialog, resolves the address on a
 * thread-pool thread and inserts the video in the manager's callback, while deletions arrive from
 * child view models through OnVideoDeleteQuery.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using DbConnector;
using NordeVio.CoachesModule.Base;
using System.Threading;
using System.Windows.Input;
using NordeVio.CoachesModule.Logic;
using NordeVio.CoachesModule.Utils;
using RelayCommand = NordeVio.CoachesModule.Base.RelayCommand;

namespace NordeVio.CoachesModule.Presentation.ViewModels
{
    public class CoachVideosViewModel : ViewModelBase
    {
        /// <summary>
        /// Working list built from coach.CoachVideos. Added videos are appended both here and to
        /// the coach's array, but deletions remove them only from this list.
        /// </summary>
        private readonly List<CoachVideo> _videos;
        private readonly Coach _coach;
        /// <summary>
        /// Passed to every child container, and it keeps the panel visible even with no videos so
        /// that one can be added.
        /// </summary>
        private readonly bool _isEditMode;
        private RelayCommand _nextVideoCommand;
        private RelayCommand _prevVideoCommand;
        private RelayCommand _addVideoCommand;

        /// <summary>
        /// Carries the video being added from the worker thread into the manager callback, which
        /// sets its Id and then clears the field on success.
        /// </summary>
        private CoachVideo _newVideo;
        /// <summary>
        /// Taken by paging, adding and UpdateVideos. The callback locks it again while UpdateVideos
        /// nests a second lock on the same thread, which C# monitors allow.
        /// </summary>
        private object lockObject;

        private List<CoachVideo> Videos
        {
            get { return _videos; }
        }

        private Coach Coach
        {
            get { return _coach; }
        }
        
        public bool IsVisible
        {
            get { return (_videos != null && _videos.Count > 0) || _isEditMode; }
        }

        public bool IsEditMode
        {
            get { return _isEditMode; }
        }

        /// <summary>
        /// Position of the video in the left slot. The right slot always shows the next position,
        /// index + 1.
        /// </summary>
        private int _curSelectedVideoIndex;
        private int CurrentSelectedVideoIndex
        {
            get { return _curSelectedVideoIndex; }

            set
            {
                // Returning on an equal value keeps repeated assignments from sending change
                // notifications.
                if (_curSelectedVideoIndex == value)
                    return;

                _curSelectedVideoIndex = value;
                OnPropertyChanged("CurrentSelectedVideoIndex");
            }
        }

        /// <summary>
        /// Конструктор класса.
        /// </summary>
        public CoachVideosViewModel(Coach coach, bool isEditMode)
        {
            // Must exist before UpdateVideos below, which locks on it.
            lockObject = new Object();
            _isEditMode = isEditMode;
            _coach = coach;
            // A new list, so adding to or removing from it leaves the coach's own array unchanged.
            _videos = new List<CoachVideo>(coach.CoachVideos);

            CurrentSelectedVideoIndex = 0;
            // Two videos already fill both slots, so there is a next one only from three up. With
            // 0 or 1 video, UpdateVideos returns early and these initial flag values stay.
            HasNextVideo = _videos.Count > 2;
            HasPrevVideo = false;

            UpdateVideos();
        }

        private CoachSingleVideoViewModel _leftVideoContainer;
        public CoachSingleVideoViewModel LeftVideoContainer
        {
            get
            {
                // Built lazily on first read when the field is still null. An index that has run
                // past the end is reset to 0 first.
                if (_leftVideoContainer == null && Videos.Count > 0)
                {
                    if (CurrentSelectedVideoIndex >= Videos.Count)
                        CurrentSelectedVideoIndex = 0;

                    _leftVideoContainer = new CoachSingleVideoViewModel(Videos[CurrentSelectedVideoIndex], _isEditMode, OnVideoDeleteQuery);
                }

                return _leftVideoContainer;
            }
            set
            {
                _leftVideoContainer = value;
                OnPropertyChanged("LeftVideoContainer");
            }
        }

        private CoachSingleVideoViewModel _rightVideoContainer;
        public CoachSingleVideoViewModel RightVideoContainer
        {
            get
            {
                // Needs at least two videos, because it shows the video after the left one.
                if (_rightVideoContainer == null && Videos.Count > 1)
                {
                    if (CurrentSelectedVideoIndex >= Videos.Count)
                        CurrentSelectedVideoIndex = 0;

                    _rightVideoContainer = new CoachSingleVideoViewModel(Videos[CurrentSelectedVideoIndex + 1], _isEditMode, OnVideoDeleteQuery);
                }

                return _rightVideoContainer;
            }
            set
            {
                _rightVideoContainer = value;
                OnPropertyChanged("RightVideoContainer");
            }
        }

        private bool _bHasNextVideo;
        public bool HasNextVideo
        {
            get
            {
                return _bHasNextVideo;
            }
            set
            {
                if (_bHasNextVideo == value)
                    return;

                _bHasNextVideo = value;
                OnPropertyChanged("HasNextVideo");
            }
        }

        private bool _bHasPrevVideo;
        public bool HasPrevVideo
        {
            get
            {
                return _bHasPrevVideo;
            }
            set
            {
                if (_bHasPrevVideo == value)
                    return;

                _bHasPrevVideo = value;
                OnPropertyChanged("HasPrevVideo");
            }
        }

        public ICommand NextVideoCommand
        {
            get
            {
                // Created on first access and cached, so bindings always get the same command
                // instance.
                return _nextVideoCommand ?? (_nextVideoCommand = new RelayCommand(param => OnNextVideoClick()));
            }
        }

        private void OnNextVideoClick()
        {
            lock (lockObject)
            {
                // No move when the left slot is already on the last position.
                if (CurrentSelectedVideoIndex == Videos.Count - 1)
                    return;

                ++CurrentSelectedVideoIndex;
                HasPrevVideo = (CurrentSelectedVideoIndex > 0);
                // Example with 5 videos, index going from 2 to 3: HasPrevVideo is true,
                // HasNextVideo is 3 + 2 < 5, which is false, and the slots show 3 and 4.
                HasNextVideo = (CurrentSelectedVideoIndex + 2 < Videos.Count);

                // The old right container slides to the left unchanged, so only the new right one
                // is built.
                LeftVideoContainer = RightVideoContainer;
                RightVideoContainer = new CoachSingleVideoViewModel(Videos[CurrentSelectedVideoIndex + 1], _isEditMode, OnVideoDeleteQuery);
            }
        }

        public ICommand PrevVideoCommand
        {
            get
            {
                return _prevVideoCommand ?? (_prevVideoCommand = new RelayCommand(param => OnPrevVideoClick()));
            }
        }

        private void OnPrevVideoClick()
        {
            lock (lockObject)
            {
                // Mirrors OnNextVideoClick. Example with 4 videos, index going from 1 to 0:
                // HasPrevVideo is false and HasNextVideo is 0 + 2 < 4, which is true.
                --CurrentSelectedVideoIndex;
                HasPrevVideo = (CurrentSelectedVideoIndex > 0);
                HasNextVideo = (CurrentSelectedVideoIndex + 2< Videos.Count);

                // The old left container becomes the right one, and only the new left one is
                // built, at the lowered index.
                RightVideoContainer = LeftVideoContainer;
                LeftVideoContainer = new CoachSingleVideoViewModel(Videos[CurrentSelectedVideoIndex], _isEditMode, OnVideoDeleteQuery);
            }
        }

        public ICommand AddVideoCommand
        {
            get
            {
                return _addVideoCommand ?? (_addVideoCommand = new RelayCommand(param => OnAddVideoClick()));
            }
        }

        /// <summary>
        /// The dialog runs on the calling thread under the lock. The address lookup and insert are
        /// queued to the thread pool, so this method returns without waiting for them.
        /// </summary>
        private void OnAddVideoClick()
        {
            lock (lockObject)
            {
                var dialog = new NewVideoDialog();
                if (dialog.ShowDialog())
                {
                    // Every path in the worker below hides this wait view again through the main
                    // view model's dispatcher.
                    CoachesModuleEnv.Instance.CoachesMainViewModel.ShowWaitView("Adding video");
                    ThreadPool.QueueUserWorkItem(val =>
                    {
                        try
                        {
                            string url = dialog.VideoUrl;
                            string youtubeUrl = "";

                            // Text that names an existing local file is used as it is. Any other
                            // text is converted by YoutubeUtils.GetEmbedUrlString, and the result
                            // replaces url only when it is non-empty.
                            if (!File.Exists(dialog.VideoUrl))
                            {
                                try
                                {
                                    youtubeUrl = YoutubeUtils.GetEmbedUrlString(dialog.VideoUrl);
                                    if (youtubeUrl.Length > 0)
                                    {
                                        url = youtubeUrl;
                                    }
                                }
                                catch (Exception)
                                {
                                    System.Windows.Forms.MessageBox.Show(@"Ну сюда мы уже видимо не дойдем");
                                }

                                // Reached when the conversion returned an empty string or threw.
                                // The worker reports it, hides the wait view and stops without
                                // adding anything.
                                if (youtubeUrl.Length == 0)
                                {
                                    System.Windows.Forms.MessageBox.Show("Video doesn't exist");
                                    CoachesModuleEnv.Instance.CoachesMainViewModel.Dispatcher.Invoke(
                                        System.Windows.Threading.DispatcherPriority.Normal, new Action(() => CoachesModuleEnv.Instance.CoachesMainViewModel.HideWaitView()));
                                    return;
                                }
                            }

                            CoachesModuleEnv.Instance.CoachesMainViewModel.Dispatcher.Invoke(
                                System.Windows.Threading.DispatcherPriority.Normal, new Action(() => CoachesModuleEnv.Instance.CoachesMainViewModel.HideWaitView()));

                            // Built before the call so the callback can read it through the field.
                            _newVideo = new CoachVideo(Coach, url, dialog.Description);

                            // The manager reports the new id through the callback. A value of -1
                            // means failure, and then the video is neither added nor cleared from
                            // _newVideo.
                            CoachesModuleManager.Instance.AddVideo(_newVideo, videoId =>
                            {
                                lock (lockObject)
                                {
                                    if (videoId == -1)
                                    {
                                        System.Windows.Forms.MessageBox.Show("Failed to add video");
                                        return;
                                    }

                                    _newVideo.Id = videoId;
                                    Videos.Add(_newVideo);
                                    // The coach's array is replaced by a copy with the new video
                                    // appended, keeping it in step with Videos.
                                    var tempCoachVideos = new List<CoachVideo>(_coach.CoachVideos);
                                    tempCoachVideos.Add(_newVideo);
                                    _coach.CoachVideos = tempCoachVideos.ToArray();

                                    // Moves the pair to the last two videos so the new one appears
                                    // in the right slot. For example, with 3 videos after the add
                                    // the index becomes 1, and the slots show 1 and 2. With one
                                    // video the index is 0.
                                    CurrentSelectedVideoIndex = Videos.Count >= 2 ? Videos.Count - 2 : 0;
                                    UpdateVideos();

                                    _newVideo = null;
                                }
                            });
                        }
                        catch (Exception ex)
                        {
                            CoachesModuleEnv.Instance.CoachesMainViewModel.Dispatcher.Invoke(
                                System.Windows.Threading.DispatcherPriority.Normal, new Action(() => CoachesModuleEnv.Instance.CoachesMainViewModel.HideWaitView()));
                            System.Windows.MessageBox.Show(ex.Message);
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Rebuilds both slot containers from the current index and clamps the index into range.
        /// The case chosen depends on the list count.
        /// </summary>
        private void UpdateVideos()
        {
            try
            {
                lock (lockObject)
                {
                    // Empty list: both slots are cleared and the Has flags are left as they were.
                    if (_videos == null || _videos.Count == 0)
                    {
                        CurrentSelectedVideoIndex = 0;
                        LeftVideoContainer = null;
                        RightVideoContainer = null;
                        return;
                    }
                    // A single video goes to the left slot only, and the flags again stay
                    // unchanged.
                    if (_videos.Count == 1)
                    {
                        CurrentSelectedVideoIndex = 0;
                        LeftVideoContainer = new CoachSingleVideoViewModel(_videos[0], _isEditMode, OnVideoDeleteQuery);
                        RightVideoContainer = null;
                        return;
                    }
                    
                    // An index with no room for a right slot is pulled back to Count - 2. For
                    // example, after a deletion leaves 4 videos with index 3, the index becomes 2
                    // and the slots show 2 and 3.
                    if (CurrentSelectedVideoIndex + 1 >= Videos.Count)
                    {
                        CurrentSelectedVideoIndex = Videos.Count - 2;
                        LeftVideoContainer = new CoachSingleVideoViewModel(_videos[CurrentSelectedVideoIndex], _isEditMode, OnVideoDeleteQuery);
                        RightVideoContainer = new CoachSingleVideoViewModel(_videos[CurrentSelectedVideoIndex + 1], _isEditMode, OnVideoDeleteQuery);
                    }
                    else
                    {
                        // A negative index is clamped to 0.
                        if (CurrentSelectedVideoIndex < 0)
                        {
                            CurrentSelectedVideoIndex = 0;
                        }
                        LeftVideoContainer = new CoachSingleVideoViewModel(_videos[CurrentSelectedVideoIndex], _isEditMode, OnVideoDeleteQuery);
                        RightVideoContainer = new CoachSingleVideoViewModel(_videos[CurrentSelectedVideoIndex + 1], _isEditMode, OnVideoDeleteQuery);
                    }

                    // Recomputed only when at least two videos fill both slots.
                    HasPrevVideo = (CurrentSelectedVideoIndex > 0);
                    HasNextVideo = (CurrentSelectedVideoIndex + 2 < Videos.Count);
                }
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box instead of being passed to the caller.
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Given to each child container as its delete callback. It finds the video by Id, removes
        /// it from the local list only and rebuilds the slots. An unknown video changes nothing.
        /// </summary>
        private void OnVideoDeleteQuery(CoachVideo video)
        {
            var aimVideoId = GetVideoIndex(video);

            if (aimVideoId == -1)
                return;

            _videos.RemoveAt(aimVideoId);
            UpdateVideos();
        }

        /// <summary>
        /// Linear search comparing Id values. It returns the first matching position, or -1 when
        /// there is no match.
        /// </summary>
        private int GetVideoIndex(CoachVideo video)
        {
            var id = 0;
            foreach (var vid in _videos)
            {
                if (vid.Id == video.Id)
                    return id;

                ++id;
            }
            return -1;
        }
    }
}
