/*
 * Backs the coach registration form, which also serves as the coach profile. Its bindable
 * properties read and write straight through to one CoachRegistrationEntity, and each raises a
 * change notification only when the value actually differs. Lookup lists for game types, stake
 * levels, experience ranges and pricing types start empty and are filled by SetStaticData, which
 * the constructor registers with StaticDataResolver. Commands pick a photo file, add or remove a
 * single video, save the form, or return to the coaches listing. Saving copies the ticked checkbox
 * items into the entity, validates them there, and passes the entity a callback that reports the
 * server result and switches back to the listing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using NordeVio.CoachesModule.Base;
using NordeVio.CoachesModule.Logic;
using NordeVio.CoachesModule.Presentation.DataTypes;
using NordeVio.CoachesModule.Presentation.ViewModels.SmallViewModels;
using NordeVio.CoachesModule.Presentation.Views;
using DbConnector;
using Microsoft.Win32;

namespace NordeVio.CoachesModule.Presentation.ViewModels {
    /// <summary>
    /// VM formularza rejestracji trenera.
    /// Jednoczeœnie VM profilu trenera.
    /// </summary>
    public class CoachRegistrationViewModel : ViewModelBase {
        //referencja do modelu obs³uguj¹cego VM
        private readonly CoachRegistrationEntity entity;
        /// <summary>
        /// These lookup lists are filled by SetStaticData. Each property getter below creates an
        /// empty list on first read, so bindings never receive null before the data arrives.
        /// </summary>
        private List<YearsCoachingRange> _allYearsCoachingRanges;
        private List<CheckboxWithObjectPair<StakeLevel>> _playedStakeLevels;
        private List<CheckboxWithObjectPair<StakeLevel>> _coachedStakeLevels;
        private List<CheckboxWithObjectPair<GameType>> _gameTypes;
        private List<CoachPricingViewModel> _coachPricings;
        /// <summary>
        /// Commands are built lazily by their property getters on first access and then reused for
        /// the lifetime of the view model.
        /// </summary>
        private RelayCommand _openPhotoCommand;
        private RelayCommand _openVideoCommand;
        private RelayCommand _saveRegistrationFormCommand;
        private RelayCommand _goBackToListingCommand;

        #region wlasciwosci bindowane do kontrolek

        /// <summary>
        /// Imie i nazwisko trenera
        /// </summary>
        public String CoachName {
            // The scalar properties keep no state of their own, so the entity always holds the
            // current form values. The equality check stops a notification when a bound control
            // writes back an unchanged value.
            get { return entity.CoachName; }
            set {
                if (entity.CoachName == value) return;
                entity.CoachName = value;
                OnPropertyChanged("CoachName");
            }
        }
        /// <summary>
        /// Opis trenera
        /// </summary>
        public String CoachDescription {
            get { return entity.CoachDescription; }
            set {
                if (entity.CoachDescription == value) return;
                entity.CoachDescription = value;
                OnPropertyChanged("CoachDescription");
            }
        }
        /// <summary>
        /// Stawka godzinowa trenera (wyswietlana)
        /// </summary>
        public String HourRate {
            get { return entity.HourRate; }
            set {
                if (entity.HourRate == value) return;
                entity.HourRate = value;
                OnPropertyChanged("HourRate");
            }
        }
        /// <summary>
        /// Email trenera
        /// </summary>
        public String CoachEmail {
            get { return entity.CoachEmail; }
            set {
                if (entity.CoachEmail == value) return;
                entity.CoachEmail = value;
                OnPropertyChanged("CoachEmail");
            }
        }
        /// <summary>
        /// unikalna Login trenera przy rejestracji, niewidoczny w profilu trenera
        /// </summary>
        public String CoachUsername {
            get { return entity.CoachUsername; }
            set
            {
                if (entity.CoachUsername == value) return;
                entity.CoachUsername = value;
                OnPropertyChanged("CoachUsername");
            }
        }
        /// <summary>
        /// unikalna Login trenera do logowania, niewidoczny w profilu trenera
        /// </summary>
        public String CoachLogin {
            get { return entity.Login; }
            set {
                if (entity.Login == value) return;
                entity.Login = value;
                // The notification name is CoachLogin, not the entity's Login field, because
                // bindings observe the view model property name.
                OnPropertyChanged("CoachLogin");
            }
        }
        
        /// <summary>
        /// Hasło trenera
        /// </summary>
        internal System.Security.SecureString SecurePassword {
            get { return entity.Password; }
            set {
                // SecureString does not override equality, so this compares references. A new
                // instance holding the same characters still replaces the stored one and notifies.
                if (entity.Password == value) return;
                entity.Password = value;
                OnPropertyChanged("SecurePassword");
                
            }
        }

        /// <summary>
        /// Ścieżka do zdjęcia trenera
        /// </summary>
        public string CoachPhotoPath {
            get { return entity.PhotoPath; }
            set {
                if (entity.PhotoPath == value) return;
                entity.PhotoPath = value;
                OnPropertyChanged("CoachPhotoPath");
            }
        }
        
        /// <summary>
        /// Zakresy lat uprawiania pokera
        /// </summary>
        public List<YearsCoachingRange> AllYearsCoachingRanges {
            get {
                if (_allYearsCoachingRanges == null)
                    _allYearsCoachingRanges = new List<YearsCoachingRange>();
                return _allYearsCoachingRanges;
            }
        }
        /// <summary>
        /// Zakres lat uprawiania pokera wybrany przez usera
        /// </summary>
        public YearsCoachingRange SelectedYearsCoaching {
            get { return entity.YearsCoaching; }
            set
            {
                // Ranges are compared by Id rather than by reference, so an item from a reloaded
                // list with the same Id as the stored range is ignored. A null on either side
                // always assigns and notifies.
                if (entity.YearsCoaching != null && value != null && entity.YearsCoaching.Id == value.Id) return;
                entity.YearsCoaching = value;
                OnPropertyChanged("SelectedYearsCoaching");
            }
        }

        /// <summary>
        /// Poziomy stawek, na ktrórych gracz gra
        /// </summary>
        public List<CheckboxWithObjectPair<StakeLevel>> PlayedStakeLevels {
            get {
                if (_playedStakeLevels == null)
                    _playedStakeLevels = new List<CheckboxWithObjectPair<StakeLevel>>();
                return _playedStakeLevels;
            }
        }
        /// <summary>
        /// Poziomy stawek, które treneruje gracz
        /// </summary>
        public List<CheckboxWithObjectPair<StakeLevel>> CoachedStakeLevels {
            get {
                if (_coachedStakeLevels == null)
                    _coachedStakeLevels = new List<CheckboxWithObjectPair<StakeLevel>>();
                return _coachedStakeLevels;
            }
        }
        /// <summary>
        /// Typy gier które treneruje gracz
        /// </summary>
        public List<CheckboxWithObjectPair<GameType>> CoachedGameTypes {
            get {
                if (_gameTypes == null)
                    _gameTypes = new List<CheckboxWithObjectPair<GameType>>();
                return _gameTypes;
            }
        }

        /// <summary>
        /// Możliwe opcje sposobu płatności
        /// </summary>
        public List<CoachPricingViewModel> CoachPricings {
            get {
                if (_coachPricings == null)
                    _coachPricings = new List<CoachPricingViewModel>();
                return _coachPricings;
            }
        }

        /// <summary>
        /// The entity is created first because every bound property reads through it. The lookup
        /// lists stay empty until SetStaticData runs.
        /// </summary>
        public CoachRegistrationViewModel() {
            entity = new CoachRegistrationEntity();
            StaticDataResolver.Instance.Subscribe(SetStaticData);
        }

        /// <summary>
        /// Dane inicujące VM - metoda jest subskrybowana w konstruktorze w singletonie Logic.StaticDataResolver, ¿eby uzupe³niæ VM danymi przechowywanymi w bazie.
        /// </summary>
        /// <param name="data">Static data</param>
        public void SetStaticData(StaticData data) {
            // Each group of static data is handled on its own. A null group leaves its list
            // untouched, so partial data fills only the matching lists.
            if (data.GameTypes != null) {
                if (_gameTypes == null)
                    _gameTypes = new List<CheckboxWithObjectPair<GameType>>();
                // Items are appended to whatever the list already holds, and every entry starts
                // unticked.
                foreach (var gameType in data.GameTypes) {
                    _gameTypes.Add(new CheckboxWithObjectPair<GameType>(false, gameType));
                }
                OnPropertyChanged("CoachedGameTypes");
            }
            if (data.StakeLevels != null) {
                if (_coachedStakeLevels == null)
                    _coachedStakeLevels = new List<CheckboxWithObjectPair<StakeLevel>>();
                if (_playedStakeLevels == null)
                    _playedStakeLevels = new List<CheckboxWithObjectPair<StakeLevel>>();
                // Both stake lists wrap the same StakeLevel objects in separate checkbox pairs.
                // Ticking a level as played therefore does not tick it as coached.
                foreach (var stakeLevel in data.StakeLevels) {
                    _playedStakeLevels.Add(new CheckboxWithObjectPair<StakeLevel>(false, stakeLevel));
                    _coachedStakeLevels.Add(new CheckboxWithObjectPair<StakeLevel>(false, stakeLevel));
                }
                OnPropertyChanged("PlayedStakeLevels");
                OnPropertyChanged("CoachedStakeLevels");
            }
            if (data.YearsCoachingRanges != null) {
                // Unlike the other lists, the ranges are replaced rather than appended.
                // SelectedYearsCoaching is re-raised so a combo box can match the entity's current
                // selection against the new items.
                _allYearsCoachingRanges = data.YearsCoachingRanges.ToList();
                OnPropertyChanged("AllYearsCoachingRanges");
                OnPropertyChanged("SelectedYearsCoaching");
            }
            if (data.PricingTypes != null) {
                if (_coachPricings == null) _coachPricings = new List<CoachPricingViewModel>();
                foreach (var pricingType in data.PricingTypes) {
                    // Each pricing type gets a new CoachPricing carrying both the type and its Id.
                    // It is wrapped in a view model whose IsChecked later decides whether the
                    // pricing is saved.
                    _coachPricings.Add(new CoachPricingViewModel(new CoachPricing(){PricingType = pricingType, IdPricingTypes = pricingType.Id}));
                }

                OnPropertyChanged("CoachPricings");
            }
        }

        /// <summary>
        /// link do profilu trenera w team ptr, niewidoczny w profilu trenera
        /// </summary>
        public string CoachPtrLink {
            get { return entity.PtrLink; }
            set {
                if (entity.PtrLink == value) return;
                entity.PtrLink = value;
                OnPropertyChanged("CoachPtrLink");
            }
        }
        /// <summary>
        /// Post video
        /// </summary>
        public CoachVideo CoachVideo {
            get { return entity.VideoExample; }
            set {
                if (entity.VideoExample == value) return;
                entity.VideoExample = value;
                OnPropertyChanged("CoachVideo");
            }
        }

        /// <summary>
        /// Derived from CoachVideo, but the CoachVideo setter does not notify this property.
        /// Open_Video_Command_Action raises it explicitly after each change.
        /// </summary>
        public string VideoButtonText {
            get {
                if (CoachVideo == null) {
                    return "Dodaj Video";
                } else {
                    return "Usuwa#j effect";
                }
            }
        }
        /// <summary>
        /// Returns an empty string while no video is set, so the bound text clears when the video
        /// is removed.
        /// </summary>
        public string VideoDescription {
            get {
                if (CoachVideo == null) {
                    return "";
                } else {
                    return CoachVideo.Description;
                }
            }
        }
        
        

        #endregion

        #region Commands
        public ICommand OpenPhotoCommand {
            get {
                // OpenPhotoCommand runs OpenRegistrationFormAction, which only forwards to the
                // photo dialog.
                return _openPhotoCommand ?? (_openPhotoCommand = new RelayCommand(OpenRegistrationFormAction));
            }
        }

        public ICommand OpenVideoCommand {
            get {
                return _openVideoCommand ??
                       (_openVideoCommand = new RelayCommand(OpenVideoCommandAction));
            }
        }

        public ICommand SaveRegistrationFormCommand {
            get {
                return _saveRegistrationFormCommand ??
                       (_saveRegistrationFormCommand = new RelayCommand(SaveRegistrationFormCommandAction));
            }
        }

        public ICommand GoBackToListingCommand {
            get {
                return _goBackToListingCommand ??
                       (_goBackToListingCommand = new RelayCommand(GoBackToListingCommandAction));
            }
        }

        /// <summary>
        /// Any answer other than Yes keeps the form open with its unsaved entity values intact.
        /// </summary>
        private void GoBackToListingCommandAction(object obj) {
            var res = MessageBox.Show("Porzucić zmiany i wrócić do listingu trenerów?", "",
                                      MessageBoxButton.YesNo);

            if (res == MessageBoxResult.Yes) {
                CoachesModuleEnv.Instance.CoachesMainViewModel.SwitchToCoachesListing();
            }
        }

        void Open_Photo_Command_Action() {
            // The filter admits every file, so TryToLoadPhoto on the entity decides whether the
            // file is accepted. The path is stored only when that call returns true.
            var o = new OpenFileDialog { Filter = "Wszystkie pliki (*.*)|*.*" };

            var res = o.ShowDialog();
            // ShowDialog returns a nullable bool, and a null result is handled like a cancel.
            if (res ?? false) {
                if (entity.TryToLoadPhoto(o.FileName)) {
                    CoachPhotoPath = o.FileName;
                } else {
                    MessageBox.Show("Doapórszość");
                }
            }
        }
        /// <summary>
        /// Toggles the single video. With none set it asks for a URL and description; otherwise it
        /// removes the current video without asking.
        /// </summary>
        void Open_Video_Command_Action() {
            //Czy aktualnie istnieje jakiœ conotent
            if (CoachVideo == null) {
                //Okno wyœwietlania dialogu
                var inputDialog = new NewVideoDialog();
                if (inputDialog.ShowDialog()) {
                    try {
                        // If the CoachVideo constructor throws ArgumentException, its message is
                        // shown and CoachVideo stays null. The notifications below fire whether
                        // the dialog was confirmed, cancelled or failed.
                        CoachVideo = new CoachVideo(null, inputDialog.VideoUrl, inputDialog.Description);
                    } catch (ArgumentException ex) {
                        MessageBox.Show(ex.Message);
                    }
                }
                OnPropertyChanged("VideoDescription");
                OnPropertyChanged("VideoButtonText");
            } else {
                CoachVideo = null;
                OnPropertyChanged("VideoDescription");
                OnPropertyChanged("VideoButtonText");
            }
            
        }

        void Save_Registration_Form_Command_Action() {
            //dodanie list do modelu obslugujacego formularz
            

            entity.CoachedGameTypes =  CoachedGameTypes.Where(checkboxObj => checkboxObj.IsChecked).Select(checkboxObj => checkboxObj.Value).ToList();
            // Only ticked entries are copied, and a list with nothing ticked becomes an empty list
            // rather than null. These copies come before the check so the entity holds the current
            // selections when it is validated and saved.
            entity.PlayedStakeLevels = PlayedStakeLevels.Where(checkboxObj => checkboxObj.IsChecked).Select(checkboxObj => checkboxObj.Value).ToList();
            entity.CoachedStakeLevels = CoachedStakeLevels.Where(checkboxObj => checkboxObj.IsChecked).Select(checkboxObj => checkboxObj.Value).ToList();
            // Pricings are chosen by the view model's IsChecked flag and stored as the
            // CoachPricing object it wraps.
            entity.CoachPricings = CoachPricings.Where(cpvm => cpvm.IsChecked).Select(cpvm => cpvm.CoachPricing).ToList();

            string retstr;
            // On a failed check, the entity's message is shown and the save call is never made.
            if (!entity.CheckRegistrationFormValues(out retstr)) {
                MessageBox.Show(retstr, "B³¹d w formularzu", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }
            // The callback receives an int result from the save. A value of -1 marks a server-side
            // error and leaves the form open; any other value is treated as success.
            Action<int> action = ret=> {
                                       //jeœlii bl¹d serwera
                                       if (ret == -1) {
                                           MessageBox.Show("B³¹d generowany po stronie serwera", "B³¹d", MessageBoxButton.OK,
                                                           MessageBoxImage.Hand);
                                           return;
                                       }
                                       //doda³o trenera
                                       MessageBox.Show("Dodano/zmieniono trenera poprawnie, od razu mo¿na go zobaczyæ w aplikacji.", "Sukces");
                                       // The listing is refreshed before switching to it, so the
                                       // added or changed coach appears there at once.
                                       CoachesModuleEnv.Instance.CoachesMainViewModel.CoachesListingViewModel.RefreshCoachSummaries();
                                       CoachesModuleEnv.Instance.CoachesMainViewModel.SwitchToCoachesListing();
                                   };

            entity.TryToSaveRegistrationForm(action);
        }

        #region command logic
        

        /// <summary>
        /// These wrappers adapt the parameterless actions to RelayCommand's object parameter, which
        /// they ignore.
        /// </summary>
        private void OpenRegistrationFormAction(object obj) {
            Open_Photo_Command_Action();
        }

        private void OpenVideoCommandAction(object obj) {
            Open_Video_Command_Action();
        }

        private void SaveRegistrationFormCommandAction(object obj) {
            Save_Registration_Form_Command_Action();
        }

        #endregion
        #endregion
    }
}
