/*
 * Runs a poker quiz window in which each hand is asked as two questions, both answered on the same
 * four labels. Deal gets a new hand from the HandDealer, draws the table, and fills the labels
 * from HandOdds.OddsReport.Instance; the bool stored in each label's Tag marks the right answer.
 * labelAnswer_Click scores the pick in half-point steps and flips matched_suit. protTimer then
 * either refills the labels with percentage ranges for the second question or deals the next hand.
 * The constructor reads saved menu choices, and SaveCurrentSettings writes them back whenever one
 * changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Threading;
using PokerDrillBridge;

namespace OddsAndOuts
{
    public class MainNew : FrmDPI
    {
        #region Fields
            /// <summary>
            /// Deals hands, seats players, draws the table and sums action amounts; its Players and
            /// Board are also read when hands are copied or sent to the calculator.
            /// </summary>
            PokerTrainer.HandDealer ph;
            /// <summary>
            /// True once the current label set has been answered; labelAnswer_Click ignores clicks
            /// until ResetAllPictureBoxes clears it.
            /// </summary>
            bool dealt;
            /// <summary>
            /// Picks the 6-max table image and the 6-seat layout over the 9-seat one.
            /// </summary>
            bool squeeze6_Max;
            bool showingResults;
            /// <summary>
            /// Running score counters, each raised by 0.5 per answer so that a hand's two questions
            /// add up to one problem: hcorrCount and avgHCorr count correct picks, dcorrCount wrong
            /// ones, draws and cComboCount all answers.
            /// </summary>
            double dcorrCount;
            double hcorrCount;
            double draws;
            /// <summary>
            /// True while the left mouse button is held on a drag surface; lblForm_MouseMove moves
            /// the window only while it is set.
            /// </summary>
            bool _holdIt;
            double avgHCorr;
            double cComboCount;
            /// <summary>
            /// False while the labels show rank values (first question) and true while they show
            /// percentage ranges (second question); labelAnswer_Click flips it after every answer.
            /// </summary>
            bool matched_suit;
            /// <summary>
            /// 1 stands for the Small_Games drill type and 2 for the other saved type; the
            /// constructor and HeadsUpFormat_CheckedChanged assign only these two values.
            /// </summary>
            int _drillType = 1;
            bool close;
            /// <summary>
            /// Raised with a program name string passed as the sender and null event args;
            /// bttnIndividualDrill_Click closes the form when nothing is subscribed.
            /// </summary>
            public event EventHandler ProgramTypeChanged;
        #endregion
        #region Native Methods
        [DllImport("user32.dll")]
        internal static extern bool ReleaseCapture();
        [DllImport("user32.dll")]
        internal extern static int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        /// <summary>
        /// Two overloads so that the hotkey poll can pass either a Keys value or a raw virtual-key
        /// number.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern short GetAsyncKeyState(Keys vKey);
        [DllImport("user32.dll")]
        private static extern short GetAsyncKeyState(int vKey);
        #endregion
    	#region Constructors
    		public MainNew()
    		{
                squeeze6_Max = true;
                showingResults = false;
                dcorrCount = 0;
                hcorrCount = 0;
                draws = 0;
                _holdIt = false;
                avgHCorr = 0;
                cComboCount = 0;
                matched_suit = false;
                _drillType = 1;
                close = false;
                _showReplayerWindow = true;
                _advancedMode = false;
    			InitializeComponent();
                lblVersion.Text = UpdateFuncs.APDVersion;
                lblSubtitle.Text = "Click To Register";

                ubMenu.Visible = true;
                RefreshRegisterButtonVisibleState();
                RefreshListenerState();

                Debugger ostCreateStackError = new Debugger();
                
                ph = new PokerTrainer.HandDealer();
                PokerDrillBridge.Settings set = PokerDrillBridge.Settings.LoadSettings();

                // The handlers are detached while the saved choice is applied, because
                // HeadsUpFormat_CheckedChanged would otherwise save settings and deal a hand in
                // the middle of construction.
                bttnSmallGames.CheckedChanged -= new System.EventHandler(HeadsUpFormat_CheckedChanged);
                bttnHadsUp.CheckedChanged -= new System.EventHandler(HeadsUpFormat_CheckedChanged);

                // Any saved drill type other than Small_Games maps to 2.
                _drillType = set.OddsAndOuts_DrillType == PokerDrillBridge.Settings.DrillType.Small_Games ? 1 : 2;
                bttnSmallGames.Checked = _drillType == 1;
                bttnHadsUp.Checked = _drillType == 2;

                bttnSmallGames.CheckedChanged += new System.EventHandler(HeadsUpFormat_CheckedChanged);
                bttnHadsUp.CheckedChanged += new System.EventHandler(HeadsUpFormat_CheckedChanged);

                // Detached for the same reason as the game-type items:
                // DealMethodMenuItems_CheckedChanged saves settings, which is not wanted while the
                // saved values are still being loaded.
                bttnDrillSimultaneous.CheckedChanged -= new System.EventHandler(DealMethodMenuItems_CheckedChanged);
                bttnDrillOneAtATime.CheckedChanged -= new System.EventHandler(DealMethodMenuItems_CheckedChanged);

                _simulMode = set.OddsAndOuts_DealMethod == PokerDrillBridge.Settings.DealMethod.Simultaneous_Drills;
                bttnDrillSimultaneous.Checked = _simulMode;
                bttnDrillOneAtATime.Checked = !_simulMode;

                bttnDrillSimultaneous.CheckedChanged += new System.EventHandler(DealMethodMenuItems_CheckedChanged);
                bttnDrillOneAtATime.CheckedChanged += new System.EventHandler(DealMethodMenuItems_CheckedChanged);

                DisplaySimultaneousState();

                bttnStyle1.Checked = set.OddsAndOuts_QuizStyleFormat_On;
                bttnStyle2.Checked = !set.OddsAndOuts_QuizStyleFormat_On;

                // A saved count other than 20, 30, 50 or 100 leaves every item unchecked, and
                // GetNumberOfQuestionsInQuiz then falls back to 100.
                int numQuestions = set.OddsAndOuts_NumberOfQuestionsInQuiz;
                bttnQ20.Checked = numQuestions == 20;
                bttnQ30.Checked = numQuestions == 30;
                bttnQ50.Checked = numQuestions == 50;
                bttnQ100.Checked = numQuestions == 100;

                // Resets the counters and shows or hides the problem number to match the loaded
                // quiz style.
                OnStyle1Changed();

                // The first hand is dealt heads-up, with hidePrevious false so the description
                // text is not cleared.
                ph.SeatPlayers(2);
                ph.Enabled = true;
                Deal(false);
    		}
        #endregion

        #region Other Functions

        /// <summary>
        /// Loads the stored settings and overwrites only these four fields before saving, so any
        /// other stored values are written back unchanged.
        /// </summary>
        public void SaveCurrentSettings()
        {
            PokerDrillBridge.Settings set = PokerDrillBridge.Settings.LoadSettings();
            set.OddsAndOuts_DrillType = _drillType == 1 ? PokerDrillBridge.Settings.DrillType.Small_Games : PokerDrillBridge.Settings.DrillType.Small_Games_BUAT;
            set.OddsAndOuts_DealMethod = _simulMode ? PokerDrillBridge.Settings.DealMethod.Simultaneous_Drills : PokerDrillBridge.Settings.DealMethod.One_Problem_At_A_Time;

            set.OddsAndOuts_QuizStyleFormat_On = bttnStyle1.Checked;
            set.OddsAndOuts_NumberOfQuestionsInQuiz = GetNumberOfQuestionsInQuiz();

            set.SaveSettings();
        }
        

        Point _movingPoint;
        /// <summary>
        /// Stores the cursor's offset from the form's top-left corner in screen coordinates; for
        /// example, form at (100,50) and mouse at (130,60) gives (30,10).
        /// </summary>
        internal void BeginDrag()
        {
            _movingPoint = new Point(Control.MousePosition.X - Location.X, Control.MousePosition.Y - Location.Y);
        }
        /// <summary>
        /// Keeps the stored offset: with offset (30,10) and the mouse at (200,90), the form moves
        /// to (170,80).
        /// </summary>
        internal void DragWindow()
        {
            Location = new Point(Control.MousePosition.X - _movingPoint.X, Control.MousePosition.Y - _movingPoint.Y);
        }
        private void lblForm_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                this.Cursor = Cursors.SizeAll;
                _holdIt = true;
                BeginDrag();
            }
        }

        private void lblForm_MouseMove(object sender, MouseEventArgs e)
        {
            if (_holdIt)
            {
                DragWindow();
            }
        }

        private void lblForm_MouseUp(object sender, MouseEventArgs e)
        {
            _holdIt = false;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Highlights an answer only while the current question is still open.
        /// </summary>
        private void x_MouseEnter(object sender, EventArgs e)
        {
            if (!dealt)
                (sender as Label).ForeColor = Color.DarkRed;
        }

        private void x_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            (sender as Label).ForeColor = Color.White;
        }

        /// <summary>
        /// Handles a click on any of the four answer labels and on lblShowAnswer. lblShowAnswer
        /// matches no label, so a click on it reveals the answers and counts a half-step with no
        /// points.
        /// </summary>
        private void labelAnswer_Click(object sender, EventArgs e)
        {
            try
            {
                // Only one answer per label set is accepted; dealt stays true until
                // ResetAllPictureBoxes or Deal clears it.
                if (dealt)
                    return;

                bool go = false;
                Debugger.IsInitialized = true;
                Debugger.ClearLog();
                HandOdds.OddsReport a = HandOdds.OddsReport.Instance;
                Debugger.IsInitialized = false;

                // Every label is recoloured, not just the clicked one, so the right answer is
                // shown next to a wrong pick.
                Label[] labels = new Label[] { label1, label2, label3, label4 };
                foreach (Label l in labels)
                {
                    l.ForeColor = Color.White;
                    Image img_correct = l == label1 ? Properties.Resources.Answer1_correct : l == label2 ? Properties.Resources.Answer2_correct : l == label3 ? Properties.Resources.Answer3_correct : Properties.Resources.Answer4_correct;
                    Image img_wrong = l == label1 ? Properties.Resources.Answer1_wrong : l == label2 ? Properties.Resources.Answer2_wrong : l == label3 ? Properties.Resources.Answer3_wrong : Properties.Resources.Answer4_wrong;

                    // Reads the flag that ResetAllPictureBoxes stored; a Tag that is not a bool
                    // throws here and ends up in the catch below.
                    bool isCorrect = ((l.Tag as bool?).Value);

                    if (isCorrect)
                    {
                        if (sender == l && !dealt)
                        {
                            // Two correct halves make one point. For example, with 3 answers, 2 of
                            // them correct: hcorrCount is 1 and draws is 1.5, so DisplayScore
                            // shows 67 %.
                            hcorrCount += 0.5;
                            avgHCorr += 0.5;
                            go = true;
                        }

                        (l.Parent as PictureBox).Image = img_correct;
                    }
                    else
                    {
                        if (l == sender)
                        {
                            if (!dealt)
                                dcorrCount += 0.5;
                        }
                        (l.Parent as PictureBox).Image = img_wrong;
                    }
                }

                if (!dealt)
                {
                    // cComboCount rises by 0.5 per answer, so with 20 questions the set ends on
                    // the 40th answer.
                    draws += 0.5;
                    cComboCount += 0.5;
                    // matched_suit is still true here only when the answer just given is the
                    // second question of a hand, so a set never ends halfway through a hand; only
                    // the style in bttnStyle1 ends sets.
                    if (cComboCount >= GetNumberOfQuestionsInQuiz() && matched_suit && bttnStyle1.Checked)
                    {
                        DisplayScore();
                        OnProblemSetFinished();
                    }
                }
                dealt = true;

                DisplayScore();

                // matched_suit still holds the value before the flip below: true means this was
                // the range question, false the rank question.
                if (matched_suit)
                {
                    if (!go) lblDescription.Hide();

                }
                else
                {
                    if (_advancedMode)
                    {
                        lblDescription.Show();
                        lblDescriptionText.Text = string.Format(ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(17074), HandOdds.OddsReport.Instance.Summary);
                    }
                }

                // Moves on to the other question type for the next label refresh.
                matched_suit = !matched_suit;

                btnDeal.Enabled = true;
                // After a rank answer with the replayer window option on, Deal is disabled and
                // protTimer refills the labels with ranges one second later, while the outs are
                // listed in lblDescription.
                if (matched_suit && _showReplayerWindow)
                {
                    btnDeal.Enabled = false;
                    protTimer.Start();
                    lblDescription.AddOuts(HandOdds.OddsReport.Instance.Outs);
                    lblDescription.Visible = true;
                }
                else if (_simulMode)
                {
                    btnDeal.Enabled = false;
                    protTimer.Start();
                }
            }
            catch (Exception exp) { PDException.ShowException(exp); }
        }
        /// <summary>
        /// Shows the end-of-set dialog with avgHCorr as the points earned, then clears all counters
        /// whatever the user chose. A new hand is dealt here only when the user asks to retake in
        /// one-problem mode.
        /// </summary>
        private void OnProblemSetFinished()
        {
            FrmEndQuiz f = new FrmEndQuiz(3, avgHCorr, GetNumberOfQuestionsInQuiz());
            f.ShowDialog();

            RestartProblemSet();
            if (f.TakeQuizAgain && !_simulMode)
            {
                Deal(true);
            }
        }

        /// <summary>
        /// dcorrCount is not cleared here; the percentage shown uses only hcorrCount and draws.
        /// </summary>
        private void RestartProblemSet()
        {
            avgHCorr = 0;
            cComboCount = 0;
            hcorrCount = 0;
            draws = 0;
        }

        private void UpdateProblemNum()
        {
            // Because cComboCount moves in halves, a hand dealt after a single answer shows a
            // fractional number such as "Problem 3.5 of 20".
            lblProbNum.Text = "Problem " + (cComboCount + 1) + " of " + GetNumberOfQuestionsInQuiz() ;
            DisplayScore();
        }

        private void DisplayScore()
        {
            // The draws==0 case divides by 1 and shows 0 %; Math.Round rounds midpoints to the
            // even value, so 62.5 shows as 62.
            lblScore.Text = (Math.Round(hcorrCount / (draws == 0 ? 1 : draws) * 100)).ToString() + " %";
        }
    	/// <summary>
    	/// hidePrevious clears the description text; the constructor and protTimer pass false, and
    	/// the menu handlers and the Deal button pass true.
    	/// </summary>
    	public void Deal(bool hidePrevious)
    	{
            // Ends the process at once when the lower-cased process name does not contain the
            // lower-cased title; nothing after this runs in that case.
            if (!Process.GetCurrentProcess().ProcessName.ToLower().Contains(("Odds & Outs").ToLower())) Process.GetCurrentProcess().Kill();
    		this.Cursor = Cursors.WaitCursor;
            lblDescription.Visible = false;

            Debugger.ClearLog();

    	    try
    	    {
                // A new hand always starts on the rank question with answers open.
                matched_suit = false;
                dealt = false;

                DisplayCorrectAnswer();

                if (hidePrevious)
                {
                    lblDescriptionText.Text = "";
                }

                // Deals a new hand for two players with the current drill type.
                ph.Deal(2, _drillType, true);

                
                // The index is 1 when _drillType is 0 and 2 otherwise. It serves both as the seat
                // passed to DrawPokerTable and as the replayer's starting action.
                int typeBBv1 = _drillType == 0 ? 1 : 2;


                DrawPokerTable(ph.Actions, typeBBv1);
    			pboxTable.Refresh();
    			pboxTable.Invalidate();
                ResetAllPictureBoxes();
                // The replayer can step from the starting index to the last action in ph.Actions.
                _replayer.LastIndex = ph.Actions.Count - 1;
                _replayer.CurrentIndex = typeBBv1;
                _replayer.FirstIndex = typeBBv1;
                lblPlayerPosHero.Text = "Hero: " + ph.SumActionAmounts(_replayer.CurrentIndex).ToString();
                this.Cursor = Cursors.Default;
                labelProbNum.Text = "Answer(Card " + HandOdds.OddsReport.Instance.BaseValue.ToString();
            }
            catch (Exception exp)
            {
                // The cursor is restored here because the normal reset above is skipped when an
                // exception is thrown.
                this.Cursor = Cursors.Default;
                PDException.ShowException(exp);
            }

            // Runs after the catch as well, so the problem counter and score refresh even when
            // dealing failed.
            UpdateProblemNum();

    	}

        /// <summary>
        /// Fills label1 to label4 from the report by position, so OutRanges and RankValues need at
        /// least four entries. It also reopens answering and restores the default answer images.
        /// </summary>
        private void ResetAllPictureBoxes()
        {
            dealt = false;
            DisplayCorrectAnswer();

            Label[] labels = new Label[] { label1, label2, label3, label4 };

            for(int i =0; i< labels.Length; i++)
            {
                Label l = labels[i];
                if (matched_suit)
                {
                    // Range mode: each label shows "low–high%", and the Tag is true when Payout
                    // falls inside the range, ends included. For example, with ranges [20,30] and
                    // [30,40] and a Payout of 30, both labels count as correct.
                    l.Text = string.Format("{0}–{1}%", HandOdds.OddsReport.Instance.OutRanges[i][0], HandOdds.OddsReport.Instance.OutRanges[i][1]);
                    l.Tag = (HandOdds.OddsReport.Instance.Payout >= HandOdds.OddsReport.Instance.OutRanges[i][0] && HandOdds.OddsReport.Instance.Payout <= HandOdds.OddsReport.Instance.OutRanges[i][1]);
                }
                else
                {
                    l.Text = (HandOdds.OddsReport.Instance.RankValues[i]).ToString();
                    // Rank mode: a label is correct when its value equals BaseValue. With
                    // duplicate values several labels may match; with no match, none is correct.
                    l.Tag = (HandOdds.OddsReport.Instance.BaseValue == HandOdds.OddsReport.Instance.RankValues[i]);
                }
            
            }
        }

        /// <summary>
        /// Puts back the neutral images that labelAnswer_Click replaced with the correct and wrong
        /// images.
        /// </summary>
        private void DisplayCorrectAnswer()
        {
            
            pbAnswer1.Image = Properties.Resources.Answer1;
            pbAnswer2.Image = Properties.Resources.Answer2;
            pbAnswer3.Image = Properties.Resources.Answer3;
            pbAnswer4.Image = Properties.Resources.Answer4;
        }

        private void DrawPokerTable(List<Action> ta, int seat)
        {
            pboxTable.Image = squeeze6_Max ? Properties.Resources._6_MAX_TABLE : Properties.Resources.table;
            ph.DrawTable(pboxTable, squeeze6_Max, ta, seat);
        }

        private void bttnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Unchecking the other item fires this handler again, but that call does nothing because
        /// the item is no longer checked.
        /// </summary>
        private void TableSize_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as DevComponents.DotNetBar.ButtonItem).Checked)
            {
                squeeze6_Max = sender == bttn6Max;
                if (sender == bttn6Max) bttnFullRing.Checked = false;
                else bttn6Max.Checked = false;

                // Seats 2, 6 or 9 players and deals again; the table items are created in
                // InitializeComponent but not added to any menu shown there.
                ph.SeatPlayers(_drillType == 0 ? 2 : squeeze6_Max ? 6 : 9);
                Deal(true);
            }
        }

        /// <summary>
        /// Same pattern: only the newly checked item acts, and it unchecks its partner.
        /// </summary>
        private void DealMethodMenuItems_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as DevComponents.DotNetBar.ButtonItem).Checked)
            {
                _simulMode = sender == bttnDrillSimultaneous;
                if (sender == bttnDrillSimultaneous) bttnDrillOneAtATime.Checked = false;
                else bttnDrillSimultaneous.Checked = false;

                SaveCurrentSettings();
                DisplaySimultaneousState();
            }
        }

        /// <summary>
        /// Both items are detached while their Checked values are synced, so setting them does not
        /// re-enter this handler, save settings and deal more than once.
        /// </summary>
        private void HeadsUpFormat_CheckedChanged(object sender, EventArgs e)
        {
            
            if ((sender as DevComponents.DotNetBar.ButtonItem).Checked)
            {
                _drillType = sender == bttnSmallGames ? 1 : 2;

                DevComponents.DotNetBar.ButtonItem[] d = new DevComponents.DotNetBar.ButtonItem[] { bttnSmallGames, bttnHadsUp };
                foreach (DevComponents.DotNetBar.ButtonItem btn in d)
                {
                    btn.CheckedChanged -= new System.EventHandler(HeadsUpFormat_CheckedChanged);
                    btn.Checked = sender == btn;
                    btn.CheckedChanged += new System.EventHandler(HeadsUpFormat_CheckedChanged);
                }


                SaveCurrentSettings();
                // Both game types are dealt heads-up.
                ph.SeatPlayers(2);
                Deal(true);
            }
        }

        /// <summary>
        /// Runs every 10 ms from m_counter and moves panelProblem 3 px per tick. It snaps the panel
        /// to its end position and stops the timer once the panel reaches or passes it.
        /// </summary>
        private void timer_anim_Tick(object sender, EventArgs e)
        {
            if (_drillType == 0)
            {
                if(panelProblem.Right > _replayer.Right)
                    panelProblem.Location = new Point(panelProblem.Location.X - 3, panelProblem.Location.Y);
                else
                {
                    panelProblem.Location = new Point(_replayer.Right - panelProblem.Width, panelProblem.Location.Y);
                    m_counter.Stop();
                }
            }
            else
            {
                if (panelProblem.Left < 104)
                    panelProblem.Location = new Point(panelProblem.Location.X + 3, panelProblem.Location.Y);
                else
                {
                    panelProblem.Location = new Point(104, panelProblem.Location.Y);
                    m_counter.Stop();
                }
            }
        }
        /// <summary>
        /// Reads the checked question-count item, with 100 as the fallback when none is checked.
        /// </summary>
        private int GetNumberOfQuestionsInQuiz()
        {
            return bttnQ20.Checked ? 20 : 
                bttnQ30.Checked ? 30 :
                bttnQ50.Checked ? 50 :
                100;
        }

        private void pbMinimize_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
            pbMinimize.Image = Properties.Resources.minimize_on;
        }
        private void pbMinimize_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            pbMinimize.Image = Properties.Resources.minimize;

        }

        private void pbMinimize_MouseClick(object sender, MouseEventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        #endregion
        #region Menu Items
        
        /// <summary>
        /// Shared by all four question-count items; exactly the clicked one ends up checked.
        /// </summary>
        private void bttnQ20_Click(object sender, EventArgs e)
        {
            bttnQ20.Checked = sender == bttnQ20;
            bttnQ30.Checked = sender == bttnQ30;
            bttnQ50.Checked = sender == bttnQ50;
            bttnQ100.Checked = sender == bttnQ100;
            SaveCurrentSettings();

            UpdateProblemNum();
        }

        private void OnStyle1Changed()
        {
            if (bttnStyle1.Checked)
            {
                lblProbNum.Show();
                RestartProblemSet();
                UpdateProblemNum();
            }
            else
            {
                lblProbNum.Hide();
            }
        }

        /// <summary>
        /// Toggles the deal mode without updating the menu items. The change is stored only when a
        /// later SaveCurrentSettings call writes _simulMode.
        /// </summary>
        private void dealMethod_Click(object sender, EventArgs e)
        {
            _simulMode = !_simulMode; 
            DisplaySimultaneousState();

            // When switching to simultaneous mode after an answer, the next step runs at once
            // instead of waiting for the Deal button.
            if (_simulMode && dealt)
                protTimer_Tick(null, null);
        }
        private void DisplaySimultaneousState()
        {
            pbAutoDeal.Image = _simulMode ? Properties.Resources.deal_auto : Properties.Resources.deal1;
            toolTip1.SetToolTip(pbAutoDeal, string.Format("Deal Mode(currently {0} Deal)", _simulMode ? "Auto" : "One Problem"));

            // In simultaneous mode the Deal label reads "Next" in gray, and btnDeal_Click ignores
            // it.
            btnDeal.Text = _simulMode ? "Next" : "Deal";
            btnDeal.ForeColor = _simulMode ? Color.Gray : Color.White;
        }
        #endregion

        /// <summary>
        /// Redraws the table at the action index the replayer moved to and updates the hero's total
        /// up to that index.
        /// </summary>
        private void _replayer_ButtonPressed(object sender, EventArgs e)
        {
            DrawPokerTable(ph.Actions, _replayer.CurrentIndex);
            lblPlayerPosHero.Text = "Hero: " + ph.SumActionAmounts(_replayer.CurrentIndex).ToString();
        }


        #region Anim
        private void lblOption_MouseEnter(object sender, EventArgs e)
        {
            // Leaves btnDeal gray in simultaneous mode instead of giving it the hover colour.
            if (sender == btnDeal && _simulMode)
                return;

            (sender as Label).ForeColor = Color.DarkRed;
        }

        private void lblOption_MouseLeave(object sender, EventArgs e)
        {
            if (sender == btnDeal && _simulMode)
                return;

            (sender as Label).ForeColor = Color.White;
        }

        private void btnDeal_Click(object sender, EventArgs e)
        {
            if (!_simulMode)
                Deal(true);
        }

        private void lblQuestion_Click(object sender, EventArgs e)
        {
            lblDescriptionText.Text = HandOdds.OddsReport.Instance.Notes;
        }

        /// <summary>
        /// The timer is stopped first, so each Start gives one tick a second later. The same method
        /// is also called directly from dealMethod_Click with null arguments.
        /// </summary>
        private void protTimer_Tick(object sender, EventArgs e)
        {
            protTimer.Stop();
            // A rank answer leaves matched_suit true, so the labels are refilled with ranges for
            // the second question; otherwise the next hand is dealt.
            if (matched_suit)
            {
                btnDeal.Enabled = false;
                ResetAllPictureBoxes();
            }
            else
            {
                btnDeal.Enabled = true;
                Deal(false);
            }
        }

        #endregion

        private void pbAutoDeal_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void pbAutoDeal_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Wired to the copy-hand menu item. It builds tab-separated lines for the board, both
        /// hands, BaseValue and Payout and puts them on the clipboard. It needs at least three
        /// board cards, and at least four when Street is 2.
        /// </summary>
        private void miAbout_Click(object sender, EventArgs e)
        {
            string strCards = ph.Board[0].Name + ph.Board[1].Name + ph.Board[2].Name;
            if (ph.Street == 2)
                strCards += ph.Board[3].Name;

            string copyData = string.Format("Board:\t{0}{1}",strCards, Environment.NewLine);
            copyData += string.Format("Hero:\t{0}{1}{2}", ph.Players[0].Hand.Card1.Name, ph.Players[0].Hand.Card2.Name, Environment.NewLine);
            copyData += string.Format("Villan:\t{0}{1}{2}", ph.Players[1].Hand.Card1.Name, ph.Players[1].Hand.Card2.Name, Environment.NewLine);
            copyData += string.Format("Solution:\t{0}{1}", HandOdds.OddsReport.Instance.BaseValue, Environment.NewLine);
            copyData += string.Format("Imposed %:\t{0}{1}", HandOdds.OddsReport.Instance.Payout, Environment.NewLine);
            
            Clipboard.SetDataObject(copyData);
        }

        /// <summary>
        /// Simple mode sets UseSimulation; advanced mode clears it before the odds are computed for
        /// the current hand.
        /// </summary>
        private void bttnComputeOdds_Click(object sender, EventArgs e)
        {
            if (!_advancedMode)
                HandOdds.OddsReport.UseSimulation = true;
            else
                HandOdds.OddsReport.UseSimulation = false;
            HandOdds.OddsReport.ComputeOdds(ph);
        }

        public void RefreshRegisterButtonVisibleState()
        {
            // The menu item follows the label, so both are shown or hidden together.
            lblRegister.Visible = PokerDrillAll.FrmGeneralRegistration.ShouldShowRegistrationButton();
            bttnRegister.Visible = lblRegister.Visible;
        }

        private void bttnIndividualDrill_Click(object sender, EventArgs e)
        {
            // With a subscriber, the chosen program name goes out as the sender; without one, the
            // form just closes.
            if (ProgramTypeChanged != null)
            {
                ProgramTypeChanged(sender == bttnSampleIndividualDrill ? "Odds and Outs" : "Equity Trainer", null);
            }
            else
                Close();
        }
        
        /// <summary>
        /// Hides the Debugger window each time visibility changes. The first time the form becomes
        /// visible it shows the start-up popups once, guarded by _showMessage.
        /// </summary>
        private void MainNew_VisibleChanged(object sender, EventArgs e)
        {
            Debugger.Instance.Hide();
            if (_showMessage && Visible)
            {
                Show();
                // Lets the form paint before the modal popups open over it.
                Application.DoEvents();
                _showMessage = false;

                if (SimpleModePopupDlg.ShouldShowPopup())
                {
                    using (SimpleModePopupDlg popup = new SimpleModePopupDlg())
                    {
                        popup.ShowDialog(this);
                    }
                }

                if (StartPopup.ShouldShowPopup())
                {
                    bool closed = false;
                    // StartPopup is shown again until it returns OK, so start-up cannot go on
                    // without it.
                    while (!closed)
                    {
                        using (StartPopup popup = new StartPopup())
                        {
                            if (popup.ShowDialog() == DialogResult.OK)
                                closed = true;
                        }
                    }
                }
            }

            if (Visible)
            {
                RefreshRegisterButtonVisibleState();
                RefreshListenerState();
            }
        }

        /// <summary>
        /// Polls the keyboard every 10 ms, with the timer enabled from start-up. Shows the Debugger
        /// window while virtual key 18, D and B are all held; each of the three clauses lets a
        /// different key meet the -32760 bound.
        /// </summary>
        private void timer_showhide1_info_Tick(object sender, EventArgs e)
        {
            if (!Visible) return;
            // Detached during the poll and reattached at the end. The early return leaves it
            // detached for good.
            timer_showhide1_info.Tick -= new EventHandler(this.timer_showhide1_info_Tick);
            bool ctrlPressed;
            try
            {
                ctrlPressed = (GetAsyncKeyState(18) <= -32760 && GetAsyncKeyState(Keys.D) < 0 && GetAsyncKeyState(Keys.B) < 0)
                || (GetAsyncKeyState(18) < 0 && GetAsyncKeyState(Keys.D) <= -32760 && GetAsyncKeyState(Keys.B) < 0)
                || (GetAsyncKeyState(18) < 0 && GetAsyncKeyState(Keys.D) < 0 && GetAsyncKeyState(Keys.B) <= -32760);
            }
            // No user32 (Mono): no key reads as pressed, so the polling stops with the handler off.
            catch (TypeLoadException) { return; }
            if (ctrlPressed)
                Debugger.Instance.Show();
            timer_showhide1_info.Tick += new EventHandler(this.timer_showhide1_info_Tick);
        }


        private void miScoreHistory_Click(object sender, EventArgs e)
        {
            using (PokerDrillBridge.FrmScoreHistory f = new PokerDrillBridge.FrmScoreHistory(3))
            {
                f.ShowDialog();
            }
        }

        private void bttnStyle1_Click(object sender, EventArgs e)
        {
            bttnStyle1.Checked = sender == bttnStyle1;
            bttnStyle2.Checked = sender == bttnStyle2;
            SaveCurrentSettings();

            OnStyle1Changed();
        }

        private void miMembership_Click(object sender, EventArgs e)
        {

        }

        private void pboxTable_Click(object sender, EventArgs e)
        {

        }

        private void miCalculator_Click(object sender, EventArgs e)
        {
            PokerDrillBridge.Main.OpenEquityCalculator();
        }

        /// <summary>
        /// Shared by the five help links. Each link sets its own chapter name and appends its own
        /// suffix to the base string. Any other sender plays the base string with a null chapter
        /// name, and link is always passed as null.
        /// </summary>
        private void barItem_waystowin_Click(object sender, EventArgs e)
        {
            string chapterName = null;
            string link = null;
            string urlLink = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(17488);
            if (sender == bttnLink1)
            {
                chapterName = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(17588);
                urlLink += ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(17640);
            }
            else if (sender == bttnLink2)
            {
                chapterName = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(17692);
                urlLink += ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(17740);
            }
            else if (sender == bttnLink3)
            {
                chapterName = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(17778);
                urlLink += ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(17822);
            }
            else if (sender == bttnLink4)
            {
                chapterName = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(17866);
                urlLink += ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(17908);
            }
            else if (sender == bttnLink5)
            {
                chapterName = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(17956);
                urlLink += ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(18006);
            }

            PokerDrillBridge.FrmVideoPlayer f = new PokerDrillBridge.FrmVideoPlayer(chapterName);
            f.PlaySource(urlLink, link, true);

            f.ShowDialog();
        }

        private void bttnMembershipNewVersion_Click(object sender, EventArgs e)
        {
            PokerDrillBridge.FrmBrowser newf = new FrmBrowser(
                ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(18050), 
                ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(18128));
            newf.ShowDialog();
        }

        private void bttnFullVersion_Click(object sender, EventArgs e)
        {
            Process.Start(ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(18320));
        }

        /// <summary>
        /// Wired to pbClose's Click. It counts visible forms other than any MainNew and exits the
        /// application only when none remain; otherwise nothing happens here.
        /// </summary>
        private void APDHubForm_FormClosing(object sender, EventArgs e)
        {
            int numVisible = 0;
            foreach (object o in Application.OpenForms)
            {
                Form f = o as Form;
                if (f == null)
                    continue;
                if (f is MainNew)
                    continue;

                numVisible += (f.Visible ? 1 : 0);
            }

            if (numVisible == 0)
                Application.Exit();
        }

        private void lblRegister_Click(object sender, EventArgs e)
        {
            using (PokerDrillAll.FrmGeneralRegistration f = new PokerDrillAll.FrmGeneralRegistration())
            {
                f.ShowDialog();
            }
            RefreshRegisterButtonVisibleState();
        }

        private void bttnDownloadLatestVersion_Click(object sender, EventArgs e)
        {
            PokerDrillBridge.UpdateFuncs.CheckForUpdates(this, false);
        }

        /// <summary>
        /// Both listener items share this handler: the on item stores true, the off item false, and
        /// the check marks are then reloaded from the stored state.
        /// </summary>
        private void miRestrictedMode_Click(object sender, EventArgs e)
        {
            PokerDrillBridge.APDListener.SaveListenerOnOff(sender == bttnListenerOn);
            RefreshListenerState();
        }
        private void RefreshListenerState()
        {
            bttnListenerOn.Checked = !PokerDrillBridge.APDListener.ListenerIsTurnedOff();
            bttnListenerOff.Checked = !bttnListenerOn.Checked;
        }
        /// <summary>
        /// Keeps the two listener items mutually exclusive; the call made when an item is unchecked
        /// returns early.
        /// </summary>
        private void bttnListenerOnOff_CheckedChanged(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.ButtonItem b = sender as DevComponents.DotNetBar.ButtonItem;
            if (!b.Checked) return;

            if (b == bttnListenerOn) bttnListenerOff.Checked = false;
            else bttnListenerOn.Checked = false;

        }

        /// <summary>
        /// True until the first time the form becomes visible, when the start-up popups are shown.
        /// </summary>
        bool _showMessage = true;
        /// <summary>
        /// Set from the show item's check state; when true, a rank answer is followed by the timed
        /// range question.
        /// </summary>
        bool _showReplayerWindow;
        private bool _simulMode;
        bool _advancedMode;
        private void lblXXX_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }
        private void lblXXX_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Sends both hands and the board to the equity calculator. For drill type 1 a four-card
        /// board is cut to its first three cards.
        /// </summary>
        private void pbCalc_Click(object sender, EventArgs e)
        {
            List<String> boardCards = new List<string>();
            List<string> heroCards = new List<string>();
            List<string> villainCards = new List<string>();

            heroCards.Add(ph.Players[0].Hand.Card1.Name);
            heroCards.Add(ph.Players[0].Hand.Card2.Name);

            villainCards.Add(ph.Players[1].Hand.Card1.Name);
            villainCards.Add(ph.Players[1].Hand.Card2.Name);

            foreach (Card c in ph.Board)
            {
                boardCards.Add(c.Name);
            }

            if (_drillType == 1 && boardCards.Count == 4)
                boardCards.RemoveAt(3);

            PokerDrillBridge.Main.OpenEquityCalculator(boardCards, heroCards, villainCards);
        }

        /// <summary>
        /// Wired to the show item's CheckedChanged, so _showReplayerWindow follows its check mark,
        /// including changes made in code.
        /// </summary>
        private void bhShowReplayerWindow_Click(object sender, EventArgs e)
        {
            _showReplayerWindow = bhShowReplayerWindow.Checked;
        }

        /// <summary>
        /// Wired to the show item's Click; unchecks the hide item so only one stays checked.
        /// </summary>
        private void bttnAnswerWindow_Click(object sender, EventArgs e)
        {
            bhHideReplayerWindow.Checked = false;
        }

        /// <summary>
        /// Wired to the hide item's Click. Unchecking the show item fires its CheckedChanged, which
        /// clears _showReplayerWindow.
        /// </summary>
        private void bttnListenerOn_Click(object sender, EventArgs e)
        {
            bhShowReplayerWindow.Checked = false;
        }

        /// <summary>
        /// Deals a fresh hand first (ignored in simultaneous mode). It then switches between
        /// advanced and simple mode from the check item, setting ph.Enabled, the simulation flag,
        /// the caption and the matching popup.
        /// </summary>
        private void bhShowItem_Click(object sender, EventArgs e)
        {
            btnDeal_Click(this, null);
            _advancedMode = showAnsCheckItem.Checked;
            ph.Enabled = _advancedMode;
            if (ph.Enabled)
            {
                HandOdds.OddsReport.UseSimulation = false;
                bttnModeCaption.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(18464);
                using (AdvancedModePopupDlg popup = new AdvancedModePopupDlg())
                {
                    popup.ShowDialog();
                }
            }
            else
            {
                HandOdds.OddsReport.UseSimulation = true;
                bttnModeCaption.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(18494);
                using (SimpleModePopupDlg popup = new SimpleModePopupDlg())
                {
                    popup.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Raises ProgramTypeChanged with the program name passed as the sender.
        /// </summary>
        private void btnEquityTrainer_Click(object sender, EventArgs e)
        {
            ProgramTypeChanged("Equity Trainer", null);
        }

        private void btnOddsAndOuts_Click(object sender, EventArgs e)
        {
            ProgramTypeChanged("Odds and Outs", null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pboxTable;
        private System.Windows.Forms.PictureBox pboxScore;
        private System.Windows.Forms.PictureBox pbAnswer1;
        private System.Windows.Forms.PictureBox pbAnswer2;
        private System.Windows.Forms.PictureBox pbAnswer3;
        private System.Windows.Forms.PictureBox pbAnswer4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblScore;
        private System.Windows.Forms.PictureBox pbAutoDeal;
        /// <summary>
        /// A Label used as the Deal button; its Enabled state and text are managed by
        /// labelAnswer_Click, protTimer_Tick and DisplaySimultaneousState.
        /// </summary>
        private System.Windows.Forms.Label btnDeal;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.PictureBox pbQuestion;
        private System.Windows.Forms.Label lblShowAnswer;
        private System.Windows.Forms.SplitContainer splitBottom;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Label lblDescriptionText;
        private DevComponents.DotNetBar.ContextMenuBar ubMenu;
        private DevComponents.DotNetBar.ButtonItem bttnFile;
        private DevComponents.DotNetBar.ButtonItem bttnExit;
        private DevComponents.DotNetBar.ButtonItem bttnOptions;
        private DevComponents.DotNetBar.ButtonItem bttnOption1;
        private DevComponents.DotNetBar.ButtonItem bttnOption2;
        private DevComponents.DotNetBar.ButtonItem bttnOption3;
        private DevComponents.DotNetBar.ButtonItem bttnOption4;
        private DevComponents.DotNetBar.ButtonItem bttnOption5;
        private DevComponents.DotNetBar.ButtonItem bttnOption6;
        private DevComponents.DotNetBar.ButtonItem bttnOption7;
        private DevComponents.DotNetBar.ButtonItem bttn6Max;
        private DevComponents.DotNetBar.ButtonItem bttnFullRing;
        private DevComponents.DotNetBar.ButtonItem bttnDealMethod;
        private DevComponents.DotNetBar.ButtonItem bttnDrillOneAtATime;
        private DevComponents.DotNetBar.ButtonItem bttnDrillSimultaneous;
        /// <summary>
        /// Interval 1000 ms; each tick stops it, so it gives a one-second delay between steps.
        /// </summary>
        private System.Windows.Forms.Timer protTimer;
        private System.Windows.Forms.PictureBox pbCorrectMark;
        private DevComponents.DotNetBar.ButtonItem bttnOptionCopy1;
        private DevComponents.DotNetBar.ButtonItem bttnOptionCopy2;
        private DevComponents.DotNetBar.ButtonItem bttnOptionCopy3;
        private DevComponents.DotNetBar.ButtonItem bttnOptionCopy4;
        private DevComponents.DotNetBar.ButtonItem bttnOptionCopy5;
        private DevComponents.DotNetBar.ButtonItem bttnOptionCopy6;
        private DevComponents.DotNetBar.ButtonItem bttnOptionCopy7;
        private DevComponents.DotNetBar.ButtonItem bttn6MaxCopy;
        private DevComponents.DotNetBar.ButtonItem bttnFullRingCopy;
        private DevComponents.DotNetBar.ButtonItem bttnDrillOneAtATimeCopy;
        private DevComponents.DotNetBar.ButtonItem bttnDrillSimultaneousCopy;
        private System.Windows.Forms.PictureBox pbLogo;
        private System.Windows.Forms.SplitContainer splitDescription;
        private System.Windows.Forms.PictureBox pbDealBack;
        private System.Windows.Forms.ToolTip toolTip1;
        private Replayer _replayer;
        private DevComponents.DotNetBar.ButtonItem bttnGameType;
        private DevComponents.DotNetBar.ButtonItem bttnSmallGames;
        private System.Windows.Forms.Panel panelProblem;
        private System.Windows.Forms.Label lblPlayerPosHero;
        private DevComponents.DotNetBar.ButtonItem bttnHadsUp;
        /// <summary>
        /// 10 ms timer that drives the panelProblem slide in timer_anim_Tick.
        /// </summary>
        private System.Windows.Forms.Timer m_counter;
        private System.Windows.Forms.PictureBox pbMinimize;
        private System.Windows.Forms.PictureBox pbTitle;
        private DevComponents.DotNetBar.ButtonItem bttnCopyHand;
        private DevComponents.DotNetBar.ButtonItem bttnPrograms;
        private DevComponents.DotNetBar.ButtonItem bttnMainIndividualDrill;
        private DevComponents.DotNetBar.ButtonItem bttnSampleIndividualDrill;
        private System.Windows.Forms.Label lblSubtitle;
        private DevComponents.DotNetBar.ButtonItem labelProbNum;
        private DevComponents.DotNetBar.ButtonItem bttnCurrentProgram;
        /// <summary>
        /// Enabled from start-up at 10 ms; drives the hotkey poll.
        /// </summary>
        private System.Windows.Forms.Timer timer_showhide1_info;
        private DevComponents.DotNetBar.ButtonItem miScoreHistory;
        private System.Windows.Forms.Label lblProbNum;
        private DevComponents.DotNetBar.ButtonItem bttnSettings;
        private DevComponents.DotNetBar.ButtonItem bttnQuizStyle;
        private DevComponents.DotNetBar.ButtonItem bttnStyle1;
        private DevComponents.DotNetBar.ButtonItem bttnStyle2;
        private DevComponents.DotNetBar.ButtonItem bttnGameTypeCopy;
        private DevComponents.DotNetBar.ButtonItem bttnSmallGamesCopy;
        private DevComponents.DotNetBar.ButtonItem bttnHadsUpCopy;
        private DevComponents.DotNetBar.ButtonItem bttnNumberOfQuestions;
        private DevComponents.DotNetBar.ButtonItem bttnQ20;
        private DevComponents.DotNetBar.ButtonItem bttnQ30;
        private DevComponents.DotNetBar.ButtonItem bttnQ50;
        private DevComponents.DotNetBar.ButtonItem bttnQ100;
        /// <summary>
        /// Receives the outs list through AddOuts after a rank answer when the replayer window
        /// option is on.
        /// </summary>
        private UCHandsList lblDescription;
        private DevComponents.DotNetBar.ButtonItem miCalculator;
        private DevComponents.DotNetBar.ButtonItem bttnHelp;
        private DevComponents.DotNetBar.ButtonItem bttnLink2;
        private DevComponents.DotNetBar.ButtonItem bttnLink3;
        private DevComponents.DotNetBar.ButtonItem bttnLink4;
        private DevComponents.DotNetBar.ButtonItem bttnLink5;
        private DevComponents.DotNetBar.ButtonItem bttnMembershipNewVersion;
        private DevComponents.DotNetBar.ButtonItem bttnFullVersion;
        private System.Windows.Forms.PictureBox pbClose;
        private DevComponents.DotNetBar.ButtonItem bttnLink1;
        private DevComponents.DotNetBar.ButtonItem lblVersion;
        private DevComponents.DotNetBar.ButtonItem bttnRegister;
        private DevComponents.DotNetBar.ButtonItem bttnDownloadLatestVersion;
        private DevComponents.DotNetBar.ButtonItem bttnListener;
        private DevComponents.DotNetBar.ButtonItem bttnListenerOn;
        private DevComponents.DotNetBar.ButtonItem bttnListenerOff;
        private System.Windows.Forms.Label lblRegister;
        private DevComponents.DotNetBar.ButtonItem bhReplayerWindow;
        private System.Windows.Forms.PictureBox pbCalc;
        private DevComponents.DotNetBar.ButtonItem bhShowReplayerWindow;
        private DevComponents.DotNetBar.ButtonItem bhHideReplayerWindow;
        private DevComponents.DotNetBar.ButtonItem showAnsCheckItem;
        private DevComponents.DotNetBar.ButtonItem bttnModeCaption;
        private System.Windows.Forms.Button btnOddsAndOuts;
        private System.Windows.Forms.Button btnEquityTrainer;

        /// <summary>
        /// Builds the menus and controls. Several items share handlers: bttnQ20_Click for all four
        /// counts, bttnStyle1_Click for both styles, and labelAnswer_Click for label1 to label4 and
        /// lblShowAnswer. Each answer label fills a PictureBox parent, which labelAnswer_Click
        /// casts to swap images.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainNew));
            ubMenu = new DevComponents.DotNetBar.ContextMenuBar();
            bttnFile = new DevComponents.DotNetBar.ButtonItem();
            bttnRegister = new DevComponents.DotNetBar.ButtonItem();
            bttnDownloadLatestVersion = new DevComponents.DotNetBar.ButtonItem();
            miScoreHistory = new DevComponents.DotNetBar.ButtonItem();
            bttnCopyHand = new DevComponents.DotNetBar.ButtonItem();
            bttnExit = new DevComponents.DotNetBar.ButtonItem();
            bttnOptions = new DevComponents.DotNetBar.ButtonItem();
            bttnPrograms = new DevComponents.DotNetBar.ButtonItem();
            bttnMainIndividualDrill = new DevComponents.DotNetBar.ButtonItem();
            bttnSampleIndividualDrill = new DevComponents.DotNetBar.ButtonItem();
            bttnCurrentProgram = new DevComponents.DotNetBar.ButtonItem();
            miCalculator = new DevComponents.DotNetBar.ButtonItem();
            bttnGameType = new DevComponents.DotNetBar.ButtonItem();
            bttnSmallGames = new DevComponents.DotNetBar.ButtonItem();
            bttnHadsUp = new DevComponents.DotNetBar.ButtonItem();
            bttnSettings = new DevComponents.DotNetBar.ButtonItem();
            bttnQuizStyle = new DevComponents.DotNetBar.ButtonItem();
            bttnStyle1 = new DevComponents.DotNetBar.ButtonItem();
            bttnStyle2 = new DevComponents.DotNetBar.ButtonItem();
            bttnNumberOfQuestions = new DevComponents.DotNetBar.ButtonItem();
            bttnQ20 = new DevComponents.DotNetBar.ButtonItem();
            bttnQ30 = new DevComponents.DotNetBar.ButtonItem();
            bttnQ50 = new DevComponents.DotNetBar.ButtonItem();
            bttnQ100 = new DevComponents.DotNetBar.ButtonItem();
            bhReplayerWindow = new DevComponents.DotNetBar.ButtonItem();
            bhShowReplayerWindow = new DevComponents.DotNetBar.ButtonItem();
            bhHideReplayerWindow = new DevComponents.DotNetBar.ButtonItem();
            showAnsCheckItem = new DevComponents.DotNetBar.ButtonItem();
            bttnDealMethod = new DevComponents.DotNetBar.ButtonItem();
            bttnDrillOneAtATime = new DevComponents.DotNetBar.ButtonItem();
            bttnDrillSimultaneous = new DevComponents.DotNetBar.ButtonItem();
            bttnListener = new DevComponents.DotNetBar.ButtonItem();
            bttnListenerOn = new DevComponents.DotNetBar.ButtonItem();
            bttnListenerOff = new DevComponents.DotNetBar.ButtonItem();
            bttnHelp = new DevComponents.DotNetBar.ButtonItem();
            bttnLink1 = new DevComponents.DotNetBar.ButtonItem();
            bttnLink2 = new DevComponents.DotNetBar.ButtonItem();
            bttnLink3 = new DevComponents.DotNetBar.ButtonItem();
            bttnLink4 = new DevComponents.DotNetBar.ButtonItem();
            bttnLink5 = new DevComponents.DotNetBar.ButtonItem();
            bttnMembershipNewVersion = new DevComponents.DotNetBar.ButtonItem();
            bttnFullVersion = new DevComponents.DotNetBar.ButtonItem();
            labelProbNum = new DevComponents.DotNetBar.ButtonItem();
            bttnModeCaption = new DevComponents.DotNetBar.ButtonItem();
            lblVersion = new DevComponents.DotNetBar.ButtonItem();
            bttn6Max = new DevComponents.DotNetBar.ButtonItem();
            bttnFullRing = new DevComponents.DotNetBar.ButtonItem();
            bttnOption1 = new DevComponents.DotNetBar.ButtonItem();
            bttnOption2 = new DevComponents.DotNetBar.ButtonItem();
            bttnOption3 = new DevComponents.DotNetBar.ButtonItem();
            bttnOption4 = new DevComponents.DotNetBar.ButtonItem();
            bttnOption5 = new DevComponents.DotNetBar.ButtonItem();
            bttnOption6 = new DevComponents.DotNetBar.ButtonItem();
            bttnOption7 = new DevComponents.DotNetBar.ButtonItem();
            protTimer = new System.Windows.Forms.Timer();
            bttnOptionCopy1 = new DevComponents.DotNetBar.ButtonItem();
            bttnOptionCopy2 = new DevComponents.DotNetBar.ButtonItem();
            bttnOptionCopy3 = new DevComponents.DotNetBar.ButtonItem();
            bttnOptionCopy4 = new DevComponents.DotNetBar.ButtonItem();
            bttnOptionCopy5 = new DevComponents.DotNetBar.ButtonItem();
            bttnOptionCopy6 = new DevComponents.DotNetBar.ButtonItem();
            bttnOptionCopy7 = new DevComponents.DotNetBar.ButtonItem();
            bttn6MaxCopy = new DevComponents.DotNetBar.ButtonItem();
            bttnFullRingCopy = new DevComponents.DotNetBar.ButtonItem();
            bttnDrillOneAtATimeCopy = new DevComponents.DotNetBar.ButtonItem();
            bttnDrillSimultaneousCopy = new DevComponents.DotNetBar.ButtonItem();
            toolTip1 = new System.Windows.Forms.ToolTip();
            pbAutoDeal = new System.Windows.Forms.PictureBox();
            m_counter = new System.Windows.Forms.Timer();
            lblSubtitle = new System.Windows.Forms.Label();
            timer_showhide1_info = new System.Windows.Forms.Timer();
            bttnSmallGamesCopy = new DevComponents.DotNetBar.ButtonItem();
            bttnHadsUpCopy = new DevComponents.DotNetBar.ButtonItem();
            lblRegister = new System.Windows.Forms.Label();
            pbTitle = new System.Windows.Forms.PictureBox();
            pbMinimize = new System.Windows.Forms.PictureBox();
            panelBottom = new System.Windows.Forms.Panel();
            splitBottom = new System.Windows.Forms.SplitContainer();
            splitter1 = new System.Windows.Forms.Splitter();
            lblShowAnswer = new System.Windows.Forms.Label();
            pbQuestion = new System.Windows.Forms.PictureBox();
            splitDescription = new System.Windows.Forms.SplitContainer();
            lblDescription = new UCHandsList();
            _replayer = new Replayer();
            panelProblem = new System.Windows.Forms.Panel();
            lblPlayerPosHero = new System.Windows.Forms.Label();
            lblDescriptionText = new System.Windows.Forms.Label();
            pbCalc = new System.Windows.Forms.PictureBox();
            pbDealBack = new System.Windows.Forms.PictureBox();
            btnDeal = new System.Windows.Forms.Label();
            pboxTable = new System.Windows.Forms.PictureBox();
            pbAnswer4 = new System.Windows.Forms.PictureBox();
            label4 = new System.Windows.Forms.Label();
            pbAnswer3 = new System.Windows.Forms.PictureBox();
            label3 = new System.Windows.Forms.Label();
            pbAnswer2 = new System.Windows.Forms.PictureBox();
            label2 = new System.Windows.Forms.Label();
            pbAnswer1 = new System.Windows.Forms.PictureBox();
            pbCorrectMark = new System.Windows.Forms.PictureBox();
            label1 = new System.Windows.Forms.Label();
            pboxScore = new System.Windows.Forms.PictureBox();
            lblProbNum = new System.Windows.Forms.Label();
            pbLogo = new System.Windows.Forms.PictureBox();
            pbClose = new System.Windows.Forms.PictureBox();
            lblScore = new System.Windows.Forms.Label();
            bttnGameTypeCopy = new DevComponents.DotNetBar.ButtonItem();
            btnOddsAndOuts = new System.Windows.Forms.Button();
            btnEquityTrainer = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)ubMenu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbAutoDeal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbTitle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbMinimize).BeginInit();
            panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitBottom).BeginInit();
            splitBottom.Panel1.SuspendLayout();
            splitBottom.Panel2.SuspendLayout();
            splitBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbQuestion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitDescription).BeginInit();
            splitDescription.Panel1.SuspendLayout();
            splitDescription.Panel2.SuspendLayout();
            splitDescription.SuspendLayout();
            panelProblem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbCalc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbDealBack).BeginInit();
            pbDealBack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pboxTable).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbAnswer4).BeginInit();
            pbAnswer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbAnswer3).BeginInit();
            pbAnswer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbAnswer2).BeginInit();
            pbAnswer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbAnswer1).BeginInit();
            pbAnswer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbCorrectMark).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pboxScore).BeginInit();
            pboxScore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbLogo).BeginInit();
            pbLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbClose).BeginInit();
            SuspendLayout();
            // 
            // ubMenu
            // 
            ubMenu.AntiAlias = true;
            ubMenu.ColorScheme.BarBackground = Color.FromArgb(38, 38, 39);
            ubMenu.ColorScheme.BarBackground2 = Color.FromArgb(35, 35, 35);
            ubMenu.ColorScheme.BarBackgroundGradientAngle = 45;
            ubMenu.ColorScheme.BarCaptionBackground = Color.FromArgb(0, 0, 0);
            ubMenu.ColorScheme.BarCaptionInactiveBackground = Color.FromArgb(37, 37, 38);
            ubMenu.ColorScheme.BarCaptionInactiveText = Color.White;
            ubMenu.ColorScheme.BarCaptionText = Color.White;
            ubMenu.ColorScheme.BarStripeColor = Color.FromArgb(37, 37, 38);
            ubMenu.ColorScheme.ItemBackground = Color.FromArgb(0, 255, 255, 255);
            ubMenu.ColorScheme.ItemCheckedBackground = Color.DarkRed;
            ubMenu.ColorScheme.ItemCheckedBorder = Color.DarkRed;
            ubMenu.ColorScheme.ItemCheckedText = Color.White;
            ubMenu.ColorScheme.ItemDisabledText = Color.Gray;
            ubMenu.ColorScheme.ItemExpandedBackground = Color.FromArgb(37, 37, 38);
            ubMenu.ColorScheme.ItemExpandedBorder = Color.Empty;
            ubMenu.ColorScheme.ItemExpandedShadow = Color.Empty;
            ubMenu.ColorScheme.ItemExpandedText = Color.White;
            ubMenu.ColorScheme.ItemHotBackground = SystemColors.ControlText;
            ubMenu.ColorScheme.ItemHotBorder = SystemColors.ControlText;
            ubMenu.ColorScheme.ItemHotText = Color.FromArgb(180, 0, 0);
            ubMenu.ColorScheme.ItemPressedBackground = SystemColors.ControlText;
            ubMenu.ColorScheme.ItemPressedBorder = Color.Empty;
            ubMenu.ColorScheme.ItemPressedText = Color.White;
            ubMenu.ColorScheme.ItemSeparator = Color.FromArgb(37, 37, 38);
            ubMenu.ColorScheme.ItemText = Color.White;
            ubMenu.ColorScheme.MenuBackground = Color.FromArgb(37, 37, 38);
            ubMenu.ColorScheme.MenuBarBackground = Color.FromArgb(0, 128, 0);
            ubMenu.ColorScheme.MenuBorder = Color.FromArgb(37, 37, 38);
            ubMenu.ColorScheme.MenuSide = Color.DarkRed;
            ubMenu.ColorScheme.MenuUnusedBackground = Color.FromArgb(37, 37, 38);
            ubMenu.ColorScheme.MenuUnusedSide = Color.FromArgb(37, 37, 38);
            ubMenu.Font = new Font(ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(9800), 9F);
            ubMenu.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { bttnFile, bttnOptions, bttnHelp, labelProbNum, bttnModeCaption, lblVersion });
            ubMenu.Location = new Point(0, 0);
            ubMenu.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(18520);
            ubMenu.Size = new Size(794, 24);
            ubMenu.Stretch = true;
            ubMenu.TabIndex = 13;
            ubMenu.TabStop = false;
            ubMenu.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(18538);
            ubMenu.MouseDown += new MouseEventHandler(lblForm_MouseDown);
            ubMenu.MouseMove += new MouseEventHandler(lblForm_MouseMove);
            ubMenu.MouseUp += new MouseEventHandler(lblForm_MouseUp);
            // 
            // bttnFile
            // 
            bttnFile.AutoExpandOnClick = true;
            bttnFile.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            bttnFile.FontBold = true;
            bttnFile.ForeColor = Color.White;
            bttnFile.HotFontBold = true;
            bttnFile.HotForeColor = Color.White;
            bttnFile.Image = Properties.Resources.Menu_arrow;
            bttnFile.ImagePaddingHorizontal = 10;
            bttnFile.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(18572);
            bttnFile.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { bttnRegister, bttnDownloadLatestVersion, miScoreHistory, bttnCopyHand, bttnExit });
            bttnFile.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(18598);
            // 
            // bttnRegister
            // 
            bttnRegister.FontBold = true;
            bttnRegister.HotFontBold = true;
            bttnRegister.Image = Properties.Resources.registerIcon;
            bttnRegister.ImageFixedSize = new Size(15, 15);
            bttnRegister.ImageSmall = (Image)resources.GetObject(ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(18610));
            bttnRegister.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(18664);
            bttnRegister.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(18696);
            bttnRegister.Click += new EventHandler(lblRegister_Click);
            // 
            // bttnDownloadLatestVersion
            // 
            bttnDownloadLatestVersion.FontBold = true;
            bttnDownloadLatestVersion.HotFontBold = true;
            bttnDownloadLatestVersion.Image = Properties.Resources.update;
            bttnDownloadLatestVersion.ImageFixedSize = new Size(15, 15);
            bttnDownloadLatestVersion.ImageSmall = (Image)resources.GetObject(ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(18724));
            bttnDownloadLatestVersion.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(18792);
            bttnDownloadLatestVersion.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(18838);
            bttnDownloadLatestVersion.Click += new EventHandler(bttnDownloadLatestVersion_Click);
            // 
            // miScoreHistory
            // 
            miScoreHistory.FontBold = true;
            miScoreHistory.HotFontBold = true;
            miScoreHistory.Image = Properties.Resources.statistics_icon;
            miScoreHistory.ImageFixedSize = new Size(15, 15);
            miScoreHistory.ImageSmall = (Image)resources.GetObject(ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(18876));
            miScoreHistory.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(18944);
            miScoreHistory.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(18990);
            miScoreHistory.Click += new EventHandler(miScoreHistory_Click);
            // 
            // bttnCopyHand
            // 
            bttnCopyHand.FontBold = true;
            bttnCopyHand.HotFontBold = true;
            bttnCopyHand.Image = Properties.Resources.Document_Copy_icon;
            bttnCopyHand.ImageFixedSize = new Size(15, 15);
            bttnCopyHand.ImageSmall = Properties.Resources.quit;
            bttnCopyHand.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(19028);
            bttnCopyHand.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(19066);
            bttnCopyHand.Click += new EventHandler(miAbout_Click);
            // 
            // bttnExit
            // 
            bttnExit.FontBold = true;
            bttnExit.HotFontBold = true;
            bttnExit.Image = Properties.Resources.application_exit_copy;
            bttnExit.ImageFixedSize = new Size(15, 15);
            bttnExit.ImageSmall = Properties.Resources.quit;
            bttnExit.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(19098);
            bttnExit.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(19122);
            bttnExit.Click += new EventHandler(bttnExit_Click);
            // 
            // bttnOptions
            // 
            bttnOptions.AutoExpandOnClick = true;
            bttnOptions.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            bttnOptions.FontBold = true;
            bttnOptions.ForeColor = Color.White;
            bttnOptions.HotFontBold = true;
            bttnOptions.HotForeColor = Color.White;
            bttnOptions.Image = Properties.Resources.Menu_arrow;
            bttnOptions.ImagePaddingHorizontal = 10;
            bttnOptions.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(19134);
            bttnOptions.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { bttnPrograms, bttnGameType, bttnSettings, bttnDealMethod, bttnListener });
            bttnOptions.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(19160);
            bttnOptions.Click += new EventHandler(miMembership_Click);
            // 
            // bttnPrograms
            // 
            bttnPrograms.FontBold = true;
            bttnPrograms.HotFontBold = true;
            bttnPrograms.Image = Properties.Resources.program_group_icon;
            bttnPrograms.ImageFixedSize = new Size(15, 15);
            bttnPrograms.ImageSmall = Properties.Resources.quit;
            bttnPrograms.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(19180);
            bttnPrograms.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { bttnMainIndividualDrill, bttnSampleIndividualDrill, bttnCurrentProgram, miCalculator });
            bttnPrograms.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(19210);
            // 
            // bttnMainIndividualDrill
            // 
            bttnMainIndividualDrill.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(19238);
            bttnMainIndividualDrill.Text = "Equity Trainer";
            bttnMainIndividualDrill.Click += new EventHandler(bttnIndividualDrill_Click);
            // 
            // bttnSampleIndividualDrill
            // 
            bttnSampleIndividualDrill.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(19298);
            bttnSampleIndividualDrill.Text = "Odds and Outs";
            bttnSampleIndividualDrill.Click += new EventHandler(bttnIndividualDrill_Click);
            // 
            // bttnCurrentProgram
            // 
            bttnCurrentProgram.Checked = true;
            bttnCurrentProgram.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(19356);
            bttnCurrentProgram.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(15178);
            // 
            // miCalculator
            // 
            miCalculator.Image = Properties.Resources.calculator_icon;
            miCalculator.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(19424);
            miCalculator.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(19472);
            miCalculator.Click += new EventHandler(miCalculator_Click);
            // 
            // bttnGameType
            // 
            bttnGameType.FontBold = true;
            bttnGameType.HotFontBold = true;
            bttnGameType.Image = Properties.Resources.chip_small;
            bttnGameType.ImageFixedSize = new Size(15, 15);
            bttnGameType.ImageSmall = Properties.Resources.quit;
            bttnGameType.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(19510);
            bttnGameType.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { bttnSmallGames, bttnHadsUp });
            bttnGameType.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(19544);
            // 
            // bttnSmallGames
            // 
            bttnSmallGames.AutoCheckOnClick = true;
            bttnSmallGames.Checked = true;
            bttnSmallGames.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(19568);
            bttnSmallGames.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(19610);
            bttnSmallGames.CheckedChanged += new EventHandler(HeadsUpFormat_CheckedChanged);
            // 
            // bttnHadsUp
            // 
            bttnHadsUp.AutoCheckOnClick = true;
            bttnHadsUp.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(19622);
            bttnHadsUp.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(19664);
            bttnHadsUp.CheckedChanged += new EventHandler(HeadsUpFormat_CheckedChanged);
            // 
            // bttnSettings
            // 
            bttnSettings.FontBold = true;
            bttnSettings.HotFontBold = true;
            bttnSettings.Image = Properties.Resources.settings;
            bttnSettings.ImageFixedSize = new Size(15, 15);
            bttnSettings.ImageSmall = Properties.Resources.quit;
            bttnSettings.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(19676);
            bttnSettings.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { bttnQuizStyle, bttnNumberOfQuestions, bhReplayerWindow, showAnsCheckItem });
            bttnSettings.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(19702);
            // 
            // bttnQuizStyle
            // 
            bttnQuizStyle.FontBold = true;
            bttnQuizStyle.HotFontBold = true;
            bttnQuizStyle.Image = Properties.Resources.questionaire;
            bttnQuizStyle.ImageFixedSize = new Size(15, 15);
            bttnQuizStyle.ImageSmall = Properties.Resources.quit;
            bttnQuizStyle.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(19720);
            bttnQuizStyle.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { bttnStyle1, bttnStyle2 });
            bttnQuizStyle.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(19746);
            // 
            // bttnStyle1
            // 
            bttnStyle1.Checked = true;
            bttnStyle1.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(19784);
            bttnStyle1.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(17264);
            bttnStyle1.Click += new EventHandler(bttnStyle1_Click);
            // 
            // bttnStyle2
            // 
            bttnStyle2.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(19812);
            bttnStyle2.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(17272);
            bttnStyle2.Click += new EventHandler(bttnStyle1_Click);
            // 
            // bttnNumberOfQuestions
            // 
            bttnNumberOfQuestions.FontBold = true;
            bttnNumberOfQuestions.HotFontBold = true;
            bttnNumberOfQuestions.Image = Properties.Resources.numbers_icone_9065_96;
            bttnNumberOfQuestions.ImageFixedSize = new Size(15, 15);
            bttnNumberOfQuestions.ImageSmall = Properties.Resources.quit;
            bttnNumberOfQuestions.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(19842);
            bttnNumberOfQuestions.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { bttnQ20, bttnQ30, bttnQ50, bttnQ100 });
            bttnNumberOfQuestions.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(19868);
            // 
            // bttnQ20
            // 
            bttnQ20.Checked = true;
            bttnQ20.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(19920);
            bttnQ20.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(19958);
            bttnQ20.Click += new EventHandler(bttnQ20_Click);
            // 
            // bttnQ30
            // 
            bttnQ30.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(19966);
            bttnQ30.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(20004);
            bttnQ30.Click += new EventHandler(bttnQ20_Click);
            // 
            // bttnQ50
            // 
            bttnQ50.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(20012);
            bttnQ50.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(20050);
            bttnQ50.Click += new EventHandler(bttnQ20_Click);
            // 
            // bttnQ100
            // 
            bttnQ100.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(20058);
            bttnQ100.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(20098);
            bttnQ100.Click += new EventHandler(bttnQ20_Click);
            // 
            // bhReplayerWindow
            // 
            bhReplayerWindow.FontBold = true;
            bhReplayerWindow.HotFontBold = true;
            bhReplayerWindow.Image = Properties.Resources.ms_exchange_icon;
            bhReplayerWindow.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(20108);
            bhReplayerWindow.Stretch = true;
            bhReplayerWindow.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { bhShowReplayerWindow, bhHideReplayerWindow });
            bhReplayerWindow.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(20136);
            // 
            // bhShowReplayerWindow
            // 
            bhShowReplayerWindow.AutoCheckOnClick = true;
            bhShowReplayerWindow.Checked = true;
            bhShowReplayerWindow.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(20180);
            bhShowReplayerWindow.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(17264);
            bhShowReplayerWindow.CheckedChanged += new EventHandler(bhShowReplayerWindow_Click);
            bhShowReplayerWindow.Click += new EventHandler(bttnAnswerWindow_Click);
            // 
            // bhHideReplayerWindow
            // 
            bhHideReplayerWindow.AutoCheckOnClick = true;
            bhHideReplayerWindow.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(20208);
            bhHideReplayerWindow.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(17272);
            bhHideReplayerWindow.Click += new EventHandler(bttnListenerOn_Click);
            // 
            // showAnsCheckItem
            // 
            showAnsCheckItem.AutoCheckOnClick = true;
            showAnsCheckItem.FontBold = true;
            showAnsCheckItem.HotFontBold = true;
            showAnsCheckItem.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(20236);
            showAnsCheckItem.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(20264);
            showAnsCheckItem.Click += new EventHandler(bhShowItem_Click);
            // 
            // bttnDealMethod
            // 
            bttnDealMethod.FontBold = true;
            bttnDealMethod.HotFontBold = true;
            bttnDealMethod.Image = Properties.Resources.your_card_icon_copy;
            bttnDealMethod.ImageFixedSize = new Size(15, 15);
            bttnDealMethod.ImageSmall = Properties.Resources.quit;
            bttnDealMethod.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(20294);
            bttnDealMethod.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { bttnDrillOneAtATime, bttnDrillSimultaneous });
            bttnDealMethod.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(20320);
            // 
            // bttnDrillOneAtATime
            // 
            bttnDrillOneAtATime.AutoCheckOnClick = true;
            bttnDrillOneAtATime.Checked = true;
            bttnDrillOneAtATime.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(20346);
            bttnDrillOneAtATime.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(20382);
            bttnDrillOneAtATime.CheckedChanged += new EventHandler(DealMethodMenuItems_CheckedChanged);
            // 
            // bttnDrillSimultaneous
            // 
            bttnDrillSimultaneous.AutoCheckOnClick = true;
            bttnDrillSimultaneous.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(20398);
            bttnDrillSimultaneous.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(20440);
            bttnDrillSimultaneous.CheckedChanged += new EventHandler(DealMethodMenuItems_CheckedChanged);
            // 
            // bttnListener
            // 
            bttnListener.FontBold = true;
            bttnListener.HotFontBold = true;
            bttnListener.Image = Properties.Resources.APD_ICON_Small;
            bttnListener.ImageFixedSize = new Size(15, 15);
            bttnListener.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(20462);
            bttnListener.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { bttnListenerOn, bttnListenerOff });
            bttnListener.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(20490);
            // 
            // bttnListenerOn
            // 
            bttnListenerOn.AutoCheckOnClick = true;
            bttnListenerOn.Checked = true;
            bttnListenerOn.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(20518);
            bttnListenerOn.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(17264);
            bttnListenerOn.CheckedChanged += new EventHandler(bttnListenerOnOff_CheckedChanged);
            bttnListenerOn.Click += new EventHandler(miRestrictedMode_Click);
            // 
            // bttnListenerOff
            // 
            bttnListenerOff.AutoCheckOnClick = true;
            bttnListenerOff.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(20554);
            bttnListenerOff.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(17272);
            bttnListenerOff.CheckedChanged += new EventHandler(bttnListenerOnOff_CheckedChanged);
            bttnListenerOff.Click += new EventHandler(miRestrictedMode_Click);
            // 
            // bttnHelp
            // 
            bttnHelp.AutoExpandOnClick = true;
            bttnHelp.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            bttnHelp.FontBold = true;
            bttnHelp.ForeColor = Color.White;
            bttnHelp.HotFontBold = true;
            bttnHelp.HotForeColor = Color.White;
            bttnHelp.Image = (Image)resources.GetObject(ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(20592));
            bttnHelp.ImagePaddingHorizontal = 10;
            bttnHelp.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(20636);
            bttnHelp.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { bttnLink1, bttnLink2, bttnLink3, bttnLink4, bttnLink5, bttnMembershipNewVersion, bttnFullVersion });
            bttnHelp.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(20668);
            // 
            // bttnLink1
            // 
            bttnLink1.FontBold = true;
            bttnLink1.HotFontBold = true;
            bttnLink1.Image = (Image)resources.GetObject(ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(20688));
            bttnLink1.ImageFixedSize = new Size(15, 15);
            bttnLink1.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(20754);
            bttnLink1.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(17588);
            bttnLink1.Click += new EventHandler(barItem_waystowin_Click);
            // 
            // bttnLink2
            // 
            bttnLink2.FontBold = true;
            bttnLink2.HotFontBold = true;
            bttnLink2.Image = (Image)resources.GetObject(ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(20808));
            bttnLink2.ImageFixedSize = new Size(15, 15);
            bttnLink2.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(20876);
            bttnLink2.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(17692);
            bttnLink2.Click += new EventHandler(barItem_waystowin_Click);
            // 
            // bttnLink3
            // 
            bttnLink3.FontBold = true;
            bttnLink3.HotFontBold = true;
            bttnLink3.Image = (Image)resources.GetObject(ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(20932));
            bttnLink3.ImageFixedSize = new Size(15, 15);
            bttnLink3.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(20998);
            bttnLink3.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(17778);
            bttnLink3.Click += new EventHandler(barItem_waystowin_Click);
            // 
            // bttnLink4
            // 
            bttnLink4.FontBold = true;
            bttnLink4.HotFontBold = true;
            bttnLink4.Image = (Image)resources.GetObject(ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(21052));
            bttnLink4.ImageFixedSize = new Size(15, 15);
            bttnLink4.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(21114);
            bttnLink4.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(17866);
            bttnLink4.Click += new EventHandler(barItem_waystowin_Click);
            // 
            // bttnLink5
            // 
            bttnLink5.FontBold = true;
            bttnLink5.HotFontBold = true;
            bttnLink5.Image = (Image)resources.GetObject(ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(21164));
            bttnLink5.ImageFixedSize = new Size(15, 15);
            bttnLink5.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(21238);
            bttnLink5.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(17956);
            bttnLink5.Click += new EventHandler(barItem_waystowin_Click);
            // 
            // bttnMembershipNewVersion
            // 
            bttnMembershipNewVersion.FontBold = true;
            bttnMembershipNewVersion.HotFontBold = true;
            bttnMembershipNewVersion.Image = (Image)resources.GetObject(ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(21300));
            bttnMembershipNewVersion.ImageFixedSize = new Size(15, 15);
            bttnMembershipNewVersion.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(21356);
            bttnMembershipNewVersion.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(21400);
            bttnMembershipNewVersion.Click += new EventHandler(bttnMembershipNewVersion_Click);
            // 
            // bttnFullVersion
            // 
            bttnFullVersion.FontBold = true;
            bttnFullVersion.HotFontBold = true;
            bttnFullVersion.Image = (Image)resources.GetObject(ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(21430));
            bttnFullVersion.ImageFixedSize = new Size(15, 15);
            bttnFullVersion.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(21482);
            bttnFullVersion.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(21522);
            bttnFullVersion.Click += new EventHandler(bttnFullVersion_Click);
            // 
            // labelProbNum
            // 
            labelProbNum.AutoExpandOnClick = true;
            labelProbNum.FontBold = true;
            labelProbNum.HotFontBold = true;
            labelProbNum.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            labelProbNum.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(21534);
            labelProbNum.Visible = false;
            // 
            // bttnModeCaption
            // 
            bttnModeCaption.AutoExpandOnClick = true;
            bttnModeCaption.FontBold = true;
            bttnModeCaption.HotFontBold = true;
            bttnModeCaption.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            bttnModeCaption.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(21564);
            bttnModeCaption.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(18494);
            // 
            // lblVersion
            // 
            lblVersion.AutoExpandOnClick = true;
            lblVersion.FontBold = true;
            lblVersion.ForeColor = Color.FromArgb(221, 0, 0);
            lblVersion.HotFontBold = true;
            lblVersion.HotForeColor = Color.FromArgb(221, 0, 0);
            lblVersion.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            lblVersion.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(21586);
            lblVersion.SubItemsExpandWidth = 21;
            lblVersion.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(21614);
            // 
            // bttn6Max
            // 
            bttn6Max.AutoCheckOnClick = true;
            bttn6Max.Checked = true;
            bttn6Max.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(21636);
            bttn6Max.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(21674);
            bttn6Max.CheckedChanged += new EventHandler(TableSize_CheckedChanged);
            // 
            // bttnFullRing
            // 
            bttnFullRing.AutoCheckOnClick = true;
            bttnFullRing.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(21688);
            bttnFullRing.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(21734);
            bttnFullRing.CheckedChanged += new EventHandler(TableSize_CheckedChanged);
            // 
            // bttnOption1
            // 
            bttnOption1.AutoCheckOnClick = true;
            bttnOption1.Checked = true;
            bttnOption1.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(21756);
            bttnOption1.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(21798);
            // 
            // bttnOption2
            // 
            bttnOption2.AutoCheckOnClick = true;
            bttnOption2.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(21814);
            bttnOption2.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(21868);
            // 
            // bttnOption3
            // 
            bttnOption3.AutoCheckOnClick = true;
            bttnOption3.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(21898);
            bttnOption3.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(21958);
            // 
            // bttnOption4
            // 
            bttnOption4.AutoCheckOnClick = true;
            bttnOption4.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(21994);
            bttnOption4.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22054);
            // 
            // bttnOption5
            // 
            bttnOption5.AutoCheckOnClick = true;
            bttnOption5.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22090);
            bttnOption5.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22144);
            // 
            // bttnOption6
            // 
            bttnOption6.AutoCheckOnClick = true;
            bttnOption6.Checked = true;
            bttnOption6.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22174);
            bttnOption6.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22220);
            // 
            // bttnOption7
            // 
            bttnOption7.AutoCheckOnClick = true;
            bttnOption7.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22240);
            bttnOption7.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22282);
            // 
            // protTimer
            // 
            protTimer.Interval = 1000;
            protTimer.Tick += new EventHandler(protTimer_Tick);
            // 
            // bttnOptionCopy1
            // 
            bttnOptionCopy1.AutoCheckOnClick = true;
            bttnOptionCopy1.Checked = true;
            bttnOptionCopy1.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22296);
            bttnOptionCopy1.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(21798);
            // 
            // bttnOptionCopy2
            // 
            bttnOptionCopy2.AutoCheckOnClick = true;
            bttnOptionCopy2.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22322);
            bttnOptionCopy2.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(21868);
            // 
            // bttnOptionCopy3
            // 
            bttnOptionCopy3.AutoCheckOnClick = true;
            bttnOptionCopy3.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22348);
            bttnOptionCopy3.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(21958);
            // 
            // bttnOptionCopy4
            // 
            bttnOptionCopy4.AutoCheckOnClick = true;
            bttnOptionCopy4.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22376);
            bttnOptionCopy4.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22054);
            // 
            // bttnOptionCopy5
            // 
            bttnOptionCopy5.AutoCheckOnClick = true;
            bttnOptionCopy5.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22404);
            bttnOptionCopy5.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22144);
            // 
            // bttnOptionCopy6
            // 
            bttnOptionCopy6.AutoCheckOnClick = true;
            bttnOptionCopy6.Checked = true;
            bttnOptionCopy6.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22432);
            bttnOptionCopy6.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22220);
            // 
            // bttnOptionCopy7
            // 
            bttnOptionCopy7.AutoCheckOnClick = true;
            bttnOptionCopy7.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22460);
            bttnOptionCopy7.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22282);
            // 
            // bttn6MaxCopy
            // 
            bttn6MaxCopy.AutoCheckOnClick = true;
            bttn6MaxCopy.Checked = true;
            bttn6MaxCopy.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22488);
            bttn6MaxCopy.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(21674);
            // 
            // bttnFullRingCopy
            // 
            bttnFullRingCopy.AutoCheckOnClick = true;
            bttnFullRingCopy.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22516);
            bttnFullRingCopy.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(21734);
            // 
            // bttnDrillOneAtATimeCopy
            // 
            bttnDrillOneAtATimeCopy.AutoCheckOnClick = true;
            bttnDrillOneAtATimeCopy.Checked = true;
            bttnDrillOneAtATimeCopy.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22544);
            bttnDrillOneAtATimeCopy.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(20382);
            // 
            // bttnDrillSimultaneousCopy
            // 
            bttnDrillSimultaneousCopy.AutoCheckOnClick = true;
            bttnDrillSimultaneousCopy.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22572);
            bttnDrillSimultaneousCopy.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(20440);
            // 
            // pbAutoDeal
            // 
            pbAutoDeal.BackColor = Color.Transparent;
            pbAutoDeal.Image = Properties.Resources.deal1;
            pbAutoDeal.Location = new Point(10, 0);
            pbAutoDeal.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22600);
            pbAutoDeal.Size = new Size(31, 31);
            pbAutoDeal.SizeMode = PictureBoxSizeMode.AutoSize;
            pbAutoDeal.TabIndex = 9;
            pbAutoDeal.TabStop = false;
            toolTip1.SetToolTip(pbAutoDeal, ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22616));
            pbAutoDeal.Click += new EventHandler(dealMethod_Click);
            pbAutoDeal.MouseEnter += new EventHandler(pbAutoDeal_MouseEnter);
            pbAutoDeal.MouseLeave += new EventHandler(pbAutoDeal_MouseLeave);
            // 
            // m_counter
            // 
            m_counter.Interval = 10;
            m_counter.Tick += new EventHandler(timer_anim_Tick);
            // 
            // lblSubtitle
            // 
            lblSubtitle.AutoSize = true;
            lblSubtitle.BackColor = Color.FromArgb(38, 38, 37);
            lblSubtitle.Font = new Font(ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(9910), 6.5F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            lblSubtitle.ForeColor = Color.White;
            lblSubtitle.Location = new Point(991, 59);
            lblSubtitle.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22664);
            lblSubtitle.Size = new Size(54, 12);
            lblSubtitle.TabIndex = 16;
            lblSubtitle.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22686);
            // 
            // timer_showhide1_info
            // 
            timer_showhide1_info.Enabled = true;
            timer_showhide1_info.Interval = 10;
            timer_showhide1_info.Tick += new EventHandler(timer_showhide1_info_Tick);
            // 
            // bttnSmallGamesCopy
            // 
            bttnSmallGamesCopy.AutoCheckOnClick = true;
            bttnSmallGamesCopy.Checked = true;
            bttnSmallGamesCopy.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22708);
            bttnSmallGamesCopy.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(19610);
            // 
            // bttnHadsUpCopy
            // 
            bttnHadsUpCopy.AutoCheckOnClick = true;
            bttnHadsUpCopy.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22736);
            bttnHadsUpCopy.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(19664);
            // 
            // lblRegister
            // 
            lblRegister.AutoSize = true;
            lblRegister.BackColor = Color.FromArgb(38, 38, 37);
            lblRegister.Font = new Font(ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(9910), 8.7F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            lblRegister.ForeColor = Color.Red;
            lblRegister.Location = new Point(901, 4);
            lblRegister.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22764);
            lblRegister.Size = new Size(93, 15);
            lblRegister.TabIndex = 19;
            lblRegister.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(18696);
            lblRegister.Click += new EventHandler(lblRegister_Click);
            lblRegister.MouseEnter += new EventHandler(lblXXX_MouseEnter);
            lblRegister.MouseLeave += new EventHandler(lblXXX_MouseLeave);
            // 
            // pbTitle
            // 
            pbTitle.Image = Properties.Resources.imgTitleOuts;
            pbTitle.Location = new Point(900, 37);
            pbTitle.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(13720);
            pbTitle.Size = new Size(160, 23);
            pbTitle.SizeMode = PictureBoxSizeMode.AutoSize;
            pbTitle.TabIndex = 15;
            pbTitle.TabStop = false;
            // 
            // pbMinimize
            // 
            pbMinimize.Image = Properties.Resources.minimize;
            pbMinimize.Location = new Point(1048, 4);
            pbMinimize.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22788);
            pbMinimize.Size = new Size(9, 4);
            pbMinimize.SizeMode = PictureBoxSizeMode.StretchImage;
            pbMinimize.TabIndex = 14;
            pbMinimize.TabStop = false;
            pbMinimize.MouseClick += new MouseEventHandler(pbMinimize_MouseClick);
            pbMinimize.MouseEnter += new EventHandler(pbMinimize_MouseEnter);
            pbMinimize.MouseLeave += new EventHandler(pbMinimize_MouseLeave);
            // 
            // panelBottom
            // 
            panelBottom.BackgroundImage = Properties.Resources.btBottomBack1;
            panelBottom.Controls.Add(splitBottom);
            panelBottom.Location = new Point(0, 546);
            panelBottom.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22812);
            panelBottom.Size = new Size(1078, 59);
            panelBottom.TabIndex = 12;
            // 
            // splitBottom
            // 
            splitBottom.BackColor = Color.Transparent;
            splitBottom.Dock = DockStyle.Fill;
            splitBottom.FixedPanel = FixedPanel.Panel1;
            splitBottom.IsSplitterFixed = true;
            splitBottom.Location = new Point(0, 0);
            splitBottom.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22828);
            splitBottom.Panel1.Controls.Add(splitter1);
            splitBottom.Panel1.Controls.Add(lblShowAnswer);
            splitBottom.Panel1.Controls.Add(pbQuestion);
            splitBottom.Panel2.Controls.Add(splitDescription);
            splitBottom.Size = new Size(1078, 59);
            splitBottom.SplitterDistance = 110;
            splitBottom.TabIndex = 999999;
            splitBottom.TabStop = false;
            // 
            // splitter1
            // 
            splitter1.BackColor = SystemColors.ControlDarkDark;
            splitter1.Dock = DockStyle.Right;
            splitter1.Location = new Point(109, 0);
            splitter1.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22862);
            splitter1.Size = new Size(1, 59);
            splitter1.TabIndex = 99999;
            splitter1.TabStop = false;
            // 
            // lblShowAnswer
            // 
            lblShowAnswer.AutoSize = true;
            lblShowAnswer.BackColor = Color.Transparent;
            lblShowAnswer.Font = new Font(ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(9910), 11F, FontStyle.Bold);
            lblShowAnswer.ForeColor = Color.White;
            lblShowAnswer.Location = new Point(40, 10);
            lblShowAnswer.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22884);
            lblShowAnswer.Size = new Size(63, 18);
            lblShowAnswer.TabIndex = 13;
            lblShowAnswer.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22904);
            lblShowAnswer.Click += new EventHandler(labelAnswer_Click);
            lblShowAnswer.MouseEnter += new EventHandler(lblOption_MouseEnter);
            lblShowAnswer.MouseLeave += new EventHandler(lblOption_MouseLeave);
            // 
            // pbQuestion
            // 
            pbQuestion.BackColor = Color.Transparent;
            pbQuestion.Image = Properties.Resources.question_icon_small;
            pbQuestion.Location = new Point(6, 6);
            pbQuestion.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22920);
            pbQuestion.Size = new Size(26, 25);
            pbQuestion.SizeMode = PictureBoxSizeMode.StretchImage;
            pbQuestion.TabIndex = 12;
            pbQuestion.TabStop = false;
            // 
            // splitDescription
            // 
            splitDescription.Dock = DockStyle.Fill;
            splitDescription.IsSplitterFixed = true;
            splitDescription.Location = new Point(0, 0);
            splitDescription.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22940);
            splitDescription.Panel1.Controls.Add(lblDescription);
            splitDescription.Panel1.Controls.Add(_replayer);
            splitDescription.Panel1.Controls.Add(panelProblem);
            splitDescription.Panel1.Controls.Add(lblDescriptionText);
            splitDescription.Panel2.Controls.Add(pbCalc);
            splitDescription.Panel2.Controls.Add(pbAutoDeal);
            splitDescription.Panel2.Controls.Add(pbDealBack);
            splitDescription.Size = new Size(964, 59);
            splitDescription.SplitterDistance = 675;
            splitDescription.SplitterWidth = 1;
            splitDescription.TabIndex = 99999;
            splitDescription.TabStop = false;
            // 
            // lblDescription
            // 
            lblDescription.BackColor = Color.Transparent;
            lblDescription.Location = new Point(-4, 1);
            lblDescription.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(22974);
            lblDescription.Size = new Size(678, 38);
            lblDescription.TabIndex = 17;
            // 
            // _replayer
            // 
            _replayer.Location = new Point(466, 3);
            _replayer.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(23002);
            _replayer.Size = new Size(108, 30);
            _replayer.TabIndex = 19;
            _replayer.Visible = false;
            _replayer.ButtonPressed += new EventHandler(_replayer_ButtonPressed);
            // 
            // panelProblem
            // 
            panelProblem.BackColor = Color.Black;
            panelProblem.Controls.Add(lblPlayerPosHero);
            panelProblem.Location = new Point(570, 3);
            panelProblem.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(23024);
            panelProblem.Size = new Size(107, 30);
            panelProblem.TabIndex = 20;
            panelProblem.Visible = false;
            // 
            // lblPlayerPosHero
            // 
            lblPlayerPosHero.Font = new Font(ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(9910), 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            lblPlayerPosHero.ForeColor = Color.White;
            lblPlayerPosHero.Location = new Point(10, 7);
            lblPlayerPosHero.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(23040);
            lblPlayerPosHero.Size = new Size(90, 17);
            lblPlayerPosHero.TabIndex = 0;
            lblPlayerPosHero.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(23054);
            lblPlayerPosHero.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblDescriptionText
            // 
            lblDescriptionText.Dock = DockStyle.Top;
            lblDescriptionText.Font = new Font(ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(9910), 8.25F, FontStyle.Bold);
            lblDescriptionText.ForeColor = Color.WhiteSmoke;
            lblDescriptionText.Location = new Point(0, 0);
            lblDescriptionText.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(23070);
            lblDescriptionText.Padding = new Padding(35, 0, 0, 0);
            lblDescriptionText.Size = new Size(675, 56);
            lblDescriptionText.TabIndex = 0;
            lblDescriptionText.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pbCalc
            // 
            pbCalc.BackColor = Color.Transparent;
            pbCalc.Image = Properties.Resources.calculator_black_icon;
            pbCalc.Location = new Point(250, 0);
            pbCalc.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(23090);
            pbCalc.Size = new Size(31, 31);
            pbCalc.SizeMode = PictureBoxSizeMode.AutoSize;
            pbCalc.TabIndex = 9;
            pbCalc.TabStop = false;
            pbCalc.Click += new EventHandler(pbCalc_Click);
            pbCalc.MouseEnter += new EventHandler(pbAutoDeal_MouseEnter);
            pbCalc.MouseLeave += new EventHandler(pbAutoDeal_MouseLeave);
            // 
            // pbDealBack
            // 
            pbDealBack.Controls.Add(btnDeal);
            pbDealBack.Image = Properties.Resources.Answer4;
            pbDealBack.Location = new Point(4, 0);
            pbDealBack.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(23106);
            pbDealBack.Size = new Size(284, 60);
            pbDealBack.SizeMode = PictureBoxSizeMode.StretchImage;
            pbDealBack.TabIndex = 8;
            pbDealBack.TabStop = false;
            // 
            // btnDeal
            // 
            btnDeal.BackColor = Color.Transparent;
            btnDeal.Font = new Font(ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(9910), 13F, FontStyle.Bold);
            btnDeal.ForeColor = Color.White;
            btnDeal.Location = new Point(46, 5);
            btnDeal.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(23134);
            btnDeal.Size = new Size(191, 21);
            btnDeal.TabIndex = 11;
            btnDeal.Text = "Deal";
            btnDeal.TextAlign = ContentAlignment.MiddleCenter;
            btnDeal.Click += new EventHandler(btnDeal_Click);
            btnDeal.MouseEnter += new EventHandler(lblOption_MouseEnter);
            btnDeal.MouseLeave += new EventHandler(lblOption_MouseLeave);
            // 
            // pboxTable
            // 
            pboxTable.Image = Properties.Resources.table;
            pboxTable.Location = new Point(0, 0);
            pboxTable.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(23150);
            pboxTable.Size = new Size(794, 560);
            pboxTable.TabIndex = 2;
            pboxTable.TabStop = false;
            pboxTable.Tag = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(23168);
            pboxTable.Click += new EventHandler(pboxTable_Click);
            // 
            // pbAnswer4
            // 
            pbAnswer4.Controls.Add(label4);
            pbAnswer4.Image = Properties.Resources.Answer4;
            pbAnswer4.Location = new Point(794, 469);
            pbAnswer4.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(23178);
            pbAnswer4.Size = new Size(284, 78);
            pbAnswer4.SizeMode = PictureBoxSizeMode.AutoSize;
            pbAnswer4.TabIndex = 7;
            pbAnswer4.TabStop = false;
            // 
            // label4
            // 
            label4.BackColor = Color.Transparent;
            label4.Dock = DockStyle.Fill;
            label4.Font = new Font(ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(9910), 14F, FontStyle.Bold);
            label4.ForeColor = Color.White;
            label4.Location = new Point(0, 0);
            label4.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(23200);
            label4.Size = new Size(284, 78);
            label4.TabIndex = 11;
            label4.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(10266);
            label4.TextAlign = ContentAlignment.MiddleCenter;
            label4.Click += new EventHandler(labelAnswer_Click);
            label4.MouseEnter += new EventHandler(x_MouseEnter);
            label4.MouseLeave += new EventHandler(x_MouseLeave);
            // 
            // pbAnswer3
            // 
            pbAnswer3.Controls.Add(label3);
            pbAnswer3.Image = Properties.Resources.Answer3;
            pbAnswer3.Location = new Point(794, 389);
            pbAnswer3.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(23222);
            pbAnswer3.Size = new Size(284, 80);
            pbAnswer3.SizeMode = PictureBoxSizeMode.AutoSize;
            pbAnswer3.TabIndex = 6;
            pbAnswer3.TabStop = false;
            // 
            // label3
            // 
            label3.BackColor = Color.Transparent;
            label3.Dock = DockStyle.Fill;
            label3.Font = new Font(ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(9910), 14F, FontStyle.Bold);
            label3.ForeColor = Color.White;
            label3.Location = new Point(0, 0);
            label3.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(23244);
            label3.Size = new Size(284, 80);
            label3.TabIndex = 10;
            label3.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(10254);
            label3.TextAlign = ContentAlignment.MiddleCenter;
            label3.Click += new EventHandler(labelAnswer_Click);
            label3.MouseEnter += new EventHandler(x_MouseEnter);
            label3.MouseLeave += new EventHandler(x_MouseLeave);
            // 
            // pbAnswer2
            // 
            pbAnswer2.Controls.Add(label2);
            pbAnswer2.Image = Properties.Resources.Answer2;
            pbAnswer2.Location = new Point(794, 309);
            pbAnswer2.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(23266);
            pbAnswer2.Size = new Size(284, 80);
            pbAnswer2.SizeMode = PictureBoxSizeMode.AutoSize;
            pbAnswer2.TabIndex = 5;
            pbAnswer2.TabStop = false;
            // 
            // label2
            // 
            label2.BackColor = Color.Transparent;
            label2.Dock = DockStyle.Fill;
            label2.Font = new Font(ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(9910), 14F, FontStyle.Bold);
            label2.ForeColor = Color.White;
            label2.Location = new Point(0, 0);
            label2.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(23288);
            label2.Size = new Size(284, 80);
            label2.TabIndex = 9;
            label2.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(10240);
            label2.TextAlign = ContentAlignment.MiddleCenter;
            label2.Click += new EventHandler(labelAnswer_Click);
            label2.MouseEnter += new EventHandler(x_MouseEnter);
            label2.MouseLeave += new EventHandler(x_MouseLeave);
            // 
            // pbAnswer1
            // 
            pbAnswer1.Controls.Add(pbCorrectMark);
            pbAnswer1.Controls.Add(label1);
            pbAnswer1.Image = Properties.Resources.Answer1;
            pbAnswer1.Location = new Point(794, 239);
            pbAnswer1.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(23310);
            pbAnswer1.Size = new Size(284, 70);
            pbAnswer1.SizeMode = PictureBoxSizeMode.AutoSize;
            pbAnswer1.TabIndex = 4;
            pbAnswer1.TabStop = false;
            // 
            // pbCorrectMark
            // 
            pbCorrectMark.BackColor = Color.Transparent;
            pbCorrectMark.Image = Properties.Resources.HollerOkSvgThumb;
            pbCorrectMark.Location = new Point(240, 14);
            pbCorrectMark.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(23332);
            pbCorrectMark.Size = new Size(40, 40);
            pbCorrectMark.SizeMode = PictureBoxSizeMode.StretchImage;
            pbCorrectMark.TabIndex = 14;
            pbCorrectMark.TabStop = false;
            pbCorrectMark.Visible = false;
            // 
            // label1
            // 
            label1.BackColor = Color.Transparent;
            label1.Dock = DockStyle.Fill;
            label1.Font = new Font(ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(9910), 14F, FontStyle.Bold);
            label1.ForeColor = Color.White;
            label1.Location = new Point(0, 0);
            label1.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(23354);
            label1.Size = new Size(284, 70);
            label1.TabIndex = 8;
            label1.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(10228);
            label1.TextAlign = ContentAlignment.MiddleCenter;
            label1.Click += new EventHandler(labelAnswer_Click);
            label1.MouseEnter += new EventHandler(x_MouseEnter);
            label1.MouseLeave += new EventHandler(x_MouseLeave);
            // 
            // pboxScore
            // 
            pboxScore.Controls.Add(lblProbNum);
            pboxScore.Controls.Add(pbLogo);
            pboxScore.Controls.Add(lblScore);
            pboxScore.Image = Properties.Resources.Logo_Score;
            pboxScore.Location = new Point(794, 0);
            pboxScore.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(23376);
            pboxScore.Size = new Size(284, 239);
            pboxScore.SizeMode = PictureBoxSizeMode.AutoSize;
            pboxScore.TabIndex = 3;
            pboxScore.TabStop = false;
            // 
            // lblProbNum
            // 
            lblProbNum.BackColor = Color.Transparent;
            lblProbNum.Font = new Font(ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(9910), 8F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            lblProbNum.ForeColor = Color.White;
            lblProbNum.Location = new Point(103, 216);
            lblProbNum.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(23394);
            lblProbNum.Size = new Size(128, 20);
            lblProbNum.TabIndex = 19;
            lblProbNum.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(23428);
            lblProbNum.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pbLogo
            // 
            pbLogo.BackColor = Color.Transparent;
            pbLogo.Controls.Add(pbClose);
            pbLogo.Image = Properties.Resources.APD_Logo_Small;
            pbLogo.Location = new Point(4, 0);
            pbLogo.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(23464);
            pbLogo.Size = new Size(274, 160);
            pbLogo.SizeMode = PictureBoxSizeMode.CenterImage;
            pbLogo.TabIndex = 14;
            pbLogo.TabStop = false;
            pbLogo.MouseDown += new MouseEventHandler(lblForm_MouseDown);
            pbLogo.MouseMove += new MouseEventHandler(lblForm_MouseMove);
            pbLogo.MouseUp += new MouseEventHandler(lblForm_MouseUp);
            // 
            // pbClose
            // 
            pbClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pbClose.BackColor = Color.Transparent;
            pbClose.Image = Properties.Resources.close;
            pbClose.Location = new Point(266, 2);
            pbClose.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(9782);
            pbClose.Size = new Size(7, 7);
            pbClose.SizeMode = PictureBoxSizeMode.StretchImage;
            pbClose.TabIndex = 17;
            pbClose.TabStop = false;
            pbClose.Click += new EventHandler(APDHubForm_FormClosing);
            // 
            // lblScore
            // 
            lblScore.BackColor = Color.Transparent;
            lblScore.Font = new Font(ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(9910), 27F, FontStyle.Bold);
            lblScore.ForeColor = Color.DarkRed;
            lblScore.Location = new Point(71, 163);
            lblScore.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(23480);
            lblScore.Size = new Size(200, 65);
            lblScore.TabIndex = 9;
            lblScore.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(23498);
            lblScore.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // bttnGameTypeCopy
            // 
            bttnGameTypeCopy.FontBold = true;
            bttnGameTypeCopy.HotFontBold = true;
            bttnGameTypeCopy.Image = Properties.Resources.chip_small;
            bttnGameTypeCopy.ImageFixedSize = new Size(15, 15);
            bttnGameTypeCopy.ImageSmall = Properties.Resources.quit;
            bttnGameTypeCopy.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(23508);
            bttnGameTypeCopy.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { bttnSmallGamesCopy, bttnHadsUpCopy });
            bttnGameTypeCopy.Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(19702);
            // 
            // btnOddsAndOuts
            // 
            btnOddsAndOuts.BackgroundImage = (Image)resources.GetObject(ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(23534));
            btnOddsAndOuts.BackgroundImageLayout = ImageLayout.Stretch;
            btnOddsAndOuts.FlatStyle = FlatStyle.Popup;
            btnOddsAndOuts.Font = new Font(ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(9910), 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnOddsAndOuts.ForeColor = Color.Gold;
            btnOddsAndOuts.Location = new Point(673, 30);
            btnOddsAndOuts.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(23602);
            btnOddsAndOuts.Size = new Size(101, 23);
            btnOddsAndOuts.TabIndex = 26;
            btnOddsAndOuts.Text = "Odds and Outs";
            btnOddsAndOuts.UseVisualStyleBackColor = true;
            btnOddsAndOuts.Click += new EventHandler(btnOddsAndOuts_Click);
            // 
            // btnEquityTrainer
            // 
            btnEquityTrainer.BackgroundImage = (Image)resources.GetObject(ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(23638));
            btnEquityTrainer.BackgroundImageLayout = ImageLayout.Stretch;
            btnEquityTrainer.FlatStyle = FlatStyle.Popup;
            btnEquityTrainer.Font = new Font(ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(9910), 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnEquityTrainer.ForeColor = Color.Gold;
            btnEquityTrainer.Location = new Point(568, 30);
            btnEquityTrainer.Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(23708);
            btnEquityTrainer.Size = new Size(101, 23);
            btnEquityTrainer.TabIndex = 25;
            btnEquityTrainer.Text = "Equity Trainer";
            btnEquityTrainer.UseVisualStyleBackColor = true;
            btnEquityTrainer.Click += new EventHandler(btnEquityTrainer_Click);
            // 
            // MainNew
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(1077, 586);
            Controls.Add(btnOddsAndOuts);
            Controls.Add(btnEquityTrainer);
            Controls.Add(lblRegister);
            Controls.Add(lblSubtitle);
            Controls.Add(pbTitle);
            Controls.Add(pbMinimize);
            Controls.Add(ubMenu);
            Controls.Add(panelBottom);
            Controls.Add(pboxTable);
            Controls.Add(pbAnswer4);
            Controls.Add(pbAnswer3);
            Controls.Add(pbAnswer2);
            Controls.Add(pbAnswer1);
            Controls.Add(pboxScore);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject(ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(10074));
            Name = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(23746);
            StartPosition = FormStartPosition.CenterScreen;
            Text = ResourceStrings.DIPIN1keQTyovkKZOf.G2IAaOtjk4(23764);
            VisibleChanged += new EventHandler(MainNew_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)ubMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbAutoDeal).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbTitle).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbMinimize).EndInit();
            panelBottom.ResumeLayout(false);
            splitBottom.Panel1.ResumeLayout(false);
            splitBottom.Panel1.PerformLayout();
            splitBottom.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitBottom).EndInit();
            splitBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pbQuestion).EndInit();
            splitDescription.Panel1.ResumeLayout(false);
            splitDescription.Panel2.ResumeLayout(false);
            splitDescription.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)splitDescription).EndInit();
            splitDescription.ResumeLayout(false);
            panelProblem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pbCalc).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbDealBack).EndInit();
            pbDealBack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pboxTable).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbAnswer4).EndInit();
            pbAnswer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pbAnswer3).EndInit();
            pbAnswer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pbAnswer2).EndInit();
            pbAnswer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pbAnswer1).EndInit();
            pbAnswer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pbCorrectMark).EndInit();
            ((System.ComponentModel.ISupportInitialize)pboxScore).EndInit();
            pboxScore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pbLogo).EndInit();
            pbLogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pbClose).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }

}
