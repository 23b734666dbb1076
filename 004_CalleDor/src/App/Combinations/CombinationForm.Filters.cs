/*
 * Loads poker hand results for the filters chosen on the form, totals them per hole-card
 * combination, then colours and captions a grid of hole-card labels and saves a summary record.
 * BuildReport loads two hand lists for the position filters and colours each combination by which
 * list won or lost, while ReloadStats loads one list for the stake filters and colours by net
 * result. Both work on shared state: `holeCardLabels`, whose order matches `comboKeys`, the
 * `DatabaseQuery` tags on those labels, the `stake` field and `Options`. Combo, radio and
 * date-range handlers lead to RefreshCurrentView, which picks LoadStats or RefreshAnalysis from
 * `isLoaded`.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CalleDor._5;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;


namespace App.Combinations
{
    internal partial class CombinationForm : CalleDor._5.LBUC
    {
        /// <summary>
        /// Builds the position view. It loads a first and a second hand list, merges them and
        /// records per combination which list each hand came from. In report mode it takes its
        /// settings from the report and leaves the form reset afterwards. Otherwise it saves an
        /// AdviceRecord when a position radio is checked.
        /// </summary>
        private void BuildReport(bool fromReport, LeakTracking.Leak report, CalleDor._5.Stake currentStake, bool byRaiser, bool includeSuffix, int customAmount, string preset, DateTime startDate, DateTime endDate)
        {
            // The invariant locale stays in force for all loading and formatting below. It is
            // restored after the try/catch, and the catch takes every exception, so the restore
            // also runs when loading fails.
            LocaleSupport.LocaleOverride.ApplyInvariantLocale();
            // The wait cursor is shown only for interactive runs, not for report-driven ones.
            if (!fromReport)
            {
                Cursor = Cursors.WaitCursor;
            }
            // BuildReport always hides `betLabel`; only ReloadStats can make it visible again.
            betLabel.Hide();
            try
            {
                ((DataGridView)resultsGrid).Rows.Clear();
                // The stake radios are cleared before the loads, so the radio states passed to
                // LoadHands below are the ones left after clearing.
                ClearStakeFilters();
                ResetHoleCardTags();

                List<Categories.HandResult> firstHands, secondHands;
                // Report mode takes the stake, the raiser flag and the date and preset settings
                // from the report and its AdviceRecord context. A context that is not an
                // AdviceRecord gives a null `record`, and the resulting exception ends up in the
                // catch below.
                if (fromReport)
                {
                    App.Advices.AdviceRecord record = report.Context as App.Advices.AdviceRecord;
                    // The two calls differ only in which parameter of each position pair gets the
                    // radio value and in the final flag, false for the first list and true for the
                    // second.
                    firstHands = Categories.HandResult.LoadHands(report.StakeLevel, firstRadio.Checked, radioSeat1.Checked, radioSeat2.Checked, eighthRadio.Checked, radioSeat4.Checked, allTimeRadio.Checked, customRadio.Checked, fourthRadio.Checked, earlyPositionRadio.Checked, false, middlePositionRadio.Checked, false, eleventhRadio.Checked, false, blindsPositionRadio.Checked, false, report.isMarked, record.Origin.IncludeSuffix, record.Origin.CustomAmount, record.Origin.SelectedPreset, record.Origin.RangeStart, record.Origin.RangeEnd, false, null);
                    secondHands = Categories.HandResult.LoadHands(report.StakeLevel, firstRadio.Checked, radioSeat1.Checked, radioSeat2.Checked, eighthRadio.Checked, radioSeat4.Checked, allTimeRadio.Checked, customRadio.Checked, fourthRadio.Checked, false, earlyPositionRadio.Checked, false, middlePositionRadio.Checked, false, eleventhRadio.Checked, false, blindsPositionRadio.Checked, report.isMarked, record.Origin.IncludeSuffix, record.Origin.CustomAmount, record.Origin.SelectedPreset, record.Origin.RangeStart, record.Origin.RangeEnd, true, null);
                }
                else
                {
                    // Interactive loads use the form's `stake` field. The `currentStake` argument
                    // is used only when the record is saved.
                    firstHands = Categories.HandResult.LoadHands(stake, firstRadio.Checked, radioSeat1.Checked, radioSeat2.Checked, eighthRadio.Checked, radioSeat4.Checked, allTimeRadio.Checked, customRadio.Checked, fourthRadio.Checked, earlyPositionRadio.Checked, false, middlePositionRadio.Checked, false, eleventhRadio.Checked, false, blindsPositionRadio.Checked, false, byRaiser, includeSuffix, customAmount, preset, startDate, endDate, false, null);
                    secondHands = Categories.HandResult.LoadHands(stake, firstRadio.Checked, radioSeat1.Checked, radioSeat2.Checked, eighthRadio.Checked, radioSeat4.Checked, allTimeRadio.Checked, customRadio.Checked, fourthRadio.Checked, false, earlyPositionRadio.Checked, false, middlePositionRadio.Checked, false, eleventhRadio.Checked, false, blindsPositionRadio.Checked, byRaiser, includeSuffix, customAmount, preset, startDate, endDate, true, null);
                }

                // Both lists are merged so that a single pass can total them. IsSecondSpot tells
                // which list each hand belongs to.
                List<Categories.HandResult> allHands = new List<Categories.HandResult>();
                allHands.AddRange(firstHands);
                allHands.AddRange(secondHands);

                // Every label is reset to white with no border, so combinations without hands in
                // this run show no leftover colour.
                foreach (Statistics.BorderedLabel label in holeCardLabels)
                {
                    label.BackColor = Color.White;
                    label.ForeColor = Color.Black;
                    label.ShowBorder = false;
                    label.Refresh();
                }
                double totalBigBlinds = 0;
                // Keyed by HoleCards. Each value is a double[6]: [0] hand count, [1] net won, [2]
                // spot flag (1 = first list, 2 = second, 3 = both), [3] first-list won, [4]
                // second-list won, [5] big blinds won.
                Hashtable totals = new Hashtable();
                int handCount = 0;
                foreach (Categories.HandResult hand in allHands)
                {
                    if (totals.ContainsKey(hand.HoleCards))
                    {
                        double[] values = totals[hand.HoleCards] as double[];
                        values[0]++;
                        values[1] += hand.NetAmountWon;
                        // A first-list hand always sets the flag to 1. A second-list hand turns 1
                        // into 3 and any other value except 3 into 2. For example first, second
                        // gives 3, and a further first hand sets it back to 1.
                        if (!hand.IsSecondSpot())
                        {
                            values[2] = 1;
                        }
                        else if (hand.IsSecondSpot() && values[2] == 1)
                        {
                            values[2] = 3;
                        }
                        else if (hand.IsSecondSpot() && values[2] != 3)
                        {
                            values[2] = 2;
                        }


                        values[3] += hand.IsSecondSpot() ? 0 : hand.NetAmountWon;
                        values[4] += hand.IsSecondSpot() ? hand.NetAmountWon : 0;
                        values[5] += hand.BigBlindsWon;

                        totals[hand.HoleCards] = values;

                        handCount++;
                        totalBigBlinds += hand.BigBlindsWon;
                    }
                    else
                    {
                        // The count and amount are filled in before the membership check. Hands
                        // whose HoleCards are not in `comboKeys` are dropped without being added
                        // to `handCount` or `totalBigBlinds`.
                        double[] values = new double[] { 1, hand.NetAmountWon, 0, 0, 0, 0 };
                        if (comboKeys.Contains(hand.HoleCards))
                        {
                            values[2] = hand.IsSecondSpot() ? 2 : 1;
                            values[3] = hand.IsSecondSpot() ? 0 : hand.NetAmountWon;
                            values[4] = hand.IsSecondSpot() ? hand.NetAmountWon : 0;
                            values[5] = hand.BigBlindsWon;
                            totalBigBlinds += hand.BigBlindsWon;
                            totals.Add(hand.HoleCards, values);
                            handCount++;
                        }
                    }
                }
                double totalWon = 0;
                double firstWon = 0;
                double secondWon = 0;
                foreach (System.Collections.DictionaryEntry entry in totals)
                {
                    // The position of the key in `comboKeys` selects the matching label, so both
                    // lists must keep the same order.
                    int index = comboKeys.IndexOf(entry.Key.ToString());
                    if (index != -1)
                    {
                        double[] values = entry.Value as double[];
                        int count = (int)values[0];
                        double won = values[1];
                        double spotFlag = values[2];
                        double firstSum = values[3];
                        double secondSum = values[4];
                        double bigBlinds = values[5];
                        Statistics.BorderedLabel label = holeCardLabels[index];
                        // The checks run in priority order: both sums positive gives blue, both
                        // negative black, first negative light red, second negative dark red.
                        // Otherwise the flag decides between light and dark green. For example
                        // firstSum 5 and secondSum -3 fall through to dark red.
                        Color color = Color.FromArgb(170, 215, 189);
                        label.ForeColor = Color.Black;
                        if (firstSum > 0 && secondSum > 0)
                        {
                            color = Color.Blue;
                            label.ForeColor = Color.White;
                        }
                        else if (firstSum < 0 && secondSum < 0)
                        {
                            color = Color.Black;
                            label.ForeColor = Color.White;
                        }
                        else if (firstSum < 0)
                        {
                            color = Color.FromArgb(247, 143, 143);
                        }
                        else if (secondSum < 0)
                        {
                            color = Color.FromArgb(213, 50, 50);
                        }
                        else if (firstSum > 0 && spotFlag == 1)
                        {
                            color = Color.FromArgb(170, 215, 189);
                        }
                        else if (secondSum > 0 && spotFlag == 2)
                        {
                            color = Color.FromArgb(33, 160, 86);
                        }
                        // The raw totals are kept in the label's tag so that RestoreLabelText can
                        // rebuild the caption later without reloading.
                        label.BackColor = color;
                        (label.Tag as DataAccess.DatabaseQuery).Ratio = won;
                        (label.Tag as DataAccess.DatabaseQuery).Count = count;
                        (label.Tag as DataAccess.DatabaseQuery).Offset = bigBlinds;
                        // The value line shows either bb/100 or the net amount rounded to 2
                        // places. For example 4.5 big blinds over 3 hands gives 100*4.5/3 = 150.
                        label.Text += Environment.NewLine + (UCHeader.ShowBB100 ? (Math.Round(100 * bigBlinds / count, 1) + "") : Math.Round(won, 2).ToString(StringTable.StringTable.GetString2(771116)));
                        totalWon += won;
                        firstWon += values[3];
                        secondWon += values[4];
                    }
                }

                // bb/100 over every counted hand: 20 big blinds over 400 hands gives 20*100/400 =
                // 5.
                double bbPer100 = (double)totalBigBlinds * 100 / handCount;
                // Each line returned by GetSelectedHands becomes a row that pairs the total won
                // with that line.
                List<string> lines = GetSelectedHands(handCount, totalWon, bbPer100, 0, firstWon, secondWon, firstHands, secondHands);
                List<object[]> rows = new List<object[]>();
                foreach (string line in lines)
                {
                    rows.Add(new object[] { totalWon, line });
                }
                // Codes 9–12 stand for the four position radios and match the cases in
                // GetPositionLabel. Code 0 means no position radio is checked, and then nothing is
                // saved.
                int spot = earlyPositionRadio.Checked ? 9 : middlePositionRadio.Checked ? 10 : eleventhRadio.Checked ? 11 : blindsPositionRadio.Checked ? 12 : 0;
                if (spot != 0 && !fromReport)
                {
                    // The record is saved only for interactive runs, so replaying a report does
                    // not write a new record.
                    App.Advices.AdviceRecord.SaveRecord(new App.Advices.AdviceRecord(spot, totalWon, bbPer100) { Rank = handCount }, rows, currentStake, preset, false, customAmount, byRaiser, includeSuffix, startDate, endDate);
                    UCHeader.Instance.RefreshStep(false, 6, false);
                }
            }
            catch (Exception ex)
            {
                // The cursor is reset before the error dialog appears, so the dialog does not show
                // a wait cursor.
                Cursor = Cursors.Default;
                ExceptionReporting.ExceptionDialog.ReportWithSource(ex, StringTable.StringTable.GetString2(771130));
            }
            LocaleSupport.LocaleOverride.RestoreOriginalLocale();
            Cursor = Cursors.Default;
            // After a report-driven run the grid, the stake radios, the tags and the label colours
            // are cleared again, leaving the form in its reset state.
            if (fromReport)
            {
                ((DataGridView)resultsGrid).Rows.Clear();
                ClearStakeFilters();
                ResetHoleCardTags();

                foreach (Statistics.BorderedLabel label in holeCardLabels)
                {
                    label.BackColor = Color.White;
                    label.ForeColor = Color.Black;
                    label.ShowBorder = false;
                    label.Refresh();
                }
            }
        }

        /// <summary>
        /// Maps the spot codes used when saving records to localized captions. Codes 9–12 come from
        /// BuildReport, codes 1–8 from ReloadStats, and any other code gives an empty string.
        /// </summary>
        internal static string GetPositionLabel(int position)
        {
            if (position == 9)
            {
                return StringTable.StringTable.GetString2(771170);
            }
            else if (position == 10)
            {
                return StringTable.StringTable.GetString2(771322);
            }
            else if (position == 11)
            {
                return StringTable.StringTable.GetString2(771482);
            }
            else if (position == 12)
            {
                return StringTable.StringTable.GetString2(771610);
            }
            else if (position == 1)
            {
                return StringTable.StringTable.GetString2(771742);
            }
            else if (position == 2)
            {
                return StringTable.StringTable.GetString2(771756);
            }
            else if (position == 3)
            {
                return StringTable.StringTable.GetString2(771780);
            }
            else if (position == 4)
            {
                return StringTable.StringTable.GetString2(771846);
            }
            else if (position == 5)
            {
                return StringTable.StringTable.GetString2(771890);
            }
            else if (position == 6)
            {
                return StringTable.StringTable.GetString2(771944);
            }
            else if (position == 7)
            {
                return StringTable.StringTable.GetString2(771978);
            }
            else if (position == 8)
            {
                return StringTable.StringTable.GetString2(772010);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Rebuilds each caption from the tag's Key. Only labels whose text contains the marker
        /// string get a value line, recomputed from the stored Offset and Count or from Ratio, so
        /// toggling ShowBB100 takes effect without a reload. The foreach cast requires every
        /// control in `holeCardPanel` to be a Label.
        /// </summary>
        internal void RestoreLabelText()
        {
            foreach (Label label in holeCardPanel.Controls)
            {
                DataAccess.DatabaseQuery query = label.Tag as DataAccess.DatabaseQuery;
                if (label.Text.Contains(StringTable.StringTable.GetString2(772060)))
                {
                    label.Text = query.Key;
                    label.Text += Environment.NewLine + (UCHeader.ShowBB100 ? (Math.Round(100 * query.Offset / query.Count, 1) + "") : Math.Round(query.Ratio, 2).ToString(StringTable.StringTable.GetString2(772068)));
                }
                else
                {
                    label.Text = query.Key;
                }
            }
        }

        /// <summary>
        /// The raiser flag is true when the level combo's text equals a fixed string. All other
        /// settings come from `Options`, and `isLoaded` is set to false after the load.
        /// </summary>
        private void LoadStats()
        {
            ReloadStats(false, null, stake, levelComboBox.Text.Equals(StringTable.StringTable.GetString2(772082)), Options.IncludeSuffix, Options.CustomAmount, Options.SelectedPreset, Options.RangeStart, Options.RangeEnd);
            isLoaded = false;
        }

        /// <summary>
        /// Replays a stored report by using its stake, its marked flag and the settings kept in its
        /// AdviceRecord origin.
        /// </summary>
        private void ReloadFromReport(LeakTracking.Leak report)
        {
            App.Advices.AdviceRecord record = report.Context as App.Advices.AdviceRecord;
            ReloadStats(true, report, report.StakeLevel, report.isMarked, record.Origin.IncludeSuffix, record.Origin.CustomAmount, record.Origin.SelectedPreset, record.Origin.RangeStart, record.Origin.RangeEnd);
            isLoaded = false;
        }

        /// <summary>
        /// Builds the stake view from a single hand list, colouring each combination by its net
        /// result. It saves a record with codes 1–8 when one of the stake radios is checked and the
        /// run is not report-driven.
        /// </summary>
        private void ReloadStats(bool fromReport, LeakTracking.Leak report, CalleDor._5.Stake currentStake, bool byRaiser, bool includeSuffix, int customAmount, string preset, DateTime startDate, DateTime endDate)
        {
            LocaleSupport.LocaleOverride.ApplyInvariantLocale();
            if (!fromReport)
            {
                this.Cursor = Cursors.WaitCursor;
            }
            try
            {
                ((DataGridView)resultsGrid).Rows.Clear();
                // Here the position radios are cleared rather than the stake radios, so the
                // position arguments passed to LoadHands are the ones left after clearing.
                ClearPositionFilters();
                ResetHoleCardTags();

                List<Categories.HandResult> hands = Categories.HandResult.LoadHands(currentStake, firstRadio.Checked, radioSeat1.Checked, radioSeat2.Checked, eighthRadio.Checked, radioSeat4.Checked, allTimeRadio.Checked, customRadio.Checked, fourthRadio.Checked, earlyPositionRadio.Checked, false, middlePositionRadio.Checked, false, eleventhRadio.Checked, false, blindsPositionRadio.Checked, false, byRaiser, includeSuffix, customAmount, preset, startDate, endDate, false, null);
                foreach (Statistics.BorderedLabel label in holeCardLabels)
                {
                    label.BackColor = Color.White;
                    label.ForeColor = Color.Black;
                    label.ShowBorder = false;
                    label.Refresh();
                }

                double totalBigBlinds = 0;
                // Each value is a double[4]: [0] count, [1] net won, [2] won in the two position
                // types matched by string, [3] big blinds won.
                Hashtable totals = new Hashtable();
                int handCount = 0;
                foreach (Categories.HandResult hand in hands)
                {
                    if (totals.ContainsKey(hand.HoleCards))
                    {
                        double[] values = totals[hand.HoleCards] as double[];
                        values[0]++;
                        values[1] += hand.NetAmountWon;
                        // The array is stored back before it is changed. It is the same object, so
                        // the later additions to [2] and [3] still show up in the table.
                        totals[hand.HoleCards] = values;
                        if (hand.PositionType.Equals(StringTable.StringTable.GetString2(772096)) || hand.PositionType.Equals(StringTable.StringTable.GetString2(772104)))
                        {
                            values[2] += hand.NetAmountWon;
                        }
                        values[3] += hand.BigBlindsWon;
                        totalBigBlinds += hand.BigBlindsWon;
                        handCount++;
                    }
                    else
                    {
                        double[] values = new double[] { 1, hand.NetAmountWon, 0, 0 };
                        if (comboKeys.Contains(hand.HoleCards))
                        {
                            if (hand.PositionType.Equals(StringTable.StringTable.GetString2(772112)) || hand.PositionType.Equals(StringTable.StringTable.GetString2(772120)))
                            {
                                // On the first hand of a combination, [2] starts as that hand's
                                // net won when its position type matches.
                                values[2] = values[1];
                            }
                            values[3] = hand.BigBlindsWon;
                            totalBigBlinds += hand.BigBlindsWon;
                            totals.Add(hand.HoleCards, values);
                            handCount++;
                        }
                    }
                }

                double totalWon = 0;
                double spotWon = 0;
                foreach (System.Collections.DictionaryEntry entry in totals)
                {
                    int index = comboKeys.IndexOf(entry.Key.ToString());
                    if (index != -1)
                    {
                        double[] values = entry.Value as double[];
                        int count = (int)values[0];
                        double won = values[1];
                        double bigBlinds = values[3];
                        Statistics.BorderedLabel label = holeCardLabels[index];
                        // A positive total gives green. Zero or a negative total gives light red.
                        label.BackColor = won > 0 ? Color.FromArgb(170, 215, 189) : Color.FromArgb(247, 143, 143);
                        (label.Tag as DataAccess.DatabaseQuery).Ratio = won;
                        (label.Tag as DataAccess.DatabaseQuery).Count = count;
                        (label.Tag as DataAccess.DatabaseQuery).Offset = bigBlinds;
                        // Unlike BuildReport, a zero count shows 0 here instead of dividing by it.
                        label.Text += Environment.NewLine + (UCHeader.ShowBB100 ? ((count == 0 ? 0 : Math.Round(100 * bigBlinds / count, 1)) + "") : Math.Round(won, 2).ToString(StringTable.StringTable.GetString2(772128)));
                        totalWon += won;
                        spotWon += values[2];
                    }
                }

                // The bet label shows only while `radioSeat1` is checked and the session is
                // registered.
                betLabel.Visible = radioSeat1.Checked && PlayerSession.SessionState.Registered;
                // When no hands were counted, bb/100 is 0 instead of being computed from a zero
                // divisor.
                double bbPer100 = handCount == 0 ? 0 : (double)totalBigBlinds * 100 / handCount;
                // The spot total goes in the fourth argument. The first and second amounts are 0
                // and the second list is empty, because this view has only one list.
                List<string> lines = GetSelectedHands(handCount, totalWon, bbPer100, spotWon, 0, 0, hands, new List<Categories.HandResult>());
                List<object[]> rows = new List<object[]>();
                foreach (string line in lines)
                {
                    rows.Add(new object[] { totalWon, line });
                }
                // Codes 1–8 stand for the eight stake radios in this order. Code 0 means none is
                // checked, and then no record is saved.
                int spot = radioSeat1.Checked ? 1 : radioSeat2.Checked ? 2 : eighthRadio.Checked ? 3 : radioSeat4.Checked ? 4 : allTimeRadio.Checked ? 5 : firstRadio.Checked ? 6 : customRadio.Checked ? 7 : fourthRadio.Checked ? 8 : 0;
                if (spot != 0 && !fromReport)
                {
                    App.Advices.AdviceRecord.SaveRecord(new App.Advices.AdviceRecord(spot, totalWon, bbPer100) { Rank = handCount }, rows, currentStake, preset, false, customAmount, byRaiser, includeSuffix, startDate, endDate);
                    UCHeader.Instance.RefreshStep(false, 6, false);
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                ExceptionReporting.ExceptionDialog.ReportWithSource(ex, StringTable.StringTable.GetString2(772142));
            }
            this.Cursor = Cursors.Default;
            LocaleSupport.LocaleOverride.RestoreOriginalLocale();
        }

        /// <summary>
        /// Runs the first load once, when the form becomes visible. It returns at once when
        /// DesignModeFilters.IsRuntimeMode reports true for the form.
        /// </summary>
        private void OnVisibleChangedInitialLoad(object sender, EventArgs args)
        {
            if (DesignSupport.DesignModeFilters.IsRuntimeMode(this))
            {
                return;
            }
            if (Visible && initialLoadPending && !isAutoPlay)
            {
                // DoEvents lets pending messages, such as the paint for the newly shown form, be
                // handled before the blocking load starts.
                Application.DoEvents();
                radioSeat1.Checked = true;
                LoadStats();
                // Clearing the flag stops later visibility changes from reloading the form.
                initialLoadPending = false;
            }
        }

        private void OnResultsCellClick(object sender, DataGridViewCellMouseEventArgs args)
        {
            // A row index of -1 is the header row, which has no hand to replay.
            if (args.RowIndex == -1)
            {
                return;
            }
            // The row's Tag must hold the hand object, whose GameNumber is passed to the replay
            // callback.
            HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand hand = ((DataGridView)resultsGrid).Rows[args.RowIndex].Tag as HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand;
            LeakBusterModule.callback.ReplayHand2(hand.GameNumber);
        }

        /// <summary>
        /// Unchecks the four position radios, which map to codes 9–12.
        /// </summary>
        private void ClearPositionFilters()
        {
            earlyPositionRadio.Checked = false;
            blindsPositionRadio.Checked = false;
            eleventhRadio.Checked = false;
            middlePositionRadio.Checked = false;
        }

        /// <summary>
        /// Unchecks the eight stake radios, which map to codes 1–8.
        /// </summary>
        private void ClearStakeFilters()
        {
            radioSeat1.Checked = false;
            customRadio.Checked = false;
            radioSeat4.Checked = false;
            fourthRadio.Checked = false;
            firstRadio.Checked = false;
            eighthRadio.Checked = false;
            radioSeat2.Checked = false;
            allTimeRadio.Checked = false;
        }

        private void OnStakeSelectionChanged(object sender, EventArgs args)
        {
            // Index 2 opens a picker to choose a stake explicitly. Every other index clears
            // `stake`, so the loads run with a null stake.
            if (levelComboBox.SelectedIndex == 2)
            {
                App.Dialogs.StakePickerForm picker = new App.Dialogs.StakePickerForm(CalleDor._5.Stake.GetAllStakes(Options.IsUnbounded, Options.RangeStart, Options.RangeEnd, Options.SelectedPreset, Options.CustomAmount, Options.IncludeSuffix));
                if (picker.IsDisposed || picker.ShowDialog() != DialogResult.OK)
                {
                    // The handler is detached while the old index is restored, so putting it back
                    // does not re-enter this method and open the picker again.
                    levelComboBox.SelectedIndexChanged -= OnStakeSelectionChanged;
                    levelComboBox.SelectedIndex = previousStakeIndex;
                    levelComboBox.SelectedIndexChanged += OnStakeSelectionChanged;
                    picker.Dispose();
                    return;
                }
                stake = picker.SelectedStake;
                picker.Dispose();
            }
            else
            {
                stake = null;
            }
            RefreshCurrentView();
            // The index is remembered only after the refresh, so it is what a later cancelled pick
            // returns to.
            previousStakeIndex = levelComboBox.SelectedIndex;
        }

        /// <summary>
        /// The view reloads only when the options dialog is confirmed. Cancelling keeps the current
        /// results.
        /// </summary>
        internal void ShowDateRangeDialog()
        {
            if (Options.ShowDialog() == DialogResult.OK)
            {
                RefreshCurrentView();
            }
        }

        /// <summary>
        /// While `isLoaded` is false, a full stake load runs. Otherwise RefreshAnalysis handles the
        /// update.
        /// </summary>
        private void RefreshCurrentView()
        {
            if (!isLoaded)
            {
                LoadStats();
                return;
            }
            RefreshAnalysis();
        }

        private void OnFilterRadioChecked(object sender, EventArgs args)
        {
            // The handler continues only when the sender's Checked is false at the moment the
            // event fires.
            if ((sender as RadioButton).Checked)
            {
                return;
            }
            // Unregistered sessions may use only `radioSeat1` and `radioSeat2`. Every other stake
            // radio shows the message dialog and loads nothing.
            if (!PlayerSession.SessionState.Registered && !sender.Equals(radioSeat1) && !sender.Equals(radioSeat2))
            {
                Dialogs4.MessageDialog dialog = new Dialogs4.MessageDialog();
                dialog.ShowDialog();
                dialog.Dispose();
                return;
            }
            // All stake radios are cleared and the sender is checked, so only one stake filter is
            // active when the load runs.
            ClearStakeFilters();
            (sender as RadioButton).Checked = true;
            LoadStats();
        }

        /// <summary>
        /// Uses the same pattern as the stake radios, but every position radio requires
        /// registration, and it refreshes the analysis instead of calling LoadStats.
        /// </summary>
        private void OnPositionRadioChecked(object sender, EventArgs args)
        {
            if ((sender as RadioButton).Checked)
            {
                return;
            }
            if (!PlayerSession.SessionState.Registered)
            {
                Dialogs4.MessageDialog dialog = new Dialogs4.MessageDialog();
                dialog.ShowDialog();
                return;
            }
            ClearPositionFilters();
            (sender as RadioButton).Checked = true;
            RefreshAnalysis();
        }

        private void OnDateRangeClick(object sender, EventArgs args)
        {
            if (Options.ShowDialog() == DialogResult.OK)
            {
                // The Tag value 1 marks that the user picked the range in the dialog, as opposed
                // to settings loaded through ApplyDateFilter.
                dateRangeLabel.Tag = 1;
                UpdateDateRangeLabel();
            }
        }

        /// <summary>
        /// Reloads the saved date settings and then refreshes the label and the view.
        /// </summary>
        internal void ApplyDateFilter()
        {
            Options.LoadSettings();
            UpdateDateRangeLabel();
        }

        private void UpdateDateRangeLabel()
        {
            // An unbounded range runs from a fixed early date to tomorrow at midnight, so hands
            // played today are included.
            if (Options.IsUnbounded)
            {
                rangeStart = new DateTime(1970, 1, 10);
                endTime = DateTime.Today.AddDays(1);
                dateRangeLabel.Text = Options.RangeText;
            }
            else
            {
                rangeStart = Options.RangeStart;
                endTime = Options.RangeEnd;
                dateRangeLabel.Text = Options.RangeText;
            }
            int length = dateRangeLabel.Text.Length;
            // Longer range text gets a smaller font: under 30 characters uses 7, under 40 uses
            // 6.5, and 40 or more uses 6. For example a 35-character range is drawn at 6.5.
            dateRangeLabel.Font = new Font(dateRangeLabel.Font.FontFamily, length < 30 ? 7 : length < 40 ? (float)6.5 : 6, FontStyle.Bold);
            // Every change to the date range ends with a refresh, so the grid always matches the
            // range that is shown.
            RefreshCurrentView();
        }
    }
}
