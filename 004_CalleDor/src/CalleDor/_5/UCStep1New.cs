/*
 * Builds and refreshes a list of detected leaks. LoadLeaks gathers leaks from several sources,
 * keeps only those with a negative adjusted value, sorts them worst first, and wraps them in a
 * LeakCursor that the other methods read. RefreshStep1NewData pushes per-bucket counts to the
 * status panel and header totals plus a letter grade to UCHeader, then rebuilds one UCStep1Leak
 * row per leak of the cursor's current kind, with each row's data looked up in dictionaries cached
 * per stake level. Picking a bucket in the status panel and clicking the next or previous arrow
 * move the cursor and refresh the list; the recent-big-pots link switches Mode and shows a grid of
 * hands instead. The most recently constructed instance is kept in a static field so other panels
 * can reach it.
 */
using App.Advices;
using App.Combinations;
using App.Dashboard;
using App.Dashboard2;
using Catalog;
using CustomButtons;
using DateRangeDialog;
using DevComponents.DotNetBar;
using EmbeddedProcessHost;
using FilterExport;
using Fonts;
using HandAnalysis;
using HandStakeAnalysis;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using LeakAnalysis.Ui;
using ZalvoTra.StatPreviewViews;
using CalleDor._5.Step_1;
using CalleDor.Shell;
using CalleDor._5.Properties;
using LeakReport.Persistence;
using LeakTracking;
using Localization;
using StatSaves;
using StatsPreview;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Web;
using System.Windows.Forms;
using System.Drawing;
using Trading.Offers;
using Leak = LeakTracking.Leak;


namespace CalleDor._5
{
    public partial class UCStep1New : LBUC
    {
        /// <summary>
        /// Set in Initialize, so Instance returns the most recently constructed control, or null
        /// before any has been built.
        /// </summary>
        private static UCStep1New _instance;
        internal static StakeLevelAnalyzer.StakeLevel defaultSource = StakeLevelAnalyzer.StakeLevel.Postflop;

        /// <summary>
        /// Exposes the designer-created leak data panel to other code.
        /// </summary>
        public DevComponents.DotNetBar.PanelEx PlLeakData
        {
            get
            {
                return plLeakData;
            }
            set
            {
                plLeakData = value;
            }
        }

        /// <summary>
        /// Exposes the designer-created panel that holds the article browser.
        /// </summary>
        public DevComponents.DotNetBar.PanelEx PlVideoArticleHolder
        {
            get
            {
                return plVideoArticleHolder;
            }
            set
            {
                plVideoArticleHolder = value;
            }
        }

        /// <summary>
        /// Lazy caches of summary entries: the "2" fields hold Preflop entries and the "3" fields
        /// hold every other stake level. RefreshStep1NewData sets all four to null so the next
        /// lookup reloads them from LocalizationManager.
        /// </summary>
        private Dictionary<string, HandHistoryData> _dictSummaryAll2;
        private Dictionary<string, HandHistoryData> _dictSummaryAll3;
        private Dictionary<string, HandHistoryData> _dictSummaryTopTen2;
        private Dictionary<string, HandHistoryData> _dictSummaryTopTen3;
        /// <summary>
        /// Written only by SetSelectedLeak.
        /// </summary>
        private HandHistoryData _currentStatInfo;
        /// <summary>
        /// Static and shared by all instances; Init overwrites it from the loaded settings.
        /// </summary>
        public static bool ShowTooltips = true;
        /// <summary>
        /// Walks the loaded leaks by bucket and position; it is replaced as a whole on each
        /// LoadLeaks.
        /// </summary>
        private LeakCursor _leakCursor;
        public UCStep1 UCStep1_ShowAll;
        public bool IsDetailView;
        private List<UCStep1Leak> CurrentStep1Leaks;
        /// <summary>
        /// Read by the paint handler to pick the status dot colour: Leaks uses the current bucket
        /// colour, Hands uses the big-pot colour.
        /// </summary>
        private UCStep1NewMode _mode;

        /// <summary>
        /// The cursor starts on an empty list so bucket counts and CurrentKind can be read before
        /// any leaks are loaded. These fields are set before InitializeComponent, and Initialize
        /// runs last because it needs the designer controls.
        /// </summary>
        public UCStep1New()
        {
            _leakCursor = new LeakCursor(new List<Leak>());

            IsDetailView = true;

            CurrentStep1Leaks = new List<UCStep1Leak>();

            InitializeComponent();
            this.Initialize();
        }

        // The step's set-up runs in Initialize, from the constructor.
        private void UCStep1New_Load(object sender, EventArgs e)
        {
        }

        public UCStep1NewMode Mode
        {
            get
            {
                return _mode;
            }
            set
            {
                _mode = value;
            }
        }

        /// <summary>
        /// Runs once from the constructor after InitializeComponent, because it configures and
        /// subscribes to designer-created controls. It also publishes this control as Instance.
        /// </summary>
        protected virtual void Initialize()
        {
            btnShowArticle = new TooltipButton();

            UCStep1_ShowAll = new UCStep1();

            // The leak container only scrolls vertically; each row is sized to the container's
            // width in AddAllStep1LeaksToForm.
            this.pUCStep1Container.HorizontalScroll.Enabled = false;
            this.pUCStep1Container.VerticalScroll.Enabled = true;

            FontHelper.ApplyFontVariant(new System.Windows.Forms.Control[]
				{
					lblLeaksFound,
                    lblLeakCount,
					lblLeaksTotal
				}, FontHelper.FontVariant.DINCond);
            this.DoubleBuffered = true;

            SetStyle(ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer, true);

            _instance = this;

            // Writes a new default settings object when none can be loaded.
            if (LBSettings.Load() == null)
            {
                LBSettings settings = new LBSettings();
                settings.Save();
            }

            // The status panel reports bucket picks and big-pot clicks back here; see
            // latestLeaks_MetaPatternSelectionChanged and OnPbLeakStatusRecentBigPotsClicked.
            leakStatusPanel.PanelActivated += new EventHandler(latestLeaks_MetaPatternSelectionChanged);
            leakStatusPanel.RecentPotClicked += new EventHandler(OnPbLeakStatusRecentBigPotsClicked);
        }

        public static UCStep1New Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Picks the cache by stake level (Preflop, or anything else) and fills it from
        /// LocalizationManager on first use after a reset. The returned dictionary is the cached
        /// instance itself.
        /// </summary>
        private Dictionary<string, HandHistoryData> GetSummaryAll(StakeLevelAnalyzer.StakeLevel level)
        {
            if (level == StakeLevelAnalyzer.StakeLevel.Preflop)
            {
                if (_dictSummaryAll2 == null)
                {
                    _dictSummaryAll2 = LocalizationManager.GetEntries(StakeLevelAnalyzer.StakeLevel.Preflop);
                }
                return _dictSummaryAll2;
            }

            if (_dictSummaryAll3 == null)
            {
                _dictSummaryAll3 = LocalizationManager.GetEntries(StakeLevelAnalyzer.StakeLevel.Postflop);
            }
            return _dictSummaryAll3;
        }

        /// <summary>
        /// Same caching rule as GetSummaryAll, but fills from the extended entries.
        /// </summary>
        private Dictionary<string, HandHistoryData> GetSummaryTopTen(StakeLevelAnalyzer.StakeLevel level)
        {
            if (level == StakeLevelAnalyzer.StakeLevel.Preflop)
            {
                if (_dictSummaryTopTen2 == null)
                {
                    _dictSummaryTopTen2 = LocalizationManager.GetExtendedEntries(StakeLevelAnalyzer.StakeLevel.Preflop);
                }
                return _dictSummaryTopTen2;
            }

            if (_dictSummaryTopTen3 == null)
            {
                _dictSummaryTopTen3 = LocalizationManager.GetExtendedEntries(StakeLevelAnalyzer.StakeLevel.Postflop);
            }
            return _dictSummaryTopTen3;
        }

