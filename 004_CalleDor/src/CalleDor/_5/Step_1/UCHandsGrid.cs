/*
 * A WinForms user control that lists a player's hands in a read-only, single-select, full-row grid
 * bound through one BindingSource, and lets the user act on the selected hand from a context menu.
 * Fill wraps each IHM2PlayerHand in a PlayerHand and rebinds the source. Every action resolves the
 * selected or clicked row's DataBoundItem as a PlayerHand and returns quietly if it is not one.
 * Copying and the equity calculator both start from the standardized hand history built by
 * GetStandardizedHH. The opening-spot action asks the stat provider for stats, lets the user pick
 * one, saves the hand and starts an external process, and selection changes enable that menu item
 * only when the hand has stats.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using LBEquityCalculator;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using ZalvoTra.GTORangeBuilder.Services;
using App.Grids;
using ExceptionReporting;
using Foundation;
using HandHistoryStore;
using LicenseChecks;
using LicenseExceptions;
using Licensing2;
using Links;
using Prompts;
using ServiceAccess;
using StatDefinitions;
using StatProviding;

namespace CalleDor._5.Step_1
{
    public class UCHandsGrid : UserControl
    {
        /// <summary>
        /// Created once in InitializeDataTable and exposed as GridBindingSource; Fill swaps only
        /// its DataSource, so the grid stays bound to this same object.
        /// </summary>
        private BindingSource m_hm2PlayerHandBindingSource;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// InitializeComponent must run first, because InitializeDataTable uses dataGridViewHands,
        /// which is created there.
        /// </summary>
        public UCHandsGrid()
        {
            InitializeComponent();

            InitializeDataTable();
        }

        private void InitializeDataTable()
        {
            // Only the designer columns are shown, matched to PlayerHand properties by
            // DataPropertyName; with auto-generation on, every public property would add its own
            // column.
            dataGridViewHands.AutoGenerateColumns = false;

            m_hm2PlayerHandBindingSource = new BindingSource();

            // The grid is bound here once; later fills change what the binding source wraps, not
            // the grid's DataSource.
            dataGridViewHands.DataSource = m_hm2PlayerHandBindingSource;
        }

        public BindingSource GridBindingSource { get { return m_hm2PlayerHandBindingSource; } }

        /// <summary>
        /// Clearing first means a null argument leaves an empty grid instead of the previous hands.
        /// ToList runs the projection eagerly, so each hand is wrapped once when bound rather than
        /// on each enumeration.
        /// </summary>
        public void Fill(IEnumerable<IHM2PlayerHand> hm2PlayerHands)
        {
            GridBindingSource.Clear();

            if (hm2PlayerHands == null)
                return;

            GridBindingSource.DataSource = new PlayerHandBindingList(hm2PlayerHands.Select(hm2PlayerHand => new PlayerHand(hm2PlayerHand)).ToList());

            dataGridViewHands.ClearSelection();
        }

        /// <summary>
        /// Cancelling here keeps the menu from opening on an empty selection, e.g. right-clicking
        /// after Fill cleared the selection.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (dataGridViewHands.SelectedRows.Count < 1)
                e.Cancel = true;
        }

        private void copyHandToForumClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridViewHands.SelectedRows.Count == 0)
                    return;

                // MultiSelect is false, so SelectedRows holds at most one row; its index is mapped
                // back to Rows to reach the bound PlayerHand.
                PlayerHand playerHand = dataGridViewHands.Rows[dataGridViewHands.SelectedRows[0].Index].DataBoundItem as PlayerHand;

                if (playerHand == null)
                    return;

                string handText = GetStandardizedHH(playerHand);
                // The standardized text goes through FrmMain.ExportToForumHH before reaching the
                // clipboard; Clipboard.SetText throws on a null or empty string, which the catch
                // below reports through ExceptionDialog.
                Clipboard.SetText(FrmMain.ExportToForumHH(handText));

                MessageBox.Show("Copied.", "Hand Sent", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception exc)
            {
                ExceptionDialog.ShowException(exc);
            }
        }

        private void showHandInLBEquityCalcToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridViewHands.SelectedRows.Count == 0)
                    return;

                PlayerHand playerHand = dataGridViewHands.Rows[dataGridViewHands.SelectedRows[0].Index].DataBoundItem as PlayerHand;

                if (playerHand == null)
                    return;

                string handText = GetStandardizedHH(playerHand);

                // Settings are loaded on every click, so a change to the auto-calculate option
                // takes effect the next time the calculator opens.
                LBSettings settings = LBSettings.Load();

                var lbEquityCalculatorWindow = new FrmMain(handText, settings.AutoCalculateOpponentsHandRangeInEquityCalc);

                lbEquityCalculatorWindow.ShowDialog();
            }
            catch (Exception exc)
            {
                ExceptionDialog.ShowException(exc);
            }
        }

        private void openingSpotToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridViewHands.SelectedRows.Count == 0)
                    return;

                PlayerHand playerHand = dataGridViewHands.Rows[dataGridViewHands.SelectedRows[0].Index].DataBoundItem as PlayerHand;

                if (playerHand == null)
                    return;

                // The stat list comes from the located provider on each click rather than being
                // cached from SelectionChanged.
                IStatProvider statProvider = StatProviderLocator.GetStatProvider();
                List<StatDefinition> stats = statProvider.GetStats(playerHand.HM2PlayerHand).ToList();

                // Two or more stats are needed to offer a choice: with one stat a notice is shown,
                // with none the handler returns silently, and SelectionChanged normally disables
                // the item in that case.
                if (stats.Count < 2)
                {
                    if (stats.Count == 1)
                        OpeningSpotPrompts.ShowSingleStatNotice();

                    return;
                }

                bool statFlag;
                // SelectStat returns the chosen stat and fills statFlag; both go to
                // FormatStatLine, whose result becomes the process's command-line arguments.
                StatDefinition selectedStat = OpeningSpotPrompts.SelectStat(stats, out statFlag);
                string arguments = statProvider.FormatStatLine(playerHand.HM2PlayerHand, selectedStat, statFlag);

                // Blank arguments skip both steps; otherwise the hand is saved through
                // HandIdRegistry before the executable at WebLinks.AppOOExePath is started.
                if (!string.IsNullOrWhiteSpace(arguments))
                {
                    IHandStorage handStorage = new HandIdRegistry();
                    handStorage.SaveHand(playerHand.HM2PlayerHand);
                    Process.Start(WebLinks.AppOOExePath(), arguments);
                }
            }
            catch (LicenseRequiredException exc)
            {
                // The prompt receives a callback that reports success only when the exception
                // carries an upgrade action and that action returns true; the closure records this
                // in isUpgraded.
                bool isUpgraded = false;

                OpeningSpotPrompts.ShowUpgradePrompt(() =>
                {
                    if (exc.GetUpgradeAction() != null && exc.GetUpgradeAction().Invoke())
                    {
                        isUpgraded = true;
                        return true;
                    }

                    return false;
                }, exc.GetSuppressUpgrade());

                // After a successful upgrade the handler calls itself with the same arguments to
                // retry, so the prompt can appear again if the retry still needs a license.
                if (isUpgraded)
                    openingSpotToolStripMenuItem_Click(sender, e);
            }
            catch (FaultException<CountingServiceFault> fault)
            {
                // The fault's Id is logged, then shown with its Timestamp; this catch must stay
                // above the general Exception catch or it would never be reached.
                CalleDor.Shell.Logger.Log(string.Format("Counting service fault, id {0}", fault.Detail.Id));
                OpeningSpotPrompts.ShowServiceError(fault.Detail.Id, fault.Detail.Timestamp);
            }
            catch (RegistrationCancelledException)
            {
                OpeningSpotPrompts.ShowRegistrationCancelled();
            }
            catch (LicenseValidationException)
            {
                OpeningSpotPrompts.ShowLicenseCheckFailed();
            }
            catch (Exception exc)
            {
                // Any other failure is logged with its full text, and the generic service error is
                // shown with no id or timestamp.
                CalleDor.Shell.Logger.Log(string.Format("Opening spot request failed: {0}", exc));
                OpeningSpotPrompts.ShowServiceError(null, null);
            }
        }

        /// <summary>
        /// Looks up the raw hand history by game number and site, both passed as strings, then
        /// standardizes it with an empty second argument.
        /// </summary>
        private static string GetStandardizedHH(PlayerHand hand)
        {
            var rawText = LeakBusterModule.Instance.DatabaseContext.getRawHandHistoryFromGameIDAndSiteID(hand.GameNumber.ToString(), hand.HM2PlayerHand.PokerSite.ToString());

            return HMClass.Hand.GetStandardizedHandString(rawText, String.Empty);
        }

        /// <summary>
        /// A RowIndex of -1 is the column header, which has no bound hand.
        /// </summary>
        private void dataGridViewHands_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
                return;

            PlayerHand playerHand = dataGridViewHands.Rows[e.RowIndex].DataBoundItem as PlayerHand;

            if (playerHand == null)
                return;

            LeakBusterModule.callback.ReplayHand2(playerHand.GameNumber);
        }

        /// <summary>
        /// This runs for every cell formatted, so each row's colours and Tag are set again once per
        /// cell. A NetAmountWon of -2.50 gives a red row with DarkRed text, and 0 or more gives a
        /// green row with DarkGreen text.
        /// </summary>
        private void dataGridViewHands_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex == -1)
                return;

            PlayerHand playerHand = dataGridViewHands.Rows[e.RowIndex].DataBoundItem as PlayerHand;

            dataGridViewHands.Rows[e.RowIndex].DefaultCellStyle.BackColor = playerHand.NetAmountWon < 0M ? Color.FromArgb(247, 143, 143) : Color.FromArgb(170, 215, 189);

            dataGridViewHands.Rows[e.RowIndex].Cells["NetAmountWon"].Style.ForeColor = playerHand.NetAmountWon < 0M ? Color.DarkRed : Color.DarkGreen;

            dataGridViewHands.Rows[e.RowIndex].Tag = playerHand;
        }

        /// <summary>
        /// Runs on each selection change; an empty selection, such as after Fill calls
        /// ClearSelection, leaves the menu item's previous Enabled state unchanged.
        /// </summary>
        private void dataGridViewHands_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridViewHands.SelectedRows.Count < 1)
                return;

            PlayerHand playerHand = dataGridViewHands.Rows[dataGridViewHands.SelectedRows[0].Index].DataBoundItem as PlayerHand;

            if (playerHand == null)
                return;

            List<StatDefinition> a = StatProviderLocator.GetStatProvider().GetStats(playerHand.HM2PlayerHand).ToList();

            // One stat is enough to enable the item, although the click handler then shows the
            // single-stat notice instead of a choice.
            openingSpotToolStripMenuItem.Enabled = a.Count > 0;
        }

        private void dataGridViewHands_ColumnSortModeChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (e.Column.Name.Equals("DateOfHand"))
            {
                MessageBox.Show(e.Column.SortMode.ToString());
            }
        }

        /// <summary>
        /// components owns contextMenuStrip1, which was created with it as its container, so
        /// disposing it also releases the menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCHandsGrid));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewHands = new App.Grids.HeaderStyledGrid();
            this.NumbersSortableDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PokerSite = new System.Windows.Forms.DataGridViewImageColumn();
            this.RelativePosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GameType = new System.Windows.Forms.DataGridViewImageColumn();
            this.SmallBlindSB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TableSize = new System.Windows.Forms.DataGridViewImageColumn();
            this.Position = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HoleCards = new System.Windows.Forms.DataGridViewImageColumn();
            this.HandRange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PotSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Exit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PerceivedSkillLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SkillEdge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SkillRating = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LeakRating = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GTOBased = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EdgeBased = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Street = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Recommendations = new System.Windows.Forms.DataGridViewImageColumn();
            this.NetAmountWon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyHandToForumClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showHandInLBEquityCalcToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openingSpotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewHands)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewHands
            // 
            this.dataGridViewHands.AllowUserToAddRows = false;
            this.dataGridViewHands.AllowUserToDeleteRows = false;
            this.dataGridViewHands.AllowUserToResizeColumns = false;
            this.dataGridViewHands.AllowUserToResizeRows = false;
            this.dataGridViewHands.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridViewHands.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewHands.BackgroundColor = System.Drawing.SystemColors.ButtonShadow;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewHands.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewHands.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewHands.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NumbersSortableDataGridViewTextBoxColumn,
            this.Id,
            this.PokerSite,
            this.RelativePosition,
            this.GameType,
            this.SmallBlindSB,
            this.TableSize,
            this.Position,
            this.HoleCards,
            this.HandRange,
            this.PotSize,
            this.Exit,
            this.PerceivedSkillLevel,
            this.SkillEdge,
            this.SkillRating,
            this.LeakRating,
            this.GTOBased,
            this.EdgeBased,
            this.Street,
            this.Recommendations,
            this.NetAmountWon});
            this.dataGridViewHands.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewHands.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewHands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewHands.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewHands.HighlightSelectedColumnHeaders = false;
            this.dataGridViewHands.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewHands.MultiSelect = false;
            this.dataGridViewHands.Name = "dataGridViewHands";
            this.dataGridViewHands.ReadOnly = true;
            this.dataGridViewHands.RowHeadersVisible = false;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Red;
            this.dataGridViewHands.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewHands.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewHands.Size = new System.Drawing.Size(926, 305);
            this.dataGridViewHands.TabIndex = 49;
            this.dataGridViewHands.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewHands_CellContentDoubleClick);
            this.dataGridViewHands.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewHands_CellFormatting);
            this.dataGridViewHands.ColumnSortModeChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridViewHands_ColumnSortModeChanged);
            this.dataGridViewHands.SelectionChanged += new System.EventHandler(this.dataGridViewHands_SelectionChanged);
            // 
            // NumbersSortableDataGridViewTextBoxColumn
            // 
            this.NumbersSortableDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NumbersSortableDataGridViewTextBoxColumn.DataPropertyName = "Number";
            dataGridViewCellStyle4.Format = "000";
            dataGridViewCellStyle4.NullValue = null;
            this.NumbersSortableDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.NumbersSortableDataGridViewTextBoxColumn.HeaderText = "How?#";
            this.NumbersSortableDataGridViewTextBoxColumn.MinimumWidth = 2;
            this.NumbersSortableDataGridViewTextBoxColumn.Name = "NumbersSortableDataGridViewTextBoxColumn";
            this.NumbersSortableDataGridViewTextBoxColumn.ReadOnly = true;
            this.NumbersSortableDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumbersSortableDataGridViewTextBoxColumn.Width = 36;
            // 
            // Id
            // 
            this.Id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Id.DataPropertyName = "Id";
            this.Id.HeaderText = "Hand #";
            this.Id.MinimumWidth = 2;
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Id.Width = 46;
            // 
            // PokerSite
            // 
            this.PokerSite.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.PokerSite.DataPropertyName = "PokerSite";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle5.NullValue = resources.GetObject("dataGridViewCellStyle5.NullValue");
            this.PokerSite.DefaultCellStyle = dataGridViewCellStyle5;
            this.PokerSite.FillWeight = 32F;
            this.PokerSite.HeaderText = "";
            this.PokerSite.MinimumWidth = 2;
            this.PokerSite.Name = "PokerSite";
            this.PokerSite.ReadOnly = true;
            this.PokerSite.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PokerSite.Width = 40;
            // 
            // RelativePosition
            // 
            this.RelativePosition.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.RelativePosition.DataPropertyName = "RelativePosition";
            this.RelativePosition.HeaderText = "";
            this.RelativePosition.MinimumWidth = 2;
            this.RelativePosition.Name = "RelativePosition";
            this.RelativePosition.ReadOnly = true;
            this.RelativePosition.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.RelativePosition.Width = 3;
            // 
            // GameType
            // 
            this.GameType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.GameType.DataPropertyName = "GameType";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle6.NullValue = resources.GetObject("dataGridViewCellStyle6.NullValue");
            this.GameType.DefaultCellStyle = dataGridViewCellStyle6;
            this.GameType.FillWeight = 48F;
            this.GameType.HeaderText = "Game";
            this.GameType.MinimumWidth = 2;
            this.GameType.Name = "GameType";
            this.GameType.ReadOnly = true;
            this.GameType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.GameType.Width = 48;
            // 
            // SmallBlindSB
            // 
            this.SmallBlindSB.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SmallBlindSB.DataPropertyName = "GameType";
            this.SmallBlindSB.HeaderText = "";
            this.SmallBlindSB.MinimumWidth = 2;
            this.SmallBlindSB.Name = "SmallBlindSB";
            this.SmallBlindSB.ReadOnly = true;
            this.SmallBlindSB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SmallBlindSB.Width = 3;
            // 
            // TableSize
            // 
            this.TableSize.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.TableSize.DataPropertyName = "TableSize";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle7.NullValue = resources.GetObject("dataGridViewCellStyle7.NullValue");
            this.TableSize.DefaultCellStyle = dataGridViewCellStyle7;
            this.TableSize.FillWeight = 16F;
            this.TableSize.HeaderText = "Seats";
            this.TableSize.MinimumWidth = 2;
            this.TableSize.Name = "TableSize";
            this.TableSize.ReadOnly = true;
            this.TableSize.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.TableSize.Width = 35;
            // 
            // Position
            // 
            this.Position.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Position.DataPropertyName = "Relative";
            this.Position.HeaderText = "";
            this.Position.MinimumWidth = 2;
            this.Position.Name = "Position";
            this.Position.ReadOnly = true;
            this.Position.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Position.Width = 3;
            // 
            // HoleCards
            // 
            this.HoleCards.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.HoleCards.DataPropertyName = "HoleCards";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle8.NullValue = resources.GetObject("dataGridViewCellStyle8.NullValue");
            this.HoleCards.DefaultCellStyle = dataGridViewCellStyle8;
            this.HoleCards.FillWeight = 16F;
            this.HoleCards.HeaderText = "Hole";
            this.HoleCards.MinimumWidth = 2;
            this.HoleCards.Name = "HoleCards";
            this.HoleCards.ReadOnly = true;
            this.HoleCards.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.HoleCards.Width = 38;
            // 
            // HandRange
            // 
            this.HandRange.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.HandRange.DataPropertyName = "HandRange";
            this.HandRange.HeaderText = "";
            this.HandRange.MinimumWidth = 2;
            this.HandRange.Name = "HandRange";
            this.HandRange.ReadOnly = true;
            this.HandRange.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.HandRange.Width = 3;
            // 
            // PotSize
            // 
            this.PotSize.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.PotSize.DataPropertyName = "PotSize";
            dataGridViewCellStyle9.Format = "N0";
            this.PotSize.DefaultCellStyle = dataGridViewCellStyle9;
            this.PotSize.HeaderText = "Pot";
            this.PotSize.MinimumWidth = 2;
            this.PotSize.Name = "PotSize";
            this.PotSize.ReadOnly = true;
            this.PotSize.Width = 38;
            // 
            // Exit
            // 
            this.Exit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Exit.DataPropertyName = "Exit";
            dataGridViewCellStyle10.Format = "N0";
            this.Exit.DefaultCellStyle = dataGridViewCellStyle10;
            this.Exit.HeaderText = "Exit";
            this.Exit.MinimumWidth = 2;
            this.Exit.Name = "Exit";
            this.Exit.ReadOnly = true;
            this.Exit.Width = 49;
            // 
            // PerceivedSkillLevel
            // 
            this.PerceivedSkillLevel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.PerceivedSkillLevel.DataPropertyName = "PerceivedSkillLevel";
            dataGridViewCellStyle11.Format = "N1";
            this.PerceivedSkillLevel.DefaultCellStyle = dataGridViewCellStyle11;
            this.PerceivedSkillLevel.HeaderText = "Skill";
            this.PerceivedSkillLevel.MinimumWidth = 2;
            this.PerceivedSkillLevel.Name = "PerceivedSkillLevel";
            this.PerceivedSkillLevel.ReadOnly = true;
            this.PerceivedSkillLevel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PerceivedSkillLevel.Width = 55;
            // 
            // SkillEdge
            // 
            this.SkillEdge.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SkillEdge.DataPropertyName = "SkillEdge";
            this.SkillEdge.HeaderText = "Ed<Sk?";
            this.SkillEdge.MinimumWidth = 2;
            this.SkillEdge.Name = "SkillEdge";
            this.SkillEdge.ReadOnly = true;
            this.SkillEdge.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SkillEdge.Width = 31;
            // 
            // SkillRating
            // 
            this.SkillRating.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SkillRating.DataPropertyName = "SkillRating";
            this.SkillRating.HeaderText = "Sk/Gt%";
            this.SkillRating.MinimumWidth = 2;
            this.SkillRating.Name = "SkillRating";
            this.SkillRating.ReadOnly = true;
            this.SkillRating.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SkillRating.Width = 81;
            // 
            // LeakRating
            // 
            this.LeakRating.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.LeakRating.DataPropertyName = "LeakRating";
            this.LeakRating.HeaderText = "Leak Rating %";
            this.LeakRating.MinimumWidth = 2;
            this.LeakRating.Name = "LeakRating";
            this.LeakRating.ReadOnly = true;
            this.LeakRating.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.LeakRating.Width = 43;
            // 
            // GTOBased
            // 
            this.GTOBased.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.GTOBased.DataPropertyName = "GtoBased";
            this.GTOBased.HeaderText = "GT/Ed?";
            this.GTOBased.MinimumWidth = 2;
            this.GTOBased.Name = "GTOBased";
            this.GTOBased.ReadOnly = true;
            this.GTOBased.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GTOBased.Width = 36;
            // 
            // EdgeBased
            // 
            this.EdgeBased.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.EdgeBased.DataPropertyName = "EdgeBased";
            dataGridViewCellStyle12.Format = "p1";
            dataGridViewCellStyle12.NullValue = null;
            this.EdgeBased.DefaultCellStyle = dataGridViewCellStyle12;
            this.EdgeBased.HeaderText = "Edge Based Rating %";
            this.EdgeBased.MinimumWidth = 2;
            this.EdgeBased.Name = "EdgeBased";
            this.EdgeBased.ReadOnly = true;
            this.EdgeBased.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.EdgeBased.Width = 53;
            // 
            // Street
            // 
            this.Street.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Street.DataPropertyName = "Street";
            this.Street.HeaderText = "Street";
            this.Street.MinimumWidth = 2;
            this.Street.Name = "Street";
            this.Street.ReadOnly = true;
            this.Street.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Street.Width = 47;
            // 
            // Recommendations
            // 
            this.Recommendations.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Recommendations.DataPropertyName = "Recommendation";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle13.NullValue = resources.GetObject("dataGridViewCellStyle12.NullValue");
            this.Recommendations.DefaultCellStyle = dataGridViewCellStyle13;
            this.Recommendations.FillWeight = 16F;
            this.Recommendations.HeaderText = "Rec.";
            this.Recommendations.MinimumWidth = 2;
            this.Recommendations.Name = "Recommendations";
            this.Recommendations.ReadOnly = true;
            this.Recommendations.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Recommendations.Width = 40;
            // 
            // NetAmountWon
            // 
            this.NetAmountWon.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NetAmountWon.DataPropertyName = "NetAmountWon";
            dataGridViewCellStyle14.Format = "C";
            this.NetAmountWon.DefaultCellStyle = dataGridViewCellStyle14;
            this.NetAmountWon.HeaderText = "Won";
            this.NetAmountWon.MinimumWidth = 50;
            this.NetAmountWon.Name = "NetAmountWon";
            this.NetAmountWon.ReadOnly = true;
            this.NetAmountWon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NetAmountWon.Width = 50;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyHandToForumClipboardToolStripMenuItem,
            this.showHandInLBEquityCalcToolStripMenuItem,
            this.openingSpotToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(204, 70);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // copyHandToForumClipboardToolStripMenuItem
            // 
            this.copyHandToForumClipboardToolStripMenuItem.Name = "copyHandToForumClipboardToolStripMenuItem";
            this.copyHandToForumClipboardToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.copyHandToForumClipboardToolStripMenuItem.Text = "Copy Hand to Forum Clipboard";
            this.copyHandToForumClipboardToolStripMenuItem.Click += new System.EventHandler(this.copyHandToForumClipboardToolStripMenuItem_Click);
            // 
            // showHandInLBEquityCalcToolStripMenuItem
            // 
            this.showHandInLBEquityCalcToolStripMenuItem.Name = "showHandInLBEquityCalcToolStripMenuItem";
            this.showHandInLBEquityCalcToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.showHandInLBEquityCalcToolStripMenuItem.Text = "Show Hand in LB Equity Calc";
            this.showHandInLBEquityCalcToolStripMenuItem.Click += new System.EventHandler(this.showHandInLBEquityCalcToolStripMenuItem_Click);
            // 
            // openingSpotToolStripMenuItem
            // 
            this.openingSpotToolStripMenuItem.Name = "openingSpotToolStripMenuItem";
            this.openingSpotToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.openingSpotToolStripMenuItem.Text = "Opening Spot";
            this.openingSpotToolStripMenuItem.Click += new System.EventHandler(this.openingSpotToolStripMenuItem_Click);
            // 
            // UCHandsGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.dataGridViewHands);
            this.Name = "UCHandsGrid";
            this.Size = new System.Drawing.Size(926, 305);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewHands)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private HeaderStyledGrid dataGridViewHands;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem copyHandToForumClipboardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showHandInLBEquityCalcToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openingSpotToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumbersSortableDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewImageColumn PokerSite;
        private System.Windows.Forms.DataGridViewTextBoxColumn RelativePosition;
        private System.Windows.Forms.DataGridViewImageColumn GameType;
        private System.Windows.Forms.DataGridViewTextBoxColumn SmallBlindSB;
        private System.Windows.Forms.DataGridViewImageColumn TableSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn Position;
        private System.Windows.Forms.DataGridViewImageColumn HoleCards;
        private System.Windows.Forms.DataGridViewTextBoxColumn HandRange;
        private System.Windows.Forms.DataGridViewTextBoxColumn PotSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn Exit;
        private System.Windows.Forms.DataGridViewTextBoxColumn PerceivedSkillLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn SkillEdge;
        private System.Windows.Forms.DataGridViewTextBoxColumn SkillRating;
        private System.Windows.Forms.DataGridViewTextBoxColumn LeakRating;
        private System.Windows.Forms.DataGridViewTextBoxColumn GTOBased;
        private System.Windows.Forms.DataGridViewTextBoxColumn EdgeBased;
        private System.Windows.Forms.DataGridViewTextBoxColumn Street;
        private System.Windows.Forms.DataGridViewImageColumn Recommendations;
        /// <summary>
        /// Columns read data through DataPropertyName, not through these field names; the Position
        /// column, for example, reads "Relative". CellFormatting finds the NetAmountWon column by
        /// its Name, so renaming that column breaks the colouring.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn NetAmountWon;
    }
}
