/*
 * Sets up and deals one poker training hand, queues the blind and check actions up to a chosen
 * street, and draws the table into a PictureBox. Deal is the entry point and runs DealCards, then
 * QueueStreetActions, then HandOdds.OddsReport.ComputeOdds on this object. DealCards refills the
 * shared deck list and draws the Board. DealOpponentHand then builds the opponent's hand from the
 * board ranks, and DealHumanHand redraws the human hand until it evaluates below the opponent's.
 * SeatPlayers must run before Deal. Cards are dealt only to Players[0] and Players[1], and the
 * human is at index 0 after Deal.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using HoldemHand;
using System.Collections;
using OddsAndOuts;

namespace PokerTrainer
{
    /// <summary>
    /// One instance carries a whole hand. Deal overwrites Street, Actions, Board, the deck contents
    /// and the players' positions and cards, so whatever DrawTable and SumActionAmounts read
    /// belongs to the last Deal call.
    /// </summary>
    class HandDealer
    {
        #region Field declarations

        public bool Enabled;
        bool running;
        public int NumPlayers; // Number of players

        /// <summary>
        /// Seat order. After Deal, index 0 is the human, and positions move one step through this
        /// list on each Deal.
        /// </summary>
        public System.Collections.Generic.List<OddsAndOuts.Player> Players;
        public System.Collections.Generic.List<OddsAndOuts.Player> waitingPlayers;
        /// <summary>
        /// Index of the first player at POS_BTN, or at POS_SB when heads-up. Deal sets it to -1
        /// before searching, so it stays -1 when no player matches.
        /// </summary>
        int buttonIndex;

        /// <summary>
        /// Die noch nicht ausgeteilten Karten (Indizes in card_names).
        /// </summary>
        System.Collections.Generic.List<int> deck;
        internal bool IsSixMax; // Game Is 6Max when True

        /// <summary>
        /// Rebuilt empty by each Deal, filled in street order by QueueActions and summed by
        /// SumActionAmounts.
        /// </summary>
        internal System.Collections.Generic.List<OddsAndOuts.Action> Actions;

        // Die auf dem Tisch liegenden Karten
        internal System.Collections.Generic.List<OddsAndOuts.Card> Board;

        // Street: Wenn Round=0 dann ists PreFlop
        //         Wenn Round=1 dann ists Flop
        //         Wenn Round=2 dann ists Turn
        //         Wenn Round=3 dann ists River
        internal int Street;

        internal System.Collections.Generic.List<int> PendingCardIds;
        internal System.Collections.Generic.List<int> SelectedCards;
        internal bool OpponentCardsKnown;

        int smallBlind;
        int bigBlind;

        /// <summary>
        /// The one generator behind every random choice in this class, reached through NextRandom.
        /// </summary>
        System.Random random;
        bool handOver;

        #endregion

        #region Init, deal and co.
        /// <summary>
        /// Replaces Players with numPlayers new players. Positions are read in seat order from the
        /// six-max table when numPlayers is exactly 6 and from the full-ring table otherwise, so
        /// numPlayers must not exceed the length of the chosen table or the lookup throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SeatPlayers(int numPlayers)
        {
            // numPlayers ist die Anzahl der Spieler
            NumPlayers = numPlayers;
            IsSixMax = numPlayers == 6;
            Players = new System.Collections.Generic.List<OddsAndOuts.Player>();

            for (int i = 0; i < numPlayers; i++)
            {
                OddsAndOuts.Player p = new OddsAndOuts.Player();
                p.Position = IsSixMax ? OddsAndOuts.GameRules.hand_6max_position[i] : OddsAndOuts.GameRules.hand_FR_position[i];
                Players.Add(p);
            }
        }

        /// <summary>
        /// Writes fixed pixel coordinates for card, deal-area and bet placement in three layouts:
        /// full ring with up to nine seats, six-max with up to six, and heads-up with seats 0 and
        /// 1. Seats 0 and 1 are written without a count check, so at least two players are
        /// required. Higher seats are set only when the list is long enough. DrawTable calls this
        /// on every redraw, so edits here show on the next draw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetSeatPositions()
        {
            // Hand-Position
            Players[0].pCard1 = new System.Drawing.Point(348, 330);
            Players[1].pCard1 = new System.Drawing.Point(200, 330);
            if (Players.Count > 2) Players[2].pCard1 = new System.Drawing.Point(82, 280);
            if (Players.Count > 3) Players[3].pCard1 = new System.Drawing.Point(82, 160);
            if (Players.Count > 4) Players[4].pCard1 = new System.Drawing.Point(182, 113);
            if (Players.Count > 5) Players[5].pCard1 = new System.Drawing.Point(557, 113);
            if (Players.Count > 6) Players[6].pCard1 = new System.Drawing.Point(650, 160);
            if (Players.Count > 7) Players[7].pCard1 = new System.Drawing.Point(650, 280);
            if (Players.Count > 8) Players[8].pCard1 = new System.Drawing.Point(540, 330);

            // Deal-Position
            Players[0].pDeal = new System.Drawing.Rectangle(332, 385, OddsAndOuts.GameRules.DEALW, OddsAndOuts.GameRules.DEALH);
            Players[1].pDeal = new System.Drawing.Rectangle(181, 385, OddsAndOuts.GameRules.DEALW, OddsAndOuts.GameRules.DEALH);
            if (Players.Count > 2) Players[2].pDeal = new System.Drawing.Rectangle(60, 340, OddsAndOuts.GameRules.DEALW, OddsAndOuts.GameRules.DEALH);
            if (Players.Count > 3) Players[3].pDeal = new System.Drawing.Rectangle(60, 225, OddsAndOuts.GameRules.DEALW, OddsAndOuts.GameRules.DEALH);
            if (Players.Count > 4) Players[4].pDeal = new System.Drawing.Rectangle(166, 178, OddsAndOuts.GameRules.DEALW, OddsAndOuts.GameRules.DEALH);
            if (Players.Count > 5) Players[5].pDeal = new System.Drawing.Rectangle(533, 178, OddsAndOuts.GameRules.DEALW, OddsAndOuts.GameRules.DEALH);
            if (Players.Count > 6) Players[6].pDeal = new System.Drawing.Rectangle(630, 225, OddsAndOuts.GameRules.DEALW, OddsAndOuts.GameRules.DEALH);
            if (Players.Count > 7) Players[7].pDeal = new System.Drawing.Rectangle(630, 340, OddsAndOuts.GameRules.DEALW, OddsAndOuts.GameRules.DEALH);
            if (Players.Count > 8) Players[8].pDeal = new System.Drawing.Rectangle(515, 385, OddsAndOuts.GameRules.DEALW, OddsAndOuts.GameRules.DEALH);

            // Money-Position
            Players[0].BetPosition = new System.Drawing.Point(375, 312);
            if (Players.Count > 1) Players[1].BetPosition = new System.Drawing.Point(215, 312);
            if (Players.Count > 2) Players[2].BetPosition = new System.Drawing.Point(125, 280);
            if (Players.Count > 3) Players[3].BetPosition = new System.Drawing.Point(125, 210);
            if (Players.Count > 4) Players[4].BetPosition = new System.Drawing.Point(215, 172);
            if (Players.Count > 5) Players[5].BetPosition = new System.Drawing.Point(570, 172);
            if (Players.Count > 6) Players[6].BetPosition = new System.Drawing.Point(638, 214);
            if (Players.Count > 7) Players[7].BetPosition = new System.Drawing.Point(638, 274);
            if (Players.Count > 8) Players[8].BetPosition = new System.Drawing.Point(550, 312);

            // Money-Position 6-Max-Game
            Players[0].p6MaxBet = new System.Drawing.Point(269, 312);
            if (Players.Count > 1) Players[1].p6MaxBet = new System.Drawing.Point(157, 287);
            if (Players.Count > 2) Players[2].p6MaxBet = new System.Drawing.Point(175, 190);
            if (Players.Count > 3) Players[3].p6MaxBet = new System.Drawing.Point(617, 190);
            if (Players.Count > 4) Players[4].p6MaxBet = new System.Drawing.Point(612, 290);
            if (Players.Count > 5) Players[5].p6MaxBet = new System.Drawing.Point(477, 313);

            // Money- und Hand-Position im Headsup
            Players[0].pHeadsUpBet = new System.Drawing.Point(269, 312);
            Players[1].pHeadsUpBet = new System.Drawing.Point(477, 313);
            Players[0].pHeadsUpCard1 = new System.Drawing.Point(246, 330);
            Players[1].pHeadsUpCard1 = new System.Drawing.Point(473, 330);

            // Hand-Position 6-Max-Game
            Players[0].p6MaxCard1 = new System.Drawing.Point(246, 330);
            Players[1].p6MaxCard1 = new System.Drawing.Point(120, 290);
            if (Players.Count > 2) Players[2].p6MaxCard1 = new System.Drawing.Point(145, 128);
            if (Players.Count > 3) Players[3].p6MaxCard1 = new System.Drawing.Point(630, 140);
            if (Players.Count > 4) Players[4].p6MaxCard1 = new System.Drawing.Point(625, 300);
            if (Players.Count > 5) Players[5].p6MaxCard1 = new System.Drawing.Point(473, 330);

            // Deal-Position im Headsup und 6-Max-Game
            Players[0].pHeadsUpDeal = new System.Drawing.Rectangle(230, 385, OddsAndOuts.GameRules.DEALW, OddsAndOuts.GameRules.DEALH);
            Players[1].pHeadsUpDeal = new System.Drawing.Rectangle(449, 395, OddsAndOuts.GameRules.DEALW, OddsAndOuts.GameRules.DEALH);
            Players[0].p6MaxDeal = new System.Drawing.Rectangle(230, 385, OddsAndOuts.GameRules.DEALW, OddsAndOuts.GameRules.DEALH);
            Players[1].p6MaxDeal = new System.Drawing.Rectangle(96, 349, OddsAndOuts.GameRules.DEALW, OddsAndOuts.GameRules.DEALH);
            if (Players.Count > 2) Players[2].p6MaxDeal = new System.Drawing.Rectangle(123, 188, OddsAndOuts.GameRules.DEALW, OddsAndOuts.GameRules.DEALH);
            if (Players.Count > 3) Players[3].p6MaxDeal = new System.Drawing.Rectangle(608, 205, OddsAndOuts.GameRules.DEALW, OddsAndOuts.GameRules.DEALH);
            if (Players.Count > 4) Players[4].p6MaxDeal = new System.Drawing.Rectangle(599, 365, OddsAndOuts.GameRules.DEALW, OddsAndOuts.GameRules.DEALH);
            if (Players.Count > 5) Players[5].p6MaxDeal = new System.Drawing.Rectangle(449, 395, OddsAndOuts.GameRules.DEALW, OddsAndOuts.GameRules.DEALH);

        }

        /// <summary>
        /// Paints onto the existing pictureBox.Image. It first removes old child controls and
        /// recomputes seat positions. Then, if any action exists, it draws every player's two cards
        /// and, from the flop on, the board cards in a row centred on the picture width.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DrawTable(System.Windows.Forms.PictureBox pictureBox, bool showCards, System.Collections.Generic.List<OddsAndOuts.Action> actions, int actionIndex)
        {
            // This one Graphics object serves the whole method and is disposed on both exit paths.
            System.Drawing.Graphics s = System.Drawing.Graphics.FromImage(pictureBox.Image);
            // Disposing a child control removes it from pictureBox.Controls, so the loop keeps
            // taking index 0 until the collection is empty.
            while (pictureBox.Controls.Count > 0)
            {
                System.Windows.Forms.Control old = pictureBox.Controls[0];
                // The font is read before Dispose. It is freed only when it differs from the
                // PictureBox's font, because a child with no font of its own returns its parent's,
                // and that one must stay alive.
                Font oldFont = old.Font;
                old.Dispose();
                if (oldFont != pictureBox.Font)
                    oldFont.Dispose();
            }
            pictureBox.Controls.Clear();
            SetSeatPositions();

            // With no actions queued, only the cleanup and the seat layout happen and nothing is
            // drawn.
            if (actions.Count == 0)
            {
                s.Dispose();
                return; // Wenn noch nichts gesetzt ist, gleich abbrechen!
            }

            #region Show Cards
            // Spieler        
            foreach (OddsAndOuts.Player player in Players)
            {

                System.Drawing.Bitmap bmp1 = (System.Drawing.Bitmap)player.Hand.Card1.GetCardImage();
                System.Drawing.Bitmap bmp2 = (System.Drawing.Bitmap)player.Hand.Card2.GetCardImage();

                // Every player is drawn at the heads-up card spot. The second card sits 20 px
                // right of the first, so the cards overlap whenever CARDW is wider than 20.
                System.Drawing.Point point = player.pHeadsUpCard1;
                System.Drawing.Point point2 = new System.Drawing.Point(player.pHeadsUpCard1.X + 20, player.pHeadsUpCard1.Y);
                s.DrawImage(bmp1, point);
                s.DrawImage(bmp2, point2);

                if (Players.Count == 2)
                {
                    System.Windows.Forms.Label label = new System.Windows.Forms.Label();
                    label.Text = player.Human == true ? "100 BB" : "Computer";
                    label.Font = new Font("Arial", 9, FontStyle.Bold);
                    label.BackColor = Color.Black;
                    label.AutoSize = true;
                    label.ForeColor = Color.Yellow;
                    pictureBox.Controls.Add(label);
                    // Centres the label under the card pair and places it 15 px below the card
                    // bottom. Example with CARDW 70 and point.X 246: point2.X is 266, the span is
                    // 266+70-246 = 90, the midpoint is 246+45 = 291, and the label starts at 291
                    // minus half its width.
                    label.Location = new Point(
                        point.X + (((point2.X + OddsAndOuts.GameRules.CARDW) - point.X) / 2) - label.Width / 2,
                        (point.Y + OddsAndOuts.GameRules.CARDH) + 15);

                }
            }

            // All five board cards share this y coordinate.
            int num = 220; // Platzierung auf Y-ACHSE


            // Hier kommen die eigentlichen Tischkarten!        
            if (Street >= 1) // Flop
            {

                // X-Achse: Startpunkt für 5 nebeneinander liegende Karten
                int num2 = ((pictureBox.Width / 2) - (OddsAndOuts.GameRules.CARDW / 2)) - (((10 + OddsAndOuts.GameRules.CARDW) * 2));

                // The start x centres the third of five slots: half the width, minus half a card,
                // minus two slots of card plus 10 px gap. With a width of 800 and CARDW 70 that is
                // 400-35-160 = 205, so the flop lands at 205, 285 and 365, and the middle card
                // spans 365 to 435 around 400.
                s.DrawImage(this.Board[0].GetCardImage(), num2, num);
                num2 += OddsAndOuts.GameRules.CARDW + 10;

                s.DrawImage(this.Board[1].GetCardImage(), num2, num);
                num2 += OddsAndOuts.GameRules.CARDW + 10;

                s.DrawImage(this.Board[2].GetCardImage(), num2, num);
            }

            if (Street >= 2) // Turn
            {
                // X-Achse: Startpunkt für 5 nebeneinander liegende Karten
                int num3 = ((pictureBox.Width / 2) - (OddsAndOuts.GameRules.CARDW / 2)) - (((10 + OddsAndOuts.GameRules.CARDW) * 2));
                // The turn reuses the same start and moves three slots right, to 205+3*80 = 445 in
                // the example above. It is drawn only from Street 2 on.
                num3 += 3 * (OddsAndOuts.GameRules.CARDW + 10); // 3 Karten weitergehen -> Turn-Karte

                // Jetzt der Turn
                s.DrawImage(Board[3].GetCardImage(), num3, num);
            }

            if (Street >= 3) // River
            {
                int num4 = ((pictureBox.Width / 2) - (OddsAndOuts.GameRules.CARDW / 2)) - (((10 + OddsAndOuts.GameRules.CARDW) * 2));
                // The river moves four slots, to 525 in the example. Board[4] exists only when
                // Street is 3 or more, because DealCards deals the fifth card only then.
                num4 += 4 * (OddsAndOuts.GameRules.CARDW + 10); // 4 Karten weitergehen -> River-Karte
                s.DrawImage(Board[4].GetCardImage(), num4, num);
            }
            #endregion
            s.Dispose();
        }

        /// <summary>
        /// Builds ImageAttributes whose colour key is the bitmap's top-left pixel, used as both low
        /// and high bound. Drawing with these attributes therefore leaves exactly that colour
        /// transparent. The bitmap must be at least 1x1 for GetPixel(0, 0).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.Drawing.Imaging.ImageAttributes GetTransparentAttributes(System.Drawing.Bitmap bitmap)
        {
            System.Drawing.Imaging.ImageAttributes b = new System.Drawing.Imaging.ImageAttributes();
            b.SetColorKey(bitmap.GetPixel(0, 0), bitmap.GetPixel(0, 0));
            return b;
        }

        /// <summary>
        /// Appends the actions of every street up to the given one: preflop alone for street 0;
        /// otherwise preflop and flop, then the turn from street 2 on and the river when street
        /// equals 3. Actions must already exist, and Deal creates it before calling this.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void QueueStreetActions(int street)
        {
            int tStreet = 0;

            // The preflop log line is written on every call, before the street is tested.
            OddsAndOuts.Debugger.LogMessage("PREFLOP deal");

            if (street == 0) // Preflop
            {
                QueueActions(0, null, ref tStreet);
            }
            else // Flop, Turn or River
            {
                // Players[0], returned by the preflop pass, is passed as previousPlayer to the
                // flop pass.
                OddsAndOuts.Player p_10BB = QueueActions(0, null, ref tStreet);

                OddsAndOuts.Debugger.LogMessage("FLOP deal");
                QueueActions(1, p_10BB, ref tStreet);

                if (street >= 2)
                {
                    OddsAndOuts.Debugger.LogMessage("TURN deal");
                    QueueActions(2, null, ref tStreet);
                }

                if (street == 3)
                {
                    OddsAndOuts.Debugger.LogMessage("RIVER deal");
                    QueueActions(3, null, ref tStreet);
                }
            }
        }

        /// <summary>
        /// Adds one action per player for the street, in list order. For preflop it then adds one
        /// extra check by the big blind. It returns Players[0].
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public OddsAndOuts.Player QueueActions(int street, OddsAndOuts.Player previousPlayer, ref int tStreet)
        {
            foreach (OddsAndOuts.Player player in Players)
            {
                OddsAndOuts.Action action1_0 = new OddsAndOuts.Action(street);
                action1_0.ActingPlayer = player;
                action1_0.SetActionType(OddsAndOuts.GameRules.action_types.ACTION_CHECK);
                // Every action starts as a check. Preflop replaces it with a blind post: POS_SB
                // posts the small blind, and any other position is given ACTION_POST_BB.
                if (street == 0)
                    action1_0.SetActionType(player.Position == OddsAndOuts.GameRules.hand_position.POS_SB ? OddsAndOuts.GameRules.action_types.ACTION_POST_SB : OddsAndOuts.GameRules.action_types.ACTION_POST_BB);

                Actions.Add(action1_0);
            }

            // Auch einmal CE setzen
            if (street == 0)
            {
                // The extra preflop check goes to Players[0] when it holds POS_BB and otherwise to
                // Players[1]; only the first two seats are looked at.
                OddsAndOuts.Player p_CE = Players[0].Position == OddsAndOuts.GameRules.hand_position.POS_BB ? Players[0] : Players[1];
                OddsAndOuts.Action action1_0_CE = new OddsAndOuts.Action(street);
                action1_0_CE.ActingPlayer = p_CE;
                action1_0_CE.SetActionType(OddsAndOuts.GameRules.action_types.ACTION_CHECK);
                Actions.Add(action1_0_CE);
            }

            return Players[0];
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool HasWinningHand(OddsAndOuts.Player player, int street, bool checkOnly)
        {
            // Karten für Flop auslesen falls erzeugt
            string handCard1 = player.Hand.Card1.Name;
            // Reads the hole card names, then as many board names as the street reaches: three
            // from street 1, the fourth from street 2, the fifth from street 3. The Board must
            // hold at least that many cards.
            string handCard2 = player.Hand.Card2.Name;
            string card0 = null;
            string card1 = null;
            string card2 = null;
            string card3 = null;
            string card4 = null;
            if (street >= 1)
            {
                card0 = Board[0].Name;
                card1 = Board[1].Name;
                card2 = Board[2].Name;
            }
            if (street >= 2)
            {
                card3 = Board[3].Name;
            }
            if (street >= 3)
            {
                card4 = Board[4].Name;
            }

            return false;
        }

        /// <summary>
        /// Generates the Cards for the players and for the table
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DealCards()
        {
            // Order matters. The board is drawn first, because DealOpponentHand reads its ranks.
            // DealHumanHand runs last, because it compares against the opponent's finished hand
            // and draws only from cards still in deck.
            Board = new System.Collections.Generic.List<OddsAndOuts.Card>();
            // After Deal, seat 0 is the human, so this is the hand tested by the check at the end.
            OddsAndOuts.Player p_10BB = Players[0];

            // Hände, die der Spieler nicht bekommen soll
            System.Collections.Generic.List<string> excludedHands = new List<string>();
            // Entries are two ranks plus s for suited or o for offsuit, and pairs also take o, in
            // the form DealHumanHand builds. That method tests both rank orders, so each hand
            // needs listing in one order only.
            excludedHands.Add("AAo");
            excludedHands.Add("KKo");
            excludedHands.Add("QQo");
            excludedHands.Add("JJo");
            excludedHands.Add("TTo");
            excludedHands.Add("99o");
            excludedHands.Add("88o");
            excludedHands.Add("AKs");
            excludedHands.Add("AQs");
            excludedHands.Add("AJs");
            excludedHands.Add("ATs");
            excludedHands.Add("AKo");
            excludedHands.Add("KQo");
            excludedHands.Add("QJo");
            excludedHands.Add("JTo");
            excludedHands.Add("T9o");
            excludedHands.Add("98o");
            excludedHands.Add("KQs");
            excludedHands.Add("KJs");
            excludedHands.Add("KTs");
            excludedHands.Add("K9s");
            excludedHands.Add("J9o");
            excludedHands.Add("T8o");
            excludedHands.Add("97o");
            excludedHands.Add("87o");
            excludedHands.Add("QJs");
            excludedHands.Add("QTs");
            excludedHands.Add("Q9s");
            excludedHands.Add("Q8s");
            excludedHands.Add("J8o");
            excludedHands.Add("T7o");
            excludedHands.Add("JTs");
            excludedHands.Add("J9s");
            excludedHands.Add("J8s");
            excludedHands.Add("J7s");
            excludedHands.Add("KTo");
            excludedHands.Add("QTo");
            excludedHands.Add("T9s");
            excludedHands.Add("T8s");
            excludedHands.Add("K9o");
            excludedHands.Add("Q9o");
            excludedHands.Add("98s");
            excludedHands.Add("97s");
            excludedHands.Add("J9s");
            excludedHands.Add("T9s");
            excludedHands.Add("Q9s");
            excludedHands.Add("J8s");

            // Clearing before refilling leaves deck holding exactly the indices 0 to 51, whatever
            // the previous hand left in it.
            deck.Clear();

            for (int i = 0; i < 52; i++)
            {
                deck.Add(i);
            }

            // Board-Karten
            for (int i2 = 0; i2 < (Street >= 3 ? 5 : 4); i2++)
            {
                OddsAndOuts.Card c = new OddsAndOuts.Card();
                // Picks a random position in the remaining deck, then removes that card index by
                // value, so board cards never repeat. Four cards are drawn below the river and
                // five when Street is 3 or more, so Board[3] exists even preflop and on the flop.
                int flop = deck[NextRandom(0, deck.Count)];
                c.Name = OddsAndOuts.GameRules.card_names[flop];
                Board.Add(c);

                deck.Remove(flop);
            }

            // Must run before DealHumanHand: the human hand is judged against these cards, and
            // they leave deck here.
            DealOpponentHand(); // Gegnerkarten

            // Spielerkarten
            DealHumanHand(excludedHands);

            // Shows a message box when both of the human's cards have the same name and the same
            // value.
            if (p_10BB.Hand.Card1.Name == p_10BB.Hand.Card2.Name
                && p_10BB.Hand.Card1.Value == p_10BB.Hand.Card2.Value)            
            {
                System.Windows.Forms.MessageBox.Show("Deal-Error! PocketCards ungleich Handkarten!");
            }
        }

        /// <summary>
        /// Deals the human player a hand that is not in the given list and that is behind the opponent on the board.
        /// </summary>
        /// <param name="excludedHands">Hände, die der Spieler nicht bekommen soll</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DealHumanHand(System.Collections.Generic.List<string> excludedHands)
        {
            // p1 is the human and p2 the opponent, chosen by the Human flag of seat 0. Each try
            // draws two candidate cards from deck without removing them. A try fails when both
            // indices match or the hand form is excluded. A surviving pair is kept only if the
            // opponent's best hand with the board outranks it, and the loop repeats until a try
            // passes.
            OddsAndOuts.Player p1 = Players[0].Human ? Players[0] : Players[1];
            OddsAndOuts.Player p2 = Players[0].Human ? Players[1] : Players[0];
            int num;
            int num2;
            bool foundHand = false;
            int noCount = 0; // Nach 10 Versuchen werden die Gegnerkarten bei jedem Versuch neu vergeben

            do
            {
                noCount++;
                // Each try waits 100 ms, so a search of many tries blocks the calling thread for
                // that long per try.
                System.Threading.Thread.Sleep(100);
                // From the eleventh try on, each try also re-deals the opponent, so the search is
                // no longer tied to one opponent hand.
                if (noCount > 10)
                {
                    // The old opponent cards go back into the deck first, and this call then takes
                    // the new opponent cards out of the deck.
                    System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>(OddsAndOuts.GameRules.card_names);
                    foreach (string name in new string[] { p2.Hand.Card1.Name, p2.Hand.Card2.Name })
                    {
                        int id = names.IndexOf(name);
                        // An index goes back only if it is a known card name, is not already in
                        // deck and is not on the board, so deck gains no duplicates.
                        if (id >= 0 && !deck.Contains(id) && !Board.Exists(b => b.Name == name))
                            deck.Add(id);
                    }
                    DealOpponentHand(); // Gegnerkarten
                }

                num = deck[NextRandom(0, deck.Count)];
                p1.Hand.Card1.Name = OddsAndOuts.GameRules.card_names[num];
                // Both cards can take any index. If both draws land on the same card, the
                // check below rejects the try.
                num2 = deck[NextRandom(0, deck.Count)];
                p1.Hand.Card2.Name = OddsAndOuts.GameRules.card_names[num2];
                // The ranks are joined in both orders, rank of Card1 then Card2 and the reverse,
                // followed by "s" when the suits match and "o" otherwise, so a pair gives "AAo".
                string suited = p1.Hand.Card1.Name[1] == p1.Hand.Card2.Name[1] ? "s" : "o";
                // Example: Kh and Ad give KAo and AKo; AKo is listed, so the try fails. 7c and 2c
                // give 72s and 27s, neither listed, so the try moves on to the strength check.
                foundHand = ((num != num2) && !excludedHands.Contains(p1.Hand.Card1.Name[0].ToString() + p1.Hand.Card2.Name[0].ToString() + suited)) && !excludedHands.Contains(p1.Hand.Card2.Name[0].ToString() + p1.Hand.Card1.Name[0].ToString() + suited);

                // Alle Karten zusammenbasteln für Hand-Check
                string allCards = "";
                // Board[0] to Board[2] are always joined, so even preflop the human hand is judged
                // against the dealt flop.
                for (int i2 = 0; i2 < 3; i2++) // Flop
                {
                    allCards += Board[i2].Name;
                }
                // Board[3] is joined from Street 2 on, and Board[4] on the river (Street 3).
                if (Street >= 2)
                    allCards += Board[3].Name;
                if (Street >= 3)
                    allCards += Board[4].Name;

                if (foundHand)
                {
                    ulong bc_card1 = HoldemHand.Hand.ParseHand(allCards);
                    // ParseHand turns card text into a 64-bit card mask. OR-ing the hole-card mask
                    // with the board mask joins them, and Evaluate ranks the best hand from
                    // BitCount cards, with a higher value meaning a stronger hand.
                    ulong bc_card2 = HoldemHand.Hand.ParseHand(p1.Hand.Card1.Name + p1.Hand.Card2.Name);
                    ulong bc_card3 = HoldemHand.Hand.ParseHand(p2.Hand.Card1.Name + p2.Hand.Card2.Name);
                    ulong q_all1 = bc_card2 | bc_card1;
                    int count = HoldemHand.Hand.BitCount(q_all1);
                    uint q1 = HoldemHand.Hand.Evaluate(q_all1, count);

                    ulong q_all2 = bc_card3 | bc_card1;
                    count = HoldemHand.Hand.BitCount(q_all2);
                    uint q2 = HoldemHand.Hand.Evaluate(q_all2, count);

                    // The try is accepted only when the opponent is strictly ahead. Equal values
                    // are rejected just like a human lead.
                    foundHand = q2 > q1;
                }
            } while (!foundHand);

            // The human's cards leave deck only after the loop, so rejected tries take no cards
            // out of deck.
            deck.Remove(num);
            deck.Remove(num2);
            RefreshHandInfo(true);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RefreshHandInfo(bool afterDeal)
        {
        }

        /// <summary>
        /// Builds the opponent's hole cards from the board ranks instead of drawing them. A random
        /// plan from 0 to 4 selects one of: pair the top board rank, pair the middle distinct rank,
        /// or two pair with the two lowest or two highest distinct ranks. When the plan's condition
        /// fails, and plans 3 and 4 have none, a second draw from 0 to 3 picks a fallback: pair the
        /// lowest or highest board rank, a pocket pair of A, K, Q or J, or a pocket pair from J
        /// down to 3. SetCardRank supplies the suits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DealOpponentHand()
        {
            // The opponent is whichever of the first two seats is not human.
            OddsAndOuts.Player p_CE = Players[0].Human ? Players[1] : Players[0];

            int plan = NextRandom(0, 5); // 5 verschiedene Möglichkeiten
            System.Collections.Generic.List<int> boardValues = new System.Collections.Generic.List<int>();
            boardValues.Add(Board[0].Value);
            boardValues.Add(Board[1].Value);
            boardValues.Add(Board[2].Value);
            // The three flop ranks always count. Board[3]'s rank joins only when Street is exactly
            // 3.
            if (Street == 3)
                boardValues.Add(Board[3].Value);

            // Sorted ascending, so the last entry is the highest rank, and distinctValues, built
            // from this list in order, is ascending too.
            boardValues.Sort();

            System.Collections.Generic.List<int> distinctValues = new System.Collections.Generic.List<int>();
            foreach (int num in boardValues)
            {
                if (!distinctValues.Contains(num))
                {
                    distinctValues.Add(num);  
                }
            }

            // Using a Hashtable - for the algorithm
            Hashtable ht = new Hashtable();
            // ht maps each rank to the number of board cards showing it, so a count of 1 marks a
            // rank not paired on the board. Example: ranks 5, 9, 9 give {5:1, 9:2} and
            // distinctValues [5, 9].
            foreach (int key in boardValues)
            {
                if (ht.ContainsKey(key))
                {
                    ht[key] = ((int)ht[key]) + 1;
                }
                else
                {
                    ht.Add(key, 1);
                } 
            }

            bool doBackUp = false;
            // Plan 0 runs only when the highest board rank is unpaired. The first hole card takes
            // that rank, making top pair.
            if (plan == 0 && (int)ht[boardValues[boardValues.Count - 1]] == 1)
            {
                SetCardRank(true, p_CE, OddsAndOuts.GameRules.GetCardNameByNumber(boardValues[boardValues.Count - 1]));

                System.Collections.Generic.List<string> cards2 = PreflopTrainer.Answer.GetAllCardsWithFirstCard(p_CE.Hand.Card1.Name[0].ToString(), "cdhs");
                Shuffling.ListShuffler.Shuffle<string>(cards2);
                foreach (string card in cards2)
                {
                    // Candidates come shuffled. The first one whose text differs from the rank of
                    // all three flop cards and of the first hole card becomes the second card's
                    // rank, so the second card pairs neither the flop nor the first card.
                    if (!card.Equals(Board[0].Name[0].ToString()) && !card.Equals(Board[1].Name[0].ToString()) && !card.Equals(Board[2].Name[0].ToString()) && !card.Equals(p_CE.Hand.Card1.Name[0].ToString()))
                    {
                        OddsAndOuts.Debugger.LogMessage("BACK-UP-PLAN->HIGHEST CARD");

                        SetCardRank(false, p_CE, card);
                        // Backup complete... Let's get outta here...
                        doBackUp = true;
                        break;
                    }
                }
            }
            else if (plan == 1 && distinctValues.Count > 2 && (int)ht[distinctValues[distinctValues.Count / 2]] == 1)
            {
                // Plan 1 needs three or more distinct ranks and takes the one at index Count/2,
                // provided it appears once. For [3, 7, 11] that is index 1, rank 7.
                SetCardRank(true, p_CE, OddsAndOuts.GameRules.GetCardNameByNumber(distinctValues[distinctValues.Count / 2]));

                System.Collections.Generic.List<string> cards2 = PreflopTrainer.Answer.GetAllCardsWithFirstCard(p_CE.Hand.Card1.Name[0].ToString(), "cdhs");
                Shuffling.ListShuffler.Shuffle<string>(cards2);
                foreach (string card in cards2)
                {
                    if (!card.Equals(Board[0].Name[0].ToString()) && !card.Equals(Board[1].Name[0].ToString()) && !card.Equals(Board[2].Name[0].ToString()) && !card.Equals(p_CE.Hand.Card1.Name[0].ToString()))
                    {
                        OddsAndOuts.Debugger.LogMessage("BACK-UP-PLAN->MIDDLECARD CARD");

                        SetCardRank(false, p_CE, card);
                        // Backup complete... Let's get outta here...
                        doBackUp = true;
                        break;
                    }
                }
            }
            else if (plan == 2 && distinctValues.Count > 1 && (int)ht[distinctValues[0]] == 1 && (int)ht[distinctValues[1]] == 1)
            {
                // Plan 2 first tries two pair from the two lowest distinct ranks, both unpaired on
                // the board.
                OddsAndOuts.Debugger.LogMessage("BACK-UP-PLAN->LOWEST CARDS");
                SetCardRank(true, p_CE, OddsAndOuts.GameRules.GetCardNameByNumber(distinctValues[0]));
                SetCardRank(false, p_CE, OddsAndOuts.GameRules.GetCardNameByNumber(distinctValues[1]));
                doBackUp = true;
            }
            else if (plan == 2 && distinctValues.Count > 1 && (int)ht[distinctValues[distinctValues.Count - 1]] == 1 && (int)ht[distinctValues[distinctValues.Count - 2]] == 1)
            {
                // Plan 2 then tries the two highest distinct ranks. With exactly two distinct
                // ranks both tests check the same pair of ranks, so this branch can succeed only
                // with three or more.
                OddsAndOuts.Debugger.LogMessage("BACK-UP-PLAN->HIGHEST CARDS");
                SetCardRank(true, p_CE, OddsAndOuts.GameRules.GetCardNameByNumber(distinctValues[distinctValues.Count - 1]));
                SetCardRank(false, p_CE, OddsAndOuts.GameRules.GetCardNameByNumber(distinctValues[distinctValues.Count - 2]));
                doBackUp = true;
            }

            if (!doBackUp)
            {
                // Fallback for any plan whose condition failed. A num2 of 0 pairs the lowest board
                // rank, 1 the highest, 2 gives a high pocket pair and 3 a low one.
                int num2 = NextRandom(0, 4);
                
                // lowest or highest
                if (num2 <= 1 && distinctValues.Count > 1)
                {
                    
                    // With a single distinct rank, where all flop cards are equal, this branch is
                    // skipped and the low pocket pair is dealt instead.
                    SetCardRank(true, p_CE, OddsAndOuts.GameRules.GetCardNameByNumber(distinctValues[((num2 == 0) ? 0 : (distinctValues.Count - 1))]));

                    // If no candidate passes the rank test, doBackUp stays false, and the low
                    // pocket pair below then overwrites the first card.
                    System.Collections.Generic.List<string> cards2 = PreflopTrainer.Answer.GetAllCardsWithFirstCard(p_CE.Hand.Card1.Name[0].ToString(), "cdhs");
                    Shuffling.ListShuffler.Shuffle<string>(cards2);

                    foreach (string card in cards2)
                    {
                        if (!card.Equals(Board[0].Name[0].ToString()) && !card.Equals(Board[1].Name[0].ToString()) && !card.Equals(Board[2].Name[0].ToString()) && !card.Equals(p_CE.Hand.Card1.Name[0].ToString()))
                        {
                            SetCardRank(false, p_CE, card);
                            // Backup complete... Let's get outta here...
                            doBackUp = true;
                            break;
                        }
                    }
                }

                // Any pair
                if (!doBackUp && num2 == 2)
                {
                    OddsAndOuts.Debugger.LogMessage("BACK-UP-PLAN->ANY PAIR");

                    string[] pairRanks = new string[]
                    {
                        "A",
                        "K",
                        "Q",
                        "J"
                    };
                    SetCardRank(true, p_CE, pairRanks[NextRandom(0, 4)]);
                    // The second card copies the first card's rank, so SetCardRank only has to
                    // find a suit not yet used.
                    SetCardRank(false, p_CE, p_CE.Hand.Card1.Name[0].ToString());
                }
                else if (!doBackUp)
                {
                    OddsAndOuts.Debugger.LogMessage("BACK-UP-PLAN->ANY TRASH");

                    string[] trashRanks = new string[]
                    {
                        "J",
                        "T",
                        "9",
                        "8",
                        "7",
                        "6",
                        "5",
                        "4",
                        "3"
                    };
                    // Any entry of the list can be chosen for the low pair.
                    SetCardRank(true, p_CE, trashRanks[NextRandom(0, trashRanks.Length)]);
                    SetCardRank(false, p_CE, p_CE.Hand.Card1.Name[0].ToString());
                }
            }

            // The finished names are mapped back to card_names indices and removed from deck, so
            // later draws cannot deal them. A name missing from card_names gives -1, which matches
            // no deck entry.
            System.Collections.Generic.List<string> cards = new System.Collections.Generic.List<string>(OddsAndOuts.GameRules.card_names);
            deck.Remove(cards.IndexOf(p_CE.Hand.Card1.Name));
            deck.Remove(cards.IndexOf(p_CE.Hand.Card2.Name));
        }

        /// <summary>
        /// Replaces one card in the players hand or collection of cards
        /// </summary>
        /// <param name="firstCard">Karte1 oder Karte2 des Spielers</param>
        /// <param name="player">Spieler</param>
        /// <param name="rank">Der Wert der neuen Karte (z.B. A oder 9)</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetCardRank(bool firstCard, OddsAndOuts.Player player, string rank)
        {
            // On success the card becomes rank plus the first suit that passed. When every suit
            // clashes, the hand is left as it is if this player's other card already has the rank;
            // otherwise, if the other player holds a card of that rank, the two cards are
            // exchanged.
            System.Collections.Generic.List<string> colorList = new System.Collections.Generic.List<string>();
            colorList.Add("c");
            colorList.Add("d");
            colorList.Add("h");
            colorList.Add("s");
            bool done = false;
            string v = null;

            // Tries random suits until rank plus suit is not held by the other player, by this
            // player's other card, or by the board cards dealt up to the current street. A suit that
            // fails is dropped from the list.
            while (!done)
            {
                int num = NextRandom(0, colorList.Count);
                v = colorList[num];
                // Check for Mr. Doppelganger ... ;) next Card has to be another one
                System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
                // The other player is whichever of Players[0] and Players[1] is not this player.
                OddsAndOuts.Player other = (Players[0] == player) ? Players[1] : Players[0];
                list.Add(other.Hand.Card1.Name);
                list.Add(other.Hand.Card2.Name);
                // This player's other card is in the list, so the new card cannot take the same
                // name as it.
                if (firstCard)
                    list.Add(player.Hand.Card2.Name);
                else
                    list.Add(player.Hand.Card1.Name);
                
                list.Add(Board[0].Name);
                list.Add(Board[1].Name);
                list.Add(Board[2].Name);
                if (Street >= 2)
                    list.Add(Board[3].Name);
                if (Street >= 3)
                    list.Add(Board[4].Name);

                // Example: rank K with Kh on the flop. If h is drawn, Kh is in the list, so h is
                // removed and the next draw comes from c, d and s.
                if (list.Contains(rank + v))
                {
                    colorList.Remove(v);
                    if (colorList.Count == 0) // Backup-Plan: Trying to replace the renamed card with another on, maybe we are lucky
                    {
                        // the player's other card already has this rank
                        string other1 = firstCard ? player.Hand.Card2.Name : player.Hand.Card1.Name;
                        // Returning here leaves the target card unchanged.
                        if (other1[0].ToString().Equals(rank))
                        {
                            return;
                        }

                        if (other.Hand.Card1.Name[0].ToString().Equals(rank))
                        {
                            // This player's current card goes to the other player, and the other
                            // player's card of the wanted rank comes here. The names are only
                            // exchanged, so no new clash can appear.
                            string otherCard = other.Hand.Card1.Name;
                            string ownCard = firstCard ? player.Hand.Card1.Name : player.Hand.Card2.Name;
                            other.Hand.Card1.Name = ownCard;
                            // swap
                            if (firstCard)
                                player.Hand.Card1.Name = otherCard;
                            else
                                player.Hand.Card2.Name = otherCard;

                            return;
                        }

                        if (other.Hand.Card2.Name[0].ToString().Equals(rank))
                        {
                            string otherCard2 = other.Hand.Card2.Name;
                            string ownCard2 = firstCard ? player.Hand.Card1.Name : player.Hand.Card2.Name;
                            other.Hand.Card2.Name = ownCard2;
                            // swap
                            if (firstCard)
                                player.Hand.Card1.Name = otherCard2;
                            else
                                player.Hand.Card2.Name = otherCard2;

                            return;
                        }
                    }
                }
                else
                {
                    done = true;
                }
            }

            // v is the suit from the last try, the one that passed the check.
            if (firstCard)
                player.Hand.Card1.Name = rank + v;
            else
                player.Hand.Card2.Name = rank + v;
            // The refresh follows only the second card, since DealOpponentHand sets Card1 first
            // and Card2 after it.
            if (!firstCard)
                RefreshHandInfo(false);
        }

        /// <summary>
        /// Starts a new hand: stores the street and flags, empties Actions and moves positions one
        /// seat. It then resets per-player state and makes seat 0 human. Last, it deals, queues
        /// actions and computes odds. Players must already be seated. numPlayers is stored, but
        /// every loop counts Players.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Deal(int numPlayers, int street, bool knownOpponentsCards)
        {
            Street = street;
            OpponentCardsKnown = knownOpponentsCards;
            NumPlayers = numPlayers;

            // Actions List leeren/neu erstellen
            Actions = new System.Collections.Generic.List<OddsAndOuts.Action>();

            if (Players.Count > 2) // no Headsup
            {
                OddsAndOuts.GameRules.hand_position pos = Players[Players.Count - 1].Position;

                // Positions move one seat up the list and the last wraps to seat 0, so [SB, BB,
                // UTG] becomes [UTG, SB, BB].
                for (int i = Players.Count - 1; i > 0; i--)
                {
                    Players[i].Position = Players[i - 1].Position;
                }

                Players[0].Position = pos;
            }
            else
            {
                // Heads-up, each seat swaps SB and BB, and any other position becomes SB.
                Players[0].Position = Players[0].Position == OddsAndOuts.GameRules.hand_position.POS_SB ? OddsAndOuts.GameRules.hand_position.POS_BB : OddsAndOuts.GameRules.hand_position.POS_SB;
                Players[1].Position = Players[1].Position == OddsAndOuts.GameRules.hand_position.POS_SB ? OddsAndOuts.GameRules.hand_position.POS_BB : OddsAndOuts.GameRules.hand_position.POS_SB;
            }

            buttonIndex = -1;

            for (int i = 0; i < Players.Count; i++)
            {
                // Only seat 0 becomes human, so DealHumanHand treats seat 0 as the human and
                // DealOpponentHand deals to seat 1.
                Players[i].Human = i == 0;
                Players[i].Folded = false;
                // The chained assignment clears the three check-raise and check-call flags
                // together.
                Players[i].WillingToCheckRaiseAllIn = Players[i].WillingToCheckRaise = Players[i].WillingToCheckCall = false;

                Players[i].Action = OddsAndOuts.GameRules.action_types.ACTION_NONE;

                // The first seat at POS_BTN, or at POS_SB when heads-up, becomes buttonIndex;
                // later matches are ignored.
                if (Players[i].Position == OddsAndOuts.GameRules.hand_position.POS_BTN || (Players.Count == 2 && Players[i].Position == OddsAndOuts.GameRules.hand_position.POS_SB))
                {
                    if (buttonIndex == -1)
                        buttonIndex = i;
                }
            }

            // Generiert die Ausgangsdaten
            DealCards(); // Cards und board

            // Generiert alle actions
            QueueStreetActions(street);

            // ComputeOdds gets the whole dealer after cards and actions exist, so it sees the
            // final Board, Players and Actions.
            HandOdds.OddsReport.ComputeOdds(this);
        }

        /// <summary>
        /// Returns a value from min up to max-1, because System.Random.Next excludes the upper
        /// bound. NextRandom(0, deck.Count) therefore always gives a valid position, and max equal
        /// to min returns min.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private int NextRandom(int min, int max)
        {
            return random.Next(min, max);
        }

        /// <summary>
        /// Adds the Amount of Actions[0] through Actions[lastIndex] inclusive. A lastIndex of -1
        /// returns 0, and an index at or past Actions.Count throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal int SumActionAmounts(int lastIndex)
        {
            int num = 0;

            for (int i = 0; i <= lastIndex; i++)
            {
                num += Actions[i].Amount;
            }

            return num;
        }

        /// <summary>
        /// Creates empty lists and the generator. Players stays empty until SeatPlayers runs, so
        /// Deal, DrawTable and SetSeatPositions need SeatPlayers first. NumPlayers starts at 9 and
        /// the blinds at 1 and 2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public HandDealer()
        {
            this.Enabled = true;
            this.running = false;
            this.NumPlayers = 9;
            this.Players = new System.Collections.Generic.List<OddsAndOuts.Player>();
            this.waitingPlayers = new System.Collections.Generic.List<OddsAndOuts.Player>();
            this.buttonIndex = 0; 
            this.deck = new System.Collections.Generic.List<int>();
            this.IsSixMax = false;
            this.Board = new System.Collections.Generic.List<OddsAndOuts.Card>();
            this.Street = 0;
            this.PendingCardIds = new System.Collections.Generic.List<int>();
            this.SelectedCards = new System.Collections.Generic.List<int>();
            this.OpponentCardsKnown = false;
            this.smallBlind = 1; this.bigBlind = 2;
            this.random = new System.Random();
            this.handOver = false;
        }

        #endregion
    }
}
