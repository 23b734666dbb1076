// MainNew's state, constructor and the handlers InitializeComponent wires that MainNew.cs lacks.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using NordeVio.Shared.Enums;
using PokerDrillBridge;
using PreflopTrainer;

namespace EquityTrainer
{
    public partial class MainNew
    {
        Game game;
        Street street;
        bool is6Max;
        bool showOpponentsCards;
        bool showStats;
        bool answered = true;   // nothing to answer until a hand is on the table
        bool questioningOnFoldEquity;
        bool isAutomaticDeal;
        bool fromSavedHand;
        bool firstVisible = true;
        double correct, tot;
        int saveCorrect, saveTotal;
        FrmOHR frmOHR;
        FrmSavedHands frmSavedHands;
        FrmListHands frmListHands;
        FrmSettings _frmSettings;
        readonly bool dealFirstHand;
        bool dragging;
        Point dragOffset;

        [DllImport("user32.dll")]
        private static extern short GetAsyncKeyState(Keys vKey);

        /// <summary>
        /// Builds the window and restores the saved menu choices; with dealFirstHand the first hand is dealt
        /// when the window loads, else it waits for the Deal label.
        /// </summary>
        public MainNew(bool dealFirstHand)
        {
            this.dealFirstHand = dealFirstHand;
            InitializeComponent();
            new Debugger();
            game = new Game();
            frmListHands = new FrmListHands();
            frmOHR = new FrmOHR(this, frmListHands);
            frmSavedHands = new FrmSavedHands(this);
            _frmSettings = new FrmSettings(game);
            bwDeal.RunWorkerCompleted += delegate { frmListHands.FillHands(null); fromSavedHand = false; };

            PokerDrillBridge.Settings set = PokerDrillBridge.Settings.LoadSettings();
            int drill = Math.Max(0, Math.Min(4, set.EquityTrainer_DrillType));
            ButtonItem[] drillTypes = { btMenuDrillTypePreflopUnknown, btMenuDrillTypePreflopKnown, btMenuDrillTypeFlop, btMenuDrillTypeTurn, btMenuDrillTypeRiver };
            Restore(drillTypes, drill, btMenuDrillType_CheckedChanged);
            Restore(new ButtonItem[] { btMenuPlayers6Max, btMenuPlayersFullRing }, set.EquityTrainer_Is6Max ? 0 : 1, btMenuPlayers_CheckedChanged);
            Restore(new ButtonItem[] { btMenuDealManual, btMenuDealAutomatic }, set.EquityTrainer_AutomaticDeal ? 1 : 0, cbMenuDeal_CheckedChanged);
            Restore(new ButtonItem[] { btQuizQuestions20, btQuizQuestions30, btQuizQuestions50, btQuizQuestions100 }, Array.IndexOf(new int[] { 20, 30, 50, 100 }, set.EquityTrainer_NumberOfQuestionsInQuiz), null);
            Restore(new ButtonItem[] { btMenuBluffEquityOn, btMenuBluffEquityOff }, set.EquityTrainer_FoldEquity ? 0 : 1, null);
            Restore(new ButtonItem[] { btMenuSettingsAutoPlayOn, btMenuSettingsAutoPlayOff }, set.EquityTrainer_AutoPlay ? 0 : 1, null);
            Restore(new ButtonItem[] { btMenuSaveOn, btMenuSaveOff }, set.EquityTrainer_SaveScores ? 0 : 1, null);
            street = drill <= 1 ? Street.Preflop : (Street)(drill - 1);
            showOpponentsCards = drill == 1;
            is6Max = btMenuPlayers6Max.Checked;
            isAutomaticDeal = btMenuDealAutomatic.Checked;

            lbAdvice.Text = "";
            RefreshDealLabel();
            RefreshQuestionScore();
        }

        /// <summary>
        /// Checks items[index] of a group of menu items and unchecks the others, with the group's handler
        /// detached so nothing is saved or dealt meanwhile; an index of -1 leaves the designer's choice.
        /// </summary>
        static void Restore(ButtonItem[] items, int index, EventHandler handler)
        {
            if (index < 0) return;
            for (int i = 0; i < items.Length; i++)
            {
                if (handler != null) items[i].CheckedChanged -= handler;
                items[i].Checked = i == index;
                if (handler != null) items[i].CheckedChanged += handler;
            }
        }

        /// <summary>
        /// The hidden strings of the program. Their text is not in the source: each index gives its own
        /// placeholder.
        /// </summary>
        static string _(int index)
        {
            return "#" + index;
        }

