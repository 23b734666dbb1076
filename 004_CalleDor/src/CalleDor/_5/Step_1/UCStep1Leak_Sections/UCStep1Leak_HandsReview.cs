/*
 * Shows, in a grid, the hands for a leak in which the player lost money, with the biggest loss
 * first. SetHandQuery stores the leak and starts a one-shot timer. Its tick fetches losing hands
 * through GetLosingHands and passes them to ShowHands, which swaps the placeholder panel for the
 * grid and adds one row per hand. Each row keeps its hand in Tag. The double-click, right-click
 * and context-menu handlers read the selected row's Tag to replay the hand, copy a forum-format
 * history, open a detail window, or start an external process for a chosen stat.
 * _alreadyDataBinded, set by ShowHands, stops later SetHandQuery calls from loading again.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using App.Combinations;
using App.Grids;
using Prompts;
using Categories;
using DevComponents.DotNetBar;
using ExceptionReporting;
using Foundation;
using HandAnalysis;
using HandHistoryStore;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using LBEquityCalculator;
using HMClass;
using LeakAnalysis.Ui;
using ZalvoTra.GTORangeBuilder.Services;
using ZalvoTra.StatPreviewViews;
using LicenseExceptions;
using Licensing2;
using Links;
using ServiceAccess;
using ServerExceptions;
using StatDefinitions;
using StatProviding;
using StatsPreview;
using LeakTracking;
using Application = System.Windows.Forms.Application;
using DataGridView = System.Windows.Forms.DataGridView;
using DataGridViewCellEventArgs = System.Windows.Forms.DataGridViewCellEventArgs;
using Timer = System.Windows.Forms.Timer;

#endregion

namespace CalleDor._5.Step_1.UCStep1Leak_Sections
{
    public class UCStep1Leak_HandsReview : LBUC
    {
        /// <summary>
        /// Set by SetHandQuery and read only by the timer tick, which is started only after this is
        /// assigned.
        /// </summary>
        private Leak _leak;
        /// <summary>
        /// Becomes true once ShowHands runs, even for an empty list. After that, SetHandQuery only
        /// replaces _leak, so the grid keeps the rows of the first leak loaded.
        /// </summary>
        private bool _alreadyDataBinded;
        private IContainer _components;

        public UCStep1Leak_HandsReview()
        {
            InitializeComponent();
        }

        internal void SetHandQuery(Leak leak)
        {
            this._leak = leak;
            //When on the page, then set it.
            if (_alreadyDataBinded == false)
            {
                // The timer's Interval is 1000 ms, so loading begins about a second later on the
                // UI thread. The placeholder text "Loading hands..." stays visible until then.
                _initialBind.Start();
            }
        }

        private void _initialBind_Tick(object sender, EventArgs e)
        {
            // Removing the handler and stopping the timer before doing any work makes the load run
            // once, even though a Windows Forms timer would otherwise tick again every interval.
            _initialBind.Tick -= _initialBind_Tick;
            _initialBind.Stop();
            // Processes pending window messages so the placeholder paints before the fetch below
            // blocks the UI thread.
            Application.DoEvents();

            var allHands = new List<IHM2PlayerHand>();
            allHands = UCStep1Leak_HandsReview.GetLosingHands(this._leak);

            ShowHands(allHands);
        }

        internal static List<IHM2PlayerHand> GetLosingHands(Leak leak)
        {
            // Picks the hand source by leak.Category, with one provider for each value from 2 to
            // 7. Any other value, including 0, 1 or 8 and above, falls through to
            // UCStep8.GetMatchingHands.
            var allHands = leak.Category == 2 ? StatsPreviewPanel.GetMatchingHands(leak) :
                          leak.Category == 3 ? StatPreviewPanel.GetMatchingHands(leak) :
                          leak.Category == 4 ? LeakReportPanel.GetLosingPlayerHands(leak) :
                          leak.Category == 5 ? HandAnalysisForm.GetHandsForSelection(leak) :
                          leak.Category == 6 ? CombinationForm.Instance.SelectHandsForFilter(leak) :
                          leak.Category == 7 ? UCStep7.FetchHands(leak) :
                          UCStep8.GetMatchingHands(leak);

            //only take hands we lost with
            var lossHandsOnly = new List<IHM2PlayerHand>();
            foreach (var playerHand in allHands)
            {
                // Only strictly negative results are kept. A hand with NetAmountWon of exactly
                // zero is dropped along with the winners.
                if (playerHand.NetAmountWon < 0)
                {
                    lossHandsOnly.Add(playerHand);
                }
            }

            //Sort the list so that the biggest loss comes first
            lossHandsOnly = lossHandsOnly.OrderBy(x => x.NetAmountWon).ToList();

            // The list is ascending by NetAmountWon, so the largest loss comes first: -3, -50, -12
            // becomes -50, -12, -3. OrderBy is stable, so equal losses keep their source order.
            return lossHandsOnly;
        }

        internal void ShowHands(List<IHM2PlayerHand> allHands)
        {
            // Set before the empty check so that an empty result also counts as bound and
            // SetHandQuery will not restart loading.
            _alreadyDataBinded = true;

            // The grid is designed with Visible = false, so on an empty list it stays hidden and
            // the placeholder shows this message instead.
            if (allHands.Count == 0)
            {
                _pnlInitialLbl.Text = @"Please select at least 1 filter with a valid hand range and sample above.";
                return;
            }

            _pnlInitialLbl.Hide();
            _dgvHandsReview.Show();

            // Rows are appended. Existing rows are not cleared, so a second call would add to the
            // first set.
            AddRows(allHands);
        }

        /// <summary>
        /// The whole loop sits in one try block. An exception in any hand stops further rows from
        /// being added, but rows added before it remain.
        /// </summary>
        private void AddRows(List<IHM2PlayerHand> allHands)
        {
            try
            {
                Image pix = null;

                foreach (var h in allHands)
                {
                    // Exactly two hole cards become two card strings. Any other count sends an
                    // empty array to GetLargeImage.
                    pix = HandResult.GetLargeImage(h.HoleCardsAsIntArray.Length != 2
                              ? new string[0]
                              : new[] { h.HoleCardsAsIntArray[0].ToString(), h.HoleCardsAsIntArray[1].ToString() });

                    Image WinningHoleCardsPix = HandResult.GetLargeImage(
                        h.WinningHoleCards != null && h.WinningHoleCards.Length == 2
                            ? new[]
                            {
                                h.WinningHoleCards[0].ToString(),
                                h.WinningHoleCards[1].ToString()
                            }
                            : new string[0]);

                    // The flop image needs exactly three cards and a non-null array. Otherwise an
                    // empty array is passed.
                    Image flopPix = HandResult.GetLargeImage(
                        h.FlopCardsAsIntArray != null && h.FlopCardsAsIntArray.Length == 3
                            ? new[]
                            {
                                h.FlopCardsAsIntArray[0].ToString(),
                                h.FlopCardsAsIntArray[1].ToString(),
                                h.FlopCardsAsIntArray[2].ToString()
                            }
                            : new string[0]);
                    // Turn and river are always passed as a single card string, whatever value the
                    // hand holds.
                    Image riverPix = HandResult.GetLargeImage(new[] { h.RiverCard.ToString() });
                    Image turnPix = HandResult.GetLargeImage(new[] { h.TurnCard.ToString() });

                    string equitySplit = HandResult.EquitySplitStr(h);
                    string allInEv = HandResult.AllInEvStr(h);

                    // The values must stay in the same order as the 21 columns added in
                    // InitializeComponent. Rows.Add returns the new row's index, which the styling
                    // lines below use. The twelfth value is net won divided by the big blind: -6
                    // with a blind of 2 gives -3. EVDifferenceInCents is turned into units and
                    // rounded to two places: 1234 becomes 12.34. A StreetWentAllIn of Unknown
                    // shows as an empty cell; other values show the enum name.
                    int r = _dgvHandsReview.Rows.Add(
                        h.HandTimestamp,
                        h.GameTypeDescription,
                        pix,
                        h.PreflopActionsString,
                        flopPix,
                        h.FlopActionsString,
                        turnPix,
                        h.TurnActionsString,
                        riverPix,
                        h.RiverActionsString,
                        h.NetAmountWon,
                        h.NetAmountWon / h.HandBigBlindSize,
                        Math.Round(h.EVDifferenceInCents / 100d, 2),
                        allInEv,
                        equitySplit,
                        h.preflop_action_string(),
                        h.StreetWentAllIn == StreetType.Unknown ? "" : h.StreetWentAllIn.ToString(),
                        h.EVEquityString,
                        h.WinningPlayerName,
                        WinningHoleCardsPix,
                        h.WinningPlayerNetAmountWon
                        );
                    // The background colour is chosen by the sign of NetAmountWon. When the rows
                    // come from GetLosingHands, every row takes the first colour.
                    _dgvHandsReview.Rows[r].DefaultCellStyle.BackColor = h.NetAmountWon < 0
                                                                             ? Color.FromArgb(247, 143, 143)
                                                                             : Color.FromArgb(170, 215, 189);
                    // The same sign test colours only the Winnings cell's text, dark red for
                    // losses.
                    _dgvHandsReview.Rows[r].Cells["colWinnings"].Style.ForeColor = h.NetAmountWon < 0
                                                                                       ? Color.DarkRed
                                                                                       : Color.DarkGreen;
                    // Every menu handler and the double-click handler read the hand back from this
                    // Tag.
                    _dgvHandsReview.Rows[r].Tag = h;
                    // Deselects each new row, so loading leaves no row selected and the context
                    // menu has no target until the user picks one.
                    _dgvHandsReview.Rows[r].Selected = false;
                }
            }
            catch (Exception exc)
            {
                // Resets the cursor before the error dialog appears.
                Cursor = System.Windows.Forms.Cursors.Default;
                ExceptionDialog.ReportWithSource(exc, "UCStep1Leak_HandsReview::AddRows Error.");
            }
        }

        private void _dgvCorrectLeaks_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header row, so a double-click there does nothing.
            if (e.RowIndex == -1)
            {
                return;
            }

            var objHand = _dgvHandsReview.Rows[e.RowIndex].Tag as IHM2PlayerHand;
            LeakBusterModule.callback.ReplayHand2(objHand.GameNumber);
        }

        private void dataGridViewHands_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // On a right-click, the selection is cleared and the row under the pointer is
                // selected, so the context menu acts on the row that was clicked. A right-click
                // outside any row leaves nothing selected, and _contextDgv_Opening then cancels
                // the menu.
                var hti = _dgvHandsReview.HitTest(e.X, e.Y);
                _dgvHandsReview.ClearSelection();
                if (hti.RowIndex == -1)
                {
                    return;
                }
                else
                {
                    _dgvHandsReview.Rows[hti.RowIndex].Selected = true;
                }
            }
        }

        static internal string GetRawHandHistory(IHM2PlayerHand hand)
        {
            // Looks up the stored raw history by game number and site, both passed as strings.
            return LeakBusterModule.Instance.DatabaseContext.getRawHandHistoryFromGameIDAndSiteID(hand.GameNumber.ToString(), hand.PokerSite.ToString());
        }

        static internal string GetForumHandHistory(IHM2PlayerHand hand)
        {
            // The raw history is standardized with an empty second argument, then converted to
            // forum format.
            return FrmMain.ExportToForumHH(Hand.GetStandardizedHandString(GetRawHandHistory(hand),
               string.Empty));
        }

        private void exportToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dgvHandsReview.SelectedRows.Count == 0) return;
                // MultiSelect is off, so the first selected row is the only one.
                Clipboard.SetText(GetForumHandHistory(_dgvHandsReview.Rows[_dgvHandsReview.SelectedRows[0].Index].Tag as IHM2PlayerHand));
                System.Windows.Forms.MessageBox.Show("Hand Successfully exported to Clipboard. Open the forums to post a hand review and paste the results.", "PokerTracker 2", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception exc)
            {
                ExceptionDialog.ShowException(exc);
            }
        }

        private void _menuItemCalculateEquity_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dgvHandsReview.SelectedRows.Count == 0) return;

                // Performs the same lookup as GetRawHandHistory, then standardizes the result. The
                // Tag is cast directly, so a Tag that is not a hand throws into the catch below.
                string rawHand = Hand.GetStandardizedHandString(LeakBusterModule.Instance.DatabaseContext.getRawHandHistoryFromGameIDAndSiteID(((IHM2PlayerHand)_dgvHandsReview.Rows[_dgvHandsReview.SelectedRows[0].Index].Tag).GameNumber.ToString(), ((IHM2PlayerHand)_dgvHandsReview.Rows[_dgvHandsReview.SelectedRows[0].Index].Tag).PokerSite.ToString()), string.Empty);

                LBSettings lbSettings = LBSettings.Load();
                // Settings are loaded again on every click. The window is modal, and the using
                // block disposes it after it closes.
                using (FrmMain frm = new FrmMain(rawHand, lbSettings.AutoCalculateOpponentsHandRangeInEquityCalc))
                    frm.ShowDialog();
            }
            catch (Exception exc)
            {
                ExceptionDialog.ShowException(exc);
            }
        }

        private void _contextDgv_Opening(object sender, CancelEventArgs e)
        {
            // Cancelling here means the menu never opens without a selected row. The handlers
            // still check for a selection themselves.
            if (_dgvHandsReview.SelectedRows.Count == 0)
                e.Cancel = true;
        }

        private void upgradeToAnalyzeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dgvHandsReview.SelectedRows.Count == 0) return;

                var ihm2PlayerHand = _dgvHandsReview.Rows[_dgvHandsReview.SelectedRows[0].Index].Tag as IHM2PlayerHand;

                if (ihm2PlayerHand == null)
                {
                    return;
                }

                IStatProvider statProvider = StatProviderLocator.GetStatProvider();
                // With no stats the method returns silently. With exactly one stat it shows a
                // notice and returns. Only with two or more does the user choose one.
                var lstHandIds = statProvider.GetStats(ihm2PlayerHand).ToList();

                if (lstHandIds.Count < 2)
                {
                    if (lstHandIds.Count == 1)
                    {
                        OpeningSpotPrompts.ShowSingleStatNotice();
                    }
                    return;
                }

                bool isHandFirstPlayer;
                StatDefinition targetHand = OpeningSpotPrompts.SelectStat(lstHandIds,
                    out isHandFirstPlayer);

                var urlToOpen = statProvider.FormatStatLine(ihm2PlayerHand, targetHand, isHandFirstPlayer);

                // The hand is saved and the process started only when FormatStatLine returns
                // non-blank text. That text is the process argument.
                if (!String.IsNullOrWhiteSpace(urlToOpen))
                {
                    ((IHandStorage)new HandIdRegistry()).SaveHand(ihm2PlayerHand);

                    Process.Start(WebLinks.AppOOExePath(),
                        urlToOpen);
                }
            }
            catch (LicenseRequiredException exc)
            {
                var isUpgraded = false;
                // The callback runs the exception's upgrade action, if it has one. When that
                // action returns true, isUpgraded is set and the handler calls itself again with
                // the same arguments to retry.
                OpeningSpotPrompts.ShowUpgradePrompt(() =>
                {
                    if (exc.GetUpgradeAction() != null && exc.GetUpgradeAction().Invoke())
                    {
                        isUpgraded = true;
                        return true;
                    }
                    return false;
                }, exc.GetSuppressUpgrade());
                if (isUpgraded)
                {
                    upgradeToAnalyzeToolStripMenuItem_Click(sender, e);
                }
            }
            catch (FaultException<CountingServiceFault> cex)
            {
                CalleDor.Shell.Logger.Log(string.Format("Fault exception thrown talking to server!! {0} ", cex.Detail.Id));
                OpeningSpotPrompts.ShowServiceError(cex.Detail.Id, cex.Detail.Timestamp);
            }
            catch (RegistrationCancelledException)
            {
                OpeningSpotPrompts.ShowRegistrationCancelled();
            }
            catch (ServerNotConnectedException)
            {
                OpeningSpotPrompts.ShowMessageServerIsNotConnected();
            }
            catch (Exception ex)
            {
                CalleDor.Shell.Logger.Log(string.Format("Exception thrown talking to server!! {0} ", ex));
                // Unlike the fault case above, no fault id or timestamp exists here, so both are
                // passed as null.
                OpeningSpotPrompts.ShowServiceError(null, null);
            }
        }

        /// <summary>
        /// Wired to the grid's SelectionChanged event, not the menu's Opened event, so the stat
        /// provider is queried on every selection change. This handler changes only Enabled. The
        /// item starts with Visible = false.
        /// </summary>
        private void _contextDgv_Opened(object sender, EventArgs e)
        {
            if (_dgvHandsReview.SelectedRows.Count < 1) return;

            var ihm2PlayerHand = _dgvHandsReview.Rows[_dgvHandsReview.SelectedRows[0].Index].Tag as IHM2PlayerHand;

            if (ihm2PlayerHand == null)
            {
                return;
            }

            var allHandUpgradeRecords = StatProviderLocator.GetStatProvider().GetStats(ihm2PlayerHand).ToList();

            _menuItemUpgradeToTrainingSite.Enabled = allHandUpgradeRecords.Count > 0;
        }

        protected override void Dispose(bool disposing)
        {
            // _components owns the timer and the context menu, which were created with it. Child
            // controls are disposed by the base call.
            if (disposing && _components != null)
                _components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCStep1Leak_HandsReview));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this._pnlInitialLbl = new DevComponents.DotNetBar.PanelEx();
            this._initialBind = new System.Windows.Forms.Timer(this._components);
            this._contextDgv = new System.Windows.Forms.ContextMenuStrip(this._components);
            this._menuItemExportToClipboard = new System.Windows.Forms.ToolStripMenuItem();
            this._menuItemCalculateEquity = new System.Windows.Forms.ToolStripMenuItem();
            this._menuItemUpgradeToTrainingSite = new System.Windows.Forms.ToolStripMenuItem();
            this._dgvHandsReview = new App.Grids.HeaderStyledGrid();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGameType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHandImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.colPreflopActions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flopColumnPix = new System.Windows.Forms.DataGridViewImageColumn();
            this.colFlopActions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.turnColumnPix = new System.Windows.Forms.DataGridViewImageColumn();
            this.colTurnActions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.riverColumnPix = new System.Windows.Forms.DataGridViewImageColumn();
            this.colRiverActions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWinnings = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBigBetsWon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBigBetEDDollars = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEVAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEquitySplitAtAllIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Preflop_action = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.All_In_Combo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WinnerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.winningCardColumnPix = new System.Windows.Forms.DataGridViewImageColumn();
            this.WinnerNetAmountWon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._contextDgv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dgvHandsReview)).BeginInit();
            this.SuspendLayout();
            // 
            // _pnlInitialLbl
            // 
            this._pnlInitialLbl.CanvasColor = System.Drawing.SystemColors.Control;
            this._pnlInitialLbl.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this._pnlInitialLbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlInitialLbl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._pnlInitialLbl.Location = new System.Drawing.Point(0, 0);
            this._pnlInitialLbl.Name = "_pnlInitialLbl";
            this._pnlInitialLbl.Size = new System.Drawing.Size(787, 143);
            this._pnlInitialLbl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this._pnlInitialLbl.Style.BackColor1.Color = System.Drawing.Color.White;
            this._pnlInitialLbl.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this._pnlInitialLbl.Style.BorderColor.Color = System.Drawing.Color.Black;
            this._pnlInitialLbl.Style.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._pnlInitialLbl.Style.ForeColor.Color = System.Drawing.Color.DimGray;
            this._pnlInitialLbl.Style.GradientAngle = 90;
            this._pnlInitialLbl.TabIndex = 47;
            this._pnlInitialLbl.Text = "Loading hands...";
            // 
            // _initialBind
            // 
            this._initialBind.Interval = 1000;
            this._initialBind.Tick += new System.EventHandler(this._initialBind_Tick);
            // 
            // _contextDgv
            // 
            this._contextDgv.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._menuItemExportToClipboard,
            this._menuItemCalculateEquity,
            this._menuItemUpgradeToTrainingSite});
            this._contextDgv.Name = "_contextDgv";
            this._contextDgv.Size = new System.Drawing.Size(203, 92);
            this._contextDgv.Opening += new System.ComponentModel.CancelEventHandler(this._contextDgv_Opening);
            // 
            // _menuItemExportToClipboard
            // 
            this._menuItemExportToClipboard.Name = "_menuItemExportToClipboard";
            this._menuItemExportToClipboard.Size = new System.Drawing.Size(202, 22);
            this._menuItemExportToClipboard.Text = "Export to forums format...";
            this._menuItemExportToClipboard.Click += new System.EventHandler(this.exportToClipboardToolStripMenuItem_Click);
            // 
            // _menuItemCalculateEquity
            // 
            this._menuItemCalculateEquity.Name = "_menuItemCalculateEquity";
            this._menuItemCalculateEquity.Size = new System.Drawing.Size(202, 22);
            this._menuItemCalculateEquity.Text = "More Details";
            this._menuItemCalculateEquity.Click += new System.EventHandler(this._menuItemCalculateEquity_Click);
            // 
            // _menuItemUpgradeToTrainingSite
            // 
            this._menuItemUpgradeToTrainingSite.Name = "_menuItemUpgradeToTrainingSite";
            this._menuItemUpgradeToTrainingSite.Size = new System.Drawing.Size(202, 22);
            this._menuItemUpgradeToTrainingSite.Text = "Upgrade to LBTS Hand...";
            this._menuItemUpgradeToTrainingSite.Visible = false;
            this._menuItemUpgradeToTrainingSite.Click += new System.EventHandler(this.upgradeToAnalyzeToolStripMenuItem_Click);
            // 
            // _dgvHandsReview
            // 
            this._dgvHandsReview.AllowUserToAddRows = false;
            this._dgvHandsReview.AllowUserToDeleteRows = false;
            this._dgvHandsReview.AllowUserToResizeColumns = false;
            this._dgvHandsReview.AllowUserToResizeRows = false;
            this._dgvHandsReview.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this._dgvHandsReview.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this._dgvHandsReview.BackgroundColor = System.Drawing.SystemColors.ButtonShadow;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._dgvHandsReview.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._dgvHandsReview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._dgvHandsReview.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDate,
            this.colGameType,
            this.colHandImage,
            this.colPreflopActions,
            this.flopColumnPix,
            this.colFlopActions,
            this.turnColumnPix,
            this.colTurnActions,
            this.riverColumnPix,
            this.colRiverActions,
            this.colWinnings,
            this.colBigBetsWon,
            this.colBigBetEDDollars,
            this.colEVAmount,
            this.colEquitySplitAtAllIn,
            this.Preflop_action,
            this.colAllIn,
            this.All_In_Combo,
            this.WinnerName,
            this.winningCardColumnPix,
            this.WinnerNetAmountWon});
            this._dgvHandsReview.ContextMenuStrip = this._contextDgv;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._dgvHandsReview.DefaultCellStyle = dataGridViewCellStyle2;
            this._dgvHandsReview.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dgvHandsReview.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this._dgvHandsReview.HighlightSelectedColumnHeaders = false;
            this._dgvHandsReview.Location = new System.Drawing.Point(0, 0);
            this._dgvHandsReview.MultiSelect = false;
            this._dgvHandsReview.Name = "_dgvHandsReview";
            this._dgvHandsReview.ReadOnly = true;
            this._dgvHandsReview.RowHeadersVisible = false;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Red;
            this._dgvHandsReview.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this._dgvHandsReview.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._dgvHandsReview.Size = new System.Drawing.Size(787, 143);
            this._dgvHandsReview.TabIndex = 48;
            this._dgvHandsReview.Visible = false;
            this._dgvHandsReview.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this._dgvCorrectLeaks_CellDoubleClick);
            this._dgvHandsReview.SelectionChanged += new System.EventHandler(this._contextDgv_Opened);
            this._dgvHandsReview.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridViewHands_MouseDown);
            // 
            // colDate
            // 
            this.colDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colDate.DataPropertyName = "handsAsTimestamp";
            dataGridViewCellStyle4.Format = "dd MMM yyyy";
            dataGridViewCellStyle4.NullValue = null;
            this.colDate.DefaultCellStyle = dataGridViewCellStyle4;
            this.colDate.HeaderText = "Date";
            this.colDate.MinimumWidth = 2;
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 55;
            // 
            // colGameType
            // 
            this.colGameType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colGameType.DataPropertyName = "GameTypeDescription";
            this.colGameType.HeaderText = "Game";
            this.colGameType.MinimumWidth = 2;
            this.colGameType.Name = "colGameType";
            this.colGameType.ReadOnly = true;
            this.colGameType.Width = 65;
            // 
            // colHandImage
            // 
            this.colHandImage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colHandImage.DataPropertyName = "null";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle5.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle5.NullValue")));
            this.colHandImage.DefaultCellStyle = dataGridViewCellStyle5;
            this.colHandImage.FillWeight = 32F;
            this.colHandImage.HeaderText = "Hero";
            this.colHandImage.MinimumWidth = 2;
            this.colHandImage.Name = "colHandImage";
            this.colHandImage.ReadOnly = true;
            this.colHandImage.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colHandImage.Width = 40;
            // 
            // colPreflopActions
            // 
            this.colPreflopActions.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colPreflopActions.DataPropertyName = "PreflopActions";
            this.colPreflopActions.HeaderText = "";
            this.colPreflopActions.MinimumWidth = 2;
            this.colPreflopActions.Name = "colPreflopActions";
            this.colPreflopActions.ReadOnly = true;
            this.colPreflopActions.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPreflopActions.Width = 3;
            // 
            // flopColumnPix
            // 
            this.flopColumnPix.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.flopColumnPix.DataPropertyName = "null";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle6.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle6.NullValue")));
            this.flopColumnPix.DefaultCellStyle = dataGridViewCellStyle6;
            this.flopColumnPix.FillWeight = 48F;
            this.flopColumnPix.HeaderText = "Flop/Turn/River";
            this.flopColumnPix.MinimumWidth = 2;
            this.flopColumnPix.Name = "flopColumnPix";
            this.flopColumnPix.ReadOnly = true;
            this.flopColumnPix.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.flopColumnPix.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.flopColumnPix.Width = 48;
            // 
            // colFlopActions
            // 
            this.colFlopActions.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colFlopActions.DataPropertyName = "FlopActions";
            this.colFlopActions.HeaderText = "";
            this.colFlopActions.MinimumWidth = 2;
            this.colFlopActions.Name = "colFlopActions";
            this.colFlopActions.ReadOnly = true;
            this.colFlopActions.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFlopActions.Width = 3;
            // 
            // turnColumnPix
            // 
            this.turnColumnPix.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.turnColumnPix.DataPropertyName = "null";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle7.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle7.NullValue")));
            this.turnColumnPix.DefaultCellStyle = dataGridViewCellStyle7;
            this.turnColumnPix.FillWeight = 16F;
            this.turnColumnPix.HeaderText = "Turn/ River";
            this.turnColumnPix.MinimumWidth = 2;
            this.turnColumnPix.Name = "turnColumnPix";
            this.turnColumnPix.ReadOnly = true;
            this.turnColumnPix.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.turnColumnPix.Width = 35;
            // 
            // colTurnActions
            // 
            this.colTurnActions.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colTurnActions.DataPropertyName = "TurnActions";
            this.colTurnActions.HeaderText = "";
            this.colTurnActions.MinimumWidth = 2;
            this.colTurnActions.Name = "colTurnActions";
            this.colTurnActions.ReadOnly = true;
            this.colTurnActions.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTurnActions.Width = 3;
            // 
            // riverColumnPix
            // 
            this.riverColumnPix.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.riverColumnPix.DataPropertyName = "null";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle8.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle8.NullValue")));
            this.riverColumnPix.DefaultCellStyle = dataGridViewCellStyle8;
            this.riverColumnPix.FillWeight = 16F;
            this.riverColumnPix.HeaderText = "River";
            this.riverColumnPix.MinimumWidth = 2;
            this.riverColumnPix.Name = "riverColumnPix";
            this.riverColumnPix.ReadOnly = true;
            this.riverColumnPix.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.riverColumnPix.Width = 38;
            // 
            // colRiverActions
            // 
            this.colRiverActions.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colRiverActions.DataPropertyName = "RiverActions";
            this.colRiverActions.HeaderText = "";
            this.colRiverActions.MinimumWidth = 2;
            this.colRiverActions.Name = "colRiverActions";
            this.colRiverActions.ReadOnly = true;
            this.colRiverActions.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRiverActions.Width = 3;
            // 
            // colWinnings
            // 
            this.colWinnings.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colWinnings.DataPropertyName = "winnings";
            dataGridViewCellStyle9.Format = "C2";
            this.colWinnings.DefaultCellStyle = dataGridViewCellStyle9;
            this.colWinnings.HeaderText = "Winnings";
            this.colWinnings.MinimumWidth = 2;
            this.colWinnings.Name = "colWinnings";
            this.colWinnings.ReadOnly = true;
            this.colWinnings.Width = 38;
            // 
            // colBigBetsWon
            // 
            this.colBigBetsWon.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colBigBetsWon.DataPropertyName = "bigBetsWon";
            dataGridViewCellStyle10.Format = "F";
            this.colBigBetsWon.DefaultCellStyle = dataGridViewCellStyle10;
            this.colBigBetsWon.HeaderText = "Big Bets Won";
            this.colBigBetsWon.MinimumWidth = 2;
            this.colBigBetsWon.Name = "colBigBetsWon";
            this.colBigBetsWon.ReadOnly = true;
            this.colBigBetsWon.Width = 49;
            // 
            // colBigBetEDDollars
            // 
            this.colBigBetEDDollars.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colBigBetEDDollars.DataPropertyName = "EDPerDollar";
            dataGridViewCellStyle11.Format = "F";
            this.colBigBetEDDollars.DefaultCellStyle = dataGridViewCellStyle11;
            this.colBigBetEDDollars.HeaderText = "All In EV/Big Bet";
            this.colBigBetEDDollars.MinimumWidth = 2;
            this.colBigBetEDDollars.Name = "colBigBetEDDollars";
            this.colBigBetEDDollars.ReadOnly = true;
            this.colBigBetEDDollars.Width = 74;
            // 
            // colEVAmount
            // 
            this.colEVAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colEVAmount.DataPropertyName = "evAmount";
            this.colEVAmount.HeaderText = "All In EV";
            this.colEVAmount.MinimumWidth = 2;
            this.colEVAmount.Name = "colEVAmount";
            this.colEVAmount.ReadOnly = true;
            this.colEVAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEVAmount.Width = 31;
            // 
            // colEquitySplitAtAllIn
            // 
            this.colEquitySplitAtAllIn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colEquitySplitAtAllIn.DataPropertyName = "equitySplitPercentage";
            this.colEquitySplitAtAllIn.HeaderText = "Current Equity Split";
            this.colEquitySplitAtAllIn.MinimumWidth = 2;
            this.colEquitySplitAtAllIn.Name = "colEquitySplitAtAllIn";
            this.colEquitySplitAtAllIn.ReadOnly = true;
            this.colEquitySplitAtAllIn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEquitySplitAtAllIn.Width = 81;
            // 
            // Preflop_action
            // 
            this.Preflop_action.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Preflop_action.DataPropertyName = "Preflop_action";
            this.Preflop_action.HeaderText = "Preflop Action";
            this.Preflop_action.MinimumWidth = 2;
            this.Preflop_action.Name = "Preflop_action";
            this.Preflop_action.ReadOnly = true;
            this.Preflop_action.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Preflop_action.Width = 43;
            // 
            // colAllIn
            // 
            this.colAllIn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colAllIn.DataPropertyName = "All_In_Street";
            this.colAllIn.HeaderText = "All In Street";
            this.colAllIn.MinimumWidth = 2;
            this.colAllIn.Name = "colAllIn";
            this.colAllIn.ReadOnly = true;
            this.colAllIn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAllIn.Width = 36;
            // 
            // All_In_Combo
            // 
            this.All_In_Combo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.All_In_Combo.DataPropertyName = "All_In_Combo";
            dataGridViewCellStyle12.Format = "";
            dataGridViewCellStyle12.NullValue = null;
            this.All_In_Combo.DefaultCellStyle = dataGridViewCellStyle12;
            this.All_In_Combo.HeaderText = "All In String";
            this.All_In_Combo.MinimumWidth = 2;
            this.All_In_Combo.Name = "All_In_Combo";
            this.All_In_Combo.ReadOnly = true;
            this.All_In_Combo.Width = 72;
            // 
            // WinnerName
            // 
            this.WinnerName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.WinnerName.DataPropertyName = "WinnerName";
            this.WinnerName.HeaderText = "Winning Player";
            this.WinnerName.MinimumWidth = 2;
            this.WinnerName.Name = "WinnerName";
            this.WinnerName.ReadOnly = true;
            this.WinnerName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.WinnerName.Width = 47;
            // 
            // winningCardColumnPix
            // 
            this.winningCardColumnPix.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.winningCardColumnPix.DataPropertyName = "null";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle13.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle10.NullValue")));
            this.winningCardColumnPix.DefaultCellStyle = dataGridViewCellStyle13;
            this.winningCardColumnPix.FillWeight = 16F;
            this.winningCardColumnPix.HeaderText = "Villain";
            this.winningCardColumnPix.MinimumWidth = 2;
            this.winningCardColumnPix.Name = "winningCardColumnPix";
            this.winningCardColumnPix.ReadOnly = true;
            this.winningCardColumnPix.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.winningCardColumnPix.Width = 40;
            // 
            // WinnerNetAmountWon
            // 
            this.WinnerNetAmountWon.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.WinnerNetAmountWon.DataPropertyName = "WinnerNetAmountWon";
            dataGridViewCellStyle14.Format = "C2";
            this.WinnerNetAmountWon.DefaultCellStyle = dataGridViewCellStyle14;
            this.WinnerNetAmountWon.HeaderText = "Winner\'s Amount";
            this.WinnerNetAmountWon.MinimumWidth = 2;
            this.WinnerNetAmountWon.Name = "WinnerNetAmountWon";
            this.WinnerNetAmountWon.ReadOnly = true;
            this.WinnerNetAmountWon.Width = 64;
            // 
            // UCStep1Leak_HandsReview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gray;
            this.Controls.Add(this._dgvHandsReview);
            this.Controls.Add(this._pnlInitialLbl);
            this.Name = "UCStep1Leak_HandsReview";
            this.Size = new System.Drawing.Size(787, 143);
            this._contextDgv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._dgvHandsReview)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Docked to fill the control, with the text "Loading hands...". ShowHands replaces the
        /// text on an empty result and hides the panel otherwise.
        /// </summary>
        private PanelEx _pnlInitialLbl;
        private HeaderStyledGrid _dgvHandsReview;
        /// <summary>
        /// Interval is 1000 ms. The timer is started only by SetHandQuery and runs once.
        /// </summary>
        private Timer _initialBind;
        private ContextMenuStrip _contextDgv;
        private ToolStripMenuItem _menuItemExportToClipboard;
        private ToolStripMenuItem _menuItemCalculateEquity;
        /// <summary>
        /// Created hidden. _contextDgv_Opened toggles only its Enabled state.
        /// </summary>
        private ToolStripMenuItem _menuItemUpgradeToTrainingSite;
        private DataGridViewTextBoxColumn colDate;
        private DataGridViewTextBoxColumn colGameType;
        private DataGridViewImageColumn colHandImage;
        private DataGridViewTextBoxColumn colPreflopActions;
        private DataGridViewImageColumn flopColumnPix;
        private DataGridViewTextBoxColumn colFlopActions;
        private DataGridViewImageColumn turnColumnPix;
        private DataGridViewTextBoxColumn colTurnActions;
        private DataGridViewImageColumn riverColumnPix;
        private DataGridViewTextBoxColumn colRiverActions;
        private DataGridViewTextBoxColumn colWinnings;
        private DataGridViewTextBoxColumn colBigBetsWon;
        private DataGridViewTextBoxColumn colBigBetEDDollars;
        private DataGridViewTextBoxColumn colEVAmount;
        private DataGridViewTextBoxColumn colEquitySplitAtAllIn;
        private DataGridViewTextBoxColumn Preflop_action;
        private DataGridViewTextBoxColumn colAllIn;
        private DataGridViewTextBoxColumn All_In_Combo;
        private DataGridViewTextBoxColumn WinnerName;
        private DataGridViewImageColumn winningCardColumnPix;
        /// <summary>
        /// The last of the 21 grid columns. It receives WinningPlayerNetAmountWon, formatted as
        /// currency with "C2".
        /// </summary>
        private DataGridViewTextBoxColumn WinnerNetAmountWon;

    }
}