        internal void SetSelectedLeak(HandHistoryData currentStatInfo)
        {
            this._currentStatInfo = currentStatInfo;
        }

        /// <summary>
        /// The All bucket shows the cursor's total; each other bucket shows its own count.
        /// </summary>
        private void UpdateLeakStatusPanel()
        {
            leakStatusPanel.UpdatePanelCount(Leak.Bucket.All, _leakCursor.TotalCount());
            leakStatusPanel.UpdatePanelCount(Leak.Bucket.Critical, _leakCursor.CountOf(Leak.Bucket.Critical));
            leakStatusPanel.UpdatePanelCount(Leak.Bucket.Major, _leakCursor.CountOf(Leak.Bucket.Major));
            leakStatusPanel.UpdatePanelCount(Leak.Bucket.Moderate, _leakCursor.CountOf(Leak.Bucket.Moderate));
            leakStatusPanel.UpdatePanelCount(Leak.Bucket.Minor, _leakCursor.CountOf(Leak.Bucket.Minor));
            leakStatusPanel.UpdatePanelCount(Leak.Bucket.Tendencies, _leakCursor.CountOf(Leak.Bucket.Tendencies));
        }

        /// <summary>
        /// Rebuilds the whole leak list from the current cursor. A totHands of -1 marks a refresh
        /// that does not come from a new load, so the big-pot hand list and the sample-size label
        /// are left untouched.
        /// </summary>
        public void RefreshStep1NewData(int totHands)
        {
            this._dictSummaryAll2 = null;
            this._dictSummaryAll3 = null;
            this._dictSummaryTopTen2 = null;
            this._dictSummaryTopTen3 = null;

            LBSettings settings = LBSettings.Load();

            // Counts come straight from the cursor and do not depend on the caches cleared above.
            this.UpdateLeakStatusPanel();

            if (totHands != -1)
            {
                this.PrepareBigPotSizeHands(settings);
                this.leakStatusPanel.NumberOfHandsWithRecentBigPots = this.BigPotSizeHandRecords.Count;
                UCHeader.Instance.LbSampleSize.Text = totHands.ToString();
            }

            // During a complete analysis the header totals, the grade, bringing the window to the
            // front and pumping messages are all skipped.
            if (!UCHeader.Instance.RunningCompleteAnalysis)
            {
                int neTotalLeaks;
                int neTotalPotLeaks;
                _leakCursor.CountBySide(out neTotalLeaks, out neTotalPotLeaks);

                UCHeader.Instance.LbLeaksCount.Text = neTotalLeaks.ToString();
                UCHeader.Instance.LbPotLeaksCount.Text = neTotalPotLeaks.ToString();

                DisplayLeakErosion(neTotalLeaks, neTotalPotLeaks);
            }

            // Captured before the bucket is reselected below; each pass of the row loop then
            // advances it with NextLeak.
            Leak currentLeak = _leakCursor.CurrentLeak();

            CurrentStep1Leaks = new List<UCStep1Leak>();

            Leak.Bucket groupLeakType;

            // Starting at the current kind, steps through the bucket enum in declared order until
            // it finds a kind with leaks, and stops on All even if All is empty. Example: if the
            // current kind has 0 leaks and the next has 3, the next kind is selected.
            for (groupLeakType = _leakCursor.CurrentKind(); _leakCursor.CountOf(groupLeakType) == 0; groupLeakType++)
            {
                if (groupLeakType == Leak.Bucket.All)
                {
                    break;
                }
            }

            SelectLeakKind(groupLeakType);

            // Builds one row per leak in the selected kind, and each pass moves the cursor one
            // leak forward. If the cursor returns null, later passes add nothing.
            for (int i = 0; i < _leakCursor.CountOf(_leakCursor.CurrentKind()); i++)
            {
                if (currentLeak != null)
                {
                    HandHistoryData statInfo = null;
                    string key = currentLeak.GetKey();

                    // Category 2 looks only in the summary entries and category 3 only in the
                    // extended entries; any other category tries extended first and falls back to
                    // summary. A missing key leaves statInfo null, and the row is built with null.
                    if (currentLeak.Category == 2)
                    {
                        Dictionary<string, HandHistoryData> summaryAll = GetSummaryAll(currentLeak.Priority);
                        statInfo = summaryAll.ContainsKey(key) ? summaryAll[key] : null;
                    }
                    else if (currentLeak.Category == 3)
                    {
                        Dictionary<string, HandHistoryData> summaryTopTen = GetSummaryTopTen(currentLeak.Priority);
                        statInfo = summaryTopTen.ContainsKey(key) ? summaryTopTen[key] : null;
                    }
                    else
                    {
                        Dictionary<string, HandHistoryData> summaryTopTen = GetSummaryTopTen(currentLeak.Priority);
                        statInfo = summaryTopTen.ContainsKey(key) ? summaryTopTen[key] : null;

                        if (statInfo == null)
                        {
                            Dictionary<string, HandHistoryData> summaryAll = GetSummaryAll(currentLeak.Priority);
                            statInfo = summaryAll.ContainsKey(key) ? summaryAll[key] : null;
                        }
                    }

                    // Cursor positions are zero-based, but the row shows a one-based number.
                    int position = _leakCursor.Position() + 1;

                    if (statInfo != null)
                    {
                        // This writes onto the cached dictionary entry, so the flag stays on it
                        // until the caches are reset.
                        statInfo.IsSecondaryFilterActive = currentLeak.isMarked;
                    }

                    UCStep1Leak step1Leak = new UCStep1Leak(position, statInfo, currentLeak);

                    CurrentStep1Leaks.Add(step1Leak);

                    currentLeak = _leakCursor.NextLeak();
                }
            }

            AddAllStep1LeaksToForm(CurrentStep1Leaks);

            if (!UCHeader.Instance.RunningCompleteAnalysis)
            {
                BringFormToTheFront();
                // Pumps pending window messages so the new rows paint before the method returns.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Grade = 100 minus the leak total as a percentage of 372, with pot leaks included only
        /// when the dashboard reports a negative total. Example: 30 leaks gives 100 - 8.06 = 91.94,
        /// which falls in (90, 92] and shows A-. With 10 leaks plus 5 pot leaks included, 15/372
        /// gives 95.97 and A+. A value above 100 matches no branch and clears the image.
        /// </summary>
        private void DisplayLeakErosion(int totalLeaks, int totalPotLeaks)
        {
            bool includeLeakInPots = DashboardPanel.Instance.HasNegativeTotal;
            double erodePercent = 100.0 * ((totalLeaks + (includeLeakInPots ? totalPotLeaks : 0)) / 372.0);
            erodePercent = 100 - erodePercent;
            Image img = null;
            if (erodePercent > 95.0 && erodePercent <= 100.0)
                img = Resources.grade_circled_a_plus_pt_res;
            else if (erodePercent > 92.0 && erodePercent <= 95.0)
                img = Resources.grade_circled_a_pt_res;
            else if (erodePercent > 90.0 && erodePercent <= 92.0)
                img = Resources.grade_circled_a_minus_pt_res;
            else if (erodePercent > 87.0 && erodePercent <= 90.0)
                img = Resources.grade_circled_b_plus_pt_res;
            else if (erodePercent > 84.0 && erodePercent <= 87.0)
                img = Resources.grade_circled_b_pt_res;
            else if (erodePercent > 80.0 && erodePercent <= 84.0)
                img = Resources.grade_circled_b_minus_pt_res;
            else if (erodePercent > 77.0 && erodePercent <= 80.0)
                img = Resources.grade_circled_c_plus_pt_res;
            else if (erodePercent > 74.0 && erodePercent <= 77.0)
                img = Resources.grade_circled_c_pt_res;
            else if (erodePercent > 70.0 && erodePercent <= 74.0)
                img = Resources.grade_circled_c_minus_pt_res;
            else if (erodePercent > 67.0 && erodePercent <= 70.0)
                img = Resources.grade_circled_d_plus_pt_res;
            else if (erodePercent > 64.0 && erodePercent <= 67.0)
                img = Resources.grade_circled_d_pt_res;
            else if (erodePercent > 60.0 && erodePercent <= 64.0)
                img = Resources.grade_circled_d_minus_pt_res;
            else if (erodePercent <= 60)
                img = Resources.grade_circled_f_pt_res;

            UCHeader.Instance.PbOverallGrade.Image = img;

        }

        /// <summary>
        /// Always removes index 0 until the collection is empty, so removals never skip children.
        /// Each removed child is disposed here, and nothing else in this code holds it afterwards.
        /// </summary>
        private void RemoveControlsFromContainer(Control container)
        {
            while (container.Controls.Count > 0)
            {
                Control childControl = container.Controls[0];
                container.Controls.Remove(childControl);
                childControl.Dispose();
            }
        }

        /// <summary>
        /// Clears the container, then stacks the rows top to bottom starting at y = 6 with a
        /// 6-pixel gap, each 20 pixels narrower than the container. Example: three 50-pixel rows
        /// land at y = 6, 62 and 118.
        /// </summary>
        protected virtual void AddAllStep1LeaksToForm(List<UCStep1Leak> currentLeaks)
        {
            this.RemoveControlsFromContainer(this.pUCStep1Container);
            int controlY = 6;
            int space = 20;
            foreach (UCStep1Leak leakControl in currentLeaks)
            {
                try
                {
                    leakControl.Location = new System.Drawing.Point(0, controlY);
                    this.pUCStep1Container.Controls.Add(leakControl);
                    // Width is set after the row is added, so it uses the container's current
                    // width.
                    leakControl.Width = this.pUCStep1Container.Width - space;
                    leakControl.Location = new System.Drawing.Point(0, controlY);
                    leakControl.Refresh();
                    controlY += leakControl.Height + 6;
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// The status panel passes the chosen bucket as the sender, so the cast expects a boxed
        /// Leak.Bucket. If the chosen bucket is empty, the loop steps to later buckets until one
        /// has leaks, and stops at All or after passing it.
        /// </summary>
        private void latestLeaks_MetaPatternSelectionChanged(object sender, EventArgs e)
        {
            Leak.Bucket leakType = (Leak.Bucket)sender;

            SelectLeakKind(leakType);

            while (_leakCursor.CountOf(_leakCursor.CurrentKind()) == 0)
            {
                if (_leakCursor.CurrentKind() == Leak.Bucket.All)
                {
                    break;
                }

                leakType++;
                SelectLeakKind(leakType);

                if (leakType > Leak.Bucket.All)
                {
                    break;
                }
            }

            // -1 marks this as a selection change, so big-pot hands and sample size are not
            // rebuilt.
            RefreshStep1NewData(-1);
        }

        /// <summary>
        /// Switches to hands mode: the leak rows are disposed and replaced with one grid of big-pot
        /// hands, and the title shows the big-pot label.
        /// </summary>
        protected virtual void OnPbLeakStatusRecentBigPotsClicked(object sender, EventArgs e)
        {
            Mode = UCStep1NewMode.Hands;
            RemoveControlsFromContainer(pUCStep1Container);
            AddHandsGridToStatusPanel();
            SetGroupLeaksLabel(Resources.Common_Panel_RecentBigPots, Color.White);
        }

        protected virtual void AddHandsGridToStatusPanel()
        {
            var ucHandsGrid = CreateHandsGrid();
            pUCStep1Container.Controls.Add(ucHandsGrid);
        }

        /// <summary>
        /// When the big-pot list has not been prepared yet, the grid is returned empty.
        /// </summary>
        protected virtual UCHandsGrid CreateHandsGrid()
        {
            var ucHandsGrid = new UCHandsGrid();
            ucHandsGrid.Dock = DockStyle.Fill;

            if (BigPotSizeHandRecords != null)
            {
                ucHandsGrid.Fill(BigPotSizeHandRecords);
            }

            return ucHandsGrid;
        }

        /// <summary>
        /// Rebuilds the big-pot list only when the big-pot threshold in the settings differs from
        /// the one used last time. A change to the selected hands alone does not trigger a rebuild
        /// here.
        /// </summary>
        protected void RefreshBigPotSizeHands()
        {

            LBSettings settings = LBSettings.Load();

            if (settings == null || sizeOfLastRefresh == settings.BigPotSize)
                return;

            PrepareBigPotSizeHands(settings);

            this.leakStatusPanel.NumberOfHandsWithRecentBigPots = this.BigPotSizeHandRecords.Count;

        }

        /// <summary>
        /// Keeps hands whose absolute net win in big blinds exceeds the threshold, newest first,
        /// capped at BigPotSizeLastHands. Example: with threshold 50, hands of -60, 30 and 80 BB
        /// keep -60 and 80. The threshold is remembered for RefreshBigPotSizeHands.
        /// </summary>
        protected void PrepareBigPotSizeHands(LBSettings settings)
        {
            settings = settings ?? LBSettings.Load();
            this.sizeOfLastRefresh = settings.BigPotSize;

            this.BigPotSizeHandRecords = settings != null && LeakBusterModule.Instance != null && LeakBusterModule.Instance.SelectedPlayerHands != null
                                            ? LeakBusterModule.Instance.SelectedPlayerHands
                                                                    .Where(x => Math.Abs(PlayerHand.GetNetAmountWonBBs(x)) > settings.BigPotSize)
                                                                    .OrderByDescending(x => x.HandTimestamp)
                                                                    .Take(settings.BigPotSizeLastHands).ToList()
                                            : new List<IHM2PlayerHand>();
        }

        /// <summary>
        /// Acts only when the current leak has non-blank notes. The button is hidden first, then
        /// the notes are opened as an article unless they end with a particular table string.
        /// </summary>
        private void OnShowArticleClicked(object sender, EventArgs e)
        {
            Leak currentLeak = _leakCursor.CurrentLeak();

            if (currentLeak.Notes != null && !currentLeak.Notes.Trim().Equals(""))
            {
                btnShowArticle.SendToBack();
                btnShowArticle.Visible = false;
                btnShowArticle.Hide();

                if (!currentLeak.Notes.EndsWith(StringTable.StringTable.GetString2(644288)))
                {
                    ShowArticle(currentLeak.Notes);
                }
            }
        }

        /// <summary>
        /// URLs ending in .pdf (checked without regard to case) are URL-encoded into an embedded
        /// web viewer address; any other URL is opened directly. Either way the browser is brought
        /// to the front and shown.
        /// </summary>
        internal void ShowArticle(string url)
        {
            if (url.ToLower().EndsWith(".pdf"))
            {
                string viewerUrl = "https://docs.google.com/viewer?embedded=1&url=" + HttpUtility.UrlEncode(url) + "";
                wbArticle.Navigate(viewerUrl);
                wbArticle.BringToFront();
                wbArticle.Visible = true;
                wbArticle.Show();
                return;
            }
            wbArticle.Navigate(url);
            wbArticle.BringToFront();
            wbArticle.Visible = true;
            wbArticle.Show();

        }

        /// <summary>
        /// Start-up path: loads settings, or asks for them in a modal dialog when none load. It
        /// applies them to the header, tooltips and language, reloads every view, then loads leaks
        /// for the saved game type across all stakes (null stake) and updates the stake modules.
        /// </summary>
        public void Init()
        {
            Logger.Log(StringTable.StringTable.GetString2(644416));
            Logger.Log(StringTable.StringTable.GetString2(644458));

            LBSettings settings = LBSettings.Load();

            if (settings == null)
            {
                FrmDefaultSettings formDefaultSettings = new FrmDefaultSettings();
                formDefaultSettings.ShowDialog();
                settings = formDefaultSettings.Result;
            }

            UCHeader.ShowBB100 = settings.ResultViewBB100;

            EmbeddedProcessForm.VerboseLogging = settings.SubtitlesOn;
            LocalizationManager.SetCurrentLanguage(settings.Language);
            UCHeader.Instance.FR6MaxSwitch1.SetIsOn(settings.GameType6Max);
            // A handler is added on each call, so calling Init again adds another subscription.
            UCHeader.Instance.FR6MaxSwitch1.SwitchChanged += new EventHandler(UCHeader.Instance.fR6MaxSwitch1_SwitchChanged);
            UCHeader.Instance.Is6Max = settings.GameType6Max;
            UCStep1New.ShowTooltips = settings.ShowTooltips;

            CalleDor.Shell.Mainf.instance.ReloadAllViews(true);

            Logger.Log(StringTable.StringTable.GetString2(644520));
            Logger.Log(StringTable.StringTable.GetString2(644568));

            this.LoadLeaks(
                settings.GameType6Max, 
                null,
                true
                );
        }

        internal void ReloadStep1Data()
        {
            RefreshStep1NewData(-1);
        }

        /// <summary>
        /// Turns tooltips on or off together across this control and the other shared panels.
        /// </summary>
        internal void ApplyActiveState(bool active)
        {
            UCHeader.Instance.FR6MaxSwitch1.SetTooltipsEnabled(active);
            tooltipProvider.Active = active;
            StatsPreviewPanel.Instance.SetTooltipActive(active);
            DashboardPanel.Instance.SetTooltipsActive(active);
            StatPreviewPanel.Instance.SetTooltipsActive(active);
            FilterPanel.Instance.SetTooltipsActive(active);
        }

        /// <summary>
        /// Returns early when no run record is stored for this game type and stake. Even with a
        /// record, the panels are updated only when the show-analysis-on-startup setting is on.
        /// </summary>
        internal void UpdateStakeModules(Stake stake, bool gameType)
        {
            DateRangeForm runRecord = XmlStore.ReadRunRecordFor(gameType, stake);

            if (runRecord == null)
            {
                return;
            }

            if (LBSettings.IsShowAnalysisOnStartup())
            {
                DashboardPanel.Instance.LoadStakeDetails(stake, gameType, runRecord);
                FilterPanel.Instance.ShowStakeStats(stake, gameType, runRecord);
                HandAnalysisForm.Current.AnalyzeSelectedHands(stake, gameType, runRecord);
                UCStep8.Current.LoadStakeFilter(stake, gameType, runRecord);
            }
        }

        /// <summary>
        /// Collects leaks from every source for the game type and stake, and takes the hand total
        /// from the first BuildBetLines call. The result is filtered and sorted, given its order,
        /// and wrapped in a new cursor. The list is redrawn only when no complete analysis is
        /// running.
        /// </summary>
        internal void LoadLeaks(bool gameType, Stake stake, bool updateModules)
        {
            List<Leak> leaks = new List<Leak>(); 

            Logger.Log(StringTable.StringTable.GetString2(644606) + (stake != null ? StringTable.StringTable.GetString2(644674) : gameType ? StringTable.StringTable.GetString2(644660) : StringTable.StringTable.GetString2(644652)));

            int totalHands = 0;
            int otherHands = 0;

            for (int numberOfTimes = 0; numberOfTimes < 1; numberOfTimes++)
            {
                leaks.AddRange(SaveSnapshot.BuildBetLines(true, gameType, stake, out totalHands));
                leaks.AddRange(SaveSnapshot.BuildBetLines(false, gameType, stake, out otherHands));
                leaks.AddRange(Step4Infos.LoadLeaks(gameType, stake));
                leaks.AddRange(Step5Info.LoadStep5Infos(gameType, stake));
                leaks.AddRange(AdviceRecord.LoadRecords(gameType, stake));
                leaks.AddRange(Offer.BuildLeaks(gameType, stake));
                leaks.AddRange(ReportExporter.LoadLeaks(gameType, stake));
            }

            // Runs before filtering, so it does not depend on which leaks survive.
            if (updateModules)
            {
                UpdateStakeModules(stake, gameType);
            }

            leaks = FixCashRakeValues(leaks);

            Leak.AssignLeakOrder(leaks, gameType, stake);

            _leakCursor = new LeakCursor(leaks);

            if (!UCHeader.Instance.RunningCompleteAnalysis)
            {
                RefreshStep1NewData(totalHands);
            }
        }

        internal PictureBox GetGradeIcon()
        {
            return pbGradeIcon;
        }

        /// <summary>
        /// Aligns the grade label's left edge with the grade icon and makes it visible before
        /// returning it.
        /// </summary>
        internal Label ShowGradeLabel()
        {
            lblGrade.Left = pbGradeIcon.Left;
            lblGrade.Visible = true;
            return lblGrade;
        }

        /// <summary>
        /// Trims every key, including those of leaks that are dropped. It keeps leaks with a
        /// negative adjusted value that have a bucket, sorted ascending so the worst comes first.
        /// Example: values -5, 3 and -12 yield [-12, -5]; a leak at 0 is dropped.
        /// </summary>
        internal static List<Leak> FixCashRakeValues(List<Leak> allLeaks)
        {
            List<Leak> negativeLeaks = new List<Leak>();

            foreach (Leak leak in allLeaks)
            {
                leak.SetKey(leak.GetKey().Trim());

                if (leak.GetAdjustedValue() < 0.0 && leak.GetBucket() != Leak.Bucket.None)
                {
                    negativeLeaks.Add(leak);
                }
            }

            return negativeLeaks.OrderBy(leak => leak.GetAdjustedValue()).ToList();
        }

        /// <summary>
        /// Skips the call when the process has no main window handle, which reads as zero.
        /// </summary>
        void BringFormToTheFront()
        {
            Process currentProcess = Process.GetCurrentProcess();
            if ((currentProcess != null) && (currentProcess.MainWindowHandle != System.IntPtr.Zero))
            {
                SetForegroundWindow(currentProcess.MainWindowHandle);
            }
        } 

        /// <summary>
        /// Imported from user32 to move the main window into the foreground.
        /// </summary>
        [DllImport("user32")]
        private static extern bool SetForegroundWindow(IntPtr hwnd);

        /// <summary>
        /// Handler for the next-leak arrow. A returned None means the bucket stays as it is, but
        /// the list is still rebuilt.
        /// </summary>
        private void pictureBox6_Click(object sender, System.EventArgs e)
        {
            Leak.Bucket leakType = _leakCursor.StepForward();

            if (leakType != Leak.Bucket.None)
            {
                this.SelectLeakKind(leakType);
            }

            RefreshStep1NewData(-1);
        }

        private void pictureBox6_MouseEnter(object sender, System.EventArgs e)
        {
            pbNextLeak.Cursor = Cursors.Hand;
        }

        private void pictureBox6_MouseLeave(object sender, System.EventArgs e)
        {
            pbNextLeak.Cursor = Cursors.Default;
        }

        private void pictureBox5_MouseEnter(object sender, System.EventArgs e)
        {
            pbPreviousLeak.Cursor = Cursors.Hand;
        }

        private void pictureBox5_MouseLeave(object sender, System.EventArgs e)
        {
            pbPreviousLeak.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Always switches back to leak mode and moves the cursor to the first leak of the kind.
        /// The title label is updated, and that hides the status panel.
        /// </summary>
        private void SelectLeakKind(Leak.Bucket leakType)
        {
            Mode = UCStep1NewMode.Leaks;

            _leakCursor.SeekKind(leakType, false);

            string leakStatus = LeakStatusPanel.GetPanelLabel(leakType);

            Color selectedLeakColor = Color.White;

            SetGroupLeaksLabel(leakStatus, selectedLeakColor);
        }

        /// <summary>
        /// The threshold used by the last PrepareBigPotSizeHands call, so RefreshBigPotSizeHands
        /// can skip work when it is unchanged.
        /// </summary>
        int sizeOfLastRefresh = 0;
        List<IHM2PlayerHand> BigPotSizeHandRecords;

        /// <summary>
        /// Invalidating plGroupLeaks repaints the coloured status dot, because that panel's Paint
        /// event calls UCStep1New_Paint.
        /// </summary>
        private void SetGroupLeaksLabel(string text, Color color)
        {
            this.leakStatusPanel.Hide();

            this.Step1TitleLabel.Text = text;
            this.Step1TitleLabel.ForeColor = Color.White;
            plGroupLeaks.Invalidate();
        }

        /// <summary>
        /// Handler for the previous-leak arrow, the mirror of the next-arrow handler.
        /// </summary>
        private void pictureBox5_Click(object sender, EventArgs e)
        {
            Leak.Bucket leakType = _leakCursor.StepBack();

            if (leakType != Leak.Bucket.None)
            {
                this.SelectLeakKind(leakType);
            }

            RefreshStep1NewData(-1);
        }

        /// <summary>
        /// The big-pot count is refreshed only when the panel becomes visible.
        /// </summary>
        private void ShowHideLeakStatusPanel(object sender, EventArgs e)
        {
            this.leakStatusPanel.Visible = !this.leakStatusPanel.Visible;

            if (this.leakStatusPanel.Visible)
            {
                RefreshBigPotSizeHands();
                this.leakStatusPanel.BringToFront();
                return;
            }

            this.leakStatusPanel.SendToBack();
        }

        private void OnArrowDownHoverEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void OnArrowDownHoverLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Asks the report panel, the hand analysis form and the combination form to redraw their
        /// figures.
        /// </summary>
        public void SwitchBB100NetAmount()
        {
            LeakReportPanel.Instance.RefreshPanels();
            HandAnalysisForm.Current.UpdateBB100Display();
            CombinationForm.Instance.RestoreLabelText();
        }

        /// <summary>
        /// Attached to plGroupLeaks' Paint, so the dot is drawn on that panel and not on this
        /// control.
        /// </summary>
        private void UCStep1New_Paint(object sender, PaintEventArgs e)
        {
            Color color = Color.White;

            if (Mode == UCStep1NewMode.Leaks)
            {
                color = LeakStatusPanel.GetPanelColor(_leakCursor.CurrentKind());
            }
            else if (Mode == UCStep1NewMode.Hands)
            {
                color = LeakStatusPanel.BigRecentPotColor;
            }

            DrawLeakStatus(e.Graphics, color);
        }

        /// <summary>
        /// Fills a 10-by-10 pixel circle at (9, 10); the title label's 23-pixel left padding keeps
        /// the text clear of it.
        /// </summary>
        private void DrawLeakStatus(Graphics g, Color color)
        {
            using (SolidBrush brush = new SolidBrush(color))
            {
                g.FillEllipse(brush, new Rectangle(9, 10, 10, 10));
            }
        }
        

        /// <summary>
        /// Disposes the container that holds the tooltip component, then lets the base class
        /// dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private IContainer components;
        private TableLayoutPanel tableLayoutPanelGuide;
        private PictureBox pbRepairGuide;
        private PanelEx plLeakData;
        private LinkLabel lnkLeakInfo;
        private PictureBox pbNextLeak;
        private PictureBox pbPreviousLeak;
        private PictureBox pbWaterDrop;
        private Label lblLeakNumber;
        private Label lblLeakDescription;
        private PanelEx plHeader;
        private PanelEx plVideoArticleHolder;
        private WebBrowser wbArticle;
        private TooltipButton btnShowArticle;
        private PanelEx plStep4Info;
        private PanelEx plLeaksContainer;
        private Panel pUCStep1Container;
        private ToolTip tooltipProvider;
        private Label lblLeaksFound;
        private Label lblLeakCount;
        private Label lblLeaksTotal;
        private LeakStatusPanel leakStatusPanel;
        private PictureBox pbArrowDown;
        private PanelEx plGroupLeaks;
        private SplitContainer scGroupLeaks;
        private Label Step1TitleLabel;
        private Splitter splitterGroupLeaks;
        private PictureBox pbGradeIcon;
        private Label lblGrade;

        /// <summary>
        /// Builds the control tree. The header sits docked at the top with the title, arrow and
        /// grade, and the scrolling leak container fills the rest. The status panel and the article
        /// panel start hidden. Control names, fonts and texts come from StringTable lookups. The
        /// status panel is added to this control first, so it is in front of the panels added after
        /// it when shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanelGuide = new System.Windows.Forms.TableLayoutPanel();
            this.pbRepairGuide = new System.Windows.Forms.PictureBox();
            this.plHeader = new DevComponents.DotNetBar.PanelEx();
            this.lblLeakCount = new System.Windows.Forms.Label();
            this.lblGrade = new System.Windows.Forms.Label();
            this.pbGradeIcon = new System.Windows.Forms.PictureBox();
            this.plGroupLeaks = new DevComponents.DotNetBar.PanelEx();
            this.scGroupLeaks = new System.Windows.Forms.SplitContainer();
            this.Step1TitleLabel = new System.Windows.Forms.Label();
            this.splitterGroupLeaks = new System.Windows.Forms.Splitter();
            this.pbArrowDown = new System.Windows.Forms.PictureBox();
            this.lblLeaksTotal = new System.Windows.Forms.Label();
            this.lblLeaksFound = new System.Windows.Forms.Label();
            this.plLeakData = new DevComponents.DotNetBar.PanelEx();
            this.lnkLeakInfo = new System.Windows.Forms.LinkLabel();
            this.pbNextLeak = new System.Windows.Forms.PictureBox();
            this.pbPreviousLeak = new System.Windows.Forms.PictureBox();
            this.pbWaterDrop = new System.Windows.Forms.PictureBox();
            this.lblLeakNumber = new System.Windows.Forms.Label();
            this.lblLeakDescription = new System.Windows.Forms.Label();
            this.plVideoArticleHolder = new DevComponents.DotNetBar.PanelEx();
            this.wbArticle = new System.Windows.Forms.WebBrowser();
            this.plStep4Info = new DevComponents.DotNetBar.PanelEx();
            this.plLeaksContainer = new DevComponents.DotNetBar.PanelEx();
            this.pUCStep1Container = new System.Windows.Forms.Panel();
            this.tooltipProvider = new System.Windows.Forms.ToolTip(this.components);
            this.leakStatusPanel = new CalleDor._5.Step_1.LeakStatusPanel();
            this.btnShowArticle = new CustomButtons.TooltipButton();
            this.tableLayoutPanelGuide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRepairGuide)).BeginInit();
            this.plHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbGradeIcon)).BeginInit();
            this.plGroupLeaks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scGroupLeaks)).BeginInit();
            this.scGroupLeaks.Panel1.SuspendLayout();
            this.scGroupLeaks.Panel2.SuspendLayout();
            this.scGroupLeaks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbArrowDown)).BeginInit();
            this.plLeakData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNextLeak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreviousLeak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWaterDrop)).BeginInit();
            this.pbWaterDrop.SuspendLayout();
            this.plStep4Info.SuspendLayout();
            this.plLeaksContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelGuide
            // 
            this.tableLayoutPanelGuide.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelGuide.ColumnCount = 1;
            this.tableLayoutPanelGuide.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGuide.Controls.Add(this.pbRepairGuide, 0, 0);
            this.tableLayoutPanelGuide.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelGuide.Name = StringTable.StringTable.GetString2(644700);
            this.tableLayoutPanelGuide.RowCount = 2;
            this.tableLayoutPanelGuide.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 56.31068F));
            this.tableLayoutPanelGuide.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 43.68932F));
            this.tableLayoutPanelGuide.Size = new System.Drawing.Size(1110, 89);
            this.tableLayoutPanelGuide.TabIndex = 61;
            this.tableLayoutPanelGuide.Visible = false;
            // 
            // pbRepairGuide
            // 
            this.pbRepairGuide.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbRepairGuide.Image = Resources.repairGuide;
            this.pbRepairGuide.InitialImage = Resources.repairGuideShort;
            this.pbRepairGuide.Location = new System.Drawing.Point(33, 3);
            this.pbRepairGuide.Margin = new System.Windows.Forms.Padding(33, 3, 3, 3);
            this.pbRepairGuide.Name = StringTable.StringTable.GetString2(644738);
            this.pbRepairGuide.Size = new System.Drawing.Size(1074, 35);
            this.pbRepairGuide.TabIndex = 62;
            this.pbRepairGuide.TabStop = false;
            this.pbRepairGuide.Visible = false;
            // 
            // plHeader
            // 
            this.plHeader.CanvasColor = System.Drawing.SystemColors.Control;
            this.plHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.plHeader.Controls.Add(this.lblLeakCount);
            this.plHeader.Controls.Add(this.lblGrade);
            this.plHeader.Controls.Add(this.pbGradeIcon);
            this.plHeader.Controls.Add(this.plGroupLeaks);
            this.plHeader.Controls.Add(this.lblLeaksTotal);
            this.plHeader.Controls.Add(this.lblLeaksFound);
            this.plHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.plHeader.Location = new System.Drawing.Point(0, 0);
            this.plHeader.Name = StringTable.StringTable.GetString2(644772);
            this.plHeader.Size = new System.Drawing.Size(1109, 36);
            this.plHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.plHeader.Style.BackColor1.Color = System.Drawing.Color.Silver;
            this.plHeader.Style.BackColor2.Color = System.Drawing.Color.White;
            this.plHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.plHeader.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.plHeader.Style.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(644794), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.plHeader.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.plHeader.Style.GradientAngle = 90;
            this.plHeader.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.plHeader.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.plHeader.TabIndex = 63;
            // 
            // lblLeakCount
            // 
            this.lblLeakCount.AutoSize = true;
            this.lblLeakCount.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(644838), 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeakCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblLeakCount.Location = new System.Drawing.Point(447, 0);
            this.lblLeakCount.Margin = new System.Windows.Forms.Padding(0);
            this.lblLeakCount.Name = StringTable.StringTable.GetString2(644880);
            this.lblLeakCount.Size = new System.Drawing.Size(162, 37);
            this.lblLeakCount.TabIndex = 58;
            this.lblLeakCount.Text = StringTable.StringTable.GetString2(644912);
            // 
            // lblGrade
            // 
            this.lblGrade.BackColor = System.Drawing.Color.Transparent;
            this.lblGrade.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(644928), 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrade.Location = new System.Drawing.Point(992, 0);
            this.lblGrade.Name = StringTable.StringTable.GetString2(644972);
            this.lblGrade.Size = new System.Drawing.Size(91, 13);
            this.lblGrade.TabIndex = 61;
            this.lblGrade.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblGrade.Visible = false;
            // 
            // pbGradeIcon
            // 
            this.pbGradeIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbGradeIcon.BackColor = System.Drawing.Color.Transparent;
            this.pbGradeIcon.Location = new System.Drawing.Point(1005, 10);
            this.pbGradeIcon.Name = StringTable.StringTable.GetString2(644996);
            this.pbGradeIcon.Size = new System.Drawing.Size(91, 25);
            this.pbGradeIcon.TabIndex = 12;
            this.pbGradeIcon.TabStop = false;
            // 
            // plGroupLeaks
            // 
            this.plGroupLeaks.CanvasColor = System.Drawing.SystemColors.Control;
            this.plGroupLeaks.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.plGroupLeaks.Controls.Add(this.scGroupLeaks);
            this.plGroupLeaks.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(645020), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.plGroupLeaks.Location = new System.Drawing.Point(3, 3);
            this.plGroupLeaks.Margin = new System.Windows.Forms.Padding(0);
            this.plGroupLeaks.Name = StringTable.StringTable.GetString2(645064);
            this.plGroupLeaks.Size = new System.Drawing.Size(180, 30);
            this.plGroupLeaks.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.plGroupLeaks.Style.BackColor1.Color = System.Drawing.Color.Black;
            this.plGroupLeaks.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.plGroupLeaks.Style.BorderColor.Color = System.Drawing.Color.DarkGray;
            this.plGroupLeaks.Style.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(645092), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.plGroupLeaks.Style.ForeColor.Color = System.Drawing.Color.White;
            this.plGroupLeaks.Style.GradientAngle = 90;
            this.plGroupLeaks.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.plGroupLeaks.StyleMouseOver.ForeColor.Color = System.Drawing.Color.Black;
            this.plGroupLeaks.TabIndex = 60;
            this.plGroupLeaks.Paint += new System.Windows.Forms.PaintEventHandler(this.UCStep1New_Paint);
            // 
            // scGroupLeaks
            // 
            this.scGroupLeaks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scGroupLeaks.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scGroupLeaks.IsSplitterFixed = true;
            this.scGroupLeaks.Location = new System.Drawing.Point(0, 0);
            this.scGroupLeaks.Name = StringTable.StringTable.GetString2(645136);
            this.scGroupLeaks.Panel1.Controls.Add(this.Step1TitleLabel);
            this.scGroupLeaks.Panel1MinSize = 10;
            this.scGroupLeaks.Panel2.Controls.Add(this.splitterGroupLeaks);
            this.scGroupLeaks.Panel2.Controls.Add(this.pbArrowDown);
            this.scGroupLeaks.Panel2MinSize = 10;
            this.scGroupLeaks.Size = new System.Drawing.Size(180, 30);
            this.scGroupLeaks.SplitterDistance = 151;
            this.scGroupLeaks.TabIndex = 0;
            // 
            // Step1TitleLabel
            // 
            this.Step1TitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Step1TitleLabel.ForeColor = System.Drawing.Color.White;
            this.Step1TitleLabel.Location = new System.Drawing.Point(0, 0);
            this.Step1TitleLabel.Name = StringTable.StringTable.GetString2(645170);
            this.Step1TitleLabel.Padding = new System.Windows.Forms.Padding(23, 0, 0, 0);
            this.Step1TitleLabel.Size = new System.Drawing.Size(151, 30);
            this.Step1TitleLabel.TabIndex = 0;
            this.Step1TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitterGroupLeaks
            // 
            this.splitterGroupLeaks.BackColor = System.Drawing.Color.Gray;
            this.splitterGroupLeaks.Enabled = false;
            this.splitterGroupLeaks.Location = new System.Drawing.Point(0, 0);
            this.splitterGroupLeaks.Name = StringTable.StringTable.GetString2(645208);
            this.splitterGroupLeaks.Size = new System.Drawing.Size(1, 30);
            this.splitterGroupLeaks.TabIndex = 2;
            this.splitterGroupLeaks.TabStop = false;
            // 
            // pbArrowDown
            // 
            this.pbArrowDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbArrowDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbArrowDown.Image = Resources.arrowDown1;
            this.pbArrowDown.Location = new System.Drawing.Point(0, 0);
            this.pbArrowDown.Name = StringTable.StringTable.GetString2(645230);
            this.pbArrowDown.Size = new System.Drawing.Size(25, 30);
            this.pbArrowDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbArrowDown.TabIndex = 1;
            this.pbArrowDown.TabStop = false;
            this.pbArrowDown.Click += new System.EventHandler(this.ShowHideLeakStatusPanel);
            this.pbArrowDown.MouseEnter += new System.EventHandler(this.OnArrowDownHoverEnter);
            this.pbArrowDown.MouseLeave += new System.EventHandler(this.OnArrowDownHoverLeave);
            // 
            // lblLeaksTotal
            // 
            this.lblLeaksTotal.AutoSize = true;
            this.lblLeaksTotal.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(645266), 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeaksTotal.Location = new System.Drawing.Point(608, 0);
            this.lblLeaksTotal.Margin = new System.Windows.Forms.Padding(0);
            this.lblLeaksTotal.Name = StringTable.StringTable.GetString2(645308);
            this.lblLeaksTotal.Size = new System.Drawing.Size(285, 37);
            this.lblLeaksTotal.TabIndex = 59;
            this.lblLeaksTotal.Text = StringTable.StringTable.GetString2(645350);
            // 
            // lblLeaksFound
            // 
            this.lblLeaksFound.AutoSize = true;
            this.lblLeaksFound.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(645378), 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeaksFound.Location = new System.Drawing.Point(333, 0);
            this.lblLeaksFound.Name = StringTable.StringTable.GetString2(645420);
            this.lblLeaksFound.Size = new System.Drawing.Size(114, 37);
            this.lblLeaksFound.TabIndex = 56;
            this.lblLeaksFound.Text = StringTable.StringTable.GetString2(645448);
            // 
            // plLeakData
            // 
            this.plLeakData.CanvasColor = System.Drawing.SystemColors.Control;
            this.plLeakData.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.plLeakData.Controls.Add(this.lnkLeakInfo);
            this.plLeakData.Controls.Add(this.pbNextLeak);
            this.plLeakData.Controls.Add(this.pbPreviousLeak);
            this.plLeakData.Controls.Add(this.pbWaterDrop);
            this.plLeakData.Controls.Add(this.lblLeakDescription);
            this.plLeakData.Location = new System.Drawing.Point(1, 0);
            this.plLeakData.Name = StringTable.StringTable.GetString2(645460);
            this.plLeakData.Size = new System.Drawing.Size(937, 170);
            this.plLeakData.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.plLeakData.Style.BackColor1.Color = System.Drawing.Color.Gray;
            this.plLeakData.Style.BackColor2.Color = System.Drawing.Color.Gray;
            this.plLeakData.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.plLeakData.Style.BorderColor.Color = System.Drawing.SystemColors.Control;
            this.plLeakData.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.plLeakData.Style.GradientAngle = 90;
            this.plLeakData.TabIndex = 64;
            this.plLeakData.Visible = false;
            // 
            // lnkLeakInfo
            // 
            this.lnkLeakInfo.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(645484), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkLeakInfo.ForeColor = System.Drawing.Color.White;
            this.lnkLeakInfo.LinkArea = new System.Windows.Forms.LinkArea(78, 107);
            this.lnkLeakInfo.Location = new System.Drawing.Point(165, 0);
            this.lnkLeakInfo.Name = StringTable.StringTable.GetString2(645528);
            this.lnkLeakInfo.Size = new System.Drawing.Size(594, 68);
            this.lnkLeakInfo.TabIndex = 75;
            this.lnkLeakInfo.TabStop = true;
            this.lnkLeakInfo.Text = StringTable.StringTable.GetString2(645554);
            this.lnkLeakInfo.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lnkLeakInfo.UseCompatibleTextRendering = true;
            this.lnkLeakInfo.Visible = false;
            // 
            // pbNextLeak
            // 
            this.pbNextLeak.BackColor = System.Drawing.Color.Transparent;
            this.pbNextLeak.Image = Resources.arrowRight;
            this.pbNextLeak.Location = new System.Drawing.Point(88, 76);
            this.pbNextLeak.Name = StringTable.StringTable.GetString2(645772);
            this.pbNextLeak.Size = new System.Drawing.Size(12, 17);
            this.pbNextLeak.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNextLeak.TabIndex = 44;
            this.pbNextLeak.TabStop = false;
            this.pbNextLeak.Click += new System.EventHandler(this.pictureBox6_Click);
            this.pbNextLeak.MouseEnter += new System.EventHandler(this.pictureBox6_MouseEnter);
            this.pbNextLeak.MouseLeave += new System.EventHandler(this.pictureBox6_MouseLeave);
            // 
            // pbPreviousLeak
            // 
            this.pbPreviousLeak.BackColor = System.Drawing.Color.Transparent;
            this.pbPreviousLeak.Image = Resources.arrowLeft;
            this.pbPreviousLeak.Location = new System.Drawing.Point(10, 76);
            this.pbPreviousLeak.Name = StringTable.StringTable.GetString2(645796);
            this.pbPreviousLeak.Size = new System.Drawing.Size(12, 17);
            this.pbPreviousLeak.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPreviousLeak.TabIndex = 43;
            this.pbPreviousLeak.TabStop = false;
            this.pbPreviousLeak.Click += new System.EventHandler(this.pictureBox5_Click);
            this.pbPreviousLeak.MouseEnter += new System.EventHandler(this.pictureBox5_MouseEnter);
            this.pbPreviousLeak.MouseLeave += new System.EventHandler(this.pictureBox5_MouseLeave);
            // 
            // pbWaterDrop
            // 
            this.pbWaterDrop.Controls.Add(this.lblLeakNumber);
            this.pbWaterDrop.Image = Resources.water_drop__2_;
            this.pbWaterDrop.Location = new System.Drawing.Point(35, 50);
            this.pbWaterDrop.Name = StringTable.StringTable.GetString2(645828);
            this.pbWaterDrop.Size = new System.Drawing.Size(40, 64);
            this.pbWaterDrop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbWaterDrop.TabIndex = 0;
            this.pbWaterDrop.TabStop = false;
            // 
            // lblLeakNumber
            // 
            this.lblLeakNumber.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(645848), 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeakNumber.ForeColor = System.Drawing.Color.Black;
            this.lblLeakNumber.Location = new System.Drawing.Point(0, 19);
            this.lblLeakNumber.Margin = new System.Windows.Forms.Padding(0);
            this.lblLeakNumber.Name = StringTable.StringTable.GetString2(645892);
            this.lblLeakNumber.Size = new System.Drawing.Size(40, 45);
            this.lblLeakNumber.TabIndex = 43;
            this.lblLeakNumber.Text = StringTable.StringTable.GetString2(645912);
            this.lblLeakNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLeakDescription
            // 
            this.lblLeakDescription.BackColor = System.Drawing.Color.Gray;
            this.lblLeakDescription.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(645918), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeakDescription.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblLeakDescription.Location = new System.Drawing.Point(130, 8);
            this.lblLeakDescription.Name = StringTable.StringTable.GetString2(645962);
            this.lblLeakDescription.Size = new System.Drawing.Size(795, 60);
            this.lblLeakDescription.TabIndex = 46;
            this.lblLeakDescription.Text = StringTable.StringTable.GetString2(645982);
            this.lblLeakDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // plVideoArticleHolder
            // 
            this.plVideoArticleHolder.CanvasColor = System.Drawing.SystemColors.Control;
            this.plVideoArticleHolder.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.plVideoArticleHolder.Location = new System.Drawing.Point(3, 123);
            this.plVideoArticleHolder.Name = StringTable.StringTable.GetString2(646348);
            this.plVideoArticleHolder.Size = new System.Drawing.Size(713, 299);
            this.plVideoArticleHolder.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.plVideoArticleHolder.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.plVideoArticleHolder.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.plVideoArticleHolder.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.plVideoArticleHolder.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.plVideoArticleHolder.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.plVideoArticleHolder.Style.GradientAngle = 90;
            this.plVideoArticleHolder.TabIndex = 65;
            this.plVideoArticleHolder.Visible = false;
            // 
            // wbArticle
            // 
            this.wbArticle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbArticle.Location = new System.Drawing.Point(0, 0);
            this.wbArticle.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbArticle.Name = StringTable.StringTable.GetString2(646392);
            this.wbArticle.ScriptErrorsSuppressed = true;
            this.wbArticle.Size = new System.Drawing.Size(713, 299);
            this.wbArticle.TabIndex = 0;
            // 
            // plStep4Info
            // 
            this.plStep4Info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.plStep4Info.CanvasColor = System.Drawing.SystemColors.Control;
            this.plStep4Info.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.plStep4Info.Controls.Add(this.plVideoArticleHolder);
            this.plStep4Info.Controls.Add(this.plLeakData);
            this.plStep4Info.Location = new System.Drawing.Point(3, 39);
            this.plStep4Info.Name = StringTable.StringTable.GetString2(646408);
            this.plStep4Info.Size = new System.Drawing.Size(936, 987);
            this.plStep4Info.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.plStep4Info.Style.BackColor1.Color = System.Drawing.Color.Silver;
            this.plStep4Info.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.plStep4Info.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.plStep4Info.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.plStep4Info.Style.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(646428), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.plStep4Info.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.plStep4Info.Style.GradientAngle = 90;
            this.plStep4Info.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.plStep4Info.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.plStep4Info.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.plStep4Info.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.plStep4Info.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.plStep4Info.TabIndex = 64;
            this.plStep4Info.Visible = false;
            // 
            // plLeaksContainer
            // 
            this.plLeaksContainer.AutoScroll = true;
            this.plLeaksContainer.CanvasColor = System.Drawing.SystemColors.Control;
            this.plLeaksContainer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.plLeaksContainer.Controls.Add(this.pUCStep1Container);
            this.plLeaksContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plLeaksContainer.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(646472), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.plLeaksContainer.Location = new System.Drawing.Point(0, 36);
            this.plLeaksContainer.Name = StringTable.StringTable.GetString2(646516);
            this.plLeaksContainer.Size = new System.Drawing.Size(1109, 477);
            this.plLeaksContainer.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.plLeaksContainer.Style.BackColor1.Color = System.Drawing.Color.White;
            this.plLeaksContainer.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.plLeaksContainer.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.plLeaksContainer.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.plLeaksContainer.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.plLeaksContainer.Style.GradientAngle = 90;
            this.plLeaksContainer.TabIndex = 65;
            // 
            // pUCStep1Container
            // 
            this.pUCStep1Container.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pUCStep1Container.AutoScroll = true;
            this.pUCStep1Container.BackColor = System.Drawing.Color.Gainsboro;
            this.pUCStep1Container.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pUCStep1Container.Location = new System.Drawing.Point(0, 0);
            this.pUCStep1Container.Name = StringTable.StringTable.GetString2(646548);
            this.pUCStep1Container.Size = new System.Drawing.Size(1108, 477);
            this.pUCStep1Container.TabIndex = 0;
            // 
            // leakStatusPanel
            // 
            this.leakStatusPanel.BackColor = System.Drawing.Color.Red;
            this.leakStatusPanel.Location = new System.Drawing.Point(3, 33);
            this.leakStatusPanel.Name = StringTable.StringTable.GetString2(646568);
            this.leakStatusPanel.Size = new System.Drawing.Size(180, 140);
            this.leakStatusPanel.TabIndex = 0;
            this.leakStatusPanel.Visible = false;
            // 
            // btnShowArticle
            // 
            this.btnShowArticle.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(646596), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnShowArticle.Location = new System.Drawing.Point(118, 126);
            this.btnShowArticle.Name = StringTable.StringTable.GetString2(646640);
            this.btnShowArticle.Selected = false;
            this.btnShowArticle.Size = new System.Drawing.Size(477, 47);
            this.btnShowArticle.TabIndex = 76;
            this.btnShowArticle.Text = StringTable.StringTable.GetString2(646670);
            this.btnShowArticle.UseVisualStyleBackColor = true;
            this.btnShowArticle.Visible = false;
            this.btnShowArticle.Click += new System.EventHandler(this.OnShowArticleClicked);
            // 
            // UCStep1New
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackgroundImage = Resources.backStep1;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.leakStatusPanel);
            this.Controls.Add(this.plLeaksContainer);
            this.Controls.Add(this.plStep4Info);
            this.Controls.Add(this.plHeader);
            this.Controls.Add(this.tableLayoutPanelGuide);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = StringTable.StringTable.GetString2(646730);
            this.Size = new System.Drawing.Size(1109, 513);
            this.Load += new System.EventHandler(this.UCStep1New_Load);
            this.tableLayoutPanelGuide.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbRepairGuide)).EndInit();
            this.plHeader.ResumeLayout(false);
            this.plHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbGradeIcon)).EndInit();
            this.plGroupLeaks.ResumeLayout(false);
            this.scGroupLeaks.Panel1.ResumeLayout(false);
            this.scGroupLeaks.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scGroupLeaks)).EndInit();
            this.scGroupLeaks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbArrowDown)).EndInit();
            this.plLeakData.ResumeLayout(false);
            this.plLeakData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNextLeak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPreviousLeak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWaterDrop)).EndInit();
            this.pbWaterDrop.ResumeLayout(false);
            this.plStep4Info.ResumeLayout(false);
            this.plLeaksContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
