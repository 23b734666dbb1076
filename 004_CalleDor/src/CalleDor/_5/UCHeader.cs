/*
 * Builds the application's header bar: a step selector, action buttons, summary tiles and a
 * progress strip, and routes clicks on them to the step panels through their static instances. The
 * step combo's 1-based index picks three things: the panel Mainf shows, the date-range form used
 * by the filter button and range label, and the analysis button's caption. RunCompleteAnalysis
 * runs on the UI thread. It collects a date range and stake from dialogs, then calls each step's
 * analysis in turn, painting progress between calls through DoEvents, the RunningCompleteAnalysis
 * flag and a progress counter. Settings, the 6-max switch and registration changes update the
 * shared Is6Max, SelectedStake and static ShowBB100, then call RefreshAllSteps to reload leaks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Data.SqlClient;
using System.Data.OleDb;
using CalleDor.Shell;
using CalleDor.Coaching;
using App.Combinations;
using App.Dashboard;
using App.Dashboard2;
using App.Dialogs;
using LocaleSupport;
using DateRangeDialog;
using Diagnostics2;
using ExceptionReporting;
using Fonts;
using HandAnalysis;
using HandStakeAnalysis;
using CalleDor._5.Utils;
using LeakAnalysis.Ui;
using LeakReport.Persistence;
using LicenseDialogs;
using Localization;
using ModuleSelection;
using PlayerSession;
using PokerHandViews;
using Preferences;

namespace CalleDor._5
{
    public partial class UCHeader : LBUC
    {

        #region Globals
        /// <summary>
        /// Parameterless callback signature shared by the five button events declared below.
        /// </summary>
        public delegate void ButtonClicked();
        public event ButtonClicked AnalysisButtonClicked;
        public event ButtonClicked FilterButtonClicked;
        public event ButtonClicked CoachesButtonClicked;
        public event ButtonClicked SettingsButtonClicked;
        public event ButtonClicked AboutButtonClicked;

        /// <summary>
        /// Points at the most recently constructed header; the constructor assigns it after
        /// InitializeComponent, so it is null until the first header is built.
        /// </summary>
        private static UCHeader instance;
        /// <summary>
        /// Singleton
        /// </summary>
        public static UCHeader Instance { get { return instance; } }
        /// <summary>
        /// While true, UpdateCompleteAnalysisProgress shows and advances the progress strip; when
        /// false, that method returns at once.
        /// </summary>
        private bool _runningCompleteAnalysis = false;
        public bool RunningCompleteAnalysis { get { return _runningCompleteAnalysis; } set { _runningCompleteAnalysis = value; } }

        /// <summary>
        /// Counter of progress calls made so far in the current complete analysis, turned into a
        /// percentage by UpdateCompleteAnalysisProgress.
        /// </summary>
        private int _progressValue = 0;
        public int ProgressValue { get { return _progressValue; } set { _progressValue = value; } }

        /// <summary>
        /// Last step (1-based) the combo accepted; cboStep_SelectedIndexChanged restores it when an
        /// unregistered user picks a locked step.
        /// </summary>
        private int stepCount = 1;
        /// <summary>
        /// Static, so every header and UCStep1New read the same choice between BB/100 and amount
        /// results; the settings dialog updates it.
        /// </summary>
        public static bool ShowBB100 = true;
        public bool Is6Max = true;

        /// <summary>
        /// Null means no single stake is chosen, and then the 6-max switch is shown; a chosen stake
        /// carries its own Is6Max.
        /// </summary>
        public Stake SelectedStake;
        /// <summary>
        /// Range form used by steps 1 and 10 and by RunCompleteAnalysis, built with all three
        /// constructor flags set.
        /// </summary>
        private DateRangeForm dateRange;
        public PictureBox PbOverallGrade { get { return pbOverallGrade; } set { pbOverallGrade = value; } }
        public Label LbLeaksCount { get { return lbLeaksCount; } set { lbLeaksCount = value; } }
        public Label LbPotLeaksCount { get { return lbPotLeaksCount; } set { lbPotLeaksCount = value; } }
        public Label LbSampleSize { get { return lbSampleSize; } set { lbSampleSize = value; } }

        public CalleDor._5.Step_1.FR6MaxSwitch FR6MaxSwitch1 { get { return fR6MaxSwitch1; } set { fR6MaxSwitch1 = value; } }

        public BackgroundWorker BwCompleteAnalysis { get { return bwCompleteAnalysis; } set { bwCompleteAnalysis = value; } }
        /// <summary>
        /// Maps the combo's 0-based index to a 1-based step number. Setting it changes
        /// SelectedIndex and so fires cboStep_SelectedIndexChanged, which shows that step's panel.
        /// </summary>
        public int SelectedStep { get { return cboStep.SelectedIndex + 1; } set { this.cboStep.SelectedIndex = value - 1; } }

        #endregion

        /// <summary>
        /// Builds the date-range form before InitializeComponent. Initialize runs only after the
        /// singleton is set, so the first selection does not show a step panel. It then applies the
        /// font family to the title tiles and scales the tiles and buttons by the main form's DPI
        /// factor.
        /// </summary>
        public UCHeader()
        {
            // Set this here cause the FR6MaxSwitch is showed and hidden depending
            // in which step this instance of UHeader is showed. If this is not set, Is6Max has a wrong value
            this.Is6Max = true;
            this.stepCount = 1;

            dateRange = new DateRangeForm(true, true, true);

            InitializeComponent();
            instance = this;
            Initialize();
            Control[] colorTabsPanels = { pnlLeaksTitle, pnlGradeTitle, pnlPotLeaksTitle, pnlSampleSizeTitle };
            Control[] buttonPanels = { pnlAnalysis, pnlCoaches, pnlFilter, pnlAbout, pnlSupport, pnlSettings, pnlModules, pnlResults };
            FontHelper.ApplyFontFamily(colorTabsPanels, StringTable.StringTable.GetString2(709084));
            LayoutHelper.ScaleControls(Mainf.GetDpiScale(), colorTabsPanels.Concat(buttonPanels));
        }

        /// <summary>
        /// InitializeComponent has already attached the change handler, so it is detached while
        /// index 0 is set. That keeps construction from calling Mainf.ShowStepPanel; the handler is
        /// then reattached for user changes.
        /// </summary>
        public void Initialize()
        {
            cboStep.SelectedIndexChanged -= cboStep_SelectedIndexChanged;

            this.cboStep.SelectedIndex = 0;

            cboStep.SelectedIndexChanged += cboStep_SelectedIndexChanged;
        }

        /// <summary>
        /// Re-translates the button captions. The support button is not in this list because
        /// UpdateRegistrationLink, called last, sets its caption by registration state.
        /// </summary>
        internal void ApplyLocalizedTexts()
        {
            pnlAnalysis.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(709100));
            pnlFilter.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(709112));
            pnlSettings.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(709124));
            pnlCoaches.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(709136));
            pnlResults.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(709148));
            pnlAbout.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(709160));
            pnlModules.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(709172));

            UpdateRegistrationLink();
        }

        /// <summary>
        /// Keeps the header switch, UCStep1 and saved settings in agreement on the 6-max choice.
        /// The order matters: UCStep1 is updated first, then this header's Is6Max, and only then
        /// RefreshAllSteps, which reads Is6Max.
        /// </summary>
        public void fR6MaxSwitch1_SwitchChanged(object sender, EventArgs e)
        {
            // A sender whose text is empty only pulls UCStep1's value into this switch and skips
            // the refresh and save. A null sender takes the full path.
            if (sender != null && sender.ToString().Equals(""))
            {
                fR6MaxSwitch1.SetIsOn(UCStep1.Instance.Is6Max);
                return;
            }

            UCStep1.Instance.Is6Max = FR6MaxSwitch1.GetIsOn();

            // UCStep1's own handler is given a null sender so that it runs its full path as well.
            UCStep1.Instance.fR6MaxSwitch1_SwitchChanged(null, e);

            // Set Is6Max with the new value
            this.Is6Max = fR6MaxSwitch1.GetIsOn();

            // a 6Max switch was hited, so we now need to refresh the step panels breakdown graphs

            RefreshAllSteps(true);

            // Save the 6 Max switch state in Settings
            LBSettings s = null;
            // Settings are saved only if loading returns an object; otherwise the new value stays
            // in memory only.
            s = LBSettings.Load();
            if (s != null)
            {
                s.GameType6Max = this.Is6Max;
                s.Save();
            }
        }

        #region Events

        /// <summary>
        /// Steps 2 and 3 reuse this button for their own reload or analysis. Every other step first
        /// moves the combo to step 1, which shows that panel through the change handler, then runs
        /// the complete analysis.
        /// </summary>
        private void pnlAnalysis_Click(object sender, EventArgs e)
        {
            if (this.SelectedStep == 2)
            {
                DashboardPanel.Instance.ReloadStakes();
                return;
            }
            else if (this.SelectedStep == 3)
            {
                FilterPanel.Instance.StartAnalysis();
                return;
            }

            if (cboStep.SelectedIndex != 0)
            {
                cboStep.SelectedIndex = 0;
            }
            RunCompleteAnalysis();
        }

        /// <summary>
        /// Takes copies of the BB/100 flag, language and stake before the dialog, so the changes
        /// can be compared afterwards and each view refreshed at most once. The form is disposed
        /// whether or not the user confirmed.
        /// </summary>
        private void pnlSettings_Click(object sender, EventArgs e)
        {
            bool ShowBB100Backup = ShowBB100;
            PreferencesForm frm = new PreferencesForm(UCStep1New.ShowTooltips, ShowBB100, SelectedStake);

            Translations.Languages languageBackup = LocalizationManager.GetCurrentLanguage();

            Stake selectedStakeBackup = SelectedStake;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                ShowBB100 = frm.ShowBb100Results;

                UCStep1New.Instance.SwitchBB100NetAmount();

                UCStep1New.ShowTooltips = frm.ShowTooltips;
                UCStep1New.Instance.ApplyActiveState(UCStep1New.ShowTooltips);

                // When the BB/100 change below has already refreshed every step, this is cleared
                // so RefreshStakeState does not load the leaks again.
                bool refreshStep1Breakdowns = true;

                if (ShowBB100 != ShowBB100Backup)
                {
                    // If the user change values of BB100 or $ in the breakdown
                    // values, then refresh the values shown
                    RefreshAllSteps(true);
                    refreshStep1Breakdowns = false; // No need to refresh 2 times
                }

                // If language is changed, then reload all the views
                if (!languageBackup.Equals(frm.SelectedLanguage))
                {
                    LocalizationManager.SetCurrentLanguage(frm.SelectedLanguage);
                    Mainf.instance.ReloadAllViews(false);
                }


                // store selected Stake selected on settings screen
                this.SelectedStake = frm.SelectedStake;

                // A refresh happens when the stake goes from null to set, from set to null, or
                // both are set with different GameTypeID. Two different stakes with the same
                // GameTypeID do not trigger a refresh.
                if (
                    (SelectedStake == null && selectedStakeBackup != null)
                    || ((SelectedStake != null) && (selectedStakeBackup == null))
                    || ((SelectedStake != null) && (selectedStakeBackup != null) && !SelectedStake.GameTypeID.Equals(selectedStakeBackup.GameTypeID))
                    )
                {
                    this.RefreshStakeState(refreshStep1Breakdowns);
                }

            }
            frm.Dispose();
        }

        private void pnlCoaches_Click(object sender, EventArgs e)
        {
            frmCoaching frmCoach = new frmCoaching();
            frmCoach.ShowDialog();
        }

        private void pnlResults_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(StringTable.StringTable.GetString2(709184));
        }

        private void pnlSupport_Click(object sender, EventArgs e)
        {

            // Which page opens depends on both registration and the running check. Only when both
            // hold does the first string get used.
            if (SessionState.Registered && SessionState.IsLeakBusterRunning())
            {
                System.Diagnostics.Process.Start(StringTable.StringTable.GetString2(709350));
            }
            else
            {
                System.Diagnostics.Process.Start(StringTable.StringTable.GetString2(709480));
            }

        }

        /// <summary>
        /// Shows or hides the registration link depending on the registration state
        /// </summary>
        internal void UpdateRegistrationLink()
        {
            // With both registered and running, the link is hidden. Otherwise it shows a
            // translated text when unregistered and a plain string when registered but not
            // running. The support button caption changes with the same test.
            if (SessionState.Registered && SessionState.IsLeakBusterRunning())
            {
                lnkRegistration.Hide();
                pnlSupport.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(709594));
            }
            else
            {
                lnkRegistration.Text = (!SessionState.Registered) ?
                                    LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(709638)) :
                                    (!SessionState.IsLeakBusterRunning() ? StringTable.StringTable.GetString2(709606) : "");

                lnkRegistration.Show();
                pnlSupport.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(709650));
            }
        }
         
        /// <summary>
        /// Steps above 9 (the tenth combo item) need registration. In that case the combo is put
        /// back to stepCount with the handler detached, so the revert does not re-enter this
        /// method, and the registration dialog is shown.
        /// </summary>
        private void cboStep_SelectedIndexChanged(object sender, EventArgs e)
        {
            int stepToChange = this.cboStep.SelectedIndex + 1;

            if (stepToChange > 9 && !SessionState.Registered)
            {
                cboStep.SelectedIndexChanged -= cboStep_SelectedIndexChanged;
                this.cboStep.SelectedIndex = this.stepCount - 1;
                this.cboStep.SelectedIndexChanged += cboStep_SelectedIndexChanged;
                ErrorReporter.ShowRegistration();
                return;
            }

            // Steps 2 and 3 use the analysis button for their own actions (see pnlAnalysis_Click),
            // so they get a different caption.
            if (stepToChange == 2 || stepToChange == 3)
            {
                this.pnlAnalysis.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(709662));
            }
            else
            {
                this.pnlAnalysis.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(709674));
            }


            this.lbLeaksCount.Focus();  // Just to avoid that the combo box to remain focus and have a dotted rectangled again

            UpdateRangeLabel();

            // stepCount is recorded before the panel switch, so the stored step is the one that
            // passed the registration check.
            this.stepCount = stepToChange;

            Mainf.instance.ShowStepPanel(stepToChange, false, false);
        }

        internal void SetMessage(String message)
        {
            this.lbMessage.Text = message;
        }

        internal void UpdateRangeLabel()
        {
            // Shows the range text of whichever date-range form belongs to the current step.
            lbRange.Text = CurrentRangeForm().RangeText;
        }

        // The date range dialog of the step shown.
        private DateRangeForm CurrentRangeForm()
        {
            // The ten entries must stay in the same order as the combo items, because the combo
            // index selects the entry directly. For example, step 3 is index 2 and gives
            // FilterPanel.CurrentFilter; indexes 0 and 9 both give this header's own dateRange.
            return (new DateRangeForm[]
            {
                dateRange,
                DashboardPanel.Controller,
                FilterPanel.CurrentFilter,
                LeakReportPanel.Filter,
                HandAnalysisForm.FilterOptions,
                CombinationForm.Options,
                UCStep7.dlgNLHMIntroWizard4,
                UCStep8.dateRangeForm,
                HandHistoryView.FilterOptions,
                dateRange
            })[cboStep.SelectedIndex];
        }

        // The filter button: steps 4 to 9 edit their filter and reload (their own methods, which nothing else calls); the other
        // steps keep the range for their analysis button.
        private void pnlFilter_Click(object sender, EventArgs e)
        {
            // The default case covers steps 1, 2, 3 and 10, which open the range form from
            // CurrentRangeForm. After any case the range label is read again, because the dialog
            // may have changed it.
            switch (SelectedStep)
            {
                case 4: LeakReportPanel.Instance.ChooseFilter(); break;
                case 5: HandAnalysisForm.Current.ShowFilterDialog(); break;
                case 6: CombinationForm.Instance.ShowDateRangeDialog(); break;
                case 7: UCStep7.Instance.ShowFilterAndRefresh(); break;
                case 8: UCStep8.Current.EditFilterAndReload(); break;
                case 9: HandHistoryView.Instance.ConfigureFilter(); break;
                default: CurrentRangeForm().ShowDialog(); break;
            }
            UpdateRangeLabel();
        }

        #endregion

        #region events running analysis

        private void bwRunAnalysis_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void bwRunAnalysis_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        private void bwRunAnalysis_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        private void pnlAbout_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from starting the process is shown in the exception dialog instead
                // of propagating out of the click handler.
                System.Diagnostics.Process.Start(StringTable.StringTable.GetString2(709686));
            }
            catch (System.Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }

        private void pnlModules_Click(object sender, EventArgs e)
        {
            // Opens the module selector with the header's current 6-max choice.
            ModuleSelectorForm frm = new ModuleSelectorForm(false, true, Is6Max);
            frm.ShowDialog();
        }

        internal void RefreshStakeState(bool refresh_analysis)
        {
            // The switch is visible only when no stake is selected; then all leaks are reloaded.
            FR6MaxSwitch1.Visible = SelectedStake == null;
            RefreshAllSteps(refresh_analysis);
        }

        /// <summary>
        /// Shows the executing analysis progress bar and advances it one step
        /// </summary>
        /// <param name="msg">Message shown under the progress bar</param>
        public void UpdateCompleteAnalysisProgress(string msg)
        {
            // Progress is drawn only during RunCompleteAnalysis, which sets the flag before its
            // first report.
            if (!RunningCompleteAnalysis)
                return;

            pnlProgress.Show();

            // Update Percentage
            this.pgbCompleteAnalysis.Value = (int)Math.Round(((double)(_progressValue * 100)) / (RunningCompleteAnalysis ? 142.0 : 1.0));
            this.pgbCompleteAnalysis.Text = StringTable.StringTable.GetString2(709818)
                                             + this.pgbCompleteAnalysis.Value.ToString() + "%";

            this.lbProgress.Text = msg;

            // Give other threads timeslice (for repaint...)
            System.Windows.Forms.Application.DoEvents();

            // Incremented after drawing, so the first report of a run shows 0%.
            _progressValue++;

        }

        /// <summary>
        /// Hides the executing query progress bar
        /// </summary>
        public void CompleteAnalysisFinished()
        {
            pnlProgress.Hide();
            // Called from RunCompleteAnalysis's finally after the flag is cleared, so there the
            // counter ends at 1. ResetCompleteAnalysisProgress sets it back to 0 before the next
            // run.
            _progressValue = (RunningCompleteAnalysis ? 142 : 1);

            this.pgbCompleteAnalysis.Text = "";
            this.pgbCompleteAnalysis.Value = 0;
            this.lbProgress.Text = "";
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Reset the progress bar and label so it starts drawing from 0
        /// </summary>
        public void ResetCompleteAnalysisProgress()
        {
            this.ProgressValue = 0;
        }

        internal void ResetAnalysisOptions()
        {
            // Reloads this header's own range form from its saved settings.
            dateRange.LoadSettings();
        }

        /// <summary>
        /// Runs the Complete Analysis
        /// </summary>
        public void RunCompleteAnalysis()
        {
            // The whole analysis runs under the invariant culture, and the finally block restores
            // the caller's culture even after an exception or a cancelled dialog.
            CultureInfo previousCulture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = LocaleOverride.GetInvariantCulture();
            try
            {
                ConfirmDialog frmRunCompleteAnalysis = new ConfirmDialog(true);

                if (frmRunCompleteAnalysis.ShowDialog() == DialogResult.OK)
                {
                    StakeLevelAnalyzer.Reset();

                    DateTime start = dateRange.RangeStart;
                    DateTime end = dateRange.RangeEnd;
                    // Confirmed chooses the stake picker path; otherwise the license dialog's
                    // AcceptRequested decides 6-max and no stake is used. Cancelling either dialog
                    // returns, and the finally block still hides progress and re-enables the
                    // forms.
                    bool pickStake = frmRunCompleteAnalysis.Confirmed;
                    bool isUnbounded = dateRange.IsUnbounded;
                    String location = dateRange.SelectedPreset;
                    int minHands = dateRange.CustomAmount;
                    Stake s = null;
                    bool _6max = false;
                    bool includeSuffix = dateRange.IncludeSuffix;

                    if (!pickStake)
                    {
                        LicenseInfoDialog frmLicenseInfo = new LicenseInfoDialog(false);
                        if (frmLicenseInfo.ShowDialog() == DialogResult.OK)
                        {
                            _6max = frmLicenseInfo.AcceptRequested;
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        this.Cursor = Cursors.WaitCursor;
                        // The stake list is built from the range form's bounds, preset, minimum
                        // hands and suffix flag, with a wait cursor while it loads.
                        StakePickerForm frmStakePicker = new StakePickerForm(Stake.GetAllStakes(isUnbounded, start, end, location, minHands, includeSuffix));
                        this.Cursor = Cursors.Default;
                        // Checking IsDisposed first keeps ShowDialog from being called on a picker
                        // that is already disposed.
                        if (frmStakePicker.IsDisposed || frmStakePicker.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }
                        _6max = frmStakePicker.SelectedStake.Is6Max;
                        s = frmStakePicker.SelectedStake;
                    }

                    this.Is6Max = _6max;
                    // Set before the first progress report, because UpdateCompleteAnalysisProgress
                    // draws nothing while this is false.
                    this.RunningCompleteAnalysis = true;

                    // The dominant level is computed with the chosen stake and range, and passes
                    // the opposite of the 6-max flag as a further argument.
                    UCStep1New.defaultSource = StakeLevelAnalyzer.GetDominantLevelFiltered(null, _6max, includeSuffix, !_6max, false, start, end, location, s, minHands);

                    this.ResetCompleteAnalysisProgress();

                    // Hide the previous analysis results panel, if any
                    if (UCStep1New.Instance.PlLeakData.Controls[StringTable.StringTable.GetString2(709892)] != null)
                    {
                        UCStep1New.Instance.PlLeakData.Controls[StringTable.StringTable.GetString2(709912)].Visible = false;
                        UCStep1New.Instance.PlLeakData.Controls[StringTable.StringTable.GetString2(709932)].Hide();
                    }

                    // Both forms are disabled while the steps run, because the DoEvents calls
                    // would otherwise let clicks reach them mid-analysis.
                    Mainf.instance.Enabled = false;
                    UCStep1.instance.Enabled = false;

                    UCStep1New.Instance.PlVideoArticleHolder.Visible = false;
                    UCStep1New.Instance.PlVideoArticleHolder.Hide();

                    System.Windows.Forms.Application.DoEvents();

                    // Saves the parameters of this run before any step analysis starts.
                    XmlStore.SaveRunRecord(s, location, isUnbounded, minHands, _6max, includeSuffix, start, end);

                    // Each step's analysis follows a progress report, in step order: dashboard,
                    // filter, leak report, hand analysis, combinations, step 7, step 8. Every step
                    // gets the same stake, range, 6-max and suffix values.
                    this.ReportCompleteAnalysisProgress(StringTable.StringTable.GetString2(709952));
                    DashboardPanel.Instance.LoadReport(true, isUnbounded, pickStake, _6max, includeSuffix, start, end, location, minHands, s, null, null, false);

                    this.ReportCompleteAnalysisProgress(StringTable.StringTable.GetString2(710006));
                    FilterPanel.Instance.RefreshStats(true, isUnbounded, pickStake, _6max, includeSuffix, start, end, location, minHands, s, null, null, false);

                    this.ReportCompleteAnalysisProgress(StringTable.StringTable.GetString2(710060));
                    LeakReportPanel.Instance.RunAllScopes(s, location, isUnbounded, minHands, _6max, includeSuffix, start, end);
                    LeakReportPanel.Instance.ResetModeSelection();

                    this.ReportCompleteAnalysisProgress(StringTable.StringTable.GetString2(710114));
                    HandAnalysisForm.Current.PerformAnalysis(true, true, s, false, minHands, _6max, includeSuffix, location, isUnbounded, start, end, false, null);
                    // isAutoPlay is held true only around RunAllAnalyses, then cleared before the
                    // table size selection is synced.
                    CombinationForm.Instance.isAutoPlay = true;

                    this.ReportCompleteAnalysisProgress(StringTable.StringTable.GetString2(710168));
                    CombinationForm.Instance.RunAllAnalyses(s, _6max, includeSuffix, minHands, location, start, end);
                    CombinationForm.Instance.isAutoPlay = false;
                    CombinationForm.Instance.SyncTableSizeSelection();

                    this.ReportCompleteAnalysisProgress(StringTable.StringTable.GetString2(710222));
                    UCStep7.Instance.AnalyzeRangeItems(s, location, _6max, includeSuffix, isUnbounded, minHands, start, end);

                    this.ReportCompleteAnalysisProgress(StringTable.StringTable.GetString2(710276));
                    UCStep8.Current.RunBulkFilter(s, location, isUnbounded, _6max, includeSuffix, start, end);

                    // A picked stake fixes the table size, so the switch is hidden. Without a
                    // stake, the switch is set to the chosen 6-max value and shown.
                    if (s != null)
                    {
                        SelectedStake = s;
                        fR6MaxSwitch1.Hide();
                    }
                    else
                    {
                        SelectedStake = null;
                        FR6MaxSwitch1.SetIsOn(_6max);
                        fR6MaxSwitch1.Show();
                    }

                    System.Threading.Thread.Sleep(1000);
                    System.Windows.Forms.Application.DoEvents();

                    RunningCompleteAnalysis = false;

                    Mainf.instance.Enabled = true;
                    UCStep1.instance.Enabled = true;

                    if (UCStep1New.Instance.PlLeakData.Controls[StringTable.StringTable.GetString2(710330)] != null)
                    {
                        UCStep1New.Instance.PlLeakData.Controls[StringTable.StringTable.GetString2(710350)].Visible = true;
                        UCStep1New.Instance.PlLeakData.Controls[StringTable.StringTable.GetString2(710370)].Show();
                    }
                    UCStep1New.Instance.PlVideoArticleHolder.Visible = true;
                    UCStep1New.Instance.PlVideoArticleHolder.Show();

                    // Leaks are reloaded with refresh false. The switch handler below then reloads
                    // them through RefreshAllSteps with refresh true.
                    UCStep1New.Instance.LoadLeaks(_6max, SelectedStake, false);

                    System.Windows.Forms.Application.DoEvents();

                    // Passing this header as sender, with a null EventArgs, copies the switch
                    // state to UCStep1, refreshes all steps and saves the 6-max setting.
                    fR6MaxSwitch1_SwitchChanged(this, null);
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            catch (System.Exception ex)
            {
                // Any failure in a step is only logged. The finally block still clears the flag,
                // hides progress and re-enables both forms.
                Logger.Log(ex.ToString());
            }
            finally
            {
                RunningCompleteAnalysis = false;
                UCStep1.instance.Enabled = true;
                CompleteAnalysisFinished();
                Mainf.instance.Enabled = true;
                Thread.CurrentThread.CurrentCulture = previousCulture;
            }
        }

        public void ReportCompleteAnalysisProgress(string msg)
        {
            UpdateCompleteAnalysisProgress(msg);
        }

        private void lnkRegistration_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Registration and running state are packed into one number, ones digit for registered
            // and tens digit for running, so 0, 1, 10 and 11 are all distinct. For example, going
            // from 1 to 11 after the dialog triggers a full refresh.
            int oldPTStatus = (SessionState.Registered ? 1 : 0) + (SessionState.IsLeakBusterRunning() ? 10 : 0);

            ErrorReporter.ShowRegistration();

            this.UpdateRegistrationLink();

            int newPTStatus = (SessionState.Registered ? 1 : 0) + (SessionState.IsLeakBusterRunning() ? 10 : 0);

            if (oldPTStatus != newPTStatus)
            {
                RefreshAllSteps(true);
            }
        }

        /// <summary>
        /// The combo is owner-drawn. The selected item gets a light blue fill, and items at index 9
        /// or above are grayed for unregistered users, matching the lock in
        /// cboStep_SelectedIndexChanged.
        /// </summary>
        private void cboStep_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            string text = cboStep.Items[e.Index].ToString();
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                using (SolidBrush selBrush = new SolidBrush(Color.FromArgb(184, 223, 248)))
                {
                    e.Graphics.FillRectangle(selBrush, e.Bounds);
                }
            }

            // Steps beyond the ninth are only available to registered users
            Brush brush;
            if (e.Index < 9 || SessionState.Registered)
            {
                brush = Brushes.Black;
            }
            else
            {
                brush = Brushes.Gray;
            }
            e.Graphics.DrawString(text, ((Control)sender).Font, brush, e.Bounds.X, e.Bounds.Y);
        }

        private void pnlExtra_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region helpers
        /// <summary>
        /// Uses a wait cursor while RefreshStep is called for steps 2 through 8 with allSteps set.
        /// </summary>
        internal void RefreshAllSteps(bool refresh_analysis)
        {
            this.Cursor = Cursors.WaitCursor;
            for (int step = 2; step <= 8; step++)
            {
                RefreshStep(true, step, refresh_analysis);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// With allSteps true, only step 2 reloads UCStep1New's leaks; with allSteps false, any
        /// step does. Both cases use the header's Is6Max and SelectedStake.
        /// </summary>
        internal void RefreshStep(bool allSteps, int step, bool refresh_analysis)
        {
            if (allSteps && step == 2 || !allSteps)
            {
                UCStep1New.Instance.LoadLeaks(Is6Max, SelectedStake, refresh_analysis);
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer component container, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx pnlSettings;
        private DevComponents.DotNetBar.PanelEx pnlFilter;
        private System.Windows.Forms.PictureBox pbLogo;
        private DevComponents.DotNetBar.PanelEx pnlHeader;
        private DevComponents.DotNetBar.PanelEx pnlCoaches;
        private DevComponents.DotNetBar.PanelEx pnlAnalysis;
        private System.Windows.Forms.Panel pnlStats;
        private DevComponents.DotNetBar.PanelEx pnlLeaks;
        private System.Windows.Forms.Label lbLeaksCount;
        private DevComponents.DotNetBar.PanelEx pnlLeaksTitle;
        private DevComponents.DotNetBar.PanelEx pnlGrade;
        private System.Windows.Forms.PictureBox pbOverallGrade;
        private DevComponents.DotNetBar.PanelEx pnlGradeTitle;
        private DevComponents.DotNetBar.PanelEx pnlModules;
        private DevComponents.DotNetBar.PanelEx pnlSupport;
        private DevComponents.DotNetBar.PanelEx pnlAbout;
        private DevComponents.DotNetBar.PanelEx pnlResults;
        /// <summary>
        /// Shown or hidden by RefreshStakeState and RunCompleteAnalysis depending on whether a
        /// stake is selected.
        /// </summary>
        private CalleDor._5.Step_1.FR6MaxSwitch fR6MaxSwitch1;
        private System.ComponentModel.BackgroundWorker bwCompleteAnalysis;
        private System.Windows.Forms.Label lbStatus;
        private System.Windows.Forms.Label lbRange;
        private System.Windows.Forms.Label lbRangeCaption;
        private System.Windows.Forms.Label lbMessage;
        /// <summary>
        /// Holds ten step items, and its index plus one is the step number used by SelectedStep and
        /// CurrentRangeForm.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboStep;
        private DevComponents.Editors.ComboItem ciStep1;
        private DevComponents.Editors.ComboItem ciStep2;
        private DevComponents.Editors.ComboItem ciStep3;
        private DevComponents.Editors.ComboItem ciStep4;
        private DevComponents.Editors.ComboItem ciStep5;
        private DevComponents.Editors.ComboItem ciStep6;
        private DevComponents.Editors.ComboItem ciStep7;
        private DevComponents.Editors.ComboItem ciStep8;
        private DevComponents.Editors.ComboItem ciStep9;
        private DevComponents.Editors.ComboItem ciStep10;
        private System.Windows.Forms.LinkLabel lnkRegistration;
        private DevComponents.DotNetBar.PanelEx pnlPotLeaks;
        private System.Windows.Forms.Label lbPotLeaksCount;
        private DevComponents.DotNetBar.PanelEx pnlPotLeaksTitle;
        private System.Windows.Forms.Label lbPotLeaksTitle;
        private DevComponents.DotNetBar.PanelEx pnlSampleSize;
        private System.Windows.Forms.Label lbSampleSize;
        private DevComponents.DotNetBar.PanelEx pnlSampleSizeTitle;
        private System.Windows.Forms.Label lbSampleSizeTitle;
        /// <summary>
        /// Starts hidden; UpdateCompleteAnalysisProgress shows it and CompleteAnalysisFinished
        /// hides it.
        /// </summary>
        private System.Windows.Forms.Panel pnlProgress;
        private DevComponents.DotNetBar.Controls.ProgressBarX pgbCompleteAnalysis;
        private System.Windows.Forms.Label lbProgress;
        private DevComponents.DotNetBar.PanelEx pnlProgressFrame;
        private DevComponents.DotNetBar.PanelEx pnlExtra;

        /// <summary>
        /// Lays out the buttons on the left and the summary tiles on the right, and wires each
        /// click handler. The coaches and extra buttons and the registration link start hidden;
        /// UpdateRegistrationLink decides whether the link is shown.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCHeader));
            this.pnlFilter = new DevComponents.DotNetBar.PanelEx();
            this.pnlSettings = new DevComponents.DotNetBar.PanelEx();
            this.pnlAnalysis = new DevComponents.DotNetBar.PanelEx();
            this.pnlCoaches = new DevComponents.DotNetBar.PanelEx();
            this.pnlHeader = new DevComponents.DotNetBar.PanelEx();
            this.pnlExtra = new DevComponents.DotNetBar.PanelEx();
            this.fR6MaxSwitch1 = new CalleDor._5.Step_1.FR6MaxSwitch();
            this.pnlModules = new DevComponents.DotNetBar.PanelEx();
            this.pnlSupport = new DevComponents.DotNetBar.PanelEx();
            this.pnlAbout = new DevComponents.DotNetBar.PanelEx();
            this.pnlResults = new DevComponents.DotNetBar.PanelEx();
            this.lbRange = new System.Windows.Forms.Label();
            this.lbRangeCaption = new System.Windows.Forms.Label();
            this.pnlStats = new System.Windows.Forms.Panel();
            this.pnlProgress = new System.Windows.Forms.Panel();
            this.pnlProgressFrame = new DevComponents.DotNetBar.PanelEx();
            this.lbProgress = new System.Windows.Forms.Label();
            this.pgbCompleteAnalysis = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.pnlSampleSize = new DevComponents.DotNetBar.PanelEx();
            this.lbSampleSize = new System.Windows.Forms.Label();
            this.pnlSampleSizeTitle = new DevComponents.DotNetBar.PanelEx();
            this.lbSampleSizeTitle = new System.Windows.Forms.Label();
            this.pnlPotLeaks = new DevComponents.DotNetBar.PanelEx();
            this.lbPotLeaksCount = new System.Windows.Forms.Label();
            this.pnlPotLeaksTitle = new DevComponents.DotNetBar.PanelEx();
            this.lbPotLeaksTitle = new System.Windows.Forms.Label();
            this.lbMessage = new System.Windows.Forms.Label();
            this.cboStep = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ciStep1 = new DevComponents.Editors.ComboItem();
            this.ciStep2 = new DevComponents.Editors.ComboItem();
            this.ciStep3 = new DevComponents.Editors.ComboItem();
            this.ciStep4 = new DevComponents.Editors.ComboItem();
            this.ciStep5 = new DevComponents.Editors.ComboItem();
            this.ciStep6 = new DevComponents.Editors.ComboItem();
            this.ciStep7 = new DevComponents.Editors.ComboItem();
            this.ciStep8 = new DevComponents.Editors.ComboItem();
            this.ciStep9 = new DevComponents.Editors.ComboItem();
            this.ciStep10 = new DevComponents.Editors.ComboItem();
            this.pnlLeaks = new DevComponents.DotNetBar.PanelEx();
            this.lbLeaksCount = new System.Windows.Forms.Label();
            this.pnlLeaksTitle = new DevComponents.DotNetBar.PanelEx();
            this.pnlGrade = new DevComponents.DotNetBar.PanelEx();
            this.pbOverallGrade = new System.Windows.Forms.PictureBox();
            this.pnlGradeTitle = new DevComponents.DotNetBar.PanelEx();
            this.lnkRegistration = new System.Windows.Forms.LinkLabel();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.lbStatus = new System.Windows.Forms.Label();
            this.bwCompleteAnalysis = new System.ComponentModel.BackgroundWorker();
            this.pnlHeader.SuspendLayout();
            this.pnlStats.SuspendLayout();
            this.pnlProgress.SuspendLayout();
            this.pnlProgressFrame.SuspendLayout();
            this.pnlSampleSize.SuspendLayout();
            this.pnlSampleSizeTitle.SuspendLayout();
            this.pnlPotLeaks.SuspendLayout();
            this.pnlPotLeaksTitle.SuspendLayout();
            this.pnlLeaks.SuspendLayout();
            this.pnlGrade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOverallGrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFilter
            // 
            this.pnlFilter.CanvasColor = System.Drawing.Color.Transparent;
            this.pnlFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlFilter.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(710390), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.pnlFilter.Location = new System.Drawing.Point(304, 19);
            this.pnlFilter.Name = StringTable.StringTable.GetString2(710434);
            this.pnlFilter.Size = new System.Drawing.Size(70, 30);
            this.pnlFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlFilter.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter.Style.BorderColor.Color = System.Drawing.Color.DimGray;
            this.pnlFilter.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.pnlFilter.Style.CornerDiameter = 2;
            this.pnlFilter.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnlFilter.Style.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(710456), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.pnlFilter.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter.Style.GradientAngle = 90;
            this.pnlFilter.Style.MarginBottom = 3;
            this.pnlFilter.Style.TextTrimming = System.Drawing.StringTrimming.None;
            this.pnlFilter.Style.WordWrap = true;
            this.pnlFilter.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter.StyleMouseDown.BackColor1.Color = System.Drawing.Color.DimGray;
            this.pnlFilter.StyleMouseDown.BackColor2.Color = System.Drawing.Color.DarkGray;
            this.pnlFilter.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.Word;
            this.pnlFilter.StyleMouseDown.WordWrap = true;
            this.pnlFilter.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilter.StyleMouseOver.BackColor1.Color = System.Drawing.Color.LightGray;
            this.pnlFilter.StyleMouseOver.BackColor2.Color = System.Drawing.Color.White;
            this.pnlFilter.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilter.StyleMouseOver.BorderColor.Color = System.Drawing.Color.DimGray;
            this.pnlFilter.StyleMouseOver.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilter.TabIndex = 51;
            this.pnlFilter.Text = StringTable.StringTable.GetString2(710500);
            this.pnlFilter.Click += new System.EventHandler(this.pnlFilter_Click);
            // 
            // pnlSettings
            // 
            this.pnlSettings.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlSettings.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlSettings.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(710516), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.pnlSettings.Location = new System.Drawing.Point(380, 19);
            this.pnlSettings.Name = StringTable.StringTable.GetString2(710560);
            this.pnlSettings.Size = new System.Drawing.Size(70, 30);
            this.pnlSettings.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlSettings.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlSettings.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlSettings.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlSettings.Style.BorderColor.Color = System.Drawing.Color.DimGray;
            this.pnlSettings.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.pnlSettings.Style.CornerDiameter = 2;
            this.pnlSettings.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnlSettings.Style.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(710586), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.pnlSettings.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlSettings.Style.GradientAngle = 90;
            this.pnlSettings.Style.MarginBottom = 3;
            this.pnlSettings.Style.TextTrimming = System.Drawing.StringTrimming.None;
            this.pnlSettings.Style.WordWrap = true;
            this.pnlSettings.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlSettings.StyleMouseDown.BackColor1.Color = System.Drawing.Color.DimGray;
            this.pnlSettings.StyleMouseDown.BackColor2.Color = System.Drawing.Color.DarkGray;
            this.pnlSettings.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.Word;
            this.pnlSettings.StyleMouseDown.WordWrap = true;
            this.pnlSettings.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlSettings.StyleMouseOver.BackColor1.Color = System.Drawing.Color.LightGray;
            this.pnlSettings.StyleMouseOver.BackColor2.Color = System.Drawing.Color.White;
            this.pnlSettings.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlSettings.StyleMouseOver.BorderColor.Color = System.Drawing.Color.DimGray;
            this.pnlSettings.StyleMouseOver.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlSettings.TabIndex = 49;
            this.pnlSettings.Text = StringTable.StringTable.GetString2(710630);
            this.pnlSettings.Click += new System.EventHandler(this.pnlSettings_Click);
            // 
            // pnlAnalysis
            // 
            this.pnlAnalysis.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlAnalysis.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlAnalysis.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(710650), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.pnlAnalysis.Location = new System.Drawing.Point(133, 19);
            this.pnlAnalysis.Name = StringTable.StringTable.GetString2(710694);
            this.pnlAnalysis.Size = new System.Drawing.Size(165, 30);
            this.pnlAnalysis.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlAnalysis.Style.BackColor1.Color = System.Drawing.Color.DarkRed;
            this.pnlAnalysis.Style.BackColor2.Color = System.Drawing.Color.Red;
            this.pnlAnalysis.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlAnalysis.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
            this.pnlAnalysis.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.pnlAnalysis.Style.CornerDiameter = 2;
            this.pnlAnalysis.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnlAnalysis.Style.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(710720), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.pnlAnalysis.Style.ForeColor.Color = System.Drawing.Color.White;
            this.pnlAnalysis.Style.GradientAngle = 90;
            this.pnlAnalysis.Style.MarginBottom = 3;
            this.pnlAnalysis.Style.TextTrimming = System.Drawing.StringTrimming.None;
            this.pnlAnalysis.Style.WordWrap = true;
            this.pnlAnalysis.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlAnalysis.StyleMouseDown.BackColor1.Color = System.Drawing.Color.DimGray;
            this.pnlAnalysis.StyleMouseDown.BackColor2.Color = System.Drawing.Color.DarkGray;
            this.pnlAnalysis.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.Word;
            this.pnlAnalysis.StyleMouseDown.WordWrap = true;
            this.pnlAnalysis.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlAnalysis.StyleMouseOver.BackColor1.Color = System.Drawing.Color.DimGray;
            this.pnlAnalysis.StyleMouseOver.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlAnalysis.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlAnalysis.StyleMouseOver.BorderColor.Color = System.Drawing.Color.DimGray;
            this.pnlAnalysis.TabIndex = 52;
            this.pnlAnalysis.Text = StringTable.StringTable.GetString2(710764);
            this.pnlAnalysis.Click += new System.EventHandler(this.pnlAnalysis_Click);
            // 
            // pnlCoaches
            // 
            this.pnlCoaches.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlCoaches.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlCoaches.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(710810), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.pnlCoaches.Location = new System.Drawing.Point(456, 19);
            this.pnlCoaches.Name = StringTable.StringTable.GetString2(710854);
            this.pnlCoaches.Size = new System.Drawing.Size(70, 30);
            this.pnlCoaches.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlCoaches.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlCoaches.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlCoaches.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlCoaches.Style.BorderColor.Color = System.Drawing.Color.DimGray;
            this.pnlCoaches.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.pnlCoaches.Style.CornerDiameter = 2;
            this.pnlCoaches.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnlCoaches.Style.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(710878), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.pnlCoaches.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlCoaches.Style.GradientAngle = 90;
            this.pnlCoaches.Style.MarginBottom = 3;
            this.pnlCoaches.Style.TextTrimming = System.Drawing.StringTrimming.None;
            this.pnlCoaches.Style.WordWrap = true;
            this.pnlCoaches.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlCoaches.StyleMouseDown.BackColor1.Color = System.Drawing.Color.DimGray;
            this.pnlCoaches.StyleMouseDown.BackColor2.Color = System.Drawing.Color.DarkGray;
            this.pnlCoaches.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.Word;
            this.pnlCoaches.StyleMouseDown.WordWrap = true;
            this.pnlCoaches.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlCoaches.StyleMouseOver.BackColor1.Color = System.Drawing.Color.LightGray;
            this.pnlCoaches.StyleMouseOver.BackColor2.Color = System.Drawing.Color.White;
            this.pnlCoaches.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlCoaches.StyleMouseOver.BorderColor.Color = System.Drawing.Color.DimGray;
            this.pnlCoaches.StyleMouseOver.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlCoaches.TabIndex = 50;
            this.pnlCoaches.Text = StringTable.StringTable.GetString2(710922);
            this.pnlCoaches.Visible = false;
            this.pnlCoaches.Click += new System.EventHandler(this.pnlCoaches_Click);
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlHeader.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlHeader.Controls.Add(this.pnlExtra);
            this.pnlHeader.Controls.Add(this.fR6MaxSwitch1);
            this.pnlHeader.Controls.Add(this.pnlModules);
            this.pnlHeader.Controls.Add(this.pnlAnalysis);
            this.pnlHeader.Controls.Add(this.pnlSupport);
            this.pnlHeader.Controls.Add(this.pnlCoaches);
            this.pnlHeader.Controls.Add(this.pnlAbout);
            this.pnlHeader.Controls.Add(this.pnlResults);
            this.pnlHeader.Controls.Add(this.pnlSettings);
            this.pnlHeader.Controls.Add(this.lbRange);
            this.pnlHeader.Controls.Add(this.pnlFilter);
            this.pnlHeader.Controls.Add(this.lbRangeCaption);
            this.pnlHeader.Controls.Add(this.pnlStats);
            this.pnlHeader.Controls.Add(this.pbLogo);
            this.pnlHeader.Controls.Add(this.lbStatus);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = StringTable.StringTable.GetString2(710942);
            this.pnlHeader.Size = new System.Drawing.Size(1109, 120);
            this.pnlHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlHeader.Style.BackColor1.Color = System.Drawing.Color.Silver;
            this.pnlHeader.Style.BackColor2.Color = System.Drawing.Color.White;
            this.pnlHeader.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Center;
            this.pnlHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlHeader.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
            this.pnlHeader.Style.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(710964), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.pnlHeader.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlHeader.Style.GradientAngle = 90;
            this.pnlHeader.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlHeader.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlHeader.TabIndex = 58;
            // 
            // pnlExtra
            // 
            this.pnlExtra.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlExtra.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlExtra.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(711008), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.pnlExtra.Location = new System.Drawing.Point(532, 19);
            this.pnlExtra.Name = StringTable.StringTable.GetString2(711052);
            this.pnlExtra.Size = new System.Drawing.Size(44, 30);
            this.pnlExtra.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlExtra.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlExtra.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlExtra.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlExtra.Style.BorderColor.Color = System.Drawing.Color.DimGray;
            this.pnlExtra.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.pnlExtra.Style.CornerDiameter = 2;
            this.pnlExtra.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnlExtra.Style.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(711066), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.pnlExtra.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlExtra.Style.GradientAngle = 90;
            this.pnlExtra.Style.MarginBottom = 3;
            this.pnlExtra.Style.TextTrimming = System.Drawing.StringTrimming.None;
            this.pnlExtra.Style.WordWrap = true;
            this.pnlExtra.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlExtra.StyleMouseDown.BackColor1.Color = System.Drawing.Color.DimGray;
            this.pnlExtra.StyleMouseDown.BackColor2.Color = System.Drawing.Color.DarkGray;
            this.pnlExtra.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.Word;
            this.pnlExtra.StyleMouseDown.WordWrap = true;
            this.pnlExtra.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlExtra.StyleMouseOver.BackColor1.Color = System.Drawing.Color.LightGray;
            this.pnlExtra.StyleMouseOver.BackColor2.Color = System.Drawing.Color.White;
            this.pnlExtra.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlExtra.StyleMouseOver.BorderColor.Color = System.Drawing.Color.DimGray;
            this.pnlExtra.StyleMouseOver.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlExtra.TabIndex = 67;
            this.pnlExtra.Text = StringTable.StringTable.GetString2(711110);
            this.pnlExtra.Visible = false;
            this.pnlExtra.Click += new System.EventHandler(this.pnlExtra_Click);
            // 
            // fR6MaxSwitch1
            // 
            this.fR6MaxSwitch1.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(711120), 8.25F);
            this.fR6MaxSwitch1.Location = new System.Drawing.Point(133, 61);
            this.fR6MaxSwitch1.Name = StringTable.StringTable.GetString2(711164);
            this.fR6MaxSwitch1.Size = new System.Drawing.Size(94, 27);
            this.fR6MaxSwitch1.TabIndex = 55;
            // 
            // pnlModules
            // 
            this.pnlModules.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlModules.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlModules.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(711194), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.pnlModules.Location = new System.Drawing.Point(306, 63);
            this.pnlModules.Name = StringTable.StringTable.GetString2(711238);
            this.pnlModules.Size = new System.Drawing.Size(70, 24);
            this.pnlModules.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlModules.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlModules.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlModules.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlModules.Style.BorderColor.Color = System.Drawing.Color.DimGray;
            this.pnlModules.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.pnlModules.Style.CornerDiameter = 2;
            this.pnlModules.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnlModules.Style.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(711262), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.pnlModules.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlModules.Style.GradientAngle = 90;
            this.pnlModules.Style.MarginBottom = 3;
            this.pnlModules.Style.TextTrimming = System.Drawing.StringTrimming.None;
            this.pnlModules.Style.WordWrap = true;
            this.pnlModules.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlModules.StyleMouseDown.BackColor1.Color = System.Drawing.Color.DimGray;
            this.pnlModules.StyleMouseDown.BackColor2.Color = System.Drawing.Color.DarkGray;
            this.pnlModules.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.Word;
            this.pnlModules.StyleMouseDown.WordWrap = true;
            this.pnlModules.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlModules.StyleMouseOver.BackColor1.Color = System.Drawing.Color.LightGray;
            this.pnlModules.StyleMouseOver.BackColor2.Color = System.Drawing.Color.White;
            this.pnlModules.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlModules.StyleMouseOver.BorderColor.Color = System.Drawing.Color.DimGray;
            this.pnlModules.StyleMouseOver.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlModules.TabIndex = 50;
            this.pnlModules.Text = StringTable.StringTable.GetString2(711306);
            this.pnlModules.Click += new System.EventHandler(this.pnlModules_Click);
            // 
            // pnlSupport
            // 
            this.pnlSupport.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlSupport.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlSupport.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(711324), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.pnlSupport.Location = new System.Drawing.Point(456, 63);
            this.pnlSupport.Name = StringTable.StringTable.GetString2(711368);
            this.pnlSupport.Size = new System.Drawing.Size(70, 24);
            this.pnlSupport.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlSupport.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlSupport.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlSupport.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlSupport.Style.BorderColor.Color = System.Drawing.Color.DimGray;
            this.pnlSupport.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.pnlSupport.Style.CornerDiameter = 2;
            this.pnlSupport.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnlSupport.Style.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(711394), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.pnlSupport.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlSupport.Style.GradientAngle = 90;
            this.pnlSupport.Style.MarginBottom = 3;
            this.pnlSupport.Style.TextTrimming = System.Drawing.StringTrimming.None;
            this.pnlSupport.Style.WordWrap = true;
            this.pnlSupport.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlSupport.StyleMouseDown.BackColor1.Color = System.Drawing.Color.DimGray;
            this.pnlSupport.StyleMouseDown.BackColor2.Color = System.Drawing.Color.DarkGray;
            this.pnlSupport.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.Word;
            this.pnlSupport.StyleMouseDown.WordWrap = true;
            this.pnlSupport.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlSupport.StyleMouseOver.BackColor1.Color = System.Drawing.Color.LightGray;
            this.pnlSupport.StyleMouseOver.BackColor2.Color = System.Drawing.Color.White;
            this.pnlSupport.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlSupport.StyleMouseOver.BorderColor.Color = System.Drawing.Color.DimGray;
            this.pnlSupport.StyleMouseOver.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlSupport.TabIndex = 52;
            this.pnlSupport.Text = StringTable.StringTable.GetString2(711438);
            this.pnlSupport.Click += new System.EventHandler(this.pnlSupport_Click);
            // 
            // pnlAbout
            // 
            this.pnlAbout.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlAbout.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlAbout.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(711456), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.pnlAbout.Location = new System.Drawing.Point(381, 63);
            this.pnlAbout.Name = StringTable.StringTable.GetString2(711500);
            this.pnlAbout.Size = new System.Drawing.Size(70, 24);
            this.pnlAbout.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlAbout.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlAbout.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlAbout.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlAbout.Style.BorderColor.Color = System.Drawing.Color.DimGray;
            this.pnlAbout.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.pnlAbout.Style.CornerDiameter = 2;
            this.pnlAbout.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnlAbout.Style.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(711522), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.pnlAbout.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlAbout.Style.GradientAngle = 90;
            this.pnlAbout.Style.MarginBottom = 3;
            this.pnlAbout.Style.TextTrimming = System.Drawing.StringTrimming.None;
            this.pnlAbout.Style.WordWrap = true;
            this.pnlAbout.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlAbout.StyleMouseDown.BackColor1.Color = System.Drawing.Color.DimGray;
            this.pnlAbout.StyleMouseDown.BackColor2.Color = System.Drawing.Color.DarkGray;
            this.pnlAbout.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.Word;
            this.pnlAbout.StyleMouseDown.WordWrap = true;
            this.pnlAbout.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlAbout.StyleMouseOver.BackColor1.Color = System.Drawing.Color.LightGray;
            this.pnlAbout.StyleMouseOver.BackColor2.Color = System.Drawing.Color.White;
            this.pnlAbout.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlAbout.StyleMouseOver.BorderColor.Color = System.Drawing.Color.DimGray;
            this.pnlAbout.StyleMouseOver.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlAbout.TabIndex = 49;
            this.pnlAbout.Text = StringTable.StringTable.GetString2(711566);
            this.pnlAbout.Click += new System.EventHandler(this.pnlAbout_Click);
            // 
            // pnlResults
            // 
            this.pnlResults.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlResults.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlResults.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(711582), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.pnlResults.Location = new System.Drawing.Point(231, 63);
            this.pnlResults.Name = StringTable.StringTable.GetString2(711626);
            this.pnlResults.Size = new System.Drawing.Size(70, 24);
            this.pnlResults.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlResults.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlResults.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pnlResults.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlResults.Style.BorderColor.Color = System.Drawing.Color.DimGray;
            this.pnlResults.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.pnlResults.Style.CornerDiameter = 2;
            this.pnlResults.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnlResults.Style.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(711648), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.pnlResults.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlResults.Style.GradientAngle = 90;
            this.pnlResults.Style.MarginBottom = 3;
            this.pnlResults.Style.TextTrimming = System.Drawing.StringTrimming.None;
            this.pnlResults.Style.WordWrap = true;
            this.pnlResults.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlResults.StyleMouseDown.BackColor1.Color = System.Drawing.Color.DimGray;
            this.pnlResults.StyleMouseDown.BackColor2.Color = System.Drawing.Color.DarkGray;
            this.pnlResults.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.Word;
            this.pnlResults.StyleMouseDown.WordWrap = true;
            this.pnlResults.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlResults.StyleMouseOver.BackColor1.Color = System.Drawing.Color.LightGray;
            this.pnlResults.StyleMouseOver.BackColor2.Color = System.Drawing.Color.White;
            this.pnlResults.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlResults.StyleMouseOver.BorderColor.Color = System.Drawing.Color.DimGray;
            this.pnlResults.StyleMouseOver.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlResults.TabIndex = 51;
            this.pnlResults.Text = StringTable.StringTable.GetString2(711692);
            this.pnlResults.Click += new System.EventHandler(this.pnlResults_Click);
            // 
            // lbRange
            // 
            this.lbRange.AutoSize = true;
            this.lbRange.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(711708), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.lbRange.Location = new System.Drawing.Point(218, 97);
            this.lbRange.Name = StringTable.StringTable.GetString2(711742);
            this.lbRange.Size = new System.Drawing.Size(0, 15);
            this.lbRange.TabIndex = 66;
            // 
            // lbRangeCaption
            // 
            this.lbRangeCaption.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(711776), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.lbRangeCaption.Location = new System.Drawing.Point(133, 97);
            this.lbRangeCaption.Name = StringTable.StringTable.GetString2(711810);
            this.lbRangeCaption.Size = new System.Drawing.Size(87, 15);
            this.lbRangeCaption.TabIndex = 65;
            this.lbRangeCaption.Text = StringTable.StringTable.GetString2(711826);
            // 
            // pnlStats
            // 
            this.pnlStats.Controls.Add(this.pnlProgress);
            this.pnlStats.Controls.Add(this.pnlSampleSize);
            this.pnlStats.Controls.Add(this.pnlSampleSizeTitle);
            this.pnlStats.Controls.Add(this.pnlPotLeaks);
            this.pnlStats.Controls.Add(this.pnlPotLeaksTitle);
            this.pnlStats.Controls.Add(this.lbMessage);
            this.pnlStats.Controls.Add(this.cboStep);
            this.pnlStats.Controls.Add(this.pnlLeaks);
            this.pnlStats.Controls.Add(this.pnlLeaksTitle);
            this.pnlStats.Controls.Add(this.pnlGrade);
            this.pnlStats.Controls.Add(this.pnlGradeTitle);
            this.pnlStats.Controls.Add(this.lnkRegistration);
            this.pnlStats.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlStats.Location = new System.Drawing.Point(611, 0);
            this.pnlStats.Name = StringTable.StringTable.GetString2(711860);
            this.pnlStats.Size = new System.Drawing.Size(498, 120);
            this.pnlStats.TabIndex = 60;
            // 
            // pnlProgress
            // 
            this.pnlProgress.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.pnlProgress.Controls.Add(this.pnlProgressFrame);
            this.pnlProgress.Location = new System.Drawing.Point(3, 3);
            this.pnlProgress.Name = StringTable.StringTable.GetString2(711888);
            this.pnlProgress.Size = new System.Drawing.Size(485, 91);
            this.pnlProgress.TabIndex = 67;
            this.pnlProgress.Visible = false;
            // 
            // pnlProgressFrame
            // 
            this.pnlProgressFrame.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.pnlProgressFrame.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlProgressFrame.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlProgressFrame.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlProgressFrame.Controls.Add(this.lbProgress);
            this.pnlProgressFrame.Controls.Add(this.pgbCompleteAnalysis);
            this.pnlProgressFrame.Location = new System.Drawing.Point(0, 8);
            this.pnlProgressFrame.Name = StringTable.StringTable.GetString2(711930);
            this.pnlProgressFrame.Size = new System.Drawing.Size(482, 83);
            this.pnlProgressFrame.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlProgressFrame.Style.BackColor1.Color = System.Drawing.Color.Silver;
            this.pnlProgressFrame.Style.BackColor2.Color = System.Drawing.Color.White;
            this.pnlProgressFrame.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Center;
            this.pnlProgressFrame.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlProgressFrame.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
            this.pnlProgressFrame.Style.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(711950), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.pnlProgressFrame.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlProgressFrame.Style.GradientAngle = 90;
            this.pnlProgressFrame.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlProgressFrame.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlProgressFrame.TabIndex = 65;
            // 
            // lbProgress
            // 
            this.lbProgress.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbProgress.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(711994), 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lbProgress.Location = new System.Drawing.Point(21, 34);
            this.lbProgress.Name = StringTable.StringTable.GetString2(712038);
            this.lbProgress.Size = new System.Drawing.Size(438, 42);
            this.lbProgress.TabIndex = 64;
            this.lbProgress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pgbCompleteAnalysis
            // 
            this.pgbCompleteAnalysis.BackgroundStyle.Class = "";
            this.pgbCompleteAnalysis.ChunkColor = System.Drawing.Color.Red;
            this.pgbCompleteAnalysis.ChunkColor2 = System.Drawing.Color.DarkRed;
            this.pgbCompleteAnalysis.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(712058), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.pgbCompleteAnalysis.Location = new System.Drawing.Point(6, 8);
            this.pgbCompleteAnalysis.Name = StringTable.StringTable.GetString2(712102);
            this.pgbCompleteAnalysis.Size = new System.Drawing.Size(465, 23);
            this.pgbCompleteAnalysis.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
            this.pgbCompleteAnalysis.TabIndex = 62;
            this.pgbCompleteAnalysis.Text = StringTable.StringTable.GetString2(712142);
            this.pgbCompleteAnalysis.TextVisible = true;
            this.pgbCompleteAnalysis.Value = 45;
            // 
            // pnlSampleSize
            // 
            this.pnlSampleSize.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.pnlSampleSize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlSampleSize.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlSampleSize.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlSampleSize.Controls.Add(this.lbSampleSize);
            this.pnlSampleSize.Location = new System.Drawing.Point(271, 36);
            this.pnlSampleSize.Name = StringTable.StringTable.GetString2(712198);
            this.pnlSampleSize.Size = new System.Drawing.Size(139, 58);
            this.pnlSampleSize.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlSampleSize.Style.BackColor1.Color = System.Drawing.Color.Silver;
            this.pnlSampleSize.Style.BackColor2.Color = System.Drawing.Color.White;
            this.pnlSampleSize.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Center;
            this.pnlSampleSize.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlSampleSize.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
            this.pnlSampleSize.Style.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(712218), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.pnlSampleSize.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlSampleSize.Style.GradientAngle = 90;
            this.pnlSampleSize.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlSampleSize.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlSampleSize.TabIndex = 72;
            // 
            // lbSampleSize
            // 
            this.lbSampleSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbSampleSize.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(712262), 21F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.lbSampleSize.ForeColor = System.Drawing.Color.Red;
            this.lbSampleSize.Location = new System.Drawing.Point(0, 0);
            this.lbSampleSize.Name = StringTable.StringTable.GetString2(712296);
            this.lbSampleSize.Size = new System.Drawing.Size(139, 58);
            this.lbSampleSize.TabIndex = 0;
            this.lbSampleSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlSampleSizeTitle
            // 
            this.pnlSampleSizeTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlSampleSizeTitle.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlSampleSizeTitle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlSampleSizeTitle.Controls.Add(this.lbSampleSizeTitle);
            this.pnlSampleSizeTitle.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(712324), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.pnlSampleSizeTitle.Location = new System.Drawing.Point(271, 8);
            this.pnlSampleSizeTitle.Name = StringTable.StringTable.GetString2(712350);
            this.pnlSampleSizeTitle.Size = new System.Drawing.Size(139, 29);
            this.pnlSampleSizeTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlSampleSizeTitle.Style.BackColor1.Color = System.Drawing.Color.Silver;
            this.pnlSampleSizeTitle.Style.BackColor2.Color = System.Drawing.Color.FromArgb(242, 241, 235);
            this.pnlSampleSizeTitle.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Center;
            this.pnlSampleSizeTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlSampleSizeTitle.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
            this.pnlSampleSizeTitle.Style.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(712370), 10F, System.Drawing.FontStyle.Bold);
            this.pnlSampleSizeTitle.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlSampleSizeTitle.Style.GradientAngle = 90;
            this.pnlSampleSizeTitle.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlSampleSizeTitle.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlSampleSizeTitle.TabIndex = 71;
            this.pnlSampleSizeTitle.Text = StringTable.StringTable.GetString2(712386);
            // 
            // lbSampleSizeTitle
            // 
            this.lbSampleSizeTitle.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(712412), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lbSampleSizeTitle.Location = new System.Drawing.Point(4, 7);
            this.lbSampleSizeTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lbSampleSizeTitle.Name = StringTable.StringTable.GetString2(712438);
            this.lbSampleSizeTitle.Size = new System.Drawing.Size(0, 20);
            this.lbSampleSizeTitle.TabIndex = 2;
            this.lbSampleSizeTitle.UseCompatibleTextRendering = true;
            // 
            // pnlPotLeaks
            // 
            this.pnlPotLeaks.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.pnlPotLeaks.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlPotLeaks.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlPotLeaks.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlPotLeaks.Controls.Add(this.lbPotLeaksCount);
            this.pnlPotLeaks.Location = new System.Drawing.Point(133, 36);
            this.pnlPotLeaks.Name = StringTable.StringTable.GetString2(712454);
            this.pnlPotLeaks.Size = new System.Drawing.Size(139, 58);
            this.pnlPotLeaks.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlPotLeaks.Style.BackColor1.Color = System.Drawing.Color.Silver;
            this.pnlPotLeaks.Style.BackColor2.Color = System.Drawing.Color.White;
            this.pnlPotLeaks.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Center;
            this.pnlPotLeaks.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlPotLeaks.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
            this.pnlPotLeaks.Style.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(712474), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.pnlPotLeaks.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlPotLeaks.Style.GradientAngle = 90;
            this.pnlPotLeaks.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlPotLeaks.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlPotLeaks.TabIndex = 70;
            // 
            // lbPotLeaksCount
            // 
            this.lbPotLeaksCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPotLeaksCount.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(712518), 21F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.lbPotLeaksCount.ForeColor = System.Drawing.Color.Red;
            this.lbPotLeaksCount.Location = new System.Drawing.Point(0, 0);
            this.lbPotLeaksCount.Name = StringTable.StringTable.GetString2(712552);
            this.lbPotLeaksCount.Size = new System.Drawing.Size(139, 58);
            this.lbPotLeaksCount.TabIndex = 0;
            this.lbPotLeaksCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlPotLeaksTitle
            // 
            this.pnlPotLeaksTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlPotLeaksTitle.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlPotLeaksTitle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlPotLeaksTitle.Controls.Add(this.lbPotLeaksTitle);
            this.pnlPotLeaksTitle.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(712586), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.pnlPotLeaksTitle.Location = new System.Drawing.Point(133, 8);
            this.pnlPotLeaksTitle.Name = StringTable.StringTable.GetString2(712612);
            this.pnlPotLeaksTitle.Size = new System.Drawing.Size(139, 29);
            this.pnlPotLeaksTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlPotLeaksTitle.Style.BackColor1.Color = System.Drawing.Color.Silver;
            this.pnlPotLeaksTitle.Style.BackColor2.Color = System.Drawing.Color.FromArgb(242, 241, 235);
            this.pnlPotLeaksTitle.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Center;
            this.pnlPotLeaksTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlPotLeaksTitle.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
            this.pnlPotLeaksTitle.Style.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(712632), 10F, System.Drawing.FontStyle.Bold);
            this.pnlPotLeaksTitle.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlPotLeaksTitle.Style.GradientAngle = 90;
            this.pnlPotLeaksTitle.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlPotLeaksTitle.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlPotLeaksTitle.TabIndex = 69;
            this.pnlPotLeaksTitle.Text = StringTable.StringTable.GetString2(712648);
            // 
            // lbPotLeaksTitle
            // 
            this.lbPotLeaksTitle.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(712682), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lbPotLeaksTitle.Location = new System.Drawing.Point(4, 7);
            this.lbPotLeaksTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lbPotLeaksTitle.Name = StringTable.StringTable.GetString2(712708);
            this.lbPotLeaksTitle.Size = new System.Drawing.Size(0, 20);
            this.lbPotLeaksTitle.TabIndex = 2;
            this.lbPotLeaksTitle.UseCompatibleTextRendering = true;
            // 
            // lbMessage
            // 
            this.lbMessage.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbMessage.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(712724), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.lbMessage.ForeColor = System.Drawing.Color.Red;
            this.lbMessage.Location = new System.Drawing.Point(399, 98);
            this.lbMessage.Margin = new System.Windows.Forms.Padding(0);
            this.lbMessage.Name = StringTable.StringTable.GetString2(712758);
            this.lbMessage.Size = new System.Drawing.Size(87, 15);
            this.lbMessage.TabIndex = 67;
            this.lbMessage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboStep
            // 
            this.cboStep.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cboStep.DisableInternalDrawing = true;
            this.cboStep.DisplayMember = StringTable.StringTable.GetString2(712780);
            this.cboStep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStep.FocusHighlightColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.cboStep.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(712792), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.cboStep.FormattingEnabled = true;
            this.cboStep.ItemHeight = 15;
            this.cboStep.Items.AddRange(new object[] {
            this.ciStep1,
            this.ciStep2,
            this.ciStep3,
            this.ciStep4,
            this.ciStep5,
            this.ciStep6,
            this.ciStep7,
            this.ciStep8,
            this.ciStep9,
            this.ciStep10});
            this.cboStep.Location = new System.Drawing.Point(3, 96);
            this.cboStep.Name = StringTable.StringTable.GetString2(712836);
            this.cboStep.Size = new System.Drawing.Size(212, 23);
            this.cboStep.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboStep.TabIndex = 67;
            this.cboStep.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboStep_DrawItem);
            this.cboStep.SelectedIndexChanged += new System.EventHandler(this.cboStep_SelectedIndexChanged);
            // 
            // ciStep1 .. ciStep10
            // 
            this.ciStep1.Text = StringTable.StringTable.GetString2(712866);
            this.ciStep2.Text = StringTable.StringTable.GetString2(712920);
            this.ciStep3.Text = StringTable.StringTable.GetString2(712968);
            this.ciStep4.Text = StringTable.StringTable.GetString2(713022);
            this.ciStep5.Text = StringTable.StringTable.GetString2(713088);
            this.ciStep6.Text = StringTable.StringTable.GetString2(713136);
            this.ciStep7.Text = StringTable.StringTable.GetString2(713172);
            this.ciStep8.Text = StringTable.StringTable.GetString2(713208);
            this.ciStep9.Text = StringTable.StringTable.GetString2(713266);
            this.ciStep10.Text = StringTable.StringTable.GetString2(713322);
            // 
            // pnlLeaks
            // 
            this.pnlLeaks.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.pnlLeaks.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlLeaks.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlLeaks.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlLeaks.Controls.Add(this.lbLeaksCount);
            this.pnlLeaks.Location = new System.Drawing.Point(3, 36);
            this.pnlLeaks.Name = StringTable.StringTable.GetString2(713352);
            this.pnlLeaks.Size = new System.Drawing.Size(131, 58);
            this.pnlLeaks.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlLeaks.Style.BackColor1.Color = System.Drawing.Color.Silver;
            this.pnlLeaks.Style.BackColor2.Color = System.Drawing.Color.White;
            this.pnlLeaks.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Center;
            this.pnlLeaks.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlLeaks.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
            this.pnlLeaks.Style.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(713372), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.pnlLeaks.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlLeaks.Style.GradientAngle = 90;
            this.pnlLeaks.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlLeaks.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlLeaks.TabIndex = 49;
            // 
            // lbLeaksCount
            // 
            this.lbLeaksCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbLeaksCount.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(713416), 21F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.lbLeaksCount.ForeColor = System.Drawing.Color.Red;
            this.lbLeaksCount.Location = new System.Drawing.Point(0, 0);
            this.lbLeaksCount.Name = StringTable.StringTable.GetString2(713450);
            this.lbLeaksCount.Size = new System.Drawing.Size(131, 58);
            this.lbLeaksCount.TabIndex = 0;
            this.lbLeaksCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlLeaksTitle
            // 
            this.pnlLeaksTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlLeaksTitle.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlLeaksTitle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlLeaksTitle.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(713478), 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 204);
            this.pnlLeaksTitle.Location = new System.Drawing.Point(3, 8);
            this.pnlLeaksTitle.Name = StringTable.StringTable.GetString2(713512);
            this.pnlLeaksTitle.Size = new System.Drawing.Size(131, 29);
            this.pnlLeaksTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlLeaksTitle.Style.BackColor1.Color = System.Drawing.Color.Silver;
            this.pnlLeaksTitle.Style.BackColor2.Color = System.Drawing.Color.FromArgb(242, 241, 235);
            this.pnlLeaksTitle.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Center;
            this.pnlLeaksTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlLeaksTitle.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
            this.pnlLeaksTitle.Style.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(713532), 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.pnlLeaksTitle.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlLeaksTitle.Style.GradientAngle = 90;
            this.pnlLeaksTitle.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlLeaksTitle.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlLeaksTitle.TabIndex = 47;
            this.pnlLeaksTitle.Text = StringTable.StringTable.GetString2(713548);
            // 
            // pnlGrade
            // 
            this.pnlGrade.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.pnlGrade.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlGrade.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlGrade.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlGrade.Controls.Add(this.pbOverallGrade);
            this.pnlGrade.Location = new System.Drawing.Point(409, 36);
            this.pnlGrade.Name = StringTable.StringTable.GetString2(713562);
            this.pnlGrade.Size = new System.Drawing.Size(79, 58);
            this.pnlGrade.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlGrade.Style.BackColor1.Color = System.Drawing.Color.Silver;
            this.pnlGrade.Style.BackColor2.Color = System.Drawing.Color.White;
            this.pnlGrade.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Center;
            this.pnlGrade.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlGrade.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
            this.pnlGrade.Style.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(713582), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.pnlGrade.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlGrade.Style.GradientAngle = 90;
            this.pnlGrade.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlGrade.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlGrade.TabIndex = 52;
            // 
            // pbOverallGrade
            // 
            this.pbOverallGrade.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.pbOverallGrade.Location = new System.Drawing.Point(8, 4);
            this.pbOverallGrade.Name = StringTable.StringTable.GetString2(713626);
            this.pbOverallGrade.Size = new System.Drawing.Size(64, 50);
            this.pbOverallGrade.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbOverallGrade.TabIndex = 0;
            this.pbOverallGrade.TabStop = false;
            // 
            // pnlGradeTitle
            // 
            this.pnlGradeTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlGradeTitle.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlGradeTitle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlGradeTitle.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(713658), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.pnlGradeTitle.Location = new System.Drawing.Point(409, 8);
            this.pnlGradeTitle.Name = StringTable.StringTable.GetString2(713684);
            this.pnlGradeTitle.Size = new System.Drawing.Size(79, 29);
            this.pnlGradeTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlGradeTitle.Style.BackColor1.Color = System.Drawing.Color.Silver;
            this.pnlGradeTitle.Style.BackColor2.Color = System.Drawing.Color.FromArgb(242, 241, 235);
            this.pnlGradeTitle.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.pnlGradeTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlGradeTitle.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
            this.pnlGradeTitle.Style.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(713704), 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.pnlGradeTitle.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlGradeTitle.Style.GradientAngle = 90;
            this.pnlGradeTitle.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlGradeTitle.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlGradeTitle.TabIndex = 50;
            this.pnlGradeTitle.Text = StringTable.StringTable.GetString2(713720);
            // 
            // lnkRegistration
            // 
            this.lnkRegistration.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lnkRegistration.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(713734), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.lnkRegistration.LinkColor = System.Drawing.Color.Red;
            this.lnkRegistration.Location = new System.Drawing.Point(221, 95);
            this.lnkRegistration.Name = StringTable.StringTable.GetString2(713768);
            this.lnkRegistration.Size = new System.Drawing.Size(175, 23);
            this.lnkRegistration.TabIndex = 68;
            this.lnkRegistration.TabStop = true;
            this.lnkRegistration.Text = StringTable.StringTable.GetString2(713782);
            this.lnkRegistration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkRegistration.Visible = false;
            this.lnkRegistration.VisitedLinkColor = System.Drawing.Color.Red;
            this.lnkRegistration.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRegistration_LinkClicked);
            // 
            // pbLogo
            // 
            this.pbLogo.BackColor = System.Drawing.Color.Transparent;
            this.pbLogo.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbLogo.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.StringTable.GetString2(713814))));
            this.pbLogo.Location = new System.Drawing.Point(0, 0);
            this.pbLogo.Name = StringTable.StringTable.GetString2(713852);
            this.pbLogo.Size = new System.Drawing.Size(121, 120);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLogo.TabIndex = 59;
            this.pbLogo.TabStop = false;
            // 
            // lbStatus
            // 
            this.lbStatus.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(713878), 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lbStatus.ForeColor = System.Drawing.Color.Black;
            this.lbStatus.Location = new System.Drawing.Point(836, 64);
            this.lbStatus.Name = StringTable.StringTable.GetString2(713922);
            this.lbStatus.Size = new System.Drawing.Size(45, 25);
            this.lbStatus.TabIndex = 63;
            this.lbStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbStatus.Visible = false;
            // 
            // bwCompleteAnalysis
            // 
            this.bwCompleteAnalysis.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwRunAnalysis_DoWork);
            this.bwCompleteAnalysis.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwRunAnalysis_ProgressChanged);
            this.bwCompleteAnalysis.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwRunAnalysis_RunWorkerCompleted);
            // 
            // UCHeader
            // 
            this.Controls.Add(this.pnlHeader);
            this.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(713962), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 204);
            this.MinimumSize = new System.Drawing.Size(1109, 120);
            this.Name = StringTable.StringTable.GetString2(713996);
            this.Size = new System.Drawing.Size(1109, 120);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnlStats.ResumeLayout(false);
            this.pnlProgress.ResumeLayout(false);
            this.pnlProgressFrame.ResumeLayout(false);
            this.pnlSampleSize.ResumeLayout(false);
            this.pnlSampleSizeTitle.ResumeLayout(false);
            this.pnlPotLeaks.ResumeLayout(false);
            this.pnlPotLeaksTitle.ResumeLayout(false);
            this.pnlLeaks.ResumeLayout(false);
            this.pnlGrade.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbOverallGrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
