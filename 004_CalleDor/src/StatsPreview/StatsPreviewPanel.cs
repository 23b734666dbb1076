/*
 * A user control that lists stat previews in a grid and shows details for the selected row.
 * PopulateGrid or RefreshStatRows fill dataGridView1, storing each row's StatBar in its Tag.
 * Entering a cell passes that StatBar to UpdateStatDetails, which fills the list box, the label
 * and the two callout panels, or calls ClearSelection when there is nothing to show.
 * currentPreview carries the selected StatBar between these calls, so relocalizing and dialog
 * handlers can re-render it. The static helpers IsFilterableStat and GetMatchingHands decide which
 * leaks can filter hands and which of the selected player's hands match a leak.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using Localization;
using App.Dashboard2;

namespace StatsPreview
{
    /// <summary>
    /// Two full-size children share the client area: panel1, which holds the grid and details pane,
    /// and dashboardPanel, which is docked to fill. Their z-order decides which one the user sees.
    /// </summary>
    internal class StatsPreviewPanel : CalleDor._5.LBUC
    {
        #region State
        /// <summary>
        /// Overwritten by every constructor call, so it refers to the most recently created panel.
        /// </summary>
        internal static StatsPreviewPanel Instance;
        /// <summary>
        /// Point.Empty marks "not captured yet". The first UpdateStatDetails that gets past its
        /// early exit stores panel21's designer location here.
        /// </summary>
        private Point originalPrimaryLocation;
        /// <summary>
        /// Captured together with originalPrimaryLocation, from panel20.
        /// </summary>
        private Point originalSecondaryLocation;
        #endregion
        /// <summary>
        /// Last StatBar handed to UpdateStatDetails, or null after ClearSelection.
        /// ApplyLocalizedText and apStatsBlast_Click re-render from it.
        /// </summary>
        private StatBars.StatBar currentPreview;
        public StatsPreviewPanel()
        {
            originalPrimaryLocation = Point.Empty;
            originalSecondaryLocation = Point.Empty;
            InitializeComponent();
            Instance = this;
            // Tooltips and z-order setup are skipped when DesignModeFilters.IsRuntimeMode returns
            // true.
            if (DesignSupport.DesignModeFilters.IsRuntimeMode(this))
                return;
            SetToolups();
            // Sending panel1 back and bringing dashboardPanel forward leaves the dashboard
            // covering the grid until SendPanelToBack or another z-order change.
            panel1.SendToBack();
            dashboardPanel.BringToFront();
        }
        internal void SetTooltipActive(bool e) { toolTip1.Active = e; }
        internal void ApplyLocalizedText()
        {
            // Details are rebuilt before tooltips and headers are reapplied. Nothing is rebuilt
            // when no row is selected.
            if (currentPreview != null) UpdateStatDetails(currentPreview);
            SetToolups();
            // Each header is looked up by numeric id in StringTable and passed through
            // TranslateWithFallback. stColStat keeps its designer header text.
            stColValue.HeaderText = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(678324));
            stColPlayer.HeaderText = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(678336));
            stColImage.HeaderText = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(678348));
            statMax.HeaderText = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(678360));
            statMaxImage.HeaderText = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(678372));
            llviewvids.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(678384));
            panel6.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(678396));
            panel7.TitleText = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(678408));
            panel17.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(678420));
            panel8.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(678432));
        }
        /// <summary>
        /// Returns false for a leak whose Weight is zero or negative. Otherwise the leak key is
        /// mapped to a Stat, and the result is true for nine stats. FlopFoldVsCbet is also
        /// accepted, but only when isResolved is set. For example, a Weight of 0.5 with a key
        /// mapping to WTSD gives true, while FlopFoldVsCbet with isResolved false gives false.
        /// </summary>
        internal static bool IsFilterableStat(LeakTracking.Leak e)
        {
            if (e.Weight <= 0f)
                return false;
            var s = CalleDor.Shell.HEMDataHelper.GetStatEnumByName(e.GetKey());
            return
                s == CalleDor.Shell.Stat.ThreeBet ||
                s == CalleDor.Shell.Stat.VS3BetCall ||
                s == CalleDor.Shell.Stat.FourBetRange ||
                s == CalleDor.Shell.Stat.Sqz ||
                s == CalleDor.Shell.Stat.WTSD ||
                s == CalleDor.Shell.Stat.FlopCBet ||
                s == CalleDor.Shell.Stat.TurnCBet ||
                s == CalleDor.Shell.Stat.FlopVsRaiseFold ||
                s == CalleDor.Shell.Stat.ContinuationBetOOP ||
                (s == CalleDor.Shell.Stat.FlopFoldVsCbet && e.isResolved);
        }
        /// <summary>
        /// Context must be a StatSaves.SaveSnapshot. A null or differently typed Context makes the
        /// method throw.
        /// </summary>
        internal static List<IHM2PlayerHand> GetMatchingHands(LeakTracking.Leak e)
        {
            List<IHM2PlayerHand> toR = new List<IHM2PlayerHand>();
            var snapshot = (StatSaves.SaveSnapshot)e.Context;
            // isMarked and its negation go in as the first and third arguments, so exactly one of
            // those flags is true. The candidate hands come from
            // LeakBusterModule.Instance.SelectedPlayerHands.
            var x = HandQueries.HandQuery.FilterHandsFromCollection(e.isMarked, snapshot.Info.IncludeSuffix, !e.isMarked, snapshot.Info.IsUnbounded, snapshot.Info.RangeStart, snapshot.Info.RangeEnd, snapshot.Info.SelectedPreset, e.StakeLevel, snapshot.Info.CustomAmount, default(Categories.HandResult.SeatPosition), CalleDor._5.LeakBusterModule.Instance.SelectedPlayerHands);
            var s = CalleDor.Shell.HEMDataHelper.GetStatEnumByName(e.GetKey());
            // Each hand is tested with the flag that matches the leak's stat. A stat without a
            // branch leaves included false, so the hand is dropped. Unlike IsFilterableStat,
            // Weight is not checked here.
            foreach (IHM2PlayerHand ph in x)
            {
                bool included = false;
                if (s == CalleDor.Shell.Stat.ThreeBet)
                    included = ph.DidThreeBet;
                else if (s == CalleDor.Shell.Stat.VS3BetCall)
                    included = ph.CalledPreflopThreeBet;
                else if (s == CalleDor.Shell.Stat.FourBetRange)
                    included = ph.DidFourBet;
                else if (s == CalleDor.Shell.Stat.Sqz)
                    included = ph.DidSqueeze;
                else if (s == CalleDor.Shell.Stat.WTSD)
                    included = ph.SawShowdown;
                else if (s == CalleDor.Shell.Stat.FlopCBet)
                    included = ph.FlopContinuationBetMade;
                else if (s == CalleDor.Shell.Stat.TurnCBet)
                    included = ph.TurnContinuationBetMade;
                else if (s == CalleDor.Shell.Stat.FlopVsRaiseFold)
                    included = ph.FlopFacingRaiseFold;
                else if (s == CalleDor.Shell.Stat.ContinuationBetOOP)
                    included = ph.FlopContinuationBetMade && Categories.HandResult.IsExcluded(ph);
                else if (s == CalleDor.Shell.Stat.OverBetTurn)
                    included = false;
                else if (s == CalleDor.Shell.Stat.OverBetRiver)
                    included = false;
                else if (s == CalleDor.Shell.Stat.FlopFoldVsCbet)
                    included = e.isResolved ? ph.FoldedToFlopContinuationBet : false;
                if (included)
                {
                    toR.Add(ph);
                }
            }
            // A new list that keeps the order of the filtered collection. It is empty when the
            // stat has no branch above.
            return toR;
        }
        /// <summary>
        /// panel21 and panel20 get a tooltip only while they are visible and have non-empty text.
        /// Passing null removes any earlier tooltip, so this is re-run after every change to those
        /// panels. The two TooltipButtons receive their text through WrapText.
        /// </summary>
        private void SetToolups()
        {
            toolTip1.SetToolTip(llviewvids, LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(678444)));
            toolTip1.SetToolTip(panel17, LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(678456)));
            toolTip1.SetToolTip(panel21, (panel21.Visible && !panel21.Text.Equals("") ? LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(678468)) : null));
            toolTip1.SetToolTip(panel20, (panel20.Visible && !panel20.Text.Equals("") ? LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(678480)) : null));
            toolTip1.SetToolTip(panel8, LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(678492)));
            apViewVideos.SetTooltipText(CollectionHelpers.WindowUtilities.WrapText(LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(678504))));
            apStatsBlast.SetTooltipText(CollectionHelpers.WindowUtilities.WrapText(LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(678516))));
        }
        /// <summary>
        /// Takes the entries for the Standard stake level and indexes them by the names from
        /// GetEntryNames, so rows follow that name order. Each entry is switched to its secondary
        /// filter before being wrapped in a StatBar.
        /// </summary>
        internal void PopulateGrid()
        {
            var hands = LocalizationManager.GetEntries(HandStakeAnalysis.StakeLevelAnalyzer.StakeLevel.Standard);
            List<Catalog.HandHistoryData> statsPreviews = new List<Catalog.HandHistoryData>();
            // The name sequence is copied into a List before it is enumerated.
            foreach (var s in new List<string>(LocalizationManager.GetEntryNames(false, false)))
            {
                statsPreviews.Add(hands[s]);
            }
            foreach (var sp in statsPreviews)
            {
                sp.IsSecondaryFilterActive = true;
                var ph = new StatBars.StatBar(sp);
                var ri = dataGridView1.Rows.Add(new object[] { sp.FilterDescription });
                #region NEED STATS PREVIEW?
                // An entry that is not in ExcludedHandNames, while the session is not registered,
                // becomes an error row that shows only its description. Any other entry also gets
                // its max/min equity text in column 2.
                if (!App.Dashboard2.DashboardPanel.ExcludedHandNames.Contains(sp.FilterDescription) && !PlayerSession.SessionState.Registered)
                {
                    // Cells 3 and 5 belong to image columns. A 1x1 bitmap stops them from drawing
                    // their null-value image.
                    dataGridView1.Rows[ri].Cells[3].Value = (dataGridView1.Rows[ri].Cells[5].Value = new Bitmap(1, 1));
                    ph.HasError = true;
                }
                else
                {
                    dataGridView1.Rows[ri].Cells[2].Value = sp.GetActiveMaximumEquity() + StringTable.StringTable.GetString2(678528) + sp.GetActiveMinimumEquity();
                    dataGridView1.Rows[ri].Cells[3].Value = (dataGridView1.Rows[ri].Cells[5].Value = new Bitmap(1, 1));
                }
                #endregion
                dataGridView1.Rows[ri].Tag = ph;
            }
            // Rows[0] throws when the grid is empty. Setting Selected does not move the current
            // cell, so the details are updated directly.
            dataGridView1.Rows[0].Selected = true;
            UpdateStatDetails(dataGridView1.Rows[0].Tag as StatBars.StatBar);
        }
        /// <summary>
        /// Returns a new bitmap of the same size, with the image drawn over a ControlLight fill.
        /// </summary>
        private Image FillBackground(Image i)
        {
            Bitmap toR = new Bitmap(i.Size.Width, i.Size.Height);
            Graphics g = Graphics.FromImage(toR);
            g.FillRectangle(new SolidBrush(Color.FromKnownColor(KnownColor.ControlLight)), 0, 0, toR.Width, toR.Height);
            g.DrawImage(i, new Rectangle(0, 0, i.Size.Width, i.Size.Height));
            return toR;
        }
        /// <summary>
        /// Width scales in proportion to the height. For example, a 120x60 image resized to 30
        /// gives a ratio of 60/30 = 2, so the result is 60x30, with the width truncated. A
        /// destinationHeight of 0 makes the ratio infinite and the width 0, so new Bitmap throws.
        /// </summary>
        public Image ResizeToHeight(Image imgToResize, int destinationHeight)
        {
            int sourceWidth = imgToResize.Width;
            double h = (double)imgToResize.Height;
            double intHeight = h / (double)destinationHeight;
            h = (int)(sourceWidth / intHeight);
            int destinationWidth = (int)h;
            Bitmap b = new Bitmap(destinationWidth, destinationHeight);
            Graphics g = Graphics.FromImage((Image)b);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.DrawImage(imgToResize, 0, 0, destinationWidth, destinationHeight);
            g.Dispose();
            return (Image)b;
        }
        internal void RefreshStatRows(List<StatBars.StatBar> allStatsPreviews)
        {
            // Scroll bars are switched off while rows are rebuilt and restored to Both at the end.
            dataGridView1.ScrollBars = ScrollBars.None;

            var _allStatsPreviews = new List<StatBars.StatBar>();
            // Reorders the supplied previews into GetEntryNames order by matching
            // FilterDescription. A name with no preview is skipped, and a preview with no name is
            // dropped. When several previews share a name, only the first is used.
            foreach (String statName in LocalizationManager.GetEntryNames(false, false))
            {
                bool found = false;
                foreach (var sp in allStatsPreviews)
                {
                    if (sp.Data.FilterDescription.Equals(statName))
                    {
                        _allStatsPreviews.Add(sp);
                        found = true;
                        break;
                    }
                }
            }
            dataGridView1.Rows.Clear();
            foreach (var a in _allStatsPreviews)
            {
                var preview = a.Data;
                // The grade image comes from MaximumEquity and is scaled to 30 px to match the row
                // height set below.
                Image img = StatBars.StatBar.GetGradeImage(preview.MaximumEquity);
                img = ResizeToHeight(img, 30);

                int rowIndex = 0;
                // An error row shows only its description. A showdown-filtered row adds a fixed
                // string in column 1. Both kinds get blanked image cells and a WhiteSmoke
                // background.
                if (a.HasError || a.Data.IsShowdownFiltered)
                {
                    if (a.HasError)
                    {
                        rowIndex = dataGridView1.Rows.Add(new object[] { preview.FilterDescription });
                    }
                    else
                    {
                        rowIndex = dataGridView1.Rows.Add(new object[] { preview.FilterDescription, StringTable.StringTable.GetString2(678538) });
                    }
                    dataGridView1.Rows[rowIndex].Cells[3].Value = (dataGridView1.Rows[rowIndex].Cells[5].Value = new Bitmap(1, 1));
                    dataGridView1.Rows[rowIndex].DefaultCellStyle.BackColor = Color.WhiteSmoke;

                }
                else
                {
                    // Columns, in order: description, MinimumEquity rounded to 2 places, max/min
                    // text, grade image, EquityStep (shown as N0), and filter icon. The filter
                    // icon is "drop" when the hand filter is on, "smallDrop" when only the action
                    // filter is on, and otherwise blank.
                    rowIndex = dataGridView1.Rows.Add(new object[] { preview.FilterDescription, Math.Round(preview.MinimumEquity, 2), preview.GetActiveMaximumEquity()
                    + StringTable.StringTable.GetString2(678548) + preview.GetActiveMinimumEquity(), 
                    img, preview.EquityStep, preview.IsHandFilterEnabled ? global::CalleDor._5.Properties.Resources.drop : preview.IsActionFilterEnabled ? global::CalleDor._5.Properties.Resources.smallDrop : new Bitmap(1, 1)});
                    dataGridView1.Rows[rowIndex].Frozen = false;
                }
                // CellEnter, OnSortCompare and panel8_Click all read the StatBar back from this
                // Tag.
                dataGridView1.Rows[rowIndex].Tag = a;
                dataGridView1.Rows[rowIndex].Height = 30;
            }
            dataGridView1.ScrollBars = ScrollBars.Both;
        }
        internal void RedrawGrid()
        {
            dataGridView1.Refresh();
        }
        /// <summary>
        /// Clearing panel21's Tag makes SubsetSelected ignore clicks on it. SetToolups runs last so
        /// the hidden panels lose their tooltips.
        /// </summary>
        internal void ClearSelection(bool e)
        {
            lbThisStatPercentageFor.Text = "";
            DashboardPanel.SetCalloutText(panel21, "", 8, 238, 304);
            panel21.Tag = null;
            panel21.Hide();
            panel20.Hide();
            currentPreview = null;
            listBox1.Hide();
            SetToolups();
        }
        private void UpdateStatDetails(StatBars.StatBar e)
        {
            currentPreview = e;
            // A null StatBar, an error StatBar and a showdown-filtered StatBar all reset the pane
            // the same way.
            if (e == null || e.HasError || e.Data.IsShowdownFiltered)
            {
                ClearSelection(e != null); return;
            }
            var e3 = e.Data;
            listBox1.Show();
            listBox1.Items.Clear();
            // The indexes are 1-based into ComboItemNames, so 1 selects element 0 and 0 would
            // throw. Button indexes already listed as seats are not added again.
            foreach (int i in e3.SeatIndexes)
            {
                listBox1.Items.Add(CalleDor._5.UCStep7.ComboItemNames[i - 1]);
            }
            foreach (int i in e3.ButtonIndexes)
            {
                if (!e3.SeatIndexes.Contains(i))
                {
                    listBox1.Items.Add(CalleDor._5.UCStep7.ComboItemNames[i - 1]);
                }
            }
            lbThisStatPercentageFor.Text = e3.GetEncodedTableFilter();
            panel20.Hide();
            panel21.Hide();
            if (originalPrimaryLocation == Point.Empty)
            {
                originalPrimaryLocation = panel21.Location;
                originalSecondaryLocation = panel20.Location;
            }
            // Both callouts are forced to 26 px before any of them is shown.
            panel21.Height = panel20.Height = 26;
            // Without ShowDetails, at most panel21 is used. The second set takes precedence over
            // the first, and the panel shows only when its text is non-empty. Its Tag becomes the
            // value that SubsetSelected passes to OpenLink. When neither set is active, both
            // callouts stay hidden.
            if (!dashboardPanel.ShowDetails)
            {
                if (e3.IsSecondSetActive)
                {

                    panel21.Visible = !e3.GetHandId().Equals("");
                    DashboardPanel.SetCalloutText(panel21, e3.GetHandId(), 8, 238, 304);
                    panel21.Tag = e3.HeroNameCipher;
                }
                else if (e3.IsFirstSetActive)
                {
                    panel21.Visible = !e3.GetCurrency().Equals("");
                    DashboardPanel.SetCalloutText(panel21, e3.GetCurrency(), 8, 238, 304);
                    panel21.Tag = e3.CurrencyData;
                }
            }
            else
            {
                // Both callouts appear only when both texts are non-empty and their tags differ.
                // If the tags are equal, panel21 alone shows the hand id. If only the currency
                // text is present, panel21 shows that text instead.
                if (!e3.GetHandId().Equals("") && !e3.GetCurrency().Equals("") && !e3.HeroNameCipher.Equals(e3.CurrencyData))
                {
                    panel21.Show();
                    panel20.Show();

                    DashboardPanel.SetCalloutText(panel21, e3.GetHandId(), 8, 238, 304);
                    panel21.Tag = e3.HeroNameCipher;

                    DashboardPanel.SetCalloutText(panel20, e3.GetCurrency(), 8, 238, 304);
                    panel20.Tag = e3.CurrencyData;
                }
                else if (!e3.GetHandId().Equals(""))
                {
                    panel21.Show();

                    DashboardPanel.SetCalloutText(panel21, e3.GetHandId(), 8, 238, 304);
                    panel21.Tag = e3.HeroNameCipher;
                }
                else if (!e3.GetCurrency().Equals(""))
                {
                    panel21.Show();

                    DashboardPanel.SetCalloutText(panel21, e3.GetCurrency(), 8, 238, 304);
                    panel21.Tag = e3.CurrencyData;
                }
            }
            // The "Similar Stats" panel appears only when at least one seat or button name was
            // listed.
            panel7.Visible = listBox1.Items.Count > 0;
            SetToolups();
            CenterButtons();
        }
        /// <summary>
        /// Centers both callouts on panel6's midpoint, shifted 3 px left. For example, a width of
        /// 314 gives 154, so a 238 px panel gets Left = 154 - 119 = 35.
        /// </summary>
        private void CenterButtons()
        {
            int middleOfThisControl = panel6.Width / 2 - 3;
            panel21.Left = middleOfThisControl - panel21.Width / 2;
            panel20.Left = middleOfThisControl - panel20.Width / 2;
        }
        private void UCStatsOverview_Resize(object sender, EventArgs e)
        {
            panel1.SendToBack();
        }
        private void dataGridView1_Scroll(object sender, ScrollEventArgs e)
        {
        }
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A row whose Tag is not a StatBar yields null, which clears the details.
            StatBars.StatBar sp = dataGridView1.Rows[e.RowIndex].Tag as StatBars.StatBar;
            UpdateStatDetails(sp);
        }
        private void apStatsBlast_Click(object sender, EventArgs e)
        {
            // Afterwards the details are rebuilt from currentPreview, which clears them when it is
            // null.
            dashboardPanel.OpenOptionsDialog();
            UpdateStatDetails(currentPreview);
        }
        private void panel8_Click(object sender, EventArgs e)
        {
            dashboardPanel.ReloadStakes();
            // Rows[0] throws if reloading leaves the grid empty.
            dataGridView1.Rows[0].Selected = true;
            UpdateStatDetails((dataGridView1.Rows[0].Tag as StatBars.StatBar));
        }
        private void panel17_Click(object sender, EventArgs e)
        {
            dashboardPanel.ShowResultsDialog();
        }
        private void apViewVideos_Click(object sender, EventArgs e)
        {
            dashboardPanel.ValidateAndProceed();
        }
        /// <summary>
        /// Shared click handler for panel20 and panel21. A null Tag, as left by ClearSelection,
        /// makes the click do nothing.
        /// </summary>
        private void SubsetSelected(object sender, EventArgs e)
        {
            if (((sender) as PanelEx).Tag == null) return;
            string gg = ((sender) as PanelEx).Tag.ToString();
            // Outside preview mode, text ending in "(all)" opens an empty link instead of the Tag.
            // The check ignores case and surrounding spaces, so " Vs Range (ALL) " qualifies.
            if (!dashboardPanel.IsPreviewMode && ((sender) as PanelEx).Text.ToLower().Trim().EndsWith("(all)"))
            {
                gg = "";
            }
            CalleDor.Shell.Mainf.OpenLink(gg);
        }
        private void listBox1_DoubleClick(object sender, EventArgs e)
        {
            // SelectedIndex -1 means the double-click landed on no item, so no filter runs.
            if ((sender as System.Windows.Forms.ListBox).SelectedIndex >= 0)
            {
                CalleDor.Shell.Mainf.instance.RunFilter(listBox1.Text);
            }
        }
        internal void SendPanelToBack()
        {
            panel1.SendToBack();
        }
        private void llviewvids_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SendPanelToBack();
        }
        /// <summary>
        /// Handles only column 3 (maximum equity) and column 4 (EquityStep). Other columns keep the
        /// grid's default comparison because Handled stays false.
        /// </summary>
        public void OnSortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {

            #region Sort MAx Stat
            if (e.Column.Index == 3)
            {
                var sp1 = (dataGridView1.Rows[e.RowIndex1].Tag as StatBars.StatBar);
                var sp2 = (dataGridView1.Rows[e.RowIndex2].Tag as StatBars.StatBar);

                // When exactly one row is an error row, the sign depends on the column's
                // SortGlyphDirection. When both or neither are error rows, values compare
                // ascending; for example, 0.4 against 0.7 gives -1.
                if (!sp1.HasError && sp2.HasError)
                {
                    e.SortResult = dataGridView1.Columns[e.Column.Index].HeaderCell.SortGlyphDirection == SortOrder.Ascending ? -1 : 1;
                }
                else if (!sp2.HasError && sp1.HasError)
                {
                    e.SortResult = dataGridView1.Columns[e.Column.Index].HeaderCell.SortGlyphDirection == SortOrder.Ascending ? 1 : -1;
                }
                else if (sp1.Data.MaximumEquity > sp2.Data.MaximumEquity)
                {
                    e.SortResult = 1;
                }
                else if (sp1.Data.MaximumEquity == sp2.Data.MaximumEquity)
                {
                    e.SortResult = 0;
                }
                else
                {
                    e.SortResult = -1;
                }

                e.Handled = true;
            }
            #endregion
            #region Sort Sharks
            else if (e.Column.Index == 4)
            {
                var sp1 = (dataGridView1.Rows[e.RowIndex1].Tag as StatBars.StatBar);
                var sp2 = (dataGridView1.Rows[e.RowIndex2].Tag as StatBars.StatBar);

                // Same scheme as column 3, applied to EquityStep.
                if (!sp1.HasError && sp2.HasError)
                {
                    e.SortResult = dataGridView1.Columns[e.Column.Index].HeaderCell.SortGlyphDirection == SortOrder.Ascending ? -1 : 1;
                }
                else if (!sp2.HasError && sp1.HasError)
                {
                    e.SortResult = dataGridView1.Columns[e.Column.Index].HeaderCell.SortGlyphDirection == SortOrder.Ascending ? 1 : -1;
                }
                else if (sp1.Data.EquityStep > sp2.Data.EquityStep)
                {
                    e.SortResult = 1;
                }
                else if (sp1.Data.EquityStep == sp2.Data.EquityStep)
                {
                    e.SortResult = 0;
                }
                else
                {
                    e.SortResult = -1;
                }

                e.Handled = true;
                return;
            }
            #endregion
        }
        /// <summary>
        /// Runs whenever the grid's visibility changes, and acts only when it has become visible.
        /// Switching ScrollBars off and back to Both makes the grid lay out its scroll bars again,
        /// and Update paints at once.
        /// </summary>
        private void uwbLowerWebBrowser_VisibleChanged(object sender, EventArgs e)
        {
            if (dataGridView1.Visible)
            {
                dataGridView1.Refresh();
                dataGridView1.ScrollBars = ScrollBars.None;
                dataGridView1.ScrollBars = ScrollBars.Both;
                dataGridView1.Update();
            }
        }
        protected override void Dispose(bool disposing)
        {
            // components owns toolTip1, so disposing the container also disposes the tooltip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The column order set here fixes the cell indexes used elsewhere: 0 stColStat, 1
        /// stColValue, 2 stColPlayer, 3 stColImage, 4 statMax, 5 statMaxImage.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatsPreviewPanel));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridView1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.stColStat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stColValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stColPlayer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stColImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.statMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statMaxImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.llviewvids = new System.Windows.Forms.LinkLabel();
            this.apViewVids = new System.Windows.Forms.PictureBox();
            this.panel8 = new DevComponents.DotNetBar.PanelEx();
            this.panel6 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panel7 = new DevComponents.DotNetBar.ExpandablePanel();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.panel20 = new DevComponents.DotNetBar.PanelEx();
            this.panel21 = new DevComponents.DotNetBar.PanelEx();
            this.lbThisStatPercentageFor = new System.Windows.Forms.Label();
            this.apViewVideos = new CustomButtons.TooltipButton();
            this.apStatsBlast = new CustomButtons.TooltipButton();
            this.panel17 = new DevComponents.DotNetBar.PanelEx();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dashboardPanel = new App.Dashboard2.DashboardPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.apViewVids)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.stColStat,
            this.stColValue,
            this.stColPlayer,
            this.stColImage,
            this.statMax,
            this.statMaxImage});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridView1.GridColor = System.Drawing.Color.FromArgb(169, 181, 205);
            this.dataGridView1.HighlightSelectedColumnHeaders = false;
            this.dataGridView1.Location = new System.Drawing.Point(19, 8);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(572, 634);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.dataGridView1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dataGridView1_Scroll);
            this.dataGridView1.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.OnSortCompare);
            this.dataGridView1.VisibleChanged += new System.EventHandler(this.uwbLowerWebBrowser_VisibleChanged);
            // 
            // stColStat
            // 
            this.stColStat.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stColStat.DefaultCellStyle = dataGridViewCellStyle8;
            this.stColStat.FillWeight = 152.0356F;
            this.stColStat.Frozen = true;
            this.stColStat.HeaderText = "Stat";
            this.stColStat.Name = "stColStat";
            this.stColStat.ReadOnly = true;
            this.stColStat.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.stColStat.Width = 195;
            // 
            // stColValue
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.stColValue.DefaultCellStyle = dataGridViewCellStyle1;
            this.stColValue.FillWeight = 26.19285F;
            this.stColValue.HeaderText = "%";
            this.stColValue.Name = "stColValue";
            this.stColValue.ReadOnly = true;
            this.stColValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // stColPlayer
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.stColPlayer.DefaultCellStyle = dataGridViewCellStyle2;
            this.stColPlayer.FillWeight = 41.19285F;
            this.stColPlayer.HeaderText = "Hand";
            this.stColPlayer.Name = "stColPlayer";
            this.stColPlayer.ReadOnly = true;
            this.stColPlayer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // stColImage
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle3.NullValue")));
            this.stColImage.DefaultCellStyle = dataGridViewCellStyle3;
            this.stColImage.FillWeight = 26.19285F;
            this.stColImage.HeaderText = "Range";
            this.stColImage.Name = "stColImage";
            this.stColImage.ReadOnly = true;
            this.stColImage.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.stColImage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // statMax
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "N0";
            this.statMax.DefaultCellStyle = dataGridViewCellStyle4;
            this.statMax.FillWeight = 26.19285F;
            this.statMax.HeaderText = "Sharks";
            this.statMax.Name = "statMax";
            this.statMax.ReadOnly = true;
            // 
            // statMaxImage
            // 
            this.statMaxImage.FillWeight = 24.19285F;
            this.statMaxImage.HeaderText = "Range?";
            this.statMaxImage.Name = "statMaxImage";
            this.statMaxImage.ReadOnly = true;
            this.statMaxImage.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.Controls.Add(this.llviewvids);
            this.panel1.Controls.Add(this.apViewVids);
            this.panel1.Controls.Add(this.panel8);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.apViewVideos);
            this.panel1.Controls.Add(this.apStatsBlast);
            this.panel1.Controls.Add(this.dataGridView1);
            this.panel1.Controls.Add(this.panel17);
            this.panel1.Location = new System.Drawing.Point(0, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(933, 660);
            this.panel1.TabIndex = 1;
            // 
            // llviewvids
            // 
            this.llviewvids.ActiveLinkColor = System.Drawing.Color.Black;
            this.llviewvids.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.llviewvids.BackColor = System.Drawing.Color.DarkRed;
            this.llviewvids.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.llviewvids.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llviewvids.ForeColor = System.Drawing.Color.White;
            this.llviewvids.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llviewvids.LinkColor = System.Drawing.Color.White;
            this.llviewvids.Location = new System.Drawing.Point(677, 8);
            this.llviewvids.Name = "llviewvids";
            this.llviewvids.Size = new System.Drawing.Size(171, 17);
            this.llviewvids.TabIndex = 44;
            this.llviewvids.TabStop = true;
            this.llviewvids.Text = "You Don\'t Know GTO";
            this.llviewvids.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llviewvids.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llviewvids_LinkClicked);
            // 
            // apViewVids
            // 
            this.apViewVids.Image = global::CalleDor._5.Properties.Resources.LEAK_BUSTER_LOGO_3_copy;
            this.apViewVids.Location = new System.Drawing.Point(636, 26);
            this.apViewVids.Name = "apViewVids";
            this.apViewVids.Size = new System.Drawing.Size(244, 182);
            this.apViewVids.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.apViewVids.TabIndex = 43;
            this.apViewVids.TabStop = false;
            // 
            // panel8
            // 
            this.panel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel8.Location = new System.Drawing.Point(643, 615);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(148, 27);
            this.panel8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel8.Style.BackColor1.Color = System.Drawing.Color.DarkRed;
            this.panel8.Style.BackColor2.Color = System.Drawing.Color.Red;
            this.panel8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel8.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
            this.panel8.Style.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel8.Style.ForeColor.Color = System.Drawing.Color.White;
            this.panel8.Style.GradientAngle = 90;
            this.panel8.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panel8.StyleMouseOver.BackColor1.Color = System.Drawing.Color.Red;
            this.panel8.StyleMouseOver.BackColor2.Color = System.Drawing.Color.Red;
            this.panel8.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel8.StyleMouseOver.BorderColor.Color = System.Drawing.Color.DarkRed;
            this.panel8.StyleMouseOver.ForeColor.Color = System.Drawing.Color.WhiteSmoke;
            this.panel8.TabIndex = 42;
            this.panel8.Text = StringTable.StringTable.GetString2(679494);
            this.panel8.Click += new System.EventHandler(this.panel8_Click);
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.panel6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel6.Controls.Add(this.panel7);
            this.panel6.Controls.Add(this.panel20);
            this.panel6.Controls.Add(this.panel21);
            this.panel6.Controls.Add(this.lbThisStatPercentageFor);
            this.panel6.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.panel6.Location = new System.Drawing.Point(605, 222);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(314, 387);
            // 
            // 
            // 
            this.panel6.Style.BackColor = System.Drawing.Color.White;
            this.panel6.Style.BackColor2 = System.Drawing.Color.Gainsboro;
            this.panel6.Style.BackColorGradientAngle = 90;
            this.panel6.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel6.Style.BorderBottomWidth = 1;
            this.panel6.Style.BorderColor = System.Drawing.Color.Black;
            this.panel6.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel6.Style.BorderLeftWidth = 1;
            this.panel6.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel6.Style.BorderRightWidth = 1;
            this.panel6.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel6.Style.BorderTopWidth = 1;
            this.panel6.Style.Class = "";
            this.panel6.Style.CornerDiameter = 3;
            this.panel6.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panel6.Style.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.panel6.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panel6.Style.TextColor = System.Drawing.Color.Black;
            this.panel6.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.panel6.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.panel6.StyleMouseOver.Class = "";
            this.panel6.TabIndex = 41;
            this.panel6.Text = "Stats List";
            // 
            // panel7
            // 
            this.panel7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel7.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.TopToBottom;
            this.panel7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel7.Controls.Add(this.listBox1);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Expanded = false;
            this.panel7.ExpandedBounds = new System.Drawing.Rectangle(0, 105, 310, 156);
            this.panel7.Location = new System.Drawing.Point(0, 341);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(310, 26);
            this.panel7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel7.Style.BackColor1.Color = System.Drawing.Color.FromArgb(187, 187, 162);
            this.panel7.Style.BackColor2.Color = System.Drawing.Color.FromArgb(242, 241, 235);
            this.panel7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel7.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
            this.panel7.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel7.Style.GradientAngle = 90;
            this.panel7.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panel7.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
            this.panel7.TabIndex = 6;
            this.panel7.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.panel7.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(245, 244, 239);
            this.panel7.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(187, 187, 162);
            this.panel7.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel7.TitleStyle.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
            this.panel7.TitleStyle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel7.TitleStyle.ForeColor.Color = System.Drawing.Color.Black;
            this.panel7.TitleStyle.GradientAngle = 90;
            this.panel7.TitleStyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panel7.TitleStyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
            this.panel7.TitleText = "Similar Stats";
            this.panel7.Visible = false;
            // 
            // listBox1
            // 
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(0, 26);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(310, 4);
            this.listBox1.TabIndex = 1;
            this.listBox1.DoubleClick += new System.EventHandler(this.listBox1_DoubleClick);
            // 
            // panel20
            // 
            this.panel20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel20.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel20.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel20.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel20.Location = new System.Drawing.Point(36, 293);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(238, 26);
            this.panel20.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel20.Style.BackColor1.Color = System.Drawing.Color.FromArgb(187, 187, 162);
            this.panel20.Style.BackColor2.Color = System.Drawing.Color.FromArgb(242, 241, 235);
            this.panel20.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel20.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
            this.panel20.Style.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel20.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panel20.Style.GradientAngle = 90;
            this.panel20.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panel20.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(155, 186, 237);
            this.panel20.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(155, 186, 237);
            this.panel20.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel20.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(49, 106, 197);
            this.panel20.TabIndex = 10;
            this.panel20.Text = "Vs GTO PFR OPEN";
            this.panel20.Visible = false;
            this.panel20.Click += new System.EventHandler(this.SubsetSelected);
            // 
            // panel21
            // 
            this.panel21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel21.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel21.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel21.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel21.Location = new System.Drawing.Point(36, 260);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(238, 26);
            this.panel21.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel21.Style.BackColor1.Color = System.Drawing.Color.FromArgb(187, 187, 162);
            this.panel21.Style.BackColor2.Color = System.Drawing.Color.FromArgb(242, 241, 235);
            this.panel21.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel21.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
            this.panel21.Style.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel21.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panel21.Style.GradientAngle = 90;
            this.panel21.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panel21.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(155, 186, 237);
            this.panel21.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(155, 186, 237);
            this.panel21.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel21.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(49, 106, 197);
            this.panel21.TabIndex = 9;
            this.panel21.Text = "Vs Range PFR OPEN";
            this.panel21.Visible = false;
            this.panel21.Click += new System.EventHandler(this.SubsetSelected);
            // 
            // lbThisStatPercentageFor
            // 
            this.lbThisStatPercentageFor.BackColor = System.Drawing.Color.Transparent;
            this.lbThisStatPercentageFor.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbThisStatPercentageFor.ForeColor = System.Drawing.Color.FromArgb(152, 0, 0);
            this.lbThisStatPercentageFor.Location = new System.Drawing.Point(3, 0);
            this.lbThisStatPercentageFor.Name = "lbThisStatPercentageFor";
            this.lbThisStatPercentageFor.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbThisStatPercentageFor.Size = new System.Drawing.Size(304, 243);
            this.lbThisStatPercentageFor.TabIndex = 0;
            this.lbThisStatPercentageFor.Text = "This Stat in %\r\nHand as % of all Hands for Stat\r\nTheStat\r\nHero Hand";
            // 
            // apViewVideos
            // 
            this.apViewVideos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.apViewVideos.BackgroundImage = global::CalleDor._5.Properties.Resources.export_small;
            this.apViewVideos.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.apViewVideos.Image = global::CalleDor._5.Properties.Resources.video;
            this.apViewVideos.Location = new System.Drawing.Point(887, 615);
            this.apViewVideos.Name = "apViewVideos";
            this.apViewVideos.Selected = false;
            this.apViewVideos.Size = new System.Drawing.Size(32, 27);
            this.apViewVideos.TabIndex = 4;
            this.apViewVideos.UseVisualStyleBackColor = true;
            this.apViewVideos.Click += new System.EventHandler(this.apViewVideos_Click);
            // 
            // apStatsBlast
            // 
            this.apStatsBlast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.apStatsBlast.BackgroundImage = global::CalleDor._5.Properties.Resources.video;
            this.apStatsBlast.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.apStatsBlast.Image = global::CalleDor._5.Properties.Resources.video;
            this.apStatsBlast.Location = new System.Drawing.Point(605, 615);
            this.apStatsBlast.Name = "apStatsBlast";
            this.apStatsBlast.Selected = false;
            this.apStatsBlast.Size = new System.Drawing.Size(32, 27);
            this.apStatsBlast.TabIndex = 9;
            this.apStatsBlast.UseVisualStyleBackColor = true;
            this.apStatsBlast.Click += new System.EventHandler(this.apStatsBlast_Click);
            // 
            // panel17
            // 
            this.panel17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel17.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel17.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel17.Location = new System.Drawing.Point(797, 615);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(84, 27);
            this.panel17.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel17.Style.BackColor1.Color = System.Drawing.Color.FromArgb(187, 187, 162);
            this.panel17.Style.BackColor2.Color = System.Drawing.Color.FromArgb(242, 241, 235);
            this.panel17.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel17.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
            this.panel17.Style.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel17.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panel17.Style.GradientAngle = 90;
            this.panel17.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panel17.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(155, 186, 237);
            this.panel17.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(155, 186, 237);
            this.panel17.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel17.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(49, 106, 197);
            this.panel17.TabIndex = 7;
            this.panel17.Text = "+  Add Filter";
            this.panel17.Click += new System.EventHandler(this.panel17_Click);
            // 
            // dashboardPanel
            // 
            this.dashboardPanel.BackColor = System.Drawing.SystemColors.Control;
            this.dashboardPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dashboardPanel.Location = new System.Drawing.Point(0, 0);
            this.dashboardPanel.Name = "dashboardPanel";
            this.dashboardPanel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 50);
            this.dashboardPanel.Size = new System.Drawing.Size(933, 663);
            this.dashboardPanel.TabIndex = 2;
            // 
            // StatsPreviewPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dashboardPanel);
            this.Name = "UCStatsOverview";
            this.Size = new System.Drawing.Size(933, 663);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.apViewVids)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn stColStat;
        private System.Windows.Forms.DataGridViewTextBoxColumn stColValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn stColPlayer;
        private System.Windows.Forms.DataGridViewImageColumn stColImage;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Docked to fill the control. Its ShowDetails and IsPreviewMode values steer
        /// UpdateStatDetails and SubsetSelected.
        /// </summary>
        private App.Dashboard2.DashboardPanel dashboardPanel;
        private DevComponents.DotNetBar.Controls.GroupPanel panel6;
        private DevComponents.DotNetBar.ExpandablePanel panel7;
        private System.Windows.Forms.ListBox listBox1;
        /// <summary>
        /// Secondary callout. It is shown only in the ShowDetails case where both texts are
        /// present, and its Tag holds CurrencyData.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panel20;
        /// <summary>
        /// Primary callout. Its Tag holds either HeroNameCipher or CurrencyData, depending on which
        /// text it shows.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panel21;
        private System.Windows.Forms.Label lbThisStatPercentageFor;
        private CustomButtons.TooltipButton apViewVideos;
        private CustomButtons.TooltipButton apStatsBlast;
        private DevComponents.DotNetBar.PanelEx panel17;
        private DevComponents.DotNetBar.PanelEx panel8;
        private System.Windows.Forms.PictureBox apViewVids;
        private System.Windows.Forms.LinkLabel llviewvids;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.DataGridViewTextBoxColumn statMax;
        private System.Windows.Forms.DataGridViewImageColumn statMaxImage;
    }
}
