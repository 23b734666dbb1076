/*
 * Runs a stake analysis for the dashboard filter panel and shows its results. StartAnalysis
 * collects filter choices through modal dialogs, starts a background wait screen and calls
 * RefreshStats, which either builds player rows from live data or reuses a saved snapshot that
 * ShowStakeStats converts into per-slot lists. RefreshStats groups and sorts stat bars for up to
 * six player slots, fills the summary labels and a grade image from GetGradeImage, and on live
 * runs adds a history grid row and writes a snapshot that ShowStakeStats can load later. The
 * isInitialized field links RefreshStats and the wait screen: the screen stays open while it is
 * true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using About;
using AdviceModels;
using App.Dialogs;
using Catalog;
using StatBars;
using CollectionHelpers;
using DateRangeDialog;
using ExceptionReporting;
using HandStakeAnalysis;
using HoldemHandFilters;
using ZalvoTra.StatPreviewViews;
using CalleDor._5;
using CalleDor._5.Properties;
using Localization;
using LocaleSupport;
using PlayerSession;
using RecordViewer;
using Splash;
using StatSaves;
using Strings = StringTable.StringTable;

namespace App.Dashboard
{
    internal partial class FilterPanel : LBUC
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void StartAnalysis()
        {
            bool cashGame;
            // These values are read here and read again after the options dialog returns OK, so
            // any change the dialog makes to CurrentFilter is what the analysis uses.
            bool preflop = CurrentFilter.IsUnbounded;
            DateTime lowDateRange = CurrentFilter.RangeStart;
            DateTime highDateRange = CurrentFilter.RangeEnd;
            string fileName = CurrentFilter.SelectedPreset;
            int gameTypeID = CurrentFilter.CustomAmount;
            // Cancelling the options dialog ends the method before any work starts; on OK its
            // Confirmed flag becomes the cash-game switch, so cashGame is always assigned before
            // use.
            if (ApplicationOptions.ShowDialog() == DialogResult.OK)
            {
                cashGame = ApplicationOptions.Confirmed;
                lowDateRange = CurrentFilter.RangeStart;
                highDateRange = CurrentFilter.RangeEnd;
                preflop = CurrentFilter.IsUnbounded;
                fileName = CurrentFilter.SelectedPreset;
                gameTypeID = CurrentFilter.CustomAmount;
            }
            else
            {
                return;
            }

            bool activePlayersOnly = CurrentFilter.IncludeSuffix;

            // On the non-cash path typeOfGame stays null and the table size comes from the license
            // dialog's answer instead of a chosen stake.
            bool sixMax = true;
            Stake typeOfGame = null;
            if (cashGame == false)
            {
                if (LicenseInfo.ShowDialog() == DialogResult.OK)
                    sixMax = LicenseInfo.AcceptRequested;
                else
                    return;
            }
            else
            {
                // The wait cursor covers only the stake query and picker construction, and is
                // reset before the modal picker appears.
                this.Cursor = Cursors.WaitCursor;
                List<Stake> stakeList = Stake.GetAllStakes(preflop, lowDateRange, highDateRange, fileName, gameTypeID, activePlayersOnly);

                StakePickerForm dlg = new StakePickerForm(stakeList);
                this.Cursor = Cursors.Default;

                // Because || short-circuits, a picker already disposed during construction ends
                // the analysis without ShowDialog being called.
                if (dlg.IsDisposed || dlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                Stake gametype = dlg.SelectedStake;

                sixMax = gametype.Is6Max;
                typeOfGame = gametype;
            }
            // Pending window messages are processed before RefreshStats, which runs synchronously
            // on this thread.
            Application.DoEvents();

            // Wait screen display thread
            BackgroundWorker waitScreenThread = new BackgroundWorker();
            waitScreenThread.DoWork += new DoWorkEventHandler(ShowWaitForm);
            // The false argument reaches ShowWaitForm as e.Argument; the wait screen stays up only
            // while isInitialized is true, which RefreshStats sets on entry.
            waitScreenThread.RunWorkerAsync(false);
            LocaleOverride.ApplyInvariantLocale();
            RefreshStats(false, preflop, cashGame, sixMax, activePlayersOnly,
                lowDateRange, highDateRange, fileName, gameTypeID, typeOfGame, null, null, false);
            LocaleOverride.RestoreOriginalLocale();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void ClearSelection()
        {
        }

        /// <summary>
        /// Runs on the background worker's thread and creates the splash form there, pumping
        /// messages on that thread until RefreshStats clears isInitialized, then closes the form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void ShowWaitForm(object sender, DoWorkEventArgs e)
        {
            SplashForm wait = new SplashForm(false);
            Point p = this.PointToScreen(Point.Empty);
            // Centers the splash over this panel; with the panel at screen (100,200), 800x600, and
            // a 300x100 splash, it lands at (350,450).
            wait.Location = new Point(p.X + (this.Width / 2) - (wait.Width / 2), p.Y + (this.Height / 2) - (wait.Height / 2));
            wait.SetStatus((bool)e.Argument);
            wait.Show();
            // The same centering is applied again after Show.
            wait.Location = new Point(p.X + (this.Width / 2) - (wait.Width / 2), p.Y + (this.Height / 2) - (wait.Height / 2));

            // The flag is only read here, so the form closes on the first check after RefreshStats
            // sets it false.
            while (isInitialized == true)
            {
                Application.DoEvents();
            }
            wait.Close();
        }

        /// <summary>
        /// Reloads a saved analysis for a stake and replays it through RefreshStats without
        /// rebuilding player rows; any exception is shown in a dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ShowStakeStats(Stake gameType, bool viewClassic, DateRangeForm filter)
        {
            try
            {
                bool activePlayersOnly = filter.IncludeSuffix;

                SaveSnapshot savedStats = SaveSnapshot.LoadSnapshot(false, false, viewClassic, gameType, true);

                // If the first lookup finds nothing, a second lookup with the first argument set
                // to true is tried before giving up.
                if (savedStats == null)
                {
                    savedStats = SaveSnapshot.LoadSnapshot(true, false, viewClassic, gameType, true);
                }

                if (savedStats == null)
                {
                    // With no snapshot in either lookup, the summary labels, previews and grade
                    // image are cleared and RefreshStats is never called.
                    ClearDisplay();
                    previewList.Controls.Clear();
                    educationLabel.Text = "";
                    emailValueLabel.Text = "";
                    statsValueLabel.Text = "";
                    ageLabel.Text = "";
                    summaryImage.Image = null;
                    bbPer100Label.Text = "";
                    bigBlindsLabel.Text = "";
                    genderLabel.Text = "";
                    return;
                }

                string description = filter.SelectedPreset;

                // Six title suffixes, one per player slot; index i here is the slot i that
                // RefreshStats reads from savedStatsArray[i].
                string[] playerName = { Strings.GetString2(680948), Strings.GetString2(680974), Strings.GetString2(680996), Strings.GetString2(681010), Strings.GetString2(681026), Strings.GetString2(681042) };
                string[] stats = LocalizationManager.GetEntryNames(true, false);

                List<List<object[]>> savedStatsArray = new List<List<object[]>>();

                savedStatsArray.Add(new List<object[]>());
                savedStatsArray.Add(new List<object[]>());
                savedStatsArray.Add(new List<object[]>());
                savedStatsArray.Add(new List<object[]>());
                savedStatsArray.Add(new List<object[]>());
                savedStatsArray.Add(new List<object[]>());

                // The outer loop runs over stat names, so each slot's list keeps the order of
                // GetEntryNames.
                foreach (string stat in stats)
                {
                    for (int i = 0; i < playerName.Length; i++)
                    {
                        foreach (AdviceItem aStat in savedStats.Entries)
                        {
                            // Only the first entry whose title matches name, separator and slot
                            // suffix is used; stats with no match are skipped, so a slot's list
                            // can be shorter than the stat list.
                            if (aStat.Title.Equals(stat + Strings.GetString2(681058) + playerName[i]))
                            {
                                // Each row is [name, value], the same shape RefreshStats reads;
                                // the value is boxed as float because RefreshStats unboxes it with
                                // (float), which only succeeds for a boxed float.
                                savedStatsArray[i].Add(new object[] { stat, (float)aStat.MaxValue });
                                break;
                            }
                        }
                    }
                }

                // With RvrSpotsFound true, RefreshStats skips BuildPlayerRows and snapshot
                // writing, so the dates, preflop flag and -1 game type go unused; viewClassic
                // fills the sixMax parameter and a non-null stake selects the description as
                // header text.
                RefreshStats(false, false, gameType != null, viewClassic, activePlayersOnly,
                         DateTime.Now, DateTime.Now, description, -1, null, savedStatsArray, savedStats, true);
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }

        /// <summary>
        /// Fills the panel either from freshly built player rows or from a snapshot; exceptions are
        /// reported inside, and isInitialized is cleared as the work ends so the wait screen
        /// closes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void RefreshStats(bool refreshOnly, bool preflop, bool cashGame, bool sixMax,
            bool activePlayersOnly, DateTime lowDate, DateTime highDate, string description, int gameTypeID,
            Stake typeOfGame, List<List<object[]>> savedStatsArray, SaveSnapshot savedStats, bool RvrSpotsFound)
        {
            CalleDor.Shell.Logger.Log(Strings.GetString2(681068));

            // Sets the thread culture so the format for percentages is correct no matter what
            // the user's language is (e.g. percents show as #.# but in some languages it might be #,#)
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            // Keeps the wait screen's loop running until this method clears the flag.
            isInitialized = true;
            try
            {
                List<PreflopHandFilters> conList = new List<PreflopHandFilters>();
                StakeLevelAnalyzer.StakeLevel stats;

                if (RvrSpotsFound == false)
                {
                    try
                    {
                        conList = PreflopHandFilters.BuildPlayerRows(sixMax, activePlayersOnly, preflop, lowDate, highDate, description, gameTypeID, typeOfGame, out stats);
                    }
                    catch (Exception ex2)
                    {
                        // Cleared before rethrowing so the wait screen closes; the outer catch
                        // then reports the exception.
                        isInitialized = false;
                        throw ex2;
                    }

                    // if no players found, return
                    if (conList.Count == 0)
                    {
                        // The return below skips the final log and flag reset, so the flag is
                        // cleared here, and an empty timestamped snapshot is written for this
                        // filter combination.
                        isInitialized = false;
                        SaveSnapshot savedStats_2 = new SaveSnapshot();
                        savedStats_2.Timestamp = DateTime.Now.ToShortDateString() + Strings.GetString2(681096) + DateTime.Now.ToShortTimeString();
                        SaveSnapshot.WriteSnapshot(savedStats_2, false, typeOfGame, description, preflop, gameTypeID, sixMax, activePlayersOnly, lowDate, highDate);
                        UCHeader.Instance.RefreshStep(false, 3, false);
                        CalleDor.Shell.Logger.Log(Strings.GetString2(681102));
                        this.Focus();

                        // refreshOnly suppresses the modal dialog on an empty result.
                        if (refreshOnly == false)
                            AboutDialog.DisplayModal();

                        return;
                    }
                }
                else
                {
                    // In snapshot mode conList stays empty and every slot's values come from
                    // savedStatsArray.
                    stats = savedStats.Status;
                }

                periodComboBox.Items.Clear();
                periodComboBox.Items.Add(Strings.GetString2(681136));
                periodComboBox.Items.Add(Strings.GetString2(681162));

                // The combo holds six entries, or five when activePlayersOnly is set.
                if (!activePlayersOnly)
                    periodComboBox.Items.Add(Strings.GetString2(681184));

                periodComboBox.Items.Add(Strings.GetString2(681198));

                periodComboBox.Items.Add(Strings.GetString2(681214));
                periodComboBox.Items.Add(Strings.GetString2(681230));

                previewList.BorderStyle = BorderStyle.None;

                videoButton.Visible = genderPanel.Visible = exportButton.Visible = true;
                isAlternate = sixMax;
                headerText = cashGame ? description : Strings.GetString2(681246);
                hintLabel.Visible = infoLabel2.Visible = headerLabel.Visible = true;
                videoButton.Show();
                exportButton.Show();
                detailsExpander.Show();

                previewList.Controls.Clear();

                // Rows are keyed by stat name, separator and slot tag, so each player slot has its
                // own HandHistoryData per stat.
                Dictionary<string, HandHistoryData> rows = LocalizationManager.GetExtendedEntries(stats);

                int lowTurnR = 0;
                int highTurnR = 0;
                int hands = 0;
                double totEVLost = 0;

                List<List<StatBar>> resultList = new List<List<StatBar>>();
                for (int i = 0; i < 6; i++)
                {
                    resultList.Add(new List<StatBar>());
                }

                string[] pStatsTag = { Strings.GetString2(681282), Strings.GetString2(681308), Strings.GetString2(681330), Strings.GetString2(681344), Strings.GetString2(681360), Strings.GetString2(681376) };
                List<List<StatBar>> statsList = new List<List<StatBar>>();
                float totalLoss = 0.0f;
                float totalGain = 0.0f;
                int totHands = 0;

                for (int i = 0; i < 6; i++)
                {
                    // A live run with three players processes slots 0 to 2 only, so statsList gets
                    // three entries; snapshot mode processes all six.
                    if (RvrSpotsFound || conList.Count >= i + 1)
                    {
                        PreflopHandFilters player = RvrSpotsFound ? null : conList[i];
                        // In snapshot mode every slot gets the same hand count, the saved Period.
                        int playerHands = RvrSpotsFound ? savedStats.Period : player.Metric02;
                        List<object[]> values = RvrSpotsFound ? savedStatsArray[i] : player.BuildStatValues(true);

                        for (int v = 0; v < values.Count; v++)
                        {
                            string statName = values[v][0].ToString();
                            // The dictionary indexer throws KeyNotFoundException for a missing
                            // key, which ends the refresh through the outer catch.
                            HandHistoryData data = rows[statName + Strings.GetString2(681392) + pStatsTag[i]];
                            // Negative values are clamped to zero: -3.5 becomes 0 and 12.4 stays
                            // 12.4.
                            data.MinimumEquity = (float)values[v][1] < 0f ? 0f : (float)values[v][1];
                            EvaluateRecord(data, sixMax);
                            // A slot with no hands has both filter flags and its equity step
                            // cleared, so it adds nothing to the counters below.
                            if (playerHands == 0)
                            {
                                data.IsHandFilterEnabled = false;
                                data.IsActionFilterEnabled = false;
                                data.EquityStep = 0d;
                            }
                            // A bar is kept unless the secondary filter is active with both CBet
                            // values at zero.
                            if (!data.IsSecondaryFilterActive || data.CBetPercentRaw != 0d || data.CBetPercentFiltered != 0d)
                            {
                                StatBar item = new StatBar(data);
                                // For a registered session no bar is flagged; otherwise slots 2 to
                                // 5 are flagged entirely, and slots 0 and 1 only for stats not in
                                // ExcludedStakeNames.
                                item.HasError = !SessionState.Registered && (i > 1 || !ExcludedStakeNames.Contains(statName));
                                resultList[i].Add(item);
                                // These counters accumulate across all slots, not per player.
                                if (data.EquityStep != 0d)
                                {
                                    totEVLost += data.EquityStep;
                                    hands++;
                                }
                                if (data.IsHandFilterEnabled)
                                    lowTurnR++;
                                else if (data.IsActionFilterEnabled)
                                    highTurnR++;
                            }
                        }

                        List<StatBar> wins = new List<StatBar>();
                        List<StatBar> losses = new List<StatBar>();
                        List<StatBar> others = new List<StatBar>();
                        List<StatBar> locked = new List<StatBar>();
                        // HasError is tested first, so a flagged bar goes to the last group
                        // whatever its filter flags.
                        foreach (StatBar item in resultList[i])
                        {
                            if (item.HasError)
                                locked.Add(item);
                            else if (item.Data.IsHandFilterEnabled)
                                wins.Add(item);
                            else if (item.Data.IsActionFilterEnabled)
                                losses.Add(item);
                            else
                                others.Add(item);
                        }

                        foreach (List<StatBar> vList in new List<StatBar>[] { wins, losses, others })
                        {
                            // Selection sort by EquityStep, ascending.
                            for (int baseRatingIdx = 0; baseRatingIdx < vList.Count - 1; baseRatingIdx++)
                            {
                                int selectRatingIdx = baseRatingIdx;
                                for (int ratingIdx = baseRatingIdx + 1; ratingIdx < vList.Count; ratingIdx++)
                                {
                                    if (vList[ratingIdx].Data.EquityStep < vList[selectRatingIdx].Data.EquityStep)
                                        selectRatingIdx = ratingIdx;
                                }
                                if (baseRatingIdx != selectRatingIdx)
                                {
                                    StatBar temp = vList[selectRatingIdx];
                                    vList[selectRatingIdx] = vList[baseRatingIdx];
                                    vList[baseRatingIdx] = temp;
                                }
                            }
                            // Within equal EquityStep it moves the largest MaximumEquity first:
                            // steps and maxima a(2,5), b(1,9), c(2,7) become b,a,c after the first
                            // pass and b,c,a after this one.
                            for (int baseRatingIdx = 0; baseRatingIdx < vList.Count - 1; baseRatingIdx++)
                            {
                                int selectRatingIdx = baseRatingIdx;
                                for (int ratingIdx = baseRatingIdx + 1; ratingIdx < vList.Count; ratingIdx++)
                                {
                                    if (vList[ratingIdx].Data.EquityStep == vList[selectRatingIdx].Data.EquityStep && vList[ratingIdx].Data.MaximumEquity > vList[selectRatingIdx].Data.MaximumEquity)
                                        selectRatingIdx = ratingIdx;
                                }
                                if (baseRatingIdx != selectRatingIdx)
                                {
                                    StatBar temp = vList[selectRatingIdx];
                                    vList[selectRatingIdx] = vList[baseRatingIdx];
                                    vList[baseRatingIdx] = temp;
                                }
                            }
                        }

                        // A slot with zero hands still adds an empty list, so statsList indexes
                        // stay aligned with slot numbers.
                        List<StatBar> combined = new List<StatBar>();
                        combined.AddRange(wins);
                        combined.AddRange(losses);
                        combined.AddRange(others);
                        combined.AddRange(locked);
                        statsList.Add(playerHands > 0 ? combined : new List<StatBar>());

                        if (!RvrSpotsFound)
                        {
                            totalLoss += player.Metric03;
                            totHands += player.Metric02;
                            totalGain += player.Metric05;
                        }
                    }
                }

                // Live grade is gain per 100 hands: 30 gain over 1500 hands gives 2.0. Division is
                // in float, so zero hands yields NaN or infinity rather than an exception.
                float grade = RvrSpotsFound ? (float)savedStats.Line : 100f * totalGain / totHands;
                if (RvrSpotsFound)
                {
                    totHands = savedStats.Period;
                    totalLoss = savedStats.Ratio;
                }

                periodComboBox.Tag = statsList;
                LayoutPreviews(statsList[0]);
                StatPreviewPanel.Instance.UpdateStatPreviews(statsList);
                isAlternate = sixMax;

                if (RvrSpotsFound)
                {
                    lowTurnR = savedStats.Tier;
                    highTurnR = savedStats.Level;
                }

                RenderGauge(totHands);
                educationLabel.Text = lowTurnR.ToString();
                emailValueLabel.Text = highTurnR.ToString();
                // Math.Round(double) rounds halves to even, so 2.5 shows as 2.
                statsValueLabel.Text = ((int)Math.Round(totEVLost)).ToString();
                // Average equity per counted stat: 45.6 over 12 stats gives 3.8; with no counted
                // stats the float division gives NaN.
                string avgLoss = Math.Round((double)((float)totEVLost / hands), 2).ToString();
                ageLabel.Text = avgLoss;
                // activePlayersOnly is passed as GetGradeImage's sixMax argument and picks its
                // threshold.
                summaryImage.Image = GetGradeImage(totEVLost, activePlayersOnly);
                WindowUtilities.FitLabelFont(Math.Round((double)grade, 2).ToString(), 27f, bbPer100Label);
                WindowUtilities.FitLabelFont(totalLoss.ToString(), 21f, bigBlindsLabel);
                WindowUtilities.FitLabelFont(totHands.ToString(), 21f, genderLabel);

                if (RvrSpotsFound == false)
                {
                    // The culture captured here is restored after the snapshot is written.
                    var currThreadCulture = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = LocaleOverride.GetInvariantCulture();
                    string gameDesc = sixMax ? Strings.GetString2(681424) : Strings.GetString2(681402);

                    // Player columns are placed by a running index, so later columns shift with
                    // the player count: with four players the date lands at index 10, with six at
                    // 14; unfilled cells stay null.
                    object[] row = new object[28];
                    row[0] = typeOfGame == null ? Strings.GetString2(681442) : typeOfGame.GameTypeDescription;
                    row[1] = gameDesc;
                    int col = 2;
                    foreach (PreflopHandFilters player in conList)
                    {
                        row[col++] = player.Metric02.ToString();
                    }
                    foreach (PreflopHandFilters player in conList)
                    {
                        row[col++] = Strings.GetString2(681478) + player.Metric03.ToString();
                    }
                    row[col++] = DateTime.Today;
                    row[col++] = DateTime.Now;
                    row[col++] = lowTurnR;
                    row[col++] = highTurnR;
                    row[col++] = totEVLost;
                    row[col++] = avgLoss;
                    // New runs are inserted at the top of the grid.
                    ReportHost.Grid.Rows.Insert(0, row);
                    ReportHost.BAItMHYrse();

                    // These fields are the ones the snapshot path reads back: Status, Line as
                    // grade, Period as hands, Ratio as loss, Tier and Level as the two counters,
                    // and Entries titles for ShowStakeStats.
                    SaveSnapshot savedStats_5 = new SaveSnapshot() { Status = stats, Amount = Math.Round(totEVLost, 2) };
                    savedStats_5.Timestamp = DateTime.Now.ToShortDateString() + Strings.GetString2(681484) + DateTime.Now.ToShortTimeString();
                    savedStats_5.Tier = lowTurnR;
                    savedStats_5.Line = (float)Math.Round((double)grade, 2);
                    savedStats_5.Level = highTurnR;
                    savedStats_5.Entries = BuildPreviewItems(statsList);
                    savedStats_5.Period = totHands;
                    savedStats_5.Ratio = totalLoss;
                    SaveSnapshot.WriteSnapshot(savedStats_5, false, typeOfGame, description, preflop, gameTypeID, sixMax, activePlayersOnly, lowDate, highDate);
                    UCHeader.Instance.RefreshStep(false, 3, false);
                    Thread.CurrentThread.CurrentCulture = currThreadCulture;
                }

                // The first bar of slot 0 is selected when there is one; otherwise the detail area
                // is cleared.
                if (statsList[0].Count > 0)
                    OnPreviewClick(statsList[0][0], null);
                else
                    ClearDisplay();

                // The handler is detached while the index is set in code so
                // OnPeriodSelectionChanged does not run for it; removal with a new delegate works
                // because delegates compare by target and method.
                periodComboBox.SelectedIndexChanged -= new System.EventHandler(this.OnPeriodSelectionChanged);
                periodComboBox.SelectedIndex = 0;
                periodComboBox.SelectedIndexChanged += new EventHandler(this.OnPeriodSelectionChanged);
            }
            catch (Exception ex)
            {
                ExceptionDialog.ReportWithSource(ex, Strings.GetString2(681490));
            }
            CalleDor.Shell.Logger.Log(Strings.GetString2(681528));
            // Clearing the flag lets the wait screen's loop end and close the splash.
            isInitialized = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void ClearDisplay()
        {
            // Clears the detail text, hides the list box, drops the panel's Tag and lays out
            // previews with no bars.
            infoLabel.Text = "";
            itemListBox.Hide();
            genderPanel.Text = "";
            genderPanel.Tag = null;
            LayoutPreviews();
        }

        // Returns image showing color of grade
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Image GetGradeImage(double grade, bool sixMax)
        {
            // The top threshold is 750 when the flag is true and 900 otherwise.
            double max = sixMax ? 750 : 900;

            // The A band is 80 wide and each later band 20, down to max-280; with max 750, 640
            // fails 670 and 650 but meets 630, giving B+.
            if (grade >= max)
                return (Image)Resources.grade_circled_a_plus_pt_res;

            else if (grade >= max - 80)
                return (Image)Resources.grade_circled_a_pt_res;

            else if (grade >= max - 100)
                return (Image)Resources.grade_circled_a_minus_pt_res;

            else if (grade >= max - 120)
                return (Image)Resources.grade_circled_b_plus_pt_res;

            else if (grade >= max - 140)
                return (Image)Resources.grade_circled_b_pt_res;

            else if (grade >= max - 160)
                return (Image)Resources.grade_circled_b_minus_pt_res;

            else if (grade >= max - 180)
                return (Image)Resources.grade_circled_c_plus_pt_res;

            else if (grade >= max - 200)
                return (Image)Resources.grade_circled_c_pt_res;

            else if (grade >= max - 220)
                return (Image)Resources.grade_circled_c_minus_pt_res;

            else if (grade >= max - 240)
                return (Image)Resources.grade_circled_d_plus_pt_res;

            else if (grade >= max - 260)
                return (Image)Resources.grade_circled_d_pt_res;

            else if (grade >= max - 280)
                return (Image)Resources.grade_circled_d_minus_pt_res;

            else
                return (Image)Resources.grade_circled_f_pt_res;
        }
    }
}