        /// <summary>
        /// Whether this program is licensed (alone or with the Preflop Trainer); no licence, or a failed
        /// security check, counts as not registered.
        /// </summary>
        bool IsRegistered
        {
            get
            {
                try
                {
                    return new RegistrationHelper().CheckRegistration(false, true, true);
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        public void SaveCurrentSettings()
        {
            PokerDrillBridge.Settings set = PokerDrillBridge.Settings.LoadSettings();
            set.EquityTrainer_DrillType = Array.FindIndex(new ButtonItem[] { btMenuDrillTypePreflopUnknown, btMenuDrillTypePreflopKnown, btMenuDrillTypeFlop, btMenuDrillTypeTurn, btMenuDrillTypeRiver }, b => b.Checked);
            set.EquityTrainer_Is6Max = btMenuPlayers6Max.Checked;
            set.EquityTrainer_AutomaticDeal = btMenuDealAutomatic.Checked;
            set.EquityTrainer_NumberOfQuestionsInQuiz = GetQuizQuestionsNB();
            set.EquityTrainer_FoldEquity = btMenuBluffEquityOn.Checked;
            set.EquityTrainer_AutoPlay = btMenuSettingsAutoPlayOn.Checked;
            set.EquityTrainer_SaveScores = btMenuSaveOn.Checked;
            set.SaveSettings();
        }

        private void EnableDisable(bool enable)
        {
            foreach (Control c in new Control[] { lbAnswer, lbAnswer1, lbAnswer2, lbAnswer3, lbAnswer4, lbDeal, pbDeal, lkShowHideStats })
                c.Enabled = enable;
            replayer1.Enabled = enable;
        }

        /// <summary>
        /// Shows or hides the fold-equity question and takes the mark off the last answer.
        /// </summary>
        private void ShowHideHint(bool show)
        {
            lbFoldEquityQuestion.Text = Answer.CorrectAnswer.CorrectFoldEquityQuestion;
            lbFoldEquityQuestion.Visible = show;
            pbResult1.Visible = false;
        }

        /// <summary>
        /// Drops what the last question left pending (the fold-equity question, the automatic deal) before
        /// another hand is put on the table.
        /// </summary>
        private void StopQuestion()
        {
            tmrAutomaticDeal.Stop();
            questioningOnFoldEquity = false;
            ShowHideHint(false);
        }

        private void RefreshListenerState()
        {
            btMenuListenerOn.Checked = !APDListener.ListenerIsTurnedOff();
            btMenuListenerOff.Checked = !btMenuListenerOn.Checked;
        }

        private void MainNew_Load(object sender, EventArgs e)
        {
            frmListHands.Location = new Point(Right, Top);
            frmListHands.Show(this);
            UpdateFuncs.CheckForUpdates(this, true);
            tmrBringFront.Start();
            if (dealFirstHand) Deal(true);
        }

        #region Answers
        /// <summary>
        /// One of the four answers scores it: the right answer gets the mark, the advice tells the value, and
        /// then the fold-equity question follows (when the hero bluffs and it is on) or the next hand is due.
        /// The "Answer" label shows the answer's details and the strongest opponent's range.
        /// </summary>
        private void lbAnswer_Click(object sender, EventArgs e)
        {
            Answer a = Answer.CorrectAnswer;
            if (sender == lbAnswer)
            {
                lbAdvice.Text = string.Format("Hero's equity: {0}%. Strongest opponent: {1}. {2}", a.CorrectEquity, a.StrongestOpponentName, a.Hint);
                frmOHR.Fill(a.StrongestOpponentHands, !answered && !questioningOnFoldEquity);
                frmOHR.Show(this);
                return;
            }
            if (answered) return;
            answered = true;
            bool right = (bool)(sender as Label).Tag;
            tot++;
            if (right) correct++;
            foreach (Label lb in new Label[] { lbAnswer1, lbAnswer2, lbAnswer3, lbAnswer4 })
            {
                if ((bool)lb.Tag)
                {
                    pbResult1.Parent = lb.Parent;
                    pbResult1.Visible = true;
                    pbResult1.BringToFront();
                }
            }
            lbAdvice.Text = (right ? "Right! " : "Wrong. ") + (questioningOnFoldEquity
                ? string.Format("The bluff breaks even when the opponents fold {0}% of the time.", a.CorrectFoldEquity)
                : string.Format("Hero's equity is {0}%; the strongest opponent is {1}.", a.CorrectEquity, a.StrongestOpponentName));
            frmOHR.Fill(a.StrongestOpponentHands, false);
            if (!questioningOnFoldEquity && !fromSavedHand)
            {
                saveTotal++;
                if (right) saveCorrect++;
            }
            RefreshScore();

            if (!questioningOnFoldEquity && btMenuBluffEquityOn.Checked && a.ShoudQuestionFoldEquity)
            {
                questioningOnFoldEquity = true;
                ShowHideHint(true);
                tmrAutomaticDeal.Start();
                return;
            }
            questioningOnFoldEquity = false;
            lbFoldEquityQuestion.Visible = false;   // the verdict lies beneath it
            lbDeal.Enabled = true;
            if (saveTotal >= GetQuizQuestionsNB()) QuizFinished();
            if (isAutomaticDeal) tmrAutomaticDeal.Start();
        }

        /// <summary>
        /// At the end of a quiz its score goes into the score history (with Save on), then a new quiz starts.
        /// </summary>
        private void QuizFinished()
        {
            if (btMenuSaveOn.Checked)
            {
                using (FrmEndQuiz f = new FrmEndQuiz(2, saveCorrect, GetQuizQuestionsNB()))
                    f.ShowDialog(this);
            }
            ResetQuestionScore();
            RefreshScore();
        }

        private void lbAnswer_MouseEnter(object sender, EventArgs e)
        {
            if (answered) return;
            Cursor = Cursors.Hand;
            (sender as Label).ForeColor = Color.DarkRed;
        }

        private void lbAnswer_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
            (sender as Label).ForeColor = Color.White;
        }
        #endregion

        #region Menus
        private void RadioClick(object sender, ButtonItem[] items)
        {
            foreach (ButtonItem b in items) b.Checked = b == sender;
            SaveCurrentSettings();
        }

        private void btMenuBluffEquity_Click(object sender, EventArgs e)
        {
            RadioClick(sender, new ButtonItem[] { btMenuBluffEquityOn, btMenuBluffEquityOff });
        }

        private void btMenuSave_Click(object sender, EventArgs e)
        {
            RadioClick(sender, new ButtonItem[] { btMenuSaveOn, btMenuSaveOff });
        }

        private void btMenuSettingsAutoPlay_Click(object sender, EventArgs e)
        {
            RadioClick(sender, new ButtonItem[] { btMenuSettingsAutoPlayOn, btMenuSettingsAutoPlayOff });
        }

        private void btQuizQuestions_Click(object sender, EventArgs e)
        {
            RadioClick(sender, new ButtonItem[] { btQuizQuestions20, btQuizQuestions30, btQuizQuestions50, btQuizQuestions100 });
            ResetQuestionScore();
            RefreshQuestionScore();
        }

        private void btMenuListener_Click(object sender, EventArgs e)
        {
            APDListener.SaveListenerOnOff(sender == btMenuListenerOn);
            RefreshListenerState();
        }

        private void btMenuListener_CheckedChanged(object sender, EventArgs e)
        {
            ButtonItem b = sender as ButtonItem;
            if (!b.Checked) return;
            if (b == btMenuListenerOn) btMenuListenerOff.Checked = false;
            else btMenuListenerOn.Checked = false;
        }

        private void btMenuCheckForUpdates_Click(object sender, EventArgs e)
        {
            UpdateFuncs.CheckForUpdates(this, false);
        }

        private void btMenuViewPastResults_Click(object sender, EventArgs e)
        {
            using (FrmScoreHistory f = new FrmScoreHistory(2))
                f.ShowDialog(this);
        }

        private void btMenuEquityCalculator_Click(object sender, EventArgs e)
        {
            PokerDrillBridge.Main.OpenEquityCalculator();
        }

        private void btSettings_Click(object sender, EventArgs e)
        {
            ShowSettings();
        }

        private void btMenuSaveHand_Click(object sender, EventArgs e)
        {
            SaveHand();
        }

        private void btMenuViewSavedHands_Click(object sender, EventArgs e)
        {
            frmSavedHands.ShowDialog(this);
        }

        /// <summary>
        /// Session manager: reads the latest sessions of the tracker set in the settings ("Tracker": Pt3, Hm or
        /// Hm2; for Hm also "HmPlayerId"), lets the user pick one of their hands and puts it on the table.
        /// </summary>
        private void btMenuSession_Click(object sender, EventArgs e)
        {
            try
            {
                PokerSystemTypes system = (PokerSystemTypes)Enum.Parse(typeof(PokerSystemTypes), ConfigurationManager.AppSettings["Tracker"] ?? "Pt3");
                Cursor = Cursors.WaitCursor;
                List<NordeVio.Shared.Session> sessions = system == PokerSystemTypes.Pt3 ? NordeVio.Shared.Session.GetAllPT3Sessions(10)
                    : system == PokerSystemTypes.Hm2 ? NordeVio.Shared.Session.GetAllHm2Sessions(10)
                    : NordeVio.Shared.Session.GetAllHMSessions(ConfigurationManager.AppSettings["HmPlayerId"], true, 10);
                List<HandHistory> hands = new List<HandHistory>();
                foreach (NordeVio.Shared.Session s in sessions) hands.AddRange(s.AllHHsInSession);
                Cursor = Cursors.Default;
                using (HandPicker.HandPickerForm picker = new HandPicker.HandPickerForm(hands))
                {
                    if (picker.ShowDialog(this) != DialogResult.OK || picker.SelectedHand == null) return;
                    List<Player> players = null;
                    List<string> board = null;
                    picker.SelectedHand.ExtractInfos(ref players, ref board);
                    game.LoadHand(players, board);
                }
                street = game.Street;
                showOpponentsCards = true;
                Answer.RefreshAnswer(game, -1, null);
                fromSavedHand = true;
                StopQuestion();
                LoadCurrentGame();
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                PDException.ShowException(ex);
            }
        }

        /// <summary>
        /// The training items open the help video player on the item's chapter. The suite's web pages are
        /// not part of this program, so the player opens without an address.
        /// </summary>
        private void btMenuTrainingVideo_Click(object sender, EventArgs e)
        {
            FrmVideoPlayer f = new FrmVideoPlayer((sender as ButtonItem).Text);
            f.PlaySource(null, null, true);
            f.ShowDialog(this);
        }

        private void btMenuTrainingBreakEvenBluffEquity_Click(object sender, EventArgs e)
        {
            btMenuTrainingVideo_Click(sender, e);
        }

        private void btMenuTrainingManual_Click(object sender, EventArgs e)
        {
            btMenuTrainingVideo_Click(sender, e);
        }

        private void btMenuTrainingHelp_Click(object sender, EventArgs e)
        {
            btMenuTrainingVideo_Click(sender, e);
        }

        private void btMenuTraining_Click(object sender, EventArgs e)
        {
            // The menu opens its items by itself (AutoExpandOnClick).
        }

        private void btnOddsAndOuts_Click(object sender, EventArgs e)
        {
            cbMenuProgram_Click(cbMenuProgram_OddsAndOutsTrainer, e);
        }

        private void btnPreflopTrainer_Click(object sender, EventArgs e)
        {
            cbMenuProgram_Click(cbMenuProgram_PreflopTrainer, e);
        }
        #endregion

        #region Window
        private void menuBar_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            dragging = true;
            Cursor = Cursors.SizeAll;
            dragOffset = new Point(Control.MousePosition.X - Location.X, Control.MousePosition.Y - Location.Y);
        }

        private void menuBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (!dragging) return;
            Location = new Point(Control.MousePosition.X - dragOffset.X, Control.MousePosition.Y - dragOffset.Y);
            frmListHands.Location = new Point(Right, Top);
        }

