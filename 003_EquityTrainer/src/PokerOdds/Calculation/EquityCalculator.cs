using System;
using System.Collections.Generic;

using System.Diagnostics;

using HandOdds;


using EquityTrainer;
using HoldemHand;

using PokerOdds.Bootstrap;

namespace PokerOdds.Calculation
{
    /// <summary>
    /// Turns a list of seats and a board string into the hero's winning chance as a percentage from
    /// 0 to 100.
    /// </summary>
    class EquityCalculator
    {
        /// <summary>
        /// Shows the equity calculator window with the given cards; the trainers call it through
        /// PokerDrillBridge.Main.OpenEquityCalculator.
        /// </summary>
        public static void Open(List<string> board, List<string> hero, List<string> villain)
        {
            new FrmEquityCalculator(board, hero, villain).Show();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static double EstimateWinRate(List<Player> players, string strBoard, bool useParseEsHand)
        {
            // The simulation path counts ties as half a win, using only the hero's cards and the
            // number of live non-hero seats.
            if (!useParseEsHand)
            {
                // parse and convert the player cards first
                // then we can deal with bits instead of strings

                // just get the number of live players and assume nobody else folds
                Player heroSeat = players.Find(p => p.Human);
                string villain = heroSeat.Hand.Card1.Name + heroSeat.Hand.Card2.Name;
                // Counts opponents still in the hand; folded seats and the hero are excluded, so
                // zero live opponents gives every board as a hero win.
                int livePlayers = 0;
                foreach (Player player in players)
                {
                    if (!player.Folded && !player.Human) livePlayers++;
                }

                // Converts the two-card text into a card bitmask so simulation works on bits
                // instead of strings.
                ulong villainBits = HoldemHand.Hand.ParseHand(villain);
                double rOdds = PokerRandom(villainBits, strBoard, livePlayers);
                // Scales the 0 to 1 fraction to a percentage, so 0.42 becomes 42.
                rOdds *= 100;
                return rOdds;
            }
            else
            {
                // The timing is read into a local but does not affect the result.
                HiPerfTimer testTimer = new HiPerfTimer();

                // Only seats still in the hand compete; a folded hero has no chance.
                players = players.FindAll(p => !p.Folded);
                // break apart the cards
                string[] strHands = new string[players.Count];
                for (int i = 0; i < players.Count; i++)
                {
                    Player ctp = players[i];
                    strHands[i] = ctp.Hand.Card1.Name + ctp.Hand.Card2.Name;
                }

                long[] wins = new long[players.Count];
                long[] ties = new long[players.Count];
                long[] losses = new long[players.Count];
                long count = 0;

                try
                {
                    testTimer.Start();
                    // Exact enumeration over every seat's known cards; ties are counted separately
                    // so each can be split evenly.
                    HoldemHand.Hand.HandOdds(strHands, strBoard, "", wins, ties, losses, ref count);
                    double ms = testTimer.Duration;
                    Debug.Assert(count != 0);
                    if (count != 0)
                    {
                        for (int i = 0; i < players.Count; i++)
                        {
                            // Tied deals count half, so 40 wins and 20 ties out of 100 deals gives
                            // 50.
                            if (players[i].Human)
                                return ((double)wins[i] + ((double)ties[i]/2.0))/((double)count)*100.0;
                        }
                    }
                }
                catch (System.ArgumentException)
                {
                }
                catch
                {
                }
                // Returned when no hero seat is found or he has folded, the count is zero, or enumeration
                // throws, so a zero can mean either no chance or failure.
                return 0;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static double PokerRandom(ulong heroCards, string board, int nvillains)
        {
            //
            // Generate random boards and opposing pocket cards: as many deals as the quiz's own
            // preflop estimate (Answer.Equity) draws.
            //
            double nsimulations = 20000;
            long hero = 0, villain = 0, got_folded = 0;

            ulong curboard = 0;
            // The whole board given (flop, turn and river) is the starting board; shorter strings
            // leave the board empty and all five cards random.
            if (board.Length >= 6)
            {
                curboard |= HoldemHand.Hand.ParseHand(board);
            }

            // fill out the board
            foreach (ulong fullboard in HoldemHand.Hand.RandomHands(curboard, heroCards, 5, nsimulations))
            {
                // Each villain is dealt from cards not already used by the board, the hero, or
                // earlier villains, so no card is dealt twice.
                ulong[] villainHands = new ulong[nvillains];
                for (int i = 0; i < nvillains; i++)
                {
                    ulong notVillain = fullboard | heroCards;
                    for (int j = 0; j < i; j++)
                    {
                        notVillain |= villainHands[j];
                    }

                    villainHands[i] = HoldemHand.Hand.GetRandomHand(notVillain, 2);
                }

                // Evaluate each hand 
                uint heroHand = HoldemHand.Hand.Evaluate(heroCards | fullboard);
                uint[] villainRank = new uint[nvillains];
                for (int i = 0; i < nvillains; i++)
                {
                    villainRank[i] = HoldemHand.Hand.Evaluate(villainHands[i] | fullboard);
                }

                //
                // A win counts only if the hero beats every villain hand;
                // a hand no villain beats counts as a tie.
                // 
                bool beat_all = true;
                bool tie_all = true;
                for (int i = 0; i < nvillains; i++)
                {
                    // A higher evaluated value is a stronger hand, so the hero must be strictly
                    // above every villain to count as a win.
                    if (!(heroHand > villainRank[i])) beat_all = false;
                    if (heroHand < villainRank[i]) tie_all = false;
                }
                if (beat_all)
                {
                    hero++;
                }
                else if (tie_all)
                {
                    // Reached when no villain is higher but at least one is equal; these count as
                    // half a win.
                    got_folded += 1;
                }
                else
                {
                    villain++;
                }
            }

            // returns a value between 0 and 1, 1 = 100%
            return ((double)(hero + ((double)got_folded) / (double)(2.0)) / (hero + got_folded + villain));
        }
        /// <summary>
        /// Same win, tie and loss counting as PokerRandom, but always against exactly five random
        /// opponents.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static double PokerMonteCarlo(ulong holecards, ulong board, double nsimulations)
        {
            long hero = 0, villain = 0, got_sucked_out_on = 0;
            foreach (ulong fullboard in HoldemHand.Hand.RandomHands(board, holecards, 5, nsimulations))
            {
                // deal two cards to each of five opponents
                ulong opponent1 = HoldemHand.Hand.GetRandomHand(fullboard | holecards, 2);
                ulong opponent2 = HoldemHand.Hand.GetRandomHand(fullboard | holecards | opponent1, 2);
                ulong opponent3 = HoldemHand.Hand.GetRandomHand(fullboard | holecards | opponent1 | opponent2, 2);
                ulong opponent4 = HoldemHand.Hand.GetRandomHand(fullboard | holecards | opponent1 | opponent2 | opponent3, 2);
                ulong opponent5 = HoldemHand.Hand.GetRandomHand(fullboard | holecards | opponent1 | opponent2 | opponent3 | opponent4, 2);

                uint heroRank = HoldemHand.Hand.Evaluate(holecards | fullboard);
                uint rank1 = HoldemHand.Hand.Evaluate(opponent1 | fullboard);
                uint rank2 = HoldemHand.Hand.Evaluate(opponent2 | fullboard);
                uint rank3 = HoldemHand.Hand.Evaluate(opponent3 | fullboard);
                uint rank4 = HoldemHand.Hand.Evaluate(opponent4 | fullboard);
                uint rank5 = HoldemHand.Hand.Evaluate(opponent5 | fullboard);

                if (heroRank > rank1 && heroRank > rank2 && heroRank > rank3 && heroRank > rank4 && heroRank > rank5)
                {
                    hero++;
                }
                else if (heroRank >= rank1 && heroRank >= rank2 && heroRank >= rank3 && heroRank >= rank4 && heroRank >= rank5)
                {
                    got_sucked_out_on += 1;
                }
                else
                {
                    villain++;
                }
            }
            // a number between 0 and 1
            return ((double)(hero + ((double)got_sucked_out_on) / (double)(2.0)) / (hero + got_sucked_out_on + villain));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EquityCalculator()
        {
            // Runs the shared module setup whenever a calculator is created.
            ModuleInitializer.Initialize();
        }
    }
}
