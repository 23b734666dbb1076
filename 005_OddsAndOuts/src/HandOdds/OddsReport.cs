/*
 * Builds an odds quiz for the current hand. ComputeOdds gets the out count for the visible board
 * through GetOuts, works out a payout estimate from it, then builds four candidate out counts and
 * four payout bands around the true values. It shuffles both lists and stores everything in the
 * shared static Instance. BuildAndCopyReport is separate: it writes the hand's seats, hole cards,
 * street headers and actions as hand-history text, puts that text on the clipboard and returns it.
 */
using System;
using System.Collections.Generic;
using OddsAndOuts;
using PokerTrainer;
using OddsCalculation;
using Shuffling;
using System.Linq;
using System.Windows.Forms;

namespace HandOdds
{
    class OddsReport
    {
        public double BaseValue;
        public double Payout;
        public List<double> RankValues;
        public List<double[]> OutRanges;
        public string Summary;
        public string Details;
        public string Notes;
        internal List<Out> Outs;

        /// <summary>
        /// Replaced on every ComputeOdds call, so readers only ever see the most recent hand.
        /// </summary>
        internal static OddsReport Instance;

        /// <summary>
        /// One shared generator decides where the true value sits within each run of candidates.
        /// </summary>
        private static Random rand = new Random();

        public static bool UseSimulation = true;

