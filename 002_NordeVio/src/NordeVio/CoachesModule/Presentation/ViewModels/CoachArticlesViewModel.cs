/*
 * Presents a coach's articles two at a time, as a left and a right slot over a list of per-article
 * view models built from the coach's article array. CurrentSelectedArticleIndex marks the article
 * in the left slot, and the right slot shows the one after it; the next and previous commands
 * shift that window by one and recompute the HasPrev/HasNext flags. In edit mode, articles can be
 * added through a dialog and a manager callback, or removed through a callback handed to each
 * article view model. Both paths update the coach's array and the view-model list together, then
 * rebuild the slots with PostProcessViewModelArticleUpdate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NordeVio.CoachesModule.Base;
using System.Windows.Input;
using System.IO;
using System.Windows;
using DbConnector;
using NordeVio.CoachesModule.Logic;

namespace NordeVio.CoachesModule.Presentation.ViewModels
{
    /// <summary>
    /// View model for all coach's articles
    /// </summary>
    public class CoachArticlesViewModel : ViewModelBase
    {
        /// <summary>
        /// Per-article view models, in the same order as the coach's CoachArticles array; the slot
        /// indexes below point into this list.
        /// </summary>
        private List<CoachSingleArticleViewModel> _articleViewModels;

        /// <summary>
        /// Lock object taken by navigation, add and removal, so that the index, the flags and the
        /// two slots change as one step.
        /// </summary>
        private object _balanceSync = new object();
        private readonly bool _isEditMode;
        private readonly Coach _currentCoach;

        public Boolean IsVisible
        {
            get
            {
                // The control is shown when there is at least one article, or in edit mode even
                // with none, so that the add command can be reached.
                return _articleViewModels.Count > 0 || _isEditMode;
            }
        }

        public Boolean IsAddArticlePossible
        {
            get
            {
                return _isEditMode;
            }
        }
        #region artitcle navigation

        private List<CoachSingleArticleViewModel> Articles
        {
            get { return _articleViewModels; }
        }


        /// <summary>
        /// Index of the article shown in the left slot; the right slot shows the article at this
        /// index plus one.
        /// </summary>
        private int _currentSelectedArticleIndex = 0;

        private int CurrentSelectedArticleIndex
        {
            get { return _currentSelectedArticleIndex; }
            set
            {
                if (_currentSelectedArticleIndex == value)
                    return;
                
                _currentSelectedArticleIndex = value;
                OnPropertyChanged("CurrentSelectedArticleIndex");
            }
        }

        private CoachSingleArticleViewModel _leftArticleContainer = null;

        public CoachSingleArticleViewModel LeftArticleContainer
        {
            get
            {
                if (_leftArticleContainer == null && Articles.Count < CurrentSelectedArticleIndex)
                    _leftArticleContainer = Articles[CurrentSelectedArticleIndex];

                return _leftArticleContainer;
            }
            set
            {
                _leftArticleContainer = value;
                OnPropertyChanged("LeftArticleContainer");
            }
        }

        private CoachSingleArticleViewModel _rightArticleContainer = null;

        public CoachSingleArticleViewModel RightArticleContainer
        {
            get
            {
                if (_rightArticleContainer == null && Articles.Count + 1 < CurrentSelectedArticleIndex)
                    _rightArticleContainer = Articles[CurrentSelectedArticleIndex + 1];

                return _rightArticleContainer;
            }
            set
            {
                _rightArticleContainer = value;
                OnPropertyChanged("RightArticleContainer");
            }
        }

        private Boolean _hasNextArticle = false;

        public Boolean HasNextArticle
        {
            get { return _hasNextArticle; }
            set
            {
                if (_hasNextArticle == value)
                    return;
                
                _hasNextArticle = value;
                OnPropertyChanged("HasNextArticle");
            }
        }

        private Boolean _hasPrevArticle = false;

        public Boolean HasPrevArticle
        {
            get { return _hasPrevArticle; }
            set
            {
                if (_hasPrevArticle == value)
                    return;

                _hasPrevArticle = value;
                OnPropertyChanged("HasPrevArticle");
            }
        }

        private RelayCommand _nextArticleCommand;

        public ICommand NextArticleCommand
        {
            get
            {
               
                return _nextArticleCommand ??   ( _nextArticleCommand = new RelayCommand(o => OnNext()) );
            }
        }
        
        /// <summary>
        /// Moves the window forward by one, reusing the old right slot as the new left slot.
        /// Example with 4 articles: the index goes from 0 to 1, HasPrev becomes true, HasNext is
        /// 1+2&lt;4, so true, and the right slot becomes Articles[2]. The method reads
        /// Articles[index+1] without its own bounds check; HasNextArticle is what reports whether
        /// that index exists.
        /// </summary>
        private void OnNext()
        {
            lock (_balanceSync)
            {
                CurrentSelectedArticleIndex++;

                HasPrevArticle = CurrentSelectedArticleIndex > 0;
                // Another step forward needs index+2 to be a valid position, hence the +2.
                HasNextArticle = CurrentSelectedArticleIndex + 2 < Articles.Count;

                LeftArticleContainer = RightArticleContainer;
                RightArticleContainer = Articles[CurrentSelectedArticleIndex + 1];
            }
        }

        private RelayCommand _prevArticleCommand;

        public ICommand PrevArticleCommand
        {
            get
            {
           
                return _prevArticleCommand ??  ( _prevArticleCommand = new RelayCommand(o => OnPrev()) );
            }
        }

        /// <summary>
        /// Mirror of OnNext: the old left slot becomes the right slot, and the left slot loads the
        /// article at the decremented index.
        /// </summary>
        private void OnPrev()
        {
            lock (_balanceSync)
            {
                CurrentSelectedArticleIndex--;

                HasPrevArticle = CurrentSelectedArticleIndex > 0;
                HasNextArticle = CurrentSelectedArticleIndex + 2 < Articles.Count;

                RightArticleContainer = LeftArticleContainer;
                LeftArticleContainer = Articles[CurrentSelectedArticleIndex];
            }
        }

        #endregion

        private RelayCommand _addArticleCommand;

        public ICommand AddArticleCommand
        {
            get
            {
                return _addArticleCommand ?? (_addArticleCommand = new RelayCommand(o => OnAddArticle()));
            }
        }

        /// <summary>
        /// Shows the new-article dialog and, if it is confirmed, builds an article with the PDF
        /// file's bytes read into memory and hands it to the manager.
        /// </summary>
        private void OnAddArticle()
        {
            lock (_balanceSync)
            {
                NewArticleDialog newArticleDlg = new NewArticleDialog();

                if (newArticleDlg.ShowDialog())
                {

                    CoachArticle newArticle = new CoachArticle()
                    {
                        IdCoach = _currentCoach.Id,
                        Caption = newArticleDlg.Caption,
                        Description = newArticleDlg.Description,
                        PdfContent = File.ReadAllBytes(newArticleDlg.File)
                    };


                    // The callback receives the stored article's id, or -1 on failure; the coach's
                    // array and the view-model list change only on success.
                    CoachesModuleManager.Instance.ProcessArticle(newArticle, val =>
                    {
                        if (val == -1)
                        {
                            //internal error
                            MessageBox.Show("Unfortunatelly, the new article cannot be uploaded due to internal error.");
                            return;
                        }

                        newArticle.Id = val;
                        // Concat builds a new array with the article appended, replacing the
                        // coach's array rather than changing it in place.
                        _currentCoach.CoachArticles = _currentCoach.CoachArticles.Concat(new[] { newArticle }).ToArray();
                        AddArticleToViewModel(newArticle);

                    });

                }
            }

        }

        /// <summary>
        /// Wraps the article in a view model with the removal callback, appends it, and recomputes
        /// the flags and slots for the current index.
        /// </summary>
        private void AddArticleToViewModel(CoachArticle e)
        {
            Articles.Add(new CoachSingleArticleViewModel(e, _isEditMode, EditCurrentArticleCommandExecute));
            PostProcessViewModelArticleUpdate();

        }
        /// <summary>
        /// Builds one view model per coach article, then fills the slots for index 0. A slot with
        /// no article gets a placeholder view model holding a null article.
        /// </summary>
        public CoachArticlesViewModel(Coach coach, Boolean isEditMode)
        {
            _isEditMode = isEditMode;
            _currentCoach = coach; 

            _articleViewModels = new List<CoachSingleArticleViewModel>();

            foreach (var article in _currentCoach.CoachArticles)
            {
                CoachSingleArticleViewModel currentArticle = new CoachSingleArticleViewModel(article, _isEditMode, EditCurrentArticleCommandExecute);
                _articleViewModels.Add(currentArticle);
            }

            CurrentSelectedArticleIndex = 0;

            // Same rule as index+2 < Count at index 0: a next step exists only with three or more
            // articles.
            HasNextArticle = _currentCoach.CoachArticles.Length > 2;
            HasPrevArticle = false;

            LeftArticleContainer =  (_currentCoach.CoachArticles.Length > 0) ? Articles[0] : new CoachSingleArticleViewModel(null, _isEditMode, EditCurrentArticleCommandExecute);
            RightArticleContainer = (_currentCoach.CoachArticles.Length > 1) ? Articles[1] : new CoachSingleArticleViewModel(null, _isEditMode, EditCurrentArticleCommandExecute);
         }

        /// <summary>
        /// Removal callback given to each article view model: drops every coach article whose Id
        /// matches, removes the first matching view model, then steps the index back by one unless
        /// it is already 0.
        /// </summary>
        private void EditCurrentArticleCommandExecute(CoachArticle articleToDelete)
        {
            lock (_balanceSync)
            {
                //first we delete the article from list
                List<CoachArticle> newListing = new List<CoachArticle>(_currentCoach.CoachArticles.Length - 1);

                foreach (var article in _currentCoach.CoachArticles)
                {
                    if (article.Id != articleToDelete.Id)
                        newListing.Add(article);
                }

                _currentCoach.CoachArticles = newListing.ToArray();

                foreach (var article in Articles)
                {
                    if (article.CoachArticle.Id == articleToDelete.Id)
                    {
                        Articles.Remove(article);
                        break;
                    }
                }

                if (CurrentSelectedArticleIndex > 0)
                    CurrentSelectedArticleIndex--;

                PostProcessViewModelArticleUpdate();
            }
        }

        /// <summary>
        /// Recomputes both flags and slots from the current index, putting an empty placeholder
        /// (null article and null callback) into any slot past the end. Example: 3 articles at
        /// index 1, and one is removed; the index drops to 0, left is Articles[0], right is
        /// Articles[1], and HasNext is 0+2&lt;2, so false.
        /// </summary>
        private void PostProcessViewModelArticleUpdate()
        {
            HasPrevArticle = CurrentSelectedArticleIndex > 0;
            HasNextArticle = CurrentSelectedArticleIndex + 2 < Articles.Count;

            LeftArticleContainer = (CurrentSelectedArticleIndex < Articles.Count) ? Articles[CurrentSelectedArticleIndex] : new CoachSingleArticleViewModel(null, false, null);
            RightArticleContainer = (CurrentSelectedArticleIndex + 1 < Articles.Count) ? Articles[CurrentSelectedArticleIndex + 1] : new CoachSingleArticleViewModel(null, false, null);
        }
    }
}
