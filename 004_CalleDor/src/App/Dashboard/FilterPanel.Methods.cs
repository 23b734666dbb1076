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
using CalleDor.@_;
using System.Runtime.CompilerServices;

namespace App.Dashboard
{
    internal partial class FilterPanel : LBUC
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<PreflopHandFilters> LoadFilterHistory(string playerName, bool primaryGroup)
        {
            var sListX = new List<PreflopHandFilters>();
            foreach (DataGridViewRow row in Instance.ReportHost.Grid.Rows)
            {
                var xValX = new PreflopHandFilters();
                if (row.Cells[4].Value != null) xValX.Metric79 = float.Parse(row.Cells[4].Value.ToString());
                if (row.Cells[9].Value != null) xValX.Metric01 = float.Parse(row.Cells[9].Value.ToString());
                if (row.Cells[0].Value != null && row.Cells[1].Value != null)
                {
                    if (row.Cells[0].Value.ToString().ToLower().Trim().Equals(playerName.ToLower()))
                    {
                        if (row.Cells[1].Value.ToString().ToLower().Equals(StringTable.StringTable.GetString2(681556)) && primaryGroup
                            || row.Cells[1].Value.ToString().ToLower().Equals(StringTable.StringTable.GetString2(681574)) && (!primaryGroup))
                        {
                            try
                            {
                                xValX.Timestamp = DateTime.Parse(row.Cells[5].Value.ToString());
                            }
                            catch(Exception) { 
                                xValX.Timestamp = System.DateTime.Now;
                            }
                            int firstMetricColumn = 11;
                            for (int column = firstMetricColumn; column < Instance.ReportHost.Grid.Columns.Count; column++)
                            {
                                if (row.Cells[column].Value != null)
                                {
                                    int metricIndex = column - firstMetricColumn;
                                    float val = float.NaN;
                                    if (!float.TryParse(row.Cells[column].Value.ToString(), out val)) val = float.NaN;
                                    if (metricIndex == 0) { xValX.Metric80 = val; }
                                    if (metricIndex == 1) { xValX.Metric81 = val; }
                                    if (metricIndex == 2) { xValX.Metric82 = val; }
                                    if (metricIndex == 3) { xValX.Metric83 = val; }
                                    if (metricIndex == 4) { xValX.Metric84 = val; }
                                    if (metricIndex == 5) { xValX.Metric85 = val; }
                                    if (metricIndex == 6) { xValX.Metric86 = val; }
                                    if (metricIndex == 7) { xValX.Metric87 = val; }
                                    if (metricIndex == 8) { xValX.Metric88 = val; }
                                    if (metricIndex == 9) { xValX.Metric89 = val; }
                                    if (metricIndex == 10) { xValX.Metric90 = val; }
                                    if (metricIndex == 11) { xValX.Metric91 = val; }
                                    if (metricIndex == 12) { xValX.Metric92 = val; }
                                    if (metricIndex == 13) { xValX.Metric93 = val; }
                                    if (metricIndex == 14) { xValX.Metric94 = val; }
                                    if (metricIndex == 15) { xValX.Metric95 = val; }
                                    if (metricIndex == 16) { xValX.Metric96 = val; }
                                    if (metricIndex == 17) { xValX.Metric97 = val; }
                                    if (metricIndex == 18) { xValX.Metric98 = val; }
                                    if (metricIndex == 19) { xValX.Metric99 = val; }
                                    if (metricIndex == 20) { xValX.Metric100 = val; }
                                    if (metricIndex == 21) { xValX.Metric101 = val; }
                                    if (metricIndex == 22) { xValX.Metric102 = val; }
                                    if (metricIndex == 23) { xValX.Metric103 = val; }
                                    if (metricIndex == 24) { xValX.Metric104 = val; }
                                    if (metricIndex == 25) { xValX.Metric105 = val; }
                                    if (metricIndex == 26) { xValX.Metric106 = val; }
                                    if (metricIndex == 27) { xValX.Metric108 = val; }
                                    if (metricIndex == 28) { xValX.Metric109 = val; }
                                    if (metricIndex == 29) { xValX.Metric110 = val; }
                                    if (metricIndex == 30) { xValX.Metric111 = val; }
                                    if (metricIndex == 31) { xValX.Metric112 = val; }
                                    if (metricIndex == 32) { xValX.Metric118 = val; }
                                }
                            }
                            sListX.Add(xValX);
                        }
                    }
                }
            }
            var sList2X = new List<DateTime>();
            var bXList = new List<PreflopHandFilters>();
			foreach (var entry in sListX)
            {
                if (sList2X.Contains(entry.Timestamp)) bXList.Add(entry);
                else sList2X.Add(entry.Timestamp);
            }
            while (bXList.Count > 0)
            {
                sListX.Remove(bXList[0]);
                bXList.RemoveAt(0);
            }
            for (int position = 0; position < sListX.Count - 1; position++)
            {
                int minIndex = position;
                for (int candidate = position + 1; candidate < sListX.Count; candidate++)
                {
                    if (sListX[candidate].Timestamp < sListX[minIndex].Timestamp) minIndex = candidate;
                }
                if (minIndex != position)
                {
                    PreflopHandFilters xValX = sListX[position];
                    sListX[position] = sListX[minIndex];
                    sListX[minIndex] = xValX;
                }
            }
            return sListX;
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
        private List<AdviceItem> BuildPreviewItems(List<List<StatBar>> orderedStatPreviewsPos)
        {
            var QEey81B7hS = new List<AdviceItem>();            
            foreach (var playerSses in orderedStatPreviewsPos)
            {
                foreach (StatBar playerSse in playerSses)
                {
                    HandHistoryData x_ = playerSse.Data;
                    if ((!x_.IsSecondaryFilterActive) || x_.CBetPercentRaw != x_.CBetPercentFiltered || x_.CBetPercentFiltered != 0)
                    {
                        var t = new AdviceItem();
                        t.IsRequired = x_.IsHandFilterEnabled;
                        t.IsHidden = x_.IsActionFilterEnabled;
                        t.MinValue = x_.EquityStep;
                        t.Title = x_.FilterDescription;
                        t.MaxValue = x_.MinimumEquity;
                        t.IsDefault = x_.IsSecondaryFilterActive && x_.MinimumEquity > x_.CBetPercentRaw || !x_.IsSecondaryFilterActive && x_.MinimumEquity > x_.WtsdPercentRaw;
                        t.AdviceKey = x_.EncodedGameFilter;
                        t.AdviceText = x_.EncodedTableFilter;
                        t.Category = x_.EncodedSessionFilter;
                        QEey81B7hS.Add(t);
                    }
                }
            }
            return QEey81B7hS;
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void EvaluateRecord(HandHistoryData zipVarX, bool openNotAll)
        {
            zipVarX.IsSecondaryFilterActive = openNotAll;
            double push = openNotAll ? zipVarX.CheckRaisePercent : zipVarX.RiverAggressionPercent;
            double all = openNotAll ? zipVarX.DonkBetPercent : zipVarX.TurnAggressionPercent;
            double max = openNotAll ? zipVarX.CBetPercentRaw : zipVarX.WtsdPercentRaw;
            double min = openNotAll ? zipVarX.CBetPercentFiltered : zipVarX.WtsdPercentFiltered;
            string text = (openNotAll ? zipVarX.FlopAggressionPercent : zipVarX.ContinuationBetPercent).ToString();
            text += StringTable.StringTable.GetString2(681648) + (openNotAll ? zipVarX.AllInPercent : zipVarX.FoldToStealPercent);
            var nRaText3X = Mainf.ComputeStepCount((float)zipVarX.MinimumEquity, (float)push, (float)all, text);
            zipVarX.MaximumEquity = nRaText3X;
            var nRankX = ComputeScore(zipVarX);
            zipVarX.EquityStep = nRankX;

            if (zipVarX.MaximumEquity < 8 && zipVarX.EquityStep < 8.5) zipVarX.IsActionFilterEnabled = true;
            if (zipVarX.MaximumEquity < 8 && zipVarX.EquityStep < 7.0) zipVarX.IsHandFilterEnabled = true;
            if (zipVarX.MaximumEquity >= 8 && zipVarX.EquityStep < 7.0) zipVarX.IsActionFilterEnabled = true;
            if (zipVarX.MaximumEquity >= 8 && zipVarX.EquityStep < 5.0) zipVarX.IsHandFilterEnabled = true;
            if (zipVarX.IsActionFilterEnabled && zipVarX.IsHandFilterEnabled) zipVarX.IsActionFilterEnabled = false;

            if (zipVarX.IsHandFilterEnabled || zipVarX.IsActionFilterEnabled)
            {
                double half = min + (max - min) / 2;
                zipVarX.IsSecondSetActive = zipVarX.MinimumEquity > half;
                zipVarX.IsFirstSetActive = zipVarX.MinimumEquity < half;
                if (zipVarX.MinimumEquity >= min && zipVarX.MinimumEquity <= max)
                {
                    zipVarX.EncodedTableFilter = zipVarX.IsSecondSetActive ? zipVarX.EncodedPlayerName : zipVarX.IsFirstSetActive ? zipVarX.EncodedSiteName : "";
                }
                if (zipVarX.EncodedTableFilter == null || zipVarX.EncodedTableFilter.Equals(""))
                {
                    zipVarX.EncodedTableFilter = zipVarX.IsSecondSetActive ? zipVarX.TableNameData : zipVarX.IsFirstSetActive ? zipVarX.DateData : "";
                }
                zipVarX.EncodedGameFilter = zipVarX.IsSecondSetActive ? zipVarX.HandIdData : zipVarX.IsFirstSetActive ? zipVarX.TimeData : "";
                zipVarX.EncodedSessionFilter = zipVarX.IsSecondSetActive ? zipVarX.HeroNameCipher : zipVarX.IsFirstSetActive ? zipVarX.CurrencyData : "";
            }
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
        private float ComputeScore(HandHistoryData info)
        {
            try {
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

                var sb = (info.GetActiveStackValues()[0] + info.GetActiveStackValues()[1] + info.GetActiveStackValues()[2])/3;
                var bb = (info.GetActiveEquityValues()[0] + info.GetActiveEquityValues()[1] + info.GetActiveEquityValues()[2])/3;
                var blind = (info.GetActivePotValues()[0] + info.GetActivePotValues()[1] + info.GetActivePotValues()[2])/3;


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
                double num3 = sb*0.3;
                if (num3 < 0)
                {
                    num3 = -num3;
                }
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
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowRecord(HandHistoryData e)
        {
            currentRecord = e;
            PrepareRecord(e);
            itemListBox.Items.Clear();
            foreach (int k_ in e.SeatIndexes)
            {
                itemListBox.Items.Add(UCStep7.ComboItemNames[(k_ - 1)]);
            }
            foreach (int k_ in e.ButtonIndexes)
            {
                if (!e.SeatIndexes.Contains(k_))
                {
                    itemListBox.Items.Add(UCStep7.ComboItemNames[(k_ - 1)]);
                }
            }
            Point pointX = new Point(326, 102);
            Point pointX2 = new Point(326, 88);
            int yHeight1X = exportButton.Height;
            int yHeight2X = agePanel.Height;
            infoLabel.Text = e.GetEncodedTableFilter();
            agePanel.Hide();
            genderPanel.Hide();
            genderPanel.Location = pointX;
            genderPanel.Height = yHeight1X;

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
                if (!e.GetHandId().Equals("") && !e.GetCurrency().Equals("") && !e.HeroNameCipher.Equals(e.CurrencyData))
                {
                    genderPanel.Show();
                    agePanel.Show();
                    genderPanel.Location = pointX2;
                    genderPanel.Height = yHeight2X;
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
            if (!genderPanel.Visible)
            {
                SetPreviewText(genderPanel, "");
                genderPanel.Tag = null;
                genderPanel.Show();
            }
            detailsExpander.Visible = itemListBox.Items.Count > 0;
            LayoutPreviews();
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void SetPreviewText(PanelEx p, string str)
        {
            p.Font = new Font(p.Font.FontFamily, 8);
            p.Width = 238;
            var sizeX = p.CreateGraphics().MeasureString(str, p.Font);
            sizeX.Width += 20;
            int maxWidth = 440;
            if (sizeX.Width > p.Width || sizeX.Width > maxWidth)
            {
                if (sizeX.Width > maxWidth)
                    sizeX.Width = maxWidth;
                p.Width = (int)sizeX.Width;
            }
            p.Text = str;
            FitFontToWidth(p);
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void LayoutPreviews()
        {
            int centerX = filterGroup.Width / 2;
            genderPanel.Location = new Point(centerX - genderPanel.Width / 2, genderPanel.Location.Y);
            agePanel.Location = new Point(centerX - agePanel.Width / 2, agePanel.Location.Y);
            var controlX = agePanel.Width > genderPanel.Width && agePanel.Visible ? agePanel : genderPanel;
            videoButton.Location = new Point(controlX.Left - (videoButton.Width + 6), videoButton.Location.Y);
            exportButton.Location = new Point(controlX.Right + 6, exportButton.Location.Y);
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void FitFontToWidth(PanelEx p)
        {
            string str = p.Text;
            float startfontX = 8;
            Font f_ = new Font(p.Font.FontFamily, startfontX, FontStyle.Bold);
            var gr1X = p.CreateGraphics();
            bool b_ = false;
            while (!b_)
            {
                if (gr1X.MeasureString(str, f_).Width <= p.Width)
                {
                    b_ = true;
                    break;
                }
                else
                {
                    startfontX -= 0.5f;
                    f_ = new Font(p.Font.FontFamily, startfontX, FontStyle.Bold);
                }
            }
            p.Font = f_;
            p.Text = str;
            p.Style.Font = (f_);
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
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void OnOptionsClicked(object sender, EventArgs e)
        {
            int yScroll = previewList.VerticalScroll.Value;
            var fmX = new ModuleSelectorForm(true, isVideoMode, isAlternate);
            fmX.ShowDialog();
            isVideoMode = fmX.isVideoMode;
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
            if ((sender as ListBox).SelectedIndex >= 0)
            {
                Mainf.instance.RunFilter(itemListBox.Text);
            }
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPreviewClicked(object sender, EventArgs e)
        {
            if (((sender as PanelEx)).Tag == null) return; 
			string string0X = ((sender as PanelEx)).Tag.ToString();
            if (!isAlternate && (sender as PanelEx).Text.ToLower().Trim().EndsWith(StringTable.StringTable.GetString2(681696)))
                string0X = StringTable.StringTable.GetString2(681720);
            Mainf.OpenLink(string0X);
        }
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
