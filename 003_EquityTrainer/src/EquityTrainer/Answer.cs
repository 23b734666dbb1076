using System;
using System.Collections.Generic;
using System.Text;
using OddsAndOuts;
using PokerOdds.Calculation;

namespace EquityTrainer
{
    /// <summary>
    /// The answer to the drill hand on the table: the hero's pot equity against the opponents still in (each
    /// holding the range their VPIP, or PFR when they raised, gives them, or their shown cards), four equity
    /// ranges of which one holds it, the opponent the hero fares worst against with his range, a hint and,
    /// when the hero bets on a later street, the fold equity his bet needs to break even.
    /// </summary>
    class Answer
    {
        internal static Answer CorrectAnswer = new Answer();

        internal double CorrectEquity;
        internal List<double[]> Ranges = new List<double[]>();
        internal double CorrectFoldEquity;
        internal List<double> CorrectFoldEquityRanges = new List<double>();
        internal string CorrectFoldEquityQuestion;
        internal bool ShoudQuestionFoldEquity;
        internal string StrongestOpponentName;
        internal List<string> StrongestOpponentHands;
        internal string Hint;

        static readonly Random random = new Random();

        /// <summary>
        /// Computes the answer for the table after actions[actionIndex] (-1: the last action). modifiedHands,
        /// when given, is the range the user set for the strongest opponent.
        /// </summary>
        internal static void RefreshAnswer(Game game, int actionIndex, List<string> modifiedHands)
        {
            int last = actionIndex < 0 ? game.StreetActions.Count - 1 : actionIndex;
            Player hero = game.Players.Find(p => p.Human);
            List<string> board = game.CommunityCards.ConvertAll(c => c.Name);
            List<string> dead = new List<string>(board) { hero.Hand.Card1.Name, hero.Hand.Card2.Name };

            List<Player> opponents = new List<Player>();
            List<List<string>> ranges = new List<List<string>>();
            foreach (Player p in game.Players)
            {
                if (p.Human || game.StreetActions.FindIndex(0, last + 1, a => a.Player == p && a.ActionType == GameRules.action_types.ACTION_FOLD) >= 0) continue;
                opponents.Add(p);
                ranges.Add(game.ShowOpponentsCards ? new List<string> { p.Hand.Card1.Name + p.Hand.Card2.Name } : Range(game, p, dead));
            }

            Answer answer = new Answer();
            int strongest = modifiedHands == null ? -1 : opponents.FindIndex(p => Name(p) == CorrectAnswer.StrongestOpponentName);
            if (strongest >= 0)
                ranges[strongest] = modifiedHands.FindAll(h => !dead.Contains(h.Substring(0, 2)) && !dead.Contains(h.Substring(2, 2)));
            else
            {
                double worst = double.MaxValue;
                for (int i = 0; i < opponents.Count && opponents.Count > 1; i++)
                {
                    double eq = Equity(hero, new List<List<string>> { ranges[i] }, board);
                    if (eq < worst) { worst = eq; strongest = i; }
                }
            }
            strongest = Math.Max(0, strongest);
            answer.StrongestOpponentName = Name(opponents[strongest]);
            answer.StrongestOpponentHands = ranges[strongest];
            answer.CorrectEquity = Math.Round(Equity(hero, ranges, board));

            int start = Math.Max(0, Math.Min(6, (int)(answer.CorrectEquity / 10) - random.Next(4)));
            for (int i = 0; i < 4; i++) answer.Ranges.Add(new double[] { (start + i) * 10, (start + i) * 10 + 9 });
            if (answer.CorrectEquity == 100) answer.Ranges[3][1] = 100;

            Player strong = opponents[strongest];
            answer.Hint = string.Format("{0} {1} preflop (VPIP {2}%, PFR {3}%): {4} hands fit, e.g. {5}. {6} opponent(s) still in.",
                answer.StrongestOpponentName, RaisedPreflop(game, strong) ? "raised" : PlayedPreflop(game, strong, GameRules.action_types.ACTION_CALL) ? "called" : "checked", strong.Stats.VPIP, strong.Stats.PFR,
                answer.StrongestOpponentHands.Count, string.Join(", ", answer.StrongestOpponentHands.GetRange(0, Math.Min(3, answer.StrongestOpponentHands.Count))), opponents.Count);

            Action bet = game.StreetActions[last];
            if (game.Street != Street.Preflop && bet.Player == hero && bet.ActionType == GameRules.action_types.ACTION_BET)
            {
                double pot = game.GetPot(last - 1, false);
                answer.CorrectFoldEquity = BreakEven(bet.Amount, pot);
                answer.CorrectFoldEquityQuestion = string.Format("Hero bets ${0} into ${1}. What minimum % of folds makes the bluff break even?", bet.Amount, pot);
                answer.ShoudQuestionFoldEquity = answer.CorrectEquity < 50;
                answer.CorrectFoldEquityRanges.Add(answer.CorrectFoldEquity);
                foreach (double size in new double[] { 0.25, 0.33, 0.5, 0.66, 0.75, 1, 1.5, 2 })
                {
                    double fe = BreakEven(Math.Round(pot * size), pot);
                    if (answer.CorrectFoldEquityRanges.Count < 4 && !answer.CorrectFoldEquityRanges.Contains(fe))
                        answer.CorrectFoldEquityRanges.Insert(random.Next(answer.CorrectFoldEquityRanges.Count + 1), fe);
                }
            }
            CorrectAnswer = answer;
        }

