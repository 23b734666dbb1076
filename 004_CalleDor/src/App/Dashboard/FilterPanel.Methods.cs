/*
 * Turns report-grid rows and hand-history records into filter snapshots, advice items and
 * on-screen previews. LoadFilterHistory reads the shared report grid into one player's snapshots,
 * with duplicate times removed and the rest sorted by time. EvaluateRecord first gets
 * MaximumEquity from Mainf.ComputeStepCount and then a score from ComputeScore, which reads that
 * MaximumEquity. It then sets the hand/action flags and the encoded strings that BuildPreviewItems
 * copies into AdviceItem objects. ShowRecord keeps currentRecord so OnOptionsClicked can redraw
 * it; it sizes the preview panels through SetPreviewText and FitFontToWidth before LayoutPreviews
 * centres them.
 */
using AdviceModels;
using App.SupportRequest;
using Catalog;
using StatBars;
using HoldemHandFilters;
using ModuleSelection;
using CalleDor._5;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CalleDor.Shell;
using System.Runtime.CompilerServices;

namespace App.Dashboard
{
    internal partial class FilterPanel : LBUC
    {
        /// <summary>
        /// Builds one PreflopHandFilters per grid row whose name cell matches playerName and whose
        /// group cell matches the group picked by primaryGroup. Duplicate timestamps are then
        /// dropped, and the result is sorted oldest first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<PreflopHandFilters> LoadFilterHistory(string playerName, bool primaryGroup)
        {
            var filters = new List<PreflopHandFilters>();
            // A filter object is created for every row, but only rows that pass both checks below
            // are added to the result.
            foreach (DataGridViewRow row in Instance.ReportHost.Grid.Rows)
            {
                var filter = new PreflopHandFilters();
                // Cells 4 and 9 are parsed before the player and group checks, so any row, even
                // one for another player, must hold float text there; otherwise float.Parse throws
                // and the whole load fails.
                if (row.Cells[4].Value != null) filter.Metric79 = float.Parse(row.Cells[4].Value.ToString());
                if (row.Cells[9].Value != null) filter.Metric01 = float.Parse(row.Cells[9].Value.ToString());
                if (row.Cells[0].Value != null && row.Cells[1].Value != null)
                {
                    // Only the grid side is trimmed; playerName is lower-cased but not trimmed, so
                    // a name passed with surrounding spaces matches no row.
                    if (row.Cells[0].Value.ToString().ToLower().Trim().Equals(playerName.ToLower()))
                    {
                        // && binds tighter than ||, so this reads as (first group text and
                        // primaryGroup) or (second group text and not primaryGroup). The group
                        // cell is lower-cased but not trimmed.
                        if (row.Cells[1].Value.ToString().ToLower().Equals(StringTable.StringTable.GetString2(681556)) && primaryGroup
                            || row.Cells[1].Value.ToString().ToLower().Equals(StringTable.StringTable.GetString2(681574)) && (!primaryGroup))
                        {
                            // A null cell 5 raises NullReferenceException and unreadable text
                            // raises FormatException; both are caught and fall back to the current
                            // time.
                            try
                            {
                                filter.Timestamp = DateTime.Parse(row.Cells[5].Value.ToString());
                            }
                            catch(Exception) { 
                                filter.Timestamp = System.DateTime.Now;
                            }
                            // Metric columns start at index 11 and map by offset: column 11 goes
                            // to Metric80, and column 38 (offset 27) goes to Metric108. The
                            // mapping is not contiguous, ending with offset 32 going to Metric118;
                            // columns past offset 32 are read but assigned nowhere.
                            int firstMetricColumn = 11;
                            for (int column = firstMetricColumn; column < Instance.ReportHost.Grid.Columns.Count; column++)
                            {
                                // A null cell leaves that metric at its default, while non-numeric
                                // text stores NaN.
                                if (row.Cells[column].Value != null)
                                {
                                    int metricIndex = column - firstMetricColumn;
                                    float val = float.NaN;
                                    if (!float.TryParse(row.Cells[column].Value.ToString(), out val)) val = float.NaN;
                                    if (metricIndex == 0) { filter.Metric80 = val; }
                                    if (metricIndex == 1) { filter.Metric81 = val; }
                                    if (metricIndex == 2) { filter.Metric82 = val; }
                                    if (metricIndex == 3) { filter.Metric83 = val; }
                                    if (metricIndex == 4) { filter.Metric84 = val; }
                                    if (metricIndex == 5) { filter.Metric85 = val; }
                                    if (metricIndex == 6) { filter.Metric86 = val; }
                                    if (metricIndex == 7) { filter.Metric87 = val; }
                                    if (metricIndex == 8) { filter.Metric88 = val; }
                                    if (metricIndex == 9) { filter.Metric89 = val; }
                                    if (metricIndex == 10) { filter.Metric90 = val; }
                                    if (metricIndex == 11) { filter.Metric91 = val; }
                                    if (metricIndex == 12) { filter.Metric92 = val; }
                                    if (metricIndex == 13) { filter.Metric93 = val; }
                                    if (metricIndex == 14) { filter.Metric94 = val; }
                                    if (metricIndex == 15) { filter.Metric95 = val; }
                                    if (metricIndex == 16) { filter.Metric96 = val; }
                                    if (metricIndex == 17) { filter.Metric97 = val; }
                                    if (metricIndex == 18) { filter.Metric98 = val; }
                                    if (metricIndex == 19) { filter.Metric99 = val; }
                                    if (metricIndex == 20) { filter.Metric100 = val; }
                                    if (metricIndex == 21) { filter.Metric101 = val; }
                                    if (metricIndex == 22) { filter.Metric102 = val; }
                                    if (metricIndex == 23) { filter.Metric103 = val; }
                                    if (metricIndex == 24) { filter.Metric104 = val; }
                                    if (metricIndex == 25) { filter.Metric105 = val; }
                                    if (metricIndex == 26) { filter.Metric106 = val; }
                                    if (metricIndex == 27) { filter.Metric108 = val; }
                                    if (metricIndex == 28) { filter.Metric109 = val; }
                                    if (metricIndex == 29) { filter.Metric110 = val; }
                                    if (metricIndex == 30) { filter.Metric111 = val; }
                                    if (metricIndex == 31) { filter.Metric112 = val; }
                                    if (metricIndex == 32) { filter.Metric118 = val; }
                                }
                            }
                            filters.Add(filter);
                        }
                    }
                }
            }
            // The first entry seen for each timestamp is kept in seenTimestamps, and later entries
            // with the same timestamp are gathered into duplicates. Those are then removed from
            // filters.
            var seenTimestamps = new List<DateTime>();
            var duplicates = new List<PreflopHandFilters>();
			foreach (var entry in filters)
            {
                if (seenTimestamps.Contains(entry.Timestamp)) duplicates.Add(entry);
                else seenTimestamps.Add(entry.Timestamp);
            }
            while (duplicates.Count > 0)
            {
                filters.Remove(duplicates[0]);
                duplicates.RemoveAt(0);
            }
            // Selection sort, ascending by Timestamp, with O(n²) comparisons. Only a strictly
            // earlier time replaces minIndex, and after de-duplication no two timestamps are
            // equal, so the order is fully determined.
            for (int position = 0; position < filters.Count - 1; position++)
            {
                int minIndex = position;
                for (int candidate = position + 1; candidate < filters.Count; candidate++)
                {
                    if (filters[candidate].Timestamp < filters[minIndex].Timestamp) minIndex = candidate;
                }
                if (minIndex != position)
                {
                    PreflopHandFilters filter = filters[position];
                    filters[position] = filters[minIndex];
                    filters[minIndex] = filter;
                }
            }
            return filters;
        }
		/// <summary>
		/// Flattens the nested stat bars into AdviceItem objects, using fields that EvaluateRecord
		/// has already filled in.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private List<AdviceItem> BuildPreviewItems(List<List<StatBar>> orderedStatPreviewsPos)
        {
            var items = new List<AdviceItem>();            
            foreach (var bars in orderedStatPreviewsPos)
            {
                foreach (StatBar bar in bars)
                {
                    HandHistoryData data = bar.Data;
                    // A bar is skipped only when the secondary filter is active and both c-bet
                    // percentages are 0. For example, IsSecondaryFilterActive true with raw 0 and
                    // filtered 0 is skipped, but raw 5 with filtered 0 is kept.
                    if ((!data.IsSecondaryFilterActive) || data.CBetPercentRaw != data.CBetPercentFiltered || data.CBetPercentFiltered != 0)
                    {
                        var t = new AdviceItem();
                        // IsRequired and IsHidden carry the two flags that EvaluateRecord keeps
                        // mutually exclusive.
                        t.IsRequired = data.IsHandFilterEnabled;
                        t.IsHidden = data.IsActionFilterEnabled;
                        // MinValue takes the ComputeScore result and MaxValue takes MinimumEquity,
                        // exactly as assigned here.
                        t.MinValue = data.EquityStep;
                        t.Title = data.FilterDescription;
                        t.MaxValue = data.MinimumEquity;
                        // Compares MinimumEquity against the same upper bound EvaluateRecord picks
                        // for the active side: CBetPercentRaw when the secondary filter is on,
                        // WtsdPercentRaw otherwise.
                        t.IsDefault = data.IsSecondaryFilterActive && data.MinimumEquity > data.CBetPercentRaw || !data.IsSecondaryFilterActive && data.MinimumEquity > data.WtsdPercentRaw;
                        t.AdviceKey = data.EncodedGameFilter;
                        t.AdviceText = data.EncodedTableFilter;
                        t.Category = data.EncodedSessionFilter;
                        items.Add(t);
                    }
                }
            }
            return items;
        }
		/// <summary>
		/// openNotAll selects one of two field sets throughout, and is also stored as
		/// IsSecondaryFilterActive so BuildPreviewItems later knows which set was used.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void EvaluateRecord(HandHistoryData record, bool openNotAll)
        {
            record.IsSecondaryFilterActive = openNotAll;
            double push = openNotAll ? record.CheckRaisePercent : record.RiverAggressionPercent;
            double all = openNotAll ? record.DonkBetPercent : record.TurnAggressionPercent;
            double max = openNotAll ? record.CBetPercentRaw : record.WtsdPercentRaw;
            double min = openNotAll ? record.CBetPercentFiltered : record.WtsdPercentFiltered;
            // The text passed to ComputeStepCount is two of the record's values joined by a
            // string-table separator.
            string text = (openNotAll ? record.FlopAggressionPercent : record.ContinuationBetPercent).ToString();
            text += StringTable.StringTable.GetString2(681648) + (openNotAll ? record.AllInPercent : record.FoldToStealPercent);
            // MaximumEquity must be set before ComputeScore runs, because ComputeScore averages
            // MaximumEquity into its result.
            record.MaximumEquity = Mainf.ComputeStepCount((float)record.MinimumEquity, (float)push, (float)all, text);
            record.EquityStep = ComputeScore(record);

            // Thresholds depend on MaximumEquity. Below 8, a score under 8.5 sets the action flag
            // and a score under 7 sets the hand flag. At 8 or above, the limits are 7 and 5. For
            // example, MaximumEquity 6 with score 6.5 sets both. A score of -1 from a failed
            // ComputeScore sets both at any MaximumEquity.
            if (record.MaximumEquity < 8 && record.EquityStep < 8.5) record.IsActionFilterEnabled = true;
            if (record.MaximumEquity < 8 && record.EquityStep < 7.0) record.IsHandFilterEnabled = true;
            if (record.MaximumEquity >= 8 && record.EquityStep < 7.0) record.IsActionFilterEnabled = true;
            if (record.MaximumEquity >= 8 && record.EquityStep < 5.0) record.IsHandFilterEnabled = true;
            // When both flags are set, only the hand flag is kept. These lines never clear a flag
            // set by an earlier evaluation of the same record.
            if (record.IsActionFilterEnabled && record.IsHandFilterEnabled) record.IsActionFilterEnabled = false;

            if (record.IsHandFilterEnabled || record.IsActionFilterEnabled)
            {
                // half is the midpoint of the active range. For example, min 20 and max 40 give
                // half 30, and MinimumEquity 35 activates the second set. A value exactly 30
                // activates neither set, so every string chosen below becomes "".
                double half = min + (max - min) / 2;
                record.IsSecondSetActive = record.MinimumEquity > half;
                record.IsFirstSetActive = record.MinimumEquity < half;
                // Player or site data is used only when MinimumEquity lies inside [min, max].
                // Outside that range, EncodedTableFilter keeps whatever it held before and is
                // replaced only if it is null or empty.
                if (record.MinimumEquity >= min && record.MinimumEquity <= max)
                {
                    record.EncodedTableFilter = record.IsSecondSetActive ? record.EncodedPlayerName : record.IsFirstSetActive ? record.EncodedSiteName : "";
                }
                if (record.EncodedTableFilter == null || record.EncodedTableFilter.Equals(""))
                {
                    record.EncodedTableFilter = record.IsSecondSetActive ? record.TableNameData : record.IsFirstSetActive ? record.DateData : "";
                }
                record.EncodedGameFilter = record.IsSecondSetActive ? record.HandIdData : record.IsFirstSetActive ? record.TimeData : "";
                record.EncodedSessionFilter = record.IsSecondSetActive ? record.HeroNameCipher : record.IsFirstSetActive ? record.CurrencyData : "";
            }
        }
		/// <summary>
		/// Returns a score of at least 1, or -1 if anything throws. The padding below mutates info
		/// even when the method later fails.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private float ComputeScore(HandHistoryData info)
        {
            try {
                // Each block list shorter than its required length (3 or 4) is replaced, together
                // with its paired value list, by a new list of zero ranges and zeros. This keeps
                // the fixed indexes [0]–[2] below in range.
                if (info.SecondaryHandBlocksA.Count < 3)
                {
	                info.SecondaryHandBlocksA = new List<double[]>();
	                info.FilteredStackValues = new List<double>();
	                for (int i = 0; i < 3; i++)
	                {
		                info.SecondaryHandBlocksA.Add(new[] { 0d, 0d });
		                info.FilteredStackValues.Add(0d);
	                }
                }
                if (info.RawHandBlocksA.Count < 3)
                {
	                info.RawHandBlocksA = new List<double[]>();
	                info.RawStackValues = new List<double>();
	                for (int i = 0; i < 3; i++)
	                {
		                info.RawHandBlocksA.Add(new[] { 0d, 0d });
		                info.RawStackValues.Add(0d);
	                }
                }
                if (info.FilteredHandBlocksA.Count < 4)
                {
	                info.FilteredHandBlocksA = new List<double[]>();
	                info.FilteredPotValues = new List<double>();
	                for (int i = 0; i < 4; i++)
	                {
		                info.FilteredHandBlocksA.Add(new[] { 0d, 0d });
		                info.FilteredPotValues.Add(0d);
	                }
                }
                if (info.RawHandBlocksB.Count < 4)
                {
	                info.RawHandBlocksB = new List<double[]>();
	                info.RawEquityValues = new List<double>();
	                for (int i = 0; i < 4; i++)
	                {
		                info.RawHandBlocksB.Add(new[] { 0d, 0d });
		                info.RawEquityValues.Add(0d);
	                }
                }
                if (info.FilteredHandBlocksC.Count < 4)
                {
	                info.FilteredHandBlocksC = new List<double[]>();
	                info.UnfilteredPotValues = new List<double>();
	                for (int i = 0; i < 4; i++)
	                {
		                info.FilteredHandBlocksC.Add(new[] { 0d, 0d });
		                info.UnfilteredPotValues.Add(0d);
	                }
                }
                if (info.RawHandBlocksC.Count < 4)
                {
	                info.RawHandBlocksC = new List<double[]>();
	                info.FilteredEquityValues = new List<double>();
	                for (int i = 0; i < 4; i++)
	                {
		                info.RawHandBlocksC.Add(new[] { 0d, 0d });
		                info.FilteredEquityValues.Add(0d);
	                }
                }

                // Plain means of the first three active values; sb sets the band width and bb the
                // top of the bands.
                var sb = (info.GetActiveStackValues()[0] + info.GetActiveStackValues()[1] + info.GetActiveStackValues()[2])/3;
                var bb = (info.GetActiveEquityValues()[0] + info.GetActiveEquityValues()[1] + info.GetActiveEquityValues()[2])/3;
                var blind = (info.GetActivePotValues()[0] + info.GetActivePotValues()[1] + info.GetActivePotValues()[2])/3;


                // The C blocks (reversed), then A, then B form one range list. blindsX is built in
                // the same order, so range k pairs with value k as long as each block list matches
                // its value list in length.
                var array1 = new List<double[]>();
                array1.AddRange(info.GetActiveHandBlocksC());
                array1.Reverse();
                array1.AddRange(info.GetActiveHandBlocksA());
                array1.AddRange(info.GetActiveHandBlocksB());

                var blindsX = new List<double>();
                blindsX.AddRange(info.GetActivePotValues());
                blindsX.Reverse();
                blindsX.AddRange(info.GetActiveStackValues());
                blindsX.AddRange(info.GetActiveEquityValues());

                var array2 = new List<double[]>();
                // Band width is |0.3 × sb|. With sb 0, every band collapses to the single point
                // bb.
                double num3 = sb*0.3;
                if (num3 < 0)
                {
                    num3 = -num3;
                }
                // Nine bands run downward from bb and are labelled 9 to 1. For example, sb 10 and
                // bb 50 give width 3: band 9 is [47,50], band 8 is [44,47], and so on down to band
                // 1 at [23,26].
                for (int j = 9; j >= 1; j--)
                {
                    array2.Add(
                        new[]
								                {
									                Math.Min(bb - num3, bb), Math.Max(bb - num3, bb),
									                j
								                });
                    bb = bb - num3;
                }
                double num5 = double.NaN;
                // Takes the value paired with the first range containing MinimumEquity. If no
                // range contains it, num5 stays NaN, every comparison below is false, and the
                // score falls to the 1 floor.
                for (int k = 0; k < array1.Count; k++)
                {
                    if (info.MinimumEquity >= array1[k][0] && info.MinimumEquity <= array1[k][1])
                    {
                        num5 = blindsX[k];
                        break;
                    }
                }
                float num6 = 0f;
                for (int l = 0; l < array2.Count; l++)
                {
                    var array3 = array2[l];
                    // A value above the top band scores 10. A value below band 1 matches nothing
                    // and is raised to 1. On shared edges the higher band wins, so 47 scores 9.
                    if (l == 0 && num5 > array3[1])
                    {
                        num6 = 10f;
                        break;
                    }
                    if (num5 >= array3[0] && num5 <= array3[1])
                    {
                        num6 = (float) array3[2];
                        break;
                    }
                }
                if (num6 < 1f)
                {
                    num6 = 1f;
                }
                // The band score is averaged with MaximumEquity. For example, num5 45 gives band
                // 8, and with MaximumEquity 6 the result is (8 + 6) / 2 = 7.
                num6 = (num6 + (float)info.MaximumEquity)/2f;
                if (num6 < 1f)
                {
                    num6 = 1f;
                }
                return num6;
            }
            catch (Exception){}
            return -1f;
        }
		/// <summary>
		/// Stores the record as currentRecord so OnOptionsClicked can redraw it, then rebuilds the
		/// list and preview panels.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowRecord(HandHistoryData e)
        {
            currentRecord = e;
            PrepareRecord(e);
            itemListBox.Items.Clear();
            // Seat and button indexes are 1-based into ComboItemNames. Button seats already listed
            // as seats are not added twice.
            foreach (int seat in e.SeatIndexes)
            {
                itemListBox.Items.Add(UCStep7.ComboItemNames[(seat - 1)]);
            }
            foreach (int seat in e.ButtonIndexes)
            {
                if (!e.SeatIndexes.Contains(seat))
                {
                    itemListBox.Items.Add(UCStep7.ComboItemNames[(seat - 1)]);
                }
            }
            Point lowerLocation = new Point(326, 102);
            Point upperLocation = new Point(326, 88);
            int exportButtonHeight = exportButton.Height;
            int agePanelHeight = agePanel.Height;
            infoLabel.Text = e.GetEncodedTableFilter();
            // Both panels start hidden, and genderPanel starts in the lower slot at the export
            // button's height; video mode may move it up.
            agePanel.Hide();
            genderPanel.Hide();
            genderPanel.Location = lowerLocation;
            genderPanel.Height = exportButtonHeight;

            // Outside video mode, genderPanel shows one value chosen by the active set, and its
            // Tag holds the link opened on click.
            if (!isVideoMode)
            {
                if (e.IsSecondSetActive)
                {
                    genderPanel.Visible = !e.GetHandId().Equals("");
                    SetPreviewText(genderPanel, e.GetHandId());
                    genderPanel.Tag = e.HeroNameCipher;
                }
                else if (e.IsFirstSetActive)
                {
                    genderPanel.Visible = !e.GetCurrency().Equals("");
                    SetPreviewText(genderPanel, e.GetCurrency());
                    genderPanel.Tag = e.CurrencyData;
                }
            }
            else
            {
                // In video mode, both panels show only when both values are non-empty and their
                // tags differ. genderPanel then moves to the upper slot so agePanel fits beside
                // it.
                if (!e.GetHandId().Equals("") && !e.GetCurrency().Equals("") && !e.HeroNameCipher.Equals(e.CurrencyData))
                {
                    genderPanel.Show();
                    agePanel.Show();
                    genderPanel.Location = upperLocation;
                    genderPanel.Height = agePanelHeight;
                    SetPreviewText(genderPanel, e.GetHandId());
                    genderPanel.Tag = e.HeroNameCipher;
                    SetPreviewText(agePanel, e.GetCurrency());
                    agePanel.Tag = e.CurrencyData;
                }
                else if (!e.GetHandId().Equals(""))
                {
                    genderPanel.Show();
                    SetPreviewText(genderPanel, e.GetHandId());
                    genderPanel.Tag = e.HeroNameCipher;
                }
                else if (!e.GetCurrency().Equals(""))
                {
                    genderPanel.Show();
                    SetPreviewText(genderPanel, e.GetCurrency());
                    genderPanel.Tag = e.CurrencyData;
                }
            }
            // A panel left hidden is cleared, given a null Tag and shown, so clicking it does
            // nothing in OnPreviewClicked.
            if (!genderPanel.Visible)
            {
                SetPreviewText(genderPanel, "");
                genderPanel.Tag = null;
                genderPanel.Show();
            }
            detailsExpander.Visible = itemListBox.Items.Count > 0;
            // Runs after SetPreviewText has set the panel widths, because centring depends on
            // them.
            LayoutPreviews();
        }
		/// <summary>
		/// Resets the panel to 8 pt and width 238, then widens it to the measured text plus 20 px,
		/// up to 440. For example, a measurement of 300 gives 320, and 500 is capped at 440. The
		/// panel is never narrower than 238.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void SetPreviewText(PanelEx p, string str)
        {
            p.Font = new Font(p.Font.FontFamily, 8);
            p.Width = 238;
            var size = p.CreateGraphics().MeasureString(str, p.Font);
            size.Width += 20;
            int maxWidth = 440;
            if (size.Width > p.Width || size.Width > maxWidth)
            {
                if (size.Width > maxWidth)
                    size.Width = maxWidth;
                p.Width = (int)size.Width;
            }
            p.Text = str;
            // The width is measured in the regular font, but FitFontToWidth measures in bold and
            // may shrink the size to fit.
            FitFontToWidth(p);
        }
		/// <summary>
		/// Centres both panels in filterGroup and places the video and export buttons 6 px outside
		/// the wider visible panel. For example, width 600 with a 320-wide panel gives edges 140
		/// and 460, so exportButton goes at 466.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void LayoutPreviews()
        {
            int centerX = filterGroup.Width / 2;
            genderPanel.Location = new Point(centerX - genderPanel.Width / 2, genderPanel.Location.Y);
            agePanel.Location = new Point(centerX - agePanel.Width / 2, agePanel.Location.Y);
            var widerPanel = agePanel.Width > genderPanel.Width && agePanel.Visible ? agePanel : genderPanel;
            videoButton.Location = new Point(widerPanel.Left - (videoButton.Width + 6), videoButton.Location.Y);
            exportButton.Location = new Point(widerPanel.Right + 6, exportButton.Location.Y);
        }
		/// <summary>
		/// Steps the bold size down from 8 in 0.5 pt steps until the text fits p.Width. Text that
		/// never fits drives the size to 0, where the Font constructor throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FitFontToWidth(PanelEx p)
        {
            string str = p.Text;
            float fontSize = 8;
            Font font = new Font(p.Font.FontFamily, fontSize, FontStyle.Bold);
            var graphics = p.CreateGraphics();
            bool fits = false;
            while (!fits)
            {
                if (graphics.MeasureString(str, font).Width <= p.Width)
                {
                    fits = true;
                    break;
                }
                else
                {
                    fontSize -= 0.5f;
                    font = new Font(p.Font.FontFamily, fontSize, FontStyle.Bold);
                }
            }
            p.Font = font;
            p.Text = str;
            p.Style.Font = (font);
            p.Refresh();
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void OnRefreshRequested(object sender, EventArgs e)
        {
            StartAnalysis();
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void PrepareRecord(HandHistoryData e)
        {
        }
		/// <summary>
		/// The scroll position is read before the modal dialog and reapplied after ShowRecord
		/// redraws with the new isVideoMode.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void OnOptionsClicked(object sender, EventArgs e)
        {
            int yScroll = previewList.VerticalScroll.Value;
            var form = new ModuleSelectorForm(true, isVideoMode, isAlternate);
            form.ShowDialog();
            isVideoMode = form.isVideoMode;
            if (currentRecord != null)
                ShowRecord(currentRecord);
            previewList.Refresh();
            previewList.VerticalScroll.Value = yScroll;
            previewList.Refresh();
            previewList.Invalidate();
            previewList.Update();
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void OnStepSelected(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected; that case is ignored. The text passed
            // on comes from itemListBox, not from sender.
            if ((sender as ListBox).SelectedIndex >= 0)
            {
                Mainf.instance.RunFilter(itemListBox.Text);
            }
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPreviewClicked(object sender, EventArgs e)
        {
            // A null Tag marks a cleared preview (see ShowRecord), so nothing opens.
            if (((sender as PanelEx)).Tag == null) return; 
			string string0X = ((sender as PanelEx)).Tag.ToString();
            // When not in alternate mode, text ending in a given string-table suffix opens a fixed
            // string-table link instead of the Tag.
            if (!isAlternate && (sender as PanelEx).Text.ToLower().Trim().EndsWith(StringTable.StringTable.GetString2(681696)))
                string0X = StringTable.StringTable.GetString2(681720);
            Mainf.OpenLink(string0X);
        }
		/// <summary>
		/// Continues only when periodComboBox.Tag holds a List&lt;List&lt;StatBar&gt;&gt; with at
		/// least one non-empty inner list. A null Tag, or one where every inner list is empty,
		/// shows an error box instead. A Tag of another type makes the as-cast null, and
		/// sList.Count then throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        internal void StartCalculation()
        {
            bool b1X = true;
            if(periodComboBox.Tag != null)
            {
	            b1X = false;
	            var sList = periodComboBox.Tag as List<List<StatBar>>;
	            for (int i = 0; i < sList.Count; i++)
	            {
		            if (sList[i].Count > 0)
		            {
			            b1X = true;
			            break;
		            }
	            }    
            }
            else
            {
	            b1X = false;
            }
	       
            if (!b1X)
            {
                MessageBox.Show(StringTable.StringTable.GetString2(681864), StringTable.StringTable.GetString2(681918), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            SupportRequestForm.ShowForm(3);
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void OnStartClicked(object sender, EventArgs e)
        {
            StartCalculation();
        }
    }
}
