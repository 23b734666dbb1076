/*
 * Runs an equity quiz on a drawn poker table. Deal reads the chosen street and table size from the
 * menus and runs the bwDeal worker, which deals a hand and computes the static
 * Answer.CorrectAnswer. Deal waits for the worker, then LoadCurrentGame draws the table, sets up
 * the replayer and fills four answer labels. The methods share the fields game, street, is6Max,
 * showOpponentsCards, answered and questioningOnFoldEquity. SaveHand and LoadSavedHand copy that
 * state and the computed answer into or out of a SavedHand. Menu handlers store settings,
 * reinitialise the game and deal again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PokerDrillBridge;
using PreflopTrainer;
using EquityTrainer.Properties;

namespace EquityTrainer
{
    public partial class MainNew : FrmDPI
    {
        /// <summary>
        /// Raised by cbMenuProgram_Click with a string as sender and null arguments; when nothing
        /// subscribes, that click closes the form instead.
        /// </summary>
        public event EventHandler ProgramTypeChanged;

        #region Form load / Form close
        #endregion

        #region Timers

        /// <summary>
        /// Resets the UI and re-reads the street from the menus. It deals and scores a new hand on
        /// bwDeal, waiting for it to finish, then shows the result; hidePrevious also clears the
        /// advice text.
        /// </summary>
        public void Deal(bool hidePrevious)
        {
            // Ends the current process unless its lowercased name contains one of the two values
            // returned by _.
            if (!System.Diagnostics.Process.GetCurrentProcess().ProcessName.ToLower().Contains(_(26462)) && !System.Diagnostics.Process.GetCurrentProcess().ProcessName.ToLower().Contains(_(26490))) System.Diagnostics.Process.GetCurrentProcess().Kill();

            ShowHideHint(false);
            // The street and the game's seat layout must be reset from the menus before the worker
            // deals.
            RefreshStreetPlayersSettings();

            pnlLoading.BackgroundImage = is6Max ? global::EquityTrainer.Properties.Resources._6_MAX_TABLE_Loading : global::EquityTrainer.Properties.Resources.FR_TABLE_Loading;
            if (frmOHR != null) frmOHR.Hide();
            pnlLoading.Show();
            EnableDisable(false);
            // When not registered, the method returns here, leaving the loading panel shown and
            // the controls disabled.
            if (!IsRegistered)
            {
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            Debugger.ClearLog();
            try
            {
                questioningOnFoldEquity = false;
                if (hidePrevious)
                {
                    lbAdvice.Text = "";
                }
                // RunWorkerAsync throws InvalidOperationException while the worker is busy, so any
                // earlier run must finish first.
                while (bwDeal.IsBusy)
                {
                    Application.DoEvents();
                }

                // The false argument makes DoWork deal fresh cards before computing the answer.
                bwDeal.RunWorkerAsync(false);
                // Pumping messages until the worker ends keeps the window painting while making
                // the call effectively synchronous; LoadCurrentGame needs the dealt game and the
                // computed answer.
                while (bwDeal.IsBusy)
                {
                    Application.DoEvents();
                }

                LoadCurrentGame();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Exceptions raised inside DoWork do not reach this catch; they come back through
                // bwDeal_RunWorkerCompleted.
                this.Cursor = Cursors.Default;
                PDException.ShowException(ex);
            }

            // Runs after both success and failure, so controls come back even when loading the
            // game threw.
            EnableDisable(true);
            pnlLoading.Hide();
            RefreshQuestionScore();
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Load the game
        /// </summary>
        private void LoadCurrentGame()
        {
            // Playback is stopped first so an auto-play step cannot redraw an old action index
            // over the new hand.
            replayer1.Stop();
            answered = false;
            ClearAnswers();
            // Preflop starts the display at action 1, other streets at action 2; the same index
            // becomes the replayer's minimum, so the user cannot step back before it.
            int actionIndex = game.Street == Street.Preflop ? 1 : 2;
            DrawTableState(game.StreetActions, actionIndex);
            pbTable.Refresh();
            pbTable.Invalidate();
            FillAnswers();
            // With 7 street actions the replayer spans indices up to 6; on a postflop street it
            // starts at and cannot go below 2.
            replayer1.MaxValue = game.StreetActions.Count - 1;
            replayer1.CurrentValue = actionIndex;
            replayer1.MinValue = actionIndex;
            // The pot label shows the pot up to the starting action, not the final pot.
            lbPot.Text = _(26522) + game.GetPot(replayer1.CurrentValue, false);
            if (btMenuSettingsAutoPlayOn.Checked) replayer1.AutoPlay();
        }
        /// <summary>
        /// Builds a SavedHand from the live game and the current correct answer, then hands it to
        /// frmSavedHands.
        /// </summary>
        void SaveHand()
        {
            // Players are stored as copies, and the hero's cards are stored by name so
            // LoadSavedHand can rebuild them.
            SavedHand savedHand = new SavedHand();
            savedHand.Is6Max = is6Max;
            foreach (Player p in game.Players)
            {
                savedHand.Players.Add(p.CreateCopy());
                if (p.Human)
                {
                    savedHand.HeroCard1 = p.Hand.Card1.Name;
                    savedHand.HeroCard2 = p.Hand.Card2.Name;
                }
            }
            // Each action is copied onto the first copied player with the same Position, so saved
            // actions refer to saved players and not live ones; an action matching no position is
            // not saved.
            foreach (Action action in game.StreetActions)
            {
                foreach (Player p in savedHand.Players)
                {
                    if (p.Position == action.Player.Position)
                    {
                        savedHand.StreetActions.Add(action.CreateCopy(p));
                        break;
                    }
                }
            }

            // The stored answer fields let a reloaded hand show the same equity and choices
            // without recomputing.
            savedHand.KnownCards = showOpponentsCards;
            savedHand.SavedDate = DateTime.Now;
            savedHand.Street = game.Street;
            savedHand.Equity = Answer.CorrectAnswer.CorrectEquity;
            savedHand.CommunityCards = new List<Card>(game.CommunityCards);
            savedHand.StrongestOpponentName = Answer.CorrectAnswer.StrongestOpponentName;
            savedHand.StrongestOpponentCards = Answer.CorrectAnswer.StrongestOpponentHands;
            savedHand.EquityRanges.AddRange(Answer.CorrectAnswer.Ranges);
            savedHand.FoldEquity = Answer.CorrectAnswer.CorrectFoldEquity;
            savedHand.FoldEquityQuestion = Answer.CorrectAnswer.CorrectFoldEquityQuestion;
            savedHand.FoldEquityRanges.AddRange(Answer.CorrectAnswer.CorrectFoldEquityRanges);
            savedHand.ShouldQuestionFoldEquity = Answer.CorrectAnswer.ShoudQuestionFoldEquity;
            frmSavedHands.SaveHand(savedHand);
        }

        /// <summary>
        /// Load theSavedHand
        /// </summary>
        internal void LoadSavedHand(SavedHand savedHand)
        {
            // The list is new, but its Player objects are the ones held by savedHand.
            game.Players = new List<Player>(savedHand.Players);
            foreach (var p in game.Players)
            {
                if (p.Human)
                {
                    // Hero cards are rebuilt from their stored names; only the first human player
                    // is updated.
                    p.Hand.Card1 = new Card(savedHand.HeroCard1);
                    p.Hand.Card2 = new Card(savedHand.HeroCard2);
                    break;
                }
            }
            game.StreetActions = new List<Action>(savedHand.StreetActions);

            // Both game.is6Max and the form's is6Max are set, since drawing uses the form field
            // and table selection uses the game field.
            game.is6Max = savedHand.Is6Max;
            is6Max = savedHand.Is6Max;
            game.Street = savedHand.Street;
            showOpponentsCards = savedHand.KnownCards;
            game.ShowOpponentsCards = savedHand.KnownCards;
            game.CommunityCards = savedHand.CommunityCards;
            street = savedHand.Street;

            // Handlers are detached while the check marks change, because
            // btMenuPlayers_CheckedChanged would reinitialise the game and deal, replacing the
            // loaded hand.
            btMenuPlayersFullRing.CheckedChanged -= new EventHandler(btMenuPlayers_CheckedChanged);
            btMenuPlayers6Max.CheckedChanged -= new EventHandler(btMenuPlayers_CheckedChanged);
            btMenuPlayersFullRing.Checked = !game.is6Max;
            btMenuPlayers6Max.Checked = game.is6Max;
            btMenuPlayersFullRing.CheckedChanged += new EventHandler(btMenuPlayers_CheckedChanged);
            btMenuPlayers6Max.CheckedChanged += new EventHandler(btMenuPlayers_CheckedChanged);
            foreach (DevComponents.DotNetBar.ButtonItem b in new DevComponents.DotNetBar.ButtonItem[] { btMenuDrillTypePreflopUnknown, btMenuDrillTypePreflopKnown, btMenuDrillTypeFlop, btMenuDrillTypeTurn, btMenuDrillTypeRiver })
            {
                b.CheckedChanged -= new EventHandler(btMenuDrillType_CheckedChanged);
                // Exactly one item ends up checked: preflop maps to the known or unknown item by
                // showOpponentsCards, and every other street maps to its own item.
                b.Checked = ((street == Street.Preflop && showOpponentsCards) && b == btMenuDrillTypePreflopKnown)
                || ((street == Street.Preflop && !showOpponentsCards) && b == btMenuDrillTypePreflopUnknown)
                || ((street == Street.Flop) && b == btMenuDrillTypeFlop)
                || ((street == Street.Turn) && b == btMenuDrillTypeTurn)
                || ((street == Street.River) && b == btMenuDrillTypeRiver);
                b.CheckedChanged += new EventHandler(btMenuDrillType_CheckedChanged);
            }

            // The saved answer is restored rather than recomputed, so the quiz shows the equity
            // that was stored.
            Answer.CorrectAnswer.CorrectEquity = savedHand.Equity;
            Answer.CorrectAnswer.StrongestOpponentName = savedHand.StrongestOpponentName;
            Answer.CorrectAnswer.StrongestOpponentHands = savedHand.StrongestOpponentCards;
            // Fresh lists are created, so later changes to these lists do not alter the
            // SavedHand's lists.
            Answer.CorrectAnswer.Ranges = new List<double[]>();
            Answer.CorrectAnswer.Ranges.AddRange(savedHand.EquityRanges);
            Answer.CorrectAnswer.CorrectFoldEquity = savedHand.FoldEquity;
            Answer.CorrectAnswer.CorrectFoldEquityQuestion = savedHand.FoldEquityQuestion;
            Answer.CorrectAnswer.CorrectFoldEquityRanges = new List<double>();
            Answer.CorrectAnswer.CorrectFoldEquityRanges.AddRange(savedHand.FoldEquityRanges);
            Answer.CorrectAnswer.ShoudQuestionFoldEquity = savedHand.ShouldQuestionFoldEquity;
            fromSavedHand = true;
            StopQuestion();
            LoadCurrentGame();
        }

        #region Cards

        #endregion

        #endregion

        #region Private events
        #endregion

        #region Workers

        #region bwDeal
        /// <summary>
        /// Runs on a background thread. It deals 2 players preflop and 6 or 9 on later streets,
        /// then computes the answer. An empty StrongestOpponentHands list triggers one more deal,
        /// so there are at most two attempts.
        /// </summary>
        private void bwDeal_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                for (int i = 0; i < 2; i++)
                {
                    // When the argument is true, only the answer is recomputed for the game
                    // already set.
                    if (!(bool)e.Argument) game.Deal(street == Street.Preflop ? 2 : is6Max ? 6 : 9, street, showOpponentsCards);
                    Answer.RefreshAnswer(game, -1, null);
                    // A null list or a non-empty one is accepted; after the second attempt an
                    // empty list is kept as it is.
                    if (Answer.CorrectAnswer.StrongestOpponentHands == null || Answer.CorrectAnswer.StrongestOpponentHands.Count > 0)
                    {
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is stored in e.Result rather than thrown, so the completed handler
                // can show it on the UI thread.
                e.Result = ex;
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork; e.Result is only set when DoWork caught an
        /// exception.
        /// </summary>
        private void bwDeal_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            this.Cursor = Cursors.Default;
            if (e.Result != null) PDException.ShowException(e.Result as Exception);
        }
        #endregion

        #region bw drawcommunity cards
        #endregion


        #endregion

        #region Page events


        #endregion

        #region Answers
        /// <summary>
        /// Restores the four unmarked answer images before new choices are shown.
        /// </summary>
        private void ClearAnswers()
        {
            pbAnswer1.Image = Properties.Resources.Answer1;
            pbAnswer2.Image = Properties.Resources.Answer2;
            pbAnswer3.Image = Properties.Resources.Answer3;
            pbAnswer4.Image = Properties.Resources.Answer4;
        }
        #endregion

        #region Displaying players cards
        #endregion
        #region Draw
        /// <summary>
        /// Draws the table at the given action index. It picks the background from game.is6Max and
        /// passes the form's is6Max to the game's drawing code. Errors are shown rather than passed
        /// on.
        /// </summary>
        private void DrawTableState(List<Action> actions, int actionIndex)
        {
            try
            {
                if (!IsRegistered)
                {
                    return;
                }
                pbTable.Image = game.is6Max ? Properties.Resources._6_MAX_TABLE : Properties.Resources.table;
                game.DrawTableState(pbTable, is6Max, actions, actionIndex, showStats);
            }
            catch (Exception ex)
            {
                PDException.ShowException(ex);
            }
        }
        #endregion

        private void btMenuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Both table-size items share this handler. Only the item becoming checked acts;
        /// unchecking the other item re-enters with Checked false and does nothing.
        /// </summary>
        private void btMenuPlayers_CheckedChanged(object sender, EventArgs e)
        {
            if (!IsRegistered)
            {
                return;
            }
            if ((sender as DevComponents.DotNetBar.ButtonItem).Checked)
            {
                is6Max = sender == btMenuPlayers6Max;
                if (sender == btMenuPlayers6Max) btMenuPlayersFullRing.Checked = false; else btMenuPlayers6Max.Checked = false;
                SaveCurrentSettings();
                // Preflop drills always use 2 seats; later streets use 6 or 9 depending on the new
                // size.
                game.InitGame(street == Street.Preflop ? 2 : is6Max ? 6 : 9, true);
                Deal(true);
            }
        }
        /// <summary>
        /// Uses the same pattern for the automatic and manual deal items: the newly checked one
        /// unchecks its partner and is saved.
        /// </summary>
        private void cbMenuDeal_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as DevComponents.DotNetBar.ButtonItem).Checked)
            {
                isAutomaticDeal = sender == btMenuDealAutomatic;
                if (sender == btMenuDealAutomatic) btMenuDealManual.Checked = false; else btMenuDealAutomatic.Checked = false;
                SaveCurrentSettings();
                RefreshDealLabel();
            }
        }
        private void lbDealHintAnswer_MouseEnter(object sender, EventArgs e)
        {
            // In automatic mode the deal label is grey and lbDeal_Click ignores it, so it gets no
            // hover highlight.
            if (sender == lbDeal && isAutomaticDeal) return;
            (sender as Label).ForeColor = System.Drawing.Color.DarkRed;
        }
        private void lbDealHintAnswer_MouseLeave(object sender, EventArgs e)
        {
            if (sender == lbDeal && isAutomaticDeal) return;
            (sender as Label).ForeColor = System.Drawing.Color.White;
        }
        private void lbDeal_Click(object sender, EventArgs e)
        {
            if (!isAutomaticDeal) Deal(true);
        }
        private void lbHint_Click(object sender, EventArgs e)
        {
            lbAdvice.Text = Answer.CorrectAnswer.Hint;
        }
        /// <summary>
        /// Fills the four answer labels and marks each label's Tag true when that choice is
        /// correct. Equity choices are [low, high] pairs checked inclusively: with CorrectEquity
        /// 45, the range 40–50 is marked correct. Fold-equity choices must equal the correct value
        /// exactly. Needs at least four entries in the list in use.
        /// </summary>
        private void FillAnswers()
        {
            answered = false;
            ClearAnswers();
            Label[] labels = new Label[] { lbAnswer1, lbAnswer2, lbAnswer3, lbAnswer4 };
            for (int i = 0; i < labels.Length; i++)
            {
                Label lb = labels[i];
                if (!questioningOnFoldEquity)
                {
                    lb.Text = Answer.CorrectAnswer.Ranges[i][0] + _(26546) + Answer.CorrectAnswer.Ranges[i][1] + _(26556);
                    lb.Tag = Answer.CorrectAnswer.CorrectEquity >= Answer.CorrectAnswer.Ranges[i][0] && Answer.CorrectAnswer.CorrectEquity <= Answer.CorrectAnswer.Ranges[i][1];
                }
                else 
                {
                    lb.Text = Answer.CorrectAnswer.CorrectFoldEquityRanges[i] + _(26562);
                    lb.Tag = Answer.CorrectAnswer.CorrectFoldEquity == Answer.CorrectAnswer.CorrectFoldEquityRanges[i];
                }
            }
        }
        /// <summary>
        /// Recomputes the answer with the given hands and refreshes the choices, but only before
        /// the question is answered, so an already-marked answer is not changed.
        /// </summary>
        internal void RefreshAnswersWithModifiedHands(List<string> modifiedHands)
        {
            if (answered) return;
            Answer.RefreshAnswer(game, -1, modifiedHands);
            FillAnswers();
        }
        /// <summary>
        /// Fires once per start, since it stops itself. A pending fold-equity question is asked on
        /// the current hand with dealing disabled; otherwise a new hand is dealt and the advice
        /// text is kept.
        /// </summary>
        private void tmrAutomaticDeal_Tick(object sender, EventArgs e)
        {
            tmrAutomaticDeal.Stop();
            if (questioningOnFoldEquity)
            {
                lbDeal.Enabled = false;
                FillAnswers();
            }
            else
            {
                lbDeal.Enabled = true;
                Deal(false);
            }
        }

        private void pbDeal_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void pbDeal_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Toggles the deal mode. Switching to automatic after the hand is answered runs the tick
        /// at once, so the user is not left on a finished hand.
        /// </summary>
        private void pbDeal_Click(object sender, EventArgs e)
        {
            isAutomaticDeal = !isAutomaticDeal;
            RefreshDealLabel();
            if (isAutomaticDeal && answered) tmrAutomaticDeal_Tick(null, null);
        }
        /// <summary>
        /// Image, tooltip, text and colour all follow isAutomaticDeal; the tooltip joins three
        /// strings, with the middle one chosen by the mode.
        /// </summary>
        private void RefreshDealLabel()
        {
            pbDeal.Image = isAutomaticDeal ? Resources.deal_auto : Resources.deal1;
            toolTip1.SetToolTip(pbDeal, _(26568) + (isAutomaticDeal ? _(26590) : _(26582)) + _(26600));
            lbDeal.Text = isAutomaticDeal ? _(26646) : _(26634);
            lbDeal.ForeColor = isAutomaticDeal ? System.Drawing.Color.Gray : System.Drawing.Color.White;
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {

        }

        #region Replayer
        /// <summary>
        /// Redraws the table and the pot at the action index the user moved the replayer to.
        /// </summary>
        private void replayer1_ButtonPressed(object sender, EventArgs e)
        {
            DrawTableState(game.StreetActions, replayer1.CurrentValue);
            lbPot.Text = _(26678) + game.GetPot(replayer1.CurrentValue, false).ToString();
        }
        #endregion

        /// <summary>
        /// Sets the street from the checked drill item; opponents' cards are shown only for the
        /// known-preflop drill. Then it clears the other items with handlers detached, so
        /// unchecking them does not re-enter, saves the settings and deals.
        /// </summary>
        private void btMenuDrillType_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as DevComponents.DotNetBar.ButtonItem).Checked)
            {
                street = (sender == btMenuDrillTypePreflopUnknown || sender == btMenuDrillTypePreflopKnown) ? Street.Preflop
                    : sender == btMenuDrillTypeFlop ? Street.Flop : sender == btMenuDrillTypeTurn ? Street.Turn : Street.River;
                showOpponentsCards = sender == btMenuDrillTypePreflopKnown;
                foreach (DevComponents.DotNetBar.ButtonItem b in new DevComponents.DotNetBar.ButtonItem[] { btMenuDrillTypePreflopUnknown, btMenuDrillTypePreflopKnown, btMenuDrillTypeFlop, btMenuDrillTypeTurn, btMenuDrillTypeRiver })
                {
                    b.CheckedChanged -= new EventHandler(btMenuDrillType_CheckedChanged);
                    b.Checked = sender == b;
                    b.CheckedChanged += new EventHandler(btMenuDrillType_CheckedChanged);
                }
                SaveCurrentSettings();
                game.InitGame(street == Street.Preflop ? 2 : is6Max ? 6 : 9, true);
                Deal(true);
            }
        }
        /// <summary>
        /// Re-reads the street from the first checked drill item and reinitialises the game's
        /// seats. If no item is checked, the street stays Preflop.
        /// </summary>
        private void RefreshStreetPlayersSettings()
        {
            street = Street.Preflop;
            DevComponents.DotNetBar.ButtonItem[] ar = new DevComponents.DotNetBar.ButtonItem[] { btMenuDrillTypePreflopUnknown, btMenuDrillTypePreflopKnown, btMenuDrillTypeFlop, btMenuDrillTypeTurn, btMenuDrillTypeRiver };
            for (int i = 0; i < ar.Length; i++)
            {
                if (ar[i].Checked)
                {
                    // Items 0 and 1 (both preflop) give 0; item 2 gives (Street)1, item 3 gives
                    // (Street)2 and item 4 gives (Street)3.
                    street = i <= 1 ? 0 : (Street)i - 1;
                    break;
                }
            }
            // The table size comes from the menu check mark here, not from the is6Max field.
            game.InitGame(street == Street.Preflop ? 2 : btMenuPlayers6Max.Checked ? 6 : 9, false);
        }
        
        #region Pot
        
        
        #endregion

        /// <summary>
        /// Slides pnlPot 3 pixels per tick and stops the timer when it arrives. Preflop moves it
        /// left until its right edge meets the replayer's right edge; other streets move it right
        /// until its left edge reaches 104. From 98 it goes 101, 104, then snaps to exactly 104 and
        /// stops.
        /// </summary>
        private void tmrShowHidePot_Tick(object sender, EventArgs e)
        {
            if (street == Street.Preflop)
            {
                if (pnlPot.Right > replayer1.Right)
                    pnlPot.Location = new Point(pnlPot.Location.X - 3, pnlPot.Location.Y);
                else
                {
                    pnlPot.Location = new Point(replayer1.Right - pnlPot.Width, pnlPot.Location.Y);
                    tmrShowHidePot.Stop();
                }
            }
            else
            {
                if (pnlPot.Left < 104)
                    pnlPot.Location = new Point(pnlPot.Location.X + 3, pnlPot.Location.Y);
                else
                {
                    pnlPot.Location = new Point(104, pnlPot.Location.Y);
                    tmrShowHidePot.Stop();
                }
            }
        }

        private void pbMinimize_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
            pbMinimize.Image = Resources.minimize_on;
        }

        private void pbMinimize_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
            pbMinimize.Image = Resources.minimize;
        }

        /// <summary>
        /// The hand list window is minimised together with the main form.
        /// </summary>
        private void pbMinimize_MouseClick(object sender, MouseEventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
            frmListHands.WindowState = FormWindowState.Minimized;
            
        }

        /// <summary>
        /// Builds the current hand history text and puts it on the clipboard; nothing is written to
        /// a file here.
        /// </summary>
        private void btSaveHandHistory_Click(object sender, EventArgs e)
        {
            string hand = Answer.CreateCurrentHandHistory(game, true, null);
            Clipboard.SetDataObject(hand);
        }

        private void cbMenuProgram_Click(object sender, EventArgs e)
        {
            if (ProgramTypeChanged != null)
            {
                ProgramTypeChanged.Invoke(sender == cbMenuProgram_PreflopTrainer ? _(26732) : _(26702), null);
            }
            else this.Close();
        }
        /// <summary>
        /// Runs the registration check, ignoring any exception it throws, then returns the
        /// registered serial. The serial is read whatever the outcome of the check.
        /// </summary>
        public static string RS(bool silent, bool showRegWindow)
        {
            RegistrationHelper registrationHelper = new RegistrationHelper();
            try
            {
                registrationHelper.CheckRegistration(showRegWindow, silent, false);
            }
            catch (Exception)
            {
            }
            return registrationHelper.GetRegisteredSerial();
        }

        /// <summary>
        /// Every visibility change hides frmOHR and the debug window. On the first time the form
        /// becomes visible, it shows, paints, and then shows the first-run popup if one is due. The
        /// firstVisible flag limits this to one time.
        /// </summary>
        private void MainNew_VisibleChanged(object sender, EventArgs e)
        {
            frmOHR.Hide();
            Debugger.Instance.Hide();
            if (firstVisible && Visible)
            {
                Show();
                // Pumping messages lets the main window paint before the modal popup blocks it.
                Application.DoEvents();
                firstVisible = false;
                if (FrmFirstRunPopup.IsFirstRun())
                {
                    FrmFirstRunPopup firstMessage = new FrmFirstRunPopup();
                    firstMessage.ShowDialog(this);
                }
            }
            if (Visible)
            {
                RefreshRegisterButtonVisibleState();
                RefreshListenerState();
            }
        }

        /// <summary>
        /// The menu button's visibility copies the label's, so both are shown or hidden together.
        /// </summary>
        public void RefreshRegisterButtonVisibleState()
        {
            lbRegister.Visible = PokerDrillAll.FrmGeneralRegistration.ShouldShowRegistrationButton();
            btRegisterMenu.Visible = lbRegister.Visible;
        }

        private void btRegister_Click(object sender, EventArgs e)
        {
            new PokerDrillAll.FrmGeneralRegistration().ShowDialog();
            // Checked again after the modal dialog closes, since registration may have changed
            // there.
            RefreshRegisterButtonVisibleState();
        }

        /// <summary>
        /// When the settings dialog returns OK, redraws the table at action 2 and recomputes the
        /// answer for the same game. It refills the opponent hand list, which is marked live only
        /// while an equity question is still open.
        /// </summary>
        private void ShowSettings()
        {
            if (_frmSettings.ShowDialog() == DialogResult.OK)
            {
                DrawTableState(game.StreetActions, 2);
                replayer1.CurrentValue = 2;
                pbTable.Refresh();
                pbTable.Invalidate();

                Answer.RefreshAnswer(game, -1, null);
                frmOHR.Fill(Answer.CorrectAnswer.StrongestOpponentHands, !answered && !questioningOnFoldEquity);
                Label[] labels = new Label[] { lbAnswer1, lbAnswer2, lbAnswer3, lbAnswer4 };
                // The loop condition skips relabelling entirely while a fold-equity question is
                // shown.
                for (int i = 0; i < labels.Length && !questioningOnFoldEquity; i++)
                {
                    Label lb = labels[i];
                    lb.Text = Answer.CorrectAnswer.Ranges[i][0] + _(26766) + Answer.CorrectAnswer.Ranges[i][1];
                    lb.Tag = Answer.CorrectAnswer.CorrectEquity >= Answer.CorrectAnswer.Ranges[i][0] && Answer.CorrectAnswer.CorrectEquity <= Answer.CorrectAnswer.Ranges[i][1];
                }

            }
        }

        #region Questions
        /// <summary>
        /// Zeroes both the saved and the current correct and total counters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ResetQuestionScore() { saveCorrect = 0; saveTotal = 0; correct = 0; tot = 0; }
        /// <summary>
        /// Returns 20, 30 or 50 from the checked item and falls back to 100 when none of those is
        /// checked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private int GetQuizQuestionsNB() { return btQuizQuestions20.Checked ? 20 : btQuizQuestions30.Checked ? 30 : btQuizQuestions50.Checked ? 50 : 100; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RefreshQuestionScore()
        {
            // saveTotal counts questions already asked, so with saveTotal 4 the text shows
            // question 5 of the chosen count.
            lbQuestionScore.Text = string.Format(_(26414), saveTotal + 1, GetQuizQuestionsNB());
            RefreshScore();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RefreshScore()
        {
            // A zero tot is replaced by 1 so the first score display avoids dividing by zero; the
            // rounded percentage gets a suffix from _.
            lbScore.Text = Math.Round((correct / (tot == 0 ? 1 : tot) * 100)) + _(26456);
        }
        #endregion
    }
}
