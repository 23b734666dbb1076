/*
 * Handles the hole-card part of the combination view: turning filter results into on-screen
 * summaries, showing the hands behind a clicked combo, and driving analyses across every filter
 * choice. The filter radio buttons act as shared state, since each method reads which one is
 * checked rather than taking it as an argument. Each hole-card label carries a DatabaseQuery in
 * its Tag, which holds the combo key, ratio and count. GetSelectedHands writes the summary labels,
 * and OnHoleCardClick loads hands and fills the grid through FillResultsGrid. RunAllAnalyses and
 * SelectHandsForFilter check radios one at a time before calling the report builders, so the radio
 * must be set before the rebuild.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using CalleDor._5;
using App.Advices;
using Categories;
using DataAccess;
using ExceptionReporting;
using Localization;
using LocaleSupport;
using PlayerSession;
using Statistics;
using LeakTracking;

namespace App.Combinations
{
    internal partial class CombinationForm : CalleDor._5.LBUC
    {
        /// <summary>
        /// Stores the thresholds in fields, writes the headline and caption labels, and returns the
        /// combo keys that BuildRangeFlags marked true. On any exception the error is reported and
        /// an empty list is returned instead.
        /// </summary>
        private List<string> GetSelectedHands(
            int positionNumber
            , double winMoneyAtLeast1000
            , double lossMoneyAtLeast1000
            , double winMoneyAtLeast100
            , double lossMoneyAtLeast100
            , double tournamentEVCash
            , List<HandResult> filter1Hands
            , List<HandResult> filter2Hands
        )
        {

            try
            {
                // Encodes the checked radio as a number from 1 to 12, or 0 when none is checked.
                // For example, middlePositionRadio gives 10, and SelectHandsForFilter maps an
                // advice Id of 10 back to the same radio.
                int gametype = firstRadio.Checked ? 6 : (radioSeat1.Checked ? 1 : (radioSeat2.Checked ? 2 : (radioSeat2.Checked ? 2 :
                                    eighthRadio.Checked ? 3 : (radioSeat4.Checked ? 4 : (allTimeRadio.Checked ? 5 :
                                        customRadio.Checked ? 7 :
                                        fourthRadio.Checked ? 8 :
                                            earlyPositionRadio.Checked ? 9 : (middlePositionRadio.Checked ? 10 :
                                                (eleventhRadio.Checked ? 11 : (blindsPositionRadio.Checked ? 12 : 0))))))));

                // These fields keep the last thresholds for later use by other members of the
                // form.
                handLimit = positionNumber;
                minBb = lossMoneyAtLeast1000;
                maxBb = winMoneyAtLeast100;
                minPct = lossMoneyAtLeast100;
                baseStake = tournamentEVCash;

                // The header text has two forms, chosen by the global ShowBB100 switch, and the
                // value shown in resultLabel follows the same switch.
                infoLabel.Text =  CalleDor._5.UCHeader.ShowBB100 ? LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(770576))+
    StringTable.StringTable.GetString2(770588) : LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(770540)) + StringTable.StringTable.GetString2(770552) + LocalizationManager.TranslateWithFallback(
                    StringTable.StringTable.GetString2(770558))+StringTable.StringTable.GetString2(770570);
                // resultLabel sits 5 pixels after infoLabel's right edge, so it must be placed
                // after infoLabel.Text is set, because the text can change the label's width.
                resultLabel.Left = infoLabel.Right + 5;
                // With ShowBB100 the loss figure is rounded to one decimal, for example 3.456
                // becomes 3.5. Otherwise the win figure is rounded to two decimals and formatted.
                resultLabel.Text = CalleDor._5.UCHeader.ShowBB100 ? Math.Round(lossMoneyAtLeast1000, 1).ToString()
                    : Math.Round(winMoneyAtLeast1000, 2).ToString(StringTable.StringTable.GetString2(770608));
                // Colour depends only on the win figure: a positive value shows green, and zero or
                // a negative value shows red.
                resultLabel.ForeColor = winMoneyAtLeast1000 > 0 ? Color.DarkGreen : Color.DarkRed;
                infoLabel.Show();
                resultLabel.Show();

                // The string and label lists are passed as parallel collections, and the cast
                // relies on gametype matching a SpotKind value.
                Dictionary<string, bool> filteredCards = BuildRangeFlags((SpotKind)gametype, comboTexts, holeCardLabels, positionNumber, winMoneyAtLeast1000, lossMoneyAtLeast1000, winMoneyAtLeast100, lossMoneyAtLeast100,  tournamentEVCash,  filter1Hands,  filter2Hands);
                List<string> output = new List<string>();

                List<string> filteredQueryFoundCards = new List<string>();

                // Every key goes into the caption text, but only keys whose flag is true are
                // returned.
                foreach (var card in filteredCards.Keys)
                {
                    if (filteredCards[card])
                    {
                        filteredQueryFoundCards.Add(card);
                    }
                    output.Add(card);
                }

                string totals = Environment.NewLine + Environment.NewLine;

                // When the session is registered and radioSeat1 is checked, three extra blank
                // lines are added, which pushes the caption list further down.
                if (SessionState.Registered && radioSeat1.Checked)
                {
                    totals += Environment.NewLine + Environment.NewLine + Environment.NewLine;
                }
                foreach (string str in output)
                {
                    // Each key is translated and followed by a blank line, so the caption shows
                    // one combo per paragraph.
                    totals += LocalizationManager.TranslateWithFallback(str) + Environment.NewLine + Environment.NewLine;
                }

                captionLabel.Text = totals;
                // Resets the scroll position so a new list is shown from the top.
                footerPanel.VerticalScroll.Value = 0;
                footerPanel.Refresh();
                return filteredQueryFoundCards;
            }
            catch (Exception exc)
            {
                ExceptionDialog.ReportWithSource(exc, StringTable.StringTable.GetString2(770622));
            }
            return new List<string>();
        }

        /// <summary>
        /// CardValues and cards are parallel lists: the index of holecard in the first picks the
        /// label in the second. A missing key gives 0, and a Tag that is not a DatabaseQuery would
        /// throw.
        /// </summary>
        private static double GetCardAmount(List<string> CardValues, List<BorderedLabel> cards, string holecard)
        {
            int id;
            if ((id = CardValues.IndexOf(holecard)) != -1)
            {
                return ((cards[id].Tag as DatabaseQuery).Ratio);
            }
            return 0;
        }

        /// <summary>
        /// Same lookup as GetCardAmount but returns the stored count, which is 0 when the key is
        /// absent.
        /// </summary>
        private static int GetCardCount(List<string> CardValues, List<BorderedLabel> cards, string holecard)
        {
            int id;
            if ((id = CardValues.IndexOf(holecard)) != -1)
            {
                return ((cards[id].Tag as DatabaseQuery).Count);
            }
            return 0;
        }

        /// <summary>
        /// The foreach cast requires holeCardPanel to contain only BorderedLabels. Text after the
        /// first newline holds appended figures, so cutting there leaves just the combo name; for
        /// example "AKs" plus a newline plus "12" becomes "AKs".
        /// </summary>
        private void ResetHoleCardTags()
        {
            int indexEnter;
            foreach (BorderedLabel gr in holeCardPanel.Controls)
            {
                if ((indexEnter = gr.Text.IndexOf(Environment.NewLine)) != -1)
                {
                    gr.Text = gr.Text.Substring(0, indexEnter);
                }
                (gr.Tag as DatabaseQuery).Ratio = 0;
                (gr.Tag as DatabaseQuery).Count = 0;
            }
        }

        /// <summary>
        /// Clicking a combo label marks it with a border and lists every matching hand in the
        /// results grid.
        /// </summary>
        private void OnHoleCardClick(object sender, MouseEventArgs e)
        {
            // The invariant locale stays active during loading and is restored in the finally
            // block, so an exception does not leave it switched.
            LocaleOverride.ApplyInvariantLocale();
            this.Cursor = Cursors.WaitCursor;
            try
            {
            DatabaseQuery query;
            List<HandResult> hands;
            // Borders are cleared on every label first, so only the clicked label stays
            // highlighted.
            foreach (BorderedLabel card in holeCardLabels)
            {
                card.ShowBorder = false;
                card.Refresh();
            }
            (sender as BorderedLabel).ShowBorder = true;
            (sender as BorderedLabel).Refresh();
            // The clicked label's Tag supplies the combo key used by both loads below.
            query = (sender as BorderedLabel).Tag as DatabaseQuery;
            hands = HandResult.LoadHands(stake, firstRadio.Checked, radioSeat1.Checked, radioSeat2.Checked, eighthRadio.Checked, radioSeat4.Checked, allTimeRadio.Checked, customRadio.Checked, fourthRadio.Checked,
                earlyPositionRadio.Checked, earlyPositionRadio.Checked, middlePositionRadio.Checked, middlePositionRadio.Checked, eleventhRadio.Checked, eleventhRadio.Checked, blindsPositionRadio.Checked, blindsPositionRadio.Checked,
                levelComboBox.Text.Equals(StringTable.StringTable.GetString2(770662)), Options.IncludeSuffix, Options.CustomAmount, Options.SelectedPreset, Options.RangeStart, Options.RangeEnd, true, query.Key);
            // When a position radio is checked, a second load runs with the first flag of each
            // position pair set to false, and its hands are appended to the first result set.
            if (earlyPositionRadio.Checked || middlePositionRadio.Checked || eleventhRadio.Checked || blindsPositionRadio.Checked)
            {
                hands.AddRange(HandResult.LoadHands(stake, firstRadio.Checked, radioSeat1.Checked, radioSeat2.Checked, eighthRadio.Checked, radioSeat4.Checked, allTimeRadio.Checked, customRadio.Checked, fourthRadio.Checked,
                    false, earlyPositionRadio.Checked, false, middlePositionRadio.Checked, false, eleventhRadio.Checked, false, blindsPositionRadio.Checked,
                    levelComboBox.Text.Equals(StringTable.StringTable.GetString2(770676)), Options.IncludeSuffix, Options.CustomAmount, Options.SelectedPreset, Options.RangeStart, Options.RangeEnd, true, query.Key));
            }
            FillResultsGrid(hands);
            }
            finally
            {
                LocaleOverride.RestoreOriginalLocale();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Rebuilds the grid from scratch with one row per hand, and tags each row with the hand it
        /// shows.
        /// </summary>
        private void FillResultsGrid(List<HandResult> allHands)
        {
            resultsGrid.Rows.Clear();
            // Logs how many hands are about to be shown.
            CalleDor.Shell.Logger.Log(StringTable.StringTable.GetString2(770690) + allHands.Count.ToString());
            try
            {
                Image holeCardsImage = null;
                Image winningCardsImage, flopImage, riverImage, turnImage;
                foreach (HandResult result in allHands)
                {
                    IHM2PlayerHand hand = result.PlayerHand;
                    holeCardsImage = HandResult.GetCardsImage(new string[] { hand.HoleCardsAsIntArray[0].ToString(), hand.HoleCardsAsIntArray[1].ToString() });
                    // A winning-cards image is built only when there are exactly two winning
                    // cards. Otherwise an empty array is passed, and the same holds for the flop,
                    // which needs exactly three cards.
                    winningCardsImage = HandResult.GetCardsImage(hand.WinningHoleCards != null && hand.WinningHoleCards.Length == 2
                        ? new string[] { hand.WinningHoleCards[0].ToString(), hand.WinningHoleCards[1].ToString() }
                        : new string[0]);
                    flopImage = HandResult.GetCardsImage(hand.FlopCardsAsIntArray != null && hand.FlopCardsAsIntArray.Length == 3
                        ? new string[] { hand.FlopCardsAsIntArray[0].ToString(), hand.FlopCardsAsIntArray[1].ToString(), hand.FlopCardsAsIntArray[2].ToString() }
                        : new string[0]);
                    // Turn and river always pass a single card, with no length check.
                    riverImage = HandResult.GetCardsImage(new string[] { hand.RiverCard.ToString() });
                    turnImage = HandResult.GetCardsImage(new string[] { hand.TurnCard.ToString() });

                    string facingAction = "";
                    // Only the numeric action values 1 to 6 get a label; any other value leaves
                    // the cell empty.
                    switch (hand.PreflopActionFacingPlayer)
                    {
                        case (PreflopActionFacingPlayerType)2:
                            facingAction = StringTable.StringTable.GetString2(770708);
                            break;
                        case (PreflopActionFacingPlayerType)4:
                            facingAction = StringTable.StringTable.GetString2(770728);
                            break;
                        case (PreflopActionFacingPlayerType)5:
                            facingAction = StringTable.StringTable.GetString2(770748);
                            break;
                        case (PreflopActionFacingPlayerType)3:
                            facingAction = StringTable.StringTable.GetString2(770784);
                            break;
                        case (PreflopActionFacingPlayerType)6:
                            facingAction = StringTable.StringTable.GetString2(770808);
                            break;
                        case (PreflopActionFacingPlayerType)1:
                            facingAction = StringTable.StringTable.GetString2(770832);
                            break;
                        default:
                            facingAction = "";
                            break;
                    }

                    string position = "";
                    // Seat positions that are not listed leave the position cell empty.
                    switch (HandResult.GetSeatPosition(hand))
                    {
                        case HandResult.SeatPosition.Button:
                            position = StringTable.StringTable.GetString2(770852);
                            break;
                        case HandResult.SeatPosition.MiddlePosition:
                            position = StringTable.StringTable.GetString2(770860);
                            break;
                        case HandResult.SeatPosition.EarlyPosition:
                            position = StringTable.StringTable.GetString2(770870);
                            break;
                        case HandResult.SeatPosition.SmallBlind:
                            position = StringTable.StringTable.GetString2(770878);
                            break;
                        case HandResult.SeatPosition.BigBlind:
                            position = StringTable.StringTable.GetString2(770886);
                            break;
                        case HandResult.SeatPosition.Cutoff:
                            position = StringTable.StringTable.GetString2(770894);
                            break;
                        default:
                            position = "";
                            break;
                    }

                    // The order of these values must match the grid's column order, because
                    // Rows.Add fills cells by position.
                    int rowIndex = resultsGrid.Rows.Add(new object[]
                    {
                        hand.HandTimestamp,
                        hand.GameTypeDescription,
                        holeCardsImage,
                        hand.PreflopActionsString,
                        flopImage,
                        hand.FlopActionsString,
                        turnImage,
                        hand.TurnActionsString,
                        riverImage,
                        hand.RiverActionsString,
                        hand.NetAmountWon,
                        hand.NetAmountWon / hand.HandBigBlindSize,
                        Math.Round(hand.EVDifferenceInCents / 100d, 2),
                        position,
                        facingAction,
                        hand.preflop_action_string(),
                        hand.StreetWentAllIn == default(StreetType) ? "" : hand.StreetWentAllIn.ToString(),
                        hand.EVEquityString,
                        hand.WinningPlayerName,
                        winningCardsImage,
                        hand.WinningPlayerNetAmountWon
                    });
                    // Rows with a negative net result get a red background. A zero or positive
                    // result gets green, unlike the header label, where zero shows red.
                    resultsGrid.Rows[rowIndex].DefaultCellStyle.BackColor = hand.NetAmountWon < decimal.Zero ? Color.FromArgb(247, 143, 143) : Color.FromArgb(170, 215, 189);
                    resultsGrid.Rows[rowIndex].Cells[StringTable.StringTable.GetString2(770902)].Style.ForeColor = hand.NetAmountWon < decimal.Zero ? Color.DarkRed : Color.DarkGreen;
                    // Stores the hand on the row so later handlers can find the hand behind a row.
                    resultsGrid.Rows[rowIndex].Tag = hand;
                    resultsGrid.Rows[rowIndex].Selected = false;
                }
            }
            catch (Exception exc)
            {
                // If an error stops the loop, the rows added so far stay in the grid.
                this.Cursor = Cursors.Default;
                ExceptionDialog.ReportWithSource(exc, StringTable.StringTable.GetString2(770926));
            }
        }

        private void OnCardMouseDown(object sender, MouseEventArgs e)
        {
        }

        private void OnNoOpClick(object sender, EventArgs e)
        {
        }

        private void ShowStartupForm(object sender, EventArgs e)
        {
            // Opens the first-run dialog modally, owned by this form.
            new CalleDor._5.Step_1.Step1FirstRunNew().ShowDialog(this);
        }

        private void OnCardMouseUp(object sender, MouseEventArgs e)
        {
        }

        private void OnLabelMouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The tooltip shows whatever follows the first newline in the label text, skipping the two
        /// characters of a Windows line break. Labels without a newline get no tooltip. The handler
        /// must only be attached to Labels.
        /// </summary>
        private void OnLabelMouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;


            Label lb = sender as Label;
            if (lb.Text.Contains(Environment.NewLine))
            {
                labelToolTip.SetToolTip(lb,  CalleDor._5.UCHeader.ShowBB100 ? lb.Text.Substring(lb.Text.IndexOf(Environment.NewLine) + 2) + StringTable.StringTable.GetString2(770956) : lb.Text.Substring(lb.Text.IndexOf(Environment.NewLine) + 2));
            }
        }

        private void OnPanelLayout(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shrinking the rectangle by the pen width keeps the right and bottom edges visible. For
        /// example, a 200 by 100 panel gets a 198 by 98 frame drawn from the origin.
        /// </summary>
        private void OnPanelPaint(object sender, PaintEventArgs e)
        {
            Panel sndr = sender as Panel;
            using (Pen pen = new Pen(Brushes.Black, 2))
            {
                e.Graphics.DrawRectangle(pen, new Rectangle(0, 0, sndr.Width - (int)pen.Width, sndr.Height - (int)pen.Width));
            }
        }

        /// <summary>
        /// Runs every filter choice in turn: first the eight time and stake radios through
        /// ReloadStats, then the four position radios through BuildReport, and finally resets the
        /// hole-card display.
        /// </summary>
        internal void RunAllAnalyses(Stake value, bool is6Max, bool is3Max, int villain_rank, string session_id, DateTime session_start, DateTime session_end)
        {
            RadioButton[] radios1 = new RadioButton[] 
                {                    
                    radioSeat1,
                    radioSeat2,  
                    eighthRadio,
                    radioSeat4,
                    allTimeRadio,
                    firstRadio,
                    customRadio,
                    fourthRadio
                };
            RadioButton[] radios2 = new RadioButton[] {
                earlyPositionRadio,
                middlePositionRadio,
                eleventhRadio,
                blindsPositionRadio
            };         
            // Filters are cleared before each radio is checked, so every pass runs with just the
            // one choice being processed.
            foreach (RadioButton rb in radios1)
            {
                ClearStakeFilters();
                rb.Checked = true;
                CalleDor._5.UCHeader.Instance.ReportCompleteAnalysisProgress(StringTable.StringTable.GetString2(770974) + rb.Text + StringTable.StringTable.GetString2(771032));
                ReloadStats(false, null, value, is6Max, is3Max, villain_rank, session_id, session_start, session_end);
            }
            // Clearing the stake filters before the position pass keeps the last stake radio from
            // affecting the position reports.
            ClearStakeFilters();
            foreach (RadioButton rb in radios2)
            {
                ClearPositionFilters();
                rb.Checked = true;
                CalleDor._5.UCHeader.Instance.ReportCompleteAnalysisProgress(StringTable.StringTable.GetString2(771038) + rb.Text + StringTable.StringTable.GetString2(771096));
                BuildReport(false, null, value, is6Max, is3Max, villain_rank, session_id, session_start, session_end);
            }
            // After the batch, tags, filters, label colours, borders and texts are all reset,
            // leaving the view blank.
            ResetHoleCardTags();
            ClearStakeFilters();
            ClearPositionFilters();
            foreach (BorderedLabel control in holeCardLabels)
            {
                control.BackColor = Color.White;
                control.ForeColor = Color.Black;
                control.ShowBorder = false;
                control.Refresh();
            }
            resultLabel.Text = "";
            captionLabel.Text = "";
        }

        internal void RefreshAnalysis()
        {
            // Rebuilds the report from the current stake, the combo box and the saved Options,
            // then marks the form as loaded.
            BuildReport(false, null, stake, levelComboBox.Text.Equals(StringTable.StringTable.GetString2(771102)), Options.IncludeSuffix, Options.CustomAmount, Options.SelectedPreset, Options.RangeStart, Options.RangeEnd);
            isLoaded = true;
        }

        /// <summary>
        /// The Leak's Context must be an AdviceRecord, because its Origin supplies the options in
        /// place of the saved Options.
        /// </summary>
        internal void ApplySelection(Leak secondChanceSettings)
        {
            AdviceRecord record = secondChanceSettings.Context as AdviceRecord;
            BuildReport(true, secondChanceSettings, stake, secondChanceSettings.isMarked, record.Origin.IncludeSuffix, record.Origin.CustomAmount, record.Origin.SelectedPreset, record.Origin.RangeStart, record.Origin.RangeEnd);
            isLoaded = true;
        }

        /// <summary>
        /// The handler is detached while the index is set, so this programmatic change does not
        /// trigger OnStakeSelectionChanged. Index 0 is used for 6-max and 1 otherwise.
        /// </summary>
        public void SyncTableSizeSelection()
        {
            levelComboBox.SelectedIndexChanged -= OnStakeSelectionChanged;
            levelComboBox.SelectedIndex = CalleDor._5.UCHeader.Instance.Is6Max ? 0 : 1;
            levelComboBox.SelectedIndexChanged += OnStakeSelectionChanged;
        }

        /// <summary>
        /// Checks the radio encoded by the advice record's Id, rebuilds the data, then gathers
        /// hands from handsByCombo whose key passes Advice.Contains.
        /// </summary>
        internal List<IHM2PlayerHand> SelectHandsForFilter(Leak secondChanceSettings)
        {
            int filterRank = (secondChanceSettings.Context as AdviceRecord).Id;
            ClearPositionFilters();
            ClearStakeFilters();

            // Ids of 9 and above select position radios: 9, 10 and 11 map directly, and any higher
            // Id falls back to blindsPositionRadio (12). These Ids rebuild through ApplySelection.
            if (filterRank >= 9)
            {
                RadioButton radio;
                switch (filterRank)
                {
                    case 11:
                        radio = eleventhRadio;
                        break;
                    case 10:
                        radio = middlePositionRadio;
                        break;
                    case 9:
                        radio = earlyPositionRadio;
                        break;
                    default:
                        radio = blindsPositionRadio;
                        break;
                }
                radio.Checked = true;
                ApplySelection(secondChanceSettings);
            }
            else
            {
                // Ids 1 to 7 map to their radios, and any other Id below 9, such as 0 or 8, falls
                // back to fourthRadio. These Ids rebuild through ReloadFromReport.
                RadioButton radio;
                switch (filterRank)
                {
                    case 7:
                        radio = customRadio;
                        break;
                    case 6:
                        radio = firstRadio;
                        break;
                    case 5:
                        radio = allTimeRadio;
                        break;
                    case 4:
                        radio = radioSeat4;
                        break;
                    case 3:
                        radio = eighthRadio;
                        break;
                    case 2:
                        radio = radioSeat2;
                        break;
                    case 1:
                        radio = radioSeat1;
                        break;
                    default:
                        radio = fourthRadio;
                        break;
                }
                radio.Checked = true;
                ReloadFromReport(secondChanceSettings);
            }

            List<IHM2PlayerHand> p = new List<IHM2PlayerHand>();
            // handsByCombo is read only after the rebuild above, so it holds the hands for the
            // radio just selected.
            foreach (string key in handsByCombo.Keys)
            {
                if (secondChanceSettings.Advice.Contains(key))
                {
                    foreach (HandResult correctHand in handsByCombo[key])
                    {
                        p.Add(correctHand.PlayerHand);
                    }
                }
            }
            return p;

        }
    }
}