        static double BreakEven(double bet, double pot)
        {
            return Math.Round(bet / (pot + bet) * 100);
        }

        static string Name(Player p)
        {
            return p.Position.ToString().Replace("POS_", "");
        }

        static bool RaisedPreflop(Game game, Player p)
        {
            return PlayedPreflop(game, p, GameRules.action_types.ACTION_RAISE);
        }

        static bool PlayedPreflop(Game game, Player p, GameRules.action_types type)
        {
            return game.StreetActions.Exists(a => a.Street == 0 && a.Player == p && a.ActionType == type);
        }

        /// <summary>
        /// The hands an opponent can hold after his preflop action: the top PFR % when he raised, the top
        /// VPIP % when he called, any hand when he only checked his big blind; none using a dead card.
        /// </summary>
        internal static List<string> Range(Game game, Player p, List<string> dead)
        {
            return Stats.Combos(RaisedPreflop(game, p) ? p.Stats.PFR : PlayedPreflop(game, p, GameRules.action_types.ACTION_CALL) ? p.Stats.VPIP : 100, dead);
        }

        /// <summary>
        /// The hero's pot equity in percent against one range per opponent. Known cards (every range a single
        /// hand) are enumerated exactly by EquityCalculator; after the flop, opponent hands drawn from the ranges
        /// (all of them against a single range) are each enumerated exactly and averaged; preflop against ranges,
        /// hands and boards are drawn at random.
        /// </summary>
        internal static double Equity(Player hero, List<List<string>> ranges, List<string> board)
        {
            string strBoard = string.Join("", board);
            if (ranges.TrueForAll(r => r.Count == 1)) return EstimateWinRate(hero, ranges.ConvertAll(r => r[0]), strBoard);
            if (board.Count == 0) return MonteCarlo(hero, ranges, 20000);

            double sum = 0;
            int n = 0;
            bool all = ranges.Count == 1 && ranges[0].Count <= 400;
            for (int i = 0; all ? i < ranges[0].Count : n < 400 && i < 10000; i++)
            {
                List<string> hands = all ? new List<string> { ranges[0][i] } : Pick(ranges);
                if (hands == null) continue;
                sum += EstimateWinRate(hero, hands, strBoard);
                n++;
            }
            return n == 0 ? 0 : sum / n;
        }

        static double EstimateWinRate(Player hero, List<string> hands, string board)
        {
            List<Player> seats = new List<Player> { hero };
            foreach (string h in hands)
            {
                Player p = new Player();
                p.Hand.Card1 = new Card(h.Substring(0, 2));
                p.Hand.Card2 = new Card(h.Substring(2, 2));
                seats.Add(p);
            }
            return EquityCalculator.EstimateWinRate(seats, board, true);
        }

        /// <summary>
        /// One hand from each range, none sharing a card; null when the draw collides.
        /// </summary>
        static List<string> Pick(List<List<string>> ranges)
        {
            List<string> hands = new List<string>();
            StringBuilder used = new StringBuilder();
            foreach (List<string> r in ranges)
            {
                if (r.Count == 0) return null;
                string h = r[random.Next(r.Count)];
                if (used.ToString().Contains(h.Substring(0, 2)) || used.ToString().Contains(h.Substring(2, 2))) return null;
                used.Append(h);
                hands.Add(h);
            }
            return hands;
        }

        static double MonteCarlo(Player hero, List<List<string>> ranges, int trials)
        {
            ulong heroMask = HoldemHand.Hand.ParseHand(hero.Hand.Card1.Name + hero.Hand.Card2.Name);
            double won = 0;
            int n = 0;
            for (int t = 0; t < trials; t++)
            {
                List<string> hands = Pick(ranges);
                if (hands == null) continue;
                ulong dead = heroMask;
                List<ulong> masks = new List<ulong>();
                foreach (string h in hands)
                {
                    ulong m = HoldemHand.Hand.ParseHand(h);
                    if ((m & dead) != 0) break;
                    dead |= m;
                    masks.Add(m);
                }
                if (masks.Count < hands.Count) continue;
                ulong boardMask = HoldemHand.Hand.GetRandomHand(dead, 5);
                uint heroValue = HoldemHand.Hand.Evaluate(heroMask | boardMask);
                int tied = 1;
                bool lost = false;
                foreach (ulong m in masks)
                {
                    uint v = HoldemHand.Hand.Evaluate(m | boardMask);
                    if (v > heroValue) lost = true;
                    else if (v == heroValue) tied++;
                }
                if (!lost) won += 1.0 / tied;
                n++;
            }
            return n == 0 ? 0 : won / n * 100;
        }