        private void menuBar_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false;
            Cursor = Cursors.Default;
        }

        private void pbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The loading panel stays over the table while the program is not registered: a click on it opens the
        /// registration.
        /// </summary>
        private void pnlLoading_MouseClick(object sender, MouseEventArgs e)
        {
            if (!IsRegistered) btRegister_Click(sender, e);
        }

        private void lkShowHideStats_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            showStats = !showStats;
            lkShowHideStats.Text = showStats ? "Hide Stats" : "View Stats";
            DrawTableState(game.StreetActions, replayer1.CurrentValue);
            pbTable.Refresh();
        }

        private void lbRegister_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
            lbRegister.ForeColor = Color.DarkRed;
        }

        private void lbRegister_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
            lbRegister.ForeColor = Color.White;
        }

        /// <summary>
        /// Hot key Ctrl+Alt+R switches automatic dealing. Where the key state can't be read (no user32, as
        /// under Mono) the hot key is off.
        /// </summary>
        private void tmrKeyListener_Tick(object sender, EventArgs e)
        {
            try
            {
                if ((GetAsyncKeyState(Keys.R) & 1) != 0 && (Control.ModifierKeys & (Keys.Control | Keys.Alt)) == (Keys.Control | Keys.Alt))
                    pbDeal_Click(sender, e);
            }
            catch (Exception)
            {
                tmrKeyListener.Stop();
            }
        }

        private void tmrBringFront_Tick(object sender, EventArgs e)
        {
            tmrBringFront.Stop();
            BringToFront();
            Activate();
        }
        #endregion
    }
}
