using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using OddsAndOuts;

namespace EquityTrainer
{
    /// <summary>
    /// One drill hand: the seats, their positions and hole cards, the board and every action from the blinds
    /// to the asked street. Deal plays it (the opponents act from their Stats, the hero never folds and bets
    /// last on a postflop street); DrawTableState draws the table as it stood at one action of the replay.
    /// </summary>
    class Game
    {
        internal const double BigBlind = 2;
        const string Ranks = "23456789TJQKA";
        const string Suits = "cdhs";

        static readonly GameRules.hand_position[] FullRingPositions = { GameRules.hand_position.POS_UTG, GameRules.hand_position.POS_UTG_1, GameRules.hand_position.POS_MP_1, GameRules.hand_position.POS_MP_2, GameRules.hand_position.POS_LP, GameRules.hand_position.POS_CO, GameRules.hand_position.POS_BTN, GameRules.hand_position.POS_SB, GameRules.hand_position.POS_BB };
        static readonly GameRules.hand_position[] SixMaxPositions = { GameRules.hand_position.POS_UTG, GameRules.hand_position.POS_MP_1, GameRules.hand_position.POS_CO, GameRules.hand_position.POS_BTN, GameRules.hand_position.POS_SB, GameRules.hand_position.POS_BB };
        static readonly GameRules.hand_position[] HeadsUpPositions = { GameRules.hand_position.POS_SB, GameRules.hand_position.POS_BB };

        public List<Player> Players = new List<Player>();
        public List<Action> StreetActions = new List<Action>();
        public List<Card> CommunityCards = new List<Card>();
        public Street Street;
        public bool is6Max = true;
        public bool ShowOpponentsCards;
        readonly Random random = new Random();

        /// <summary>
        /// Seats numPlayers players (2 = heads-up, 6, 9) with new opponents; with newPlayers false a table of
        /// that size is kept.
        /// </summary>
        public void InitGame(int numPlayers, bool newPlayers)
        {
            if (!newPlayers && Players.Count == numPlayers) return;
            is6Max = numPlayers != 9;
            GameRules.hand_position[] positions = numPlayers == 2 ? HeadsUpPositions : numPlayers == 6 ? SixMaxPositions : FullRingPositions;
            Players = new List<Player>();
            for (int i = 0; i < numPlayers; i++)
            {
                Player p = new Player();
                p.Seat = i;
                p.Human = i == 0;
                p.Position = positions[i];
                p.Stats = Stats.CreateRandom(random);
                Players.Add(p);
            }
            SetSeatPositions();
        }

        void SetSeatPositions()
        {
            Point[] card = { new Point(348, 400), new Point(200, 400), new Point(82, 330), new Point(82, 190), new Point(182, 113), new Point(557, 113), new Point(650, 190), new Point(650, 330), new Point(500, 400) };
            Point[] bet = { new Point(375, 360), new Point(215, 360), new Point(155, 320), new Point(155, 230), new Point(215, 190), new Point(570, 190), new Point(610, 230), new Point(610, 320), new Point(530, 360) };
            Point[] card6 = { new Point(348, 400), new Point(120, 330), new Point(145, 128), new Point(600, 128), new Point(625, 330), new Point(473, 400) };
            Point[] bet6 = { new Point(375, 360), new Point(200, 320), new Point(215, 200), new Point(570, 200), new Point(590, 320), new Point(477, 360) };
            for (int i = 0; i < Players.Count; i++)
            {
                Player p = Players[i];
                p.pCard1 = card[i];
                p.pBet = bet[i];
                p.pDeal = new Rectangle(card[i].X - 20, card[i].Y, 16, 16);
                p.p6MaxCard1 = card6[Math.Min(i, 5)];
                p.p6MaxBet = bet6[Math.Min(i, 5)];
                p.p6MaxDeal = new Rectangle(p.p6MaxCard1.X - 20, p.p6MaxCard1.Y, 16, 16);
                p.pHeadsUpCard1 = i == 0 ? new Point(300, 400) : new Point(360, 110);
                p.pHeadsUpBet = i == 0 ? new Point(380, 350) : new Point(380, 200);
                p.pHeadsUpDeal = new Rectangle(p.pHeadsUpCard1.X - 20, p.pHeadsUpCard1.Y, 16, 16);
            }
        }

