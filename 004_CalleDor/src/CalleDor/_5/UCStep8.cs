/*
 * Runs leak analysis over four stages and presents the results in three linked views: a grade and
 * equity gauge, a stack of per-finding result panels, and a grid of hands. A run goes LoadHands or
 * a caller, then RunFilter or RunBulkFilter, then LoadFilterResults, which builds findings with
 * LeakFinding.BuildBranches (or reuses saved ones) and stores them in stageComboBox.Tag as an
 * object[] holding the overall average equity and four per-stage finding lists. Changing the
 * selected stage redraws the grade, the result panels and the gauge from that Tag. Clicking a
 * result panel fills the hands grid, and double-clicking a row replays that hand. The static
 * dateRangeForm is shared by every instance and by the stake dialog, so its settings carry across
 * runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using static CalleDor._5.Translations;
using Replayer;
using App.PokerSpots;
using Categories;
using DateRangeDialog;
using StakeSelection;
using FilterExport;
using PlayerSession;
using ExceptionReporting;
using Localization;
using CalleDor._5.Step_8;

namespace CalleDor._5
{
    /// <summary>
    /// User control for analysis screen 
    /// </summary>
    public partial class UCStep8 : LBUC
    {
        /// <summary>
        /// Shared by all instances; RunFilter reads its range, preset and suffix settings, and each
        /// StakeSelectionForm is built around it.
        /// </summary>
        internal static DateRangeForm dateRangeForm = new DateRangeForm("LeakBusterSnG", true, true);
        /// <summary>
        /// Replaced with a new dialog on every LoadHands call that does not skip stake selection;
        /// RunFilter reads selectedStake and AllStakesSelected from whichever instance is current.
        /// </summary>
        private StakeSelectionForm stakeSelectionForm;
        private Replayer.UCReplayer replayer;
        /// <summary>
        /// Set by the constructor, so it refers to the most recently constructed instance.
        /// </summary>
        internal static UCStep8 Current;
        /// <summary>
        /// True only for the length of RunBulkFilter; while set, DoProgressBarInSTA also sends its
        /// progress text to the header.
        /// </summary>
        private bool isBulkRun;

        /// <summary>
        /// ResetStageData must run after InitializeComponent because it writes to
        /// stageComboBox.Tag, which the stage handler later casts to object[] and indexes; with a
        /// null Tag that handler would fail.
        /// </summary>
        public UCStep8()
        {
            stakeSelectionForm = new StakeSelectionForm(dateRangeForm);
            InitializeComponent();

            UCStep8.Current = this;
            this.DoubleBuffered = true;

            ResetStageData();
        }

        /// <summary>
        /// Refreshes the language-dependent caption image and the texts, then re-runs the stage
        /// handler so the result panels and gauge for the current stage are rebuilt.
        /// </summary>
        internal void RefreshLocalizedText()
        {
            // Picks the leak caption image for the current language and falls back to the default
            // image for any other language.
            biggestLeaksPicture.Image = LocalizationManager.GetCurrentLanguage() == Languages.French ? CalleDor._5.Properties.Resources.biggestLeaks_FRA : 
                LocalizationManager.GetCurrentLanguage() == Languages.Italian ? CalleDor._5.Properties.Resources.biggestLeaks_ITA :
                LocalizationManager.GetCurrentLanguage() == Languages.Russian ? CalleDor._5.Properties.Resources.biggestLeaks_RSN:
                LocalizationManager.GetCurrentLanguage() == Languages.Spanish ? CalleDor._5.Properties.Resources.biggestLeaks_SPN: 
                LocalizationManager.GetCurrentLanguage() == Languages.German ? CalleDor._5.Properties.Resources.biggestLeaks_GERMAN: 
                LocalizationManager.GetCurrentLanguage() == Languages.Dutch ? CalleDor._5.Properties.Resources.biggestLeaks_DUTCH: Properties.Resources.biggestLeaks1;

            topLabel.Text = LocalizationManager.TranslateWithFallback("UCStep8_pnlTop");
            this.showAllHandsButton.Text = LocalizationManager.TranslateWithFallback("UCStep8_btnShowAllHands");
            this.statisticsForLabel.Text = LocalizationManager.TranslateWithFallback("UCStep8_lblStatisticsFor");
            this.equityImpactLabel.Text = LocalizationManager.TranslateWithFallback("UCStep8_lblEquityImpact");
            // The sender and event args are not used by the handler, so passing null is enough.
            this.StageComboBox_SelectedIndexChanged(null, null);
           
        }
        /// <summary>
        /// InitializeComponent creates this container and registers the tooltip in it; the
        /// designer's Dispose disposes it together with that tooltip.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Adds the replayer at load time rather than in the designer and hooks progress reporting
        /// to LeakFinding.Changed.
        /// </summary>
        private void UCStep8_Load(object sender, EventArgs e)
        {
            CalleDor.Shell.Logger.LogIfAdvanced("BEGIN: UCStep8_Load : subscribing to Replayerclosed event.");
            // LoadFilterResults removes and re-adds this same handler before each run, so only one
            // subscription is ever active.
            LeakFinding.Changed += new EventHandler(DoProgressBarInSTA);

            replayer = new Replayer.UCReplayer();
            replayer.Dock = DockStyle.Fill;
            UCReplayer.ApplicationID = 1;
            this.replayerPanel.Controls.Add(replayer);
            // The replayer and the progress panel both fill replayerPanel; bringing the progress
            // panel to the front keeps it above the replayer when ShowProcessing shows it.
            this.progressPanel.BringToFront();
            CalleDor.Shell.Logger.LogIfAdvanced("END: UCStep8_Load : subscribing to Replayerclosed event.");
        }



        #region Event handlers:

        /// <summary>
        /// this is observer which computes grade and show
        /// </summary>
        private void ShowGrade(int stage, List<LeakFinding> filtersData)
        {          
            // Hand-weighted average of AverageBigBlindsWon. For example, findings of (-100 over 10
            // hands) and (-40 over 30 hands) give (-1000 - 1200) / 40 = -55.
            double weightedSum = 0;
            double handCount = 0;
            foreach (LeakFinding finding in filtersData)
            {
                weightedSum += finding.AverageBigBlindsWon * finding.Hands2.Count;
                handCount += finding.Hands2.Count;
            }
            // With an empty list this is 0/0, which is NaN; every comparison below is then false
            // and prediction stays 0. The grade image is hidden in that case anyway.
            double average = weightedSum / handCount;
            // The bands share their endpoints, so the first matching branch wins: -50 gives 9 and
            // -150 also gives 9. An average below -1100 matches no band and leaves prediction at
            // 0.
            double prediction = 0;
            if (average > -50)
            {
                prediction = 10d;
            }
            else if ((average >= -150) && (average <= -50))
            {
                prediction = 9d;
            }
            else if ((average >= -200) && (average <= -150))
            {
                prediction = 8d;
            }
            else if ((average >= -250) && (average <= -200))
            {
                prediction = 7d;
            }
            else if ((average >= -350) && (average <= -250))
            {
                prediction = 6d;
            }
            else if ((average >= -450) && (average <= -350))
            {
                prediction = 5d;
            }
            else if ((average >= -600) && (average <= -450))
            {
                prediction = 4d;
            }
            else if ((average >= -750) && (average <= -600))
            {
                prediction = 3d; ;
            }
            else if ((average >= -900) && (average <= -750))
            {
                prediction = 2d;
            }
            else if ((average >= -1100) && (average <= -900))
            {
                prediction = 1d;
            }
            // Reference count of findings per stage: stage 0 uses 5, stage 1 uses 7, stage 2 uses
            // 3, and any other stage uses 4.
            int num = stage == 2 ? 3 : (stage == 1) ? 7 : (stage == 0) ? 5 : 4;
            // Example: stage 0 (num 5), two findings, average -100, so prediction is 9. Then
            // round((5 - 2) * 10 / 5) = 6 and (9 + 6) / 19 * 100 ≈ 78.9, which selects B+. More
            // findings than num make the rounded term negative: stage 2 with 5 findings and
            // prediction 10 gives round(-6.67) = -7 and (10 - 7) / 20 * 100 = 15, which is below
            // every band and keeps the F image.
            double percentage = (prediction + Math.Round(((double)(num - filtersData.Count) * 10) / (double)num)) / (prediction + 10) * 100d;
            // percentage =  ( prediction + (((max_hand_analyzed - hands_analyzed ) * 10 ) / max_hand_analyzed)) / (prediction + 10 ) * 100
            Image image = Properties.Resources.grade_circled_f_pt_res;
            // The bands are tested from highest to lowest, so only the lower bound decides the
            // grade; a value below 20 keeps the default F image.
            if ((percentage >= 90) && (percentage <= 100))
            {
                image = Properties.Resources.grade_circled_a_plus_pt_res;
            }
            else if ((percentage >= 85) && (percentage <= 100))
            {
                image = Properties.Resources.grade_circled_a_pt_res;
            }
            else if ((percentage >= 80) && (percentage <= 100))
            {
                image = Properties.Resources.grade_circled_a_minus_pt_res;
            }
            else if ((percentage >= 70) && (percentage <= 100))
            {
                image = Properties.Resources.grade_circled_b_plus_pt_res;
            }
            else if ((percentage >= 60) && (percentage <= 100))
            {
                image = Properties.Resources.grade_circled_b_pt_res;
            }
            else if ((percentage >= 50) && (percentage <= 100))
            {
                image = Properties.Resources.grade_circled_b_minus_pt_res;
            }
            else if ((percentage >= 45) && (percentage <= 100))
            {
                image = Properties.Resources.grade_circled_c_plus_pt_res;
            }
            else if ((percentage >= 40) && (percentage <= 100))
            {
                image = Properties.Resources.grade_circled_c_pt_res;
            }
            else if ((percentage >= 35) && (percentage <= 100))
            {
                image = Properties.Resources.grade_circled_c_minus_pt_res;
            }
            else if ((percentage >= 30) && (percentage <= 100))
            {
                image = Properties.Resources.grade_circled_d_plus_pt_res;
            }
            else if ((percentage >= 25) && (percentage <= 100))
            {
                image = Properties.Resources.grade_circled_d_pt_res;
            }
            else if ((percentage >= 20) && (percentage <= 100))
            {
                image = Properties.Resources.grade_circled_d_minus_pt_res;
            }
            gradePicture.Image = image;
            // The grade is shown only when the stage has at least one finding.
            gradePicture.Visible = (filtersData.Count > 0);
        }

        /// <summary>
        /// this is observer which shows progress, called when each handrange is analyzed
        /// </summary>
        private void DoProgressBarInSTA(object sender, EventArgs e)
        {
            CalleDor.Shell.Logger.LogIfAdvanced("BEGIN: DoProgressBarInSTA");
            // The bar is scaled as if 19 steps made up half of the bar: percent = round(step * 100
            // / 19 / 2). Step 1 gives 3% and step 19 gives 50%.
            int rangeCount = 19;
            // The sender's ToString() is used as the number of the current hand range in the
            // label.
            progressLabel.Text = LocalizationManager.TranslateWithFallback("UCStep8_lblAnalyzing") + " Hand Range " + sender.ToString() + " of 20";
            if (this.isBulkRun)
            {
                CalleDor.Shell.Logger.LogIfAdvanced("BEGIN: DoProgressBarInSTA:isBulkRun ==true");
                UCHeader.Instance.ReportCompleteAnalysisProgress(progressLabel.Text);
            }
            CalleDor.Shell.Logger.Log(sender.ToString());
            // ShowProcessing sets Tag to 0 as the step counter, so the bar moves only in a run
            // that went through ShowProcessing, or where a counter was left from an earlier one.
            if (progressBar.Tag != null)
            {
                CalleDor.Shell.Logger.LogIfAdvanced("BEGIN: DoProgressBarInSTA:progressBar.Tag != null");
                int step = (int)progressBar.Tag + 1;
                progressBar.Tag = step;
                int percent = (int)Math.Round(((double)step * 100d) / (double)rangeCount / 2d);
                progressBar.Value = percent;
                progressBar.Text = percent.ToString() + "%";
                // Lets pending window messages run so the new label, bar value and text are
                // painted before control goes back to the analysis.
                Application.DoEvents();
            }
            CalleDor.Shell.Logger.Log("END: DoProgressBarInSTA");
        }

        /// <summary>
        /// To show processing..
        /// </summary>
        private void ShowProcessing()
        {
            progressBar.Value = 0;
            // Tag serves as the step counter that DoProgressBarInSTA increments.
            progressBar.Tag = 0;
            progressBar.Text = "0%"; this.progressLabel.Text = "Processing...";
            progressPanel.Show();
            // Pumps messages so the progress panel appears before the analysis starts.
            Application.DoEvents();
        }
        /// <summary>
        /// Hide the progress window
        /// </summary>
        private void HideProcessing()
        {
            this.Cursor = Cursors.Default;

            progressPanel.Hide();
        }

        /// <summary>
        /// Draws a three-region gas gauge on the hidden equityChart, renders it to a bitmap for
        /// equityGaugePicture, and writes the rounded value into equityValueLabel.
        /// </summary>
        public void CreateAllInEquityChart(double avgEquity)
        {
            equityChart.BackColor = Color.Green;

            //get a reference to the GraphPane
            ZedGraph.GraphPane newpane = equityChart.GraphPane;

            newpane.Title.IsVisible = false;
            newpane.Title.FontSpec.Size = 80;
            newpane.Legend.IsVisible = false;
            equityChart.BorderStyle = BorderStyle.None;
            newpane.Chart.Border.IsVisible = false;
            newpane.Border.IsVisible = false;
            newpane.Border.Width = 0;
            newpane.Chart.Border.Width = 0;
            
            
            newpane.Fill.Type = ZedGraph.FillType.Solid;
            newpane.Chart.Fill.Type = ZedGraph.FillType.Solid;
            newpane.Fill.Color = Color.Black;
            newpane.Chart.Fill.Color = Color.Black;
            newpane.XAxis.IsVisible = false;
            newpane.Y2Axis.IsVisible = false;
            newpane.YAxis.IsVisible = false;

            // Clears the curves so the needle and regions from earlier calls do not pile up on the
            // same pane.
            newpane.CurveList.Clear();
            // Get a new gauge needle

            ZedGraph.GasGaugeNeedle myNeedle =
                new ZedGraph.GasGaugeNeedle(
                "Needle 1", (float)(100.0 - avgEquity), Color.Black);

            myNeedle.LabelDetail.Text = avgEquity.ToString();
            myNeedle.LabelDetail.IsVisible = true;
            newpane.CurveList.Add(myNeedle);
            ZedGraph.GasGaugeRegion myRegion1 =
                new ZedGraph.GasGaugeRegion(
                "Region 1", 0, 33, Color.Green);


            ZedGraph.GasGaugeRegion myRegion2 =
                new ZedGraph.GasGaugeRegion(
                "Region 2", 33, 66, Color.Yellow);

            ZedGraph.GasGaugeRegion myRegion3 =
                new ZedGraph.GasGaugeRegion(
                "Region 3", 66, 100, Color.Red);

            newpane.CurveList.Add(myRegion1);
            newpane.CurveList.Add(myRegion2);
            newpane.CurveList.Add(myRegion3);

            equityChart.AxisChange();
            equityChart.Refresh();
            equityChart.Update();

            // The chart control itself stays invisible; only this rendered image is shown.
            Bitmap bitmap = newpane.GetImage();
            // The pixel at (1,1) is the pane's solid black fill, so the black background becomes
            // transparent.
            bitmap.MakeTransparent(bitmap.GetPixel(1, 1));
            Image oldImage = this.equityGaugePicture.Image;
            this.equityGaugePicture.Image = bitmap;
            // The old bitmap is disposed only after the picture box holds the new one, so the
            // picture box never refers to a disposed image.
            if (oldImage != null) oldImage.Dispose();

            // For example, 66.6 is shown as "67%".
            equityValueLabel.Text = ((int)Math.Round(avgEquity)).ToString() + "%";
        }

        #endregion
        #region Subroutines:
        /// <summary>
        /// Resets the shared stage state: Tag[0] is the overall average equity (a double) and
        /// Tag[1] holds four empty finding lists, one per stage index 0–3.
        /// </summary>
        private void ResetStageData()
        {
            List<List<LeakFinding>> listCriticalLeaks = new List<List<LeakFinding>>();
            listCriticalLeaks.Add(new List<LeakFinding>());
            listCriticalLeaks.Add(new List<LeakFinding>());
            listCriticalLeaks.Add(new List<LeakFinding>());
            listCriticalLeaks.Add(new List<LeakFinding>());
            stageComboBox.Tag = new object[] { 0d, listCriticalLeaks };
        }
        /// <summary>
        /// Clears the hand grid and the filter results
        /// </summary>
        internal void ClearHandRows()
        {
            // Clears the grid and removes every result panel, resetting the container to the top
            // with zero height.
            handsGrid.Rows.Clear();
            // Moving the container back to Y 0 undoes any scrolling offset applied by
            // FilterResultsScrollBar_Scroll.
            filterResultsContainer.Location = new System.Drawing.Point(0, 0);

            // AddFilterResult treats a height of 0 as "no panels yet" and places the next panel at
            // the top.
            filterResultsContainer.Height = 0;

            // Removes from the front until the collection is empty, because removing inside a
            // foreach would change the collection being enumerated. Each panel is disposed after
            // it is removed.
            while (filterResultsContainer.Controls.Count > 0)
            {
                Control uCStep8FilterResult = filterResultsContainer.Controls[0];
                filterResultsContainer.Controls.RemoveAt(0);
                uCStep8FilterResult.Dispose();
            }
          
        }        
        #endregion
        #region Event Handlers:                  
        /// <summary>
        /// Starts a fresh analysis after the stake selection dialog.
        /// </summary>
        private void ShowAllHandsButton_Click(object sender, EventArgs e)
        {
            LoadHands(false);
        }

        private void ReloadHands()
        {
            LoadHands(true);
        }

        /// <summary>
        /// Shows the shared date range dialog and, if confirmed, reruns the analysis with the stake
        /// already chosen.
        /// </summary>
        internal void EditFilterAndReload()
        {
            if (dateRangeForm.ShowDialog() == DialogResult.OK)
            {
                ReloadHands();
            }
        }
        #endregion
        #region Subroutines:
        /// <summary>
        /// With skipStakeSelection false, a new stake dialog is shown and cancelling it aborts the
        /// run. Either way the analysis is rebuilt from scratch, because RunFilter gets no saved
        /// data and forceRerun false.
        /// </summary>
        private void LoadHands(bool skipStakeSelection)
        {
            if (!skipStakeSelection)
            {
                stakeSelectionForm = new StakeSelectionForm(dateRangeForm);

                if (stakeSelectionForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }

            RunFilter(null, false);
        }

        /// <summary>
        /// Fills the hands grid. The values passed to Rows.Add must follow the 21 designer columns
        /// in order, because the rows are added unbound.
        /// </summary>
        private void ShowHands(List<HandResult> allHands)
        {
            handsGrid.Rows.Clear();

            CalleDor.Shell.Logger.Log("Start showing :All Hands: " + allHands.Count.ToString());

            try
            {
                Image _rank1 = null;
                Image _rank2 = null;
                Image _rank3 = null;
                Image _rank4 = null;
                Image _rank5 = null;
                foreach (HandResult handResult in allHands)
                {
                    IHM2PlayerHand playerHand = handResult.PlayerHand;
                    // Hole cards always take two entries; winner cards and the flop are drawn only
                    // when exactly 2 and 3 cards are present, and otherwise an empty card list is
                    // passed.
                    _rank1 = HandResult.GetCardsImage(new string[] { playerHand.HoleCardsAsIntArray[0].ToString(), playerHand.HoleCardsAsIntArray[1].ToString() });
                    _rank2 = HandResult.GetCardsImage(((playerHand.WinningHoleCards != null) && (playerHand.WinningHoleCards.Length == 2)) ? new string[] { playerHand.WinningHoleCards[0].ToString(), playerHand.WinningHoleCards[1].ToString() } : new string[0]);
                    _rank3 = HandResult.GetCardsImage(((playerHand.FlopCardsAsIntArray != null) && (playerHand.FlopCardsAsIntArray.Length == 3)) ? new string[] { playerHand.FlopCardsAsIntArray[0].ToString(), playerHand.FlopCardsAsIntArray[1].ToString(), playerHand.FlopCardsAsIntArray[2].ToString() } : new string[0]);
                    // _rank4 holds the river and _rank5 the turn; the row below places them in the
                    // Turn and River columns to match.
                    _rank4 = HandResult.GetCardsImage(new string[] { playerHand.RiverCard.ToString() });
                    _rank5 = HandResult.GetCardsImage(new string[] { playerHand.TurnCard.ToString() });
                    string s4 = "";
                    // Maps the facing-action enum to display text; values not listed show as an
                    // empty cell.
                    switch (playerHand.PreflopActionFacingPlayer)
                    {
                        case HoldemManager.Infrastructure.Enums.Services.Poker.PreflopActionFacingPlayerType.FoldToBlind:
                        s4 = "Fold to blind";
                        break;

                        case HoldemManager.Infrastructure.Enums.Services.Poker.PreflopActionFacingPlayerType.SeenFlop:
                        s4 = "Seen flop";
                        break;

                        case HoldemManager.Infrastructure.Enums.Services.Poker.PreflopActionFacingPlayerType.RaisedRaised:
                        s4 = "Raised, raised";
                        break;

                        case HoldemManager.Infrastructure.Enums.Services.Poker.PreflopActionFacingPlayerType.RaisedCalled:
                        s4 = "Raised, called";
                        break;

                        case HoldemManager.Infrastructure.Enums.Services.Poker.PreflopActionFacingPlayerType.RaisedLimpedCall:
                        s4 = "Raised, limped, call";
                        break;

                        case HoldemManager.Infrastructure.Enums.Services.Poker.PreflopActionFacingPlayerType.CalledCalled:
                        s4 = "Called, called";
                        break;

                        default:
                        s4 = "";
                        break;
                    }
                    string s5 = "";
                    // Converts the seat to a short position code; positions not listed show as an
                    // empty cell.
                    switch (HandResult.GetSeatPosition(playerHand))
                    {
                        case HandResult.SeatPosition.Button:
                        s5 = "BTN";
                        break;

                        case HandResult.SeatPosition.MiddlePosition:
                        s5 = "MP";
                        break;

                        case HandResult.SeatPosition.EarlyPosition:
                        s5 = "EP";
                        break;

                        case HandResult.SeatPosition.SmallBlind:
                        s5 = "SB";
                        break;

                        case HandResult.SeatPosition.BigBlind:
                        s5 = "BB";
                        break;

                        case HandResult.SeatPosition.Cutoff:
                        s5 = "CO";
                        break;

                        default:
                        s5 = "";
                        break;
                    }

                    // Big blinds won is net won divided by the big blind size. The EV difference
                    // is converted from cents and rounded to two places, so 1234 shows as 12.34.
                    // StreetWentAllIn NONE shows as blank.
                    int rowIndex = handsGrid.Rows.Add(new object[] {playerHand.HandTimestamp,
                    playerHand.GameTypeDescription,
                     _rank1, playerHand.PreflopActionsString,
                       _rank3, playerHand.FlopActionsString,
                        _rank5, playerHand.TurnActionsString,
                         _rank4, playerHand.RiverActionsString,
                          playerHand.NetAmountWon,
                           playerHand.NetAmountWon / playerHand.HandBigBlindSize,
                            Math.Round(playerHand.EVDifferenceInCents / 100d, 2),
                             s5,
                              s4,
                             playerHand.preflop_action_string(),
                            playerHand.StreetWentAllIn == HoldemManager.Infrastructure.Enums.Services.Poker.StreetType.NONE ? "" : playerHand.StreetWentAllIn.ToString(),
                          playerHand.EVEquityString,
                         playerHand.WinningPlayerName,
                        _rank2,
                    playerHand.WinningPlayerNetAmountWon});

                    // Rows with a negative net result are tinted red and all others green, so a
                    // zero result counts as green.
                    handsGrid.Rows[rowIndex].DefaultCellStyle.BackColor = (playerHand.NetAmountWon < 0m) ? Color.FromArgb(247, 143, 143) : Color.FromArgb(170, 215, 189);
                    handsGrid.Rows[rowIndex].Cells["colNetWon"].Style.ForeColor = (playerHand.NetAmountWon < 0m) ? Color.DarkRed : Color.DarkGreen;
                    // The row keeps the player hand so that a double-click can find its game
                    // number.
                    handsGrid.Rows[rowIndex].Tag = playerHand;
                    // Clears the selection that Rows.Add may apply, so no row appears picked after
                    // loading.
                    handsGrid.Rows[rowIndex].Selected = false;

                }
            }
            catch (Exception ex)
            {
                // An exception stops the loop; rows added before it stay in the grid, and the
                // error is reported with this source name.
                this.Cursor = Cursors.Default;
                ExceptionDialog.ReportWithSource(ex, "UCStep8Create");
            }
        }

        /// <summary>
        /// Replays the hand stored in the double-clicked row's Tag.
        /// </summary>
        private void HandsGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 means the column header was double-clicked.
            if (e.RowIndex == -1)
            {
                return;
            }
            IHM2PlayerHand iHM2PlayerHand = this.handsGrid.Rows[e.RowIndex].Tag as IHM2PlayerHand;
            LeakBusterModule.callback.ReplayHand2(iHM2PlayerHand.GameNumber);
        }

        /// <summary>
        /// Creates a result panel for the finding, stacks it below the previous one with a 5-pixel
        /// gap, and wires its expand and click events.
        /// </summary>
        private void AddFilterResult(LeakFinding e)
        {
            UCStep8FilterResult uCStep8FilterResult = new UCStep8FilterResult(e);
            
            // Height 0 means the container is empty, as set by ClearHandRows.
            if (filterResultsContainer.Height == 0)
            {
                uCStep8FilterResult.Location = new System.Drawing.Point(0, 0);
            }
            else
            {
                uCStep8FilterResult.Location = new System.Drawing.Point(0, filterResultsContainer.Height + 5);
            }
            
            filterResultsContainer.Controls.Add(uCStep8FilterResult);
            uCStep8FilterResult.ExpandedChanged += new EventHandler(FilterResult_ExpandedChanged);
            uCStep8FilterResult.FilterClicked += new EventHandler(FilterResult_FilterClicked);
            // The container grows to the new panel's bottom edge. For example, a first panel 40
            // high ends at 40, and the next one starts at 45.
            filterResultsContainer.Height = uCStep8FilterResult.Bottom;
            UpdateScrollBar();
        }

        /// <summary>
        /// Loads the clicked finding's gauge and hands. The sender is cast to LeakFinding; if the
        /// cast gives null, the gauge shows 0 and the grid is emptied.
        /// </summary>
        private void FilterResult_FilterClicked(object sender, EventArgs e)
        {
            LeakFinding finding = sender as LeakFinding;
            CalleDor.Shell.Logger.Log("Filter Result Clicked, Method: UCStep8.FilterResult_FilterClicked, STA: " + ((finding == null) ? "<null>" : finding.MessageLines.Count.ToString()) + " Filtered=" + ((finding == null) ? "<null>" : finding.Hands2.Count.ToString()));
            if (finding == null)
            {
                CreateAllInEquityChart(0);
                ShowHands(new List<HandResult>());
                return;
            }

            CreateAllInEquityChart(finding.AverageEquity);

            // Converts the raw hands to HandResult only once, then drops the raw list because
            // Hands2 now holds the converted data.
            if (finding.Hands2.Count == 0 && finding.Hands != null)
            {
                finding.Hands2 = HandResult.FromHands(finding.Hands);
                //So, free it up
                finding.Hands = null;
            }
            ShowHands(finding.Hands2);
        }

        /// <summary>
        /// Sets the scroll range to the number of pixels the container overflows the panel. For
        /// example, a container of 500 in a panel of 381 gives a maximum of 119, and Scroll then
        /// moves the container to -value.
        /// </summary>
        private void UpdateScrollBar()
        {
            // Starts disabled with an empty range; the branches below enable it only when there is
            // something to scroll.
            filterResultsScrollBar.Minimum = filterResultsScrollBar.Maximum = 0;
            filterResultsScrollBar.Enabled = false;
            if(filterResultsContainer.Height > filterResultsPanel.Height)
            {
                filterResultsScrollBar.Minimum = 0;
                filterResultsScrollBar.Maximum = filterResultsContainer.Height - filterResultsPanel.Height;
                filterResultsScrollBar.Enabled = true;
                return;
            }
            else if(filterResultsContainer.Top < 0)
            {
                filterResultsScrollBar.Minimum = -1 * filterResultsContainer.Top;
                filterResultsScrollBar.Maximum = filterResultsContainer.Height - filterResultsPanel.Height;
                filterResultsScrollBar.Enabled = true;
            }
            
        }

        /// <summary>
        /// Returns the result panels in their Controls order, which is the order AddFilterResult
        /// added them.
        /// </summary>
        private List<UCStep8FilterResult> GetFilterResultControls()
        {
            List<UCStep8FilterResult> listOfStep8filterResult = new List<UCStep8FilterResult>();
            foreach (Control c in filterResultsContainer.Controls)
            {
                if (c is UCStep8FilterResult)
                    listOfStep8filterResult.Add(c as UCStep8FilterResult);
            }
            return listOfStep8filterResult;
        }

        /// <summary>
        /// Lays the panels out again after one expands or collapses: each panel goes 5 pixels below
        /// the one before, the container height follows the last panel, and the scroll range is
        /// recomputed.
        /// </summary>
        private void FilterResult_ExpandedChanged(object sender, EventArgs e)
        {
            List<UCStep8FilterResult> list2 = GetFilterResultControls();
            for (int i = 0; i < list2.Count - 1; i++)
            {
                list2[i + 1].Location = new System.Drawing.Point(list2[i + 1].Left, list2[i].Bottom + 5);
            }
            // The handler is attached only to panels placed in the container, so the list is
            // expected to have at least one entry when this runs.
            filterResultsContainer.Height = list2[list2.Count - 1].Bottom;
            UpdateScrollBar();
        }

        private void FilterResultsScrollBar_Scroll(object sender, ScrollEventArgs e)
        {            
            // Scroll values are pixel offsets, so the container moves up by the new value.
            filterResultsContainer.Location = new System.Drawing.Point(0, -e.NewValue);
        }
        #endregion

        #region Observer subroutines:
        /// <summary>
        /// Replays saved finding groups for the stake without rebuilding them; if nothing is saved,
        /// the view is only cleared.
        /// </summary>
        internal void LoadStakeFilter(Stake stake, bool useNew, DateRangeForm rangeForm)
        {
            List<List<LeakFinding>> savedData = ReportExporter.LoadFilterGroups(useNew, stake, false);
            if (savedData == null)
            {
                ClearHandRows();//when no data
                return;
            }
            // forceRerun true makes LoadFilterResults use these saved lists and skip the progress
            // panel and the export.
            RunFilter(savedData, true);
        }

        /// <summary>
        /// Runs a fresh analysis with explicit settings and no hand limit (-1, the same value as
        /// the All radio). The flag makes progress text go to the header for the duration of the
        /// run.
        /// </summary>
        internal void RunBulkFilter(Stake stake, string numOfElems, bool doCheckRange, bool dontUseFlop, bool dontUseNewEvWeight, DateTime startDate, DateTime endDate)
        {
            this.isBulkRun = true;
            LoadFilterResults(null, false, stake, false, dontUseFlop, dontUseNewEvWeight, numOfElems, doCheckRange, startDate, endDate, -1);
            this.isBulkRun = false;
        }

        private void RunFilter(List<List<LeakFinding>> savedData, bool forceRerun)
        {
            // Converts the radio choice to a hand limit: 10K, 50K or 100K, and -1 when All is
            // selected.
            int hands_max = hands10kRadio.IsChecked() ? 10000 : (this.hands50kRadio.IsChecked() ? 50000 : (this.hands100kRadio.IsChecked() ? 100000 : -1));
            LoadFilterResults(savedData, forceRerun, stakeSelectionForm.selectedStake, dateRangeForm.IsUnbounded, stakeSelectionForm.AllStakesSelected, dateRangeForm.IncludeSuffix, dateRangeForm.SelectedPreset, dateRangeForm.IsUnbounded, dateRangeForm.RangeStart, dateRangeForm.RangeEnd, hands_max);
        }

        /// <summary>
        /// Central analysis step: builds or reuses findings per stage, fills the shared stage
        /// state, draws the overall gauge, exports fresh results, and selects a stage so the stage
        /// handler draws it.
        /// </summary>
        private void LoadFilterResults(List<List<LeakFinding>> savedData, bool forceRerun, Stake stake, bool useNew, bool doCheckNew, bool useNewEvWeight, string unnamed, bool doCheckMany1, DateTime startDate, DateTime endDate, int hands_max)
        {
            try
            {
                CalleDor.Shell.Logger.LogIfAdvanced("called LeakFinding.Changed -= new EventHandler(this.DoProgressBarInSTA);.");
                // Removing before adding leaves exactly one subscription, so each Changed event
                // advances the progress bar only once.
                LeakFinding.Changed -= new EventHandler(this.DoProgressBarInSTA);

                CalleDor.Shell.Logger.LogIfAdvanced("called LeakFinding.Changed += new EventHandler(this.DoProgressBarInSTA);.");
                LeakFinding.Changed += new EventHandler(this.DoProgressBarInSTA);

                if (!forceRerun) ShowProcessing();

                this.Cursor = Cursors.WaitCursor;
                // Both must run before the loop, because the loop appends into the lists that
                // ResetStageData creates in Tag[1].
                ClearHandRows(); ResetStageData();
                double equitySum = 0; double equityCount = 0;
                for (int number = 0; number <= 3; number++)
                {
                    // Unregistered sessions analyse only stage 0.
                    if (!SessionState.Registered && number > 0)
                        break;
                    // With forceRerun, savedData is indexed by stage number, so it must hold a
                    // list for every stage this loop reaches.
                    foreach (LeakFinding finding in forceRerun ? savedData[number] : LeakFinding.BuildBranches(number, stake, useNew, doCheckNew, useNewEvWeight, unnamed, doCheckMany1, startDate, endDate, hands_max))
                    {
                        // Keeps only findings that have hands in either the converted or the raw
                        // list.
                        if (finding != null && (finding.Hands2.Count != 0 || (finding.Hands != null && finding.Hands.Count != 0)))
                        {
                            ((stageComboBox.Tag as object[])[1] as List<List<LeakFinding>>)[number].Add(finding);
                            // The overall equity is Threshold3 summed over all kept findings,
                            // divided by the summed EquityCount. For example, sums of 150 over
                            // counts of 3 give 50.
                            equitySum += finding.Threshold3;
                            equityCount += finding.EquityCount;
                        }
                    }
                }

                // When no kept finding has an equity count, the average is 0 instead of dividing
                // by zero.
                double averageEquity = equityCount == 0 ? 0 : equitySum / equityCount;
                (stageComboBox.Tag as object[])[0] = averageEquity;
                CreateAllInEquityChart(averageEquity);
                this.Cursor = Cursors.Default;

                List<List<LeakFinding>> results = (stageComboBox.Tag as object[])[1] as List<List<LeakFinding>>;

                // Only a fresh run is exported and refreshes the header step; replaying saved data
                // does neither.
                if (!forceRerun)
                {
                    ReportExporter.Export(results, doCheckNew, useNewEvWeight, useNew, stake, doCheckMany1, hands_max, startDate, endDate, unnamed);
                    UCHeader.Instance.RefreshStep(false, 8, false);
                }
                // Setting -1 first makes sure the next assignment raises SelectedIndexChanged even
                // when the index is unchanged. The -1 itself also triggers the handler, which
                // hides the grade and shows the overall gauge.
                stageComboBox.SelectedIndex = -1;
                // Selects the first stage that has findings, or stage 0 when none do.
                stageComboBox.SelectedIndex = results[0].Count > 0 ? (0) : (results[1].Count > 0 ? (1) : (results[2].Count > 0 ? (2) : (results[3].Count > 0 ? (3) : 0)));
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
            // Runs after both success and a handled exception, so the progress panel never stays
            // visible.
            HideProcessing();
        }
        #endregion

        #region GUI designing Specific Subroutines:
        /// <summary>
        /// Redraws the view for the selected stage from stageComboBox.Tag: it clears the old panels
        /// and hands, then shows the grade, one panel per finding, and that stage's average equity.
        /// </summary>
        private void StageComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearHandRows();
            object[] results = stageComboBox.Tag as object[];
            int stage = stageComboBox.SelectedIndex;
            // No stage is selected, so the grade is hidden and the gauge shows the overall average
            // stored in Tag[0].
            if (stage == -1)
            {
                gradePicture.Hide();
                CreateAllInEquityChart((double)(results[0]));
                return;
            }
            List<LeakFinding> stageFindings = (results[1] as List<List<LeakFinding>>)[stage];
            ShowGrade(stage, stageFindings);
            double equitySum = 0; double equityCount = 0;
            foreach (LeakFinding finding in stageFindings)
            {
                AddFilterResult(finding);
                equityCount += finding.EquityCount;
                equitySum += finding.Threshold3;

            }
            // Same averaging as LoadFilterResults, limited to this stage's findings; the result is
            // 0 when the equity counts sum to zero.
            double averageEquity = equityCount == 0 ? 0 : equitySum / equityCount;
            CreateAllInEquityChart(averageEquity);
        }
        #endregion   

        #region Filter dialog state:
        /// <summary>
        /// Reloads the saved settings into the shared date range dialog.
        /// </summary>
        internal void ClearFilterDialogState()
        {
            dateRangeForm.LoadSettings();
        }
        #endregion

        #region Filtered hands lookup:
        /// <summary>
        /// Rebuilds findings for all four stages, using the query's stake and mark and the settings
        /// stored in the exporter's Metadata. It collects the hands of every finding that shares a
        /// MessageLines key with the query. Unlike LoadFilterResults, this does not check
        /// registration.
        /// </summary>
        internal static List<IHM2PlayerHand> GetMatchingHands(LeakTracking.Leak query)
        {
            ReportExporter exporter = query.Context as ReportExporter;
            List<HandResult> list3 = new List<HandResult>();
            for (int num = 0; num <= 3; num++)
            {
                foreach (LeakFinding finding in LeakFinding.BuildBranches(num, query.StakeLevel, false, query.isMarked, exporter.Metadata.IncludeSuffix, exporter.Metadata.SelectedPreset, exporter.Metadata.IsUnbounded, exporter.Metadata.RangeStart, exporter.Metadata.RangeEnd, exporter.Metadata.CustomAmount))
                {
                    if (finding != null && (finding.Hands2.Count > 0 || (finding.Hands != null && finding.Hands.Count > 0)))
                    {
                        // Converts raw hands when needed but keeps the raw list, unlike
                        // FilterResult_FilterClicked.
                        if (finding.Hands2.Count == 0 && finding.Hands != null)
                            finding.Hands2 = HandResult.FromHands(finding.Hands);
                        bool findplayer = false;
                        foreach (KeyValuePair<string, string[]> generalPlayerData in finding.MessageLines)
                        {
                            foreach (KeyValuePair<string, string[]> selectedPlayerData in query.MessageLines)
                            {
                                if (selectedPlayerData.Key.Equals(generalPlayerData.Key))
                                {
                                    //go thru data
                                    list3.AddRange(finding.Hands2);
                                    findplayer = true;
                                }
                            }
                            // Stops scanning a finding's keys once one of them has matched. Hands
                            // that several findings share are not deduplicated across findings.
                            if (findplayer)
                                break;
                        }

                    }
                }
            }

            //map
            List<IHM2PlayerHand> playerHands = new List<IHM2PlayerHand>();
            // Unwraps each HandResult to its underlying player hand, keeping the collected order.
            foreach (HandResult handResult in list3)
            {
                playerHands.Add(handResult.PlayerHand);
            }
            return playerHands;
        }
        #endregion
    }
}