        public static void ComputeOdds(HandDealer hand)
        {
            // A fresh Instance per call stops values from the previous hand being appended to.
            Instance = new OddsReport();
            Instance.RankValues = new List<double>();
            Instance.OutRanges = new List<double[]>();
            try
            {
                // GetOuts fills Instance.Outs through the ref argument and returns the out count.
                double dOuts = GetOuts(hand, ref Instance.Outs);
                Instance.BaseValue = dOuts;
                // stepsUp and stepsDown always add up to 3, so the true value plus three
                // neighbours gives four choices, and the random split moves the true value within
                // that run.
                int stepsUp = rand.Next(0, 4);
                int stepsDown = 3 - stepsUp;

                double start = dOuts;
                Instance.RankValues.Add(start);


                // Adds values just below the true count and stops before going negative. With 1
                // out and stepsDown 3, it adds 0 and then stops, giving [1,0].
                for (int i = 0; i < stepsDown; i++)
                {
                    //negative out
                    if (start - (i+1) < 0)
                    {
                        break;
                    }

                    Instance.RankValues.Add(start - (i+1));
                }

                // Fills the remaining slots upward from the true count; continuing the example, 2
                // and 3 are added to give [1,0,2,3].
                while (Instance.RankValues.Count < 4)
                {
                    Instance.RankValues.Add(++start);
                }

                // Street 1 multiplies the outs by 4; every other street multiplies them by 2.
                Instance.Payout = hand.Street == 1 ? 4 * dOuts : 2 * dOuts;
                if (hand.Enabled)
                {
                    // Only when Enabled, a flop count above 8 is reduced by the excess: 10 outs
                    // gives 40 - 2 = 38.
                    if (dOuts > 8 && hand.Street == 1)
                    {
                        Instance.Payout -= dOuts - 8;
                        Instance.Summary = "7 x O/S card* " + "Calculation: (" +
                        dOuts.ToString() + " x " + (hand.Street == 1 ? 4 : 2).ToString() +
                        ") - (" + (dOuts - 8).ToString() + ") = " + Instance.Payout.ToString();
                    }

                    else
                        Instance.Summary = "7 x O/S card* " + "Calculation: (" +
                        dOuts.ToString() + " x " + (hand.Street == 1 ? 4 : 2).ToString() +
                        ") = " + Instance.Payout.ToString();
                }
                else
                    Instance.Summary = "7 x O/S card* " + "Calculation: (" +
                            dOuts.ToString() + " x " + (hand.Street == 1 ? 4 : 2).ToString() +
                            ") = " + Instance.Payout.ToString();
                //create neighbors

                double startInt = (int)Instance.Payout;

                // Each band spans three units from its start, so a payout of 38 gives [38,41].
                double end = startInt + 3;

                // A negative start is moved to 0 and the end is raised by the same amount, which
                // keeps the width: a start of -2 gives [0,3] instead of [-2,1].
                if (startInt < 0)
                {
                    end += (startInt * -1);
                    startInt = 0;
                }

                Instance.OutRanges.Add(new double[]{ startInt, end});

                stepsUp = rand.Next(0, 4);
                stepsDown = 3 - stepsUp;

                int space = 1;
                double s1 = startInt;
                double s2 = end;
                // This dry run only computes bounds and adds nothing. If the bands above would
                // pass 52, stepsUp is cut to the number that fit and the rest move below.
                for (int i = 0; i < stepsUp; i++)
                {
                    if (i == 0)
                        s2 += space;

                    s1 = s2;
                    s2 += 3;
                    if (s2 > 52)
                    {
                        stepsUp = i;
                        stepsDown = 3 - stepsUp;
                        break;
                    }
                 
                    s2 += space;
                }
                s1 = startInt;
                s2 = end;
                // This is the mirror dry run below the true band. If a band would go under 0,
                // stepsDown is cut and the rest move above. The sum of the two stays 3 either way.
                for (int i = 0; i < stepsDown; i++)
                {
                    if (i == 0)
                        s1 -= space; 

                    s2 = s1;
                    s1 -= 3;
                    if (s1 < 0)
                    {
                        stepsDown = i;
                        stepsUp = 3 - stepsDown;
                        break;
                    }
                    s1 -= space;
                }
                // t1 keeps the true band's start, because the upward loop moves startInt before
                // the downward loop needs it.
                double t1 = startInt;
                for (int i = 0; i < stepsUp; i++)
                {
                    if (i == 0)
                        end += space;

                    // Bands are three wide and one apart, so after [38,41] come [42,45] and then
                    // [46,49].
                    Instance.OutRanges.Add(new double[]{ end, end + 3 });
                    startInt = end;
                    end = startInt + 3;
                    end += space;
                }
                startInt = t1;
                for (int i = 0; i < stepsDown; i++)
                {
                    if (i == 0)
                        startInt -= space;

                    // Going down from 38, this yields [34,37] and then [30,33].
                    Instance.OutRanges.Add(new double[]{ startInt - 3, startInt });
                    end = startInt;
                    startInt -= 3;
                    startInt -= space;
                }

                // Shuffling hides which entry is the true one in both lists; BaseValue and Payout
                // still hold the true values.
                ListShuffler.Shuffle<double>(Instance.RankValues);
                ListShuffler.Shuffle<double[]>(Instance.OutRanges);

                Instance.Details = "";
                Instance.Notes = "";
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Joins the names of the board cards visible on the current street: none on street 0,
        /// three from street 1 and four from street 2. It passes them, with all players, to the
        /// outs calculator.
        /// </summary>
        static double GetOuts(HandDealer hand, ref List<Out> outs)
        {
            string playerCards = "";

            if (hand.Street >= 1)
            { 
                playerCards += hand.Board[0].Name + hand.Board[1].Name + hand.Board[2].Name;
            }
            if (hand.Street >= 2)
            { 
                playerCards += hand.Board[3].Name; 
            }

            // Set before every calculation because SimpleView is a static member shared by all
            // callers.
            OutsCalculator.SimpleView = UseSimulation;

            return OutsCalculator.CalculateOdds(hand.Players, playerCards, ref outs);  
        }

        /// <summary>
        /// Starts with empty lists so fields are never null, though ComputeOdds replaces Instance
        /// each time.
        /// </summary>
        public OddsReport()
        {
            RankValues = new List<double>();
            OutRanges = new List<double[]>();
            Outs = new List<Out>();
        }

        /// <summary>
        /// Works on a copy of hand.Actions. When eightsView is false, it first appends a fold by
        /// the given player on the current street.
        /// </summary>
        internal static string BuildAndCopyReport(HandDealer hand, bool eightsView, Player player)
        {
            List<OddsAndOuts.Action> actions = new List<OddsAndOuts.Action>();
            actions.AddRange((IEnumerable<OddsAndOuts.Action>)hand.Actions);
            if (!eightsView)
            {
                OddsAndOuts.Action act = new OddsAndOuts.Action(hand.Street);
                act.ActingPlayer = player;
                act.SetActionType(OddsAndOuts.GameRules.action_types.ACTION_FOLD);
                actions.Add(act);
            }

            // Seat roles come from list order: the last player is the button, and the first and
            // second players post the blinds.
            Player dealer = hand.Players[hand.Players.Count - 1];
            Player sb = hand.Players[0];
            Player bb = hand.Players[1];
            Player hero = null;
            int player_raise_count = 1;
            int raise_digit = 2; //$2
            string text;

            text = "PokerStars Hand #" + (raise_digit).ToString() + ":  Hold'em No Limit ($2/$4 USD) - 2012/01/07 - Street Raise Count: " + player_raise_count + System.Environment.NewLine + "Table 'Leprechaun' Seat #" + (dealer.Seat + 1) + " is the button " + hand.Players.Count + "-max" + System.Environment.NewLine;
            foreach (Player pla in hand.Players)
            {
                // Hero is the human player in eightsView, or the given player in either view.
                if (eightsView && pla.Human || player == pla)
                    hero = pla;
                text += "Seat " + pla.Seat + ": " + (pla.Seat + 1) + " (" + "200 in chips)" + System.Environment.NewLine;
            }

            text += "Seat " + sb.Seat + ": Quiet_Harbor_77 (" + player_raise_count + " in chips)" + System.Environment.NewLine;
            text += "Seat " + bb.Seat + ": north_table42 (" + raise_digit + " in chips)" + System.Environment.NewLine;

            text += "*** HOLE CARDS ***" + System.Environment.NewLine;

            foreach (Player pla in hand.Players)
            {
                bool human = ((eightsView && pla.Human) || player == pla);
                string cards = pla.Hand.Card1.Name + pla.Hand.Card2.Name;
                text += "Seat " + pla.Seat + ": " + (human ? "Dealt to " : "") + "hero_seat [" + cards + "]" + System.Environment.NewLine;
            }

            int amountCount = 4;
            // Actions 0 and 1 are not printed but still count for the street check. A FLOP or TURN
            // header is written where an action's street moves from 0 to 1, or from 1 to 2,
            // compared with the action before it.
            for (int i = 0; i < actions.Count; i++)
            {
                if (actions[i].Street == 1 && actions[i - 1].Street == 0)
                {
                    text += "*** FLOP *** [" + hand.Board[0].Name + hand.Board[1].Name + hand.Board[2].Name + "]" + System.Environment.NewLine;
                }
                else if (actions[i].Street == 2 && actions[i - 1].Street == 1)
                {
                    text += "*** TURN *** [" + hand.Board[3].Name + "]" + System.Environment.NewLine;
                }
                Player pa = actions[i].ActingPlayer;

                if (i == 0 || (i == 1))
                    continue;
                // Types not mapped here, such as the blinds, print an empty verb.
                string actionText = actions[i].GetActionType() == OddsAndOuts.GameRules.action_types.ACTION_FOLD ? "folds" : actions[i].GetActionType() == OddsAndOuts.GameRules.action_types.ACTION_CALL ? "calls" : actions[i].GetActionType() == OddsAndOuts.GameRules.action_types.ACTION_RAISE ? "raises" : actions[i].GetActionType() == OddsAndOuts.GameRules.action_types.ACTION_CHECK ? "cheks" : actions[i].GetActionType() == OddsAndOuts.GameRules.action_types.ACTION_BET ? "bets" : "";
                int player_action = 0;
                // amountCount grows by 2 for each raise or bet (6, 8, 10 and so on); the printed
                // figure is the action's own Amount.
                if (actions[i].GetActionType() == OddsAndOuts.GameRules.action_types.ACTION_RAISE || actions[i].GetActionType() == OddsAndOuts.GameRules.action_types.ACTION_BET)
                {
                    player_action = amountCount + 2;
                    amountCount = player_action;
                }
                else if (actions[i].GetActionType() == OddsAndOuts.GameRules.action_types.ACTION_CALL)
                {
                    player_action = amountCount;
                }

                text += "Seat " + pa.Seat + ": " + actionText + " $" + actions[i].Amount + " in chips)" + System.Environment.NewLine;
            }

            text += "*** SUMMARY ***";

            // Windows Forms needs an STA thread for Clipboard.SetText, and the call replaces any
            // existing clipboard content.
            Clipboard.SetText(text);
            return text;
        }
    }
}
