/*
 * Builds and shows the dashboard report of preflop stat bars, either from a saved snapshot or by
 * computing filters from hand data for the chosen format, dates, player, site and stake.
 * LoadReport drives the flow: it gathers per-stat values, rates each one through its entry, groups
 * and sorts the bars, and fills the summary labels and grade image. On a fresh computation it also
 * adds a history grid row and writes a snapshot, whose fields a later saved load reads back.
 * CompareWithPriorSession runs during that computation and stores per-stat before/after pairs.
 * GetGradeImage turns the summed rating into a grade picture. The shared isBusy flag is raised
 * while computing and lowered again before LoadReport returns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CalleDor.Shell;
using CalleDor._5;
using CalleDor._5.Properties;
using StatSaves;
using HoldemHandFilters;
using HandStakeAnalysis;
using Catalog;
using PlayerSession;
using Localization;
using About;
using ExceptionReporting;
using CollectionHelpers;
using StatsPreview;
using AdviceModels;
using static StringTable.StringTable;

namespace App.Dashboard2
{
    using StatBars;

    internal partial class DashboardPanel : LBUC
    {
        /// <summary>
        /// When useSaved is true and savedStatsArray is given, the stat rows, counts and stake
        /// level come from savedSnapshot and nothing is recomputed. Otherwise the values are built
        /// from hand data, and a grid row and a new snapshot are written. Any exception inside the
        /// outer try is reported through ExceptionDialog instead of escaping to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void LoadReport(bool autoLoad, bool includeHistory, bool useStakeFilter, bool is6Max, bool useAlternateGrading, DateTime startDate, DateTime endDate, string playerName, int siteId, Stake stake, List<object[]> savedStatsArray, SaveSnapshot savedSnapshot, bool useSaved)
        {
            Logger.Log(GetString2(753768));
            // Setting the thread culture to invariant here affects every later ToString and Parse
            // on this thread, including the labels, grid cells and snapshot timestamps below.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            List<object[]> statValues = new List<object[]>();
            try
            {
                int handCount = 0;
                float ratio = 0;
                float resultValue = 0;
                StakeLevelAnalyzer.StakeLevel stakeLevel = StakeLevelAnalyzer.StakeLevel.Cash;
                // A saved load needs both the flag and a non-null array. If useSaved is true but
                // the array is null, the else branch clears useSaved, so the call behaves as a
                // fresh computation and writes a new row and snapshot.
                if (useSaved && savedStatsArray != null)
                {
                    statValues.AddRange(savedStatsArray);
                    handCount = savedSnapshot.Period;
                    ratio = (float)savedSnapshot.Ratio;
                    resultValue = (float)savedSnapshot.Line;
                    stakeLevel = savedSnapshot.Status;
                }
                else
                {
                    Logger.Log(GetString2(753824));
                    useSaved = false;
                    isBusy = true;
                    PreflopHandFilters filters = null;
                    try
                    {
                        // paramsText is only used for the log line. Null playerName and null stake
                        // get their own text so that calling ToString on them is skipped.
                        string paramsText = "";
                        paramsText += is6Max.ToString() + GetString2(753852);
                        paramsText += useAlternateGrading.ToString() + GetString2(753858);
                        paramsText += includeHistory.ToString() + GetString2(753864);
                        paramsText += startDate.ToString() + GetString2(753870);
                        paramsText += endDate.ToString() + GetString2(753876);
                        if (playerName != null)
                        {
                            paramsText += playerName.ToString() + GetString2(753882);
                        }
                        else
                        {
                            paramsText += GetString2(753888);
                        }
                        paramsText += siteId.ToString() + GetString2(753902);
                        if (stake != null)
                        {
                            paramsText += stake.ToString() + GetString2(753908);
                        }
                        else
                        {
                            paramsText += GetString2(753914);
                        }
                        Logger.Log(GetString2(753928) + paramsText);
                        // The filter builder also supplies stakeLevel through its out parameter.
                        // That value later selects the entry dictionary, two of the awareness
                        // rules and the snapshot Status.
                        filters = PreflopHandFilters.BuildRowFromHands(is6Max, useAlternateGrading, includeHistory, startDate, endDate, playerName, siteId, stake, out stakeLevel);
                    }
                    catch (Exception ex)
                    {
                        // isBusy is cleared before rethrowing because the exception leaves this
                        // branch. The outer catch then reports it, and execution continues to the
                        // final log and reset.
                        Logger.Log(GetString2(753976));
                        isBusy = false;
                        throw ex;
                    }
                    // A null filter result means nothing could be computed. An empty snapshot with
                    // only a timestamp is still written so the header step can be refreshed, and a
                    // manual load also shows the modal dialog.
                    if (filters == null)
                    {
                        isBusy = false;
                        SaveSnapshot emptySnapshot = new SaveSnapshot();
                        emptySnapshot.Timestamp = DateTime.Now.ToShortDateString() + GetString2(754032) + DateTime.Now.ToShortTimeString();
                        SaveSnapshot.WriteSnapshot(emptySnapshot, true, stake, playerName, includeHistory, siteId, is6Max, useAlternateGrading, startDate, endDate);
                        UCHeader.Instance.RefreshStep(false, 2, false);
                        Logger.Log(GetString2(754038));
                        this.Focus();
                        if (!autoLoad)
                        {
                            AboutDialog.DisplayModal();
                        }
                        // This early return is inside the try, so the closing log line and the
                        // isBusy reset at the end are skipped. That is why isBusy is cleared
                        // explicitly above.
                        return;
                    }
                    handCount = filters.Metric02;
                    // The comparison runs before BuildStatValues on the same filters object. It
                    // only does work when includeHistory is true.
                    CompareWithPriorSession(filters, includeHistory, is6Max, useAlternateGrading, playerName, stake);
                    statValues = filters.BuildStatValues(false);
                    ratio = filters.Metric03;
                    resultValue = filters.Metric79;
                }
                RenderGauge(handCount);
                this.GridHost2.BorderStyle = BorderStyle.None;
                this.HeaderBar.Visible = this.InfoPanel.Visible = this.RightArrow.Visible = true;
                this.IsPreviewMode = is6Max;
                if (useStakeFilter)
                {
                    this.CurrentTitle = playerName;
                }
                else
                {
                    this.CurrentTitle = GetString2(754072);
                }
                this.SubtitleLabel.Visible = this.TitleLabel.Visible = this.captionLabel.Visible = true;
                this.HeaderBar.Show();
                this.RightArrow.Show();
                this.DetailsPanel.Show();
                this.GridHost2.Controls.Clear();
                // Entries are keyed by stat name. If a name in statValues is absent, the indexer
                // throws and the outer catch reports the error, so the report is left partly
                // built.
                Dictionary<string, HandHistoryData> entries = LocalizationManager.GetEntries(stakeLevel);
                int strongCount = 0;
                int weakCount = 0;
                int ratedCount = 0;
                double total = 0;
                List<StatBar> items = new List<StatBar>();
                for (int index = 0; index < statValues.Count; index++)
                {
                    string name = statValues[index][0].ToString();
                    HandHistoryData entry = entries[name];
                    // Each row is a name and a boxed float, and the cast requires exactly a float.
                    // Negative values are stored as 0, so -3.2 becomes 0 while 12.5 stays 12.5.
                    entry.MinimumEquity = (float)statValues[index][1] < 0 ? 0 : (float)statValues[index][1];
                    ApplyStakeRating(entry, is6Max);
                    // Under alternate grading this one stat is forced out of the rating: its step
                    // becomes 0, both filters are cleared and it is marked showdown-filtered. It
                    // therefore adds nothing to total and ends up in the locked group.
                    if (useAlternateGrading && name.Equals(GetString2(754108)))
                    {
                        entry.EquityStep = 0;
                        entry.IsHandFilterEnabled = entry.IsActionFilterEnabled = false;
                        entry.IsShowdownFiltered = true;
                    }
                    StatBar item = new StatBar(entry);
                    // A bar is marked in error only when the session is not registered and its
                    // name is not in ExcludedHandNames. Such bars are sorted last and leave blank
                    // cells in the grid row.
                    item.HasError = !ExcludedHandNames.Contains(name) && !SessionState.Registered;
                    items.Add(item);
                    // Only non-zero steps count toward the average. Steps of 10, 0 and 20 give
                    // total 30 over ratedCount 2, so the average is 15.
                    if (entry.EquityStep != 0)
                    {
                        total += entry.EquityStep;
                        ratedCount++;
                    }
                    // These counts are taken before grouping, so a locked bar with the hand filter
                    // still raises strongCount. The hand filter takes precedence over the action
                    // filter.
                    if (entry.IsHandFilterEnabled)
                    {
                        strongCount++;
                    }
                    else if (entry.IsActionFilterEnabled)
                    {
                        weakCount++;
                    }
                }
                // The checks are separate ifs rather than else-ifs, so when several position
                // patterns match, the last matching one sets EncodedTableFilter. Two of the
                // patterns apply only at MTT or SNG stake levels.
                HandHistoryData awareness = GetStatEntry(entries, Stat.PreflopPositionalAwareness);
                if (awareness.HasAnyFilter())
                {
                    if (GetStatEntry(entries, Stat.EarlyUOPFR).IsSecondSetActive && GetStatEntry(entries, Stat.MiddleUOPFR).IsFirstSetOrNotSecond() && GetStatEntry(entries, Stat.CutoffUOPFR).IsFirstSetActive && GetStatEntry(entries, Stat.ButtonUOPFR).IsSecondSetOrNotFirst())
                    {
                        awareness.EncodedTableFilter = GetString2(754136);
                    }
                    if (GetStatEntry(entries, Stat.EarlyUOPFR).IsSecondSetOrNotFirst() && GetStatEntry(entries, Stat.MiddleUOPFR).IsSecondSetActive && GetStatEntry(entries, Stat.CutoffUOPFR).IsFirstSetActive && GetStatEntry(entries, Stat.ButtonUOPFR).IsSecondSetOrNotFirst())
                    {
                        awareness.EncodedTableFilter = GetString2(754148);
                    }
                    if (GetStatEntry(entries, Stat.EarlyUOPFR).IsSecondSetActive && GetStatEntry(entries, Stat.MiddleUOPFR).IsFirstSetOrNotSecond() && GetStatEntry(entries, Stat.CutoffUOPFR).IsSecondSetOrNotFirst() && GetStatEntry(entries, Stat.ButtonUOPFR).IsFirstSetActive)
                    {
                        awareness.EncodedTableFilter = GetString2(754160);
                    }
                    if (GetStatEntry(entries, Stat.EarlyUOPFR).IsFirstSetActive && GetStatEntry(entries, Stat.MiddleUOPFR).IsFirstSetActive && GetStatEntry(entries, Stat.CutoffUOPFR).IsSecondSetActive && GetStatEntry(entries, Stat.ButtonUOPFR).IsSecondSetOrNotFirst() && stakeLevel == StakeLevelAnalyzer.StakeLevel.MTT)
                    {
                        awareness.EncodedTableFilter = GetString2(754172);
                    }
                    if (GetStatEntry(entries, Stat.EarlyUOPFR).IsFirstSetActive && GetStatEntry(entries, Stat.MiddleUOPFR).IsFirstSetActive && GetStatEntry(entries, Stat.CutoffUOPFR).IsSecondSetActive && GetStatEntry(entries, Stat.ButtonUOPFR).IsSecondSetOrNotFirst() && stakeLevel == StakeLevelAnalyzer.StakeLevel.SNG)
                    {
                        awareness.EncodedTableFilter = GetString2(754184);
                    }
                    if (GetStatEntry(entries, Stat.EarlyUOPFR).IsFirstSetOrNotSecond() && GetStatEntry(entries, Stat.MiddleUOPFR).IsSecondSetActive && GetStatEntry(entries, Stat.CutoffUOPFR).IsSecondSetOrNotFirst() && GetStatEntry(entries, Stat.ButtonUOPFR).IsFirstSetActive)
                    {
                        awareness.EncodedTableFilter = GetString2(754196);
                    }
                }
                // Group precedence is locked first (error or showdown-filtered), then the hand
                // filter, then the action filter, then the rest. Each bar lands in exactly one
                // group.
                this.ForcedHands = new List<StatBar>();
                this.OptionalHands = new List<StatBar>();
                var otherHands = new List<StatBar>();
                var lockedHands = new List<StatBar>();
                foreach (StatBar handItem in items)
                {
                    if (handItem.HasError || handItem.Data.IsShowdownFiltered)
                    {
                        lockedHands.Add(handItem);
                    }
                    else if (handItem.Data.IsHandFilterEnabled)
                    {
                        this.ForcedHands.Add(handItem);
                    }
                    else if (handItem.Data.IsActionFilterEnabled)
                    {
                        this.OptionalHands.Add(handItem);
                    }
                    else
                    {
                        otherHands.Add(handItem);
                    }
                }
                // A selection sort orders each group by ascending EquityStep. It is not stable, so
                // the tie-break pass below settles the order among equal steps. Locked bars are
                // not sorted.
                foreach (var group in new[] { this.ForcedHands, this.OptionalHands, otherHands })
                {
                    for (int i = 0; i < group.Count - 1; i++)
                    {
                        int minIndex = i;
                        for (int j = i + 1; j < group.Count; j++)
                        {
                            if (group[j].Data.EquityStep < group[minIndex].Data.EquityStep)
                            {
                                minIndex = j;
                            }
                        }
                        if (i != minIndex)
                        {
                            StatBar swap = group[minIndex];
                            group[minIndex] = group[i];
                            group[i] = swap;
                        }
                    }
                    // For each position, this pass looks further along for a bar with the same
                    // EquityStep and a larger MaximumEquity and swaps it forward. Because the
                    // group is already sorted by step, each run of equal steps ends up in
                    // descending MaximumEquity.
                    for (int i = 0; i < group.Count - 1; i++)
                    {
                        int maxIndex = i;
                        for (int j = i + 1; j < group.Count; j++)
                        {
                            if (group[j].Data.EquityStep == group[maxIndex].Data.EquityStep && group[j].Data.MaximumEquity > group[maxIndex].Data.MaximumEquity)
                            {
                                maxIndex = j;
                            }
                        }
                        if (i != maxIndex)
                        {
                            StatBar swap = group[maxIndex];
                            group[maxIndex] = group[i];
                            group[i] = swap;
                        }
                    }
                }
                // OrderedHands is the display order used for the previews, the stats preview rows,
                // the snapshot entries and the initial selection below.
                this.OrderedHands = new List<StatBar>();
                this.OrderedHands.AddRange(this.ForcedHands);
                this.OrderedHands.AddRange(this.OptionalHands);
                this.OrderedHands.AddRange(otherHands);
                this.OrderedHands.AddRange(lockedHands);
                this.AddPreviews(this.OrderedHands);
                this.IsPreviewMode = is6Max;
                this.IsLoaded = true;
                // On a saved load the displayed strong and weak counts come from the snapshot
                // rather than from the counts just recomputed, while total and average are still
                // recomputed from the entries.
                if (useSaved)
                {
                    strongCount = savedSnapshot.Tier;
                    weakCount = savedSnapshot.Level;
                }
                this.StrongCountLabel.Text = strongCount.ToString();
                this.WeakCountLabel.Text = weakCount.ToString();
                this.TotalLabel.Text = ((int)Math.Round(total)).ToString();
                // Average is rounded to two decimals. With no rated stats it is "0", which avoids
                // dividing by zero.
                string average = ratedCount > 0 ? Math.Round((float)total / ratedCount, 2).ToString() : "0";
                this.AverageLabel.Text = average;
                this.GradeImage.Image = GetGradeImage(total, useAlternateGrading);
                this.ResultLabel.Text = resultValue.ToString();
                // HasNegativeTotal follows the result value, not total, so a negative resultValue
                // such as -4.5 sets it even when the stat total is positive.
                this.HasNegativeTotal = (resultValue < 0);
                WindowUtilities.FitLabelFont(ratio.ToString(), 21, ScoreLabel);
                WindowUtilities.FitLabelFont(handCount.ToString(), 21, scoreDetailLabel);
                StatsPreviewPanel.Instance.RefreshStatRows(OrderedHands);
                if (autoLoad)
                {
                    StatsPreviewPanel.Instance.RedrawGrid();
                }
                // Only fresh computations add a grid row and save a snapshot, so reloading a saved
                // snapshot never duplicates history.
                if (!useSaved)
                {
                    string formatText = is6Max ? GetString2(754230) : GetString2(754208);
                    string gameText = useStakeFilter ? stake.GameTypeDescription : GetString2(754248);
                    List<object> row = new List<object>();
                    row.Add(gameText);
                    row.Add(formatText);
                    row.Add(handCount);
                    row.Add(ratio.ToString().Replace(GetString2(754284), GetString2(754290)));
                    row.Add(resultValue.ToString().Replace(GetString2(754296), GetString2(754302)));
                    row.Add(DateTime.Today.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    row.Add(DateTime.Now.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    row.Add(strongCount);
                    row.Add(weakCount);
                    row.Add(total);
                    row.Add(average);
                    // Stat cells follow statValues order, not the sorted display order. Cells for
                    // bars that would be in error are left empty, and the rest are rounded to two
                    // decimals with the same text substitution used for ratio and result.
                    for (int k = 0; k < statValues.Count; k++)
                    {
                        if (!SessionState.Registered && !ExcludedHandNames.Contains(statValues[k][0].ToString()))
                        {
                            row.Add("");
                        }
                        else
                        {
                            row.Add(Math.Round((float)statValues[k][1], 2).ToString().Replace(GetString2(754308), GetString2(754314)));
                        }
                    }
                    // Inserting at index 0 puts the newest report at the top of the grid.
                    GridHost.Grid.Rows.Insert(0, row.ToArray());
                    GridHost.BAItMHYrse();
                    // These fields are what a saved load reads back: Period becomes handCount,
                    // Ratio the ratio, Line the result, Status the stake level, and Tier and Level
                    // the strong and weak counts.
                    SaveSnapshot snapshot = new SaveSnapshot();
                    snapshot.Status = stakeLevel;
                    snapshot.Timestamp = DateTime.Now.ToShortDateString() + GetString2(754320) + DateTime.Now.ToShortTimeString();
                    snapshot.Amount = Math.Round(total, 2);
                    snapshot.Tier = strongCount;
                    snapshot.Line = Math.Round(resultValue, 2);
                    snapshot.Level = weakCount;
                    snapshot.Ratio = ratio;
                    snapshot.Period = handCount;
                    snapshot.Entries = ToPreviewRows(OrderedHands);
                    SaveSnapshot.WriteSnapshot(snapshot, true, stake, playerName, includeHistory, siteId, is6Max, useAlternateGrading, startDate, endDate);
                    UCHeader.Instance.RefreshStep(false, 2, false);
                }
                // Selecting the first ordered bar fills the detail area. With no bars, the
                // previous detail content stays as it was.
                if (OrderedHands.Count > 0)
                {
                    OnPreviewClicked(OrderedHands[0], null);
                }
            }
            catch (Exception ex)
            {
                // Reporting here instead of rethrowing lets the method fall through to the closing
                // log and the isBusy reset.
                ExceptionDialog.ReportWithSource(ex, GetString2(754326));
            }
            Logger.Log(GetString2(754350));
            isBusy = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal HandHistoryData GetStatEntry(Dictionary<string, HandHistoryData> configSections, Stat stat)
        {
            // The enum is converted to its stat name before indexing, so a stat missing from the
            // dictionary throws rather than returning null.
            return configSections[HEMDataHelper.GetStatNameByEnum(stat)];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Image GetGradeImage(double score, bool alternate)
        {
            // Grades step every 10 points above a baseline of 160, or 152 under alternate grading.
            // With baseline 160, a score of 160 or less is F, 165 is D-, 185 is D+ and 270 or more
            // is A+. Each limit after the first is exclusive, so 170 is D.
            int baseline = alternate ? 152 : 160;
            if (score <= baseline)
            {
                return Resources.grade_circled_f_pt_res;
            }
            if (score < baseline + 10)
            {
                return Resources.grade_circled_d_minus_pt_res;
            }
            if (score < baseline + 20)
            {
                return Resources.grade_circled_d_pt_res;
            }
            if (score < baseline + 30)
            {
                return Resources.grade_circled_d_plus_pt_res;
            }
            if (score < baseline + 40)
            {
                return Resources.grade_circled_c_minus_pt_res;
            }
            if (score < baseline + 50)
            {
                return Resources.grade_circled_c_pt_res;
            }
            if (score < baseline + 60)
            {
                return Resources.grade_circled_c_plus_pt_res;
            }
            if (score < baseline + 70)
            {
                return Resources.grade_circled_b_minus_pt_res;
            }
            if (score < baseline + 80)
            {
                return Resources.grade_circled_b_pt_res;
            }
            if (score < baseline + 90)
            {
                return Resources.grade_circled_b_plus_pt_res;
            }
            if (score < baseline + 100)
            {
                return Resources.grade_circled_a_minus_pt_res;
            }
            if (score < baseline + 110)
            {
                return Resources.grade_circled_a_pt_res;
            }
            return Resources.grade_circled_a_plus_pt_res;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CompareWithPriorSession(PreflopHandFilters current, bool enabled, bool is6Max, bool useAlternateGrading, string playerName, Stake stake)
        {
            if (!enabled)
            {
                return;
            }
            // 10000 is the default minimum hand gap. ReadSaveInfo may replace it and may fill
            // saveInfo through the ref parameters.
            int minHands = 10000;
            string saveInfo = null;
            SaveSnapshot.ReadSaveInfo(ref minHands, ref saveInfo, is6Max, stake);
            DateTime since = DateTime.MinValue;
            // When the marker is missing or the count does not parse, since stays
            // DateTime.MinValue, so the earlier row is built from all hands up to now.
            if (saveInfo != null && saveInfo.Contains(GetString2(754400)))
            {
                int savedCount = 0;
                var text = saveInfo;
                if (int.TryParse(text.Substring(text.IndexOf(GetString2(754406)) + 1), out savedCount))
                {
                    // The comparison is skipped until enough new hands have been played. With
                    // 25000 current hands, 20000 saved and a minimum of 10000, the gap of 5000
                    // returns early.
                    if (current.Metric02 - savedCount < minHands)
                    {
                        return;
                    }
                    System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
                    try
                    {
                        // The date is the text before the marker. If it cannot be parsed, the
                        // current time is used, which leaves an almost empty window.
                        since = DateTime.Parse(saveInfo.Substring(0, saveInfo.IndexOf(GetString2(754412))));
                    }
                    catch (Exception)
                    {
                        since = DateTime.Now;
                    }
                }
            }
            DateTime fromDate = since;
            DateTime toDate = DateTime.Now;
            // Site -1 and a fixed player argument are used here, and the format comes from the
            // stake when one is given, otherwise from is6Max.
            PreflopHandFilters previous = PreflopHandFilters.BuildRow(stake == null ? is6Max : stake.Is6Max, useAlternateGrading, enabled, fromDate, toDate, GetString2(754418), -1, stake);
            if (previous == null)
            {
                return;
            }
            var previousValues = previous.BuildStatValues(false);
            var currentValues = current.BuildStatValues(false);
            List<AdviceItem> items = new List<AdviceItem>();
            // The loop walks previousValues and pairs each row with the current row at the same
            // index, so both lists must list stats in the same order. Threshold holds the earlier
            // value and MinValue the current one.
            for (int index = 0; index < previousValues.Count; index++)
            {
                AdviceItem item = new AdviceItem();
                item.Title = currentValues[index][0].ToString();
                item.Threshold = (float)previousValues[index][1];
                item.MinValue = (float)currentValues[index][1];
                items.Add(item);
            }
            // The pairs are saved together with the current hand count, which a later comparison
            // reads back as the saved count.
            SaveSnapshot.SaveStatEntries(items, is6Max, current.Metric02, stake);
        }
    }
}
