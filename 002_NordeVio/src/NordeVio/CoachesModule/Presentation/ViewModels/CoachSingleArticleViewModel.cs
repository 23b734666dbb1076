/*
 * Exposes one coach article (caption, description and PDF bytes) to a view, with commands to open,
 * browse, save and remove it. Reading ArticleFilePath lazily writes the stored PDF bytes to a
 * temporary .pdf file the first time, and caches that path for the view command. Browsing replaces
 * the bytes and points the path at the chosen file instead. Saving and removing are passed to the
 * CoachesModuleManager singleton with callbacks. A successful save switches the view into edit
 * mode, and a successful removal notifies the owner through the delegate given to the constructor.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Input;
using NordeVio.CoachesModule.Base;
using NordeVio.CoachesModule.Logic;
using NordeVio.CoachesModule.Utils;
using DbConnector;
using Microsoft.Win32;

namespace NordeVio.CoachesModule.Presentation.ViewModels
{
    public class CoachSingleArticleViewModel : ViewModelBase
    {
        private readonly CoachArticle _coachArticle;
        /// <summary>
        /// Empty means the PDF bytes have not been written to disk yet; the ArticleFilePath getter
        /// uses that to decide when to create the temporary copy.
        /// </summary>
        private string _articleFilePath;
        private RelayCommand _viewFullArticleCommand;
        /// <summary>
        /// Starts from the constructor argument and becomes true after the first successful save,
        /// so a newly created article turns into an editable one.
        /// </summary>
        private bool _isEditView;
        private RelayCommand _browseArticleCommand;
        private RelayCommand _saveArticleCommand;
        private RelayCommand _removeArticleCommand;
        /// <summary>
        /// Optional owner callback, invoked with the article only after the server confirms
        /// deletion; null is allowed and simply skipped.
        /// </summary>
        private Action<CoachArticle> _articleRemoved;

        // --------- METHODS ----------

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="coachArticle"></param>
        /// <param name="isEdit"></param>
        /// <param name="articleRemoved"></param>
        internal CoachSingleArticleViewModel(CoachArticle coachArticle, bool isEdit, Action<CoachArticle> articleRemoved)
        {
            // Starting empty rather than null lets the getter test Length without a null check and
            // triggers the temporary file write on first read.
            _articleFilePath = "";
            _articleRemoved = articleRemoved;
            _isEditView = isEdit;
            _coachArticle = coachArticle;
        }

        /// <summary>
        /// generate temporary file, write binary content and set file path
        /// </summary>
        private void UpdateTempFile()
        {
            // Any failure (no temp folder, null PdfContent, write error) is swallowed and leaves
            // _articleFilePath empty, so the next read of ArticleFilePath tries again and
            // ViewFullArticleExec reports the failure.
            try
            {
                // GetTempFileName creates a unique empty file; it is deleted and ".pdf" is
                // appended so the copy gets a PDF extension, e.g. "tmpA1.tmp" becomes
                // "tmpA1.tmp.pdf".
                string tempFile = Path.GetTempFileName();
                File.Delete(tempFile);
                tempFile += ".pdf";

                // write pdf content to file, set path
                File.WriteAllBytes(tempFile, _coachArticle.PdfContent);
                // Set only after the write succeeds, so a non-empty path always refers to a file
                // that was fully written.
                _articleFilePath = tempFile;
            }
            catch (Exception)
            {
            }
        }

        // --------- PROPERTIES ----------
        internal CoachArticle CoachArticle
        {
            get { return _coachArticle; }
        }

        /// <summary>
        /// is a valid article
        /// </summary>
        public bool HasArticle
        {
            get { return _coachArticle != null; }
        }

        /// <summary>
        /// get/set caption
        /// </summary>
        public string ArticleCaption
        {
            // A null article yields "" rather than throwing, which also makes SaveArticleExec's
            // empty check fail cleanly.
            get { return _coachArticle == null ? "" : _coachArticle.Caption; }
            set
            {
                // Edits are dropped silently when there is no article, and unchanged values raise
                // no notification.
                if (_coachArticle == null)
                    return;
                if (_coachArticle.Caption == value)
                    return;
                _coachArticle.Caption = value;
                OnPropertyChanged(nameof(ArticleCaption));
            }
        }

        /// <summary>
        /// get/set description
        /// </summary>
        public string ArticleDescription
        {
            get { return _coachArticle == null ? "" : _coachArticle.Description; }
            set
            {
                if (_coachArticle == null)
                    return;
                if (_coachArticle.Description == value)
                    return;
                _coachArticle.Description = value;
                OnPropertyChanged(nameof(ArticleDescription));
            }
        }

        /// <summary>
        /// get/set file path
        /// </summary>
        public string ArticleFilePath
        {
            get
            {
                // With no article there is nothing to write, so no temp file is attempted.
                if (_coachArticle == null)
                    return "";
                // Lazy and one-time: once a path is cached, later changes to PdfContent are not
                // rewritten here; BrowseArticleExec instead replaces the path directly.
                if (_articleFilePath.Length == 0)
                    UpdateTempFile();
                return _articleFilePath;
            }
            set
            {
                if (_coachArticle == null)
                    return;
                if (_articleFilePath == value)
                    return;
                // Only the path changes; the PDF bytes are not reloaded from it, so callers must
                // update PdfContent themselves, as BrowseArticleExec does.
                _articleFilePath = value;
                OnPropertyChanged(nameof(ArticleFilePath));
            }
        }

        // --------- COMMANDS ----------
        /// <summary>
        /// command to view full article
        /// </summary>
        public ICommand ViewFullArticleCommand
        {
            get { return _viewFullArticleCommand ?? (_viewFullArticleCommand = new RelayCommand(o => ViewFullArticleExec())); }
        }

        /// <summary>
        /// execute command to view full article (read only)
        /// </summary>
        private void ViewFullArticleExec()
        {
            // Reading the property may create the temporary file as a side effect.
            string path = ArticleFilePath;
            if (string.IsNullOrEmpty(path))
            {
                MessageBox.Show("Failed to open article!");
                return;
            }
            // Hands the path to Process.Start, relying on the .pdf extension for how the file is
            // opened.
            System.Diagnostics.Process.Start(path);
        }

        /// <summary>
        /// get is edit view / create
        /// </summary>
        public bool IsEditView
        {
            get { return _isEditView; }
        }

        // --------- COMMANDS ----------
        /// <summary>
        /// command to browse article
        /// </summary>
        public ICommand BrowseArticleCommand
        {
            get { return _browseArticleCommand ?? (_browseArticleCommand = new RelayCommand(o => BrowseArticleExec())); }
        }

        /// <summary>
        /// execute browse article
        /// </summary>
        private void BrowseArticleExec()
        {
            // browse to article
            OpenFileDialog ofd = new OpenFileDialog {Filter = "PDF (*.pdf)|*.pdf" };
            // ShowDialog returns a nullable bool, so cancel or close (false or null) leaves the
            // article untouched.
            if (ofd.ShowDialog() == true)
            {
                // check load file
                byte[] loadedFile = FileUtils.LoadFileAsByteArray(ofd.FileName);
                // LoadFileAsByteArray returning null is the failure signal; the article keeps its
                // previous content.
                if (loadedFile == null)
                {
                    MessageBox.Show("Failed to load file!");
                    return;
                }

                // set
                _coachArticle.PdfContent = loadedFile;
                // Points at the browsed file itself, so viewing afterwards opens that file rather
                // than a temp copy.
                ArticleFilePath = ofd.FileName;
            }
        }

        // --------- COMMANDS ----------
        /// <summary>
        /// command to save article
        /// </summary>
        public ICommand SaveArticleCommand
        {
            get { return _saveArticleCommand ?? (_saveArticleCommand = new RelayCommand(o => SaveArticleExec())); }
        }

        /// <summary>
        /// execute save article
        /// </summary>
        private void SaveArticleExec()
        {
            // input checks
            if (string.IsNullOrEmpty(ArticleCaption))
            {
                MessageBox.Show(
                    "Please provide a caption for this article! The caption should be written in a file browser style (e.g. iBluff 01 - Surviving more Wipeouts during the Final Table).");
                return;
            }
            if (string.IsNullOrEmpty(ArticleDescription))
            {
                MessageBox.Show(
                    "Please provide a description for this article! The description is shown to users in the coaches module and should give a thourough overview.");
                return;
            }
            // Caption and description are checked first, so the user sees missing fields in that
            // order before the missing PDF.
            if (_coachArticle.PdfContent == null)
            {
                MessageBox.Show("Please browse to an article first (pdf file)!");
                return;
            }

            // save article (server request)
            CoachesModuleManager.Instance.ProcessArticle(_coachArticle, SaveArticleResult);
        }

        /// <summary>
        /// result of saving article
        /// </summary>
        /// <param name="articleId"></param>
        private void SaveArticleResult(int articleId)
        {
            // The manager reports failure as -1; any other value is taken as the stored article
            // id.
            if (articleId == -1)
            {
                // error case
                MessageBox.Show("Failed to save article! Please try again later.");
            }
            else
            {
                // success case
                _coachArticle.Id = articleId;
                // Goes through OnPropertyChanged because the flag has no setter, so bindings on
                // IsEditView only update here.
                _isEditView = true;
                OnPropertyChanged(nameof(IsEditView));
            }
        }

        // --------- COMMANDS ----------
        /// <summary>
        /// command to delete article
        /// </summary>
        public ICommand RemoveArticleCommand
        {
            get { return _removeArticleCommand ?? (_removeArticleCommand = new RelayCommand(o => RemoveArticleExec())); }
        }

        /// <summary>
        /// execute remove article
        /// </summary>
        private void RemoveArticleExec()
        {
            // remove
            Action<bool> articleRemovedCallback = RemoveArticleCallback;
            // RemoveArticleCallback shows an error on false; on true it forwards the article to
            // _articleRemoved so the owner can drop this entry.
            CoachesModuleManager.Instance.DeleteArticle(_coachArticle, articleRemovedCallback);
        }

        /// <summary>
        /// result of removing article
        /// </summary>
        /// <param name="result"></param>
        private void RemoveArticleCallback(bool result)
        {
            // result of server request
            if (!result)
                MessageBox.Show("Failed to remove article! Please try again later.");
            else if (_articleRemoved != null)
                _articleRemoved(_coachArticle);
        }
    }
}