        /// <summary>
        /// Deals a new hand to numPlayers players up to the given street: the button moves one seat, the
        /// preflop round is played until at least one opponent stays in, the board is dealt and on each later
        /// street the players check, until on the asked street the hero bets.
        /// </summary>
        public void Deal(int numPlayers, Street street, bool showOpponentsCards)
        {
            InitGame(numPlayers, false);
            Street = street;
            ShowOpponentsCards = showOpponentsCards;

            GameRules.hand_position last = Players[Players.Count - 1].Position;
            for (int i = Players.Count - 1; i > 0; i--) Players[i].Position = Players[i - 1].Position;
            Players[0].Position = last;

            List<string> deck;
            do
            {
                deck = new List<string>();
                foreach (char r in Ranks) foreach (char s in Suits) deck.Add("" + r + s);
                foreach (Player p in Players)
                {
                    p.Folded = false;
                    p.Action = GameRules.action_types.ACTION_NONE;
                    p.TotBetsOnStreet = 0;
                    p.Hand = new Hand();
                    p.Hand.Card1 = new Card(Draw(deck));
                    p.Hand.Card2 = new Card(Draw(deck));
                }
                PlayPreflop();
            }
            while (Players.TrueForAll(p => p.Human || p.Folded));

            CommunityCards = new List<Card>();
            int boardSize = street == Street.Preflop ? 0 : (int)street + 2;
            while (CommunityCards.Count < boardSize) CommunityCards.Add(new Card(Draw(deck)));
            for (int s = 1; s <= (int)street; s++) PlayPostflop(s, s == (int)street);
        }

        string Draw(List<string> deck)
        {
            int i = random.Next(deck.Count);
            string card = deck[i];
            deck.RemoveAt(i);
            return card;
        }

        /// <summary>
        /// The players in the order they act: preflop from the first seat after the big blind, on later streets
        /// from the small blind.
        /// </summary>
        internal List<Player> ActingOrder(bool preflop)
        {
            List<Player> order = new List<Player>(Players);
            order.Sort((a, b) => Order(a.Position, preflop).CompareTo(Order(b.Position, preflop)));
            return order;
        }

        static int Order(GameRules.hand_position position, bool preflop)
        {
            int i = Array.IndexOf(FullRingPositions, position);
            return preflop || i >= 7 ? i : i + 9;
        }

        void PlayPreflop()
        {
            StreetActions = new List<Action>();
            List<Player> order = ActingOrder(true);
            Player sb = order[order.Count - 2], bb = order[order.Count - 1];
            AddAction(0, sb, GameRules.action_types.ACTION_SB, BigBlind / 2);
            AddAction(0, bb, GameRules.action_types.ACTION_BB, BigBlind);
            double toCall = BigBlind;
            int raises = 0;
            foreach (Player p in order)
            {
                double rank = Stats.HandRank(p.Hand.Card1.Name, p.Hand.Card2.Name);
                bool raise = raises < 2 && (p.Human ? rank <= 0.2 : rank <= p.Stats.PFR / 100);
                if (raise)
                {
                    toCall *= 3;
                    raises++;
                    AddAction(0, p, GameRules.action_types.ACTION_RAISE, toCall - p.TotBetsOnStreet);
                }
                else if (p.TotBetsOnStreet == toCall)
                    AddAction(0, p, GameRules.action_types.ACTION_CHECK, 0);
                else if (p.Human || rank <= p.Stats.VPIP / 100)
                    AddAction(0, p, GameRules.action_types.ACTION_CALL, toCall - p.TotBetsOnStreet);
                else
                {
                    p.Folded = true;
                    AddAction(0, p, GameRules.action_types.ACTION_FOLD, 0);
                }
            }
            // Those who called or raised before the last raise call it.
            foreach (Player p in order)
                if (!p.Folded && p.TotBetsOnStreet < toCall)
                    AddAction(0, p, GameRules.action_types.ACTION_CALL, toCall - p.TotBetsOnStreet);
        }

        void PlayPostflop(int street, bool heroBets)
        {
            foreach (Player p in Players) p.TotBetsOnStreet = 0;
            foreach (Player p in ActingOrder(false))
            {
                if (p.Folded) continue;
                if (p.Human && heroBets)
                {
                    double[] sizes = { 0.5, 0.66, 0.75, 1 };
                    AddAction(street, p, GameRules.action_types.ACTION_BET, Math.Round(GetPot(StreetActions.Count - 1, false) * sizes[random.Next(sizes.Length)]));
                    return;
                }
                AddAction(street, p, GameRules.action_types.ACTION_CHECK, 0);
            }
        }

        void AddAction(int street, Player player, GameRules.action_types type, double amount)
        {
            Action action = new Action(street);
            action.Player = player;
            action.ActionType = type;
            action.Amount = amount;
            player.Action = type;
            player.TotBetsOnStreet += amount;
            action.AllIn = player.GetStackLeft(this) - amount <= 0;
            StreetActions.Add(action);
        }

