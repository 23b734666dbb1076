/*
 * Runs the trainer window: it keeps the chosen game type, table size and opponent style in pairs
 * of image toggle buttons and menu items, deals hands through a PreflopTable engine and grades the
 * player's action against the engine's answer. Button and menu handlers mirror each other, so
 * changing one selection updates the other. Deal draws a new hand, redraws the table and shows the
 * player's position. ActionButton_Click compares the pressed button with the answer's action codes
 * and updates a score that counts only the first answer per deal. A chosen hand can be pinned into
 * seat 0 before dealing.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Media;
using PokerDrillBridge;
using PreflopSimulation;
using Widgets;
using Resources = PreflopTrainer.Properties.Resources;
using StringTable = Resources2.StringTable;

namespace PreflopTrainer {
	public partial class Main : FrmDPI {
		/// <summary>
		/// Shared by the whole program through the static field rather than owned by one form.
		/// </summary>
		public static SoundPlayer SoundPlayer = new SoundPlayer();
		private PreflopTable engine;
		/// <summary>
		/// Set in the constructor, so it refers to the most recently built form.
		/// </summary>
		public static Main instance;
		/// <summary>
		/// Running tallies shown by UpdateScore as correct over answered; answered counts each deal
		/// at most once.
		/// </summary>
		private int correct, incorrect, answered;
		/// <summary>
		/// Reset by Deal and set by the first graded action, so repeated clicks on one hand leave
		/// the tallies unchanged.
		/// </summary>
		private bool answeredCurrent;
		private Settings settings;

		public Main() {
			engine = new PreflopTable();
			correct = incorrect = answered = 0;
			answeredCurrent = false;
			settings = new Settings();
			instance = this;
			// Must run before any control below is touched, since it creates them.
			InitializeComponent();
			adviceLabel.Text = resultLabel.Text = "";
			fullRingButton.OnImage = Resources.fullring_on;
			fullRingButton.OffImage = Resources.fullring_off;
			sixMaxButton.OnImage = Resources.SixMaxOn;
			sixMaxButton.OffImage = Resources.SixMaxOff;
			noLimitButton.OnImage = Resources.nolimit_on;
			noLimitButton.OffImage = Resources.nolimit_off;
			limitButton.OnImage = Resources.limit_on;
			limitButton.OffImage = Resources.limit_off;

			loosePassiveButton.OnImage = Resources.loosePassive_on;
			loosePassiveButton.OffImage = Resources.loosePassive_off;
			looseAggressiveButton.OnImage = Resources.looseAggressive_on;
			looseAggressiveButton.OffImage = Resources.looseAggressive_off;
			tightPassiveButton.OnImage = Resources.tightPassive_on;
			tightPassiveButton.OffImage = Resources.tightPassive_off;
			tightAggressiveButton.OnImage = Resources.tightAggressive_on;
			tightAggressiveButton.OffImage = Resources.tightAggressive_off;
			normalButton.OnImage = Resources.normal_on;
			normalButton.OffImage = Resources.normal_off;

			raiseButton.OnImage = Resources.raise_on;
			raiseButton.OffImage = Resources.raise_off;
			callButton.OnImage = Resources.call_on;
			callButton.OffImage = Resources.call_off;
			checkButton.OnImage = Resources.check_on;
			checkButton.OffImage = Resources.check_off;
			foldButton.OnImage = Resources.fold_on;
			foldButton.OffImage = Resources.fold_off;
			dealButton.OnImage = Resources.deal_on;
			dealButton.OffImage = Resources.deal_off;
			hintButton.OnImage = Resources.hint_on;
			hintButton.OffImage = Resources.hint_off;
			answerButton.OnImage = Resources.answer_on;
			answerButton.OffImage = Resources.answer_off;

			// These buttons toggle when pressed; the option buttons are switched only through
			// ShowOn and ShowOff.
			ToggleSoundPicture[] buttons = { answerButton, hintButton, dealButton, foldButton, checkButton, callButton, raiseButton};
			foreach(ToggleSoundPicture b in buttons)
				b.ToggleOnPress = true;
			// Default selection: in this class the chosen option of a pair or group gets ShowOff
			// and the others get ShowOn.
			normalButton.ShowOff(false);
			noLimitButton.ShowOff(false);
			// Starts at the six-max table and seats the engine; unknownItemPlayed then checks the
			// game-type menu item that matches the buttons.
			DoThings(true, false);
			unknownItemPlayed();
		}

		/// <summary>
		/// The background must be set before the engine draws onto the same picture box.
		/// </summary>
		private void RedrawTable() {
			if(sixMaxButton.IsOn)
				tablePicture.Image = Resources._6_MAX_TABLE;
			else
				tablePicture.Image = Resources.table;
			engine.DrawTable(tablePicture, sixMaxButton.IsOn);
		}

		/// <summary>
		/// Radio-style: exactly the passed item ends up checked, and passing null or a foreign item
		/// unchecks all five.
		/// </summary>
		private void CheckPlayerTableItem(ToolStripItem item) {
			normalPlayersMenuItem.Checked = normalPlayersMenuItem.Equals(item);
			loosePassiveMenuItem.Checked = loosePassiveMenuItem.Equals(item);
			looseAggressiveMenuItem.Checked = looseAggressiveMenuItem.Equals(item);
			tightAggressiveMenuItem.Checked = tightAggressiveMenuItem.Equals(item);
			tightPassiveMenuItem.Checked = tightPassiveMenuItem.Equals(item);
		}

		private void CheckGameTypeItem(ToolStripItem item) {
			fullRingNoLimitMenuItem.Checked = fullRingNoLimitMenuItem.Equals(item);
			sixMaxNoLimitMenuItem.Checked = sixMaxNoLimitMenuItem.Equals(item);
			fullRingLimitMenuItem.Checked = fullRingLimitMenuItem.Equals(item);
			sixMaxLimitMenuItem.Checked = sixMaxLimitMenuItem.Equals(item);
		}

		/// <summary>
		/// Calls ShowOn on every style button except the chosen one. The chosen button gets
		/// ShowOff(true) only when the call comes from the menu; after a button click it is left as
		/// the click set it.
		/// </summary>
		private void SelectPlayerTableButton(ToggleSoundPicture button, bool fromMenu) {
			if(!normalButton.Equals(button))
				normalButton.ShowOn();
			else if (fromMenu)
				normalButton.ShowOff(true);
			if (!loosePassiveButton.Equals(button))
				loosePassiveButton.ShowOn();
			else if (fromMenu)
				loosePassiveButton.ShowOff(true);
			if (!looseAggressiveButton.Equals(button))
				looseAggressiveButton.ShowOn();
			else if (fromMenu)
				looseAggressiveButton.ShowOff(true);
			if (!tightAggressiveButton.Equals(button))
				tightAggressiveButton.ShowOn();
			else if (fromMenu)
				tightAggressiveButton.ShowOff(true);
			if (!tightPassiveButton.Equals(button))
				tightPassiveButton.ShowOn();
			else if (fromMenu)
				tightPassiveButton.ShowOff(true);
		}

		/// <summary>
		/// Scenario codes: normal 0, loose passive 1, loose aggressive 2, tight passive 3, tight
		/// aggressive 4. PlayerTableMenuItem_Click uses the same codes, so the two must be changed
		/// together.
		/// </summary>
		private void PlayerTableButton_Click(object sender, EventArgs e) {
			SelectPlayerTableButton(sender as ToggleSoundPicture, false);

			if (sender.Equals(normalButton)) {
				engine.ScenarioIndex = 0;
				CheckPlayerTableItem(normalPlayersMenuItem);
			} else if (sender.Equals(looseAggressiveButton)) {
				engine.ScenarioIndex = 2;
				CheckPlayerTableItem(looseAggressiveMenuItem);
			} else if (sender.Equals(loosePassiveButton)) {
				engine.ScenarioIndex = 1;
				CheckPlayerTableItem(loosePassiveMenuItem);
			}
			else if (sender.Equals(tightAggressiveButton)) {
				engine.ScenarioIndex = 4;
				CheckPlayerTableItem(tightAggressiveMenuItem);
			} else if (sender.Equals(tightPassiveButton)) {
				engine.ScenarioIndex = 3;
				CheckPlayerTableItem(tightPassiveMenuItem);
			}
		}

		/// <summary>
		/// Checks the menu item first, then selects the matching button with fromMenu true.
		/// </summary>
		private void PlayerTableMenuItem_Click(object sender, EventArgs e) {
			CheckPlayerTableItem(sender as ToolStripItem);
			if (sender.Equals(normalPlayersMenuItem)) {
				engine.ScenarioIndex = 0;
				SelectPlayerTableButton(normalButton, true);
			} else if (sender.Equals(loosePassiveMenuItem)) {
				engine.ScenarioIndex = 1;
				SelectPlayerTableButton(loosePassiveButton, true);
			} else if (sender.Equals(looseAggressiveMenuItem)) {
				engine.ScenarioIndex = 2;
				SelectPlayerTableButton(looseAggressiveButton, true);
			} else if (sender.Equals(tightAggressiveMenuItem)) {
				engine.ScenarioIndex = 4;
				SelectPlayerTableButton(tightAggressiveButton, true);
			} else if (sender.Equals(tightPassiveMenuItem)) {
				engine.ScenarioIndex = 3;
				SelectPlayerTableButton(tightPassiveButton, true);
			}
		}

		/// <summary>
		/// Clicking either limit button calls ShowOn on the other one, then re-syncs the game-type
		/// menu.
		/// </summary>
		private void LimitButton_Click(object sender, EventArgs e) {
			if (sender.Equals(limitButton))
				noLimitButton.ShowOn();
			else limitButton.ShowOn();
			unknownItemPlayed();
		}
		private void TableSizeButton_Click(object sender, EventArgs e) {
			DoThings(sender.Equals(sixMaxButton), false);
			unknownItemPlayed();
		}

		/// <summary>
		/// Clears the picture box's child controls, sets the background and toggle states for the
		/// chosen size, then reseats the engine. For example, sixMax true gives
		/// sixMaxButton.ShowOff and fullRingButton.ShowOn.
		/// </summary>
		private void DoThings(bool sixMax, bool fromMenu) {
			tablePicture.Controls.Clear();
			if (sixMax) {
				sixMaxButton.ShowOff(fromMenu);
				fullRingButton.ShowOn();
				tablePicture.Image = Resources._6_MAX_TABLE;
			} else {
				fullRingButton.ShowOff(fromMenu);
				sixMaxButton.ShowOn();
				tablePicture.Image = Resources.table;
			}
			engine.InitializeSeats(-1, sixMax);
		}

		/// <summary>
		/// Reads whichever game-type item is checked and applies its limit and size; if none is
		/// checked nothing changes.
		/// </summary>
		private void ApplyGameTypeMenu() {
			if (sixMaxLimitMenuItem.Checked) {
				limitButton.ShowOff(false);
				noLimitButton.ShowOn();
				DoThings(true, true);
			} else if (fullRingLimitMenuItem.Checked) {
				limitButton.ShowOff(false);
				noLimitButton.ShowOn();
				DoThings(false, true);
			} else if (sixMaxNoLimitMenuItem.Checked) {
				noLimitButton.ShowOff(false);
				limitButton.ShowOn();
				DoThings(true, true);
			} else if (fullRingNoLimitMenuItem.Checked) {
				noLimitButton.ShowOff(false);
				limitButton.ShowOn();
				DoThings(false, true);
			}
		}

		/// <summary>
		/// Checks one game-type menu item, picked by the states of the limit and size buttons. The
		/// first matching pair wins, and nothing is checked if no pair matches.
		/// </summary>
		private void unknownItemPlayed() {
			if (limitButton.IsOn && sixMaxButton.IsOn)
				CheckGameTypeItem(sixMaxLimitMenuItem);
			else if (limitButton.IsOn && fullRingButton.IsOn)
				CheckGameTypeItem(fullRingLimitMenuItem);
			else if (noLimitButton.IsOn && sixMaxButton.IsOn)
				CheckGameTypeItem(sixMaxNoLimitMenuItem);
			else if (noLimitButton.IsOn && fullRingButton.IsOn)
				CheckGameTypeItem(fullRingNoLimitMenuItem);
		}

		private void GameTypeMenuItem_Click(object sender, EventArgs e) {
			// The check must come first, because ApplyGameTypeMenu reads the Checked flags.
			CheckGameTypeItem(sender as ToolStripItem);
			ApplyGameTypeMenu();
		}

		private void TableStyleMenuItem_Click(object sender, EventArgs e) {
			if (sender.Equals(cribbageTableMenuItem)) {
				cribbageTableMenuItem.Checked = true;
				normalTableMenuItem.Checked = false;
			} else {
				cribbageTableMenuItem.Checked = false;
				normalTableMenuItem.Checked = true;
			}
			// The overlay picture is visible only while the cribbage item is chosen.
			cribPicture.Visible = sender.Equals(cribbageTableMenuItem);
		}

		private void DealButton_Click(object sender, EventArgs e) {
			// Clearing the pinned cards means a hand chosen earlier in the play-hand panel no
			// longer carries into this deal.
			engine.FixedCard1 = engine.FixedCard2 = null;
			Deal(true);
		}

		/// <summary>
		/// hidePrevious false keeps the last advice and result on screen, which is how the
		/// auto-deal paths use it. Any exception is shown in a dialog instead of being thrown.
		/// </summary>
		public void Deal(bool hidePrevious) {
			Debugger.ClearLog();
			try {
				answeredCurrent = false;
				if (hidePrevious) {
					adviceLabel.Text = "";
					resultLabel.Text = "";
				}
				engine.Deal(limitButton.IsOn, sixMaxButton.IsOn);
				RedrawTable();
				string position = "";
				// Six-max reads seat 0's raw position code (0 to 8), while full ring reads its
				// position group (0 to 4). Any other value leaves the label empty.
				if (sixMaxButton.IsOn) {
					switch (engine.Seats[0].Position) {
						case 2: position = StringTable.GetString(6002); break;
						case 0: position = StringTable.GetString(6018); break;
						case 8: position = StringTable.GetString(6036); break;
						case 7: position = StringTable.GetString(6052); break;
						case 5: position = StringTable.GetString(6068); break;
						case 6: position = StringTable.GetString(6088); break;
						case 1: position = StringTable.GetString(6108); break;
						case 3: position = StringTable.GetString(6124); break;
						case 4: position = StringTable.GetString(6142); break;
						default: position = ""; break;
					}
				} else {
					int group = engine.Seats[0].GetPositionCategory();
					switch (group) {
						case 4: position = StringTable.GetString(4418); break;
						case 0: position = StringTable.GetString(6164); break;
						case 2: position = StringTable.GetString(6196); break;
						case 1: position = StringTable.GetString(6226); break;
						case 3: position = StringTable.GetString(4392); break;
						default: position = ""; break;
					}
				}
				positionLabel.Text = position;
			} catch (Exception ex) {
				PDException.ShowException(ex);
			}
		}

		private void ExitMenuItem_Click(object sender, EventArgs e) {
			// Ends the process at once, so no form closing events run.
			Process.GetCurrentProcess().Kill();
		}

		private void AnswerButton_Click(object sender, EventArgs e) {
			try {
				// Shows the answer without grading it. The score is untouched and answeredCurrent
				// stays false, so the hand can still be scored.
				Answer rightAnswer = noLimitButton.IsOn ? Answer.GetDetailedAnswer(engine, sixMaxButton.IsOn) : Answer.GetAnswer(engine, sixMaxButton.IsOn);
				adviceLabel.Text = rightAnswer.Advice;
				resultLabel.ForeColor = Color.Black;
				string level = Answer.GetLevelLabel(engine);
				resultLabel.Text = level;
				if(alwaysDealMenuItem.Checked) {
					Deal(false);
				}
			} catch (Exception ex) {
				PDException.ShowException(ex);
			}
		}

		/// <summary>
		/// Debug logging is enabled only while the answer is computed, and the log is cleared first
		/// so it holds just this evaluation.
		/// </summary>
		private void ActionButton_Click(object sender, EventArgs e) {
			statusLabel.Text = "";
			try {
				Debugger.Enabled = true;
				Debugger.ClearLog();
				Answer rightAnswer = limitButton.IsOn ? Answer.GetAnswer(engine, sixMaxButton.IsOn) : Answer.GetDetailedAnswer(engine, sixMaxButton.IsOn);
				Debugger.Enabled = false;
				adviceLabel.Text = rightAnswer.Advice;
				// A press is right if either of the first two action codes fits the button: fold
				// 2, check 3, call 4, 7, 9, 10 or 11, raise 5 or 8. For example, with codes {5, 4}
				// both raise and call are graded correct.
				if ((sender.Equals(foldButton) && rightAnswer.CorrectActions[0] == 2)
					|| (sender.Equals(callButton) && (rightAnswer.CorrectActions[0] == 4 || rightAnswer.CorrectActions[0] == 11 || rightAnswer.CorrectActions[0] == 9 || rightAnswer.CorrectActions[0] == 7 || rightAnswer.CorrectActions[0] == 10))
					|| (sender.Equals(checkButton) && rightAnswer.CorrectActions[0] == 3)
					|| (sender.Equals(raiseButton) && (rightAnswer.CorrectActions[0] == 5 || rightAnswer.CorrectActions[0] == 8))

					|| (sender.Equals(foldButton) && rightAnswer.CorrectActions[1] == 2)
					|| (sender.Equals(callButton) && (rightAnswer.CorrectActions[1] == 4 || rightAnswer.CorrectActions[1] == 11 || rightAnswer.CorrectActions[1] == 9 || rightAnswer.CorrectActions[1] == 7 || rightAnswer.CorrectActions[1] == 10))
					|| (sender.Equals(checkButton) && rightAnswer.CorrectActions[1] == 3)
					|| (sender.Equals(raiseButton) && (rightAnswer.CorrectActions[1] == 5 || rightAnswer.CorrectActions[1] == 8))
					) {
					resultLabel.ForeColor = Color.Green;
					resultLabel.Text = StringTable.GetString(6350);
					if (!answeredCurrent)
						correct++;
				} else {
					resultLabel.ForeColor = Color.Red;
					resultLabel.Text = StringTable.GetString(6370);
					if (!answeredCurrent)
						incorrect++;
				}
				// Example: right on the first try and then wrong on the same hand gives correct 1,
				// incorrect 0, answered 1.
				if (!answeredCurrent)
					answered++;
				answeredCurrent = true;
				UpdateScore();
				if(alwaysDealMenuItem.Checked) {
					Deal(false);
				}
			} catch (Exception ex) {
				PDException.ShowException(ex);
			}
		}

		private void UpdateScore() {
			// The separator between the two counts comes from the string table.
			scoreValueLabel.Text = correct.ToString() + StringTable.GetString(1942) + answered.ToString();
		}

		/// <summary>
		/// Shows only the level label and clears any advice, without grading.
		/// </summary>
		private void HintButton_Click(object sender, EventArgs e) {
			resultLabel.ForeColor = Color.Black;
			resultLabel.Text = Answer.GetLevelLabel(engine);
			adviceLabel.Text = "";
		}

		private void ContinuationMenuItem_Click(object sender, EventArgs e) {
			if (sender.Equals(alwaysDealMenuItem)) {
				alwaysDealMenuItem.Checked = true;
				manualMenuItem.Checked = false;
			} else {
				alwaysDealMenuItem.Checked = false;
				manualMenuItem.Checked = true;
			}
		}

		/// <summary>
		/// Rejects two identical cards. Otherwise it pins both cards on the engine and writes rank
		/// and suit straight into seat 0's hand so the redraw shows them. Ranks come from the first
		/// character: A 14, K 13, Q 12, J 11, T 10, digits parsed. Suits come from the second: s 0,
		/// c 1, h 2, d 3. For example, "9h" gives rank 9 and suit 2.
		/// </summary>
		private void SetSelectedHand(object sender, EventArgs e) {
			if (firstRankCombo.Text.Equals(secondRankCombo.Text) && firstSuitCombo.Text.Equals(secondSuitCombo.Text)) {
				MessageBox.Show(StringTable.GetString(6386));
				return;
			}
			string firstCard = firstRankCombo.Text + firstSuitCombo.Text;
			string secondCard = secondRankCombo.Text + secondSuitCombo.Text;
			engine.FixedCard1 = firstCard;
			engine.FixedCard2 = secondCard;
			engine.Seats[0].Status.FirstCard.ResourceName = firstCard == null ? engine.Seats[0].Status.FirstCard.ResourceName : firstCard;
			engine.Seats[0].Status.SecondCard.ResourceName = secondCard == null ? engine.Seats[0].Status.SecondCard.ResourceName : secondCard;

			engine.Seats[0].Status.FirstCard.Slot = firstCard == null ? engine.Seats[0].Status.FirstCard.Slot :
				 firstCard[0] == 'A' ? 14 : firstCard[0] == 'K' ? 13 : firstCard[0] == 'Q' ? 12 : firstCard[0] == 'J' ? 11 : firstCard[0] == 'T' ? 10 : int.Parse(""+ firstCard[0]);

			engine.Seats[0].Status.SecondCard.Slot = secondCard == null ? engine.Seats[0].Status.SecondCard.Slot :
				 secondCard[0] == 'A' ? 14 : secondCard[0] == 'K' ? 13 : secondCard[0] == 'Q' ? 12 : secondCard[0] == 'J' ? 11 : secondCard[0] == 'T' ? 10 : int.Parse(""+ secondCard[0]);

			engine.Seats[0].Status.FirstCard.Index = firstCard == null ? engine.Seats[0].Status.FirstCard.Index : firstCard[1] == 's' ? 0 : firstCard[1] == 'h' ? 2 : firstCard[1] == 'd' ? 3 : 1;
			engine.Seats[0].Status.SecondCard.Index = secondCard == null ? engine.Seats[0].Status.SecondCard.Index : secondCard[1] == 's' ? 0 : secondCard[1] == 'h' ? 2 : secondCard[1] == 'd' ? 3 : 1;

			RedrawTable();
		}

		/// <summary>
		/// Repeats the duplicate check, pins the hand and deals, leaving FixedCard1 and FixedCard2
		/// set for the engine's deal.
		/// </summary>
		private void PlaySelectedHand_Click(object sender, EventArgs e) {
			if (firstRankCombo.Text.Equals(secondRankCombo.Text) && firstSuitCombo.Text.Equals(secondSuitCombo.Text)) {
				MessageBox.Show(StringTable.GetString(6386));
				return;
			}
			SetSelectedHand(playSelectedHandButton, null);
			Deal(true);
		}

		private void PlaySpecificHandMenuItem_Click(object sender, EventArgs e) {
			// The same Settings dialog instance is reused each time it opens.
			settings.ShowDialog();
		}

		/// <summary>
		/// Flips the play-hand panel, which starts hidden.
		/// </summary>
		private void ToggleHandPanel_Click(object sender, EventArgs e) {
			playHandGroup.Visible = !playHandGroup.Visible;
		}

		/// <summary>
		/// Opens the debug window 10 pixels to the right of the form. The first hand is dealt
		/// without going through Deal, so the position label and the log are not updated.
		/// </summary>
		private void Main_Load(object sender, EventArgs e) {
			Debugger debugger = new Debugger();
			debugger.Location = new Point(Location.X + Width + 10, Location.Y);
			debugger.Show();
			engine.Deal(limitButton.IsOn, sixMaxButton.IsOn);
			RedrawTable();
			// Defaults to "As" and "Ad" (suit index 1 is "d"), which differ, so the duplicate
			// check passes at once.
			firstSuitCombo.SelectedIndex = firstRankCombo.SelectedIndex = secondRankCombo.SelectedIndex = 0;
			secondSuitCombo.SelectedIndex = 1;
		}
	}
}
