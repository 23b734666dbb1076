/*
 * Turns a recorded poker hand into decision figures for one player's action: re_raise derives call
 * and raise ranges, a raise size, stack-depth class and odds flags, and equitySimulation1 or
 * equitySimulation2 estimate that player's pot equity by Monte Carlo dealing against the other
 * live players' ranges. equitySimulation1 only wraps raw numeric ranges into hand_distribution
 * objects before handing off to equitySimulation2. Both entry points read the same HandHistory and
 * Action state and key every per-player table by player name. drawingOuts separately scores a
 * hole-card and board combination as a count of outs, capped at 21.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DTEST;
using EQUITY_API;

namespace Calculator
{
    partial class HandAnalyzer_BK
    {
        /// <summary>
        /// Works from the acting player's view: collects pot, largest opposing stack and bet, and
        /// the smallest opposing range from the live players, then scales that range by pot odds,
        /// position counts and stack depth. It changes action.AttackerRisk in place when the call
        /// is all-in.
        /// </summary>
        private RaiseAdvice re_raise(HandHistory handHistory, Action action, Hashtable collective_range, float squeeze_fold_p)
        {
            if (action.PlayerName == handHistory.HeroName)
            { }
            string position = GameRules.position_names[handHistory.Players.Count, (handHistory.Players[action.PlayerName] as Player).Position];

            RaiseAdvice ret;
            // Starts as DEEP_STACK with every odds flag false and GametheoryCall 0, so any branch
            // below that never assigns a field leaves these values in the result.
            ret = new RaiseAdvice();
            ret.Debug = "";
            ret.GametheoryCall = 0f;
            ret.StackDepth = GameRules.stack_depths.DEEP_STACK;
            ret.PocketPairOdds = false;
            ret.SuitedConnectorOdds = false;
            ret.SuitedGapperOdds = false;

            float strongestRange = 0f;
            int inPositionPlayers = 0;
            int outPositionPlayers = 0;
            int stackDepth = 0;
            int potSize = 0;
            int betToCall = 0;

            // Every player in the commitment table adds to the pot, folded ones included; only
            // live opponents add to the position counts, stack depth, bet and range.
            foreach (string plr in action.ThisStreetCommitment.Keys)
            {
                // Each player's contribution is capped at the acting player's starting stack, not
                // that player's own stack.
                potSize += System.Math.Min((int)action.LastStreetCommitment[plr] + (int)action.ThisStreetCommitment[plr],
                    (handHistory.Players[action.PlayerName] as Player).StartingStack);
                if (!(bool)action.InHand[plr])
                    continue;

                if (plr == action.PlayerName)
                    continue;

                // Players for whom inPosition returns true are counted as in position, the rest as
                // out of position; these two counts weight several factors below.
                if (inPosition(handHistory, action.PlayerName, plr))
                    inPositionPlayers++;
                else
                    outPositionPlayers++;

                if ((handHistory.Players[plr] as Player).StartingStack > stackDepth)
                    stackDepth = (handHistory.Players[plr] as Player).StartingStack;

                if ((int)action.ThisStreetCommitment[plr] > betToCall)
                    betToCall = (int)action.ThisStreetCommitment[plr];

                // Keeps the smallest opposing range value plus 0.0008; the strongestRange == 0
                // test doubles as the "none seen yet" marker.
                if (strongestRange == 0f || (float)System.Convert.ToDouble(collective_range[plr]) + 0.0008f < strongestRange)
                    strongestRange = (float)System.Convert.ToDouble(collective_range[plr]) + 0.0008f;
            }
            // The deepest opposing stack is capped at the acting player's stack, giving the
            // effective stack depth.
            stackDepth = System.Math.Min(stackDepth, (handHistory.Players[action.PlayerName] as Player).StartingStack);

            // Turns the largest opposing commitment into the amount still owed; e.g. the largest
            // bet 60 with 20 already put in leaves 40 to call.
            betToCall -= (int)action.ThisStreetCommitment[action.PlayerName];
            // Chips left behind after calling: capped stack minus the call and everything already
            // committed on this and the previous street.
            int effectiveStack = stackDepth - betToCall - (int)action.LastStreetCommitment[action.PlayerName] - (int)action.ThisStreetCommitment[action.PlayerName];
            if (effectiveStack < 0)
            {
                // A negative remainder means the call itself is all-in, so the call and
                // AttackerRisk both shrink by the shortfall and nothing is left behind.
                betToCall += effectiveStack;
                action.AttackerRisk += effectiveStack;
                effectiveStack = 0;
            }

            // Scales the range by pot/(pot+bet); e.g. pot 100, bet 50 gives 1 - 1/3 = 2/3, so a
            // 0.2 range becomes about 0.133. With betToCall 0 the float division yields infinity
            // and CallRange equals strongestRange.
            ret.CallRange = strongestRange * (1 - 1 / ((float)potSize / (float)betToCall + 1));


            float hero_risk;

            // Only the defender of the action gets GametheoryCall; every other player instead has
            // the call range trimmed.
            if (action.Defender == action.PlayerName)
            {
                // Extra risk is the bet grown by √2, capped at what the stack allows, minus the
                // bet, then weighted by the share of opponents who are out of position.
                hero_risk = (float)System.Math.Min(System.Math.Sqrt(2) * betToCall, (float)effectiveStack + (float)betToCall) - betToCall;
                hero_risk *= (float)(outPositionPlayers) / (inPositionPlayers + outPositionPlayers);
                // On the river or with no chips behind the extra risk is zero, so only the
                // AttackerRisk share below remains, with a 0.25 weight instead of 0.2 when all-in.
                if (action.Street == (int)HandHistory.Streets.River || effectiveStack == 0)
                    hero_risk = 0;
                if (effectiveStack == 0)
                    hero_risk -= action.AttackerRisk * 0.25f;
                else
                    hero_risk -= action.AttackerRisk * 0.2f;

                // E.g. AttackerRisk 50, hero_risk 0 and pot 150 give 1 - 50/150 ≈ 0.667.
                ret.GametheoryCall = 1 - (action.AttackerRisk + hero_risk) / (potSize + hero_risk);

                // Divides the complement by the squeeze fold share and floors at 0; e.g. 0.6 with
                // squeeze_fold_p 0.8 gives 1 - 0.4/0.8 = 0.5.
                if (squeeze_fold_p > 0)
                    ret.GametheoryCall = System.Math.Max(1f - (1f - ret.GametheoryCall) / squeeze_fold_p, 0);
            }
            else
            {
                // Factor 2(√2 - 1) ≈ 0.828, applied only when chips remain behind.
                if (effectiveStack > 0)
                    ret.CallRange = ret.CallRange * (float)(2 * (System.Math.Sqrt(2) - 1));
            }

            // When the chips left after calling cover at least √2 times pot plus call, the range
            // is multiplied by √2 raised to (in - out)/(in + out); e.g. 2 in, 0 out gives √2, 1
            // in, 1 out gives 1.
            if (effectiveStack - betToCall >= System.Math.Sqrt(2) * (potSize + betToCall))
            {
                ret.CallRange = ret.CallRange * (float)System.Math.Pow(System.Math.Pow(System.Math.Sqrt(2), inPositionPlayers) / System.Math.Pow(System.Math.Sqrt(2), outPositionPlayers), 1f / (inPositionPlayers + outPositionPlayers));
            }

            // The range is a fraction of hands, so it is clamped to at most 1.
            if (ret.CallRange > 1f)
                ret.CallRange = 1f;

            // bet_fraction is the call over the whole stake; call_fraction is the share of
            // opponents in position and blends each pair of thresholds below.
            float bet_fraction = (float)betToCall / (potSize + betToCall + effectiveStack);
            float call_fraction = (float)inPositionPlayers / (inPositionPlayers + outPositionPlayers);

            // E.g. call_fraction 0.5 sets the pocket-pair threshold to 0.5/14 + 0.5/20 ≈ 0.061, so
            // a call of 10 into pot 50 with 100 behind (10/160 ≈ 0.0625) fails it.
            if (bet_fraction <= call_fraction / 14f + (1f - call_fraction) / 20f)
                ret.PocketPairOdds = true;
            if (bet_fraction <= call_fraction / 50f + (1f - call_fraction) / 70f)
                ret.SuitedConnectorOdds = true;
            if (bet_fraction <= call_fraction / 100f + (1f - call_fraction) / 140f)
                ret.SuitedGapperOdds = true;

            // Minimum raise here is the pot plus twice the call; e.g. pot 100, call 40 gives 180.
            int min_raise = potSize + 2 * betToCall;

            // Three sizing bands by chips behind after calling, measured in units of pot plus
            // call: under 2√2 ≈ 2.83 is an all-in, under 3√2 + 1 ≈ 5.24 is medium, and the rest is
            // deep.
            if (effectiveStack - betToCall < ((System.Math.Sqrt(2) * 3) + 1) * (potSize + betToCall))
            {
                // In the all-in band the call range is replaced by the raise range, and the raise
                // puts in the whole stack.
                if (effectiveStack - betToCall < 2 * (System.Math.Sqrt(2)) * (potSize + betToCall)) //all-in
                {
                    ret.OptimalRaiseRange = strongestRange * (1 - 1 / ((float)potSize / (float)(betToCall + effectiveStack) + 1));
                    ret.ActualRaiseRange = ret.OptimalRaiseRange;
                    ret.CallRange = ret.OptimalRaiseRange;
                    ret.RaiseSize = (int)action.ThisStreetCommitment[action.PlayerName] + betToCall + effectiveStack;
                    // SHORT_STACK only below √2 times pot plus call; otherwise the DEEP_STACK
                    // default stays even though the advice is all-in.
                    if (effectiveStack < System.Math.Sqrt(2) * (potSize + betToCall))
                        ret.StackDepth = GameRules.stack_depths.SHORT_STACK;
                }
                else
                {
                    ret.StackDepth = GameRules.stack_depths.MEDIUM_STACK;
                    ret.OptimalRaiseRange = strongestRange * (1f - 1 / ((float)potSize / (float)(betToCall + effectiveStack) + 1));
                    // Optimal sizing assumes the whole stack, while the actual range uses the
                    // amount really bet in action.Amount.
                    ret.ActualRaiseRange = strongestRange * (1f - 1 / ((float)potSize / (float)(action.Amount) + 1));
                    ret.RaiseSize = (int)action.ThisStreetCommitment[action.PlayerName] + min_raise;
                }
            }
            else
            {
                // Deep band sizes from the minimum raise, then applies the same 0.828 and position
                // factors used for the call range above.
                ret.OptimalRaiseRange = strongestRange * (1f - 1f / ((float)potSize / min_raise + 1));
                ret.OptimalRaiseRange = ret.OptimalRaiseRange * (float)(2 * (Math.Sqrt(2) - 1));
                ret.OptimalRaiseRange = ret.OptimalRaiseRange * (float)Math.Pow(Math.Pow(Math.Sqrt(2), inPositionPlayers) / Math.Pow(Math.Sqrt(2), outPositionPlayers), 1f / (inPositionPlayers + outPositionPlayers));
                ret.ActualRaiseRange = strongestRange * (float)(1 - 1 / ((float)potSize / (action.Amount) + 1));
                ret.ActualRaiseRange = ret.ActualRaiseRange * (float)(2 * (Math.Sqrt(2) - 1));
                ret.ActualRaiseRange = ret.ActualRaiseRange * (float)Math.Pow(Math.Pow(Math.Sqrt(2), inPositionPlayers) / Math.Pow(Math.Sqrt(2), outPositionPlayers), 1f / (inPositionPlayers + outPositionPlayers));
                ret.RaiseSize = (int)action.ThisStreetCommitment[action.PlayerName] + min_raise;
            }

            // Counts preflop raises before this action by reference; if the action is not in
            // PreflopActions, every preflop raise is counted.
            int NumberOfRaisesPreviously = 0;
            foreach (Action act in handHistory.PreflopActions)
            {
                if (act == action)
                    break;
                if (act.SAction.Equals("Raises"))
                    NumberOfRaisesPreviously++;
            }

            // Two or more earlier raises widen both raise ranges by a factor of 2.6.
            if (NumberOfRaisesPreviously >= 2)
            {
                ret.OptimalRaiseRange *= 2.6f;
                ret.ActualRaiseRange *= 2.6f;
            }

            return ret;
        }

        private pot_equity equitySimulation1(HandHistory handHistory, Action action, Hashtable collective_range, int simulations, int street)
        {
            Hashtable new_collective_range = new Hashtable();
            foreach (string plr in collective_range.Keys)
            {
                new_collective_range.Add(plr, new hand_distribution());
                try
                {
                    if (collective_range[plr] is int)
                        (new_collective_range[plr] as hand_distribution).hand_range = (int)collective_range[plr];
                    else
                        (new_collective_range[plr] as hand_distribution).hand_range = (float)System.Convert.ToDouble(collective_range[plr]);
                }
                catch (Exception) { }
            }

            return equitySimulation2(handHistory, action, new_collective_range, simulations, street);
        }

        /// <summary>
        /// Fixes the acting player's hole cards and the known board at the front of the deck,
        /// builds each live opponent's range as preflop rank grids or postflop per-combo weights,
        /// then deals the rest at random for the given number of simulations. Lower evaluator
        /// values win; each win adds 2 and each tie 1 to a tally, so tally/2/count is an equity in
        /// [0,1].
        /// </summary>
        private pot_equity equitySimulation2(HandHistory handHistory, Action action, Hashtable collective_range, long simulations, int street)
        {
            int[] deck = new int[52];

            FastEvaluator.init_deck(deck);

            // Hole cards are read as rank-then-suit character pairs, e.g. "AsKd", and the matching
            // deck entries are swapped into slots 0 and 1.
            for (int i = 0; i < 2; i++)
            {
                int suited = 0;

                // Each suit letter maps to the value find_card expects; an unknown letter leaves
                // 0.
                if ((handHistory.Players[action.PlayerName] as Player).Cards[2 * i + 1] == 's')
                    suited = 4096;
                else if ((handHistory.Players[action.PlayerName] as Player).Cards[2 * i + 1] == 'h')
                    suited = 8192;
                else if ((handHistory.Players[action.PlayerName] as Player).Cards[2 * i + 1] == 'd')
                    suited = 16384;
                else if ((handHistory.Players[action.PlayerName] as Player).Cards[2 * i + 1] == 'c')
                    suited = 32768;

                int index = FastEvaluator.find_card((int)Card.CardValues[(handHistory.Players[action.PlayerName] as Player).Cards[2 * i].ToString()], suited, deck);
                int tmp = deck[index];
                deck[index] = deck[i];
                deck[i] = tmp;
            }

            // Board strings are concatenated street by street, so their two-character card pairs
            // end up in deck order.
            string board = "";

            if (street >= 1)//flop
                board += handHistory.CommunityCards[1];

            if (street >= 2)//turn
                board += handHistory.CommunityCards[2];

            if (street >= 3)//river
                board += handHistory.CommunityCards[3];


            // Board cards are swapped into slots 2 onward, right after the two hole cards.
            for (int i = 0; i < board.Length / 2; i++)
            {
                int suited = 0;

                if (board[2 * i + 1] == 's')
                    suited = 4096;
                else if (board[2 * i + 1] == 'h')
                    suited = 8192;
                else if (board[2 * i + 1] == 'd')
                    suited = 16384;
                else if (board[2 * i + 1] == 'c')
                    suited = 32768;

                int index = FastEvaluator.find_card((int)Card.CardValues[board[2 * i].ToString()], suited, deck);
                int tmp = deck[index];
                deck[index] = deck[2 + i];
                deck[2 + i] = tmp;
            }

            pot_equity ret;
            ret = new pot_equity();

            // One layer per live opponent, so at most 10 opponents fit; deep and shallow use a
            // 13x13 rank grid, postflop a 52x52 card grid.
            bool[, ,] deep = new bool[10, 52, 52];
            bool[, ,] shallow = new bool[10, 52, 52];
            float[, ,] postflop = new float[10, 52, 52];

            int index1 = 0;
            int index_count = 0;

            // -1 marks "no opponent seen yet" for the strongest-range search below.
            float strongest = -1;

            foreach (string plr in action.ThisStreetCommitment.Keys)
            {
                if (!(bool)action.InHand[plr])
                    continue;

                if (plr == action.PlayerName)
                    continue;

                float range = (collective_range[plr] as hand_distribution).hand_range;

                // A hand_range of at most 1 keeps hands whose percentile is at or under it; larger
                // values are read as 1 - 1/range, e.g. range 4 keeps percentiles of 0.75 and up.
                if ((collective_range[plr] as hand_distribution).hand_range <= 1)
                {
                    if (street == (int)HandHistory.Streets.Preflop)
                    {
                        // Grid layout: the diagonal holds pairs, [i,j] with j < i holds suited
                        // hands and the mirrored [j,i] holds offsuit hands.
                        for (int i = 0; i < 13; i++)
                        {
                            if ((float)HandHistory.deepstack_percentile[Card.AllCards[i] + Card.AllCards[i]] <= range)
                                deep[index_count, i, i] = true;
                            if ((float)HandHistory.shortstack_percentile[Card.AllCards[i] + Card.AllCards[i]] <= range)
                                shallow[index_count, i, i] = true;

                            for (int j = 0; j < i; j++)
                            {
                                if ((float)HandHistory.deepstack_percentile[Card.AllCards[i] + Card.AllCards[j] + "s"] <= range)
                                    deep[index_count, i, j] = true;
                                if ((float)HandHistory.deepstack_percentile[Card.AllCards[i] + Card.AllCards[j] + "o"] <= range)
                                    deep[index_count, j, i] = true;

                                if ((float)HandHistory.shortstack_percentile[Card.AllCards[i] + Card.AllCards[j] + "s"] <= range)
                                    shallow[index_count, i, j] = true;
                                if ((float)HandHistory.shortstack_percentile[Card.AllCards[i] + Card.AllCards[j] + "o"] <= range)
                                    shallow[index_count, j, i] = true;
                            }
                        }
                    }
                    else
                    {
                        // MadeHands tests the hero's cards (HeroName, not the acting player)
                        // against this opponent's range; with several opponents the last one
                        // processed decides it.
                        string my_hand = (handHistory.Players[handHistory.HeroName] as Player).Cards;

                        bool made_hands = false;
                        if ((float)handHistory.absolute_percentile[my_hand] <= range)
                        {
                            made_hands = true;
                        }

                        ret.MadeHands = made_hands;

                        for (int i = 1; i < 52; i++)
                        {
                            for (int j = 0; j < i; j++)
                            {
                                string rsCards = Card.CardName[i].ToString() + Card.CardSuit[i].ToString() + Card.CardName[j].ToString() + Card.CardSuit[j].ToString();

                                // Combos inside the range get full weight 1 in both orientations;
                                // the rest take the opponent's draw_matrix weight.
                                if ((float)handHistory.absolute_percentile[rsCards] <= range)
                                {
                                    postflop[index_count, i, j] = 1;
                                    postflop[index_count, j, i] = 1;
                                }
                                else
                                {
                                    postflop[index_count, i, j] = (collective_range[plr] as hand_distribution).draw_matrix[i, j];
                                    postflop[index_count, j, i] = (collective_range[plr] as hand_distribution).draw_matrix[j, i];
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Same grid construction as above, with the percentile test flipped to the 1 -
                    // 1/range threshold.
                    if (street == (int)HandHistory.Streets.Preflop)
                    {
                        for (int i = 0; i < 13; i++)
                        {
                            if ((float)HandHistory.deepstack_percentile[Card.AllCards[i] + Card.AllCards[i]] >= 1f - 1f / range)
                                deep[index_count, i, i] = true;
                            if ((float)HandHistory.shortstack_percentile[Card.AllCards[i] + Card.AllCards[i]] >= 1f - 1f / range)
                                shallow[index_count, i, i] = true;

                            for (int j = 0; j < i; j++)
                            {
                                if ((float)HandHistory.deepstack_percentile[Card.AllCards[i] + Card.AllCards[j] + "s"] >= 1f - 1f / range)
                                    deep[index_count, i, j] = true;
                                if ((float)HandHistory.deepstack_percentile[Card.AllCards[i] + Card.AllCards[j] + "o"] >= 1f - 1f / range)
                                    deep[index_count, j, i] = true;

                                if ((float)HandHistory.shortstack_percentile[Card.AllCards[i] + Card.AllCards[j] + "s"] >= 1f - 1f / range)
                                    shallow[index_count, i, j] = true;
                                if ((float)HandHistory.shortstack_percentile[Card.AllCards[i] + Card.AllCards[j] + "o"] >= 1f - 1f / range)
                                    shallow[index_count, j, i] = true;
                            }
                        }
                    }
                    else
                    {
                        string my_hand = (handHistory.Players[handHistory.HeroName] as Player).Cards;

                        bool made_hands = false;
                        if ((float)handHistory.absolute_percentile[my_hand] >= 1f - 1f / range)
                        {
                            made_hands = true;
                        }

                        ret.MadeHands = made_hands;

                        for (int i = 1; i < 52; i++)
                        {
                            for (int j = 0; j < i; j++)
                            {
                                string rsCards = Card.CardName[i].ToString() + Card.CardSuit[i].ToString() + Card.CardName[j].ToString() + Card.CardSuit[j].ToString();

                                if ((float)handHistory.absolute_percentile[rsCards] >= 1f - 1f / range)
                                {
                                    postflop[index_count, i, j] = 1;
                                    postflop[index_count, j, i] = 1;
                                }
                                else
                                {
                                    postflop[index_count, i, j] = (collective_range[plr] as hand_distribution).draw_matrix[i, j];
                                    postflop[index_count, j, i] = (collective_range[plr] as hand_distribution).draw_matrix[j, i];
                                }
                            }
                        }
                    }
                }

                // Tracks the opponent with the smallest hand_range for the head-up tallies; on a
                // tie index1 keeps the first one but strongest_man is cleared to an empty string
                // until a strictly smaller range appears.
                if (range < strongest || strongest < 0)
                {
                    index1 = index_count;
                    strongest = range;
                    ret.strongest_man = plr;
                }
                else if (strongest == range)
                    ret.strongest_man = "";

                index_count++;
            }

            // Counts the two hole cards plus known board cards, i.e. the leading deck slots filled
            // above; shuffle_deck receives it on every iteration.
            int boardcards = board.Length / 2 + 2;

            long r1 = 0, r2 = 0, r3 = 0, r4 = 0;
            long r5 = 0, r6 = 0, r7 = 0, r8 = 0;
            long r9 = 0, r10 = 0, r11 = 0, r12 = 0;
            long r13 = 0, r14 = 0, r15 = 0, r16 = 0;

            // Slots 0–6 are the hero's seven cards, and opponent j's hole cards are read from
            // slots 7 + 2j and 8 + 2j.
            for (long i = 0; i < simulations; i++)
            {
                FastEvaluator.shuffle_deck(deck, boardcards);

                int[] arr = {
                                deck[0], deck[1],
                                deck[2], deck[3], deck[4],
                                deck[5], deck[6]
                              };

                // eval1 is the hero's final seven-card value; on the flop eval2 and eval3 give the
                // five- and six-card values from the same array, and on the turn only eval3 is
                // set.
                short eval1 = FastEvaluator.eval_7hand(arr);
                short eval2 = 0;
                short eval3 = 0;

                if (street == (int)HandHistory.Streets.Flop)
                    eval2 = FastEvaluator.eval_5hand(arr);

                if (street == (int)HandHistory.Streets.Flop || street == (int)HandHistory.Streets.Turn)
                    eval3 = FastEvaluator.eval_6hand(arr);

                // arr2 shares the board with arr; only its first two slots are overwritten per
                // opponent.
                int[] arr2 = {
                               deck[0], deck[1],
                               deck[2], deck[3], deck[4],
                               deck[5], deck[6]
                             };

                short bestEval1 = 9999;
                short bestEval2 = 9999;
                short bestEval3 = 9999;

                bool deepall = true;
                bool shortall = true;
                bool postflopall = true;

                // bestEval1..3 become the best (lowest) opponent values, starting from 9999.
                for (int j = 0; j < index_count; j++)
                {
                    arr2[0] = deck[7 + j * 2];
                    arr2[1] = deck[7 + j * 2 + 1];

                    short tmp1 = FastEvaluator.eval_7hand(arr2);
                    if (tmp1 < bestEval1) bestEval1 = tmp1;

                    if (street == (int)HandHistory.Streets.Flop)
                    {
                        short tmp2 = FastEvaluator.eval_5hand(arr2);
                        if (tmp2 < bestEval2) bestEval2 = tmp2;
                    }

                    if (street == (int)HandHistory.Streets.Flop || street == (int)HandHistory.Streets.Turn)
                    {
                        short tmp2 = FastEvaluator.eval_6hand(arr2);
                        if (tmp2 < bestEval3) bestEval3 = tmp2;
                    }

                    // Suited hands put the higher rank first and offsuit the lower first, matching
                    // the grid layout where suited entries sit at [i,j] with i > j.
                    int MI, MA;
                    if (FastEvaluator.SUIT(arr2[0]) == FastEvaluator.SUIT(arr2[1]))
                    {
                        MI = (int)Math.Max(FastEvaluator.RANK(arr2[0]), FastEvaluator.RANK(arr2[1]));
                        MA = (int)Math.Min(FastEvaluator.RANK(arr2[0]), FastEvaluator.RANK(arr2[1]));
                    }
                    else
                    {
                        MI = (int)Math.Min(FastEvaluator.RANK(arr2[0]), FastEvaluator.RANK(arr2[1]));
                        MA = (int)Math.Max(FastEvaluator.RANK(arr2[0]), FastEvaluator.RANK(arr2[1]));
                    }

                    // Card index for the postflop grid: rank plus 13, 26 or 39 for three suits;
                    // the fourth suit adds nothing.
                    int MI1 = FastEvaluator.RANK(arr2[0]);
                    int MA1 = FastEvaluator.RANK(arr2[1]);

                    switch (FastEvaluator.SUIT(arr2[0]))
                    {
                        case 16384:
                            MI1 += 13;
                            break;
                        case 32768:
                            MI1 += 26;
                            break;
                        case 4096:
                            MI1 += 39;
                            break;
                    }

                    switch (FastEvaluator.SUIT(arr2[1]))
                    {
                        case 16384:
                            MA1 += 13;
                            break;
                        case 32768:
                            MA1 += 26;
                            break;
                        case 4096:
                            MA1 += 39;
                            break;
                    }

                    // A hand dealt outside any opponent's range clears that filter's flag, so the
                    // "all" tallies below count only deals where every opponent holds a hand in
                    // range.
                    if (deep[j, MI, MA] == false)
                        deepall = false;
                    if (shallow[j, MI, MA] == false)
                        shortall = false;
                    // Postflop filtering here accepts any nonzero weight, while the head-up tally
                    // below requires exactly 1.
                    if (postflop[j, MI1, MA1] == 0)
                        postflopall = false;

                    // Head-up tallies compare only against the strongest opponent, each with its
                    // own count of qualifying deals.
                    if (j == index1)//i.e. strongest man
                    {
                        if (eval1 < tmp1) r3 += 2;
                        else if (eval1 == tmp1) r3++;

                        if (deep[j, MI, MA])
                        {
                            r7++;
                            if (eval1 < tmp1) r8 += 2;
                            else if (eval1 == tmp1) r8++;
                        }

                        if (shallow[j, MI, MA])
                        {
                            r9++;
                            if (eval1 < tmp1) r10 += 2;
                            else if (eval1 == tmp1) r10++;
                        }

                        if (postflop[j, MI1, MA1] == 1)
                        {
                            r11++;
                            if (eval1 < tmp1) r14 += 2;
                            else if (eval1 == tmp1) r14++;
                        }
                    }
                }

                // r1 is scored on every deal with no range filter.
                if (eval1 < bestEval1) r1 += 2;
                else if (eval1 == bestEval1) r1++;
                if (deepall)
                {
                    r4++;
                    if (eval1 < bestEval1) r5 += 2;
                    else if (eval1 == bestEval1) r5++;
                }

                if (shortall)
                {
                    r6++;
                    if (eval1 < bestEval1) r2 += 2;
                    else if (eval1 == bestEval1) r2++;
                }

                // Postflop equity against everyone is conditioned on all opponents' dealt hands
                // having nonzero weight.
                if (postflopall)
                {
                    r12++;
                    if (eval1 < bestEval1) r13 += 2;
                    else if (eval1 == bestEval1) r13++;
                }

                // Suckout deals are those where the hero is behind on the current board and all
                // opponents pass the postflop filter; they are scored on the next card (six cards
                // on the flop, seven on the turn).
                if (street == (int)HandHistory.Streets.Flop)
                {
                    if ((eval2 > bestEval2) && (postflopall))
                    {
                        r15++;
                        if (eval3 < bestEval3) r16 += 2;
                        else if (eval3 == bestEval3) r16++;
                    }
                }
                else if (street == (int)HandHistory.Streets.Turn)
                {
                    if ((eval3 > bestEval3) && (postflopall))
                    {
                        r15++;
                        if (eval1 < bestEval1) r16 += 2;
                        else if (eval1 == bestEval1) r16++;
                    }
                }
            }

            ret.deep_equity_all = 0f; ret.short_equity_all = 0f; ret.postflop_equity_all = 0f; ret.suckout_equity_all = 0f;
            // Unfiltered equities divide by the simulation count; filtered ones divide by their
            // own deal counts and stay 0 when no deal qualified, e.g. r5 = 300 over r4 = 200 gives
            // 0.75.
            ret.random_equity_all = (float)(r1 / 2.0 / simulations);
            if (r4 > 0) ret.deep_equity_all = (float)(r5 / 2.0 / r4);
            if (r6 > 0) ret.short_equity_all = (float)(r2 / 2.0 / r6);
            if (r12 > 0) ret.postflop_equity_all = (float)(r13 / 2.0 / r12);
            if (r15 > 0) ret.suckout_equity_all = (float)(r16 / 2.0 / r15);

            ret.deep_equity_hup = 0f; ret.short_equity_hup = 0f; ret.postflop_equity_hup = 0f;
            ret.random_equity_hup = (float)(r3 / 2.0 / simulations);
            if (r7 > 0) ret.deep_equity_hup = (float)(r8 / 2.0 / r7);
            if (r9 > 0) ret.short_equity_hup = (float)(r10 / 2.0 / r9);
            if (r11 > 0) ret.postflop_equity_hup = (float)(r14 / 2.0 / r11);

            // Every range-filtered equity is scaled by 0.7; the unfiltered random equities are
            // not.
            ret.deep_equity_all = ret.deep_equity_all * 0.7f;
            ret.deep_equity_hup = ret.deep_equity_hup * 0.7f;
            ret.short_equity_all = ret.short_equity_all * 0.7f;
            ret.short_equity_hup = ret.short_equity_hup * 0.7f;
            ret.postflop_equity_all = ret.postflop_equity_all * 0.7f;
            ret.postflop_equity_hup = ret.postflop_equity_hup * 0.7f;
            ret.suckout_equity_all = ret.suckout_equity_all * 0.7f;

            return ret;
        }

        public List<string> GetEquityCards(HandHistory handHistory, int action)
        {
            List<string> equity_cards = new List<string>();

            return equity_cards;
        }

        /// <summary>
        /// Counts outs for the flop or turn from flags filled by Talvotor.AnalyzeBoard and returns
        /// at most 21; any other street, or a hole card equal to a board card, returns 0.
        /// </summary>
        private int drawingOuts(string board_cards, string hole_cards, int street)
        {
            boardinfo bi = new boardinfo();

            int[] hs = new int[2];
            int[] bd = new int[5];

            // Each card is a rank character followed by a suit character.
            hs[0] = Talvotor.TranslateCard(hole_cards[0], hole_cards[1]);
            hs[1] = Talvotor.TranslateCard(hole_cards[2], hole_cards[3]);

            if (street == (int)HandHistory.Streets.Flop)
            {
                if (board_cards is string && board_cards.Length >= 1)
                    bd[0] = Talvotor.TranslateCard(board_cards[0], board_cards[1]);
                if (board_cards is string && board_cards.Length >= 3)
                    bd[1] = Talvotor.TranslateCard(board_cards[2], board_cards[3]);
                if (board_cards is string && board_cards.Length >= 5)
                    bd[2] = Talvotor.TranslateCard(board_cards[4], board_cards[5]);
                // Missing board slots are set to -1 so AnalyzeBoard sees only the cards dealt so
                // far.
                bd[3] = -1;
                bd[4] = -1;
            }
            else if (street == (int)HandHistory.Streets.Turn)
            {
                if (board_cards is string && board_cards.Length >= 1)
                    bd[0] = Talvotor.TranslateCard(board_cards[0], board_cards[1]);
                if (board_cards is string && board_cards.Length >= 3)
                    bd[1] = Talvotor.TranslateCard(board_cards[2], board_cards[3]);
                if (board_cards is string && board_cards.Length >= 5)
                    bd[2] = Talvotor.TranslateCard(board_cards[4], board_cards[5]);
                if (board_cards is string && board_cards.Length >= 7)
                    bd[3] = Talvotor.TranslateCard(board_cards[6], board_cards[7]);
                bd[4] = -1;
            }
            else
                return 0;//we wont add drawing outs for the river, or preflop

            if (hs[0] == bd[0] || hs[0] == bd[1] || hs[0] == bd[2] || hs[0] == bd[3] || hs[1] == bd[0] || hs[1] == bd[1] || hs[1] == bd[2] || hs[1] == bd[3])
                return 0;
            else
            {
                // Fills bi with the made hand, draw flags and board counts that every score below
                // reads.
                Talvotor.AnalyzeBoard(hs[0], hs[1], bd[0], bd[1], bd[2], bd[3], bd[4], bi);

                // pp1 scores full-house outs, pp2 flush outs, pp3 straight outs and pp4 pair or
                // overcard outs; they are summed at the end.
                int pp1 = 0;
                int pp2 = 0;
                int pp3 = 0;
                int pp4 = 0;

                //here we determine what's on the table
                //three of kind or two pair must be on flop for drawing out on full house to make sense

                if (bi.samesuitcards >= 3 || bi.ifmadestraights)
                {
                    // Full-house outs only count when bi.samesuitcards is at least 3 or a straight
                    // is possible; trips score 7 on the flop and 10 on the turn, two pair scores
                    // 4.
                    if (bi.madehand == postflophand.k3ofKind)
                    {
                        if (street == (int)HandHistory.Streets.Flop)
                            pp1 = 7;//full house draw, flop
                        else
                            if (street == (int)HandHistory.Streets.Turn)
                                pp1 = 10;//turn
                    }
                    else
                        if (bi.madehand == postflophand.k2Pair)
                            pp1 = 4;
                }

                // Draw outs are skipped once the hand is already quads, a full house, a flush or a
                // straight flush, and also when bi.samesuitcards is 4 or more.
                if (bi.madehand != postflophand.k4ofKind)
                    if (bi.madehand != postflophand.kFullHouse)
                        if (bi.madehand != postflophand.kFlush)
                            if (bi.madehand != postflophand.kStraightflush)
                            {
                                if (bi.samesuitcards < 4)
                                {
                                    // A straight-flush draw or a one-card-short flush draw with a
                                    // straight draw gives 9 flush outs plus 6 straight outs, or 3
                                    // when drawtype is 2; the straight outs are dropped if a
                                    // straight is made or bi.samesuitcards is at least 3.
                                    if (bi.ifstraightflushdraw == true && bi.drawtype != 2 || (bi.ifflushdraw == true && bi.drawflushcardsmissing == 1 && bi.ifstraightdraw == true && bi.drawtype != 2))
                                    {
                                        pp2 = 9;//straight flush draw, or flush draw combined with a straight draw
                                        if (bi.madehand != postflophand.kStraight)
                                            if (bi.samesuitcards < 3)
                                                pp3 = 6;
                                    }
                                    else
                                        if ((bi.ifstraightflushdraw == true && bi.drawtype == 2) || (bi.ifflushdraw == true && bi.drawflushcardsmissing == 1 && bi.ifstraightdraw == true && bi.drawtype == 2))
                                        {
                                            pp2 = 9;//straight flush draw, or flush draw combined with a one-ended straight draw
                                            if (bi.madehand != postflophand.kStraight)
                                                if (bi.samesuitcards < 3)
                                                    pp3 = 3;
                                        }
                                        else
                                        {
                                            // A one-card-short flush draw alone is 9; otherwise a
                                            // straight draw is 8 outs, or 4 when drawtype is 2.
                                            if (bi.ifflushdraw == true && bi.drawflushcardsmissing == 1)
                                                pp2 = 9;//four to a flush
                                            else
                                                if (bi.ifstraightdraw == true && bi.drawtype != 2 && bi.madehand != postflophand.kStraight)
                                                {
                                                    if (bi.samesuitcards < 3)
                                                        pp3 = 8;
                                                }
                                                else
                                                    if (bi.ifstraightdraw == true && bi.drawtype == 2 && bi.madehand != postflophand.kStraight)
                                                    {
                                                        if (bi.samesuitcards < 3)
                                                            pp3 = 4;
                                                    }
                                        }
                                }
                            }

                // A pair using both hole cards scores 2, one hole card 5; with no pair, two hole
                // cards above the board score 6 and one scores 3.
                if (bi.madehand == postflophand.kPair)
                {
                    if (bi.holesused == 2)
                        pp4 = 2;
                    else
                        if (bi.holesused == 1)
                        pp4 = 5;
                }
                else
                    if (bi.madehand == postflophand.kNoPair)
                    {
                        if (bi.boardhigher1 == 0 && bi.boardhigher2 == 0)
                            pp4 = 6;//overcards (hole cards the higher)
                        else
                            if (bi.boardhigher1 == 0 || bi.boardhigher2 == 0)
                            pp4 = 3;
                    }

                // The pp4 score is wiped when bi.samesuitcards is 4, reduced by 2 or 1 when it is
                // 3 or 2, reduced by 1 more when a straight is possible, then floored at 0.
                if (bi.samesuitcards == 4)
                    pp4 = 0;
                else
                    if (bi.samesuitcards == 3)
                        pp4 -= 2;
                    else
                        if (bi.samesuitcards == 2)
                            pp4 -= 1;

                if (bi.ifmadestraights == true)
                    pp4 -= 1;
                if (pp4 < 0) pp4 = 0;
                // E.g. a flop flush draw (9) with two overcards (6) and bi.samesuitcards of 2 (6 -
                // 1 = 5) returns 14.
                return Math.Min(pp1 + pp2 + pp3 + pp4, 21);
            }
        }
    }
}