        /// <summary>
        /// Seats the players and board read from a hand history (their cards known) and gives them the blinds
        /// and a check on each street, so the hand can be drilled like a dealt one.
        /// </summary>
        internal void LoadHand(List<Player> players, List<string> boardCards)
        {
            int n = players.Count <= 2 ? 2 : players.Count <= 6 ? 6 : 9;
            InitGame(n, true);
            List<Player> known = players.FindAll(p => p.Hand.Card1.Name != "" && !p.Human);
            Player hero = players.Find(p => p.Human && p.Hand.Card1.Name != "");
            if (hero == null || known.Count == 0) throw new ArgumentException("The hand history shows no hero or opponent cards.");
            Players[0].Hand = hero.Hand;
            for (int i = 1; i < n; i++)
            {
                if (i <= known.Count) Players[i].Hand = known[i - 1].Hand;
                else Players[i].Folded = true;
            }
            CommunityCards = boardCards.ConvertAll(c => new Card(c));
            Street = CommunityCards.Count == 0 ? Street.Preflop : (Street)(CommunityCards.Count - 2);
            ShowOpponentsCards = true;
            StreetActions = new List<Action>();
            List<Player> order = ActingOrder(true);
            AddAction(0, order[order.Count - 2], GameRules.action_types.ACTION_SB, BigBlind / 2);
            AddAction(0, order[order.Count - 1], GameRules.action_types.ACTION_BB, BigBlind);
            foreach (Player p in order)
                AddAction(0, p, p.Folded ? GameRules.action_types.ACTION_FOLD : p.TotBetsOnStreet == BigBlind ? GameRules.action_types.ACTION_CHECK : GameRules.action_types.ACTION_CALL, p.Folded ? 0 : BigBlind - p.TotBetsOnStreet);
            for (int s = 1; s <= (int)Street; s++) PlayPostflop(s, false);
        }

        /// <summary>
        /// The chips put in up to and including the given action; with onlyPreviousStreets, only those of the
        /// streets before that action's street (the pot in the middle).
        /// </summary>
        public double GetPot(int actionIndex, bool onlyPreviousStreets)
        {
            double pot = 0;
            for (int i = 0; i <= actionIndex && i < StreetActions.Count; i++)
            {
                if (!onlyPreviousStreets || StreetActions[i].Street < StreetActions[actionIndex].Street)
                    pot += StreetActions[i].Amount;
            }
            return pot;
        }

        /// <summary>
        /// Draws the table as it stood after actions[actionIndex]: the hole cards of the players still in
        /// (the opponents' face down unless shown), the dealer button, each player's last action and bets on
        /// that street, the board of that street, the pot in the middle and, with showStats, each opponent's
        /// VPIP/PFR.
        /// </summary>
        public void DrawTableState(PictureBox pbTable, bool is6Max, List<Action> actions, int actionIndex, bool showStats)
        {
            if (actions.Count == 0) return;
            actionIndex = Math.Max(0, Math.Min(actionIndex, actions.Count - 1));
            int street = actions[actionIndex].Street;
            using (Graphics g = Graphics.FromImage(pbTable.Image))
            using (Font font = new Font(FontRes.CurrentFont, 8, FontStyle.Bold))
            {
                List<Player> order = ActingOrder(true);
                Player button = order[Players.Count == 2 ? 0 : order.Count - 3];
                foreach (Player p in Players)
                {
                    Point pc = Players.Count == 2 ? p.pHeadsUpCard1 : is6Max ? p.p6MaxCard1 : p.pCard1;
                    Point pb = Players.Count == 2 ? p.pHeadsUpBet : is6Max ? p.p6MaxBet : p.pBet;
                    Rectangle pd = Players.Count == 2 ? p.pHeadsUpDeal : is6Max ? p.p6MaxDeal : p.pDeal;
                    Action lastAction = null;
                    double betOnStreet = 0;
                    for (int i = 0; i <= actionIndex; i++)
                    {
                        if (actions[i].Player != p) continue;
                        lastAction = actions[i];
                        if (actions[i].Street == street) betOnStreet += actions[i].Amount;
                    }
                    bool folded = lastAction != null && lastAction.ActionType == GameRules.action_types.ACTION_FOLD;
                    if (!folded)
                    {
                        bool faceUp = p.Human || ShowOpponentsCards;
                        g.DrawImage(faceUp ? p.Hand.Card1.GetCardImage() : Card.GetBackCardImage(), pc);
                        g.DrawImage(faceUp ? p.Hand.Card2.GetCardImage() : Card.GetBackCardImage(), pc.X + 20, pc.Y);
                    }
                    string label = p.Position.ToString().Replace("POS_", "") + (p.Human ? " (Hero)" : "") + " $" + p.GetStackLeft(this, actions[actionIndex]);
                    if (lastAction != null) label += " " + lastAction.SAction;
                    if (showStats && !p.Human) label += string.Format(" {0}/{1}", p.Stats.VPIP, p.Stats.PFR);
                    g.DrawString(label, font, Brushes.White, pc.X - 10, pc.Y - 16);
                    if (p == button) g.DrawImage(Card.GetDealerButtonImage(), pd);
                    if (betOnStreet > 0)
                    {
                        Image chips = Action.GetAmountImage(betOnStreet);
                        if (chips != null) g.DrawImage(chips, pb);
                        g.DrawString("$" + betOnStreet, font, Brushes.Yellow, pb.X, pb.Y + 16);
                    }
                }
                int shown = street == 0 ? 0 : Math.Min(CommunityCards.Count, street + 2);
                int x = pbTable.Width / 2 - 5 * 56 / 2;
                for (int i = 0; i < shown; i++) g.DrawImage(CommunityCards[i].GetCardImage(), x + i * 56, 230);
                g.DrawString("Pot: $" + GetPot(actionIndex, true), font, Brushes.White, pbTable.Width / 2 - 30, 310);
            }
        }
    }
}
