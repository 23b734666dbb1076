/*
 * Reads dated metric rows for one stake from the shared grid, rates a hand-history stat against
 * its ranges, and shows the result as a line chart with text callouts and a list of related steps.
 * LoadStatRecords turns matching grid rows into records, one per timestamp and sorted oldest
 * first. DrawChart plots the single metric column that the stat's PlayerCount selects.
 * ApplyStakeRating writes the step count, score, filter flags and encoded texts that ToPreviewRows
 * and ShowStat later read. ShowStat keeps the stat in CurrentStat so OnOptionsClosed can redraw it
 * after the options dialog changes ShowDetails, and LayoutCallouts then positions the callouts
 * sized by SetCalloutText.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Drawing;

using DevComponents.DotNetBar;
using ZedGraph;

using CalleDor._5;
using HoldemHandFilters;
using Catalog;
using ModuleSelection;
using static StringTable.StringTable;
#pragma warning disable

namespace App.Dashboard2
{
    partial class DashboardPanel : LBUC
    {
        /// <summary>
        /// Builds records for one stake from the rows of Instance.GridHost.Grid. When a Stake is
        /// passed, values derived from it replace both the stakeName and isAlternate arguments;
        /// otherwise those arguments are used as given. A row is kept only if column 0 matches the
        /// stake name and column 1 matches the text chosen by isAlternate. Records whose timestamp
        /// repeats an earlier one are then removed, and the rest are sorted by timestamp ascending.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<PreflopHandFilters> LoadStatRecords(string stakeName, bool isAlternate, Stake stake)
        {
            List<PreflopHandFilters> records = new List<PreflopHandFilters>();
            if (stake != null)
            {
                // isAlternate depends only on whether the stake's lowercased combined name,
                // currency and game-type text contains the marker string.
                isAlternate = stake.NameAndCurrencyAndGameType.ToLower().Contains(GetString2(754440));
                // The stake name is lowercased, has three substrings removed and is trimmed, so it
                // can be compared with the lowercased, trimmed text of column 0.
                stakeName = stake.Name.ToLower().Replace(GetString2(754454), "").Replace(GetString2(754468), "").Replace(GetString2(754490), "").Trim();
                // When the name contains the marker, the text from the cut string's position
                // onward is dropped and the first remaining character is replaced by a fixed
                // prefix.
                if (stakeName.Contains(GetString2(754496)))
                {
                    stakeName = stakeName.Substring(0, stakeName.IndexOf(GetString2(754502))); 
                    stakeName = GetString2(754508) + stakeName.Substring(1);
                }
            }
            foreach (DataGridViewRow row in Instance.GridHost.Grid.Rows)
            {
                PreflopHandFilters record = new PreflopHandFilters();
                // Columns 4 and 9 are read for every row, before the stake test, with float.Parse,
                // which throws on non-numeric text. The metric columns below use TryParse instead.
                if (row.Cells[4].Value != null) record.Metric79 = float.Parse(row.Cells[4].Value.ToString());
                if (row.Cells[9].Value != null) record.Metric01 = float.Parse(row.Cells[9].Value.ToString());
                if (row.Cells[0].Value != null && row.Cells[1].Value != null)
                {
                    // Only column 0 is trimmed here. stakeName is lowercased but not trimmed, so
                    // when no Stake is passed, a stakeName with surrounding spaces matches no row.
                    if (row.Cells[0].Value.ToString().ToLower().Trim().Equals(stakeName.ToLower()))
                    {
                        // isAlternate chooses which of two column-1 values counts as a match, so a
                        // row is kept for one mode or the other.
                        if ((row.Cells[1].Value.ToString().ToLower().Equals(GetString2(754514)) & isAlternate) || (row.Cells[1].Value.ToString().ToLower().Equals(GetString2(754532)) && !isAlternate))
                        {
                            // A missing or unparseable date in column 5 falls back to
                            // DateTime.Now, so the row is still kept rather than skipped.
                            try
                            {
                                record.Timestamp = DateTime.Parse(row.Cells[5].Value.ToString());
                            }
                            catch (Exception)
                            {
                                record.Timestamp = DateTime.Now;
                            }
                            // Metric columns start at column 11, and metricIndex counts from
                            // there. Column 11 fills Metric80, and column 38 (index 27) fills
                            // Metric108, because the names skip 107 and 113. Indexes above 35
                            // match no branch, so any column past 46 is ignored.
                            int firstMetricColumn = 11;
                            for (int column = firstMetricColumn; column < Instance.GridHost.Grid.Columns.Count; column++)
                            {
                                // An empty cell leaves the metric at whatever default
                                // PreflopHandFilters gives it, while text that does not parse
                                // becomes NaN.
                                if (row.Cells[column].Value != null)
                                {
                                    int metricIndex = column - firstMetricColumn;
                                    float value = float.NaN;
                                    if (!float.TryParse(row.Cells[column].Value.ToString(), out value)) value = float.NaN;
                                    if (metricIndex == 0)
                                    {
                                        record.Metric80 = value;
                                    }
                                    else if (metricIndex == 1)
                                    {
                                        record.Metric81 = value;
                                    }
                                    else if (metricIndex == 2)
                                    {
                                        record.Metric82 = value;
                                    }
                                    else if (metricIndex == 3)
                                    {
                                        record.Metric83 = value;
                                    }
                                    else if (metricIndex == 4)
                                    {
                                        record.Metric84 = value;
                                    }
                                    else if (metricIndex == 5)
                                    {
                                        record.Metric85 = value;
                                    }
                                    else if (metricIndex == 6)
                                    {
                                        record.Metric86 = value;
                                    }
                                    else if (metricIndex == 7)
                                    {
                                        record.Metric87 = value;
                                    }
                                    else if (metricIndex == 8)
                                    {
                                        record.Metric88 = value;
                                    }
                                    else if (metricIndex == 9)
                                    {
                                        record.Metric89 = value;
                                    }
                                    else if (metricIndex == 10)
                                    {
                                        record.Metric90 = value;
                                    }
                                    else if (metricIndex == 11)
                                    {
                                        record.Metric91 = value;
                                    }
                                    else if (metricIndex == 12)
                                    {
                                        record.Metric92 = value;
                                    }
                                    else if (metricIndex == 13)
                                    {
                                        record.Metric93 = value;
                                    }
                                    else if (metricIndex == 14)
                                    {
                                        record.Metric94 = value;
                                    }
                                    else if (metricIndex == 15)
                                    {
                                        record.Metric95 = value;
                                    }
                                    else if (metricIndex == 16)
                                    {
                                        record.Metric96 = value;
                                    }
                                    else if (metricIndex == 17)
                                    {
                                        record.Metric97 = value;
                                    }
                                    else if (metricIndex == 18)
                                    {
                                        record.Metric98 = value;
                                    }
                                    else if (metricIndex == 19)
                                    {
                                        record.Metric99 = value;
                                    }
                                    else if (metricIndex == 20)
                                    {
                                        record.Metric100 = value;
                                    }
                                    else if (metricIndex == 21)
                                    {
                                        record.Metric101 = value;
                                    }
                                    else if (metricIndex == 22)
                                    {
                                        record.Metric102 = value;
                                    }
                                    else if (metricIndex == 23)
                                    {
                                        record.Metric103 = value;
                                    }
                                    else if (metricIndex == 24)
                                    {
                                        record.Metric104 = value;
                                    }
                                    else if (metricIndex == 25)
                                    {
                                        record.Metric105 = value;
                                    }
                                    else if (metricIndex == 26)
                                    {
                                        record.Metric106 = value;
                                    }
                                    else if (metricIndex == 27)
                                    {
                                        record.Metric108 = value;
                                    }
                                    else if (metricIndex == 28)
                                    {
                                        record.Metric109 = value;
                                    }
                                    else if (metricIndex == 29)
                                    {
                                        record.Metric110 = value;
                                    }
                                    else if (metricIndex == 30)
                                    {
                                        record.Metric111 = value;
                                    }
                                    else if (metricIndex == 31)
                                    {
                                        record.Metric112 = value;
                                    }
                                    else if (metricIndex == 32)
                                    {
                                        record.Metric114 = value;
                                    }
                                    else if (metricIndex == 33)
                                    {
                                        record.Metric115 = value;
                                    }
                                    else if (metricIndex == 34)
                                    {
                                        record.Metric116 = value;
                                    }
                                    else if (metricIndex == 35)
                                    {
                                        record.Metric117 = value;
                                    }
                                }
                            }
                            records.Add(record);
                        }
                    }
                }
            }
            // seenDates holds each timestamp met so far. A record whose timestamp is already there
            // is queued in duplicates, so the first record read for a timestamp passes the check.
            List<DateTime> seenDates = new List<DateTime>();
            List<PreflopHandFilters> duplicates = new List<PreflopHandFilters>();
            foreach (PreflopHandFilters record in records)
            {
                if (seenDates.Contains(record.Timestamp))
                {
                    duplicates.Add(record);
                }
                else
                {
                    seenDates.Add(record.Timestamp);
                }
            }
            // Queued records are taken from the front of duplicates and removed from records until
            // the queue is empty.
            while (duplicates.Count > 0)
            {
                records.Remove(duplicates[0]);
                duplicates.RemoveAt(0);
            }
            // Selection sort by Timestamp: each pass finds the earliest record from current onward
            // and swaps it into place. Example: times 12:00, 10:00, 11:00. Pass 0 moves 10:00 to
            // the front (10, 12, 11), and pass 1 swaps 11:00 forward (10, 11, 12). Lists of zero
            // or one record skip the loop.
            for (int current = 0; current < records.Count - 1; current++)
            {
                int earliest = current;
                for (int candidate = current + 1; candidate < records.Count; candidate++)
                {
                    if (records[candidate].Timestamp < records[earliest].Timestamp)
                    {
                        earliest = candidate;
                    }
                }
                if (earliest != current)
                {
                    PreflopHandFilters swap = records[current];
                    records[current] = records[earliest];
                    records[earliest] = swap;
                }
            }
            return records;
        }
        

        /// <summary>
        /// Returns true when the session is registered, or when the name is in ExcludedHandNames.
        /// An unregistered session unlocks only the listed names.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsUnlocked(string name)
        {
            bool locked = !PlayerSession.SessionState.Registered && !ExcludedHandNames.Contains(name);
            return !locked;
        }
        
        /// <summary>
        /// Maps each stat bar to an advice row, keeping the input order and copying the flags,
        /// score and encoded texts that ApplyStakeRating wrote. IsDefault repeats that method's
        /// upper-bound test: it is true when MinimumEquity is above CBetPercentRaw in secondary
        /// mode, or above WtsdPercentRaw otherwise.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<AdviceModels.AdviceItem> ToPreviewRows(List<StatBars.StatBar> orderedStatPreviews)
        {
            List<AdviceModels.AdviceItem> rows = new List<AdviceModels.AdviceItem>();
            foreach (StatBars.StatBar preview in orderedStatPreviews)
            {
                HandHistoryData stat = preview.Data;
                AdviceModels.AdviceItem row = new AdviceModels.AdviceItem();
                row.IsRequired = stat.IsHandFilterEnabled;
                row.IsHidden = stat.IsActionFilterEnabled;
                row.MinValue = stat.EquityStep;
                row.Title = stat.FilterDescription;
                row.MaxValue = stat.MinimumEquity;
                row.IsDefault = (stat.IsSecondaryFilterActive && stat.MinimumEquity > stat.CBetPercentRaw) || (!stat.IsSecondaryFilterActive && stat.MinimumEquity > stat.WtsdPercentRaw);
                row.AdviceKey = stat.EncodedGameFilter;
                row.AdviceText = stat.EncodedTableFilter;
                row.Category = stat.EncodedSessionFilter;
                rows.Add(row);
            }
            return rows;
        }

        /// <summary>
        /// Rates one stat using either the secondary or the primary field set, chosen by
        /// useSecondary. The choice is also stored on the stat so later readers pick matching
        /// bounds. MaximumEquity must receive the step count before ComputeRatingScore runs,
        /// because the score is averaged with it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyStakeRating(HandHistoryData stat, bool useSecondary)
        {
            stat.IsSecondaryFilterActive = useSecondary;
            double upperStat = useSecondary ? stat.CheckRaisePercent : stat.RiverAggressionPercent;
            double lowerStat = useSecondary ? stat.DonkBetPercent : stat.TurnAggressionPercent;
            double rangeHigh = useSecondary ? stat.CBetPercentRaw : stat.WtsdPercentRaw;
            double rangeLow = useSecondary ? stat.CBetPercentFiltered : stat.WtsdPercentFiltered;
            // The label passed to ComputeStepCount joins two stat values with a separator string
            // from the string table.
            string label = (useSecondary ? stat.FlopAggressionPercent : stat.ContinuationBetPercent).ToString();
            label += GetString2(754554) + (useSecondary ? stat.AllInPercent : stat.FoldToStealPercent);
            int stepCount = CalleDor.Shell.Mainf.ComputeStepCount((float)stat.MinimumEquity, (float)upperStat, (float)lowerStat, label);
            stat.MaximumEquity = stepCount;
            float score = ComputeRatingScore(stat);
            stat.EquityStep = score;
            // Thresholds tighten when MaximumEquity is 8 or more. Below 8, a score under 8.5 sets
            // the action flag and under 7 sets the hand flag; at 8 or more, the limits drop to 7
            // and 5. Apart from the clearing below, these flags are only set to true here, so
            // values already true stay true.
            if (stat.MaximumEquity < 8.0 && stat.EquityStep < 8.5)
            {
                stat.IsActionFilterEnabled = true;
            }
            if (stat.MaximumEquity < 8.0 && stat.EquityStep < 7.0)
            {
                stat.IsHandFilterEnabled = true;
            }
            if (stat.MaximumEquity >= 8.0 && stat.EquityStep < 7.0)
            {
                stat.IsActionFilterEnabled = true;
            }
            if (stat.MaximumEquity >= 8.0 && stat.EquityStep < 5.0)
            {
                stat.IsHandFilterEnabled = true;
            }
            // The hand flag takes precedence. Example: MaximumEquity 6 and score 6.5 set both
            // flags, and this leaves only IsHandFilterEnabled on.
            if (stat.IsActionFilterEnabled && stat.IsHandFilterEnabled)
            {
                stat.IsActionFilterEnabled = false;
            }
            if (stat.IsHandFilterEnabled || stat.IsActionFilterEnabled)
            {
                // Example: rangeLow 40 and rangeHigh 60 give midpoint 50. MinimumEquity 55 selects
                // the second set, 45 the first set, and exactly 50 neither, in which case the
                // encoded texts get the placeholder string.
                double midpoint = rangeLow + (rangeHigh - rangeLow) / 2.0;
                stat.IsSecondSetActive = stat.MinimumEquity > midpoint;
                stat.IsFirstSetActive = stat.MinimumEquity < midpoint;
                // The player or site value is used only when MinimumEquity lies inside the range.
                // Outside it, EncodedTableFilter keeps its earlier value, unless that value is
                // null or the placeholder, in which case the table-name or date data is used.
                if (stat.MinimumEquity >= rangeLow && stat.MinimumEquity <= rangeHigh)
                {
                    stat.EncodedTableFilter = stat.IsSecondSetActive ? stat.EncodedPlayerName : stat.IsFirstSetActive ? stat.EncodedSiteName : GetString2(754600);
                }
                if (stat.EncodedTableFilter == null || stat.EncodedTableFilter.Equals(GetString2(754600)))
                {
                    stat.EncodedTableFilter = stat.IsSecondSetActive ? stat.TableNameData : stat.IsFirstSetActive ? stat.DateData : GetString2(754600);
                }
                // The game and session filters follow the same set choice, with no range test and
                // no fallback.
                stat.EncodedGameFilter = stat.IsSecondSetActive ? stat.HandIdData : stat.IsFirstSetActive ? stat.TimeData : GetString2(754600);
                stat.EncodedSessionFilter = stat.IsSecondSetActive ? stat.HeroNameCipher : stat.IsFirstSetActive ? stat.CurrencyData : GetString2(754600);
            }
        }

        /// <summary>
        /// Scores a stat by finding the range that contains MinimumEquity, reading the value paired
        /// with it, and grading that value against nine bands. For one filter description, when
        /// MinimumEquity lies between GetActiveMaximumEquity and GetActiveMinimumEquity, the method
        /// instead returns 8, 9 or 10 by comparing with the upper ends of the first two A blocks.
        /// Otherwise the band grade is floored at 1 and averaged with MaximumEquity.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private float ComputeRatingScore(HandHistoryData stat)
        {
            if (stat.FilterDescription.Equals(GetString2(754560)) && stat.MinimumEquity >= stat.GetActiveMaximumEquity() && stat.MinimumEquity <= stat.GetActiveMinimumEquity())
            {
                if (stat.MinimumEquity <= stat.GetActiveHandBlocksA()[0][1])
                {
                    return 8f;
                }
                else if (stat.MinimumEquity <= stat.GetActiveHandBlocksA()[1][1])
                {
                    return 9f;
                }
                return 10f;
            }
            // The first three stack values set the band width, which is 30% of their mean made
            // positive. The mean of the first three equity values is the top of the highest band.
            double stackAverage = (stat.GetActiveStackValues()[0] + stat.GetActiveStackValues()[1] + stat.GetActiveStackValues()[2]) / 3d;
            double bandTop = ((stat.GetActiveEquityValues()[0] + stat.GetActiveEquityValues()[1]) + stat.GetActiveEquityValues()[2]) / 3d;

            // ranges and rangeValues are parallel lists: the reversed C blocks pair with the
            // reversed pot values, then A with the stack values and B with the equity values. Each
            // block list needs the same count as its value list for the pairing to line up.
            List<double[]> ranges = new List<double[]>();
            ranges.AddRange(stat.GetActiveHandBlocksC());
            ranges.Reverse();
            ranges.AddRange(stat.GetActiveHandBlocksA());
            ranges.AddRange(stat.GetActiveHandBlocksB());
            List<double> rangeValues = new List<double>();
            rangeValues.AddRange(stat.GetActivePotValues());
            rangeValues.Reverse();
            rangeValues.AddRange(stat.GetActiveStackValues());
            rangeValues.AddRange(stat.GetActiveEquityValues());
            List<double[]> bands = new List<double[]>();
            double bandWidth = (stackAverage * 0.3);
            if (bandWidth < 0.0)
            {
                bandWidth = -bandWidth;
            }
            // Example: bandTop 20 and stackAverage 10 give width 3. Grade 9 covers 17–20, grade 8
            // covers 14–17, and so on down to grade 1 at −4 to −1.
            for (int grade = 9; grade >= 1; grade--)
            {
                bands.Add(new double[] { Math.Min(bandTop - bandWidth, bandTop), Math.Max(bandTop - bandWidth, bandTop), (double)grade });
                bandTop = bandTop - bandWidth;
            }
            double value = double.NaN;
            // The first range containing MinimumEquity wins. If none contains it, value stays NaN.
            for (int index = 0; index < ranges.Count; index++)
            {
                if (stat.MinimumEquity >= ranges[index][0] && stat.MinimumEquity <= ranges[index][1])
                {
                    value = rangeValues[index];
                    break;
                }
            }
            float score = 0f;
            // A value above the top band scores 10. Bands are checked from the top down, so a
            // shared edge gets the higher grade. A NaN value, or one below every band, leaves the
            // score at 0, which is then lifted to 1.
            for (int index = 0; index < bands.Count; index++)
            {
                double[] band = bands[index];
                if (index == 0 && value > band[1])
                {
                    score = 10f;
                    break;
                }
                if (value >= band[0] && value <= band[1])
                {
                    score = (float)band[2];
                    break;
                }
            }
            if (score < 1f)
            {
                score = 1f;
            }
            // Example: grade 8 with MaximumEquity 6 gives (8 + 6) / 2 = 7.
            score = (score + (float)stat.MaximumEquity) / 2f;
            if (score < 1f)
            {
                score = 1f;
            }
            return score;
        }

        /// <summary>
        /// Stores the stat as CurrentStat, redraws the chart, rebuilds the step list and fills the
        /// callouts. Seat and button indexes are 1-based into ComboItemNames, so seat 1 names item
        /// 0. A button index already listed among the seats is not added again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowStat(HandHistoryData stat)
        {
            CurrentStat = stat;
            DrawChart(stat);
            StepList.Items.Clear();
            foreach (int seat in stat.SeatIndexes)
            {
                StepList.Items.Add(CalleDor._5.UCStep7.ComboItemNames[seat - 1]);
            }
            foreach (int button in stat.ButtonIndexes)
            {
                if (!stat.SeatIndexes.Contains(button))
                {
                    StepList.Items.Add(CalleDor._5.UCStep7.ComboItemNames[button - 1]);
                }
            }
            // Each call starts from the single layout: InfoPanel is hidden and placed at the
            // single position with RightArrow's height. The double layout instead uses the higher
            // position and LowerCallout's height.
            Point singleLocation = new Point(220, 102);
            Point doubleLocation = new Point(220, 88);
            int singleHeight = RightArrow.Height;
            int doubleHeight = LowerCallout.Height;
            TitleLabel2.Text = stat.GetEncodedTableFilter();
            LowerCallout.Hide();
            InfoPanel.Hide();
            InfoPanel.Location = singleLocation;
            InfoPanel.Height = singleHeight;
            // Without details, a single callout shows the hand id for the second set or the
            // currency for the first set. It is visible only when that text is not the
            // placeholder. If neither set is active, it stays hidden until the check further down.
            if (!this.ShowDetails)
            {
                if (stat.IsSecondSetActive)
                {
                    InfoPanel.Visible = !stat.GetHandId().Equals(GetString2(754600));
                    SetCalloutText(InfoPanel, stat.GetHandId(), 8, 238, 260);
                    InfoPanel.Tag = stat.HeroNameCipher;
                }
                else if (stat.IsFirstSetActive)
                {
                    InfoPanel.Visible = !stat.GetCurrency().Equals(GetString2(754600));
                    SetCalloutText(InfoPanel, stat.GetCurrency(), 8, 238, 260);
                    InfoPanel.Tag = stat.CurrencyData;
                }
            }
            else if (!stat.GetHandId().Equals(GetString2(754600)) && !stat.GetCurrency().Equals(GetString2(754600)) && !stat.HeroNameCipher.Equals(stat.CurrencyData))
            {
                // With details, both callouts are shown stacked only when both texts are real and
                // their tag values differ. Otherwise, whichever single text is real goes into
                // InfoPanel alone.
                InfoPanel.Show();
                LowerCallout.Show();
                InfoPanel.Location = doubleLocation;
                InfoPanel.Height = doubleHeight;
                SetCalloutText(InfoPanel, stat.GetHandId(), 8, 238, 260);
                InfoPanel.Tag = stat.HeroNameCipher;
                SetCalloutText(LowerCallout, stat.GetCurrency(), 8, 238, 260);
                LowerCallout.Tag = stat.CurrencyData;
            }
            else if (!stat.GetHandId().Equals(GetString2(754600)))
            {
                InfoPanel.Show();
                SetCalloutText(InfoPanel, stat.GetHandId(), 8, 238, 260);
                InfoPanel.Tag = stat.HeroNameCipher;
            }
            else if (!stat.GetCurrency().Equals(GetString2(754600)))
            {
                InfoPanel.Show();
                SetCalloutText(InfoPanel, stat.GetCurrency(), 8, 238, 260);
                InfoPanel.Tag = stat.CurrencyData;
            }
            // If InfoPanel is still hidden here, it is shown with placeholder text and a null Tag,
            // so the upper slot is filled rather than left blank.
            if (!InfoPanel.Visible)
            {
                SetCalloutText(InfoPanel, GetString2(754600), 8, 238, 260);
                InfoPanel.Tag = null;
                InfoPanel.Show();
            }
            // The details panel appears only when the step list has entries. LayoutCallouts runs
            // last because it needs the final callout widths and LowerCallout's visibility.
            DetailsPanel.Visible = StepList.Items.Count > 0;
            LayoutCallouts();
        }

        /// <summary>
        /// Moves the whole panel, not just the chart, behind its sibling controls in z-order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SendChartToBack(object sender, EventArgs e)
        {
            this.SendToBack();
        }

        /// <summary>
        /// Draws one line for the metric that stat.PlayerCount selects, across the stake's records,
        /// with month and day labels. A null stat clears the title and plots an empty series.
        /// Records are loaded with a null Stake, so CurrentTitle and IsPreviewMode are used
        /// unchanged as the stake name and mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DrawChart(HandHistoryData stat)
        {
            ChartControl.Show();
            GraphPane graphPane = ChartControl.GraphPane;

            if (stat != null)
            {
                graphPane.Title.Text = this.CurrentTitle + GetString2(754600) + (this.IsPreviewMode ? GetString2(754632) : GetString2(754610));
            }
            else
            {
                graphPane.Title.Text = "";
            }
            List<PreflopHandFilters> records = stat == null ? new List<PreflopHandFilters>() : LoadStatRecords(this.CurrentTitle, this.IsPreviewMode, null);

            graphPane.Title.FontSpec.Size = 40f;
            graphPane.XAxis.Title.Text = "";
            graphPane.XAxis.Title.IsVisible = false;
            graphPane.XAxis.Title.FontSpec.Size = 12f;
            graphPane.XAxis.Type = AxisType.Text;
            graphPane.Legend.Position = LegendPos.BottomFlushLeft;
            graphPane.YAxis.Title.Text = "";
            List<string> labels = new List<string>();
            List<double> values = new List<double>();
            for (int i = 0; i < records.Count; i++)
            {
                PreflopHandFilters record = records[i];
                // PlayerCount indexes the 36 metrics in the same order LoadStatRecords fills them,
                // so 0 means column 11 and 35 means column 46. A value outside 0–35 throws
                // IndexOutOfRangeException.
                double value = new double[] { record.Metric80, record.Metric81, record.Metric82, record.Metric83, record.Metric84, record.Metric85, record.Metric86, record.Metric87, record.Metric88, record.Metric89, record.Metric90, record.Metric91, record.Metric92, record.Metric93, record.Metric94, record.Metric95, record.Metric96, record.Metric97, record.Metric98, record.Metric99, record.Metric100, record.Metric101, record.Metric102, record.Metric103, record.Metric104, record.Metric105, record.Metric106, record.Metric108, record.Metric109, record.Metric110, record.Metric111, record.Metric112, record.Metric114, record.Metric115, record.Metric116, record.Metric117 }[stat.PlayerCount];

                // Labels hold only month and day, joined by a separator, with no year.
                string label = records[i].Timestamp.Month.ToString() + GetString2(754644) + records[i].Timestamp.Day.ToString();

                labels.Add(label);
                values.Add(value);
            }

            // Set the Chart fill color
            graphPane.Chart.Fill.Color = System.Drawing.Color.FromArgb(240, 240, 240);
            graphPane.Fill.Color = System.Drawing.Color.FromArgb(240, 240, 240);

            // Set the Chart background fill type to solid.
            graphPane.Fill.Type = FillType.Solid;
            graphPane.Chart.Fill.Type = FillType.Solid;
            
            graphPane.Fill.Color = System.Drawing.Color.FromName(GetString2(754650));
            graphPane.Chart.Fill.Color = System.Drawing.Color.FromName(GetString2(754668));
            
            graphPane.XAxis.MajorTic.IsBetweenLabels = false;
            graphPane.XAxis.Scale.FontSpec.Size = 25f;
            graphPane.YAxis.Scale.FontSpec.Size = 30f;
            graphPane.XAxis.Scale.FontSpec.IsBold = true;
            graphPane.YAxis.Scale.FontSpec.IsBold = true;
            
            graphPane.XAxis.Scale.TextLabels = labels.ToArray();
            // Clearing the curve list means each call shows only the new line. Passing null x
            // values with a text axis places the points at ordinal positions that line up with
            // TextLabels.
            graphPane.CurveList.Clear();
            
            graphPane.AddCurve(GetString2(754686), null, values.ToArray(), System.Drawing.Color.Red).Line.Width = 2f;
            graphPane.XAxis.Scale.MinGrace = 2000.0;
            graphPane.Legend.IsVisible = false;
            // AxisChange recomputes the scale ranges from the new data before Refresh repaints the
            // control.
            ChartControl.AxisChange();
            ChartControl.Refresh();
        }

        /// <summary>
        /// Opens the options dialog modally, seeded with the current flags. After it closes,
        /// isVideoMode is copied into ShowDetails however the dialog was closed, and the using
        /// block disposes the form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void OpenOptionsDialog()
        {
            using (ModuleSelectorForm optionsForm = new ModuleSelectorForm(false, this.ShowDetails, this.IsPreviewMode))
            {
                optionsForm.ShowDialog();
                this.ShowDetails = optionsForm.isVideoMode;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnOptionsClosed(object sender, EventArgs e)
        {
            // The grid's scroll position is saved before the dialog and restored after the
            // refresh, so redrawing CurrentStat under a possibly changed ShowDetails does not jump
            // the grid.
            int scrollValue = GridHost2.VerticalScroll.Value;
            OpenOptionsDialog();
            if (CurrentStat != null)
            {
                ShowStat(CurrentStat);
            }
            GridHost2.Refresh();
            GridHost2.VerticalScroll.Value = scrollValue;
            GridHost2.Refresh();
            GridHost2.Invalidate();
            GridHost2.Update();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnStepSelected(object sender, EventArgs e)
        {
            // A negative SelectedIndex means nothing is selected. Otherwise the selected item's
            // text is passed to RunFilter.
            if ((sender as ListBox).SelectedIndex >= 0)
            {
                CalleDor.Shell.Mainf.instance.RunFilter(StepList.Text);
            }
        }

        /// <summary>
        /// Sets a callout's font size and text, and widens the panel to fit the measured text plus
        /// 20 pixels, capped at maxWidth. Example with width 238 and maxWidth 260: text measuring
        /// 200 becomes 220 and stays at 238; text measuring 230 becomes 250 and widens the panel to
        /// 250; text measuring 300 is capped at 260. The panel is never made narrower than width.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCalloutText(PanelEx panel, string text, int fontSize, int width, int maxWidth)
        {
            panel.Font = new Font(panel.Font.FontFamily, (float)fontSize);

            panel.Width = width;

            SizeF size;
            // Measuring needs a Graphics object from the panel, which the using block disposes
            // straight after MeasureString.
            using (Graphics graphics = panel.CreateGraphics())
            {
                size = graphics.MeasureString(text, panel.Font);
            }

            size.Width += 20f;

            if (size.Width > panel.Width || size.Width > maxWidth)
            {
                if (size.Width > maxWidth)
                {
                    size.Width = (float)maxWidth;
                }
                panel.Width = (int)size.Width;
            }
            panel.Text = text;
            FitTextToWidth(panel);
        }

        /// <summary>
        /// Centres both callouts horizontally in ContentPanel. HeaderBar goes 6 pixels left of the
        /// wider callout and RightArrow 6 pixels right of it. LowerCallout counts as the wider one
        /// only while visible. Example: ContentPanel width 500 and InfoPanel width 250 put
        /// InfoPanel's left edge at 125.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LayoutCallouts()
        {
            int center = ContentPanel.Width / 2;
            InfoPanel.Location = new Point(center - InfoPanel.Width / 2, InfoPanel.Location.Y);
            LowerCallout.Location = new Point(center - LowerCallout.Width / 2, LowerCallout.Location.Y);
            PanelEx widest = LowerCallout.Width > InfoPanel.Width && LowerCallout.Visible ? LowerCallout : InfoPanel;
            HeaderBar.Location = new Point(widest.Left - (HeaderBar.Width + 6), HeaderBar.Location.Y);
            RightArrow.Location = new Point(widest.Right + 6, RightArrow.Location.Y);
        }
    }
}
