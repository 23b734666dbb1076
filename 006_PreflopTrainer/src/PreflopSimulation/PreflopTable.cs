/*
 * Runs one practice hand: it seats the table, rotates positions, deals the trainee's two cards and
 * plays the other seats' preflop decisions, then hands the table to PreflopTrainer.Answer and
 * draws it into a PictureBox. The expected order is InitializeSeats, then Deal, then DrawTable,
 * because the constructor leaves Seats empty and DrawTable reads what the simulation wrote. Each
 * seat ends a hand with four values: Chips (the amount its random roll asked for), Seat (the
 * amount it actually put in), Hands (the action code that picks its label) and IsDealer (set when
 * the seat folds). Seats[0] is always the trainee, so it gets face-up cards and no simulated
 * decision unless it sits at position 1 or 2.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using App.Bootstrap;
using Poker.Seating;

namespace PreflopSimulation
    {
    /// <summary>
    /// Holds one table's state across hands: the seat list, the betting state of the current hand
    /// and the random source all live on the instance, so one object is reused hand after hand.
    /// </summary>
    class PreflopTable
        {
  /// <summary>
  /// Number of seats the loops visit, 9 from the constructor and reset to 6 or 9 by Deal; Seats
  /// itself always holds nine entries after InitializeSeats.
  /// </summary>
  public int SeatCount;
        public List<TableSeat> Seats;
        public TableSeat ScratchSeat;
        /// <summary>
        /// Amount every seat must match during a simulation; it starts at 0, becomes 2 when the
        /// position-2 seat posts and rises with each raise.
        /// </summary>
        public int CurrentBet;
        /// <summary>
        /// Incremented by several of the call branches in both simulations.
        /// </summary>
        public int AggressiveActions;
        /// <summary>
        /// Position (not seat index) of the most recent raiser.
        /// </summary>
        public int LastRaiserPosition;
        /// <summary>
        /// Filled after each simulation with the number of seats whose IsDealer is still false;
        /// seats given no action (Hands 0) count as active too.
        /// </summary>
        public int ActiveCount;
        /// <summary>
        /// Row of Bootstrapper.WeightGrid that the limit simulation reads; InitializeSeats keeps
        /// the old value when passed -1.
        /// </summary>
        public int ScenarioIndex;
        List<string> deck;
        /// <summary>
        /// One {seat index, amount} entry per raise, in the order the loop reached them; its Count
        /// decides between action codes 5 and 6 and scales the fold threshold in no-limit.
        /// </summary>
        public List<int[]> RaiseEvents;
        /// <summary>
        /// One {seat index, amount} entry per seat that ended with action code 4, added only after
        /// the simulation loop has finished.
        /// </summary>
        public List<int[]> ActionLog;
        /// <summary>
        /// Its Count raises the no-limit raise thresholds by 5% per entry; both simulations start
        /// it empty.
        /// </summary>
        public List<int[]> LimpEvents;
        /// <summary>
        /// When not null, overrides the first dealt card after the random deal; the first character
        /// is read as rank and the second as suit.
        /// </summary>
        public string FixedCard1;
        public string FixedCard2;
        bool isLimit;
        bool isSixMax;
        Random random;
        bool reservedFlag;
/// <summary>
/// Rebuilds the seat list from scratch, so any seat objects from an earlier table are discarded and
/// cards and amounts are cleared.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public void InitializeSeats(int scenario, bool sixMax)
            {
            // -1 means keep the current scenario; any other value replaces it without a range
            // check, and a value outside WeightGrid's rows only fails later in
            // SimulateLimitActions.
            if (scenario != -1) ScenarioIndex = scenario;
            Seats = new List<TableSeat>();

            if (sixMax==false)
                {
                for (int i = 0; i < 9; i++)
                    {
                    TableSeat seat = new TableSeat();
                    // Only seat 0 is marked active, matching the rest of the class, which treats
                    // index 0 as the trainee.
                    seat.IsActive = (i == 0 ? 1 : 0) == 1;
                    seat.IsDealer = false;
                    seat.Status.FirstCard.Slot = 0;
                    seat.Status.SecondCard.Slot = 0;
                    // At a nine-seat table position equals seat index at first, so the seat at
                    // index 0 starts at position 0, where DrawTable places the dealer button.
                    seat.Position = i;
                    Seats.Add(seat);
                    }
                }
            else
                {
                // Nine seats are created here as well, because LayoutSeats writes to Seats[6]
                // through Seats[8] no matter the table size.
                for (int i = 0; i < 9; i++)
                    {
                    TableSeat seat = new TableSeat();
                    seat.IsActive = (i == 0 ? 1 : 0) == 1;
                    seat.IsDealer = false;
                    seat.Status.FirstCard.Slot = 0;
                    seat.Status.SecondCard.Slot = 0;
                    // The first six seats take their starting positions from Bootstrapper.CodeList
                    // in order; the three extra seats get 0, but Deal and DrawTable stop at index
                    // 5 when SeatCount is 6, so they are never visited.
                    if (i < 6) seat.Position = Bootstrapper.CodeList[i]; else seat.Position = 0;
                    Seats.Add(seat);
                    }
                }
            }
        /// <summary>
        /// Assigns fixed pixel rectangles for every drawn item. Nine-seat drawing reads
        /// FirstCardBounds, CardBounds, StackBounds and NameBounds, and six-seat drawing reads
        /// TimerBounds, AvatarBounds, ActionBounds and ButtonBounds. The six-seat sets exist only
        /// for indexes 0 to 5.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] void LayoutSeats()
            {
            // The trainee's two cards sit side by side, with the second card's left edge at 350 +
            // width, leaving a 2 pixel gap after the first card at 348.
            Seats[0].FirstCardBounds = new Rectangle(348, 330, Bootstrapper.MaxRowIndex, Bootstrapper.MaxColumnIndex); Seats[0].CardBounds = new Rectangle(350 + Bootstrapper.MaxRowIndex, 330, Bootstrapper.MaxRowIndex, Bootstrapper.MaxColumnIndex);
            Seats[1].FirstCardBounds = new Rectangle(200, 330, Bootstrapper.MaxRowIndex, Bootstrapper.MaxColumnIndex);
            Seats[2].FirstCardBounds = new Rectangle(82, 280, Bootstrapper.MaxRowIndex, Bootstrapper.MaxColumnIndex);
            Seats[3].FirstCardBounds = new Rectangle(82, 160, Bootstrapper.MaxRowIndex, Bootstrapper.MaxColumnIndex);
            Seats[4].FirstCardBounds = new Rectangle(182, 113, Bootstrapper.MaxRowIndex, Bootstrapper.MaxColumnIndex);
            Seats[5].FirstCardBounds = new Rectangle(557, 113, Bootstrapper.MaxRowIndex, Bootstrapper.MaxColumnIndex);
            Seats[6].FirstCardBounds = new Rectangle(650, 160, Bootstrapper.MaxRowIndex, Bootstrapper.MaxColumnIndex);
            Seats[7].FirstCardBounds = new Rectangle(650, 280, Bootstrapper.MaxRowIndex, Bootstrapper.MaxColumnIndex);
            Seats[8].FirstCardBounds = new Rectangle(540, 330, Bootstrapper.MaxRowIndex, Bootstrapper.MaxColumnIndex);
            Seats[0].TimerBounds = new Rectangle(246, 330, Bootstrapper.MaxRowIndex, Bootstrapper.MaxColumnIndex);
            // Same side-by-side rule for the six-seat layout: the second card starts 2 pixels
            // after the first card's right edge.
            Seats[0].AvatarBounds = new Rectangle(246 + Bootstrapper.MaxRowIndex + 2, 330, Bootstrapper.MaxRowIndex, Bootstrapper.MaxColumnIndex);
            Seats[1].TimerBounds = new Rectangle(120, 290, Bootstrapper.MaxRowIndex, Bootstrapper.MaxColumnIndex);
            Seats[2].TimerBounds = new Rectangle(145, 128, Bootstrapper.MaxRowIndex, Bootstrapper.MaxColumnIndex);
            Seats[3].TimerBounds = new Rectangle(630, 140, Bootstrapper.MaxRowIndex, Bootstrapper.MaxColumnIndex);
            Seats[4].TimerBounds = new Rectangle(625, 300, Bootstrapper.MaxRowIndex, Bootstrapper.MaxColumnIndex);
            Seats[5].TimerBounds = new Rectangle(473, 330, Bootstrapper.MaxRowIndex, Bootstrapper.MaxColumnIndex);
            // Chip rectangle sizes depend on the amount already in the seat's Seat field (1 gets
            // one size, anything else the other), so this has to run after a simulation has set
            // Seat; DrawTable calls it on every draw for that reason.
            Seats[0].StackBounds = new Rectangle(375, 312, Seats[0].Seat == 1 ? Bootstrapper.CurrentLevel : Bootstrapper.ErrorCode, Seats[0].Seat == 1 ? Bootstrapper.SkipCount : Bootstrapper.LineCount);
            Seats[1].StackBounds = new Rectangle(215, 312, Seats[1].Seat == 1 ? Bootstrapper.CurrentLevel : Bootstrapper.ErrorCode, Seats[1].Seat == 1 ? Bootstrapper.SkipCount : Bootstrapper.LineCount);
            Seats[2].StackBounds = new Rectangle(125, 280, Seats[2].Seat == 1 ? Bootstrapper.CurrentLevel : Bootstrapper.ErrorCode, Seats[2].Seat == 1 ? Bootstrapper.SkipCount : Bootstrapper.LineCount);
            Seats[3].StackBounds = new Rectangle(125, 210, Seats[3].Seat == 1 ? Bootstrapper.CurrentLevel : Bootstrapper.ErrorCode, Seats[3].Seat == 1 ? Bootstrapper.SkipCount : Bootstrapper.LineCount);
            Seats[4].StackBounds = new Rectangle(215, 172, Seats[4].Seat == 1 ? Bootstrapper.CurrentLevel : Bootstrapper.ErrorCode, Seats[4].Seat == 1 ? Bootstrapper.SkipCount : Bootstrapper.LineCount);
            Seats[5].StackBounds = new Rectangle(570, 172, Seats[5].Seat == 1 ? Bootstrapper.CurrentLevel : Bootstrapper.ErrorCode, Seats[5].Seat == 1 ? Bootstrapper.SkipCount : Bootstrapper.LineCount);
            Seats[6].StackBounds = new Rectangle(638, 214, Seats[6].Seat == 1 ? Bootstrapper.CurrentLevel : Bootstrapper.ErrorCode, Seats[6].Seat == 1 ? Bootstrapper.SkipCount : Bootstrapper.LineCount);
            Seats[7].StackBounds = new Rectangle(638, 274, Seats[7].Seat == 1 ? Bootstrapper.CurrentLevel : Bootstrapper.ErrorCode, Seats[7].Seat == 1 ? Bootstrapper.SkipCount : Bootstrapper.LineCount);
            Seats[8].StackBounds = new Rectangle(550, 312, Seats[8].Seat == 1 ? Bootstrapper.CurrentLevel : Bootstrapper.ErrorCode, Seats[8].Seat == 1 ? Bootstrapper.SkipCount : Bootstrapper.LineCount);
            Seats[0].ActionBounds = new Rectangle(269, 312, Seats[0].Seat == 1 ? Bootstrapper.CurrentLevel : Bootstrapper.ErrorCode, Seats[0].Seat == 1 ? Bootstrapper.SkipCount : Bootstrapper.LineCount);
            Seats[1].ActionBounds = new Rectangle(157, 287, Seats[1].Seat == 1 ? Bootstrapper.CurrentLevel : Bootstrapper.ErrorCode, Seats[1].Seat == 1 ? Bootstrapper.SkipCount : Bootstrapper.LineCount);
            Seats[2].ActionBounds = new Rectangle(175, 190, Seats[2].Seat == 1 ? Bootstrapper.CurrentLevel : Bootstrapper.ErrorCode, Seats[2].Seat == 1 ? Bootstrapper.SkipCount : Bootstrapper.LineCount);
            Seats[3].ActionBounds = new Rectangle(617, 190, Seats[3].Seat == 1 ? Bootstrapper.CurrentLevel : Bootstrapper.ErrorCode, Seats[3].Seat == 1 ? Bootstrapper.SkipCount : Bootstrapper.LineCount);
            Seats[4].ActionBounds = new Rectangle(612, 290, Seats[4].Seat == 1 ? Bootstrapper.CurrentLevel : Bootstrapper.ErrorCode, Seats[4].Seat == 1 ? Bootstrapper.SkipCount : Bootstrapper.LineCount);
            Seats[5].ActionBounds = new Rectangle(477, 313, Seats[5].Seat == 1 ? Bootstrapper.CurrentLevel : Bootstrapper.ErrorCode, Seats[5].Seat == 1 ? Bootstrapper.SkipCount : Bootstrapper.LineCount);
            // At a nine-seat table these rectangles hold the dealer button image, not text.
            Seats[0].NameBounds = new Rectangle(372, 345, Bootstrapper.BaseOffset, Bootstrapper.FlagMask);
            Seats[1].NameBounds = new Rectangle(221, 345, Bootstrapper.BaseOffset, Bootstrapper.FlagMask);
            Seats[2].NameBounds = new Rectangle(100, 300, Bootstrapper.BaseOffset, Bootstrapper.FlagMask);
            Seats[3].NameBounds = new Rectangle(100, 185, Bootstrapper.BaseOffset, Bootstrapper.FlagMask);
            Seats[4].NameBounds = new Rectangle(196, 138, Bootstrapper.BaseOffset, Bootstrapper.FlagMask);
            Seats[5].NameBounds = new Rectangle(573, 138, Bootstrapper.BaseOffset, Bootstrapper.FlagMask);
            Seats[6].NameBounds = new Rectangle(660, 185, Bootstrapper.BaseOffset, Bootstrapper.FlagMask);
            Seats[7].NameBounds = new Rectangle(660, 300, Bootstrapper.BaseOffset, Bootstrapper.FlagMask);
            Seats[8].NameBounds = new Rectangle(545, 345, Bootstrapper.BaseOffset, Bootstrapper.FlagMask);
            // Six-seat counterpart of NameBounds, also used only for the dealer button.
            Seats[0].ButtonBounds = new Rectangle(270, 345, Bootstrapper.BaseOffset, Bootstrapper.FlagMask);
            Seats[1].ButtonBounds = new Rectangle(136, 309, Bootstrapper.BaseOffset, Bootstrapper.FlagMask);
            Seats[2].ButtonBounds = new Rectangle(163, 148, Bootstrapper.BaseOffset, Bootstrapper.FlagMask);
            Seats[3].ButtonBounds = new Rectangle(648, 165, Bootstrapper.BaseOffset, Bootstrapper.FlagMask);
            Seats[4].ButtonBounds = new Rectangle(639, 325, Bootstrapper.BaseOffset, Bootstrapper.FlagMask);
            Seats[5].ButtonBounds = new Rectangle(489, 355, Bootstrapper.BaseOffset, Bootstrapper.FlagMask);
            }
        /// <summary>
        /// Paints the current hand onto box.Image and adds one text label per acting opponent as
        /// child controls of the box. sixMax picks which rectangle set is used, so it has to match
        /// the table size that Deal used.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public void DrawTable(PictureBox box, bool sixMax)
            {
            // Drawing goes straight into the existing image, so box.Image has to be set before
            // this call and earlier drawings stay underneath unless the caller replaces the image.
            Graphics graphics = Graphics.FromImage(box.Image);
            // Removes the action labels of the previous draw; without this, labels from earlier
            // hands would pile up over the table.
            for (int c = box.Controls.Count - 1; c >= 0; c--)
                {
                Control old = box.Controls[c];
                if (old is Label)
                    {
                    old.Font.Dispose();
                    old.Dispose();
                    }
                }
            box.Controls.Clear();
            LayoutSeats();

            // Only the first SeatCount seats are drawn, so at a six-seat table the three extra
            // seats never appear.
            for (int i = 0; i < SeatCount; i++)
                {
                Bitmap card;

                // Index 0 is the trainee, so both real card faces are drawn; every other seat gets
                // at most one card back.
                if (i == 0)
                    {
                    card = (Bitmap)Seats[i].Status.FirstCard.LoadImage();
                    Bitmap secondCard = (Bitmap)Seats[i].Status.SecondCard.LoadImage();
                    graphics.DrawImage(card, sixMax ? Seats[i].TimerBounds : Seats[i].FirstCardBounds);
                    graphics.DrawImage(secondCard, sixMax ? Seats[i].AvatarBounds : Seats[i].CardBounds);
                    card.Dispose();
                    secondCard.Dispose();
                    } //my image
                else
                    {
                    // IsDealer is set by the simulations when a seat folds, so folded opponents
                    // are drawn without a card back.
                    if (Seats[i].IsDealer == false)
                        {
                        card = (Bitmap)CardImages.CardImage.CardBackImage();
                        graphics.DrawImage(card, sixMax ? Seats[i].TimerBounds : Seats[i].FirstCardBounds);
                        card.Dispose();
                        }
                    //holder image for others
                    }

                // Seat holds the amount the seat put in; 0 means no chips are drawn.
                if (Seats[i].Seat > 0)
                    {
                    Bitmap chips = (Bitmap)
                    CardImages.CardImage.LoadCard
                    (Seats[i].Seat);
                    // Amounts 1 to 3 are drawn into the layout rectangle with the top-left pixel
                    // colour made transparent; larger amounts are drawn at the image's own size at
                    // the rectangle's corner, without a colour key.
                    if (Seats[i].Seat < 4)
                        using (ImageAttributes chipKey = CreateColorKey(chips))
                        graphics.DrawImage(chips, sixMax == true ? Seats[i].ActionBounds : Seats[i].StackBounds, 0, 0,
                        Seats[i].Seat == 1 ? Bootstrapper.CurrentLevel : Bootstrapper.ErrorCode,
                        Seats[i].Seat == 1 ? Bootstrapper.SkipCount : Bootstrapper.LineCount,
                        GraphicsUnit.Pixel, chipKey);
                    else
                        graphics.DrawImage(chips, sixMax == true ? Seats[i].ActionBounds.X : Seats[i].StackBounds.X,
                            sixMax == true ? Seats[i].ActionBounds.Y : Seats[i].StackBounds.Y);
                    chips.Dispose();
                    }
                // The dealer button goes to whichever seat holds position 0 after Deal's rotation.
                if (Seats[i].Position == 0)
                    {
                    Bitmap button = (Bitmap)CardImages.CardImage.DealerImage();
                    using (ImageAttributes buttonKey = CreateColorKey(button))
                    graphics.DrawImage(button, sixMax ? Seats[i].ButtonBounds : Seats[i].NameBounds, 0, 0,
                        Bootstrapper.BaseOffset,
                        Bootstrapper.FlagMask,
                        GraphicsUnit.Pixel, buttonKey);
                    button.Dispose();
                    }
                // Only opponents get an action label; the trainee's decision is the question being
                // asked.
                if (i != 0)
                    {
                    string action = "";
                    // Hands is the action code the simulations set: 1 for posting, 2 for folding,
                    // 4 for calling, 5 for the first raise and 6 for later raises. Code 3 is not
                    // set by either simulation.
                    switch (Seats[i].Hands)
                        {
                        case 1:
                            action = Resources2.StringTable.GetString(3634);
                            break;

                        case 2:
                            action = Resources2.StringTable.GetString(1910);
                            break;

                        case 3:
                            action = Resources2.StringTable.GetString(1884);
                            break;

                        case 4:
                            action = Resources2.StringTable.GetString(1898);
                            break;

                        case 5:
                            action = Resources2.StringTable.GetString(1870);
                            break;

                        case 6:
                            action = Resources2.StringTable.GetString(3650);
                            break;

                        default:
                            action = ""; //nothing
                            break;
                        }
                    // Code 0 (no action) and unknown codes leave the text empty, so no label is
                    // created for them.
                    if (!action.Equals(""))
                        {
                        Label label = new Label();
                        label.Text = action;
                        label.Font = new Font(Resources2.StringTable.GetString(486), 8, FontStyle.Bold);
                        // The label sits 1 pixel right of and 20 pixels below the seat's card
                        // rectangle, over the card back.
                        label.Location = new Point(sixMax ? Seats[i].TimerBounds.X + 1 : Seats[i].FirstCardBounds.X + 1,
                            sixMax == true ? Seats[i].TimerBounds.Y + 20 : Seats[i].FirstCardBounds.Y + 20);
                        label.BackColor = Color.Black;
                        label.AutoSize = true;
                        label.ForeColor = Color.Yellow;
                        box.Controls.Add(label);
                        }
                    }
                }
            graphics.Dispose();
            }
        /// <summary>
        /// Builds drawing attributes that make exactly one colour transparent: the colour of the
        /// image's top-left pixel. Setting low and high to the same colour keys out only that
        /// colour.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] ImageAttributes CreateColorKey(Bitmap image)
            {
            ImageAttributes attributes = new ImageAttributes();
            attributes.SetColorKey(image.GetPixel(0, 0), image.GetPixel(0, 0));
            return attributes;
            }
        /// <summary>
        /// Plays one no-limit preflop round for the opponents in seat-index order. Each seat first
        /// rolls an intended amount into Chips, then position rules turn it into what the seat puts
        /// in (Seat), an action code (Hands) and a fold mark (IsDealer), updating CurrentBet and
        /// RaiseEvents as it goes. Settings thresholds are percentages compared against a roll of 0
        /// to 99.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public void SimulateNoLimitActions()
            {
            ActionLog = new List<int[]>();
            RaiseEvents = new List<int[]>();
            LimpEvents = new List<int[]>();

            CurrentBet = 0; //current raise
            ActiveCount = 0;
            for (int i = 0; i < SeatCount; i++)
                {
                TableSeat seat = Seats[i];
                seat.Chips = 0; //my raisecall

                // The trainee gets no simulated decision unless it sits at position 1 or 2, where
                // it posts like any other seat.
                if (i == 0 && seat.Position != 1 && seat.Position != 2)
                    {
                    seat.Seat = 0;
                    seat.Hands = 0;
                    continue;
                    }

                // Position 2 always posts 2 and sets the bet to match to 2, without rolling; code
                // 1 labels it as a post.
                if (seat.Position == 2)
                    {
                    CurrentBet = seat.Seat = 2;
                    seat.Hands = 1;
                    continue;
                    }

                int roll;

                // Before any raise, the raise threshold grows 5% per LimpEvents entry: with
                // NoRaiseRaise 20 and two entries it becomes 20 × 1.1 = 22. A roll up to 22 asks
                // for 6 or 7 (the upper bound is exclusive), a roll up to NoRaiseFold +
                // NoRaiseRaise folds, and anything higher calls.
                if (RaiseEvents.Count == 0)
                    {
                    roll = RandomBetween(0, 100);
                    if (roll <= PreflopTrainer.Settings.NoRaiseRaise * (1 + 5 * LimpEvents.Count / 100.0)) seat.Chips = RandomBetween(6, 8); //raise
                    else if (roll <= PreflopTrainer.Settings.NoRaiseFold + PreflopTrainer.Settings.NoRaiseRaise) seat.Chips = 0; //fold
                    else seat.Chips = CurrentBet; //call
                    }
                else
                    {
                    // After a raise, the fold threshold grows 5% per raise already made: RaiseFold
                    // 50 with one raise gives 52.5. Rolls between that and the scaled fold + raise
                    // sum ask for CurrentBet + 1, which only marks a raise; the real size is
                    // picked later from the multipliers.
                    roll = RandomBetween(0, 100);
                    if (roll <= PreflopTrainer.Settings.RaiseFold * (1 + 5 * RaiseEvents.Count / 100.0)) seat.Chips = 0; //fold
                    else if (roll <= (PreflopTrainer.Settings.RaiseFold + PreflopTrainer.Settings.RaiseRaise) * (1 + 5 * LimpEvents.Count / 100.0)) seat.Chips = CurrentBet + 1; //raise
                    else seat.Chips = CurrentBet; //call
                    }

                // When the trainee is at any position other than 0, 1 or 2, every seat with a
                // higher position number is left without an action.
                if (seat.Position > Seats[0].Position && Seats[0].Position != 2 && Seats[0].Position != 1 && Seats[0].Position != 0)
                    {
                    seat.Seat = 0;
                    seat.Hands = 0;
                    continue;
                    }

                // Position 0 gets no action while nothing has been posted or raised yet.
                if (seat.Position == 0 && RaiseEvents.Count == 0 && CurrentBet == 0)
                    {
                    seat.Seat = 0;
                    seat.Hands = 0;
                    continue;
                    }

                // Position 1 never raises. If nothing has been posted yet it posts 1 and ignores
                // its roll. Otherwise it calls when its roll reaches the bet (for a bet of exactly
                // 2 any roll above 1 is enough) and folds in every other case.
                if (seat.Position == 1)
                    {
                    if (CurrentBet < 1)
                        {
                        seat.Seat = CurrentBet = seat.Chips = 1;
                        seat.Hands = 1;
                        continue;
                        }

                    if (CurrentBet == 2 && seat.Chips > 1)
                        {
                        seat.Seat = 2;
                        seat.Hands = 4;
                        continue;
                        }

                    if (CurrentBet > 2 && seat.Chips >= CurrentBet)
                        {
                        seat.Seat = CurrentBet;
                        seat.Hands = 4;
                        AggressiveActions++;
                        continue;
                        }

                    seat.Seat = 0;
                    seat.IsDealer = true;
                    seat.Hands = 2;
                    continue;
                    }

                // Position 0 follows the same call-or-fold rule as position 1 once something has
                // been posted or raised, and it cannot raise either.
                if (seat.Position == 0 && (CurrentBet >= 2 || RaiseEvents.Count > 0))
                    {
                    if (CurrentBet == 2 && seat.Chips > 1)
                        {
                        seat.Seat = 2;
                        seat.Hands = 4;
                        continue;
                        }

                    if (CurrentBet > 2 && seat.Chips >= CurrentBet)
                        {
                        seat.Seat = CurrentBet;
                        seat.Hands = 4;
                        AggressiveActions++;
                        continue;
                        }

                    seat.Seat = 0;
                    seat.IsDealer = true;
                    seat.Hands = 2;
                    continue;
                    }

                if (seat.Chips > 0)
                    {
                    if (i > 0 && seat.Position > Seats[0].Position && Seats[0].Position > 2)
                        {
                        seat.Seat = 0;
                        seat.Hands = 0;
                        continue;
                        }

                    // A roll below the bet to match means folding; this is also how a rolled call
                    // or raise loses out when the bet has already moved past it.
                    if (seat.Chips < CurrentBet)
                        {
                        seat.Seat = 0;
                        seat.IsDealer = true;
                        seat.Hands = 2;
                        continue;
                        }

                    // An exact match is a call, recorded with code 4 and later copied into
                    // ActionLog.
                    if (seat.Chips == CurrentBet)
                        {
                        seat.Seat = CurrentBet;
                        seat.Hands = 4;
                        AggressiveActions++;
                        }
                    else if (seat.Chips > CurrentBet)
                        {
                        // A re-raise is the current bet times 3, 3.5 or 4, chosen at random and
                        // rounded down: with a bet of 7 and 3.5 it is floor(24.5) = 24. An opening
                        // raise uses the rolled 6 or 7 directly.
                        if (RaiseEvents.Count > 0)
                            {
                            double[] multipliers = new double[] { 3.0, 3.5, 4.0 };
                            seat.Seat = (int)Math.Floor(CurrentBet * multipliers[RandomBetween(0, multipliers.Length)]);
                            // A result of exactly 24, reached from 6 × 4, 7 × 3.5 or 8 × 3, is
                            // stored as 25.
                            if (seat.Seat == 24) seat.Seat = 25;
                            }
                        else
                            seat.Seat = seat.Chips;

                        LastRaiserPosition = seat.Position;
                        CurrentBet = seat.Seat;
                        // The code is chosen before the raise is added to RaiseEvents, so the
                        // first raise of the hand gets 5 and every later one gets 6.
                        seat.Hands = RaiseEvents.Count == 0 ? 5 : 6;
                        RaiseEvents.Add(new int[] { i, seat.Seat });
                        }
                    else
                        MessageBox.Show(Resources2.StringTable.GetString(3670), Resources2.StringTable.GetString(3726));
                    }
                else if (seat.Chips == 0)
                    {
                    // A roll of 0 is a fold: no chips, marked folded, code 2.
                    seat.Seat = 0;
                    seat.IsDealer = true;
                    seat.Hands = 2;
                    }
                else
                    {
                    //won't get here;
                    MessageBox.Show(Resources2.StringTable.GetString(3740));
                    }
                }

            // Runs after the loop so that both tallies see every seat's final state.
            for (int j = 0; j < SeatCount; j++)
                {
                if (Seats[j].IsDealer == false) ActiveCount++;
                if (Seats[j].Hands == 4) ActionLog.Add(new int[] { j, Seats[j].Seat });
                }
            }
        /// <summary>
        /// Plays one limit preflop round with the same position rules as SimulateNoLimitActions. It
        /// differs in two ways: the intended amount comes from nested thresholds in the scenario's
        /// WeightGrid row, and raises go up by one unit instead of by multipliers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public void SimulateLimitActions()
            {
            RaiseEvents = new List<int[]>();
            ActionLog = new List<int[]>();
            LimpEvents = new List<int[]>();

            CurrentBet = 0; //current raise
            ActiveCount = 0;

            for (int i = 0; i < SeatCount; i++)
                {
                TableSeat seat = Seats[i];
                seat.Chips = 0; //my raisecall

                if (i == 0 && seat.Position != 1 && seat.Position != 2)
                    {
                    Seats[i].Seat = 0;
                    seat.Hands = 0;
                    continue;
                    }

                // Position 2 posts 2 exactly as in the no-limit round.
                if (seat.Position == 2)
                    {
                    CurrentBet = seat.Seat = 2;
                    seat.Hands = 1;
                    continue;
                    }

                // The roll runs from 1 to 9999 and is kept on the seat in Wins.
                int roll = RandomBetween(1, 10000);
                seat.Wins = roll;
                // Each level must pass all earlier levels, so the thresholds are running products
                // of the row's weights times 10000. With weights [3]=0.5, [2]=0.4, [1]=0.5,
                // [0]=0.5 the limits are 5000, 2000, 1000 and 500 for amounts 2, 3, 4 and 5; a
                // roll of 1500 gives 3, and a roll above 5000 leaves 0 (fold).
                if ((float)roll <= Bootstrapper.WeightGrid[ScenarioIndex, 3] * 10000)
                    {
                    seat.Chips = 2;
                    if ((float)roll <= Bootstrapper.WeightGrid[ScenarioIndex, 2] * Bootstrapper.WeightGrid[ScenarioIndex, 3]
                        * 10000)
                        {
                        seat.Chips = 3;
                        if ((float)roll <= Bootstrapper.WeightGrid[ScenarioIndex, 1] * Bootstrapper.WeightGrid[ScenarioIndex, 2]
                            * Bootstrapper.WeightGrid[ScenarioIndex, 3] * 10000)
                            {
                            seat.Chips = 4;
                            if ((float)roll <= Bootstrapper.WeightGrid[ScenarioIndex, 0] * Bootstrapper.WeightGrid[ScenarioIndex, 1]
                                * Bootstrapper.WeightGrid[ScenarioIndex, 2] * Bootstrapper.WeightGrid[ScenarioIndex, 3] * 10000)
                                seat.Chips = 5;
                            }
                        }
                    }
                // Once anyone has raised, 15 of the 20 outcomes (0 to 14) turn the rolled amount
                // into a fold.
                if (RaiseEvents.Count > 0)
                    {
                    roll = RandomBetween(0, 20);
                    if (roll < 15) seat.Chips = 0;
                    }

                // The same seat-skipping rules as in the no-limit round: seats behind a trainee at
                // position 3 or later, and position 0 before anything is posted, get code 0 and no
                // chips.
                if (seat.Position > Seats[0].Position && Seats[0].Position != 2 && Seats[0].Position != 1 && Seats[0].Position != 0)
                    {
                    seat.Seat = 0;
                    seat.Hands = 0;
                    continue;
                    }

                if (seat.Position == 0 && RaiseEvents.Count == 0 && CurrentBet == 0)
                    {
                    seat.Seat = 0;
                    seat.Hands = 0;
                    continue;
                    }

                // Position 1 posts, calls or folds under the same rules as in
                // SimulateNoLimitActions and never raises.
                if (seat.Position == 1)
                    {
                    if (CurrentBet < 1)
                        {
                        seat.Seat = CurrentBet = seat.Chips = 1;
                        seat.Hands = 1;
                        continue;
                        }

                    if (CurrentBet == 2 && seat.Chips > 1)
                        {
                        seat.Seat = 2;
                        seat.Hands = 4;
                        continue;
                        }

                    if (CurrentBet > 2 && seat.Chips >= CurrentBet)
                        {
                        seat.Seat = CurrentBet;
                        seat.Hands = 4;
                        AggressiveActions++;
                        continue;
                        }

                    seat.Seat = 0;
                    seat.IsDealer = true;
                    seat.Hands = 2;
                    continue;
                    }

                // Position 0 calls or folds once something has been posted or raised, as in the
                // no-limit round.
                if (seat.Position == 0 && (CurrentBet >= 2 || RaiseEvents.Count > 0))
                    {
                    if (CurrentBet == 2 && seat.Chips > 1)
                        {
                        seat.Seat = 2;
                        seat.Hands = 4;
                        continue;
                        }

                    if (CurrentBet > 2 && seat.Chips >= CurrentBet)
                        {
                        seat.Seat = CurrentBet;
                        seat.Hands = 4;
                        AggressiveActions++;
                        continue;
                        }

                    seat.Seat = 0;
                    seat.IsDealer = true;
                    seat.Hands = 2;
                    continue;
                    }

                if (seat.Chips > 0)
                    {
                    if (i > 0 && seat.Position > Seats[0].Position && Seats[0].Position > 2)
                        {
                        seat.Seat = 0;
                        seat.Hands = 0;
                        continue;
                        }

                    // As in no-limit, an amount below the bet to match becomes a fold.
                    if (seat.Chips < CurrentBet)
                        {
                        seat.Seat = 0;
                        seat.IsDealer = true;
                        seat.Hands = 2;
                        continue;
                        }

                    if (seat.Chips == CurrentBet)
                        {
                        seat.Seat = CurrentBet;
                        seat.Hands = 4;
                        AggressiveActions++;
                        }
                    else if (seat.Chips > CurrentBet)
                        {
                        // An amount of 3 facing the posted 2 raises by one unit, to 3.
                        if (seat.Chips == 3 && CurrentBet == 2)
                            {
                            seat.Seat = CurrentBet + 1;
                            LastRaiserPosition = seat.Position;
                            CurrentBet = seat.Seat;
                            seat.Hands = RaiseEvents.Count == 0 ? 5 : 6;
                            RaiseEvents.Add(new int[] { i, seat.Seat });
                            continue;
                            }

                        // An amount of 4 raises by one unit while the bet is below 4 (3 becomes 4)
                        // and calls at 4 or above.
                        if (seat.Chips == 4)
                            {
                            if (CurrentBet < 4)
                                {
                                seat.Seat = CurrentBet + 1;
                                LastRaiserPosition = seat.Position;
                                CurrentBet = seat.Seat;
                                seat.Hands = RaiseEvents.Count == 0 ? 5 : 6;
                                RaiseEvents.Add(new int[] { i, seat.Seat });
                                continue;
                                }

                            seat.Seat = CurrentBet;
                            seat.Hands = 4;
                            AggressiveActions++;
                            continue;
                            }

                        // Any other amount above the bet, including 5, and 3 facing a bet other
                        // than 2, is a call at the current bet.
                        seat.Seat = CurrentBet;
                        seat.Hands = 4;
                        AggressiveActions++;
                        }
                    else
                        {
                        MessageBox.Show(Resources2.StringTable.GetString(3670), Resources2.StringTable.GetString(3726));
                        }
                    }
                else if (seat.Chips == 0)
                    {
                    // An amount of 0, from missing every threshold or from the forced fold after a
                    // raise, is a fold.
                    seat.Seat = 0;
                    seat.IsDealer = true;
                    seat.Hands = 2;
                    }
                else
                    {
                    //won't get here;
                    MessageBox.Show(Resources2.StringTable.GetString(3740));
                    }
                }

            // Same tallies as in the no-limit round, taken once every seat has been decided.
            for (int j = 0; j < SeatCount; j++)
                {
                if (Seats[j].IsDealer == false) ActiveCount++;
                if (Seats[j].Hands == 4) ActionLog.Add(new int[] { j, Seats[j].Seat });
                }
            }
        /// <summary>
        /// Deals the trainee's two cards by redrawing until the pair passes the acceptance test,
        /// then applies FixedCard1 and FixedCard2 if they are set. Each card's ResourceName comes
        /// from Bootstrapper.LabelNames, and its Slot and Index come from columns 0 and 1 of the
        /// same TemplateGrid row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public void DealHoleCards()
            {
            TableSeat hero = Seats[0];
            hero.Status.FirstCard.Slot = hero.Status.SecondCard.Slot;

            // Two-character strings loaded from the string table; a dealt pair whose names' first
            // characters form one of them, in either order, is dealt again.
            List<string> excluded = new List<string>();
            excluded.Add (Resources2.StringTable.GetString(3824));
            excluded.Add (Resources2.StringTable.GetString(3832));
            excluded.Add (Resources2.StringTable.GetString(3840));
            excluded.Add (Resources2.StringTable.GetString(3848));
            excluded.Add (Resources2.StringTable.GetString(3856));
            excluded.Add (Resources2.StringTable.GetString(3864));
            excluded.Add (Resources2.StringTable.GetString(3872));
            excluded.Add (Resources2.StringTable.GetString(3880));
            excluded.Add (Resources2.StringTable.GetString(3888));
            excluded.Add (Resources2.StringTable.GetString(3896));
            excluded.Add (Resources2.StringTable.GetString(3904));
            excluded.Add (Resources2.StringTable.GetString(3912));
            excluded.Add (Resources2.StringTable.GetString(3920));
            excluded.Add (Resources2.StringTable.GetString(3928));
            excluded.Add (Resources2.StringTable.GetString(3936));
            excluded.Add (Resources2.StringTable.GetString(3944));
            excluded.Add (Resources2.StringTable.GetString(3952));
            excluded.Add (Resources2.StringTable.GetString(3960));
            excluded.Add (Resources2.StringTable.GetString(3968));
            excluded.Add (Resources2.StringTable.GetString(3976));
            excluded.Add (Resources2.StringTable.GetString(3984));
            excluded.Add (Resources2.StringTable.GetString(3992));
            excluded.Add (Resources2.StringTable.GetString(4000));
            excluded.Add (Resources2.StringTable.GetString(4008));
            excluded.Add (Resources2.StringTable.GetString(4016));
            excluded.Add (Resources2.StringTable.GetString(4024));
            excluded.Add (Resources2.StringTable.GetString(4032));
            excluded.Add (Resources2.StringTable.GetString(4040));
            excluded.Add (Resources2.StringTable.GetString(4048));
            excluded.Add (Resources2.StringTable.GetString(4056));
            excluded.Add (Resources2.StringTable.GetString(4064));
            excluded.Add (Resources2.StringTable.GetString(4072));
            excluded.Add (Resources2.StringTable.GetString(4080));
            excluded.Add (Resources2.StringTable.GetString(4088));
            excluded.Add (Resources2.StringTable.GetString(4096));
            excluded.Add (Resources2.StringTable.GetString(4104));
            excluded.Add (Resources2.StringTable.GetString(4112));
            excluded.Add (Resources2.StringTable.GetString(4120));
            excluded.Add (Resources2.StringTable.GetString(4128));
            excluded.Add (Resources2.StringTable.GetString(4136));
            excluded.Add (Resources2.StringTable.GetString(4144));
            excluded.Add (Resources2.StringTable.GetString(4152));
            excluded.Add (Resources2.StringTable.GetString(4160));
            excluded.Add (Resources2.StringTable.GetString(4168));
            excluded.Add (Resources2.StringTable.GetString(4176));
            excluded.Add (Resources2.StringTable.GetString(4184));
            excluded.Add (Resources2.StringTable.GetString(4192));
            bool redeal = false;
            int pick;
            string label;
            do
                {
                // The deck list is rebuilt from all 52 labels on every attempt, so a rejected deal
                // leaves nothing behind.
                deck.Clear();
                for (int k = 0; k < 52; k++)
                    {
                    label = Bootstrapper.LabelNames[k];
                    deck.Add(label);
                    }

                // Random.Next excludes its upper bound, so pick runs from 1 to deck.Count;
                // pick - 1 indexes LabelNames and TemplateGrid with the same number, keeping the
                // name, Slot and Index of a card together.
                pick = RandomBetween(1, deck.Count + 1);
                hero.Status.FirstCard.ResourceName = Bootstrapper.LabelNames[pick - 1];
                hero.Status.FirstCard.Index = Bootstrapper.
                    TemplateGrid[pick - 1, 1];
                hero.Status.FirstCard.Slot = Bootstrapper.
                    TemplateGrid[pick - 1, 0];
                deck.RemoveAt(pick - 1);
                int firstPick = pick;

                pick = RandomBetween(1, deck.Count + 1);
                deck.RemoveAt(pick - 1);
                // Steps over the first card's place so pick - 1 again matches LabelNames.
                if (pick >= firstPick) pick++;
                hero.Status.SecondCard.ResourceName = Bootstrapper.LabelNames[pick - 1];
                hero.Status.SecondCard.Index = Bootstrapper.
                    TemplateGrid[pick - 1, 1];
                hero.Status.SecondCard.Slot = Bootstrapper.
                    TemplateGrid[pick - 1, 0];

                // The pair is accepted only when the two cards differ in Slot or Index and neither
                // order of first characters is in the excluded list; otherwise the loop deals
                // again.
                if ((hero.Status.FirstCard.Slot != hero.Status.SecondCard.Slot ||
                    hero.Status.FirstCard.Index != hero.Status.SecondCard.Index) &&
                    (!excluded.Contains(hero.Status.FirstCard.ResourceName[0].ToString() +
                    hero.Status.SecondCard.ResourceName[0].ToString()) &&
                    !excluded.Contains(hero.Status.SecondCard.ResourceName[0].ToString() +
                    hero.Status.FirstCard.ResourceName[0].ToString()))) redeal = false;
                else redeal = true;
                } while (redeal == true);
            // A fixed first card switches the override on; a null FixedCard2 keeps the dealt
            // second card.
            if (FixedCard1 != null)
                {
                hero.Status.FirstCard.ResourceName = (FixedCard1 == null) ? hero.Status.FirstCard.ResourceName : FixedCard1;
                hero.Status.SecondCard.ResourceName = (FixedCard2 == null) ? hero.Status.SecondCard.ResourceName : FixedCard2;
                // The rank character becomes Slot: A is 14, K 13, Q 12, J 11, T 10, and anything
                // else goes through int.Parse, so "9h" gives 9 and a non-digit throws
                // FormatException.
                hero.Status.FirstCard.Slot = (FixedCard1 == null) ? hero.Status.FirstCard.Slot : FixedCard1[0].Equals('A') ? 14 : FixedCard1[0].Equals('K') ? 13 : FixedCard1[0].Equals('Q') ? 12 : FixedCard1[0].Equals('J') ? 11 : FixedCard1[0].Equals('T') ? 10 : int.Parse(FixedCard1[0].ToString());
                hero.Status.SecondCard.Slot = (FixedCard2 == null) ? hero.Status.SecondCard.Slot : FixedCard2[0].Equals('A') ? 14 : FixedCard2[0].Equals('K') ? 13 : FixedCard2[0].Equals('Q') ? 12 : FixedCard2[0].Equals('J') ? 11 : FixedCard2[0].Equals('T') ? 10 : int.Parse(FixedCard2[0].ToString());
                // The suit character becomes Index: s is 0, h 2, d 3 and any other character 1, so
                // "Kd" gives Slot 13 and Index 3.
                hero.Status.FirstCard.Index = (FixedCard1 == null) ? hero.Status.FirstCard.Index : FixedCard1[1].Equals('s') ? 0 : FixedCard1[1].Equals('h') ? 2 : FixedCard1[1].Equals('d') ? 3 : 1;
                hero.Status.SecondCard.Index = (FixedCard2 == null) ? hero.Status.SecondCard.Index : FixedCard2[1].Equals('s') ? 0 : FixedCard2[1].Equals('h') ? 2 : FixedCard2[1].Equals('d') ? 3 : 1;
                }
            // A fixed pair can repeat a card, because the acceptance test only runs on random
            // deals; this check shows a message when both name and Slot match.
            if (hero.Status.FirstCard.ResourceName == hero.Status.SecondCard.ResourceName &&
            hero.Status.FirstCard.Slot == hero.Status.SecondCard.Slot)
                {
                MessageBox.Show(Resources2.StringTable.GetString(4200));
                }
            }
        /// <summary>
        /// Starts a new hand: it sets the table size, clears each seat's fold mark and amount,
        /// moves every position one step, deals the trainee's cards, runs the limit or no-limit
        /// simulation and then asks PreflopTrainer.Answer for the expected decision. It requires
        /// InitializeSeats to have filled Seats first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public void Deal(bool limit, bool is6Max)
            {
            isLimit = limit;
            isSixMax = is6Max;
            // The same nine seat objects serve both sizes; SeatCount only limits how many this
            // hand uses.
            if (is6Max) SeatCount = 6;
            else SeatCount = 9;
            for (int i = 0; i < SeatCount; i++)
                {
                Seats[i].IsDealer = false;
                Seats[i].IsFolded = false;
                Seats[i].Seat = 0;
                // At a nine-seat table each position drops by one and -1 wraps to 8, so the seat
                // at 3 moves to 2 and the seat at 0 moves to 8, which moves the dealer button one
                // seat.
                if (!is6Max)
                    {
                    Seats[i].Position--;
                    if (Seats[i].Position < 0) Seats[i].Position = 8;
                    }
                else
                    {
                    // At a six-seat table each position moves to the entry before it in CodeList,
                    // and the first entry wraps to the last; the break stops a seat from moving
                    // twice in one pass.
                    for (int k = 0; k < Bootstrapper.CodeList.Length; k++)
                        {
                        if (Bootstrapper.CodeList[k] == Seats[i].Position && k != 0)
                            {
                            Seats[i].Position = Bootstrapper.CodeList[k - 1];
                            break;
                            }
                        if (Bootstrapper.CodeList[k] == Seats[i].Position)
                            {
                            Seats[i].Position = Bootstrapper.CodeList[Bootstrapper.CodeList.Length - 1];
                            break;
                            }
                        }
                    }
                }
            // The hand code is computed right after the cards are dealt, and the simulations run
            // before the answer is requested, so the answer sees both the cards and every seat's
            // action.
            DealHoleCards();
            Seats[0].Status.FallbackRank = Seats[0].Status.CompareCards();
            if (limit) SimulateLimitActions();
            else SimulateNoLimitActions();
            // Debugger is switched on only for the duration of the answer lookup.
            PreflopTrainer.Debugger.Enabled = true;
            // Limit hands use GetAnswer and no-limit hands use GetDetailedAnswer.
            if (limit)
                PreflopTrainer.Answer.GetAnswer(this, is6Max);
            else
                PreflopTrainer.Answer.GetDetailedAnswer(this, is6Max);
            PreflopTrainer.Debugger.Enabled = false;
            }
        /// <summary>
        /// Random.Next includes min and excludes max, so RandomBetween(0, 100) gives 0 to 99; every
        /// roll in the class comes from the one Random created in the constructor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] int RandomBetween(int min, int max)
            {
            return random.Next(min, max);
            }
        /// <summary>
        /// Creates empty containers only; Seats stays empty until InitializeSeats runs, and the
        /// deck list is created here because DealHoleCards clears and refills it instead of
        /// replacing it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public PreflopTable()
            {
            SeatCount = 9;
            Seats = new List<TableSeat>();
            ScratchSeat = new TableSeat();
            deck = new List<string>();
            RaiseEvents = new List<int[]>();
            ActionLog = new List<int[]>();
            LimpEvents = new List<int[]>();
            FixedCard1 = null;
            FixedCard2 = null;
            isLimit = false;
            isSixMax = false;
            random = new Random();
            reservedFlag = false;
            }
        }
    }