        /// <summary>
        /// The hand in the standardized hand-history XML: the seats, blinds, hole cards, every action and the
        /// board, with Node elements for the known cards. With opponentsCards the opponents' hole cards are
        /// written too; opponentRange, when given, is written as the strongest opponent's range.
        /// </summary>
        internal static string CreateCurrentHandHistory(Game game, bool opponentsCards, List<string> opponentRange)
        {
            StringBuilder sb = new StringBuilder();
            List<Player> order = game.ActingOrder(true);
            Player button = order[game.Players.Count == 2 ? 0 : order.Count - 3];
            sb.AppendFormat("<HandDetails GameNumber=\"{0}\" PokerGame=\"TexasHoldem\" fromAPD=\"True\" PokerGameType=\"NLHoldem\" BigBlindAmount=\"{1}\" SmallBlindAmount=\"{2}\" Ante=\"0\" HandDate=\"{3:MMM d,yyyy HH:mm:ss}\" ButtonSeat=\"{4}\" MaxSeats=\"{5}\" Currency=\"USD\">\r\n<DetailLines>\r\n",
                DateTime.Now.Ticks, Game.BigBlind, Game.BigBlind / 2, DateTime.Now, button.Seat, game.Players.Count);
            foreach (Player p in game.Players)
                sb.AppendFormat("<DetailLine PlayerName=\"{0}\" Action=\"Seat\" SeatNumber=\"{1}\" StackSize=\"{2}\"/>\r\n", PlayerName(p), p.Seat, p.StartingStack);
            string[] verbs = { "", "PostedSB", "PostedBB", "Folds", "Checks", "Calls", "Raises", "Bets" };
            GameRules.action_types[] types = { GameRules.action_types.ACTION_NONE, GameRules.action_types.ACTION_SB, GameRules.action_types.ACTION_BB, GameRules.action_types.ACTION_FOLD, GameRules.action_types.ACTION_CHECK, GameRules.action_types.ACTION_CALL, GameRules.action_types.ACTION_RAISE, GameRules.action_types.ACTION_BET };
            int street = -1;
            foreach (Action a in game.StreetActions)
            {
                if (a.Street != street && a.ActionType != GameRules.action_types.ACTION_SB && a.ActionType != GameRules.action_types.ACTION_BB)
                {
                    street = a.Street;
                    if (street == 0)
                    {
                        sb.Append("<DetailLine Action=\"DealingDownCards\" />\r\n");
                        foreach (Player p in game.Players)
                            if (p.Human || opponentsCards)
                                sb.AppendFormat("<DetailLine PlayerName=\"{0}\" Action=\"{1}\" Cards=\"{2}{3}\" />\r\n", PlayerName(p), p.Human ? "HeroCards" : "ShowsCards", p.Hand.Card1.Name, p.Hand.Card2.Name);
                    }
                    else
                        sb.AppendFormat("<DetailLine Action=\"{0}\" Cards=\"{1}\" />\r\n", street == 1 ? "DealingFlop" : street == 2 ? "DealingTurn" : "DealingRiver", BoardOf(game, street));
                }
                sb.AppendFormat("<DetailLine PlayerName=\"{0}\" Action=\"{1}\" Amount=\"{2}\"/>\r\n", PlayerName(a.Player), verbs[Array.IndexOf(types, a.ActionType)], a.Amount);
            }
            sb.Append("</DetailLines>\r\n");
            foreach (Player p in game.Players)
                if (p.Human || opponentsCards)
                    sb.AppendFormat("<Node type=\"{0}\" seat=\"{1}\" cards=\"{2}{3}\"/>\r\n", p.Human ? "Hero" : "Villain", p.Seat, p.Hand.Card1.Name, p.Hand.Card2.Name);
            for (int s = 1; s <= (int)game.Street; s++)
                sb.AppendFormat("<Node type=\"{0}\" cards=\"{1}\"/>\r\n", s == 1 ? "Flop" : s == 2 ? "Turn" : "River", BoardOf(game, s));
            if (opponentRange != null)
                sb.AppendFormat("<Range PlayerName=\"{0}\" Hands=\"{1}\"/>\r\n", CorrectAnswer.StrongestOpponentName, string.Join(",", opponentRange));
            sb.Append("</HandDetails>");
            return sb.ToString();
        }

        static string PlayerName(Player p)
        {
            return p.Human ? "Hero" : "Player" + p.Seat;
        }

        static string BoardOf(Game game, int street)
        {
            return street == 1 ? game.CommunityCards[0].Name + game.CommunityCards[1].Name + game.CommunityCards[2].Name : game.CommunityCards[street + 1].Name;
        }
    }
}
