/*
 * Analyses poker hands one range at a time and shows the results in a side panel. A user picks a
 * range index from cbStepBy; the code fetches the hands that match the filters, lists them in a
 * grid, writes summary stats into overlay labels, and compares some of them with coefficient
 * tables. Each result is saved as an Offer. BuildStatsGrid must run first, because it fills
 * cbStepBy and stores the List<Label[]> in panStep7Stats.Tag that every other method reads. Filter
 * settings come from the shared static dlgNLHMIntroWizard4 dialog. When the session is not
 * registered, range indexes above 4 are blocked in the selection handler, greyed in the drop-down
 * and skipped by non-threaded loads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CalleDor._5;
using DevComponents.DotNetBar;
using System.Collections.Concurrent;
using System.Drawing;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using CustomButtons;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using App.Dialogs;
using App.Grids;
using DateRangeDialog;
using Dialogs4;
using EmbeddedProcessHost;
using ExceptionReporting;
using HoldemHandFilters;
using Localization;
using LocaleSupport;
using PlayerSession;
using PokerStatistics;
using Registration;
using Trading.Offers;
using LeakTracking;
using Strings = StringTable.StringTable;

namespace CalleDor._5
{
    public class UCStep7 : LBUC
    {
        /// <summary>
        /// Set in the constructor, so it always refers to the most recently constructed instance of
        /// this control.
        /// </summary>
        static internal UCStep7 Instance;

        /// <summary>
        /// BuildStatsGrid appends these after the single item the designer puts in cbStepBy, so
        /// entry k here becomes range index k+1. That index later selects row nIndex-1 of the
        /// coefficient tables.
        /// </summary>
        internal static string[] ComboItemNames = { Strings.GetString2(659362), Strings.GetString2(659392), Strings.GetString2(659422), Strings.GetString2(659510), Strings.GetString2(659560), Strings.GetString2(659606), Strings.GetString2(659666), Strings.GetString2(659722), Strings.GetString2(659758), Strings.GetString2(659832), Strings.GetString2(659868), Strings.GetString2(659946), Strings.GetString2(659992), Strings.GetString2(660038), Strings.GetString2(660084), Strings.GetString2(660170), Strings.GetString2(660248), Strings.GetString2(660308), Strings.GetString2(660366), Strings.GetString2(660388), Strings.GetString2(660454), Strings.GetString2(660478), Strings.GetString2(660516), Strings.GetString2(660564), Strings.GetString2(660634), Strings.GetString2(660676), Strings.GetString2(660726), Strings.GetString2(660778), Strings.GetString2(660838), Strings.GetString2(660922), Strings.GetString2(661014), Strings.GetString2(661086), Strings.GetString2(661158), Strings.GetString2(661226), Strings.GetString2(661250), Strings.GetString2(661310), Strings.GetString2(661344), Strings.GetString2(661392), Strings.GetString2(661444), Strings.GetString2(661502), Strings.GetString2(661578), Strings.GetString2(661602), Strings.GetString2(661654), Strings.GetString2(661718), Strings.GetString2(661812), Strings.GetString2(661934), Strings.GetString2(661974), Strings.GetString2(662070), Strings.GetString2(662156), Strings.GetString2(662248), Strings.GetString2(662316), Strings.GetString2(662368) };
        /// <summary>
        /// Only entry 6 is read: it becomes the report title when the placeholder at index 0 is
        /// selected.
        /// </summary>
        private string[] _statTitles = new string[] { Strings.GetString2(655082), Strings.GetString2(655176), Strings.GetString2(655182), "", Strings.GetString2(655278), Strings.GetString2(655374), Strings.GetString2(655470), Strings.GetString2(655566), "", Strings.GetString2(655662) };
        /// <summary>
        /// Static, so every instance shares one filter dialog. Its IncludeSuffix, SelectedPreset,
        /// IsUnbounded, CustomAmount, RangeStart, RangeEnd and RangeText feed the loads and the
        /// filter button caption.
        /// </summary>
        internal static DateRangeForm dlgNLHMIntroWizard4 = new DateRangeForm(true, true, true);
        /// <summary>
        /// The last range index that passed the registration gate; the selection is put back to it
        /// when a blocked index is picked.
        /// </summary>
        int currentIndex = 0;
        /// <summary>
        /// Hold the last title and text passed to ShowReport.
        /// </summary>
        string DefaultTitle = "", DefaultText = "";
        /// <summary>
        /// Set only when the data type "tournament" is chosen and a stake is picked; set to null
        /// for any other data type.
        /// </summary>
        private Stake _stake;
        /// <summary>
        /// Name of the last accepted data type; used to restore the data-type selection when the
        /// stake picker is cancelled.
        /// </summary>
        string LastType = Strings.GetString2(655758);

        private IContainer components;
        private DevComponents.DotNetBar.Controls.GroupPanel grpReport;
        private EmbeddedProcessForm webBrowserReport;
        private DevComponents.DotNetBar.Controls.GroupPanel grpSidebar;
        private System.Windows.Forms.Panel panValueHeader;
        private Label labValueHeader;
        private System.Windows.Forms.Panel panDiffHeader;
        private Label labDiffSubtitle;
        private Label labDiffTitle;
        private TooltipButton btnFilter7;
        private TextBox filter1;
        public ComboBox cbStep7DataType;
        private Label labDataType;
        private HeaderStyledGrid dgvSteperGrid;
        private DataGridViewTextBoxColumn colHandDate;
        private DataGridViewTextBoxColumn colBBWon;
        private DataGridViewTextBoxColumn colWon;
        private Label labStepDescription;
        private DataGridView panStep7Stats;
        private DataGridViewTextBoxColumn colStatName;
        private DataGridViewTextBoxColumn colStatValue;
        private DataGridViewTextBoxColumn colStatDiff;
        private ComboBox cbStepBy;

        /// <summary>
        /// Initizlizer
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UCStep7()
        {
            // Creates the controls and wires the handlers; this must come before anything that
            // touches a control.
            InitializeComponent();
            Instance = this;
            // Called with this control once the controls exist.
            DesignSupport.DesignModeFilters.IsRuntimeMode(this);
        }

        public void Initialize()
        {
            // InitializeComponent has already attached the handler, so this raises
            // cbStepBy_SelectedIndexChanged whenever the index changes. That runs the index-0
            // branch: the default report is shown and the stats panel and hand grid are hidden.
            cbStepBy.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs every range from index 1 to the last one. Each pass selects the index and calls
        /// LoadRangeResults with threaded=true, which skips the registration gate and does not show
        /// the hand grid. Arguments map by position: bCashGames becomes bConsider6Max,
        /// bTournamentGames becomes bVPIP, !bCashGames becomes bConsiderCash and sDateBy becomes
        /// sSQLWHERE.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void AnalyzeAllRanges(Stake s, string sDateBy, bool bCashGames, bool bTournamentGames, bool bConsiderBB, int nRotation, DateTime dateFrom, DateTime dateThrough)
        {
            panStep7Stats.Show();
            // Detached so that changing SelectedIndex in the loop does not restart the report,
            // reload stats or show the registration dialog.
            cbStepBy.SelectedIndexChanged -= new System.EventHandler(cbStepBy_SelectedIndexChanged);
            for (int iIndex = 1; iIndex < cbStepBy.Items.Count; iIndex++)
            {
                // The selection must match iIndex, because LoadRangeResults fetches hands and
                // builds the Offer from cbStepBy.SelectedIndex rather than from nIndex.
                cbStepBy.SelectedIndex = iIndex;
                UCHeader.Instance.ReportCompleteAnalysisProgress("Analyzing " + cbStepBy.Items[iIndex].ToString() + ".  Please wait . . .");
                LoadRangeResults(true, s, iIndex, bCashGames, bTournamentGames, !bCashGames, sDateBy, bConsiderBB, nRotation, dateFrom, dateThrough);
            }
            // Reset to the placeholder while still detached, so returning to index 0 raises no
            // handler.
            cbStepBy.SelectedIndex = 0;
            cbStepBy.SelectedIndexChanged += new System.EventHandler(cbStepBy_SelectedIndexChanged);
            // Tag is the List<Label[]> built by BuildStatsGrid; entry [0] is the value column and
            // [1] is the difference column.
            foreach (Label[] labs in (panStep7Stats.Tag as List<Label[]>))
            {
                labs[0].Text = "-";
                labs[1].Text = "-";
            }
            panStep7Stats.Hide();
            dgvSteperGrid.Hide();
        }

        /// <summary>
        /// Same result as AnalyzeAllRanges, but LoadAllRanges fetches all ranges in one bucketed
        /// query instead of one query per index. The selection stays where it is until the final
        /// reset to 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void AnalyzeRangeItems(Stake s, string sDateBy, bool bCashGames, bool bTournamentGames, bool bConsiderBB, int nRotation, DateTime dateFrom, DateTime dateThrough)
        {
            panStep7Stats.Show();
            cbStepBy.SelectedIndexChanged -= new System.EventHandler(cbStepBy_SelectedIndexChanged);
            ComboBox.ObjectCollection tempItems = cbStepBy.Items;
            LoadAllRanges(true, s, tempItems, bCashGames, bTournamentGames, !bCashGames, sDateBy, bConsiderBB, nRotation, dateFrom, dateThrough);
            // Set while the handler is detached, so no report reload happens.
            cbStepBy.SelectedIndex = 0;

            cbStepBy.SelectedIndexChanged += new System.EventHandler(cbStepBy_SelectedIndexChanged);
            
            foreach (Label[] labs in (panStep7Stats.Tag as List<Label[]>))
            {
                labs[0].Text = "-";
                labs[1].Text = "-";
            }
            panStep7Stats.Hide();
            dgvSteperGrid.Hide();
        }

        /// <summary>
        /// Each change first passes the registration gate. Index 0 shows the overall report and
        /// hides the stats; any other index shows the range report and reloads its stats through
        /// ClearRowItems.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cbStepBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            int nIndex = cbStepBy.SelectedIndex;

            // When unregistered, indexes 0 to 4 are allowed. A higher index is reverted to
            // currentIndex with the handler detached, so the revert does not re-enter this method,
            // and then a modal MessageDialog is shown.
            if (!SessionState.Registered && nIndex > 4)
            {
                cbStepBy.SelectedIndexChanged -= new System.EventHandler(cbStepBy_SelectedIndexChanged);
                cbStepBy.SelectedIndex = currentIndex;
                cbStepBy.SelectedIndexChanged += new System.EventHandler(cbStepBy_SelectedIndexChanged);

                MessageDialog _dlg = new MessageDialog();
                _dlg.ShowDialog();
                return;
            }

            // Updated only after the gate passes, so a blocked choice never becomes the value that
            // later reverts fall back to.
            currentIndex = cbStepBy.SelectedIndex;
            if (cbStepBy.SelectedIndex != 0)
            {
                panStep7Stats.Show();
                ClearRowItems();
                // For example, index 3 yields the string-table prefix followed by "3'".
                string sSQL = UCStep7.BuildRangeLabel(cbStepBy.SelectedIndex);
                ShowReport(null, sSQL, 7, cbStepBy.SelectedIndex);
            }
            else
            {
                // Category 7 with relative index 0 makes ShowReport use its all-stakes text.
                ShowReport(null, _statTitles[6], 7, cbStepBy.SelectedIndex);
                panStep7Stats.Hide();
                dgvSteperGrid.Hide();
            }
        }

        /// <summary>
        /// Joins a string-table prefix, the decimal index and a closing apostrophe; for example, 12
        /// gives the prefix plus "12'".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string BuildRangeLabel(int nIndex)
        {
            return Strings.GetString2(655884) + nIndex.ToString() + "'";
        }

        /// <summary>
        /// Picks the body text in this order: sName if it is not null; otherwise, for category 7
        /// with an index of 0 or more, the all-stakes text for 0 or the "Stake number N" text;
        /// otherwise a text that names the category number. It stores title and text in
        /// DefaultTitle and DefaultText, restarts the embedded host with them and returns true on
        /// every path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool ShowReport(string sName, string sQuote, int nCategoryIndex, int nRelativeIndex)
        {
            String sValue;
            if (sName != null)
            {
                sValue = sName;
            }
            else
            {
                if (nCategoryIndex == 7 && nRelativeIndex >= 0)
                {
                    if (nRelativeIndex == 0)
                        sValue = "The report is based on all stakes that have been imported into HM2.";
                    else
                        sValue = "Stake number " + nRelativeIndex + " was used to get the report filters.";
                }
                else
                {
                    sValue = "Changing some stats to add ifs SQL tests " + nCategoryIndex.ToString() + ".";
                }
            }
            DefaultTitle = sQuote;
            DefaultText = sValue;
            // Closes the currently hosted process before StartAndEmbed launches one with the new
            // title and text.
            webBrowserReport.CloseHostProcess();
            webBrowserReport.StartAndEmbed(sQuote, sValue, false);
            return true;
        }
        /// <summary>
        /// Skips the placeholder at index 0, so list position i holds range index i+1. The list is
        /// empty if BuildStatsGrid has not added any range names.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal List<string> GetRangeNames()
        {
            List<string> val = new List<string>();
            for (int i = 1; i < cbStepBy.Items.Count; i++)
            {
                val.Add(cbStepBy.Items[i].ToString());
            }
            return val;
        }

        /// <summary>
        /// Reloads the stats for the selected range using the current data type and the filter
        /// dialog's settings. It returns at once on index 0. When the data type text equals the
        /// string-table entry checked below, it only blanks the labels and hides the grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClearRowItems()
        {
            int nIndex = cbStepBy.SelectedIndex;
            if (nIndex == 0)
                return;

            List<Label[]> labels = panStep7Stats.Tag as List<Label[]>;
            // The labels list comes from BuildStatsGrid; in this branch each value and difference
            // label is reset to "-".
            if (cbStep7DataType.Text.Equals(Strings.GetString2(656284)))
            {
                foreach (Label[] labs in labels)
                {
                    labs[0].Text = "-";
                    labs[1].Text = "-";
                }
                dgvSteperGrid.Hide();
                return;
            }

            Cursor = Cursors.WaitCursor;
            // The checks ignore case. "all" or an empty text count as all; "cash" and "tournament"
            // set their own flags.
            bool all = cbStep7DataType.Text.ToLower().Equals("all") || cbStep7DataType.Text.Equals("");
            bool cash = cbStep7DataType.Text.ToLower().Equals("cash");
            bool tour = cbStep7DataType.Text.ToLower().Equals("tournament");
            // bConsider6Max = all, or tournament with a 6-max stake; bConsiderCash = cash, or
            // tournament with a stake that is not 6-max. For example, a tournament on a non-6-max
            // stake gives false and true. The tournament case reads _stake, which
            // cbStatType_SelectedIndexChanged sets when tournament is chosen.
            LoadRangeResults(false, this._stake, nIndex, all || (tour && this._stake.Is6Max), dlgNLHMIntroWizard4.IncludeSuffix, cash || (tour && !this._stake.Is6Max), dlgNLHMIntroWizard4.SelectedPreset, dlgNLHMIntroWizard4.IsUnbounded, dlgNLHMIntroWizard4.CustomAmount, dlgNLHMIntroWizard4.RangeStart, dlgNLHMIntroWizard4.RangeEnd);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reloads the stats after the filter dialog closes with OK. Unlike btnFilter7_Click, it
        /// leaves the button caption and Tag unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ShowFilterAndRefresh()
        {
            if (dlgNLHMIntroWizard4.ShowDialog() == DialogResult.OK)
            {
                ClearRowItems();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnFilter7_Click(object sender, System.EventArgs e)
        {
            if (dlgNLHMIntroWizard4.ShowDialog() == DialogResult.OK)
            {
                // Any non-null Tag tells ApplyLocalizedText to show the dialog's range text
                // instead of the default caption.
                btnFilter7.Tag = 1;
                // The caption is updated before the reload, so it already shows the new filter
                // while the stats load.
                cb7DataType_SelectedIndexChanged();
                ClearRowItems();
            }
        }

        /// <summary>
        /// Reloads the dialog's saved settings and refreshes the button caption; the stats are not
        /// reloaded here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ResetFilters()
        {
            dlgNLHMIntroWizard4.LoadSettings();
            cb7DataType_SelectedIndexChanged();
        }

        /// <summary>
        /// Sets the filter button caption to the dialog's RangeText and sizes the bold font by
        /// caption length: under 30 characters gives 7pt, 30 to 39 gives 6.5pt, and 40 or more
        /// gives 6pt. A 35-character caption therefore gets 6.5pt.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cb7DataType_SelectedIndexChanged()
        {
            if (dlgNLHMIntroWizard4.IsUnbounded)
            {
                btnFilter7.Text = dlgNLHMIntroWizard4.RangeText;
            }
            else
            {
                btnFilter7.Text = dlgNLHMIntroWizard4.RangeText;
            }
            int nLength = btnFilter7.Text.Length;
            btnFilter7.Font = new Font(btnFilter7.Font.FontFamily, nLength < 30 ? 7f : nLength < 40 ? 6.5f : 6f, FontStyle.Bold);
            // Processes pending window messages so the new caption is painted before a following
            // long load.
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Appends ComboItemNames to cbStepBy on every call. It then clears the stats grid and adds
        /// one row per stat name, placing three overlay labels over each row. The resulting
        /// List&lt;Label[]&gt; is stored in panStep7Stats.Tag for the other methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void BuildStatsGrid()
        {
            CalleDor.Shell.Logger.Log("UCStep7Setup - L99sddcgqm");
            foreach (string sItem in ComboItemNames)
            {
                cbStepBy.Items.Add(sItem);
            }
            try
            {
                panStep7Stats.Rows.Clear();
                List<Label[]> labels = new List<Label[]>();

                // Eight names; their order fixes which labels[i] LoadRangeResults writes each stat
                // to, with index 0 the hand count through index 7 the last stat.
                string[] labs = new string[] { Strings.GetString2(656420), Strings.GetString2(656434), Strings.GetString2(656440), Strings.GetString2(656456), Strings.GetString2(656470), Strings.GetString2(656482), Strings.GetString2(656496), Strings.GetString2(656510) };
                int nHeight = 0;
                foreach (string lab in labs)
                {
                    int nInsert = panStep7Stats.Rows.Add(new object[] { "" });
                    // nHeight is the running bottom edge of the rows added so far.
                    nHeight += panStep7Stats.Rows[nInsert].Height;
                    Label labName = new Label();
                    Label labMin = new Label();
                    Label labMax = new Label();
                    labName.Text = lab;
                    labName.AutoSize = labMin.AutoSize = labMax.AutoSize = false;
                    labMin.Text = "-0-";
                    labMax.Text = "-0-";
                    labName.BackColor = labMin.BackColor = labMax.BackColor = Color.Transparent;
                    labName.Font = labMin.Font = labMax.Font = new Font(labName.Font, FontStyle.Bold);
                    // Heights are the cell height minus 4. Widths 55, 62 and 60 at x = 1, 73 and
                    // 142 line up the labels with the three grid columns.
                    labName.Size = new Size(55, panStep7Stats.Rows[nInsert].Cells[0].Size.Height - 4);
                    labMin.Size = new Size(62, panStep7Stats.Rows[nInsert].Cells[0].Size.Height - 4);
                    labMax.Size = new Size(60, panStep7Stats.Rows[nInsert].Cells[0].Size.Height - 4);
                    // Top of the current row plus 4. With 22-pixel rows, the first row's labels
                    // sit at y=4 and the second row's at y=26.
                    labName.Location = new Point(1, nHeight - panStep7Stats.Rows[nInsert].Height + 4);
                    labMin.Location = new Point(73, nHeight - panStep7Stats.Rows[nInsert].Height + 4);
                    labMax.Location = new Point(142, nHeight - panStep7Stats.Rows[nInsert].Height + 4);
                    labName.TextAlign = ContentAlignment.MiddleLeft;
                    labMin.TextAlign = ContentAlignment.MiddleCenter;
                    labMax.TextAlign = ContentAlignment.MiddleCenter;

                    panStep7Stats.Controls.Add(labName);
                    panStep7Stats.Controls.Add(labMin);
                    panStep7Stats.Controls.Add(labMax);

                    // Order is {value, difference, name}. Other methods use [0] for the value, [1]
                    // for the difference and never read [2].
                    labels.Add(new Label[] { labMin, labMax, labName });
                }

                panStep7Stats.Tag = labels;
                // The height fits every row plus 3 pixels, because the designer turns the grid's
                // scroll bars off.
                panStep7Stats.Height = nHeight + 3;

            }
            catch (Exception e)
            {
                // Exceptions are passed to ExceptionDialog. The combo items were added before the
                // try block, so they stay in place.
                ExceptionDialog.ReportWithSource(e, "21 3106");
            }
            CalleDor.Shell.Logger.Log("UCStep7Setup - Excute");
        }

        /// <summary>
        /// Fetches the hands for cbStepBy.SelectedIndex, lists them and writes stats and
        /// differences to the labels. It saves an Offer whether or not any hands matched. nIndex is
        /// used only for the registration gate and to choose the coefficient row, so it must be
        /// between 1 and the table's row count. threaded=true skips the gate and does not show the
        /// grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void LoadRangeResults(bool threaded, Stake _stake, int nIndex, bool bConsider6Max, bool bVPIP, bool bConsiderCash, string sSQLWHERE,
            bool bBB, int nRotation, DateTime dateFrom, DateTime dateThrough)
        {
            if (!threaded && !SessionState.Registered && nIndex > 4)
                return;

            List<Label[]> labels = panStep7Stats.Tag as List<Label[]>;
            
            CalleDor.Shell.Logger.Log("UCStep7GetDataTable - H3Tgxwiykp");
            // The range comes from the current selection, not from nIndex; batch callers keep the
            // two in step by selecting each index first.
            BlockingCollection<IHM2PlayerHand> bc = PreflopHandFilters.FilterHandsByCriteria(cbStepBy.SelectedIndex, bConsider6Max, bVPIP, bBB, nRotation, dateFrom, dateThrough, sSQLWHERE, _stake);

            int numHands = 0;

            if (bc.Count > 0)
            {
                // Cleared only when there are hands; in the empty case the old rows stay but the
                // grid is hidden.
                this.dgvSteperGrid.Rows.Clear();
                
                foreach (IHM2PlayerHand hand in bc)
                {
                    // The columns are timestamp, net won in big blinds and net won; for example,
                    // winning 4.00 with a 0.50 big blind shows 8.
                    int rowNum = dgvSteperGrid.Rows.Add(new object[] { hand.HandTimestamp, hand.NetAmountWon / hand.HandBigBlindSize, hand.NetAmountWon });
                    // The hand kept in Tag is what a double-click on the row replays.
                    this.dgvSteperGrid.Rows[rowNum].Tag = hand;
                    // Losses get a red background; zero or positive results get green.
                    this.dgvSteperGrid.Rows[rowNum].DefaultCellStyle.BackColor = hand.NetAmountWon < 0 ? Color.FromArgb(247, 143, 143) : Color.FromArgb(170, 215, 189);
                    this.dgvSteperGrid.Rows[rowNum].Height = 30;
                    numHands++;
                }
                if (!threaded)
                {
                    (dgvSteperGrid as Control).Show();
                }

                // Despite their names, bbWon holds TotalNetWon, netWon holds the average big
                // blinds won, aggression holds the three-bet percentage and pfrVpipDiff holds the
                // post-flop bet/raise frequency. The percentage stats are scaled by 100.
                PlayerHandStatistics sc = new PlayerHandStatistics(bc);

                float count = sc.GetHandCount();
                float bbWon = sc.TotalNetWon();
                float netWon = sc.AverageBigBlindsWonPercent();
                float vpip = sc.VpipPercent() * 100;
                float pfr = sc.PfrPercent() * 100;
                float aggression = sc.ThreeBetPercent() * 100;
                float wwsf = sc.WonWhenSawFlopPercent() * 100;
                float pfrVpipDiff = sc.PostflopBetRaiseFrequency() * 100;
                LocaleOverride.ApplyInvariantLocale();

                labels[0][0].Text = count.ToString();
                labels[1][0].Text = bbWon.ToString();
                labels[2][0].Text = netWon.ToString("c");
                labels[3][0].Text = vpip.ToString("0.0");
                labels[4][0].Text = pfr.ToString("0.0");
                labels[5][0].Text = aggression.ToString("0.0");
                labels[6][0].Text = wwsf.ToString("0.0");
                labels[7][0].Text = pfrVpipDiff.ToString("0.0");
                Label l = labels[2][1];
                double val = netWon;
                // With no 6-max flag and no 6-max stake, the Secondary table is used; otherwise
                // the Primary table. Row nIndex-1 supplies the baseline, and columns 0, 1, 2, 3
                // and 5 serve label rows 2 to 6.
                double[,] d = (!bConsider6Max && (_stake == null || !_stake.Is6Max)) ? RegistrationData.SecondaryCoefficients : RegistrationData.PrimaryCoefficients;
                // For example, nIndex 3 with a vpip of 24.5 and a table value of 22 at [2,1] gives
                // 2.5, which the loop below shows as "+2.5" in dark green.
                double o = Math.Round(val - d[nIndex - 1, 0], 2);
                l.Text = o.ToString();
                Label l2 = labels[3][1];
                double val2 = vpip;
                double[,] d2 = (!bConsider6Max && (_stake == null || !_stake.Is6Max)) ? RegistrationData.SecondaryCoefficients : RegistrationData.PrimaryCoefficients;
                o = Math.Round(val2 - d2[nIndex - 1, 1], 2);
                l2.Text = o.ToString();
                Label l3 = labels[4][1];
                double val3 = pfr;
                double[,] d3 = (!bConsider6Max && (_stake == null || !_stake.Is6Max)) ? RegistrationData.SecondaryCoefficients : RegistrationData.PrimaryCoefficients;
                o = Math.Round(val3 - d3[nIndex - 1, 2], 2);
                l3.Text = o.ToString();
                Label l4 = labels[5][1];
                double val4 = aggression;
                double[,] d4 = (!bConsider6Max && (_stake == null || !_stake.Is6Max)) ? RegistrationData.SecondaryCoefficients : RegistrationData.PrimaryCoefficients;
                o = Math.Round(val4 - d4[nIndex - 1, 3], 2);
                l4.Text = o.ToString();
                Label l5 = labels[6][1];
                double val5 = wwsf;
                double[,] d5 = (!bConsider6Max && (_stake == null || !_stake.Is6Max)) ? RegistrationData.SecondaryCoefficients : RegistrationData.PrimaryCoefficients;
                o = Math.Round(val5 - d5[nIndex - 1, 5], 2);
                l5.Text = o.ToString();
                // The last row has no baseline and stays "-"; the loop below stops at row 6, so
                // this text is never parsed.
                labels[7][1].Text = "-";

                // Parses each difference back, still under the invariant culture. Zero is shown in
                // black, negatives in dark red, and positives in dark green with a "+" prefix.
                for (int i = 2; i <= 6; i++)
                {
                    double val6 = Double.Parse(labels[i][1].Text);
                    labels[i][1].ForeColor = val6 == 0 ? Color.Black : (val6 < 0 ? Color.DarkRed : Color.DarkGreen);
                    if (val6 > 0)
                    {
                        labels[i][1].Text = "+" + labels[i][1].Text;
                    }
                }

                LocaleOverride.RestoreOriginalLocale();
                // Id is the selected range index. It is followed by the total net won, the average
                // big blinds won, the post-flop frequency and the won-when-saw-flop value. Level
                // is set to the number of rows added.
                Offer dct = new Offer(cbStepBy.SelectedIndex, (double)bbWon, (double)netWon, (double)pfrVpipDiff, (double)wwsf, new List<PreflopHandFilters>());
                dct.Level = numHands;
                Offer.SaveOffer(dct, _stake, sSQLWHERE, bBB, nRotation, bConsider6Max, bVPIP, dateFrom, dateThrough);

                UCHeader.Instance.RefreshStep(false, 7, false);
            }
            else
            {
                // An all-zero Offer is still saved, so every analysed range has a stored result.
                Offer.SaveOffer(new Offer(cbStepBy.SelectedIndex,
                    0, 0, 0, 0, new List<PreflopHandFilters>()), _stake, sSQLWHERE, bBB, nRotation, bConsider6Max, bVPIP, dateFrom, dateThrough);
                UCHeader.Instance.RefreshStep(false, 7, false);

                // Colours are reset as well, so no red or green is carried over from an earlier
                // range.
                foreach (Label[] labs in labels)
                {
                    labs[0].Text = "-";
                    labs[1].Text = "-";
                    labs[1].ForeColor = Color.Black;
                }

                dgvSteperGrid.Hide();
            }
            panStep7Stats.Refresh();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Fetches the hands for a stored result. e.Context is cast with as, so a Context that is
        /// not an Offer fails at dct.Id. The Offer's Id and Detail filter settings are used
        /// together with e.isMarked and e.StakeLevel. The count is logged before the snapshot is
        /// returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<IHM2PlayerHand> FetchHands(Leak e)
        {
            Offer dct = e.Context as Offer;
            CalleDor.Shell.Logger.Log("StepGetData3 - H3Tgxwiykp - " + dct.Id.ToString() + " " + e.isMarked.ToString() + " " + dct.Detail.IncludeSuffix + " " + dct.Detail.IsUnbounded + " " + dct.Detail.CustomAmount + " " + dct.Detail.RangeStart + " " + dct.Detail.RangeEnd + " " + dct.Detail.SelectedPreset);
            BlockingCollection<IHM2PlayerHand> bc = PreflopHandFilters.FilterHandsByCriteria(dct.Id, e.isMarked, dct.Detail.IncludeSuffix, dct.Detail.IsUnbounded, dct.Detail.CustomAmount, dct.Detail.RangeStart, dct.Detail.RangeEnd, dct.Detail.SelectedPreset, e.StakeLevel);
            CalleDor.Shell.Logger.Log("StepGetData3 - E2tsij4tse - " + bc.Count.ToString());

            // ToArray takes a snapshot of the collection, and a new List is built from it.
            return new List<IHM2PlayerHand>(bc.ToArray());
        }

        /// <summary>
        /// Runs one bucketed query for all ranges (the item count minus the placeholder), then
        /// saves one Offer per bucket in order. The running count is used as the Id, so the first
        /// bucket is saved as range 1. Nothing is shown per range: the labels are blanked and the
        /// grid hidden after every bucket.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void LoadAllRanges(bool threaded, Stake _stake, ComboBox.ObjectCollection list, bool bConsider6Max, bool bVPIP, 
            bool bConsiderCash, string sSQLWHERE, bool bBB, int nRotation, DateTime dateFrom, DateTime dateThrough)
        {
            List<Label[]> labels = panStep7Stats.Tag as List<Label[]>;

            #region Interleaved Query
            CalleDor.Shell.Logger.Log("JHWOERGNWEFFFEWGS - H3Tgxwiykp");
            List<BlockingCollection<IHM2PlayerHand>> tasks = PreflopHandFilters.SplitHandsIntoBuckets(cbStepBy.Items.Count - 1, bConsider6Max, bVPIP, bBB, nRotation, dateFrom, dateThrough, sSQLWHERE, _stake);
            #endregion

            int count = 1;

            foreach (BlockingCollection<IHM2PlayerHand> task in tasks)
            {
                // The progress text cycles through one, two and three dots by count % 3: count 1
                // gives one dot, 3 gives three, and 4 starts again at one.
                if (count % 3 == 1)
                    UCHeader.Instance.ReportCompleteAnalysisProgress("Analyzing. Please wait . . .");
                else if (count % 3 == 2)
                    UCHeader.Instance.ReportCompleteAnalysisProgress("Analyzing .. Please wait . . .");
                else if (count % 3 == 0)
                    UCHeader.Instance.ReportCompleteAnalysisProgress("Analyzing ... Please wait . . .");

                if (task.Count > 0)
                {
                    PlayerHandStatistics sc = new PlayerHandStatistics(task);

                    float count1 = sc.GetHandCount();
                    float bbWon = sc.TotalNetWon();
                    float netWon = sc.AverageBigBlindsWonPercent();
                    float vpip = sc.VpipPercent() * 100f;
                    float pfr = sc.PfrPercent() * 100f;
                    float aggression = sc.ThreeBetPercent() * 100f;
                    float wwsf = sc.WonWhenSawFlopPercent() * 100f;
                    float pfrVpipDiff = sc.PostflopBetRaiseFrequency() * 100f;

                    LocaleOverride.RestoreOriginalLocale();

                    Offer dct = new Offer(count, bbWon, netWon, pfrVpipDiff, wwsf, new List<PreflopHandFilters>());
                    // Level is the statistics object's hand count, truncated to an int.
                    dct.Level = (int)count1;
                    Offer.SaveOffer(dct, _stake, sSQLWHERE, bBB, nRotation, bConsider6Max, bVPIP, dateFrom, dateThrough);
                    UCHeader.Instance.RefreshStep(false, 7, false);
                }
                else
                {
                    Offer.SaveOffer(new Offer(count,
                        0, 0, 0, 0, new List<PreflopHandFilters>()), _stake, sSQLWHERE, bBB, nRotation, bConsider6Max, bVPIP, dateFrom, dateThrough);
                    UCHeader.Instance.RefreshStep(false, 7, false);
                }

                foreach (Label[] labs in labels)
                {
                    labs[0].Text = "-";
                    labs[1].Text = "-";
                    labs[1].ForeColor = Color.Black;
                }

                dgvSteperGrid.Hide();
                panStep7Stats.Refresh();

                count++;
            }
        }

        /// <summary>
        /// Replaces visible texts with their translations, falling back where no translation
        /// exists.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ApplyLocalizedText()
        {
            labStepDescription.Text = LocalizationManager.TranslateWithFallback(Strings.GetString2(657260));
            labDataType.Text = LocalizationManager.TranslateWithFallback(Strings.GetString2(657272)) + Strings.GetString2(657284);
            colHandDate.HeaderText = LocalizationManager.TranslateWithFallback(Strings.GetString2(657290));
            labValueHeader.Text = LocalizationManager.TranslateWithFallback(Strings.GetString2(657302));
            labDiffSubtitle.Text = LocalizationManager.TranslateWithFallback(Strings.GetString2(657314));

            // Detached so that replacing item 0 does not run the selection handler and reload the
            // report.
            cbStepBy.SelectedIndexChanged -= new System.EventHandler(cbStepBy_SelectedIndexChanged);
            cbStepBy.Items[0] = LocalizationManager.TranslateWithFallback(Strings.GetString2(657326));
            cbStepBy.SelectedIndexChanged += new System.EventHandler(cbStepBy_SelectedIndexChanged);

            // Tag is still null until a filter has been confirmed with the button; after that the
            // caption shows the recomputed range text instead of the default.
            if (btnFilter7.Tag == null)
            {
                btnFilter7.Text = LocalizationManager.TranslateWithFallback(Strings.GetString2(657338)) + Strings.GetString2(657350)
                    + LocalizationManager.TranslateWithFallback(Strings.GetString2(657358)) + Strings.GetString2(657370);
            }
            else
            {
                dlgNLHMIntroWizard4.ComputeRange();
                btnFilter7.Text = dlgNLHMIntroWizard4.RangeText;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void panStep7Stats_VisibleChanged(object sender, EventArgs e)
        {
            // Both column headers follow the visibility of the stats grid.
            panValueHeader.Visible = panDiffHeader.Visible = this.panStep7Stats.Visible;
        }

        /// <summary>
        /// cbStatType_SelectedIndexChanged
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cbStatType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbStep7DataType.Text.ToLower().Equals("tournament"))
            {
                StakePickerForm dlgStakeList = new StakePickerForm(Stake.GetAllStakes(true, DateTime.MinValue, DateTime.Now, "ALL STAKES", -1, false));

                // IsDisposed is tested first, so ShowDialog is never called on a disposed picker.
                if (dlgStakeList.IsDisposed || dlgStakeList.ShowDialog() != DialogResult.OK)
                {
                    cbStep7DataType.SelectedIndexChanged -= new EventHandler(cbStatType_SelectedIndexChanged);
                    // LastType is mapped back to an index, with the handler detached so the revert
                    // does not reopen the picker: "All Stakes" gives 0, "Cash Game" 1,
                    // "Tournament" 2 and anything else 3.
                    cbStep7DataType.SelectedIndex = LastType.Equals("All Stakes") ? 0 : LastType.Equals("Cash Game") ? 1 : LastType.Equals("Tournament") ? 2 : 3;
                    cbStep7DataType.SelectedIndexChanged += new EventHandler(cbStatType_SelectedIndexChanged);
                    return;
                }
                else
                {
                    _stake = dlgStakeList.SelectedStake;
                    filter1.Text = _stake.NameAndCurrencyAndGameType;
                }
            }
            else
            {
                _stake = null;
                filter1.Text = cbStep7DataType.Text;
            }

            // Indexes 0 to 2 store the three names the revert above recognises. Any other index
            // stores a string-table value, which the revert maps to 3 unless it equals one of
            // those names.
            LastType = cbStep7DataType.SelectedIndex == 0 ? "All Stakes" : cbStep7DataType.SelectedIndex == 1 ? "Cash Game" : cbStep7DataType.SelectedIndex == 2 ? "Tournament" : Strings.GetString2(657478);
            System.Windows.Forms.Application.DoEvents();

            // Index 0 has no stats to reload; ClearRowItems would return at once on it anyway.
            if (cbStepBy.SelectedIndex != 0)
                ClearRowItems();
        }

        /// <summary>
        /// dgvSteperGrid_CellDoubleClick
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dgvSteperGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, which has no hand attached.
            if (e.RowIndex == -1)
                return;
            // The row Tag holds the hand stored by LoadRangeResults.
            IHM2PlayerHand handData = dgvSteperGrid.Rows[e.RowIndex].Tag as IHM2PlayerHand;
            
            LeakBusterModule.callback.ReplayHand2(handData.GameNumber);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UCStep7_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// cbBoardFilter_DrawItem
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cbBoardFilter_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            // cbStepBy is owner-drawn, so each item's text is painted here.
            e.DrawBackground();
            // Index -1 arrives when there is no item to draw; only the background is painted.
            if (e.Index < 0)
                return;
            string txt = ((ComboBox)sender).Items[e.Index].ToString();
            // Greys the same indexes, above 4 when unregistered, that
            // cbStepBy_SelectedIndexChanged rejects.
            Brush brush = ((!SessionState.Registered) && e.Index > 4) ? Brushes.Gray : Brushes.Black;
            e.Graphics.DrawString(txt, ((ComboBox)sender).Font, brush, e.Bounds.X, e.Bounds.Y);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Releases the components container, then lets the base class dispose the child
            // controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers. cbStepBy starts with one placeholder item, and
        /// BuildStatsGrid later appends the range names after it. The stats grid, its two header
        /// panels and the filter button all start hidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UCStep7));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            this.grpReport = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.webBrowserReport = new EmbeddedProcessForm();
            this.grpSidebar = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panValueHeader = new System.Windows.Forms.Panel();
            this.labValueHeader = new Label();
            this.panDiffHeader = new System.Windows.Forms.Panel();
            this.labDiffSubtitle = new Label();
            this.labDiffTitle = new Label();
            this.btnFilter7 = new TooltipButton();
            this.filter1 = new TextBox();
            this.cbStep7DataType = new ComboBox();
            this.labDataType = new Label();
            this.dgvSteperGrid = new HeaderStyledGrid();
            this.colHandDate = new DataGridViewTextBoxColumn();
            this.colBBWon = new DataGridViewTextBoxColumn();
            this.colWon = new DataGridViewTextBoxColumn();
            this.labStepDescription = new Label();
            this.panStep7Stats = new DataGridView();
            this.colStatName = new DataGridViewTextBoxColumn();
            this.colStatValue = new DataGridViewTextBoxColumn();
            this.colStatDiff = new DataGridViewTextBoxColumn();
            this.cbStepBy = new ComboBox();
            this.grpReport.SuspendLayout();
            this.grpSidebar.SuspendLayout();
            this.panValueHeader.SuspendLayout();
            this.panDiffHeader.SuspendLayout();
            ((ISupportInitialize)this.dgvSteperGrid).BeginInit();
            ((ISupportInitialize)this.panStep7Stats).BeginInit();
            this.SuspendLayout();
            // 
            // grpReport
            // 
            this.grpReport.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.grpReport.BackColor = Color.Transparent;
            this.grpReport.CanvasColor = SystemColors.Control;
            this.grpReport.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.grpReport.Controls.Add(this.webBrowserReport);
            this.grpReport.Location = new Point(10, 24);
            this.grpReport.Name = Strings.GetString2(657558);
            this.grpReport.Size = new Size(674, 653);
            this.grpReport.Style.BackColor = Color.FromArgb(238, 241, 246);
            this.grpReport.Style.BackColor2 = Color.FromArgb(213, 220, 231);
            this.grpReport.Style.BackColorGradientAngle = 90;
            this.grpReport.Style.BackColorGradientType = eGradientType.Radial;
            this.grpReport.Style.BackgroundImage = CalleDor._5.Properties.Resources.back;
            this.grpReport.Style.BorderBottom = eStyleBorderType.Solid;
            this.grpReport.Style.BorderBottomWidth = 1;
            this.grpReport.Style.BorderColor = Color.Gray;
            this.grpReport.Style.BorderLeft = eStyleBorderType.Solid;
            this.grpReport.Style.BorderLeftWidth = 1;
            this.grpReport.Style.BorderRight = eStyleBorderType.Solid;
            this.grpReport.Style.BorderRightWidth = 1;
            this.grpReport.Style.BorderTop = eStyleBorderType.Solid;
            this.grpReport.Style.BorderTopWidth = 1;
            this.grpReport.Style.Class = "";
            this.grpReport.Style.CornerDiameter = 4;
            this.grpReport.Style.CornerType = eCornerType.Rounded;
            this.grpReport.Style.TextAlignment = eStyleTextAlignment.Center;
            this.grpReport.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.grpReport.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.grpReport.StyleMouseDown.Class = "";
            this.grpReport.StyleMouseOver.Class = "";
            this.grpReport.TabIndex = 13;
            // 
            // webBrowserReport
            // 
            this.webBrowserReport.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.webBrowserReport.AutoScroll = true;
            this.webBrowserReport.BackColor = SystemColors.Control;
            this.webBrowserReport.Location = new Point(0, 0);
            this.webBrowserReport.Name = Strings.GetString2(657576);
            this.webBrowserReport.Size = new Size(668, 644);
            this.webBrowserReport.TabIndex = 0;
            // 
            // grpSidebar
            // 
            this.grpSidebar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grpSidebar.BackgroundImageLayout = ImageLayout.Stretch;
            this.grpSidebar.CanvasColor = SystemColors.Control;
            this.grpSidebar.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.grpSidebar.Controls.Add(this.panValueHeader);
            this.grpSidebar.Controls.Add(this.panDiffHeader);
            this.grpSidebar.Controls.Add(this.btnFilter7);
            this.grpSidebar.Controls.Add(this.filter1);
            this.grpSidebar.Controls.Add(this.cbStep7DataType);
            this.grpSidebar.Controls.Add(this.labDataType);
            this.grpSidebar.Controls.Add(this.dgvSteperGrid);
            this.grpSidebar.Controls.Add(this.labStepDescription);
            this.grpSidebar.Controls.Add(this.panStep7Stats);
            this.grpSidebar.Controls.Add(this.cbStepBy);
            this.grpSidebar.Location = new Point(694, 24);
            this.grpSidebar.Name = Strings.GetString2(657606);
            this.grpSidebar.Size = new Size(227, 653);
            this.grpSidebar.Style.BackColor = Color.Silver;
            this.grpSidebar.Style.BackColor2 = Color.Silver;
            this.grpSidebar.Style.BackColorGradientAngle = 90;
            this.grpSidebar.Style.BackColorGradientType = eGradientType.Radial;
            this.grpSidebar.Style.BackgroundImage = CalleDor._5.Properties.Resources.back;
            this.grpSidebar.Style.BorderBottom = eStyleBorderType.Solid;
            this.grpSidebar.Style.BorderBottomWidth = 1;
            this.grpSidebar.Style.BorderColor = Color.Gray;
            this.grpSidebar.Style.BorderLeft = eStyleBorderType.Solid;
            this.grpSidebar.Style.BorderLeftWidth = 1;
            this.grpSidebar.Style.BorderRight = eStyleBorderType.Solid;
            this.grpSidebar.Style.BorderRightWidth = 1;
            this.grpSidebar.Style.BorderTop = eStyleBorderType.Solid;
            this.grpSidebar.Style.BorderTopWidth = 1;
            this.grpSidebar.Style.Class = "";
            this.grpSidebar.Style.CornerDiameter = 4;
            this.grpSidebar.Style.CornerType = eCornerType.Rounded;
            this.grpSidebar.Style.TextAlignment = eStyleTextAlignment.Center;
            this.grpSidebar.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.grpSidebar.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.grpSidebar.StyleMouseDown.Class = "";
            this.grpSidebar.StyleMouseOver.Class = "";
            this.grpSidebar.TabIndex = 20;
            // 
            // panValueHeader
            // 
            this.panValueHeader.BackgroundImage = CalleDor._5.Properties.Resources.back;
            this.panValueHeader.BorderStyle = BorderStyle.FixedSingle;
            this.panValueHeader.Controls.Add(this.labValueHeader);
            this.panValueHeader.Font = new Font(Strings.GetString2(657638), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.panValueHeader.Location = new Point(82, 161);
            this.panValueHeader.Name = Strings.GetString2(657682);
            this.panValueHeader.Size = new Size(65, 33);
            this.panValueHeader.TabIndex = 79;
            this.panValueHeader.Visible = false;
            // 
            // labValueHeader
            // 
            this.labValueHeader.BackColor = Color.Transparent;
            this.labValueHeader.Dock = DockStyle.Fill;
            this.labValueHeader.Font = new Font(Strings.GetString2(657714), 6.5f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labValueHeader.Location = new Point(0, 0);
            this.labValueHeader.Name = Strings.GetString2(657758);
            this.labValueHeader.Size = new Size(63, 31);
            this.labValueHeader.TabIndex = 0;
            this.labValueHeader.Text = Strings.GetString2(657792);
            this.labValueHeader.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panDiffHeader
            // 
            this.panDiffHeader.BackgroundImage = CalleDor._5.Properties.Resources.back;
            this.panDiffHeader.BorderStyle = BorderStyle.FixedSingle;
            this.panDiffHeader.Controls.Add(this.labDiffSubtitle);
            this.panDiffHeader.Controls.Add(this.labDiffTitle);
            this.panDiffHeader.Font = new Font(Strings.GetString2(657814), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.panDiffHeader.Location = new Point(147, 161);
            this.panDiffHeader.Name = Strings.GetString2(657858);
            this.panDiffHeader.Size = new Size(71, 33);
            this.panDiffHeader.TabIndex = 78;
            this.panDiffHeader.Visible = false;
            // 
            // labDiffSubtitle
            // 
            this.labDiffSubtitle.BackColor = Color.Transparent;
            this.labDiffSubtitle.Font = new Font(Strings.GetString2(657892), 6.5f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labDiffSubtitle.Location = new Point(1, 19);
            this.labDiffSubtitle.Name = Strings.GetString2(657936);
            this.labDiffSubtitle.Size = new Size(68, 12);
            this.labDiffSubtitle.TabIndex = 1;
            this.labDiffSubtitle.Text = Strings.GetString2(657974);
            // 
            // labDiffTitle
            // 
            this.labDiffTitle.BackColor = Color.Transparent;
            this.labDiffTitle.Location = new Point(7, 2);
            this.labDiffTitle.Name = Strings.GetString2(658000);
            this.labDiffTitle.Size = new Size(45, 13);
            this.labDiffTitle.TabIndex = 0;
            this.labDiffTitle.Text = Strings.GetString2(658016);
            // 
            // btnFilter7
            // 
            this.btnFilter7.Font = new Font(Strings.GetString2(658034), 7f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnFilter7.Image = (Image)resources.GetObject(Strings.GetString2(658078));
            this.btnFilter7.Location = new Point(42, 126);
            this.btnFilter7.Name = Strings.GetString2(658128);
            this.btnFilter7.Selected = false;
            this.btnFilter7.Size = new Size(175, 22);
            this.btnFilter7.TabIndex = 77;
            this.btnFilter7.Text = Strings.GetString2(658166);
            this.btnFilter7.UseVisualStyleBackColor = true;
            this.btnFilter7.Visible = false;
            this.btnFilter7.Click += new EventHandler(this.btnFilter7_Click);
            // 
            // filter1
            // 
            this.filter1.Location = new Point(43, 100);
            this.filter1.Name = Strings.GetString2(658206);
            this.filter1.ReadOnly = true;
            this.filter1.Size = new Size(157, 20);
            this.filter1.TabIndex = 76;
            this.filter1.Text = Strings.GetString2(658234);
            // 
            // cbStep7DataType
            // 
            this.cbStep7DataType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbStep7DataType.FormattingEnabled = true;
            this.cbStep7DataType.Items.AddRange(new object[] {
                Strings.GetString2(658248),
                Strings.GetString2(658262),
                Strings.GetString2(658284),
                Strings.GetString2(658310)});
            this.cbStep7DataType.Location = new Point(42, 99);
            this.cbStep7DataType.Name = Strings.GetString2(658320);
            this.cbStep7DataType.Size = new Size(175, 21);
            this.cbStep7DataType.TabIndex = 75;
            this.cbStep7DataType.SelectedIndexChanged += new EventHandler(this.cbStatType_SelectedIndexChanged);
            // 
            // labDataType
            // 
            this.labDataType.BackColor = Color.Transparent;
            this.labDataType.Font = new Font(Strings.GetString2(658354), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labDataType.Location = new Point(2, 102);
            this.labDataType.Name = Strings.GetString2(658398);
            this.labDataType.Size = new Size(39, 13);
            this.labDataType.TabIndex = 74;
            this.labDataType.Text = Strings.GetString2(658428);
            // 
            // dgvSteperGrid
            // 
            this.dgvSteperGrid.AllowUserToAddRows = false;
            this.dgvSteperGrid.AllowUserToDeleteRows = false;
            this.dgvSteperGrid.AllowUserToResizeColumns = false;
            this.dgvSteperGrid.AllowUserToResizeRows = false;
            this.dgvSteperGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.dgvSteperGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSteperGrid.BackgroundColor = SystemColors.ControlLightLight;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font(Strings.GetString2(658446), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvSteperGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSteperGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSteperGrid.Columns.AddRange(new DataGridViewColumn[] {
                this.colHandDate,
                this.colBBWon,
                this.colWon});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font(Strings.GetString2(658490), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvSteperGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSteperGrid.GridColor = Color.FromArgb(208, 215, 229);
            this.dgvSteperGrid.Location = new Point(9, 386);
            this.dgvSteperGrid.Name = Strings.GetString2(658534);
            this.dgvSteperGrid.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font(Strings.GetString2(658562), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgvSteperGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSteperGrid.RowHeadersVisible = false;
            this.dgvSteperGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSteperGrid.ShowCellToolTips = false;
            this.dgvSteperGrid.Size = new Size(209, 258);
            this.dgvSteperGrid.TabIndex = 73;
            this.dgvSteperGrid.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvSteperGrid_CellDoubleClick);
            // 
            // colHandDate
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new Font(Strings.GetString2(658606), 8f, FontStyle.Bold);
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.colHandDate.DefaultCellStyle = dataGridViewCellStyle4;
            this.colHandDate.HeaderText = Strings.GetString2(658620);
            this.colHandDate.Name = Strings.GetString2(658632);
            this.colHandDate.ReadOnly = true;
            this.colHandDate.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colBBWon
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new Font(Strings.GetString2(658656), 8f, FontStyle.Bold);
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.colBBWon.DefaultCellStyle = dataGridViewCellStyle5;
            this.colBBWon.HeaderText = Strings.GetString2(658670);
            this.colBBWon.Name = Strings.GetString2(658680);
            this.colBBWon.ReadOnly = true;
            this.colBBWon.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colWon
            // 
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new Font(Strings.GetString2(658698), 8f, FontStyle.Bold);
            this.colWon.DefaultCellStyle = dataGridViewCellStyle6;
            this.colWon.HeaderText = Strings.GetString2(658712);
            this.colWon.Name = Strings.GetString2(658718);
            this.colWon.ReadOnly = true;
            // 
            // labStepDescription
            // 
            this.labStepDescription.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.labStepDescription.BackColor = Color.Transparent;
            this.labStepDescription.BackgroundImageLayout = ImageLayout.Center;
            this.labStepDescription.Font = new Font(Strings.GetString2(658736), 9f);
            this.labStepDescription.ForeColor = SystemColors.ControlText;
            this.labStepDescription.Location = new Point(3, 33);
            this.labStepDescription.Name = Strings.GetString2(658780);
            this.labStepDescription.Size = new Size(215, 46);
            this.labStepDescription.TabIndex = 13;
            this.labStepDescription.Text = Strings.GetString2(658812);
            // 
            // panStep7Stats
            // 
            this.panStep7Stats.AllowUserToAddRows = false;
            this.panStep7Stats.AllowUserToDeleteRows = false;
            this.panStep7Stats.AllowUserToResizeColumns = false;
            this.panStep7Stats.AllowUserToResizeRows = false;
            this.panStep7Stats.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = SystemColors.Control;
            dataGridViewCellStyle7.Font = new Font(Strings.GetString2(658970), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
            this.panStep7Stats.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.panStep7Stats.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.panStep7Stats.ColumnHeadersVisible = false;
            this.panStep7Stats.Columns.AddRange(new DataGridViewColumn[] {
                this.colStatName,
                this.colStatValue,
                this.colStatDiff});
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = SystemColors.Window;
            dataGridViewCellStyle8.Font = new Font(Strings.GetString2(659014), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle8.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            this.panStep7Stats.DefaultCellStyle = dataGridViewCellStyle8;
            this.panStep7Stats.Location = new Point(9, 193);
            this.panStep7Stats.Name = Strings.GetString2(659058);
            this.panStep7Stats.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = SystemColors.Control;
            dataGridViewCellStyle9.Font = new Font(Strings.GetString2(659076), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle9.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.panStep7Stats.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.panStep7Stats.RowHeadersVisible = false;
            this.panStep7Stats.ScrollBars = ScrollBars.None;
            this.panStep7Stats.Size = new Size(209, 160);
            this.panStep7Stats.TabIndex = 27;
            this.panStep7Stats.Visible = false;
            this.panStep7Stats.VisibleChanged += new EventHandler(this.panStep7Stats_VisibleChanged);
            // 
            // colStatName
            // 
            dataGridViewCellStyle10.Font = new Font(Strings.GetString2(659120), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle10.ForeColor = Color.Black;
            this.colStatName.DefaultCellStyle = dataGridViewCellStyle10;
            this.colStatName.FillWeight = 104.5685f;
            this.colStatName.HeaderText = "";
            this.colStatName.Name = Strings.GetString2(659164);
            this.colStatName.ReadOnly = true;
            // 
            // colStatValue
            // 
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colStatValue.DefaultCellStyle = dataGridViewCellStyle11;
            this.colStatValue.FillWeight = 95.43147f;
            this.colStatValue.HeaderText = Strings.GetString2(659180);
            this.colStatValue.Name = Strings.GetString2(659202);
            this.colStatValue.ReadOnly = true;
            // 
            // colStatDiff
            // 
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colStatDiff.DefaultCellStyle = dataGridViewCellStyle12;
            this.colStatDiff.HeaderText = Strings.GetString2(659216);
            this.colStatDiff.Name = Strings.GetString2(659256);
            this.colStatDiff.ReadOnly = true;
            // 
            // cbStepBy
            // 
            this.cbStepBy.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cbStepBy.BackColor = Color.White;
            this.cbStepBy.DrawMode = DrawMode.OwnerDrawVariable;
            this.cbStepBy.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbStepBy.FormattingEnabled = true;
            this.cbStepBy.Items.AddRange(new object[] {
                Strings.GetString2(659274)});
            this.cbStepBy.Location = new Point(3, 8);
            this.cbStepBy.Name = Strings.GetString2(659322);
            this.cbStepBy.Size = new Size(215, 21);
            this.cbStepBy.TabIndex = 21;
            this.cbStepBy.DrawItem += new DrawItemEventHandler(this.cbBoardFilter_DrawItem);
            this.cbStepBy.SelectedIndexChanged += new EventHandler(this.cbStepBy_SelectedIndexChanged);
            // 
            // UCStep7
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.grpReport);
            this.Controls.Add(this.grpSidebar);
            this.Name = Strings.GetString2(659344);
            this.Size = new Size(933, 692);
            this.Load += new EventHandler(this.UCStep7_Load);
            this.grpReport.ResumeLayout(false);
            this.grpSidebar.ResumeLayout(false);
            this.grpSidebar.PerformLayout();
            this.panValueHeader.ResumeLayout(false);
            this.panDiffHeader.ResumeLayout(false);
            ((ISupportInitialize)this.dgvSteperGrid).EndInit();
            ((ISupportInitialize)this.panStep7Stats).EndInit();
            this.ResumeLayout(false);
        }
    }
}
