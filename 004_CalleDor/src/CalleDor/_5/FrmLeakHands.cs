/*
 * Shows the losing hands behind one leak in a grid, loading them only after the window first
 * becomes visible. When the form becomes visible, a one-shot one-second timer fires. It picks a
 * hand source from the leak's Category and passes the result to ShowLosingHands. ShowLosingHands
 * keeps hands with a negative net amount, orders them and fills one grid row per hand, storing
 * each hand in its row's Tag. Double-click and the right-click menu read that Tag back to replay
 * the hand, copy it as a forum hand history or open it in the equity calculator.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using LBEquityCalculator;
using CalleDor._5;
using ColumnHeader = System.Windows.Forms.ColumnHeader;
using HMClass;
using App.Grids;
using App.Combinations;
using Categories;
using ExceptionReporting;
using HandAnalysis;
using LeakAnalysis.Ui;
using ZalvoTra.StatPreviewViews;
using StatsPreview;
using LeakTracking;

namespace CalleDor._5
{
    /// <summary>
    /// Modal-style window owning a loading panel, a read-only single-selection grid and the timer
    /// that defers the database query.
    /// </summary>
    public class FrmLeakHands : Form
    {
        #region Variables

        /// <summary>
        /// Panel filling the form while hands load, and afterwards showing the no-hands message if
        /// nothing matched.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx lblLoading;
        /// <summary>
        /// Leak given to the constructor; its Category decides which source supplies the hands.
        /// </summary>
        private Leak _leak;
        /// <summary>
        /// Set by ShowLosingHands so that hiding and reshowing the window does not start another
        /// load.
        /// </summary>
        private bool _isHandDataLoaded;
        /// <summary>
        /// One-second timer started from VisibleChanged; its Tick handler performs the hand load
        /// once.
        /// </summary>
        private Timer _timerLoadHands;

        private System.ComponentModel.IContainer components;
        private HeaderStyledGrid dataGridView1;
        private DataGridViewTextBoxColumn colTimestamp;
        private DataGridViewTextBoxColumn colGameType;
        private DataGridViewImageColumn colHoleCards;
        private DataGridViewTextBoxColumn colPreflopActions;
        private DataGridViewImageColumn colFlopCards;
        private DataGridViewTextBoxColumn colFlopActions;
        private DataGridViewImageColumn colTurnCard;
        private DataGridViewTextBoxColumn colTurnActions;
        private DataGridViewImageColumn colRiverCard;
        private DataGridViewTextBoxColumn colRiverActions;
        private DataGridViewTextBoxColumn colNetAmountWon;
        private DataGridViewTextBoxColumn colBigBlindsWon;
        private DataGridViewTextBoxColumn colEvDifference;
        private DataGridViewTextBoxColumn colAllIn;
        private DataGridViewTextBoxColumn colPotType;
        private DataGridViewTextBoxColumn colPreflopAction;
        private DataGridViewTextBoxColumn colStreetAllIn;
        private DataGridViewTextBoxColumn colEvEquity;
        private DataGridViewTextBoxColumn colWinningPlayer;
        private DataGridViewImageColumn colWinningCards;
        private DataGridViewTextBoxColumn colWinningPlayerNetWon;
        private ContextMenuStrip contextMenuHands;
        private ToolStripMenuItem exportToForumHHToolStripMenuItem;
        private ToolStripMenuItem viewInEquityCalculatorToolStripMenuItem;

        #endregion

        #region Construstor

        /// <summary>
        /// Creates the window that shows the losing hands of a leak
        /// </summary>
        /// <param name="leak">The leak whose hands are shown</param>
        internal FrmLeakHands(Leak leak)
        {
            // Builds the controls before the leak is stored; the grid starts hidden and the
            // loading panel visible.
            InitializeComponent();
            _leak = leak;
        }

        #endregion

       
        #region Eventhandlers
        private void FrmLeakHands_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// This fills the listview with the hands we've retrieved from the database
        /// </summary>
        /// <param name="allHands">The hands retrieved from the database</param>
        internal void ShowLosingHands(List<IHM2PlayerHand> allHands)
        {
            // Set first, even when no hands arrive, so the empty-result message stays and no
            // reload is attempted.
            _isHandDataLoaded = true;
            // With zero hands the grid stays hidden and the loading panel's text becomes the
            // no-match message.
            if (allHands.Count == 0)
            {
                lblLoading.Text = "Sorry, no matching hands found in the database.";
                return;
            }
            //Hands were found, so show the grid
            lblLoading.Hide();
            // Both controls are docked to fill the form, so hiding the panel and showing the grid
            // swaps what the user sees.
            dataGridView1.Show();

            //Only show hands we've lost money on
            var processedHands = new List<IHM2PlayerHand>();
            // Hands that broke even or won are dropped. Example: amounts -500, 200, 0 and -1300
            // leave -500 and -1300.
            foreach (var handPlayerHand in allHands)
                if (handPlayerHand.NetAmountWon < 0)
                    processedHands.Add(handPlayerHand);

            //Sort the processedHands by descending cents lost on the hand
            processedHands = processedHands.OrderBy(x => x.NetAmountWon).ToList();

            //Fill the grid with the losing hands
            FillListViewHands(processedHands);
        }

        /// <summary>
        /// Adds one row per hand in list order; each value passed to Rows.Add fills a column by
        /// position, so the argument order must match the 21 columns registered in
        /// InitializeComponent.
        /// </summary>
        private void FillListViewHands(List<IHM2PlayerHand> allHands)
        {
            // Any exception stops filling, but rows added before it remain in the grid.
            try
            {
                // Card images are built by HandResult.GetLargeImage from card values converted to
                // strings.
                Image cards1 = null;
                Image winningCards = null;
                Image flopCards;
                Image turnCard;
                Image riverCard;
                string potType;
                string allInName;
                // Each pass recomputes every image and label, so no value carries over from the
                // previous hand.
                foreach (var playerHand in allHands)
                {
                    //Hole cards
                    cards1 = HandResult.GetLargeImage(new[] {playerHand.HoleCardsAsIntArray[0].ToString(), playerHand.HoleCardsAsIntArray[1].ToString()});

                    //Winning hole cards
                    winningCards = HandResult.GetLargeImage(playerHand.WinningHoleCards != null && playerHand.WinningHoleCards.Length == 2 ?
                        new[] {playerHand.WinningHoleCards[0].ToString(), playerHand.WinningHoleCards[1].ToString() } : new string[]{} );

                    //Flop
                    flopCards = HandResult.GetLargeImage(
                       playerHand.FlopCardsAsIntArray != null && playerHand.FlopCardsAsIntArray.Length == 3 ?
                        new[] { playerHand.FlopCardsAsIntArray[0].ToString(), playerHand.FlopCardsAsIntArray[1].ToString(), playerHand.FlopCardsAsIntArray[2].ToString() } : new string[] { }); 
                    //River
                    riverCard = HandResult.GetLargeImage(new[] {playerHand.RiverCard.ToString()});

                    //Turn
                    turnCard = HandResult.GetLargeImage(new[] {playerHand.TurnCard.ToString()});

                    // Turns the preflop situation facing the player into a short pot label; any
                    // situation not listed shows an empty cell.
                    switch (playerHand.PreflopActionFacingPlayer)
                    {
                        case PreflopActionFacingPlayerType.BigBlind:
                            potType = "BvBB";
                            break;
                        case PreflopActionFacingPlayerType.UtgFacingMinRaise:
                            potType = "SRP (UTG)";
                            break;
                        case PreflopActionFacingPlayerType.UtgFacingRaise:
                            potType = "vsR (UTG)";
                            break;
                        case PreflopActionFacingPlayerType.SmallBlind:
                            potType = "BvSB";
                            break;
                        case PreflopActionFacingPlayerType.Threebet:
                            potType = "3B+ pot";
                            break;
                        case PreflopActionFacingPlayerType.Limp:
                            potType = "LIMP pot";
                            break;
                        default:
                            potType = "";
                            break;
                    }
                  
                    // Labels the street or streets on which the hand went all-in; no matching case
                    // gives an empty cell.
                    switch (HandResult.GetAllInSituation(playerHand))
                    {
                        case HandResult.SeatPosition.AllInOnThreeStreets:
                            allInName = "3st All-In";
                            break;
                        case HandResult.SeatPosition.AllInOnFlop:
                            allInName = "Flop All-In";
                            break;
                        case HandResult.SeatPosition.AllInPreFlop:
                            allInName = "Pre All-in";
                            break;
                        case HandResult.SeatPosition.AllInOnRiver:
                            allInName = "River All-In";
                            break;
                        case HandResult.SeatPosition.AllInOnTurn:
                            allInName = "Turn All-In";
                            break;
                        case HandResult.SeatPosition.AllInOnTwoStreets:
                            allInName = StringTable.StringTable.GetString2(632336);
                            break;
                        default:
                            allInName = "";
                            break;
                    }
                    // The returned index addresses the new row for styling and for storing the
                    // hand. The EV cell divides cents by 100.0 and rounds to two places, so -1255
                    // shows as -12.55. A StreetWentAllIn of 0 shows as an empty cell, and any
                    // other value shows as its number.
                    int nRowIndex = dataGridView1.Rows.Add(
                                        //TextBox for the hand timestamp
                                         playerHand.HandTimestamp,
                                        //TextBox for game name
                                        playerHand.GameTypeDescription,
                                        //PictureBox for starting cards
                                        cards1,
                                        //Preflop actions
                                        playerHand.PreflopActionsString,
                                        //Picturebox for flop cards
                                        flopCards,
                                        //TextBox for Flop actions
                                        playerHand.FlopActionsString,
                                        //Picturebox for turn card
                                        turnCard,
                                        //TextBox for turn actions
                                        playerHand.TurnActionsString,
                                        //Picture for River
                                        riverCard,
                                        //TextBox for river actions
                                        playerHand.RiverActionsString,
                                        //TextBox for net amount won
                                        playerHand.NetAmountWon,
                                        //TextBox for BB won
                                        playerHand.NetAmountWon / playerHand.HandBigBlindSize,
                                        //TextBox for Mistakes made (EV):
                                        Math.Round(playerHand.EVDifferenceInCents / 100.0, 2),
                                            //TextBox for the all-in situation
                                        allInName,
                                        //TextBox for SRP / 3B Pot
                                        potType,
                                        playerHand.preflop_action_string(),
                                        playerHand.StreetWentAllIn == 0 ? "" : playerHand.StreetWentAllIn.ToString(),
                                        playerHand.EVEquityString,
                                        playerHand.WinningPlayerName,
                                        //Picture for winning starting cards (if any)                                                                        
                                        winningCards,
                                        playerHand.WinningPlayerNetAmountWon
                        
                                    );
                    // Negative net amounts give the row a light red background and other amounts a
                    // light green one. Hands coming through ShowLosingHands are all negative.
                    dataGridView1.Rows[nRowIndex].DefaultCellStyle.BackColor = playerHand.NetAmountWon < 0
                                                                                   ? Color.FromArgb(247, 143, 143)
                                                                                   : Color.FromArgb(170, 215, 189);
                    // The net amount cell's text is dark red for a loss and dark green otherwise,
                    // using the same test as the background.
                    if (playerHand.NetAmountWon < 0)
                        dataGridView1.Rows[nRowIndex].Cells["NetAmountWin"].Style.ForeColor = Color.DarkRed;
                    else
                        dataGridView1.Rows[nRowIndex].Cells["NetAmountWin"].Style.ForeColor = Color.DarkGreen;

                    //The actual hand is empedded in the rows to read the data again.
                    dataGridView1.Rows[nRowIndex].Tag = playerHand;
                    // Leaves new rows unselected, so none shows the red selection colour until the
                    // user picks one.
                    dataGridView1.Rows[nRowIndex].Selected = false;
                }
            }
            catch (Exception exc)
            {
                // Restores the normal cursor before the report dialog, labelled with the step that
                // failed.
                Cursor = Cursors.Default;
                ExceptionDialog.ReportWithSource(exc, "Add rows to datagrid");
            }
        }

        /// <summary>
        /// Replays the hand stored in the double-clicked row's Tag, identified by its game number.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the column header row, which holds no hand.
            if (e.RowIndex == -1)
                return;
            var ipnr = dataGridView1.Rows[e.RowIndex].Tag as IHM2PlayerHand;
            LeakBusterModule.callback.ReplayHand2(ipnr.GameNumber);
        }

      

        /// <summary>
        /// Right-click selects the row under the pointer first, so the context menu items act on
        /// that row.
        /// </summary>
        private void dataGridView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var info = dataGridView1.HitTest(e.X, e.Y);
                // Clearing first means a right-click outside any row leaves nothing selected, and
                // the menu handlers then return early.
                dataGridView1.ClearSelection();
                if (info.RowIndex >= 0)
                    dataGridView1.Rows[info.RowIndex].Selected = true;
            }
        }

        /// <summary>
        /// Copies the selected hand to the clipboard as a forum hand history.
        /// </summary>
        private void exportToForumHHToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // MultiSelect is off, so at most one row is selected; with none there is nothing
                // to export.
                if (dataGridView1.SelectedRows.Count == 0)
                    return;

                //Raw hand history
                var ipnrHoldemManager = (dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Tag as IHM2PlayerHand);
                // Fetches the raw hand text by game number and poker site, passed as strings, then
                // standardizes it before conversion.
                string sRawHandIPNR = LeakBusterModule.Instance.DatabaseContext.getRawHandHistoryFromGameIDAndSiteID(ipnrHoldemManager.GameNumber.ToString(), ipnrHoldemManager.PokerSite.ToString());
                //Convert to LeakBusterFormat HandHistory
                sRawHandIPNR = Hand.GetStandardizedHandString(sRawHandIPNR, string.Empty);

                // The standardized text is formatted by the equity calculator's forum export and
                // replaces the clipboard contents.
                Clipboard.SetText(LBEquityCalculator.FrmMain.ExportToForumHH(sRawHandIPNR));
                MessageBox.Show("Hand was exported to the clipboard. You can now paste it into a new forum post.", "Export Hand History", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception exc)
            {
                // Failures in fetching, converting or copying appear in a dialog instead of
                // closing the window.
                ExceptionDialog.ShowException(exc);
            }
        }

        /// <summary>
        /// Opens the selected hand in the equity calculator, using the same fetch and standardize
        /// steps as the export.
        /// </summary>
        private void viewInEquityCalculatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns at once when no row is selected, as after a right-click on empty space.
                if (dataGridView1.SelectedRows.Count == 0)
                    return;

                //Raw hand history
                var info = (dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Tag as IHM2PlayerHand);
                // Same lookup as the export: game number and site, converted to strings.
                string sRawHandIPNR = LeakBusterModule.Instance.DatabaseContext.getRawHandHistoryFromGameIDAndSiteID(info.GameNumber.ToString(), info.PokerSite.ToString());
                //Convert to LeakBusterFormat HandHistory
                sRawHandIPNR = Hand.GetStandardizedHandString(sRawHandIPNR, string.Empty);

                // Settings are loaded on every click, so a change to automatic opponent range
                // calculation applies to the next opened hand.
                LBSettings _lbSettings = LBSettings.Load();
                // The calculator is shown modally and disposed when it closes.
                using (var frm = new LBEquityCalculator.FrmMain(sRawHandIPNR,_lbSettings.AutoCalculateOpponentsHandRangeInEquityCalc))
                    frm.ShowDialog();
            }
            catch (Exception exc)
            {
                // Any failure to load, convert or open the hand is reported in a dialog.
                ExceptionDialog.ShowException(exc);
            }
        }

        #endregion

        /// <summary>
        /// Starts the deferred load only on the first showing; once ShowLosingHands has run, the
        /// flag blocks further loads.
        /// </summary>
        private void FrmLeakHands_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible && !_isHandDataLoaded)
                _timerLoadHands.Start();
        }

        /// <summary>
        /// Runs on the UI thread once per form: it detaches and stops itself before the possibly
        /// slow query, so the query is not run again.
        /// </summary>
        private void timerLoadHands_Tick(object sender, EventArgs e)
        {
            _timerLoadHands.Tick -= timerLoadHands_Tick;
            _timerLoadHands.Stop();
            // Processes pending window messages before the blocking fetch, so the loading panel
            // can be drawn first.
            Application.DoEvents();

            var allHands = new List<IHM2PlayerHand>();

            // Categories 2 to 7 each have their own hand source; any other value, including 0, 1
            // or 8, falls to the last branch.
            if (_leak.Category == 2)
                allHands = StatsPreviewPanel.GetMatchingHands(_leak);
            else if (_leak.Category == 3)
                allHands = StatPreviewPanel.GetMatchingHands(_leak);
            else if (_leak.Category == 4)
                allHands = LeakReportPanel.GetLosingPlayerHands(_leak);
            else if (_leak.Category == 5)
                allHands = HandAnalysisForm.GetHandsForSelection(_leak);
            else if (_leak.Category == 6)
                allHands = CombinationForm.Instance.SelectHandsForFilter(_leak);
            else if (_leak.Category == 7)
                allHands = UCStep7.FetchHands(_leak);
            else
                allHands = UCStep8.GetMatchingHands(_leak);

            // Every branch ends here, so the empty-result message and the loss filter apply to all
            // sources.
            ShowLosingHands(allHands);
        }

        /// <summary>
        /// The container owns the context menu and the load timer, so disposing it releases both
        /// with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menu, loading panel, grid and timer. The grid is read-only, selects full
        /// rows, allows a single selection and starts hidden. The grid and loading panel share the
        /// 932 by 255 client area. The timer interval of 1000 ms sets the delay between the form
        /// appearing and the hand query.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLeakHands));
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            this.contextMenuHands = new ContextMenuStrip(this.components);
            this.exportToForumHHToolStripMenuItem = new ToolStripMenuItem();
            this.viewInEquityCalculatorToolStripMenuItem = new ToolStripMenuItem();
            this.lblLoading = new DevComponents.DotNetBar.PanelEx();
            this.dataGridView1 = new HeaderStyledGrid();
            this.colTimestamp = new DataGridViewTextBoxColumn();
            this.colGameType = new DataGridViewTextBoxColumn();
            this.colHoleCards = new DataGridViewImageColumn();
            this.colPreflopActions = new DataGridViewTextBoxColumn();
            this.colFlopCards = new DataGridViewImageColumn();
            this.colFlopActions = new DataGridViewTextBoxColumn();
            this.colTurnCard = new DataGridViewImageColumn();
            this.colTurnActions = new DataGridViewTextBoxColumn();
            this.colRiverCard = new DataGridViewImageColumn();
            this.colRiverActions = new DataGridViewTextBoxColumn();
            this.colNetAmountWon = new DataGridViewTextBoxColumn();
            this.colBigBlindsWon = new DataGridViewTextBoxColumn();
            this.colEvDifference = new DataGridViewTextBoxColumn();
            this.colAllIn = new DataGridViewTextBoxColumn();
            this.colPotType = new DataGridViewTextBoxColumn();
            this.colPreflopAction = new DataGridViewTextBoxColumn();
            this.colStreetAllIn = new DataGridViewTextBoxColumn();
            this.colEvEquity = new DataGridViewTextBoxColumn();
            this.colWinningPlayer = new DataGridViewTextBoxColumn();
            this.colWinningCards = new DataGridViewImageColumn();
            this.colWinningPlayerNetWon = new DataGridViewTextBoxColumn();
            this._timerLoadHands = new Timer(this.components);
            this.contextMenuHands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuHands
            // 
            this.contextMenuHands.Items.AddRange(new ToolStripItem[] {
            this.exportToForumHHToolStripMenuItem,
            this.viewInEquityCalculatorToolStripMenuItem});
            this.contextMenuHands.Name = StringTable.StringTable.GetString2(632556);
            this.contextMenuHands.Size = new Size(204, 48);
            // 
            // exportToForumHHToolStripMenuItem
            // 
            this.exportToForumHHToolStripMenuItem.Name = StringTable.StringTable.GetString2(632594);
            this.exportToForumHHToolStripMenuItem.Size = new Size(203, 22);
            this.exportToForumHHToolStripMenuItem.Text = StringTable.StringTable.GetString2(632670);
            this.exportToForumHHToolStripMenuItem.Click += new EventHandler(this.exportToForumHHToolStripMenuItem_Click);
            // 
            // viewInEquityCalculatorToolStripMenuItem
            // 
            this.viewInEquityCalculatorToolStripMenuItem.Name = StringTable.StringTable.GetString2(632718);
            this.viewInEquityCalculatorToolStripMenuItem.Size = new Size(203, 22);
            this.viewInEquityCalculatorToolStripMenuItem.Text = StringTable.StringTable.GetString2(632796);
            this.viewInEquityCalculatorToolStripMenuItem.Click += new EventHandler(this.viewInEquityCalculatorToolStripMenuItem_Click);
            // 
            // lblLoading
            // 
            this.lblLoading.CanvasColor = SystemColors.Control;
            this.lblLoading.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblLoading.Dock = DockStyle.Fill;
            this.lblLoading.Font = new Font(StringTable.StringTable.GetString2(632844), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblLoading.Location = new Point(0, 0);
            this.lblLoading.Name = StringTable.StringTable.GetString2(632888);
            this.lblLoading.Size = new Size(932, 255);
            this.lblLoading.Style.Alignment = StringAlignment.Center;
            this.lblLoading.Style.BackColor1.Color = Color.White;
            this.lblLoading.Style.BackColor2.Color = Color.Gainsboro;
            this.lblLoading.Style.BorderColor.Color = Color.Black;
            this.lblLoading.Style.Font = new Font(StringTable.StringTable.GetString2(632912), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblLoading.Style.ForeColor.Color = Color.DimGray;
            this.lblLoading.Style.GradientAngle = 90;
            this.lblLoading.TabIndex = 46;
            this.lblLoading.Text = StringTable.StringTable.GetString2(632956);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = SystemColors.ControlLightLight;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font(StringTable.StringTable.GetString2(632992), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.colTimestamp,
            this.colGameType,
            this.colHoleCards,
            this.colPreflopActions,
            this.colFlopCards,
            this.colFlopActions,
            this.colTurnCard,
            this.colTurnActions,
            this.colRiverCard,
            this.colRiverActions,
            this.colNetAmountWon,
            this.colBigBlindsWon,
            this.colEvDifference,
            this.colAllIn,
            this.colPotType,
            this.colPreflopAction,
            this.colStreetAllIn,
            this.colEvEquity,
            this.colWinningPlayer,
            this.colWinningCards,
            this.colWinningPlayerNetWon});
            this.dataGridView1.ContextMenuStrip = this.contextMenuHands;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font(StringTable.StringTable.GetString2(633036), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.GridColor = Color.FromArgb(208, 215, 229);
            this.dataGridView1.HighlightSelectedColumnHeaders = false;
            this.dataGridView1.Location = new Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = StringTable.StringTable.GetString2(633080);
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            dataGridViewCellStyle3.SelectionBackColor = Color.Red;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(932, 255);
            this.dataGridView1.TabIndex = 43;
            this.dataGridView1.Visible = false;
            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.MouseDown += new MouseEventHandler(this.dataGridView1_MouseDown);
            // 
            // colTimestamp
            // 
            this.colTimestamp.DataPropertyName = StringTable.StringTable.GetString2(633114);
            this.colTimestamp.HeaderText = StringTable.StringTable.GetString2(633144);
            this.colTimestamp.Name = StringTable.StringTable.GetString2(633156);
            this.colTimestamp.ReadOnly = true;
            // 
            // colGameType
            // 
            this.colGameType.DataPropertyName = StringTable.StringTable.GetString2(633174);
            this.colGameType.HeaderText = StringTable.StringTable.GetString2(633216);
            this.colGameType.Name = StringTable.StringTable.GetString2(633232);
            this.colGameType.ReadOnly = true;
            // 
            // colHoleCards
            // 
            this.colHoleCards.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.colHoleCards.DataPropertyName = StringTable.StringTable.GetString2(633252);
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle4.NullValue = resources.GetObject(StringTable.StringTable.GetString2(633278));
            this.colHoleCards.DefaultCellStyle = dataGridViewCellStyle4;
            this.colHoleCards.HeaderText = StringTable.StringTable.GetString2(633346);
            this.colHoleCards.Name = StringTable.StringTable.GetString2(633360);
            this.colHoleCards.ReadOnly = true;
            this.colHoleCards.Resizable = DataGridViewTriState.True;
            this.colHoleCards.SortMode = DataGridViewColumnSortMode.Automatic;
            this.colHoleCards.Width = 5;
            // 
            // colPreflopActions
            // 
            this.colPreflopActions.DataPropertyName = StringTable.StringTable.GetString2(633380);
            this.colPreflopActions.HeaderText = "";
            this.colPreflopActions.MinimumWidth = 50;
            this.colPreflopActions.Name = StringTable.StringTable.GetString2(633430);
            this.colPreflopActions.ReadOnly = true;
            this.colPreflopActions.Width = 50;
            // 
            // colFlopCards
            // 
            this.colFlopCards.DataPropertyName = StringTable.StringTable.GetString2(633450);
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle5.NullValue = resources.GetObject(StringTable.StringTable.GetString2(633466));
            this.colFlopCards.DefaultCellStyle = dataGridViewCellStyle5;
            this.colFlopCards.HeaderText = StringTable.StringTable.GetString2(633534);
            this.colFlopCards.Name = StringTable.StringTable.GetString2(633546);
            this.colFlopCards.ReadOnly = true;
            this.colFlopCards.Resizable = DataGridViewTriState.True;
            this.colFlopCards.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // colFlopActions
            // 
            this.colFlopActions.DataPropertyName = StringTable.StringTable.GetString2(633566);
            this.colFlopActions.HeaderText = "";
            this.colFlopActions.MinimumWidth = 50;
            this.colFlopActions.Name = StringTable.StringTable.GetString2(633610);
            this.colFlopActions.ReadOnly = true;
            this.colFlopActions.Width = 50;
            // 
            // colTurnCard
            // 
            this.colTurnCard.DataPropertyName = StringTable.StringTable.GetString2(633630);
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle6.NullValue = resources.GetObject(StringTable.StringTable.GetString2(633646));
            this.colTurnCard.DefaultCellStyle = dataGridViewCellStyle6;
            this.colTurnCard.HeaderText = StringTable.StringTable.GetString2(633714);
            this.colTurnCard.Name = StringTable.StringTable.GetString2(633726);
            this.colTurnCard.ReadOnly = true;
            this.colTurnCard.Resizable = DataGridViewTriState.True;
            this.colTurnCard.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // colTurnActions
            // 
            this.colTurnActions.DataPropertyName = StringTable.StringTable.GetString2(633746);
            this.colTurnActions.HeaderText = "";
            this.colTurnActions.MinimumWidth = 50;
            this.colTurnActions.Name = StringTable.StringTable.GetString2(633790);
            this.colTurnActions.ReadOnly = true;
            this.colTurnActions.Width = 50;
            // 
            // colRiverCard
            // 
            this.colRiverCard.DataPropertyName = StringTable.StringTable.GetString2(633810);
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle7.NullValue = resources.GetObject(StringTable.StringTable.GetString2(633828));
            this.colRiverCard.DefaultCellStyle = dataGridViewCellStyle7;
            this.colRiverCard.HeaderText = StringTable.StringTable.GetString2(633896);
            this.colRiverCard.Name = StringTable.StringTable.GetString2(633910);
            this.colRiverCard.ReadOnly = true;
            this.colRiverCard.Resizable = DataGridViewTriState.True;
            this.colRiverCard.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // colRiverActions
            // 
            this.colRiverActions.DataPropertyName = StringTable.StringTable.GetString2(633930);
            this.colRiverActions.HeaderText = "";
            this.colRiverActions.MinimumWidth = 50;
            this.colRiverActions.Name = StringTable.StringTable.GetString2(633976);
            this.colRiverActions.ReadOnly = true;
            this.colRiverActions.Width = 50;
            // 
            // colNetAmountWon
            // 
            this.colNetAmountWon.DataPropertyName = StringTable.StringTable.GetString2(633996);
            dataGridViewCellStyle8.Format = StringTable.StringTable.GetString2(634032);
            this.colNetAmountWon.DefaultCellStyle = dataGridViewCellStyle8;
            this.colNetAmountWon.HeaderText = StringTable.StringTable.GetString2(634046);
            this.colNetAmountWon.Name = StringTable.StringTable.GetString2(634052);
            this.colNetAmountWon.ReadOnly = true;
            // 
            // colBigBlindsWon
            // 
            this.colBigBlindsWon.DataPropertyName = StringTable.StringTable.GetString2(634076);
            dataGridViewCellStyle9.Format = StringTable.StringTable.GetString2(634104);
            this.colBigBlindsWon.DefaultCellStyle = dataGridViewCellStyle9;
            this.colBigBlindsWon.HeaderText = StringTable.StringTable.GetString2(634116);
            this.colBigBlindsWon.Name = StringTable.StringTable.GetString2(634126);
            this.colBigBlindsWon.ReadOnly = true;
            // 
            // colEvDifference
            // 
            this.colEvDifference.DataPropertyName = StringTable.StringTable.GetString2(634146);
            dataGridViewCellStyle10.Format = StringTable.StringTable.GetString2(634170);
            this.colEvDifference.DefaultCellStyle = dataGridViewCellStyle10;
            this.colEvDifference.HeaderText = StringTable.StringTable.GetString2(634184);
            this.colEvDifference.Name = StringTable.StringTable.GetString2(634206);
            this.colEvDifference.ReadOnly = true;
            // 
            // colAllIn
            // 
            this.colAllIn.DataPropertyName = StringTable.StringTable.GetString2(634226);
            this.colAllIn.HeaderText = StringTable.StringTable.GetString2(634254);
            this.colAllIn.Name = StringTable.StringTable.GetString2(634264);
            this.colAllIn.ReadOnly = true;
            // 
            // colPotType
            // 
            this.colPotType.DataPropertyName = StringTable.StringTable.GetString2(634284);
            this.colPotType.HeaderText = StringTable.StringTable.GetString2(634314);
            this.colPotType.Name = StringTable.StringTable.GetString2(634346);
            this.colPotType.ReadOnly = true;
            // 
            // colPreflopAction
            // 
            this.colPreflopAction.DataPropertyName = StringTable.StringTable.GetString2(634366);
            this.colPreflopAction.HeaderText = StringTable.StringTable.GetString2(634382);
            this.colPreflopAction.Name = StringTable.StringTable.GetString2(634398);
            this.colPreflopAction.ReadOnly = true;
            // 
            // colStreetAllIn
            // 
            this.colStreetAllIn.DataPropertyName = StringTable.StringTable.GetString2(634418);
            this.colStreetAllIn.HeaderText = StringTable.StringTable.GetString2(634440);
            this.colStreetAllIn.Name = StringTable.StringTable.GetString2(634456);
            this.colStreetAllIn.ReadOnly = true;
            // 
            // colEvEquity
            // 
            this.colEvEquity.DataPropertyName = StringTable.StringTable.GetString2(634476);
            dataGridViewCellStyle11.Format = StringTable.StringTable.GetString2(634506);
            dataGridViewCellStyle11.NullValue = null;
            this.colEvEquity.DefaultCellStyle = dataGridViewCellStyle11;
            this.colEvEquity.HeaderText = StringTable.StringTable.GetString2(634514);
            this.colEvEquity.Name = StringTable.StringTable.GetString2(634534);
            this.colEvEquity.ReadOnly = true;
            // 
            // colWinningPlayer
            // 
            this.colWinningPlayer.DataPropertyName = StringTable.StringTable.GetString2(634554);
            this.colWinningPlayer.HeaderText = StringTable.StringTable.GetString2(634578);
            this.colWinningPlayer.Name = StringTable.StringTable.GetString2(634594);
            this.colWinningPlayer.ReadOnly = true;
            // 
            // colWinningCards
            // 
            this.colWinningCards.DataPropertyName = StringTable.StringTable.GetString2(634614);
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle12.NullValue = resources.GetObject(StringTable.StringTable.GetString2(634656));
            this.colWinningCards.DefaultCellStyle = dataGridViewCellStyle12;
            this.colWinningCards.HeaderText = StringTable.StringTable.GetString2(634726);
            this.colWinningCards.Name = StringTable.StringTable.GetString2(634740);
            this.colWinningCards.ReadOnly = true;
            this.colWinningCards.Resizable = DataGridViewTriState.True;
            this.colWinningCards.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // colWinningPlayerNetWon
            // 
            this.colWinningPlayerNetWon.DataPropertyName = StringTable.StringTable.GetString2(634760);
            dataGridViewCellStyle13.Format = StringTable.StringTable.GetString2(634808);
            this.colWinningPlayerNetWon.DefaultCellStyle = dataGridViewCellStyle13;
            this.colWinningPlayerNetWon.HeaderText = StringTable.StringTable.GetString2(634822);
            this.colWinningPlayerNetWon.Name = StringTable.StringTable.GetString2(634836);
            this.colWinningPlayerNetWon.ReadOnly = true;
            // 
            // _timerLoadHands
            // 
            this._timerLoadHands.Interval = 1000;
            this._timerLoadHands.Tick += new EventHandler(this.timerLoadHands_Tick);
            // 
            // FrmLeakHands
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(932, 255);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.lblLoading);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject(StringTable.StringTable.GetString2(634856))));
            this.Name = StringTable.StringTable.GetString2(634880);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = StringTable.StringTable.GetString2(634908);
            this.Load += new EventHandler(this.FrmLeakHands_Load);
            this.VisibleChanged += new EventHandler(this.FrmLeakHands_VisibleChanged);
            this.contextMenuHands.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
