/*
 * Shows a two-level poker report: a grid of top opponents with per-opponent stat columns, and
 * below it a grid of the hands played against whichever opponent row is selected.
 * RefreshWithFilter asks for report options, shows a splash on a background worker while
 * PopulateHandSummary fills the opponents grid on the UI thread, then clears the loading flag so
 * the splash closes. Selecting an opponent rebuilds the hands grid from that row's Tag, and
 * double-clicking a hand sends its game number to a replay callback. A shared static DateRangeForm
 * holds the date filter used by every instance, and both fill methods switch to the invariant
 * locale and restore the original one afterwards.
 */
namespace PokerHandViews
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Splash;
    using Categories;
    using HoldemManager.Infrastructure.Enums.Services.Poker;
    using HoldemManager.Infrastructure.Interfaces.Services.Poker;
    using DateRangeDialog;
    using CalleDor.Shell;
    using CalleDor._5;
    using App.PokerStatistics;
    using StringTable;
    using HoldemHandFilters;
    using ExceptionReporting;
    using Catalog;
    using LocaleSupport;
    using App.Grids;
    using Localization;
    using DateFilterDialog;

    internal class HandHistoryView : LBUC
    {
        /// <summary>
        /// Points at the most recently constructed view; it is assigned as the last step of the
        /// constructor.
        /// </summary>
        internal static HandHistoryView Instance;

        /// <summary>
        /// Set and cleared on the UI thread but polled in a loop by the background splash worker,
        /// so it is volatile to make each read see the latest value.
        /// </summary>
        private volatile bool isLoading;
        /// <summary>
        /// These four fields are a snapshot of the filter taken by RefreshWithFilter just before
        /// loading; PopulateHandSummary reads them instead of the dialogs.
        /// </summary>
        private bool useDefaultRange;
        private bool includeSuffix;
        private DateTime rangeStart;
        private DateTime rangeEnd;
        /// <summary>
        /// Created once in the static constructor and shared by all instances, so date filter
        /// choices persist across refreshes and views.
        /// </summary>
        internal static DateRangeForm FilterOptions;
        /// <summary>
        /// Kept after its first use so that RefreshWithFilter(true) can reuse the previous choices
        /// without showing the dialog again.
        /// </summary>
        private ReportOptionsForm reportOptionsForm;
        private IContainer components;
        private HeaderStyledGrid handsGrid;
        private HeaderStyledGrid opponentsGrid;

        /// <summary>
        /// Columns of the hands grid, in the same order as the object array that
        /// OpponentsGrid_SelectionChanged adds per row.
        /// </summary>
        private DataGridViewTextBoxColumn colTimestamp;
        private DataGridViewTextBoxColumn colGameType;
        private DataGridViewImageColumn colHoleCards;
        private DataGridViewTextBoxColumn colPreflopActions;
        private DataGridViewImageColumn colFlop;
        private DataGridViewTextBoxColumn colFlopActions;
        private DataGridViewImageColumn colTurn;
        private DataGridViewTextBoxColumn colTurnActions;
        private DataGridViewImageColumn colRiver;
        private DataGridViewTextBoxColumn colRiverActions;
        private DataGridViewTextBoxColumn colNetWon;
        private DataGridViewTextBoxColumn colNetWonBB;
        private DataGridViewTextBoxColumn colEVDifference;
        private DataGridViewTextBoxColumn colAction;
        private DataGridViewTextBoxColumn colFacingAction;
        private DataGridViewTextBoxColumn colPreflopActionString;
        private DataGridViewTextBoxColumn colAllInStreet;
        private DataGridViewTextBoxColumn colEVEquity;
        private DataGridViewTextBoxColumn colWinner;
        private DataGridViewImageColumn colWinnerCards;
        private DataGridViewTextBoxColumn colWinnerNetWon;
        /// <summary>
        /// The five fixed opponent columns; AddStatColumns appends the stat columns after them, so
        /// stat cells start at index 5.
        /// </summary>
        private DataGridViewTextBoxColumn colPlayerName;
        private DataGridViewTextBoxColumn colLossCount;
        private DataGridViewTextBoxColumn colWinCount;
        private DataGridViewTextBoxColumn colMinAmountWon;
        private DataGridViewTextBoxColumn colTotalAmountWon;
        private Label infoLabel;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public HandHistoryView()
        {
            // Both flags start true so the first load uses the default range before any dialog has
            // been confirmed.
            this.useDefaultRange = true;
            this.includeSuffix = true;
            // The current locale is captured before the invariant one is applied, so
            // RestoreOriginalLocale later has something to return to.
            LocaleOverride.CaptureOriginalLocale();
            LocaleOverride.ApplyInvariantLocale();
            this.InitializeComponent();
            // Must run after InitializeComponent, because it appends to and resizes columns of
            // grids that the designer code creates.
            this.AddStatColumns();
            this.opponentsGrid.centerHeaderText = true;
            Instance = this;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void LocalizeHeaders()
        {
            // Each label and header is run through the translator with fallback; the total-won
            // header also gets an extra untranslated string appended.
            infoLabel.Text = LocalizationManager.TranslateWithFallback(StringTable.GetString2(782126));
            colPlayerName.HeaderText = LocalizationManager.TranslateWithFallback(StringTable.GetString2(782138));
            colLossCount.HeaderText = LocalizationManager.TranslateWithFallback(StringTable.GetString2(782150));
            colWinCount.HeaderText = LocalizationManager.TranslateWithFallback(StringTable.GetString2(782162));
            colMinAmountWon.HeaderText = LocalizationManager.TranslateWithFallback(StringTable.GetString2(782174));
            colTotalAmountWon.HeaderText = LocalizationManager.TranslateWithFallback(StringTable.GetString2(782186)) + StringTable.GetString2(782198);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddStatColumns()
        {
            // There are 36 names here, matching the 36 metric values (80–106, 108–112, 114–117)
            // that PopulateHandSummary writes after the five fixed cells; adding or removing one
            // here requires the same change there.
            string[] strArray = new string[] { 
                StringTable.GetString2(782210), StringTable.GetString2(782224), StringTable.GetString2(782236), StringTable.GetString2(782268), StringTable.GetString2(782282), StringTable.GetString2(782312), StringTable.GetString2(782336), StringTable.GetString2(782348), StringTable.GetString2(782362), StringTable.GetString2(782376), StringTable.GetString2(782390), StringTable.GetString2(782400), StringTable.GetString2(782412), StringTable.GetString2(782434), StringTable.GetString2(782456), 
                StringTable.GetString2(782480), StringTable.GetString2(782504), StringTable.GetString2(782544), StringTable.GetString2(782568), StringTable.GetString2(782606), StringTable.GetString2(782648), StringTable.GetString2(782670), StringTable.GetString2(782698), StringTable.GetString2(782728), StringTable.GetString2(782758), StringTable.GetString2(782788), StringTable.GetString2(782810), StringTable.GetString2(782870), StringTable.GetString2(782916), StringTable.GetString2(782952), 
                StringTable.GetString2(782988), StringTable.GetString2(783024), StringTable.GetString2(783060), StringTable.GetString2(783104), StringTable.GetString2(783134), StringTable.GetString2(783166)
             };
            foreach (string str in strArray)
            {
                // The same string serves as both column name and header text.
                this.opponentsGrid.Columns.Add(str, str);
            }
            // Applies to every column, including the designer-made ones, overriding the fixed
            // widths set in InitializeComponent.
            for (int i = 0; i < this.opponentsGrid.Columns.Count; i++)
            {
                this.opponentsGrid.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }
            for (int j = 0; j < this.handsGrid.Columns.Count; j++)
            {
                this.handsGrid.Columns[j].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool RefreshWithFilter(bool e)
        {
            // With e false, or when no options form exists yet, a new options dialog is shown and
            // cancelling aborts with false; with e true and an existing form, the earlier choices
            // are reused silently.
            if (!e || (this.reportOptionsForm == null))
            {
                this.reportOptionsForm = new ReportOptionsForm();
                if (this.reportOptionsForm.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
            }
            // Lets the closed dialog finish repainting before the long synchronous load begins.
            Application.DoEvents();
            BackgroundWorker worker1 = new BackgroundWorker();
            worker1.DoWork += new DoWorkEventHandler(this.ShowProgressWorker);
            // Must be true before the worker starts, or its loop would exit at once and close the
            // splash.
            this.isLoading = true;
            // The splash area is the opponents grid in screen coordinates, spanning the control's
            // full width.
            Point origin = base.PointToScreen(this.opponentsGrid.Location);
            worker1.RunWorkerAsync(new Rectangle(origin.X, origin.Y, base.Width, this.opponentsGrid.Height));
            this.Cursor = Cursors.WaitCursor;
            this.useDefaultRange = this.reportOptionsForm.UseDefaultRange;
            this.includeSuffix = FilterOptions.IncludeSuffix;
            this.rangeStart = FilterOptions.RangeStart;
            this.rangeEnd = FilterOptions.RangeEnd;
            // Runs synchronously on the UI thread; the splash stays visible until isLoading is
            // cleared on the next lines.
            this.PopulateHandSummary(this.reportOptionsForm.ItemCount);
            this.Cursor = Cursors.Default;
            this.isLoading = false;
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshData()
        {
            // Passing true reuses the stored report options, so only the date filter dialog is
            // shown.
            this.RefreshWithFilter(true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ConfigureFilter()
        {
            // Only an OK result triggers a reload; cancelling leaves the grids as they are.
            if (HandHistoryView.FilterOptions.ShowDialog() == DialogResult.OK)
            {
                this.RefreshData();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowProgressWorker(object e, DoWorkEventArgs h)
        {
            // Runs on the worker thread, so this form belongs to that thread and the loop below
            // pumps its messages.
            SplashForm splash = new SplashForm(false);
            Rectangle area = (Rectangle) h.Argument;
            Point point = area.Location;
            // Centers the splash in the given area: with area X 100, width 900 and splash width
            // 300, x = 100 + 450 − 150 = 400.
            splash.Location = new Point(point.X + (area.Width / 2) - (splash.Width / 2), point.Y + (area.Height / 2) - (splash.Height / 2));
            splash.SetStatus(true);
            splash.Show();
            // Recomputed after Show and on every loop pass so the splash stays centred if its size
            // changes once shown.
            splash.Location = new Point(point.X + (area.Width / 2) - (splash.Width / 2), point.Y + (area.Height / 2) - (splash.Height / 2));
            // Exits only when the UI thread clears isLoading, either after loading or in
            // PopulateHandSummary's exception handler.
            while (this.isLoading)
            {
                splash.Location = new Point(point.X + (area.Width / 2) - (splash.Width / 2), point.Y + (area.Height / 2) - (splash.Height / 2));
                Application.DoEvents();
            }
            splash.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void PopulateHandSummary(int e)
        {
            Logger.Log(StringTable.GetString2(783216) + e.ToString() + StringTable.GetString2(783252) + this.useDefaultRange.ToString());
            // Switching to the invariant locale keeps the number formatting consistent between
            // writing cells and the double.Parse that later reads them back.
            LocaleOverride.ApplyInvariantLocale();
            try
            {
                string[] entryNames = LocalizationManager.GetEntryNames(false, false);
                Dictionary<string, HandHistoryData> entries = LocalizationManager.GetEntries(UCStep1New.defaultSource);
                // e is the item count taken from the report options; the range arguments come from
                // the snapshot fields set by RefreshWithFilter.
                List<OpponentRecord> list = OpponentRecord.GetTopOpponents(e, this.useDefaultRange, this.includeSuffix, this.rangeStart, this.rangeEnd, FilterOptions.CustomAmount);
                this.opponentsGrid.Rows.Clear();
                this.handsGrid.Rows.Clear();
                foreach (OpponentRecord opponent in list)
                {
                    PreflopHandFilters stats = opponent.Stats;
                    // Each metric at zero or below is shown as 0.0, others rounded to two places,
                    // for example 23.456 becomes 23.46 and −1 becomes 0.
                    int index = this.opponentsGrid.Rows.Add(new object[] { 
                        opponent.PlayerName, opponent.LossCount, opponent.WinCount, opponent.MinAmountWon, opponent.TotalAmountWon, (stats.Metric80 <= 0f) ? 
                        0.0 : ((double) Math.Round((double) stats.Metric80, 2)), (stats.Metric81 <= 0f) ? 0.0 : ((double) Math.Round((double) stats.Metric81, 2)), (stats.Metric82 <= 0f) ? 0.0 : ((double) Math.Round((double) stats.Metric82, 2)), (stats.Metric83 <= 0f) ? 0.0 : ((double) Math.Round((double) stats.Metric83, 2)), (stats.Metric84 <= 0f) ? 0.0 : ((double) Math.Round((double) stats.Metric84, 2)), (stats.Metric85 <= 0f) ? 0.0 : ((double) Math.Round((double) stats.Metric85, 2)), (stats.Metric86 <= 0f) ? 0.0 : ((double) Math.Round((double) stats.Metric86, 2)), (stats.Metric87 <= 0f) ? 0.0 : ((double) Math.Round((double) stats.Metric87, 2)), (stats.Metric88 <= 0f) ? 0.0 : ((double) Math.Round((double) stats.Metric88, 2)), (stats.Metric89 <= 0f) ? 0.0 : ((double) Math.Round((double) stats.Metric89, 2)), (stats.Metric90 <= 0f) ? 0.0 : ((double) Math.Round((double) stats.Metric90, 2)), (stats.Metric91 <= 0f) ? 0.0 : ((double) Math.Round((double) stats.Metric91, 2)), (stats.Metric92 <= 0f) ? 0.0 : ((double) Math.Round((double) stats.Metric92, 2)), (stats.Metric93 <= 0f) ? 0.0 : ((double) Math.Round((double) stats.Metric93, 2)), (stats.Metric94 <= 0f) ? 0.0 : ((double) Math.Round((double) stats.Metric94, 2)), (stats.Metric95 <= 0f) ? 0.0 : ((double) Math.Round((double) stats.Metric95, 2)), (stats.Metric96 <= 0f) ? 0.0 : ((double) Math.Round((double) stats.Metric96, 2)), (stats.Metric97 <= 0f) ? 0.0 : ((double) Math.Round((double) stats.Metric97, 2)), (stats.Metric98 <= 0f) ? 0.0 : ((double) Math.Round((double) stats.Metric98, 2)), (stats.Metric99 <= 0f) ? 0.0 : ((double) Math.Round((double) stats.Metric99, 2)), (stats.Metric100 <= 0f) ? 0.0 : ((double) Math.Round((double) stats.Metric100, 2)), (stats.Metric101 <= 0f) ? 0.0 : ((double) Math.Round((double) stats.Metric101, 2)), (stats.Metric102 <= 0f) ? 0.0 : ((double) Math.Round((double) stats.Metric102, 2)), (stats.Metric103 <= 0f) ? 0.0 : ((double) Math.Round((double) stats.Metric103, 2)), 
                        (stats.Metric104 <= 0f) ? 0.0 : ((double) Math.Round((double) stats.Metric104, 2)), (stats.Metric105 <= 0f) ? 0.0 : ((double) Math.Round((double) stats.Metric105, 2)), (stats.Metric106 <= 0f) ? 0.0 : ((double) Math.Round((double) stats.Metric106, 2)), (stats.Metric108 <= 0f) ? 0.0 : ((double) Math.Round((double) stats.Metric108, 2)), (stats.Metric109 <= 0f) ? 0.0 : ((double) Math.Round((double) stats.Metric109, 2)), (stats.Metric110 <= 0f) ? 0.0 : ((double) Math.Round((double) stats.Metric110, 2)), (stats.Metric111 <= 0f) ? 0.0 : ((double) Math.Round((double) stats.Metric111, 2)), (stats.Metric112 <= 0f) ? 0.0 : ((double) Math.Round((double) stats.Metric112, 2)), (stats.Metric114 <= 0f) ? 0.0 : ((double) Math.Round((double) stats.Metric114, 2)), (stats.Metric115 <= 0f) ? 0.0 : ((double) Math.Round((double) stats.Metric115, 2)), (stats.Metric116 <= 0f) ? 0.0 : ((double) Math.Round((double) stats.Metric116, 2)), (stats.Metric117 <= 0f) ? 0.0 : ((double) Math.Round((double) stats.Metric117, 2))
                     });
                    // Entry i supplies the thresholds for stat column i + 5, so the order of
                    // entryNames must follow the order of the stat columns.
                    for (int i = 0; i < entryNames.Length; i++)
                    {
                        double upperAlert;
                        double lowerAlert;
                        double upperNormal;
                        double lowerNormal;
                        HandHistoryData entry = entries[entryNames[i]];
                        // Which four threshold fields are used depends on the range mode chosen in
                        // the report options.
                        if (this.useDefaultRange)
                        {
                            upperAlert = entry.ThreeBetPercent;
                            lowerAlert = entry.FoldToThreeBetPercent;
                            upperNormal = entry.CBetPercentRaw;
                            lowerNormal = entry.CBetPercentFiltered;
                        }
                        else
                        {
                            upperAlert = entry.SteelPercent;
                            lowerAlert = entry.LimpPercent;
                            upperNormal = entry.WtsdPercentRaw;
                            lowerNormal = entry.WtsdPercentFiltered;
                        }

                        // Reads back the value just stored; the invariant locale makes ToString
                        // and Parse agree on the decimal separator.
                        double num4 = double.Parse(this.opponentsGrid.Rows[index].Cells[i + 5].Value.ToString());
                        // Values inside [lowerNormal, upperNormal] stay uncoloured, as do values
                        // in the bands between the normal and alert limits; only values beyond an
                        // alert limit turn light red. With limits 10/15/25/30, 20 and 28 stay
                        // plain while 35 and 8 are coloured.
                        if (!(num4 <= upperNormal) || !(num4 >= lowerNormal))
                        {
                            if (!((num4 > upperNormal) && (num4 <= upperAlert)) && !((num4 < lowerNormal) && (num4 >= lowerAlert)))
                            {
                                if ((num4 > upperAlert) || (num4 < lowerAlert))
                                {
                                    this.opponentsGrid.Rows[index].Cells[i + 5].Style.BackColor = Color.FromArgb(0xf7, 0x8f, 0x8f);
                                }
                            }
                        }
                        // The total-won cell is dark red for a net loss and dark green otherwise,
                        // including zero.
                        this.opponentsGrid.Rows[index].Cells[StringTable.GetString2(783258)].Style.ForeColor = (opponent.TotalAmountWon < 0.0) ? Color.DarkRed : Color.DarkGreen;
                        // The row Tag carries the record that OpponentsGrid_SelectionChanged later
                        // reads to list its hands.
                        this.opponentsGrid.Rows[index].Tag = opponent;
                        this.opponentsGrid.Rows[index].Selected = false;
                    }
                }
            }
            catch (Exception ma)
            {
                // Cleared here as well so the splash worker's loop ends even when loading fails.
                isLoading = false;
                ExceptionDialog.ReportWithSource(ma, StringTable.GetString2(783282));
            }
            // Reached on both success and failure, because the exception is caught above.
            LocaleOverride.RestoreOriginalLocale();
            Logger.Log(StringTable.GetString2(783314));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OpponentsGrid_CellMouseEnter(object e, DataGridViewCellEventArgs h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OpponentsGrid_CellMouseLeave(object e, DataGridViewCellEventArgs h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OpponentsGrid_SelectionChanged(object e, EventArgs h)
        {
            // Clearing the grids fires this event with no selection; returning here keeps the
            // hands grid from being rebuilt for nothing.
            if (this.opponentsGrid.SelectedRows.Count == 0)
            {
                return;
            }
            try
            {
                this.handsGrid.Rows.Clear();
                OpponentRecord opponent = this.opponentsGrid.SelectedRows[0].Tag as OpponentRecord;
                if (opponent == null)
                {
                    // This return comes before the locale switch, so there is no locale to
                    // restore.
                    return;
                }
                LocaleOverride.ApplyInvariantLocale();
                foreach (IHM2PlayerHand hand in opponent.Hands)
                {
                    Image image = HandResult.GetCardsImage(new string[] { hand.HoleCardsAsIntArray[0].ToString(), hand.HoleCardsAsIntArray[1].ToString() });
                    // Winner cards are drawn only when exactly two are present, and the flop on
                    // the next line only with exactly three; anything else yields an image from an
                    // empty list.
                    Image image2 = HandResult.GetCardsImage((hand.WinningHoleCards != null) && (((int) hand.WinningHoleCards.Length) == 2) ? new string[] { hand.WinningHoleCards[0].ToString(), hand.WinningHoleCards[1].ToString() } : new string[0]);
                    Image image3 = HandResult.GetCardsImage((hand.FlopCardsAsIntArray != null) && (((int) hand.FlopCardsAsIntArray.Length) == 3) ? new string[] { hand.FlopCardsAsIntArray[0].ToString(), hand.FlopCardsAsIntArray[1].ToString(), hand.FlopCardsAsIntArray[2].ToString() } : new string[0]);
                    Image image4 = HandResult.GetCardsImage(new string[] { hand.RiverCard.ToString() });
                    Image image5 = HandResult.GetCardsImage(new string[] { hand.TurnCard.ToString() });
                    string str = "";
                    // Any facing-action value without a case here leaves the cell empty.
                    switch (hand.PreflopActionFacingPlayer)
                    {
                        case PreflopActionFacingPlayerType.RAISE:
                            str = StringTable.GetString2(783354);
                            break;

                        case PreflopActionFacingPlayerType.POSTFLOP:
                            str = StringTable.GetString2(783374);
                            break;

                        case PreflopActionFacingPlayerType.SQUEEZE:
                            str = StringTable.GetString2(783394);
                            break;

                        case PreflopActionFacingPlayerType.ALLIN:
                            str = StringTable.GetString2(783430);
                            break;

                        case PreflopActionFacingPlayerType.THREE_BET:
                            str = StringTable.GetString2(783454);
                            break;

                        case PreflopActionFacingPlayerType.LIMP:
                            str = StringTable.GetString2(783478);
                            break;

                        default:
                            str = "";
                            break;
                    }
                    string str2 = "";
                    // The player's own action is mapped the same way, with unknown values left
                    // empty.
                    switch (HandResult.GetPlayerAction(hand))
                    {
                        case HandResult.SeatPosition.RaisedOrReraised:
                            str2 = StringTable.GetString2(783498);
                            break;

                        case HandResult.SeatPosition.Bet:
                            str2 = StringTable.GetString2(783506);
                            break;

                        case HandResult.SeatPosition.Call:
                            str2 = StringTable.GetString2(783516);
                            break;

                        case HandResult.SeatPosition.Check:
                            str2 = StringTable.GetString2(783524);
                            break;

                        case HandResult.SeatPosition.Fold:
                            str2 = StringTable.GetString2(783532);
                            break;

                        case HandResult.SeatPosition.Blind:
                            str2 = StringTable.GetString2(783540);
                            break;

                        default:
                            str2 = "";
                            break;
                    }
                    // The order of values must follow the column order set in InitializeComponent.
                    // Net won is also divided by the hand's big blind, and the EV difference goes
                    // from cents to units, for example 1234 becomes 12.34.
                    int index = this.handsGrid.Rows.Add(new object[] { 
                        hand.HandTimestamp, hand.GameTypeDescription, image, hand.PreflopActionsString, image3, hand.FlopActionsString, image5, hand.TurnActionsString, image4, hand.RiverActionsString, hand.NetAmountWon, hand.NetAmountWon / hand.HandBigBlindSize, Math.Round((double)(((double) hand.EVDifferenceInCents) / 100.0), 2), str2, str, hand.preflop_action_string(), (hand.StreetWentAllIn == StreetType.none) ? "" : hand.StreetWentAllIn.ToString(), hand.EVEquityString, hand.WinningPlayerName, 
                        image2, hand.WinningPlayerNetAmountWon
                     });
                    // The whole row is light red for a net loss and light green otherwise, and the
                    // net-won cell text gets the matching dark colour.
                    this.handsGrid.Rows[index].DefaultCellStyle.BackColor = (hand.NetAmountWon < 0M) ? Color.FromArgb(0xf7, 0x8f, 0x8f) : Color.FromArgb(170, 0xd7, 0xbd);
                    this.handsGrid.Rows[index].Cells[StringTable.GetString2(783548)].Style.ForeColor = (hand.NetAmountWon < 0M) ? Color.DarkRed : Color.DarkGreen;
                    // Kept so the double-click handler can recover the hand and its game number.
                    this.handsGrid.Rows[index].Tag = hand;
                    this.handsGrid.Rows[index].Selected = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ReportWithSource(ex, StringTable.GetString2(783572));
            }
            LocaleOverride.RestoreOriginalLocale();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandsGrid_CellMouseDoubleClick(object e, DataGridViewCellMouseEventArgs h)
        {
            // Row index −1 is the column header, which carries no hand.
            if (h.RowIndex == -1)
            {
                return;
            }
            IHM2PlayerHand tag = this.handsGrid.Rows[h.RowIndex].Tag as IHM2PlayerHand;
            // Passes the hand's game number to the replay callback held by LeakBusterModule.
            LeakBusterModule.callback.ReplayHand2(tag.GameNumber);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ResetFilters()
        {
            // Reloads settings into the shared static filter form, which affects every instance.
            FilterOptions.LoadSettings();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool e)
        {
            // Only managed components are released on an explicit dispose; the base class then
            // releases the control itself.
            if (e && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(e);
        }

        /// <summary>
        /// Designer layout: the hands grid fills the lower part and is anchored on all sides, while
        /// the opponents grid sits at the top. The five opponent columns declared here precede the
        /// stat columns added later, and the hands grid's column order defines the order of each
        /// row's values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(HandHistoryView));
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            DataGridViewCellStyle style7 = new DataGridViewCellStyle();
            DataGridViewCellStyle style8 = new DataGridViewCellStyle();
            DataGridViewCellStyle style9 = new DataGridViewCellStyle();
            DataGridViewCellStyle style10 = new DataGridViewCellStyle();
            DataGridViewCellStyle style11 = new DataGridViewCellStyle();
            DataGridViewCellStyle style12 = new DataGridViewCellStyle();
            this.infoLabel = new Label();
            this.handsGrid = new HeaderStyledGrid();
            this.colTimestamp = new DataGridViewTextBoxColumn();
            this.colGameType = new DataGridViewTextBoxColumn();
            this.colHoleCards = new DataGridViewImageColumn();
            this.colPreflopActions = new DataGridViewTextBoxColumn();
            this.colFlop = new DataGridViewImageColumn();
            this.colFlopActions = new DataGridViewTextBoxColumn();
            this.colTurn = new DataGridViewImageColumn();
            this.colTurnActions = new DataGridViewTextBoxColumn();
            this.colRiver = new DataGridViewImageColumn();
            this.colRiverActions = new DataGridViewTextBoxColumn();
            this.colNetWon = new DataGridViewTextBoxColumn();
            this.colNetWonBB = new DataGridViewTextBoxColumn();
            this.colEVDifference = new DataGridViewTextBoxColumn();
            this.colAction = new DataGridViewTextBoxColumn();
            this.colFacingAction = new DataGridViewTextBoxColumn();
            this.colPreflopActionString = new DataGridViewTextBoxColumn();
            this.colAllInStreet = new DataGridViewTextBoxColumn();
            this.colEVEquity = new DataGridViewTextBoxColumn();
            this.colWinner = new DataGridViewTextBoxColumn();
            this.colWinnerCards = new DataGridViewImageColumn();
            this.colWinnerNetWon = new DataGridViewTextBoxColumn();
            this.opponentsGrid = new HeaderStyledGrid();
            this.colPlayerName = new DataGridViewTextBoxColumn();
            this.colLossCount = new DataGridViewTextBoxColumn();
            this.colWinCount = new DataGridViewTextBoxColumn();
            this.colMinAmountWon = new DataGridViewTextBoxColumn();
            this.colTotalAmountWon = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)this.handsGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.opponentsGrid).BeginInit();
            base.SuspendLayout();
            this.infoLabel.BackColor = Color.Transparent;
            this.infoLabel.Dock = DockStyle.Bottom;
            this.infoLabel.Font = new Font(StringTable.GetString2(783606), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.infoLabel.Location = new Point(0, 0x25b);
            this.infoLabel.Margin = new Padding(0, 0, 20, 0);
            this.infoLabel.Name = StringTable.GetString2(783650);
            this.infoLabel.Size = new Size(0x3a5, 0x3c);
            this.infoLabel.TabIndex = 0x2a;
            this.infoLabel.Text = manager.GetString(StringTable.GetString2(783666));
            this.handsGrid.AllowUserToAddRows = false;
            this.handsGrid.AllowUserToDeleteRows = false;
            this.handsGrid.AllowUserToResizeColumns = false;
            this.handsGrid.AllowUserToResizeRows = false;
            this.handsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.handsGrid.BackgroundColor = SystemColors.ControlLightLight;
            this.handsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.handsGrid.Columns.AddRange(new DataGridViewColumn[] { this.colTimestamp, this.colGameType, this.colHoleCards, this.colPreflopActions, this.colFlop, this.colFlopActions, this.colTurn, this.colTurnActions, this.colRiver, this.colRiverActions, this.colNetWon, this.colNetWonBB, this.colEVDifference, this.colAction, this.colFacingAction, this.colPreflopActionString, this.colAllInStreet, this.colEVEquity, this.colWinner, this.colWinnerCards, this.colWinnerNetWon });
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Window;
            style.Font = new Font(StringTable.GetString2(783692), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style.ForeColor = SystemColors.ControlText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.ControlText;
            style.WrapMode = DataGridViewTriState.False;
            this.handsGrid.DefaultCellStyle = style;
            this.handsGrid.GridColor = Color.FromArgb(0xa9, 0xb5, 205);
            this.handsGrid.HighlightSelectedColumnHeaders = false;
            this.handsGrid.Location = new Point(0, 390);
            this.handsGrid.MultiSelect = false;
            this.handsGrid.Name = StringTable.GetString2(783736);
            this.handsGrid.ReadOnly = true;
            this.handsGrid.RowHeadersVisible = false;
            style2.SelectionBackColor = Color.Red;
            this.handsGrid.RowsDefaultCellStyle = style2;
            this.handsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.handsGrid.Size = new Size(930, 210);
            this.handsGrid.TabIndex = 0x29;
            this.handsGrid.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.HandsGrid_CellMouseDoubleClick);
            this.colTimestamp.HeaderText = StringTable.GetString2(783754);
            this.colTimestamp.Name = StringTable.GetString2(783766);
            this.colTimestamp.ReadOnly = true;
            this.colGameType.HeaderText = StringTable.GetString2(783784);
            this.colGameType.Name = StringTable.GetString2(783800);
            this.colGameType.ReadOnly = true;
            this.colHoleCards.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            style3.Alignment = DataGridViewContentAlignment.TopLeft;
            style3.NullValue = manager.GetObject(StringTable.GetString2(783820));
            this.colHoleCards.DefaultCellStyle = style3;
            this.colHoleCards.HeaderText = StringTable.GetString2(783888);
            this.colHoleCards.Name = StringTable.GetString2(783902);
            this.colHoleCards.ReadOnly = true;
            this.colHoleCards.Resizable = DataGridViewTriState.True;
            this.colHoleCards.SortMode = DataGridViewColumnSortMode.Automatic;
            this.colHoleCards.Width = 5;
            this.colPreflopActions.HeaderText = StringTable.GetString2(0x12FE6);
            this.colPreflopActions.Name = StringTable.GetString2(783922);
            this.colPreflopActions.ReadOnly = true;
            this.colPreflopActions.Width = 5;
            style4.Alignment = DataGridViewContentAlignment.TopLeft;
            style4.NullValue = manager.GetObject(StringTable.GetString2(783942));
            this.colFlop.DefaultCellStyle = style4;
            this.colFlop.HeaderText = StringTable.GetString2(784010);
            this.colFlop.Name = StringTable.GetString2(784022);
            this.colFlop.ReadOnly = true;
            this.colFlop.Resizable = DataGridViewTriState.True;
            this.colFlop.SortMode = DataGridViewColumnSortMode.Automatic;
            this.colFlopActions.HeaderText = StringTable.GetString2(0x12FE6);
            this.colFlopActions.Name = StringTable.GetString2(784042);
            this.colFlopActions.ReadOnly = true;
            this.colFlopActions.Width = 5;
            style5.Alignment = DataGridViewContentAlignment.TopLeft;
            style5.NullValue = manager.GetObject(StringTable.GetString2(784062));
            this.colTurn.DefaultCellStyle = style5;
            this.colTurn.HeaderText = StringTable.GetString2(784130);
            this.colTurn.Name = StringTable.GetString2(784142);
            this.colTurn.ReadOnly = true;
            this.colTurn.Resizable = DataGridViewTriState.True;
            this.colTurn.SortMode = DataGridViewColumnSortMode.Automatic;
            this.colTurnActions.HeaderText = StringTable.GetString2(0x12FE6);
            this.colTurnActions.Name = StringTable.GetString2(784162);
            this.colTurnActions.ReadOnly = true;
            this.colTurnActions.Width = 5;
            style6.Alignment = DataGridViewContentAlignment.TopLeft;
            style6.NullValue = manager.GetObject(StringTable.GetString2(784182));
            this.colRiver.DefaultCellStyle = style6;
            this.colRiver.HeaderText = StringTable.GetString2(784250);
            this.colRiver.Name = StringTable.GetString2(784264);
            this.colRiver.ReadOnly = true;
            this.colRiver.Resizable = DataGridViewTriState.True;
            this.colRiver.SortMode = DataGridViewColumnSortMode.Automatic;
            this.colRiverActions.HeaderText = StringTable.GetString2(0x12FE6);
            this.colRiverActions.Name = StringTable.GetString2(784284);
            this.colRiverActions.ReadOnly = true;
            this.colRiverActions.Width = 5;
            style7.Format = StringTable.GetString2(784304);
            this.colNetWon.DefaultCellStyle = style7;
            this.colNetWon.HeaderText = StringTable.GetString2(784318);
            this.colNetWon.Name = StringTable.GetString2(784324);
            this.colNetWon.ReadOnly = true;
            style8.Format = StringTable.GetString2(784348);
            this.colNetWonBB.DefaultCellStyle = style8;
            this.colNetWonBB.HeaderText = StringTable.GetString2(784360);
            this.colNetWonBB.Name = StringTable.GetString2(784370);
            this.colNetWonBB.ReadOnly = true;
            this.colEVDifference.HeaderText = StringTable.GetString2(784390);
            this.colEVDifference.Name = StringTable.GetString2(784412);
            this.colEVDifference.ReadOnly = true;
            this.colAction.HeaderText = StringTable.GetString2(784432);
            this.colAction.Name = StringTable.GetString2(784442);
            this.colAction.ReadOnly = true;
            this.colFacingAction.HeaderText = StringTable.GetString2(784462);
            this.colFacingAction.Name = StringTable.GetString2(784494);
            this.colFacingAction.ReadOnly = true;
            this.colPreflopActionString.HeaderText = StringTable.GetString2(784514);
            this.colPreflopActionString.Name = StringTable.GetString2(784530);
            this.colPreflopActionString.ReadOnly = true;
            this.colAllInStreet.HeaderText = StringTable.GetString2(784550);
            this.colAllInStreet.Name = StringTable.GetString2(784566);
            this.colAllInStreet.ReadOnly = true;
            this.colEVEquity.HeaderText = StringTable.GetString2(784586);
            this.colEVEquity.Name = StringTable.GetString2(784606);
            this.colEVEquity.ReadOnly = true;
            this.colWinner.HeaderText = StringTable.GetString2(784626);
            this.colWinner.Name = StringTable.GetString2(784642);
            this.colWinner.ReadOnly = true;
            style9.Alignment = DataGridViewContentAlignment.TopLeft;
            style9.NullValue = manager.GetObject(StringTable.GetString2(784662));
            this.colWinnerCards.DefaultCellStyle = style9;
            this.colWinnerCards.HeaderText = StringTable.GetString2(784730);
            this.colWinnerCards.Name = StringTable.GetString2(784744);
            this.colWinnerCards.ReadOnly = true;
            this.colWinnerCards.Resizable = DataGridViewTriState.True;
            this.colWinnerCards.SortMode = DataGridViewColumnSortMode.Automatic;
            this.colWinnerNetWon.HeaderText = StringTable.GetString2(784764);
            this.colWinnerNetWon.Name = StringTable.GetString2(784778);
            this.colWinnerNetWon.ReadOnly = true;
            this.opponentsGrid.AllowUserToAddRows = false;
            this.opponentsGrid.AllowUserToDeleteRows = false;
            this.opponentsGrid.AllowUserToResizeColumns = false;
            this.opponentsGrid.AllowUserToResizeRows = false;
            this.opponentsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.opponentsGrid.BackgroundColor = SystemColors.ControlLightLight;
            this.opponentsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.opponentsGrid.Columns.AddRange(new DataGridViewColumn[] { this.colPlayerName, this.colLossCount, this.colWinCount, this.colMinAmountWon, this.colTotalAmountWon });
            style10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style10.BackColor = SystemColors.Window;
            style10.Font = new Font(StringTable.GetString2(784798), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style10.ForeColor = SystemColors.ControlText;
            style10.SelectionBackColor = SystemColors.Highlight;
            style10.SelectionForeColor = SystemColors.ControlText;
            style10.WrapMode = DataGridViewTriState.False;
            this.opponentsGrid.DefaultCellStyle = style10;
            this.opponentsGrid.GridColor = Color.FromArgb(0xa9, 0xb5, 205);
            this.opponentsGrid.HighlightSelectedColumnHeaders = false;
            this.opponentsGrid.Location = new Point(0, 0);
            this.opponentsGrid.MultiSelect = false;
            this.opponentsGrid.Name = StringTable.GetString2(784842);
            this.opponentsGrid.ReadOnly = true;
            this.opponentsGrid.RowHeadersVisible = false;
            style11.SelectionBackColor = Color.Red;
            this.opponentsGrid.RowsDefaultCellStyle = style11;
            this.opponentsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.opponentsGrid.Size = new Size(929, 0x185);
            this.opponentsGrid.TabIndex = 0x26;
            this.opponentsGrid.CellMouseEnter += new DataGridViewCellEventHandler(this.OpponentsGrid_CellMouseEnter);
            this.opponentsGrid.CellMouseLeave += new DataGridViewCellEventHandler(this.OpponentsGrid_CellMouseLeave);
            this.opponentsGrid.SelectionChanged += new EventHandler(this.OpponentsGrid_SelectionChanged);
            this.colPlayerName.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            style12.Font = new Font(StringTable.GetString2(784868), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.colPlayerName.DefaultCellStyle = style12;
            this.colPlayerName.HeaderText = StringTable.GetString2(784912);
            this.colPlayerName.Name = StringTable.GetString2(784932);
            this.colPlayerName.ReadOnly = true;
            this.colPlayerName.Width = 0x4f;
            this.colLossCount.HeaderText = StringTable.GetString2(784960);
            this.colLossCount.Name = StringTable.GetString2(784972);
            this.colLossCount.ReadOnly = true;
            this.colWinCount.HeaderText = StringTable.GetString2(784992);
            this.colWinCount.Name = StringTable.GetString2(785008);
            this.colWinCount.ReadOnly = true;
            this.colMinAmountWon.HeaderText = StringTable.GetString2(785032);
            this.colMinAmountWon.Name = StringTable.GetString2(785060);
            this.colMinAmountWon.ReadOnly = true;
            this.colTotalAmountWon.HeaderText = StringTable.GetString2(785094);
            this.colTotalAmountWon.Name = StringTable.GetString2(785118);
            this.colTotalAmountWon.ReadOnly = true;
            base.AutoScaleMode = AutoScaleMode.None;
            base.Controls.Add(this.handsGrid);
            base.Controls.Add(this.infoLabel);
            base.Controls.Add(this.opponentsGrid);
            base.Name = StringTable.GetString2(785142);
            base.Size = new Size(0x3a5, 0x297);
            ((System.ComponentModel.ISupportInitialize)this.handsGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.opponentsGrid).EndInit();
            base.ResumeLayout(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static HandHistoryView()
        {
            // Runs once before the first use of the type, so FilterOptions exists before any
            // constructor or ConfigureFilter call.
            FilterOptions = new DateRangeForm(false, true, true);
        }
    }
}
