/*
 * Replays one postflop street (1 flop, 2 turn, 3 river) and returns each player's hand
 * distribution as narrowed by that street's actions. Distributions are first rebuilt on the new
 * board from the ranges passed in. Each action is then walked in order and its actor's
 * distribution tightened, so later actions see narrower ranges. For each hero action the code
 * simulates equity, takes sizes and ranges from postflop_raise, settles on advice through a chain
 * of rule overrides, appends a HandStreetResult and charges the gap between advice and actual play
 * to the shared missed_bets totals. The returned table can feed the next street's call.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections;
using System.Collections.Generic;

namespace Calculator
{
    partial class HandAnalyzer_BK
    {
        /// <summary>
        /// street indexes CommunityCards, PotSizeByStreet and PostflopActions, with 1, 2 and 3 read
        /// as flop, turn and river. collective_range maps every name in handHistory.Players to a
        /// hand_distribution; the casts below dereference these entries directly. The code only
        /// reads collective_range and never writes to it. The result is a separate table of new
        /// objects, except on the early return, which hands back the input table itself.
        /// </summary>
        public Hashtable PostflopAnalysis(HandHistory handHistory, int street, Hashtable collective_range)
        {
            // First we need to know whether there are any results from this street at all
            if (handHistory.CommunityCards[street] == "")
                return collective_range;
            
            // Save missed bets before hero's action
            int missed_bets_before = missed_bets;
            // Starts true and is cleared only when a hero bet or raise matched the advice and no
            // one but the hero acted afterwards on the street except by folding. While it is
            // false, every "!isCall ? 0 : ..." charge below evaluates to 0, so later hero actions
            // on this street add no provisional charge. The EV-based and stack-based charges
            // further down do not test it.
            bool isCall = true;

            // INFO VARIABLES     
            string str_info = "";
            // Filled only in debug mode, with a one-line summary of the width inferred for a
            // player who bet, raised, checked or called.
            string str_advice = "";

            // HAND VARIABLES
            string bd = "";
            // bd, be and bf hold the HTML fragments for the hero's hand analysis, recommended
            // strategy and advice line. They are cleared at the top of every action and built only
            // for hero actions.
            string be = "";
            string bf = "";
            // These start as the street label, board and pot. After each action they are
            // overwritten with the actor's position and name, the action verb and its amount.
            string cstreet = "", cboard = "", cpot = "";

            switch (street) // postflop variable
            {
                case 1: cstreet = "Flop"; break;
                case 2: cstreet = "Turn"; break;
                case 3: cstreet = "River"; break;
                default: cstreet = "N/A"; break;
            }

            cboard = handHistory.CommunityCards[street];
            // Chip amounts are integers in hundredths of the currency unit, so dividing by 100.0
            // gives the displayed figure; for example, 1250 becomes 12.5.
            if (handHistory.PotSizeByStreet[street] % 100 == 0) cpot = (handHistory.PotSizeByStreet[street] / 100.0).ToString();
            else cpot = (handHistory.PotSizeByStreet[street] / 100.0).ToString();

            str_info = "";
            // ht_players receives fresh distributions that this method reshapes and returns.
            // ht_counts holds, per player, the number of combos summed into hand_range, which may
            // be fractional, so the sum can be turned into an average.
            Hashtable ht_players = new Hashtable();
            Hashtable ht_counts = new Hashtable();

            // initialize probability table for all players from the collective range
            foreach (string player_name in handHistory.Players.Keys)
            {
                // hand_range is zeroed because it is rebuilt below as a sum of percentiles and
                // then averaged. The draw matrix is copied cell by cell, so narrowing the new
                // distribution later never touches the caller's objects.
                ht_players.Add(player_name, new hand_distribution());
                (ht_players[player_name] as hand_distribution).hand_range = 0.0f;

                ht_counts.Add(player_name, 0);

                // Copies all 52 x 52 cells, diagonal included, so the clone starts with exactly
                // the carried weights.
                for (int i = 0; i < 52; i++)
                    for (int j = 0; j < 52; j++)
                        (ht_players[player_name] as hand_distribution).draw_matrix[i, j] = (collective_range[player_name] as hand_distribution).draw_matrix[i, j];
            }

            // Symmetric 52 x 52 table of each two-card combo's absolute percentile on the current
            // board, where lower means stronger, as the "Top x%" labels use it. After each action
            // it decides which combos fall inside a value range when the actor's distribution is
            // narrowed.
            float[,] percentile_probability_grid = new float[52, 52];
            // Generate the probability density functions for each player assuming they only use your rules
            if (street == 1) // Flop is special because we have to handle preflop actions
            {
                // Recomputes handHistory.absolute_percentile for the board through this street.
                // Every lookup below reads that table, so this call must come first.
                handHistory.update_absolute_percentiles(street);

                // Visits each unordered card pair once, with card1 above card2, for 1326 pairs in
                // all, and mirrors every result into both cells.
                for (int card1 = 1; card1 < 52; card1++)
                {
                    for (int card2 = 0; card2 < card1; card2++)
                    {
                        string card1String, card2String;

                        // Builds the preflop group key for the pair. Index / 13 splits the deck
                        // into four blocks of 13, and index % 13 selects the Card.AllCards entry
                        // written before a suit letter. Two indices in the same block are
                        // therefore spelled with matching suit letters, and any other pair with
                        // two different ones. card1String holds the group key, not a card.
                        if (card1 / 13 == card2 / 13)
                            card1String = handHistory.preflop_group(Card.AllCards[card1 % 13].ToString() + "s" + Card.AllCards[card2 % 13].ToString() + "s");
                        else
                            card1String = handHistory.preflop_group(Card.AllCards[card1 % 13].ToString() + "h" + Card.AllCards[card2 % 13].ToString() + "c");

                        float jam_percentile = (float)Convert.ToDouble(HandHistory.jam_percentile[card1String]);
                        float deepstack_percentile = (float)Convert.ToDouble(HandHistory.deepstack_percentile[card1String]);
                        float shortstack_percentile = (float)Convert.ToDouble(HandHistory.shortstack_percentile[card1String]);
                        // Exact-combo key built from each index's CardName and CardSuit; it
                        // selects this pair's percentile on the current board.
                        string holeCards = Card.CardName[card1].ToString() + Card.CardSuit[card1].ToString() + Card.CardName[card2].ToString() + Card.CardSuit[card2].ToString();
                        float absolute_percentile = (float)Convert.ToDouble(handHistory.absolute_percentile[holeCards]);
                        // The board percentile is stored in both orientations so later loops over
                        // all ordered pairs can read either cell.
                        percentile_probability_grid[card2, card1] = percentile_probability_grid[card1, card2] = absolute_percentile;

                        // For each player the cell is rebuilt from 0. It gains 1/3 for each of the
                        // three tables under which the pair lies within the player's carried
                        // width, so it ends at 0, 1/3, 2/3 or about 1. Each passing test also adds
                        // the pair's board percentile to hand_range and 1 to the count. Example:
                        // carried width 0.2 with table values 0.1, 0.15 and 0.3 passes twice,
                        // giving a cell of 2/3, two percentile additions and a count raised by 2.
                        foreach (string player_name in handHistory.Players.Keys)
                        {
                            (ht_players[player_name] as hand_distribution).draw_matrix[card1, card2] = 0;
                            // The threshold comes from collective_range, not from the distribution
                            // being summed here, so the accumulation never feeds back into its own
                            // test.
                            if (jam_percentile <= (collective_range[player_name] as hand_distribution).hand_range) // These must be above a certain threshold
                            {
                                (ht_players[player_name] as hand_distribution).hand_range += absolute_percentile;
                                ht_counts[player_name] = Convert.ToDouble(ht_counts[player_name]) + 1.0;
                                (ht_players[player_name] as hand_distribution).draw_matrix[card1, card2] += 1.0f / 3.0f;
                            }
                            if (deepstack_percentile <= (collective_range[player_name] as hand_distribution).hand_range) // These must be above a certain threshold
                            {
                                (ht_players[player_name] as hand_distribution).hand_range += absolute_percentile;
                                ht_counts[player_name] = Convert.ToDouble(ht_counts[player_name]) + 1.0;
                                (ht_players[player_name] as hand_distribution).draw_matrix[card1, card2] += 1.0f / 3.0f;
                            }
                            if (shortstack_percentile <= (collective_range[player_name] as hand_distribution).hand_range) // These must be above a certain threshold
                            {
                                (ht_players[player_name] as hand_distribution).hand_range += absolute_percentile;
                                ht_counts[player_name] = Convert.ToDouble(ht_counts[player_name]) + 1.0;
                                (ht_players[player_name] as hand_distribution).draw_matrix[card1, card2] += 1.0f / 3.0f;
                            }
                            (ht_players[player_name] as hand_distribution).draw_matrix[card2, card1] = (ht_players[player_name] as hand_distribution).draw_matrix[card1, card2];
                        }
                    }
                }

                // Turns the sums into a width: hand_range becomes twice the mean board percentile
                // of the admitted pairs. If admitted pairs spread evenly from 0 to x, their mean
                // is x/2, so doubling recovers x; a mean of 0.15 gives 0.30. The debug labels
                // further down halve it again to print an average.
                foreach (string player_name in handHistory.Players.Keys)
                {
                    (ht_players[player_name] as hand_distribution).hand_range *= 2;

                    // With nothing admitted the count is 0, so the width falls back to 1.0, the
                    // whole deck, instead of dividing by zero.
                    if (Convert.ToDouble(ht_counts[player_name]) > 0)
                        (ht_players[player_name] as hand_distribution).hand_range /= (float)Convert.ToDouble(ht_counts[player_name]);
                    else
                        (ht_players[player_name] as hand_distribution).hand_range = 1.0f;
                }
            }
            else // The other streets are pretty easy
            {
                // Holds the previous street's percentile for each pair. Only cells with card1
                // above card2 are filled, and only those are read below.
                float[,] prev_percentile_probability_grid = new float[52, 52];

                // absolute_percentile is a single shared table that each update call overwrites.
                // The previous street is therefore captured first, and the current street is
                // loaded afterwards.
                handHistory.update_absolute_percentiles(street - 1);

                for (int card1 = 1; card1 < 52; card1++)
                {
                    for (int card2 = 0; card2 < card1; card2++)
                    {
                        string holeCards = Card.CardName[card1].ToString() + Card.CardSuit[card1].ToString() + Card.CardName[card2].ToString() + Card.CardSuit[card2].ToString();
                        prev_percentile_probability_grid[card1, card2] = (float)Convert.ToDouble(handHistory.absolute_percentile[holeCards]);
                    }
                }

                // Switches absolute_percentile to the current board; every lookup from here on
                // sees this street's values.
                handHistory.update_absolute_percentiles(street);

                for (int card1 = 1; card1 < 52; card1++)
                {
                    for (int card2 = 0; card2 < card1; card2++)
                    {
                        string holeCards = Card.CardName[card1].ToString() + Card.CardSuit[card1].ToString() + Card.CardName[card2].ToString() + Card.CardSuit[card2].ToString();
                        float absolute_percentile = (float)Convert.ToDouble(handHistory.absolute_percentile[holeCards]);

                        foreach (string player_name in handHistory.Players.Keys)
                        {
                            // A pair inside the carried width on the previous street's board
                            // counts in full. Any other pair counts with the weight left in its
                            // copied draw-matrix cell, so draws kept alive by earlier narrowing
                            // still shape the average. Example: a cell of 0.5 adds half the pair's
                            // percentile and 0.5 to the count.
                            if (prev_percentile_probability_grid[card1, card2] <= (collective_range[player_name] as hand_distribution).hand_range)
                            {
                                (ht_players[player_name] as hand_distribution).hand_range += absolute_percentile;
                                ht_counts[player_name] = Convert.ToDouble(ht_counts[player_name]) + 1.0;
                            }
                            else
                            {
                                (ht_players[player_name] as hand_distribution).hand_range += (ht_players[player_name] as hand_distribution).draw_matrix[card1, card2] * absolute_percentile;
                                ht_counts[player_name] = Convert.ToDouble(ht_counts[player_name]) + (ht_players[player_name] as hand_distribution).draw_matrix[card1, card2] * 1.0;
                            }
                        }

                        // Records the current-street percentile in both orientations for the
                        // narrowing steps that follow each action.
                        percentile_probability_grid[card2, card1] = percentile_probability_grid[card1, card2] = absolute_percentile;
                    }
                }

                // Same normalisation as on the flop: twice the weighted mean, or 1.0 when the
                // weights sum to 0.
                foreach (string player_name in handHistory.Players.Keys)
                {
                    (ht_players[player_name] as hand_distribution).hand_range *= 2;

                    if (Convert.ToDouble(ht_counts[player_name]) > 0)
                        (ht_players[player_name] as hand_distribution).hand_range /= (float)Convert.ToDouble(ht_counts[player_name]);
                    else
                        (ht_players[player_name] as hand_distribution).hand_range = 1.0f;
                }
            }

            // Generates the outs-based partition function for the current board
            int[,] drawing_outs_grid = new int[52, 52];
            // Stores, for each pair, the outs count drawingOuts returns against the flop, or
            // against flop plus turn. On the river every entry is 0. These counts index the rows
            // of GameRules.drawing_outs when the actor's draws are tested against an all-in price
            // after each action.
            for (int card1 = 1; card1 < 52; card1++)
            {
                for (int card2 = 0; card2 < card1; card2++)
                {
                    string holenotation = Card.CardName[card1].ToString() + Card.CardSuit[card1].ToString() + Card.CardName[card2].ToString() + Card.CardSuit[card2].ToString();

                    if (street == 1)
                    {
                        drawing_outs_grid[card2, card1] = drawing_outs_grid[card1, card2] = drawingOuts(handHistory.CommunityCards[1], holenotation, street);
                    }
                    else if (street == 2)
                    {
                        drawing_outs_grid[card2, card1] = drawing_outs_grid[card1, card2] = drawingOuts(handHistory.CommunityCards[1] + handHistory.CommunityCards[2], holenotation, street);
                    }
                    else
                    {
                        drawing_outs_grid[card2, card1] = drawing_outs_grid[card1, card2] = 0;
                    }
                }
            }

            // Product of fold factors carried from action to action and passed to postflop_raise.
            // Each fold multiplies it by 1 - min(max(raise range, call range) / attacker's width,
            // 1); a larger range of 0.3 against a width of 0.6 halves it. A bet or raise resets it
            // to 1.
            float weighted_fold_equity = 1.0f;
            // Actions are handled strictly in recorded order, and each one reads the distributions
            // as left by the actions before it.
            for (int player_action = 0; player_action < handHistory.PostflopActions[street].Count; player_action++)
            {
                str_info = "";
                bd = ""; be = ""; bf = "";

                // Returned chips get no advice and no narrowing, but the display fields at the end
                // of the loop are still refreshed for them.
                if (handHistory.PostflopActions[street][player_action].SAction != "Returns")
                {
                    // Snapshot of the decision point. The fields read later are Pot, To_call,
                    // Eff_stacks and the counts of players out of position and in position.
                    PreAction dataset = decisionSummary(handHistory, handHistory.PostflopActions[street][player_action]);
                    List<string> reasons = new List<string>();
                    // Advice for this action, computed from the distributions as narrowed so far
                    // on this street. This method later writes custom_advice, moveAllIn and
                    // callAllIn into the returned object, so it serves this action only.
                    postflop_advice advice = postflop_raise(handHistory, handHistory.PostflopActions[street][player_action], ht_players, weighted_fold_equity, reasons);

                    // Each flag is 0 when no qualifying bet or raise was found, 1 when the acting
                    // player made the last one, and 2 when someone else did. opponentOnStreet
                    // describes preflop; the other two describe flop and turn. Later matches
                    // overwrite earlier ones, so only the last aggressive action counts.
                    int opponentOnStreet = 0;
                    int opponent_on_flop = 0;
                    int opponent_on_turn = 0;
                    string opponent_last_aggressor = "";

                    // PREFLOP STUFF
                    for (int action_index = 0; action_index < handHistory.PreflopActions.Count; action_index++)
                    {
                        // Only actions by players whose chips committed on earlier streets are
                        // below their starting stack take part in these flags.
                        if (Convert.ToDouble(handHistory.PreflopActions[action_index].LastStreetCommitment[handHistory.PreflopActions[action_index].PlayerName]) < (handHistory.Players[handHistory.PreflopActions[action_index].PlayerName] as Player).StartingStack)
                        {
                            if (handHistory.PreflopActions[action_index].SAction == "Bets" || handHistory.PreflopActions[action_index].SAction == "Raises")
                            {
                                if (handHistory.PreflopActions[action_index].PlayerName == handHistory.PostflopActions[street][player_action].PlayerName)
                                    opponentOnStreet = 1;
                                else
                                {
                                    opponentOnStreet = 2;
                                    // On the flop, the last preflop bettor or raiser other than
                                    // the actor becomes the aggressor used for the position test
                                    // below.
                                    if (street == 1) opponent_last_aggressor = handHistory.PreflopActions[action_index].PlayerName;
                                }
                            }
                        }
                    }

                    // EARLIER POSTFLOP STREETS
                    for (int i = 1; i < street; i++)
                    {
                        // Same scan over every postflop street before this one. Only flop and turn
                        // have flags, and the aggressor is taken only from the street immediately
                        // before this one.
                        for (int j = 0; j < handHistory.PostflopActions[i].Count; j++)
                        {
                            if (Convert.ToDouble(handHistory.PostflopActions[i][j].LastStreetCommitment[handHistory.PostflopActions[i][j].PlayerName]) < (handHistory.Players[handHistory.PostflopActions[i][j].PlayerName] as Player).StartingStack)
                            {
                                if (handHistory.PostflopActions[i][j].SAction == "Bets" || handHistory.PostflopActions[i][j].SAction == "Raises")
                                {
                                    if (handHistory.PostflopActions[i][j].PlayerName == handHistory.PostflopActions[street][player_action].PlayerName)
                                    {
                                        if (i == 1) opponent_on_flop = 1; else if (i == 2) opponent_on_turn = 1;
                                    }
                                    else
                                    {
                                        if (i == 1) opponent_on_flop = 2; else if (i == 2) opponent_on_turn = 2;
                                        if (street == i + 1) opponent_last_aggressor = handHistory.PostflopActions[i][j].PlayerName;
                                    }
                                }
                            }
                        }
                    }

                    // Share of players out of position; 1 out of position and 2 in position gives
                    // 1/3. It weights the two terms of every gametheory_call formula below.
                    float f_range = (float)dataset.Players_oop / (float)(dataset.Players_oop + dataset.Players_ip);
                    // && binds tighter than ||, so each street is paired with its own
                    // previous-street flag. The share is recomputed only when another player was
                    // the last aggressor on the previous street and inPosition(handHistory,
                    // aggressor, actor) holds.
                    if (street == 1 && opponentOnStreet == 2 || street == 2 && opponent_on_flop == 2 || street == 3 && opponent_on_turn == 2)
                    {
                        if (inPosition(handHistory, opponent_last_aggressor, handHistory.PostflopActions[street][player_action].PlayerName))
                        {
                            int nPlayersInPosition = 0;
                            foreach (string target in handHistory.PostflopActions[street][player_action].ThisStreetCommitment.Keys)
                            {
                                if (!(bool)handHistory.PostflopActions[street][player_action].InHand[target]) continue;
                                if (inPosition(handHistory, opponent_last_aggressor, target))
                                    nPlayersInPosition++;
                            }
                            // Counts in-hand players for whom inPosition(aggressor, player) holds,
                            // then subtracts the out-of-position count and one more before
                            // dividing. Example: 3 counted, 1 out of position and 2 in position
                            // gives (3 - 1 - 1) / 3 = 1/3.
                            f_range = (float)(nPlayersInPosition - dataset.Players_oop - 1) / (float)(dataset.Players_oop + dataset.Players_ip);
                        }
                    }

                    // Stays 0 unless the actor is making a first action with nothing to call. A
                    // positive value later becomes the willingness to call all-in. A negative one
                    // becomes the willingness to raise all-in and shrinks the bluff band.
                    float gametheory_call = 0.0f;
                    bool first_to_act = true;

                    // determine if the player was the first to act on this street
                    for (int i = 0; i < handHistory.PostflopActions[street].Count; i++)
                    {
                        // Finds the actor's earliest action on the street; first_to_act stays true
                        // only when that is the current action. A player acting at positions 0 and
                        // 3 counts as first to act only at 0.
                        if (handHistory.PostflopActions[street][i].PlayerName == handHistory.PostflopActions[street][player_action].PlayerName)
                        {
                            if (i != player_action)
                                first_to_act = false;
                            break;
                        }
                    }

                    if (first_to_act)
                    {
                        // The formulas below apply only when there is nothing to call.
                        if (dataset.To_call == 0)
                        {
                            if (street == 1)
                            {
                                // On the flop the preflop flag selects the blend. With another
                                // player as preflop aggressor and f_range 0.5, the value is -0.8 *
                                // 0.5 + 0 = -0.4. With no aggressor and f_range 0.25, it is -0.375
                                // + 0.0625 = -0.3125.
                                if (opponentOnStreet == 0)
                                    gametheory_call = -0.5f * (1 - f_range) + 0.25f * f_range;
                                else if (opponentOnStreet == 1)
                                    gametheory_call = 0.25f * (1 - f_range) + 0.75f * f_range;
                                else if (opponentOnStreet == 2)
                                    gametheory_call = -0.8f * (1 - f_range) + 0.0f * f_range;
                            }
                            else if (street == 2)
                            {
                                // Cases are tried in order. A preflop flag of 2 with no flop
                                // aggressor matches none of them and keeps 0.
                                if (opponentOnStreet == 0 && opponent_on_flop == 0)
                                    gametheory_call = 0.0f * (1 - f_range) + 0.25f * f_range;
                                else if (opponentOnStreet == 1 && opponent_on_flop == 0)
                                    gametheory_call = 0.25f * (1 - f_range) + 0.25f * f_range;
                                else if (opponent_on_flop == 1)
                                    gametheory_call = 0.25f * (1 - f_range) + 0.25f * f_range;
                                else if (opponent_on_flop == 2)
                                    gametheory_call = -0.5f * (1 - f_range) + 0.25f * f_range;
                            }
                            else if (street == 3)
                            {
                                // On the river only the turn flag matters: the value is 0.25 *
                                // f_range when someone else led the turn, and 0.25 otherwise.
                                if (opponent_on_turn == 2)
                                    gametheory_call = 0.0f * (1 - f_range) + 0.25f * f_range;
                                else
                                    gametheory_call = 0.25f * (1 - f_range) + 0.25f * f_range;
                            }
                        }
                    }

                    // Add INFO showing hand percentages per street
                    if (handHistory.PostflopActions[street][player_action].PlayerName == handHistory.HeroName)
                    {
                        // The snapshot is retaken for every hero action, so each missed_bets delta
                        // computed below belongs to this action alone. Many overrides reset to it
                        // before adding their own charge.
                        missed_bets_before = missed_bets;
                        HandStreetResult result = new HandStreetResult();
                        result.Street = street;

                        // bd opens with the hero's cards and the board through this street; the
                        // analysis bullets are appended to it below.
                        if (street == 1) bd = string.Format("<u>Hand Analysis</u>: {0} + {1}<br/><br/>", (handHistory.Players[handHistory.HeroName] as Player).Cards, handHistory.CommunityCards[1]);
                        else if (street == 2) bd = string.Format("<u>Hand Analysis</u>: {0} + {1} {2}<br/><br/>", (handHistory.Players[handHistory.HeroName] as Player).Cards, handHistory.CommunityCards[1], handHistory.CommunityCards[2]);
                        else if (street == 3) bd = string.Format("<u>Hand Analysis</u>: {0} + {1} {2} {3}<br/><br/>", (handHistory.Players[handHistory.HeroName] as Player).Cards, handHistory.CommunityCards[1], handHistory.CommunityCards[2], handHistory.CommunityCards[3]);
                        be = "<u>Recommended Strategy</u>:<br/><br/>";
                        bf = "<p align=\"center\"><u>Advice</u>:";

                        // Let's get our pot equity
                        pot_equity our_dataset = equitySimulation2(handHistory, handHistory.PostflopActions[street][player_action], ht_players, 10000, street);

                        Hashtable all_in_ht = new Hashtable();
                        // Extra chips the advised raise adds beyond what the hero has already put
                        // in on this street; raise_size 3000 with 500 committed gives 2500.
                        int raise_all_in = (int)(advice.raise_size - Convert.ToDouble(handHistory.PostflopActions[street][player_action].ThisStreetCommitment[handHistory.HeroName]));
                        float all_in_freq = 1.0f;
                        foreach (string target in ht_players.Keys)
                        {
                            hand_distribution original = ht_players[target] as hand_distribution;
                            float current_call_ev = (float)raise_all_in / (dataset.Pot + raise_all_in); // in percentage terms
                            current_call_ev = our_dataset.postflop_equity_hup;
                            hand_distribution current = new hand_distribution();
                            // Each copy is scaled, width and every matrix cell, by one minus the
                            // hero's heads-up equity; an equity of 0.6 keeps 40% of the weight.
                            current.hand_range = original.hand_range * (1.0f - current_call_ev); // how wide can the opponents go when calling
                            for (int cards1 = 0; cards1 < 52; cards1++)
                                for (int cards2 = 0; cards2 < 52; cards2++)
                                    current.draw_matrix[cards1, cards2] = original.draw_matrix[cards1, cards2] * (1.0f - current_call_ev);
                            all_in_ht.Add(target, current);

                            // The same equity is multiplied in once per entry in ht_players, and
                            // the hero is one of those entries, so the result is equity to the
                            // power of the player count; 0.6 with two entries gives 0.36.
                            all_in_freq *= current_call_ev; // what % of his range do we get to raise given opponents divert to their call-widths
                        }

                        // Second simulation, against the scaled copies. Its postflop_equity_all
                        // serves as the showdown equity when the raise is called.
                        pot_equity all_in_ev_calc = equitySimulation1(handHistory, handHistory.PostflopActions[street][player_action], all_in_ht, 10000, street);
                        // Expected gain of calling: equity times the pot, minus the losing share
                        // of the call. Equity 0.4, pot 1000 and 500 to call give 400 - 300 = 100.
                        // Its magnitude is charged when the hero folds where a call was advised.
                        float head_to_head_all_ev_diff = our_dataset.postflop_equity_all * dataset.Pot - (1.0f - our_dataset.postflop_equity_all) * dataset.To_call;
                        // Expected gain of raising: the pot outright for the all_in_freq share,
                        // otherwise the showdown result. Example: all_in_freq 0.36, pot 1000,
                        // raise 2000, 500 to call and equity 0.5 give 360 + 0.64 * (0.5 * 2500 -
                        // 0.5 * 2000) = 520. It is stored as ev_raise and charged for several
                        // mismatches below.
                        float raise_all_in_ev_diff = all_in_freq * dataset.Pot + (1.0f - all_in_freq) * (all_in_ev_calc.postflop_equity_all * (dataset.Pot + raise_all_in - dataset.To_call) - (1.0f - all_in_ev_calc.postflop_equity_all) * raise_all_in);
                        // Hero's combo percentile on this board as a percentage, where lower means
                        // stronger; 0.046 becomes 4.6.
                        result.TopHand = Convert.ToDouble(handHistory.absolute_percentile[(handHistory.Players[handHistory.HeroName] as Player).Cards]) * 100;
                        result.TopHandMsg = string.Format("Top {0}% hand on given board", GetLabelNumber((Convert.ToDouble(handHistory.absolute_percentile[(handHistory.Players[handHistory.HeroName] as Player).Cards]) * 100), 0));
                        bd = string.Format("{0}<bullet>  Top {1}% hand on given board</bullet>", bd, GetLabelNumber(Convert.ToDouble(handHistory.absolute_percentile[(handHistory.Players[handHistory.HeroName] as Player).Cards]) * 100, 0));
                        // The strongest opponent is named when the simulation reported one;
                        // otherwise the same figure is worded against one opponent.
                        if (our_dataset.strongest_man != "")
                        {
                            bd = string.Format("{0}<bullet>  {1}% pot equity against {2}</bullet>", bd, GetLabelNumber(our_dataset.postflop_equity_hup * 100, 0), our_dataset.strongest_man);
                            result.PotEquityOpponent = our_dataset.postflop_equity_hup * 100;
                            result.PotEquityOpponentMsg = string.Format("{0}% pot equity against {1}", GetLabelNumber(our_dataset.postflop_equity_hup * 100, 0), our_dataset.strongest_man);
                        }
                        else
                        {
                            bd = string.Format("{0}<bullet> {1}% pot equity against one opponent</bullet>", bd, GetLabelNumber(our_dataset.postflop_equity_hup * 100, 0));
                            result.PotEquityOpponent = our_dataset.postflop_equity_hup * 100;
                            result.PotEquityOpponentMsg = string.Format("{0}% pot equity against one opponent", GetLabelNumber(our_dataset.postflop_equity_hup * 100, 0));
                        }
                        // Active players minus the hero. The all-opponents equity line appears
                        // only with two or more opponents left.
                        int numActivePlayers = GetActivePlayersNB(handHistory, handHistory.PostflopActions[street][player_action]) - 1;
                        if (numActivePlayers > 1)
                        {
                            bd = string.Format("{0}<bullet>  {1}% pot equity against all {2} remaining opponents</bullet>", bd, GetLabelNumber(our_dataset.postflop_equity_all * 100, 0), numActivePlayers);
                            result.PotEquityAll = our_dataset.postflop_equity_all * 100;
                            result.PotEquityAllMsg = string.Format("{0}% pot equity against all {1} remaining opponents", GetLabelNumber(our_dataset.postflop_equity_all * 100, 0), numActivePlayers);
                        }
                        // Converts the hero's suckout equity into an outs estimate and a
                        // probability array. prob[0] is tested in the one-card odds checks and
                        // prob[1] in the flop two-card checks below; the outs line appears only
                        // from one out upward.
                        suckout outs_to_draw = equity_to_outs(our_dataset.suckout_equity_all, street);
                        if (outs_to_draw.outs >= 1.0f)
                        {
                            bd = string.Format("{0}<bullet>  Approx. {1} live outs to draw to if behind</bullet>", bd, Math.Round(outs_to_draw.outs));
                            result.OutsMsg = string.Format("Approx. {0} live outs to draw to if behind", Math.Round(outs_to_draw.outs));
                        }

                        Player current_player_data = handHistory.Players[handHistory.HeroName] as Player;
                        // Sizes are in hundredths, so 2450 is shown as 24.50.
                        be = string.Format("{0}<bullet>  Raising range: Top {1}% (Raise to ${2})</bullet>", be, GetLabelNumber(advice.optimal_raise_range * 100, 0), GetLabelNumber((advice.raise_size / 100.0), 2));
                        result.RaisingRangeTop = advice.optimal_raise_range * 100;
                        result.RaisingRangeRaiseTo = advice.raise_size / 100.0;
                        result.RaisingRangeMsg = string.Format("Raising range: Top {0}% (Raise to ${1})", GetLabelNumber(advice.optimal_raise_range * 100, 0), GetLabelNumber((advice.raise_size / 100.0), 2));
                        // A calling range of 1 or more covers every hand, so it is left out of the
                        // strategy lines.
                        if (advice.call_range < 1)
                        {
                            be = string.Format("{0}<bullet>  Calling range: Top {1}%", be, GetLabelNumber(advice.call_range * 100, 0));
                            result.CallingRangeTop = advice.call_range * 100;
                            result.CallingRangeMsg = string.Format("Calling range: Top {0}%", GetLabelNumber(advice.call_range * 100, 0));
                        }

                        // The same percentile as a fraction from 0 to 1; the range flags below
                        // compare it with advice ranges on that scale.
                        float hand_percentile = (float)Convert.ToDouble(handHistory.absolute_percentile[(handHistory.Players[handHistory.HeroName] as Player).Cards]);
                        float adjusted_b = advice.optimal_bluff_range;
                        float willingness_to_call_all_in = 0.0f; // DEFAULT IS 0% of the time, only very strong hands and steal spots which get updated later on.
                        float willingness_to_raise_all_in = 0.0f;
                        // Example: gametheory_call -0.4 gives willingness_to_raise_all_in 0.4 and
                        // shrinks the bluff band to 0.6 of its size. A value of +0.3 gives
                        // willingness_to_call_all_in 0.3 and leaves the band unchanged.
                        if (gametheory_call > 0.0f)
                            willingness_to_call_all_in = gametheory_call;
                        else if (gametheory_call < 0.0f)
                        {
                            willingness_to_raise_all_in = -gametheory_call;
                            adjusted_b *= gametheory_call + 1;
                        }
                        bool bRaise = false;
                        bool bBet = false;
                        bool bCall = false;
                        bool bFold = false;
                        bool bSmoothCall = false;
                        bool bBluff = false;
                        // Set when the hand is inside the full raising range, value and bluffs
                        // together.
                        if (hand_percentile <= advice.optimal_raise_range)
                            bRaise = true;
                        // Set when the hand is inside the value part of the raising range; a raise
                        // range of 0.3 with a bluff share of 0.1 accepts up to 0.2.
                        if (hand_percentile <= (advice.optimal_raise_range - advice.optimal_bluff_range))
                            bBet = true;
                        // Set for a band just inside the calling range, as wide as the adjusted
                        // bluff share; a calling range of 0.4 and a band of 0.06 accept 0.34 to
                        // 0.4. The strategy summary treats this band as the bluffing range.
                        if (hand_percentile <= advice.call_range && hand_percentile >= (advice.call_range - adjusted_b))
                            bCall = true;
                        // Set for every hand inside the calling range; the branch it drives gives
                        // call or check advice.
                        if (hand_percentile <= advice.call_range)
                            bFold = true;
                        // Marks hands worse than 1.2 times the wider of the two ranges; with a
                        // calling range of 0.4, that means above 0.48.
                        if (hand_percentile > 1.2 * Math.Max(advice.call_range, advice.optimal_raise_range)) // Is a trash
                            bBluff = true;

                        // The actor here is the hero, so this divides the hero's percentile by the
                        // hero's own width. The result is compared with postflop_raise's
                        // game-theory call value, and unless the opponent check-raised, the hand
                        // is flagged for the smooth-call branch.
                        if (hand_percentile / (ht_players[handHistory.PostflopActions[street][player_action].PlayerName] as hand_distribution).hand_range <= advice.gametheory_call) // only opponent has a marginal hand
                        {
                            if (!advice.OpponentCheckRaised) bSmoothCall = true;

                            if (bSmoothCall)
                            {
                                if (AllOpponentsAre(handHistory, handHistory.PostflopActions[street][player_action], "fish", "whale"))
                                {
                                    bool strongOpponentExists = true;
                                    foreach (Player p in GetPlayersInHand(handHistory, handHistory.PostflopActions[street][player_action], false))
                                    {
                                        if (p.Stats.Agg > 2.5)
                                        {
                                            strongOpponentExists = false;
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        Player target_player = null;

                        // Whole-percent version used by the rule overrides. Math.Round sends exact
                        // halves to the even neighbour by default, so an exact 2.5 becomes 2.
                        int hand_percentil = (int)Math.Round(Convert.ToDouble(handHistory.absolute_percentile[(handHistory.Players[handHistory.HeroName] as Player).Cards]) * 100);
                        int stackOnStreet = GetPlayerStackOnStreet(handHistory, handHistory.PostflopActions[street][player_action].PlayerName, handHistory.PostflopActions[street][player_action]);

                        // Set whenever a rule override has already fixed the advice; the strategy
                        // summary runs only while it is still false.
                        bool calledFlopBetInXP = false;

                        // The class field skipCustom switches off every rule override. With it
                        // set, the advice comes only from the strategy summary.
                        if (skipCustom == false)
                        {
                            // On the turn, or on the river when every opponent still in the hand
                            // is modelled as fish, whale or maniac, a hand in the bluff band can
                            // lose that status.
                            if ((street == 2 || street == 3) && bCall)
                            {
                                bool HeroVsFish = true;

                                // make sure all opponents are fishes
                                foreach (string target_player_name in handHistory.Players.Keys)
                                {
                                    if (target_player_name.Equals(handHistory.HeroName)) continue;
                                    if (!(bool)handHistory.PostflopActions[street][player_action].InHand[target_player_name]) continue;

                                    // Player models are compared in lower case; the hero and
                                    // players out of the hand are skipped.
                                    string model = Player.GetPlayerModel(handHistory.Is6Max, handHistory.Players[target_player_name] as Player).ToLower();
                                    if (!model.Equals("fish") && !model.Equals("whale") && !model.Equals("maniac"))
                                    {
                                        HeroVsFish = false;
                                        break;
                                    }
                                }

                                if (HeroVsFish || street == 2)
                                {
                                    // bCall already requires the fraction to be within call_range,
                                    // so this test fails only when rounding lifts hand_percentil
                                    // above call_range * 100. With both at 0.396, the result is
                                    // 39.6 - 40 < 0, and the band status is kept.
                                    if (advice.call_range * 100 - hand_percentil >= 0)
                                    {
                                        bCall = false;
                                    }
                                }
                            }

                            if (bCall)
                            {
                                // A hand below both the calling and the raising percentage does
                                // not stay in the bluff band.
                                if (advice.call_range * 100 > hand_percentil && advice.optimal_raise_range * 100 > hand_percentil)
                                {
                                    bCall = false;
                                }

                                // An advised raise smaller than the pot plus the amount to call
                                // turns the bluff into a check when the hero may check, and
                                // otherwise into a fold. This works through custom_advice, handled
                                // just below; bCall itself stays set.
                                if (bCall && advice.raise_size < dataset.Pot + dataset.To_call)
                                {
                                    if (PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, handHistory.PostflopActions[street][player_action]))
                                        advice.custom_advice = "check";
                                    else
                                        advice.custom_advice = "fold";

                                    Debug("Bluff Raise=true BUT raise size<Pot -> " + advice.custom_advice.ToUpper());
                                }
                                else
                                {
                                    // Otherwise every player returned by GetPlayersInHand must
                                    // have at least three quarters of the pot behind, which is
                                    // 1500 with a pot of 2000. One shorter stack drops the bluff.
                                    double potThreshold = 0.75 * dataset.Pot;
                                    bool bAllStacksFlop = true;
                                    foreach (Player p in GetPlayersInHand(handHistory, handHistory.PostflopActions[street][player_action], true))
                                    {
                                        if (GetPlayerStackOnStreet(handHistory, p.PlayerName, handHistory.PostflopActions[street][player_action]) < potThreshold)
                                        {
                                            bAllStacksFlop = false;
                                            break;
                                        }
                                    }

                                    if (!bAllStacksFlop)
                                    {
                                        bCall = false;
                                        Debug("AI advised to bluff, but we should only be bluffing if hero can make at least a 3/4ths pot size raise.");
                                    }
                                }
                            }

                            
                            // custom_advice may come from postflop_raise or from the rule just
                            // above. "bet" and "check" apply only when the hero is first to act or
                            // checked to, while "fold" and "raise" apply unconditionally.
                            if (advice.custom_advice != null)
                            {
                                if (advice.custom_advice.Equals("fold"))
                                {
                                    str_info = "Fold";
                                    // Provisional charge for this action: advising a fold removes
                                    // the amount the hero actually put in. Every provisional
                                    // charge becomes 0 while isCall is false.
                                    missed_bets -= (!isCall ? 0 : handHistory.PostflopActions[street][player_action].Amount);
                                    bf = "Fold";
                                    result.Advice = "Fold";
                                    calledFlopBetInXP = true;
                                }
                                else if (advice.custom_advice.Equals("bet") && PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, handHistory.PostflopActions[street][player_action]))
                                {
                                    str_info = "Bet";
                                    // The conditional operator has lower precedence than
                                    // subtraction, so the whole difference sits in the else
                                    // branch: advised size minus chips already in this street
                                    // minus the hero's actual amount. An advised bet of 600 with 0
                                    // in and an actual bet of 400 charges +200.
                                    missed_bets += (!isCall ? 0 : (int)(advice.bet_size - Convert.ToDouble(handHistory.PostflopActions[street][player_action].ThisStreetCommitment[handHistory.HeroName])) - handHistory.PostflopActions[street][player_action].Amount);
                                    bf = string.Format("{0} <b> Bet - bet ${1}</b></p>", bf, GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                    result.Advice = string.Format("Bet - bet ${0}", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                    calledFlopBetInXP = true;
                                }
                                else if (advice.custom_advice.Equals("raise"))
                                {
                                    str_info = "Raise";
                                    missed_bets += (!isCall ? 0 : (int)(advice.raise_size - Convert.ToDouble(handHistory.PostflopActions[street][player_action].ThisStreetCommitment[handHistory.HeroName])) - handHistory.PostflopActions[street][player_action].Amount);
                                    bf = string.Format("{0} <b> Raise - Raise to ${1}</b>", bf, GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                    result.Advice = string.Format("Raise - Raise to ${0}", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                    calledFlopBetInXP = true;
                                }
                                else if (advice.custom_advice.Equals("check") && PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, handHistory.PostflopActions[street][player_action]))
                                {
                                    str_info = "Check";
                                    // A check charges the amount to call minus what the hero
                                    // actually put in; with nothing to call and an actual check,
                                    // this is 0.
                                    missed_bets += (!isCall ? 0 : dataset.To_call - handHistory.PostflopActions[street][player_action].Amount);
                                    bf = string.Format("{0} <b> Check</b></p>", bf);
                                    result.Advice = "Check";
                                    calledFlopBetInXP = true;
                                }
                            }

                            // Hero raised a limper preflop and the board is not coordinated
                            if (street == 1)
                            {
                                // Flop rule: when the hero raised a limper preflop, may act first
                                // or is checked to, and BoardIsCoordinated with 300 reports false,
                                // the advice becomes a bet.
                                if (HeroRaisedLimperPreflop(handHistory) && PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, handHistory.PostflopActions[street][player_action]) && !BoardIsCoordinated(handHistory, 300, street, false))
                                {
                                    Debug("Hero raised limper preflop + is first to act or is checked to + board not coordinated -> Bet");
                                    str_info = "Bet";
                                    missed_bets += (!isCall ? 0 : (int)(advice.bet_size - Convert.ToDouble(handHistory.PostflopActions[street][player_action].ThisStreetCommitment[handHistory.HeroName])) - handHistory.PostflopActions[street][player_action].Amount);
                                    bf = string.Format("{0} <b> Bet - bet ${1}</b></p>", bf, GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                    result.Advice = string.Format("Bet - bet ${0}", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                    calledFlopBetInXP = true;
                                }
                            }

                            else if (street == 2)
                            {
                                // Finds the hero's first action in PostflopActions[2], the street
                                // this branch analyses.
                                Action flopAction = null;
                                foreach (Action a in handHistory.PostflopActions[2])
                                {
                                    if (a.PlayerName.Equals(handHistory.HeroName))
                                    {
                                        flopAction = a;
                                        break;
                                    }
                                }

                                // The null test comes first so the scenario check never receives a
                                // missing action. When FlopChecked_HeroBetsTurn_Paired_Scenario
                                // holds against the carried ranges and the hero may act first, the
                                // advice becomes a bet.
                                if (flopAction != null && FlopChecked_HeroBetsTurn_Paired_Scenario(flopAction, handHistory, collective_range) && PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, handHistory.PostflopActions[street][player_action]))
                                {
                                    Debug("We need to add logic that if hero has a pocket pair or any pair to the board, and the flop is checked, then hero bets the turn if hero has => 51% pot equity in the hand, and the board is now paired. EX: Hero has: 22  - board is  Q87Q - the flop was checked, and hero is first to act (or it can be checked to hero) - then hero bets 100% of the time.");
                                    str_info = "Bet";
                                    missed_bets += (!isCall ? 0 : (int)(advice.bet_size - Convert.ToDouble(handHistory.PostflopActions[street][player_action].ThisStreetCommitment[handHistory.HeroName])) - handHistory.PostflopActions[street][player_action].Amount);
                                    bf = string.Format("{0} <b> Bet</b></p>", bf);
                                    result.Advice = string.Format("Bet - bet ${0}", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                    calledFlopBetInXP = true;
                                }
                            }

                            if (street == 1 || street == 2 || street == 3)
                            {
                                // The street test holds for every postflop street. Without a made
                                // pair, a custom "bet" stands only when heads-up equity is above
                                // 50% and the hero may bet.
                                postflophand pair = Talvotor.AnalyzeHand(handHistory, street, true).madehand;
                                if (pair == postflophand.kNoPair)
                                {
                                    if (advice.custom_advice != null)
                                    {
                                        if (advice.custom_advice.Equals("bet"))
                                        {
                                            if (our_dataset.postflop_equity_hup * 100 > 50 && PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, handHistory.PostflopActions[street][player_action]))
                                            {
                                                str_info = "Bet";
                                                missed_bets += (!isCall ? 0 : (int)(advice.bet_size - Convert.ToDouble(handHistory.PostflopActions[street][player_action].ThisStreetCommitment[handHistory.HeroName])) - handHistory.PostflopActions[street][player_action].Amount);
                                                bf = string.Format("{0} <b> Bet - bet ${1}</b></p>", bf, GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                                result.Advice = string.Format("Bet - bet ${0}", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                                calledFlopBetInXP = true;
                                            }
                                        }
                                    }
                                }
                            }

                            // Fallback rules apply only when no override above has fixed the
                            // advice.
                            if (!calledFlopBetInXP)
                            {
                                if (street == 1)
                                {
                                    boardinfo results = Talvotor.AnalyzeHand(handHistory, street, true);

                                    if (results.madehand == postflophand.kNoPair)
                                    {
                                        if (results.drawtype == drawtype.kNoDraw)
                                        {
                                            // Flop with no pair and no draw, after the hero
                                            // already checked on this street: the advice is to
                                            // check when possible and otherwise to fold.
                                            if (PlayerCheckedBeforeAction(handHistory, handHistory.HeroName, handHistory.PostflopActions[street][player_action]))
                                            {
                                                if (PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, handHistory.PostflopActions[street][player_action]))
                                                {
                                                    Debug("If you have no pair, and no draw you should never be checking and calling.");
                                                    str_info = "Check";
                                                    missed_bets += (!isCall ? 0 : dataset.To_call - handHistory.PostflopActions[street][player_action].Amount);
                                                    bf = string.Format("{0} <b> Check</b></p>", bf);
                                                    result.Advice = "Check";
                                                    calledFlopBetInXP = true;
                                                }
                                                else
                                                {
                                                    Debug("If you have no pair, and no draw you should never be checking and calling. Should be in THIS particular scenario to check / fold the flop.");
                                                    str_info = "Fold";
                                                    missed_bets -= (!isCall ? 0 : handHistory.PostflopActions[street][player_action].Amount);
                                                    bf = "Fold";
                                                    result.Advice = "Fold";
                                                    calledFlopBetInXP = true;
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (street == 3)
                                {
                                    boardinfo results = Talvotor.AnalyzeHand(handHistory, street, true);

                                    // Positions 0 and 2 of Cards hold the hole-card ranks, the
                                    // same layout read in the river pair test below. This rule
                                    // triggers only when neither rank is an ace.
                                    if (results.madehand == postflophand.kNoPair && !current_player_data.Cards[0].Equals('A') && !current_player_data.Cards[2].Equals('A'))
                                    {
                                        Debug("If hero does not have at least one pair using his hole cards, then do not value bet on the river unless hero has an ace in his hand.");

                                        if (PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, handHistory.PostflopActions[street][player_action]))
                                        {
                                            str_info = "Check";
                                            missed_bets += (!isCall ? 0 : dataset.To_call - handHistory.PostflopActions[street][player_action].Amount);
                                            bf = string.Format("{0} <b> Check</b></p>", bf);
                                            result.Advice = "Check";
                                            calledFlopBetInXP = true;
                                        }
                                        else
                                        {
                                            str_info = "Fold";
                                            missed_bets -= (!isCall ? 0 : handHistory.PostflopActions[street][player_action].Amount);
                                            bf = "Fold";
                                            result.Advice = "Fold";
                                            calledFlopBetInXP = true;
                                        }
                                    }
                                }
                            }
                        }

                        bool callOnPotEquity = false;
                        // CanRaisePostflop gates the bluff path, the monster-draw path and the
                        // first four raise tiers of the value path.
                        bool can_raise = CanRaisePostflop(handHistory, handHistory.PostflopActions[street][player_action]);

                        // STRATEGY SUMMARY
                        if (calledFlopBetInXP == false && bBet)
                        {
                            // Facing a bet, a value hand raises when raising is allowed and the
                            // raise willingness is at most 0.5; otherwise it calls.
                            if (dataset.To_call > 0)
                            {
                                if (willingness_to_raise_all_in <= 0.5 && can_raise)
                                {
                                    str_info = "Raise";
                                    missed_bets += (!isCall ? 0 : (int)(advice.raise_size - Convert.ToDouble(handHistory.PostflopActions[street][player_action].ThisStreetCommitment[handHistory.HeroName])) - handHistory.PostflopActions[street][player_action].Amount);
                                }
                                else
                                {
                                    str_info = "Call";
                                    missed_bets += (!isCall ? 0 : dataset.To_call - handHistory.PostflopActions[street][player_action].Amount);
                                }

                                // The advice text tiers follow the willingness: below 0.01, below
                                // 0.17, below 0.33, up to 0.5, below 0.67, below 0.83, below 0.99,
                                // and the rest. Example: 0.4 gives "Sometimes raise for value".
                                if (can_raise && willingness_to_raise_all_in < 0.01)
                                    result.Advice = string.Format("Raise for value - Raise to ${0}", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                else if (can_raise && willingness_to_raise_all_in < 0.17) // extremely likely to raise for value
                                    result.Advice = string.Format("Raise for value - Raise to ${0} \r\n(Occasionally smooth-call)", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                else if (can_raise && willingness_to_raise_all_in < 0.33) // very likely to raise for value
                                    result.Advice = string.Format("Usually raise for value - Raise to ${0} \r\n(Sometimes smooth-call)", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                else if (can_raise && willingness_to_raise_all_in <= 0.5)  // highly likely to raise for value
                                    result.Advice = string.Format("Sometimes raise for value - Raise to ${0} \r\n(Sometimes smooth-call)", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                else if (willingness_to_raise_all_in < 0.67) // highly likely smooth call
                                    result.Advice = string.Format("Sometimes smooth-call \r\n(Sometimes raise for value - Raise to ${0})", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                else if (willingness_to_raise_all_in < 0.83) // very likely to smooth call
                                    result.Advice = string.Format("Usually smooth-call \r\n(Sometimes raise for value - Raise to ${0})", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                else if (willingness_to_raise_all_in < 0.99) // extremely likely to smooth call
                                    result.Advice = string.Format("Smooth-call \r\n(Occasionally raise for value - Raise to ${0})", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                else
                                    result.Advice = string.Format("Smooth-call for deception");
                            }
                            else
                            {
                                // With nothing to call, the hand bets unless the raise willingness
                                // is above 0.5; the text uses the same tiers.
                                if (willingness_to_raise_all_in <= 0.5)
                                {
                                    str_info = "Bet";
                                    missed_bets += (!isCall ? 0 : (int)(advice.bet_size - Convert.ToDouble(handHistory.PostflopActions[street][player_action].ThisStreetCommitment[handHistory.HeroName])) - handHistory.PostflopActions[street][player_action].Amount);
                                }
                                else
                                {
                                    str_info = "Check";
                                    missed_bets += (!isCall ? 0 : dataset.To_call - handHistory.PostflopActions[street][player_action].Amount);
                                }

                                if (willingness_to_raise_all_in < 0.01) // may only bet this way
                                    result.Advice = string.Format("Bet for value - bet ${0}", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                else if (willingness_to_raise_all_in < 0.17) // extremely likely to bet
                                    result.Advice = string.Format("Bet for value - bet ${0} \r\n(Occasionally check for deception)", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                else if (willingness_to_raise_all_in < 0.33) // very likely to bet
                                    result.Advice = string.Format("Usually bet for value - bet ${0} \r\n(Sometimes check for deception)", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                else if (willingness_to_raise_all_in <= 0.5) // highly likely to bet
                                    result.Advice = string.Format("Sometimes bet for value - bet ${0} \r\n(Sometimes check for deception)", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                else if (willingness_to_raise_all_in < 0.67) // highly likely check
                                    result.Advice = string.Format("Sometimes check for deception \r\n(Sometimes bet for value - bet ${0})", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                else if (willingness_to_raise_all_in < 0.83) // very likely to check
                                    result.Advice = string.Format("Usually check for deception \r\n(Sometimes bet for value - bet ${0})", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                else if (willingness_to_raise_all_in < 0.99) // extremely likely to check
                                    result.Advice = string.Format("Check for deception \r\n(Occasionally bet for value - bet ${0})", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                else
                                    result.Advice = string.Format("Check for deception");
                            }
                        }
                        else if (can_raise && calledFlopBetInXP == false && bCall) // bluffing range
                        {
                            // In the bluff band the hand raises or bets at the advised size. The
                            // text says "as a bluff" only when the hand is outside the full
                            // raising range.
                            if (dataset.To_call > 0)
                            {
                                str_info = "Raise";
                                if (!bRaise) result.Advice = string.Format("Raise as a bluff - Raise to ${0}", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                else result.Advice = string.Format("Raise - Raise to ${0}", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                missed_bets += (!isCall ? 0 : (int)(advice.raise_size - Convert.ToDouble(handHistory.PostflopActions[street][player_action].ThisStreetCommitment[handHistory.HeroName])) - handHistory.PostflopActions[street][player_action].Amount);
                            }
                            else
                            {
                                str_info = "Bet";
                                if (!bRaise) result.Advice = string.Format("Bet as a bluff - bet ${0}", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                else result.Advice = string.Format("Bet - bet ${0}", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                missed_bets += (!isCall ? 0 : (int)(advice.bet_size - Convert.ToDouble(handHistory.PostflopActions[street][player_action].ThisStreetCommitment[handHistory.HeroName])) - handHistory.PostflopActions[street][player_action].Amount);
                            }
                        }
                        else if (can_raise && calledFlopBetInXP == false && street == 1 && outs_to_draw.prob[1] >= 0.50) // monster draw
                        {
                            // Flop draws whose two-card figure prob[1] is at least 0.5 are raised
                            // or bet.
                            if (dataset.To_call > 0)
                            {
                                str_info = "Raise";
                                result.Advice = string.Format("Raise - Raise to ${0} \r\n(Monster-draws can be raised for value)", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                missed_bets += (!isCall ? 0 : (int)(advice.raise_size - Convert.ToDouble(handHistory.PostflopActions[street][player_action].ThisStreetCommitment[handHistory.HeroName])) - handHistory.PostflopActions[street][player_action].Amount);
                            }
                            else
                            {
                                str_info = "Bet";
                                result.Advice = string.Format("Raise - Raise to ${0} \r\n(Monster-draws can be bet for value)", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                missed_bets += (!isCall ? 0 : (int)(advice.bet_size - Convert.ToDouble(handHistory.PostflopActions[street][player_action].ThisStreetCommitment[handHistory.HeroName])) - handHistory.PostflopActions[street][player_action].Amount);
                            }
                        }
                        else if (calledFlopBetInXP == false)
                        {
                            // Hands inside the calling range call or check, and switch to a raise
                            // or bet when the call willingness is above 0.5.
                            if (bFold)
                            {
                                if (dataset.To_call > 0)
                                {
                                    if (willingness_to_call_all_in <= 0.5)
                                    {
                                        str_info = "Call";
                                        missed_bets += (!isCall ? 0 : dataset.To_call - handHistory.PostflopActions[street][player_action].Amount);
                                    }
                                    else
                                    {
                                        str_info = "Raise";
                                        missed_bets += (!isCall ? 0 : (int)(advice.raise_size - Convert.ToDouble(handHistory.PostflopActions[street][player_action].ThisStreetCommitment[handHistory.HeroName])) - handHistory.PostflopActions[street][player_action].Amount);
                                    }

                                    // Hands that are also inside the raising range get the "keep
                                    // the pot small" wording.
                                    if (bRaise)
                                    {
                                        if (willingness_to_call_all_in < 0.01)
                                            result.Advice = string.Format("Call to keep the pot small", bf);
                                        else if (willingness_to_call_all_in < 0.17) // extremely likely to call
                                            result.Advice = string.Format("Call to keep the pot small \r\n(Occasionally raise)", bf);
                                        else if (willingness_to_call_all_in < 0.33) // very likely to call
                                            result.Advice = string.Format("Usually call to keep the pot small \r\n(Sometimes raise - Raise to ${0})", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                        else if (willingness_to_call_all_in <= 0.5) // highly likely to call
                                            result.Advice = string.Format("Sometimes call to keep the pot small \r\n(Sometimes raise - Raise to ${0})", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                        else if (willingness_to_call_all_in < 0.67) // highly likely to raise
                                            result.Advice = string.Format("Sometimes raise \r\n(Sometimes call to keep the pot small)");
                                        else if (willingness_to_call_all_in < 0.83) // very likely to raise
                                            result.Advice = string.Format("Usually raise \r\n(Sometimes call to keep the pot small)");
                                        else if (willingness_to_call_all_in < 0.99) // extremely likely to raise
                                            result.Advice = string.Format("Raise - Raise to ${0} \r\n(Occasionally call to keep the pot small)", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                        else
                                            result.Advice = string.Format("Raise", bf);
                                    }
                                    else
                                    {
                                        if (willingness_to_call_all_in < 0.01)
                                            result.Advice = string.Format("Call");
                                        else if (willingness_to_call_all_in < 0.17) // extremely likely to call
                                            result.Advice = string.Format("Call \r\n(Occasionally raise - Raise to ${0})", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                        else if (willingness_to_call_all_in < 0.33) // very likely to call
                                            result.Advice = string.Format("Usually call \r\n(Sometimes raise - Raise to ${0})", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                        else if (willingness_to_call_all_in <= 0.5) // highly likely to call
                                            result.Advice = string.Format("Sometimes call \r\n(Sometimes raise - Raise to ${0})", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                        else if (willingness_to_call_all_in < 0.67) // highly likely to raise
                                            result.Advice = string.Format("Sometimes raise - Raise to ${0} \r\n(Sometimes call)", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                        else if (willingness_to_call_all_in < 0.83) // very likely to raise
                                            result.Advice = string.Format("Usually raise \r\n(Sometimes call)");
                                        else if (willingness_to_call_all_in < 0.99) // extremely likely to raise
                                            result.Advice = string.Format("Raise \r\n(Occasionally call)");
                                        else
                                            result.Advice = string.Format("Raise - Raise to ${0}", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                    }

                                }
                                else
                                {
                                    // With nothing to call, these hands check, or bet when the
                                    // call willingness exceeds 0.5.
                                    if (willingness_to_call_all_in <= 0.5)
                                    {
                                        str_info = "Check";
                                        missed_bets += (!isCall ? 0 : dataset.To_call - handHistory.PostflopActions[street][player_action].Amount);
                                    }
                                    else
                                    {
                                        str_info = "Bet";
                                        missed_bets += (!isCall ? 0 : (int)(advice.bet_size - Convert.ToDouble(handHistory.PostflopActions[street][player_action].ThisStreetCommitment[handHistory.HeroName])) - handHistory.PostflopActions[street][player_action].Amount);
                                    }

                                    if (bRaise)
                                    {
                                        if (willingness_to_call_all_in < 0.01)
                                            result.Advice = string.Format("Check to keep the pot small");
                                        else if (willingness_to_call_all_in < 0.17) // extremely likely to call
                                            result.Advice = string.Format("Check to keep the pot small \r\n(Occasionally bet - bet ${0})", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                        else if (willingness_to_call_all_in < 0.33) // very likely to call
                                            result.Advice = string.Format("Usually check to keep the pot small \r\n(Sometimes bet - bet ${0})", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                        else if (willingness_to_call_all_in <= 0.5) // highly likely to call
                                            result.Advice = string.Format("Sometimes check to keep the pot small \r\n(Sometimes bet - bet ${0})", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                        else if (willingness_to_call_all_in < 0.67) // highly likely to raise
                                            result.Advice = string.Format("Sometimes bet - bet ${0} \r\n(Sometimes check to keep the pot small)", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                        else if (willingness_to_call_all_in < 0.83) // very likely to raise
                                            result.Advice = string.Format("Usually bet - bet ${0} \r\n(Sometimes check to keep the pot small)", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                        else if (willingness_to_call_all_in < 0.99) // extremely likely to raise
                                            result.Advice = string.Format("Bet - bet ${0} \r\n(Occasionally check to keep the pot small)", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                        else
                                            result.Advice = string.Format("Bet - bet ${0}", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                    }
                                    else
                                    {
                                        if (willingness_to_call_all_in < 0.01)
                                            result.Advice = string.Format("Check");
                                        else if (willingness_to_call_all_in < 0.17) // extremely likely to call
                                            result.Advice = string.Format("Check \r\n(Occasionally bet - bet ${0})", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                        else if (willingness_to_call_all_in < 0.33) // very likely to call
                                            result.Advice = string.Format("Usually check \r\n(Sometimes bet - bet ${0})", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                        else if (willingness_to_call_all_in <= 0.5) // highly likely to call
                                            result.Advice = string.Format("Sometimes check \r\n(Sometimes bet - bet ${0})", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                        else if (willingness_to_call_all_in < 0.67) // highly likely to raise
                                            result.Advice = string.Format("Sometimes bet - bet ${0} \r\n(Sometimes check)", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                        else if (willingness_to_call_all_in < 0.83) // very likely to raise
                                            result.Advice = string.Format("Usually bet - bet ${0} \r\n(Sometimes check)", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                        else if (willingness_to_call_all_in < 0.99) // extremely likely to raise
                                            result.Advice = string.Format("Bet - bet ${0} \r\n(Occasionally check)", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                        else
                                            result.Advice = string.Format("Bet - bet ${0}", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                    }
                                }
                            }
                            else if (bSmoothCall) // a decent hand which is folding a lot to aggression
                            {
                                // Smooth-call hands use the same call/raise or check/bet split as
                                // above, with their own wording.
                                if (dataset.To_call > 0)
                                {
                                    if (willingness_to_call_all_in <= 0.5)
                                    {
                                        str_info = "Call";
                                        missed_bets += (!isCall ? 0 : dataset.To_call - handHistory.PostflopActions[street][player_action].Amount);
                                    }
                                    else
                                    {
                                        str_info = "Raise";
                                        missed_bets += (!isCall ? 0 : (int)(advice.raise_size - Convert.ToDouble(handHistory.PostflopActions[street][player_action].ThisStreetCommitment[handHistory.HeroName])) - handHistory.PostflopActions[street][player_action].Amount);
                                    }

                                    if (willingness_to_call_all_in < 0.01)
                                        result.Advice = string.Format("Call to avoid being exploitable", bf);
                                    else if (willingness_to_call_all_in < 0.17) // extremely likely to call
                                        result.Advice = string.Format("Call to avoid being exploitable \r\n(Occasionally raise - Raise to ${0})", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                    else if (willingness_to_call_all_in < 0.33) // very likely to call
                                        result.Advice = string.Format("Usually call to avoid being exploitable \r\n(Sometimes raise - Raise to ${0})", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                    else if (willingness_to_call_all_in <= 0.5) // highly likely to call
                                        result.Advice = string.Format("Sometimes call to avoid being exploitable \r\n(Sometimes raise - Raise to ${0})", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                    else if (willingness_to_call_all_in < 0.67) // highly likely to raise
                                        result.Advice = string.Format("Sometimes raise - Raise to ${0} \r\n(Sometimes call to avoid being exploitable)", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                    else if (willingness_to_call_all_in < 0.83) // very likely to raise
                                        result.Advice = string.Format("Usually raise - Raise to ${0} \r\n(Sometimes call to avoid being exploitable)", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                    else if (willingness_to_call_all_in < 0.99) // extremely likely to raise
                                        result.Advice = string.Format("Raise - Raise to ${0} \r\n(Occasionally call to avoid being exploitable)", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                    else
                                        result.Advice = string.Format("Raise - Raise to ${0}", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));

                                }
                                else
                                {
                                    if (willingness_to_call_all_in <= 0.5)
                                    {
                                        str_info = "Check";
                                        missed_bets += (!isCall ? 0 : dataset.To_call - handHistory.PostflopActions[street][player_action].Amount);
                                    }
                                    else
                                    {
                                        str_info = "Bet";
                                        missed_bets += (!isCall ? 0 : (int)(advice.bet_size - Convert.ToDouble(handHistory.PostflopActions[street][player_action].ThisStreetCommitment[handHistory.HeroName])) - handHistory.PostflopActions[street][player_action].Amount);
                                    }

                                    if (willingness_to_call_all_in < 0.01)
                                        result.Advice = string.Format("Check");
                                    else if (willingness_to_call_all_in < 0.17) // extremely likely to call
                                        result.Advice = string.Format("Check \r\n(Occasionally bet - bet ${0})", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                    else if (willingness_to_call_all_in < 0.33) // very likely to call
                                        result.Advice = string.Format("Usually check \r\n(Sometimes bet - bet ${0})", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                    else if (willingness_to_call_all_in <= 0.5) // highly likely to call
                                        result.Advice = string.Format("Sometimes check \r\n(Sometimes bet - bet ${0})", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                    else if (willingness_to_call_all_in < 0.67) // highly likely to raise
                                        result.Advice = string.Format("Sometimes bet - bet ${0} \r\n(Sometimes check)", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                    else if (willingness_to_call_all_in < 0.83) // very likely to raise
                                        result.Advice = string.Format("Usually bet - bet ${0} \r\n(Sometimes check)", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                    else if (willingness_to_call_all_in < 0.99) // extremely likely to raise
                                        result.Advice = string.Format("Bet - bet ${0} \r\n(Occasionally check)", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                    else
                                        result.Advice = string.Format("Bet - bet ${0}", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                }
                            }
                            else
                            {
                                // The remaining hands facing a bet are tested in order: two-card
                                // pot odds on the flop, one-card pot odds, one-card implied odds,
                                // and finally raw pot equity.
                                if (dataset.To_call > 0)
                                {
                                    // Chips the hero still needs to go all-in: the effective stack
                                    // minus everything committed on earlier streets and on this
                                    // one. An effective stack of 5000 with 1000 and 500 committed
                                    // leaves 3500.
                                    int amount_to_go_all_in = (int)(dataset.Eff_stacks - (Convert.ToDouble(handHistory.PostflopActions[street][player_action].LastStreetCommitment[handHistory.HeroName]) + Convert.ToDouble(handHistory.PostflopActions[street][player_action].ThisStreetCommitment[handHistory.HeroName])));

                                    float implied_odds_multiplier = 0.0f;
                                    // Implied-odds multiplier averaged over players, in units of
                                    // sqrt(2) - 1, about 0.414. The flop weights each in-position
                                    // player 2 and each out-of-position player 3; the turn uses 1
                                    // and 2. One player of each kind gives about 1.04 on the flop
                                    // and 0.62 on the turn, and the river keeps 0.
                                    if (street == 1)
                                        implied_odds_multiplier = (float)(2.0 * (Math.Sqrt(2) - 1.0) * dataset.Players_ip + 3.0 * (Math.Sqrt(2) - 1.0) * dataset.Players_oop) / (dataset.Players_ip + dataset.Players_oop);
                                    else if (street == 2)
                                        implied_odds_multiplier = (float)(1.0 * (Math.Sqrt(2) - 1.0) * dataset.Players_ip + 2.0 * (Math.Sqrt(2) - 1.0) * dataset.Players_oop) / (dataset.Players_ip + dataset.Players_oop);

                                    // Two-card check on the flop: prob[1] must reach the all-in
                                    // price. With 3000 to go, a pot of 1000 and 500 to call, that
                                    // is 3000 / (3000 + 1000 + 2500), about 0.46.
                                    if (street == 1 && outs_to_draw.prob[1] >= (float)amount_to_go_all_in / (float)(amount_to_go_all_in + dataset.Pot + (amount_to_go_all_in - dataset.To_call)))
                                    {
                                        if (willingness_to_call_all_in <= 0.5)
                                        {
                                            str_info = "Call";
                                            missed_bets += (!isCall ? 0 : dataset.To_call - handHistory.PostflopActions[street][player_action].Amount);
                                        }
                                        else
                                        {
                                            str_info = "Raise";
                                            missed_bets += (!isCall ? 0 : (int)(advice.raise_size - Convert.ToDouble(handHistory.PostflopActions[street][player_action].ThisStreetCommitment[handHistory.HeroName])) - handHistory.PostflopActions[street][player_action].Amount);
                                        }

                                        if (willingness_to_call_all_in < 0.01)
                                            result.Advice = string.Format("Call due to good enough pot odds for drawing 2 more cards", bf);
                                        else if (willingness_to_call_all_in < 0.17) // extremely likely to call
                                            result.Advice = string.Format("Call due to good pot odds \r\n(Occasionally raise - Raise to ${0})", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                        else if (willingness_to_call_all_in < 0.33) // very likely to call
                                            result.Advice = string.Format("Usually call due to good pot odds \r\n(Sometimes raise - Raise to ${0})", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                        else if (willingness_to_call_all_in <= 0.5) // highly likely to call
                                            result.Advice = string.Format("Sometimes call due to good pot odds \r\n(Sometimes raise - Raise to ${0})", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                        else if (willingness_to_call_all_in < 0.67) // highly likely to raise
                                            result.Advice = string.Format("Sometimes raise - Raise to ${0} \r\n(Sometimes call due to good pot odds)", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                        else if (willingness_to_call_all_in < 0.83) // very likely to raise
                                            result.Advice = string.Format("Usually raise - Raise to ${0} \r\n(Sometimes call due to good pot odds)", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                        else if (willingness_to_call_all_in < 0.99) // extremely likely to raise
                                            result.Advice = string.Format("Raise - Raise to ${0} \r\n(Occasionally call due to good pot odds)", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                        else
                                            result.Advice = string.Format("Raise - Raise to ${0}", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                    }
                                    else if (outs_to_draw.prob[0] >= (float)dataset.To_call / (float)(dataset.To_call + dataset.Pot))
                                    {
                                        // One-card pot odds: prob[0] must reach to_call / (to_call
                                        // + pot), so 500 into 1000 needs 0.333.
                                        if (willingness_to_call_all_in <= 0.5)
                                        {
                                            str_info = "Call";
                                            missed_bets += (!isCall ? 0 : dataset.To_call - handHistory.PostflopActions[street][player_action].Amount);
                                        }
                                        else
                                        {
                                            str_info = "Raise";
                                            missed_bets += (!isCall ? 0 : (int)(advice.raise_size - Convert.ToDouble(handHistory.PostflopActions[street][player_action].ThisStreetCommitment[handHistory.HeroName])) - handHistory.PostflopActions[street][player_action].Amount);
                                        }

                                        if (willingness_to_call_all_in < 0.01)
                                            result.Advice = string.Format("Call due to good enough pot odds for drawing 1 more card", bf);
                                        else if (willingness_to_call_all_in < 0.17) // extremely likely to call
                                            result.Advice = string.Format("Call due to good pot odds \r\n(Occasionally raise - Raise to ${0})", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                        else if (willingness_to_call_all_in < 0.33) // very likely to call
                                            result.Advice = string.Format("Usually call due to good pot odds \r\n(Sometimes raise - Raise to ${0})", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                        else if (willingness_to_call_all_in <= 0.5) // highly likely to call
                                            result.Advice = string.Format("Sometimes call due to good pot odds \r\n(Sometimes raise - Raise to ${0})", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                        else if (willingness_to_call_all_in < 0.67) // highly likely to raise
                                            result.Advice = string.Format("Sometimes raise - Raise to ${0} \r\n(Sometimes call due to good pot odds)", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                        else if (willingness_to_call_all_in < 0.83) // very likely to raise
                                            result.Advice = string.Format("Usually raise - Raise to ${0} \r\n(Sometimes call due to good pot odds)", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                        else if (willingness_to_call_all_in < 0.99) // extremely likely to raise
                                            result.Advice = string.Format("Raise - Raise to ${0} \r\n(Occasionally call due to good pot odds)", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                        else
                                            result.Advice = string.Format("Raise - Raise to ${0}", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                    }
                                    else if (outs_to_draw.prob[0] >= dataset.To_call / (float)(dataset.To_call + dataset.Pot + Math.Min(implied_odds_multiplier * (dataset.To_call + dataset.Pot), (float)(amount_to_go_all_in - dataset.To_call))))
                                    {
                                        // Implied odds add min(multiplier * (to_call + pot), chips
                                        // left after calling) to the denominator. With multiplier
                                        // 0.62, 500 to call into 1000 and 2500 left, the bar is
                                        // 500 / (1500 + 930), about 0.206.
                                        if (willingness_to_call_all_in <= 0.5)
                                        {
                                            str_info = "Call";
                                            missed_bets += (!isCall ? 0 : dataset.To_call - handHistory.PostflopActions[street][player_action].Amount);
                                        }
                                        else
                                        {
                                            str_info = "Raise";
                                            missed_bets += (!isCall ? 0 : (int)(advice.raise_size - Convert.ToDouble(handHistory.PostflopActions[street][player_action].ThisStreetCommitment[handHistory.HeroName])) - handHistory.PostflopActions[street][player_action].Amount);
                                        }

                                        if (willingness_to_call_all_in < 0.01)
                                            result.Advice = string.Format("Call due to good enough implied odds for drawing 1 more card", bf);
                                        else if (willingness_to_call_all_in < 0.17) // extremely likely to call
                                            result.Advice = string.Format("Call due to implied odds \r\n(Occasionally raise - Raise to ${0})", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                        else if (willingness_to_call_all_in < 0.33) // very likely to call
                                            result.Advice = string.Format("Usually call due to implied odds \r\n(Sometimes raise - Raise to ${0})", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                        else if (willingness_to_call_all_in <= 0.5) // highly likely to call
                                            result.Advice = string.Format("Sometimes call due to implied odds \r\n(Sometimes raise - Raise to ${0})", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                        else if (willingness_to_call_all_in < 0.67) // highly likely to raise
                                            result.Advice = string.Format("Sometimes raise - Raise to ${0} \r\n(Sometimes call due to implied odds)", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                        else if (willingness_to_call_all_in < 0.83) // very likely to raise
                                            result.Advice = string.Format("Usually raise - Raise to ${0} \r\n(Sometimes call due to implied odds)", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                        else if (willingness_to_call_all_in < 0.99) // extremely likely to raise
                                            result.Advice = string.Format("Raise - Raise to ${0} \r\n(Occasionally call due to implied odds)", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                        else
                                            result.Advice = string.Format("Raise - Raise to ${0}", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                    }
                                    else
                                    {
                                        // Last resort: pot odds as a percentage against heads-up
                                        // pot equity. 500 into 1000 is 33.3%, so an equity of 40%
                                        // calls. callOnPotEquity is read again by a later
                                        // override.
                                        if (dataset.To_call / ((double)dataset.To_call + dataset.Pot) * 100 < result.PotEquityOpponent)
                                        {
                                            callOnPotEquity = true;
                                            str_info = "Call";
                                            missed_bets += (!isCall ? 0 : dataset.To_call - handHistory.PostflopActions[street][player_action].Amount);
                                            bf = string.Format("{0} <b> Call </b></p>", bf);
                                            result.Advice = "Call";
                                        }
                                        else
                                        {
                                            str_info = "Fold";
                                            bf = string.Format("{0} <b> Fold</b></p>", bf);
                                            result.Advice = "Fold";
                                            missed_bets -= (!isCall ? 0 : handHistory.PostflopActions[street][player_action].Amount);
                                        }
                                    }
                                }
                                else
                                {
                                    // With nothing to call and no other path taken, the hand
                                    // checks, or bets when the call willingness is above 0.5.
                                    if (willingness_to_call_all_in <= 0.5)
                                    {
                                        str_info = "Check";
                                        missed_bets += (!isCall ? 0 : dataset.To_call - handHistory.PostflopActions[street][player_action].Amount);
                                    }
                                    else
                                    {
                                        str_info = "Bet";
                                        missed_bets += (!isCall ? 0 : (int)(advice.bet_size - Convert.ToDouble(handHistory.PostflopActions[street][player_action].ThisStreetCommitment[handHistory.HeroName])) - handHistory.PostflopActions[street][player_action].Amount);
                                    }
                                    if (willingness_to_call_all_in < 0.01)
                                        result.Advice = string.Format("Check");
                                    else if (willingness_to_call_all_in < 0.17) // extremely likely to call
                                        result.Advice = string.Format("Check \r\n(Occasionally bet - bet ${0})", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                    else if (willingness_to_call_all_in < 0.33) // very likely to call
                                        result.Advice = string.Format("Usually check \r\n(Sometimes bet - bet ${0})", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                    else if (willingness_to_call_all_in <= 0.5) // highly likely to call
                                        result.Advice = string.Format("Sometimes check \r\n(Sometimes bet - bet ${0})", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                    else if (willingness_to_call_all_in < 0.67) // highly likely to raise
                                        result.Advice = string.Format("Sometimes bet - bet ${0} \r\n(Sometimes check)", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                    else if (willingness_to_call_all_in < 0.83) // very likely to raise
                                        result.Advice = string.Format("Usually bet - bet ${0} \r\n(Sometimes check)", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                    else if (willingness_to_call_all_in < 0.99) // extremely likely to raise
                                        result.Advice = string.Format("Bet - bet ${0} \r\n(Occasionally check)", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                    else
                                        result.Advice = string.Format("Bet - bet ${0}", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                }
                            }
                        }

                        // Overrides applied in sequence, each able to replace the advice chosen so
                        // far. Those that replace it reset missed_bets to the snapshot before
                        // adding their own charge.
                        if (skipCustom == false)
                        {
                            // On the river, a raise with a hand at 5% or worse becomes a call.
                            if (street == 3 && str_info.Equals("Raise") && hand_percentil >= 5)
                            {
                                // Resetting to the snapshot drops whatever the earlier choice
                                // charged, and then the call is charged instead.
                                str_info = "Call"; missed_bets = missed_bets_before;
                                missed_bets += (!isCall ? 0 : dataset.To_call - handHistory.PostflopActions[street][player_action].Amount);
                                bf = string.Format("{0} <b> Call </b></p>", bf);
                                result.Advice = "Call";
                            }

                            if ((street == 1 || street == 2) && str_info.Equals("Fold"))
                            {
                                // The action's Attacker entry selects the opponent whose model and
                                // stack are tested below.
                                target_player = handHistory.Players[handHistory.PostflopActions[street][player_action].Attacker] as Player;

                                if (Settings.CurrentSettings.TurnOffPlayerModelAdjustments == false)
                                {
                                    if (PlayerHasOESD(handHistory, handHistory.HeroName, street))
                                    {
                                        if (dataset.To_call > 0)
                                        {
                                            string playerModel = Player.GetPlayerModel(handHistory.Is6Max, target_player).ToLower();
                                            if (playerModel.Equals("fish") || playerModel.Equals("whale") || playerModel.Equals("gambler"))
                                            {
                                                int stacksize = GetPlayerStackOnStreet(handHistory, target_player.PlayerName, handHistory.PostflopActions[street][player_action]);

                                                // The open-ended straight draw call against a fish,
                                                // whale or gambler needs a bet no bigger than the
                                                // pot and an attacker holding at least 4.5 times the
                                                // bet; 400 into 1000 with 1800 behind qualifies.
                                                if (dataset.To_call <= dataset.Pot && stacksize >= 4.5 * dataset.To_call)
                                                {
                                                    Debug("Rule - Against fish/whales/gambler we can call flop and/or turn bets against them with open ended straight draws if their bet is the size of the pot or less AND they have at least 4.5x the bet amount they are betting left in their stack.");
                                                    result.AdvancedAdvices.Add("Against players that offer high implied odds such as fish, whales, or gamblers, you can with open ended straight draws more liberally.");
                                                    str_info = "Call"; missed_bets = missed_bets_before;
                                                    missed_bets += (!isCall ? 0 : dataset.To_call - handHistory.PostflopActions[street][player_action].Amount);
                                                    bf = string.Format("{0} <b> Call </b></p>", bf);
                                                    result.Advice = "Call";
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // A raise with a top-2% hand, when the hero was not the preflop raiser
                            // and BoardIsCoordinated with 200 reports false, becomes a call.
                            if (str_info.Equals("Raise") && hand_percentil <= 2 && !PlayerIsPreflopRaiser(handHistory, current_player_data, false) && !BoardIsCoordinated(handHistory, 200, street, false))
                            {
                                str_info = "Call"; missed_bets = missed_bets_before;
                                missed_bets += (!isCall ? 0 : dataset.To_call - handHistory.PostflopActions[street][player_action].Amount);
                                bf = string.Format("{0} <b> Call </b></p>", bf);
                                result.Advice = "Call";
                            }

                            // moveAllIn starts true and is cleared if any opponent still in the
                            // hand has more chips than the chosen action puts in. action_amount is
                            // 0 for a fold or check, so those clear it whenever an opponent has
                            // chips. With no opponent in the hand, it stays true.
                            advice.moveAllIn = true;
                            int action_amount = str_info.Equals("Call") ? dataset.To_call : str_info.Equals("Raise") ? advice.raise_size : str_info.Equals("Bet") ? advice.bet_size : 0;

                            foreach (string p_name in handHistory.Players.Keys)
                            {
                                if (p_name.Equals(handHistory.HeroName)) continue;
                                if (!(bool)handHistory.PostflopActions[street][player_action].InHand[p_name]) continue;
                                int stackOnStreetForTarget = GetPlayerStackOnStreet(handHistory, p_name, handHistory.PostflopActions[street][player_action]);
                                // Strict less-than: an opponent whose stack equals the action
                                // amount still counts as covered.
                                if (action_amount < stackOnStreetForTarget)
                                {
                                    advice.moveAllIn = false;
                                    break;
                                }
                            }

                            // Hero's remaining stack, compared with the actual amount and with the
                            // call price below.
                            int stackOnStreetForMyself = GetPlayerStackOnStreet(handHistory, handHistory.HeroName, handHistory.PostflopActions[street][player_action]);

                            // Edge case - hero had more chips than the preflop opp, and hero is moving all-in anyway
                            if (advice.moveAllIn == false && str_info.Equals("Raise"))
                            {
                                // Amount is the hero's actual amount. If it equals the hero's
                                // whole remaining stack and does not exceed the advised raise, the
                                // raise is treated as all-in.
                                int raise = handHistory.PostflopActions[street][player_action].Amount;
                                if (raise == stackOnStreetForMyself)
                                {
                                    if (raise <= advice.raise_size)
                                    {
                                        advice.moveAllIn = true;
                                    }
                                }
                            }

                            // Edge case - no more players left on this street for me to make an action against
                            bool noMorePlayersToAct = false;
                            // The scan stops at the first in-hand opponent with chips, so the flag
                            // ends true only when every in-hand opponent has none. With no in-hand
                            // opponent it stays false.
                            foreach (string p_name in handHistory.Players.Keys)
                            {
                                if (p_name.Equals(handHistory.HeroName)) continue;
                                if ((bool)handHistory.PostflopActions[street][player_action].InHand[p_name])
                                {
                                    int stackOnStreetForTarget = GetPlayerStackOnStreet(handHistory, p_name, handHistory.PostflopActions[street][player_action]);
                                    noMorePlayersToAct = stackOnStreetForTarget == 0;
                                    if (noMorePlayersToAct == false)
                                    {
                                        break; // at least one player has action left against Hero
                                    }
                                }
                            }
                            if (noMorePlayersToAct)
                            {
                                int stack = GetPlayerStackOnStreet(handHistory, handHistory.HeroName, handHistory.PostflopActions[street][player_action]);
                                Debug("Player has no more money left (and no more players left to act). Should be call all-in.");
                                // A call all-in is then forced further down, unless the advice is
                                // a fold or check.
                                advice.callAllIn = true;
                            }


                            // A call or raise that costs more than the hero has left is also
                            // treated as a call all-in.
                            if ((str_info.Equals("Call") || str_info.Equals("Raise")) && dataset.To_call > stackOnStreetForMyself)
                            {
                                advice.callAllIn = true;
                            }


                            if (street == 3)
                            {
                                // River: an all-in advice becomes a call when the hand is 25% or
                                // worse, its calling percentage lies within 3 points of the hand
                                // value, and GetOpponentBettingPostflop finds a bettor. A hand of
                                // 30 with a calling percentage of 32 qualifies.
                                if (advice.moveAllIn && hand_percentil >= 25 && advice.call_range * 100 >= hand_percentil - 3 && advice.call_range * 100 <= hand_percentil + 3 && GetOpponentBettingPostflop(handHistory, handHistory.PostflopActions[street][player_action]) != null)
                                {
                                    Debug("ON RIVER ONLY: If hand value % is => 25% AND calling range is within +/- 3 percentage points of the hand value percentage, and opponent is facing a bet, AND the advice is to move all-in, then call instead.");
                                    str_info = "Call"; missed_bets = missed_bets_before;
                                    missed_bets += (!isCall ? 0 : dataset.To_call - handHistory.PostflopActions[street][player_action].Amount);
                                    bf = string.Format("{0} <b> Call </b></p>", bf);
                                    result.Advice = "Call";
                                }
                            }

                            // Bet special cases
                            // On the river, if hand value is really high, but APC says usually check / sometimes bet... apply custom logic.
                            if (street == 3 && !Settings.CurrentSettings.TurnOffPlayerModelAdjustments)
                            {
                                // Only the mixed "usually check ... sometimes bet" texts are
                                // considered.
                                if (result.Advice.ToLower().Contains("usually check") && result.Advice.ToLower().Contains("sometimes bet"))
                                {
                                    string holeCards = (handHistory.Players[handHistory.HeroName] as Player).Cards;
                                    // Picks rank characters from positions 0 and 2 of the hole
                                    // cards and from the even positions of the joined board. This
                                    // assumes two characters per card and a ten-character river
                                    // board.
                                    char[] hole_cards = { holeCards[0], holeCards[2] };

                                    string boardCards = handHistory.CommunityCards[1] + handHistory.CommunityCards[2] + handHistory.CommunityCards[3];
                                    char[] board_cards = { boardCards[0], boardCards[2], boardCards[4], boardCards[6], boardCards[8] };
                                    bool heroHasPocketPair = false;
                                    foreach (char card in hole_cards)
                                    {
                                        // A hole card whose rank matches exactly one board card
                                        // sets the flag; 7s2d on a Q 8 7 Q 3 board matches the 7
                                        // once. A count of 0 or 2 does not set it, so a pocket
                                        // pair that misses the board does not set it either.
                                        int matchNr = 0;
                                        foreach (char boardCard in board_cards)
                                        {
                                            if (card.Equals(boardCard))
                                            {
                                                matchNr++;
                                                if (matchNr > 1) break;
                                            }
                                        }

                                        if (matchNr == 1)
                                        {
                                            heroHasPocketPair = true;
                                            break;
                                        }
                                    }

                                    if (heroHasPocketPair)
                                    {
                                        // With such a pair, a hand of 26% or better against fish,
                                        // whale or gambler opponents becomes a bet.
                                        if ((hand_percentil <= 26 && AllOpponentsAre(handHistory, handHistory.PostflopActions[street][player_action], "fish", "whale", "gambler")))
                                        {
                                            Debug("On the river, if APC advice is usually check / sometimes bet AND Hero has at least a pair (using at least one of his hole cards), AND Hero is against fish/whale/gambler, AND Hero's hand value is 26% or less, then change the advice to bet");
                                            missed_bets = missed_bets_before; str_info = "Bet";
                                            missed_bets += (!isCall ? 0 : (int)(advice.bet_size - Convert.ToDouble(handHistory.PostflopActions[street][player_action].ThisStreetCommitment[handHistory.HeroName])) - handHistory.PostflopActions[street][player_action].Amount);
                                            bf = string.Format("{0} <b> Bet - bet ${1}</b></p>", bf, GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                            result.Advice = string.Format("Bet - bet ${0}", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                        }
                                    }
                                }
                            }


                            // A call chosen only on pot equity is turned into a fold unless it is
                            // a call all-in. This charge subtracts the actual amount without the
                            // isCall test.
                            if (advice.callAllIn == false && callOnPotEquity)
                            {
                                str_info = "Fold";
                                missed_bets = missed_bets_before;
                                bf = string.Format("{0} <b> Fold</b></p>", bf);
                                result.Advice = "Fold";
                                missed_bets -= handHistory.PostflopActions[street][player_action].Amount;
                            }
                            else if (callOnPotEquity)
                            {
                                Debug("If pot odds<pot equity -> CALL");
                            }

                            // A call all-in overrides any advice other than fold or check and is
                            // charged as a call.
                            if (advice.callAllIn && !str_info.Equals("Fold") && !str_info.Equals("Check"))
                            {
                                str_info = "Call";
                                missed_bets = missed_bets_before;
                                missed_bets += (!isCall ? 0 : dataset.To_call - handHistory.PostflopActions[street][player_action].Amount);
                                bf = string.Format("{0} <b> Call All In</b></p>", bf);
                                result.Advice = "Call All In";
                            }
                            else if (advice.moveAllIn && !str_info.Equals("Fold") && !str_info.Equals("Check"))
                            {
                                // Move all-in: the label becomes Bet when the hero may act first
                                // and Raise otherwise. The amount shown is the advised raise size.
                                Debug("APC ADVICE: " + str_info + " + " + str_info + " amount=" + (action_amount / 100.0) + " > opponents Stack");

                                if (PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, handHistory.PostflopActions[street][player_action]))
                                    str_info = "Bet";
                                else
                                    str_info = "Raise";

                                missed_bets = missed_bets_before;

                                int extraAmount = 0;
                                // No extra charge applies when the hero's actual amount already
                                // equals the remaining stack. Otherwise the charge is the raise
                                // beyond chips already in, minus the actual amount, added only if
                                // positive.
                                if (stackOnStreetForMyself != handHistory.PostflopActions[street][player_action].Amount) // dont apply this rule if you have already betted all-in for example
                                {
                                    int raiseSizeOfTarget = (int)(advice.raise_size - Convert.ToDouble(handHistory.PostflopActions[street][player_action].ThisStreetCommitment[handHistory.HeroName]));
                                    extraAmount = !isCall ? 0 : raiseSizeOfTarget - handHistory.PostflopActions[street][player_action].Amount;
                                }

                                if (extraAmount > 0)
                                    missed_bets += extraAmount;

                                bf = string.Format("{0} <b> Move all-in for ${1}</b></p>", bf, GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                                // A hand still in the bluff band is labelled as a profitable
                                // bluff.
                                result.Advice = string.Format((bCall ? "Profitable bluffing situation: " : "") + "Move all-in for ${0}", GetLabelNumber(advice.raise_size / 100.0, 2, handHistory));
                            }

                            else if (str_info.Equals("Bet"))
                            {
                                // Hands worse than 30% drop the "for value" wording from a bet
                                // advice.
                                if (hand_percentil > 30)
                                {
                                    if (result.Advice.ToLower().Contains("bet for value"))
                                    {
                                        bf = string.Format("{0} <b> Bet - bet ${1}</b></p>", bf, GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                        result.Advice = string.Format("Bet - bet ${0}", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                        Debug("General rule - If hand analysis value is 30% or less (meaning 31-100) on the flop or later streets, and the AI advice is to bet... then we just say bet, and not bet for value. This hand is saying bet for value, but it should just say bet on the turn.");
                                    }
                                }
                            }
                            else
                            {
                                // Reached only when the advice is neither an all-in nor a bet.
                                // Bluff advice counts when the text mentions a bluff and has no
                                // "sometimes", or has "sometimes" only after the bluff wording.
                                if (result.Advice.ToLower().Contains("bluff") && (!result.Advice.ToLower().Contains("sometimes") || (result.Advice.ToLower().Contains("sometimes") && result.Advice.ToLower().IndexOf("sometimes") > result.Advice.ToLower().IndexOf("bluff"))))
                                {
                                    bool all_maniacs = true;
                                    foreach (string target_player_name in handHistory.Players.Keys)
                                    {
                                        if (target_player_name.Equals(current_player_data.PlayerName)) continue;
                                        if (!(bool)handHistory.PostflopActions[street][player_action].InHand[target_player_name]) continue;
                                        target_player = handHistory.Players[target_player_name] as Player;

                                        string opp_model = Player.GetPlayerModel(handHistory.Is6Max, handHistory.Players[target_player_name] as Player);
                                        if (Settings.CurrentSettings.TurnOffPlayerModelAdjustments) opp_model = "";
                                        // && binds tighter than ||, so the flag clears when an
                                        // opponent is neither fish nor whale, or whenever model
                                        // adjustments are off.
                                        if (!opp_model.ToLower().Equals("fish") && !opp_model.ToLower().Equals("whale") || Settings.CurrentSettings.TurnOffPlayerModelAdjustments)
                                        {
                                            all_maniacs = false;
                                            break;
                                        }
                                    }

                                    // Bluff advice against opponents who are all fish or whale
                                    // becomes a check when the hero may check.
                                    if (all_maniacs && PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, handHistory.PostflopActions[street][player_action]))
                                    {
                                        Debug("AI returns bluff as yes against a fish or whale, then we need to change this to check");
                                        missed_bets = missed_bets_before; str_info = "Check";
                                        missed_bets += (!isCall ? 0 : dataset.To_call - handHistory.PostflopActions[street][player_action].Amount);
                                        bf = string.Format("{0} <b> Check</b></p>", bf);
                                        result.Advice = "Check";
                                    }
                                }
                                // On the flop against fish / whales, a usually check / sometimes bet advice becomes a bet.
                                if (street == 1 && str_info.Equals("Check"))
                                {
                                    if (result.Advice.ToLower().Contains("usually check") && result.Advice.ToLower().Contains("sometimes bet"))
                                    {
                                        // A single opponent from HeadsUpOrOneOpponent decides
                                        // alone and may be fish, whale or maniac. Without one,
                                        // every in-hand opponent must be fish or whale, with model
                                        // adjustments on.
                                        Player opponent = HeadsUpOrOneOpponent(handHistory, handHistory.PostflopActions[street][player_action]);
                                        bool apply = false;
                                        if (opponent != null)
                                        {
                                            string opp_model = Player.GetPlayerModel(handHistory.Is6Max, opponent).ToLower();
                                            if (opp_model.Equals("fish") || opp_model.Equals("whale") || opp_model.Equals("maniac")) apply = true;
                                        }
                                        else
                                        {
                                            bool all_maniacs = true;
                                            foreach (string target_player_name in handHistory.Players.Keys)
                                            {
                                                if (target_player_name.Equals(current_player_data.PlayerName)) continue;
                                                if (!(bool)handHistory.PostflopActions[street][player_action].InHand[target_player_name]) continue;
                                                target_player = handHistory.Players[target_player_name] as Player;

                                                string opp_model = Player.GetPlayerModel(handHistory.Is6Max, handHistory.Players[target_player_name] as Player);
                                                if (!opp_model.ToLower().Equals("fish") && !opp_model.ToLower().Equals("whale") || Settings.CurrentSettings.TurnOffPlayerModelAdjustments)
                                                {
                                                    all_maniacs = false;
                                                    break;
                                                }
                                            }
                                            apply = all_maniacs;
                                        }

                                        if (apply)
                                        {
                                            Debug("On the flop, if hero is facing a fish,whale or maniac heads up, or all opponents in the pot are fish/whale, and if the advice is sometimes bet... swap the sometimes as the primary advice.");
                                            missed_bets = missed_bets_before; str_info = "Bet";
                                            missed_bets += (!isCall ? 0 : (int)(advice.bet_size - Convert.ToDouble(handHistory.PostflopActions[street][player_action].ThisStreetCommitment[handHistory.HeroName])) - handHistory.PostflopActions[street][player_action].Amount);
                                            bf = string.Format("{0} <b> Bet for value - bet ${1}</b></p>", bf, GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                            result.Advice = string.Format("Bet for value - bet ${0}", GetLabelNumber(advice.bet_size / 100.0, 2, handHistory));
                                        }
                                    }
                                }
                            }
                        }

                        // Records the final label for this hero action; the street's list grows by
                        // one entry per hero action.
                        advice_street[street].Add(str_info);


                        // Show a bet as a range around the bet size
                        if (str_info.Equals("Bet"))
                        {
                            // Bets are shown as a span of one big blind either side of the advised
                            // size; 600 with a big blind of 100 spans 500 to 700 in hundredths.
                            string bettype = result.Advice.ToLower().Contains("bet for value") ? "Bet for value" : "Bet";
                            bf = string.Format("{0} <b> " + bettype + " - bet ${1}-${2}</b></p>", bf, GetLabelNumber((advice.bet_size - handHistory.BigBlindAmount) / 100.0, 2, handHistory), GetLabelNumber((advice.bet_size + handHistory.BigBlindAmount) / 100.0, 2, handHistory));
                            result.Advice = string.Format(bettype + " - bet ${0}-${1}", GetLabelNumber((advice.bet_size - handHistory.BigBlindAmount) / 100.0, 2, handHistory), GetLabelNumber((advice.bet_size + handHistory.BigBlindAmount) / 100.0, 2, handHistory));
                        }

                        // Kept so a later hero action on this street can read it back through the
                        // last handResults entry.
                        result.ev_raise = raise_all_in_ev_diff;

                        Action our_action = handHistory.PostflopActions[street][player_action];
                        string actualAction = our_action.SAction;
                        // When the hero bet or raised as advised and, after that action, no one
                        // but the hero acted on this street except by folding, the charge is
                        // cleared and isCall goes false for the rest of the street.
                        if ((str_info.Equals("Bet") && actualAction.Equals("Bets")) || (str_info.Equals("Raise") && actualAction.Equals("Raises")))
                        {
                            bool isReTopraise = true;
                            bool stop = false;
                            // stop turns on once the loop reaches the hero's action, found by
                            // reference comparison. From then on, any non-hero action other than a
                            // fold ends the search.
                            foreach (Action a in handHistory.PostflopActions[street])
                            {
                                if (stop && !a.PlayerName.Equals(handHistory.HeroName) && !a.SAction.Equals("Folds"))
                                {
                                    isReTopraise = false;
                                    break;
                                }
                                if (a == handHistory.PostflopActions[street][player_action]) stop = true;
                            }

                            if (isReTopraise)
                            {
                                missed_bets = missed_bets_before;
                                isCall = false;
                            }
                        }

                        // Matching works by substring: "Bets" contains "bet" and "Checks" contains
                        // "check", so a match means the hero did what was advised.
                        if (!actualAction.ToLower().Contains(str_info.ToLower()))
                        {
                            if (result.Advice.ToLower().Contains("sometimes"))
                            {
                                // With mixed advice, finding the actual verb without its trailing
                                // "s" in the text ("check" from "Checks") means the hero chose the
                                // secondary option. The charge is then recomputed for that option.
                                if (result.Advice.ToLower().Contains(actualAction.Substring(0, actualAction.Length - 1).ToLower()))
                                {
                                    missed_bets = missed_bets_before;
                                    if (actualAction.Equals("Bets"))
                                        missed_bets += (!isCall ? 0 : (int)(advice.bet_size - Convert.ToDouble(handHistory.PostflopActions[street][player_action].ThisStreetCommitment[handHistory.HeroName])) - handHistory.PostflopActions[street][player_action].Amount);
                                    else if (actualAction.Equals("Raises"))
                                        missed_bets += (!isCall ? 0 : (int)(advice.raise_size - Convert.ToDouble(handHistory.PostflopActions[street][player_action].ThisStreetCommitment[handHistory.HeroName])) - handHistory.PostflopActions[street][player_action].Amount);
                                    else if (actualAction.Equals("Checks"))
                                        missed_bets += (!isCall ? 0 : dataset.To_call - handHistory.PostflopActions[street][player_action].Amount);

                                }
                            }
                            else
                            {
                                // Clear mismatches replace the provisional charge with an EV
                                // magnitude; a check where a bet was advised costs the raise EV
                                // magnitude.
                                if (actualAction.Equals("Checks") && str_info.Equals("Bet"))
                                {
                                    missed_bets = missed_bets_before;
                                    missed_bets += (int)Math.Abs(raise_all_in_ev_diff);

                                    // River refinement, active when street-by-street mode is on:
                                    // the charge is dropped if any in-hand opponent's carried
                                    // width is above 30%.
                                    if (street == 3 && Settings.CurrentSettings.MissedEVCalculation_StreetByStreet)
                                    {
                                        bool anyMultibetter = true;
                                        foreach (Player p in GetPlayersInHand(handHistory, handHistory.PostflopActions[street][player_action], false))
                                        {
                                            if ((collective_range[p.PlayerName] as hand_distribution).hand_range * 100 > 30)
                                            {
                                                // someone has a range above 30, meaning there are raises and multibets on the board. Then don't use the logic.
                                                anyMultibetter = false;
                                                break;
                                            }
                                        }

                                        if (!anyMultibetter)
                                            missed_bets = missed_bets_before;
                                    }
                                }
                                else if (actualAction.Equals("Folds") && str_info.Equals("Call"))
                                {
                                    // A fold where a call was advised costs the call EV magnitude.
                                    // A fold or call where a raise was advised costs the raise EV
                                    // magnitude.
                                    missed_bets = missed_bets_before;
                                    missed_bets += (int)Math.Abs(head_to_head_all_ev_diff);
                                }
                                else if (actualAction.Equals("Folds") && str_info.Equals("Raise"))
                                {
                                    missed_bets = missed_bets_before;
                                    missed_bets += (int)Math.Abs(raise_all_in_ev_diff);
                                }
                                else if (actualAction.Equals("Calls") && str_info.Equals("Raise"))
                                {
                                    missed_bets = missed_bets_before;
                                    missed_bets += (int)Math.Abs(raise_all_in_ev_diff);
                                }
                            }
                        }
                        else
                        {
                            // This basically solves the issue where a player cannot know the true outcome of a his hand value. For example if he didn't know he had the nuts, or if he didn't know that he was f'd. 
                            if (handHistory.handResults[handHistory.handResults.Count - 1].Street == our_action.Street)
                            {
                                // The hero followed the advice here. If the previous result is on
                                // this street, the hero checked earlier on it, and that result
                                // advised a bet or raise, the earlier charge is replaced. This
                                // step reads the last entries of handResults and of
                                // missed_bets_street[street], so both are expected to hold one.
                                Action previousActOnStreet = null;
                                foreach (Action a in handHistory.PostflopActions[street])
                                {
                                    if (a.Equals(our_action)) { break; }
                                    if (a.PlayerName.Equals(handHistory.HeroName)) { previousActOnStreet = a; }
                                }

                                // Check - Cal/Raise to Call is wrong due to hand value becoming true, or... Check - Bet / Raise is wrong...  due to new hand value
                                if (previousActOnStreet != null)
                                {
                                    if ((handHistory.handResults[handHistory.handResults.Count - 1].CorrectAction.Equals("Bet") || handHistory.handResults[handHistory.handResults.Count - 1].CorrectAction.Equals("Raise")) && previousActOnStreet.SAction.Equals("Checks"))
                                    {
                                        // Removing the earlier charge also lowers the snapshot, so
                                        // the replacement lands in this action's delta. Example:
                                        // an earlier charge of 300, ev_raise 800 and an amount of
                                        // 200 give an earlier entry of 0 and 600 recorded for this
                                        // action.
                                        missed_bets_before -= missed_bets_street[street][missed_bets_street[street].Count - 1];
                                        missed_bets_street[street][missed_bets_street[street].Count - 1] = 0;
                                        missed_bets = missed_bets_before;

                                        int ext = Math.Abs((int)(handHistory.handResults[handHistory.handResults.Count - 1].ev_raise)) - our_action.Amount; // raise size is negative, bet or call size is positive

                                        if (ext > 0)
                                            missed_bets += ext;
                                    }
                                }
                            }
                        }

                        int leastStackOnStreet = -1;

                        // A negative delta means the hero put in more than the advice. The part of
                        // the hero's amount beyond the smallest qualifying opponent stack is added
                        // back.
                        int missed_bets_as_total_on_street = missed_bets - missed_bets_before;
                        if (missed_bets_as_total_on_street < 0)
                        {
                            missed_bets_as_total_on_street = missed_bets_as_total_on_street * -1; // Convert to positive number, since it is negative

                            foreach (string p_name in handHistory.Players.Keys)
                            {
                                if (p_name.Equals(handHistory.HeroName)) continue;
                                if (!(bool)handHistory.PostflopActions[street][player_action].InHand[p_name]) continue;
                                double stack = GetPlayerStackOnStreet(handHistory, p_name, handHistory.PostflopActions[street][player_action]);
                                // && binds tighter than ||: the first opponent taken must hold
                                // less than the hero's amount, and after that any smaller stack
                                // replaces it. An amount of 5000 against stacks of 3000 then 4000
                                // keeps 3000 and adds 2000.
                                if (handHistory.PostflopActions[street][player_action].Amount > stack && leastStackOnStreet == -1 || stack < leastStackOnStreet) leastStackOnStreet = (int)stack;
                            }

                            if (leastStackOnStreet != -1)
                            {
                                missed_bets += (handHistory.PostflopActions[street][player_action].Amount - leastStackOnStreet);
                            }
                        }

                        // With a top-2% hand, a bet or raise charged negatively is cleared if a
                        // later action on the street, before the hero acts again, is a call.
                        if (hand_percentil <= 2)
                        {
                            if ((actualAction.Equals("Bets") || actualAction.Equals("Raises")) && missed_bets < 0)
                            {
                                bool hasCalled = false;
                                foreach (Action a in GetAllPostflopActionsOnStreetAfter(handHistory, handHistory.PostflopActions[street][player_action]))
                                {
                                    if (a.PlayerName.Equals(handHistory.HeroName)) break;
                                    if (a.SAction.Equals("Calls"))
                                    {
                                        hasCalled = true;
                                        break;
                                    }
                                }
                                if (hasCalled)
                                {
                                    missed_bets = missed_bets_before;
                                }
                            }
                        }

                        // These result fields are read by later hero actions on this street and by
                        // the river all-in reset.
                        result.HeroAction = handHistory.PostflopActions[street][player_action].SAction;
                        result.Action = handHistory.PostflopActions[street][player_action];
                        result.BetSize = advice.bet_size;
                        result.RaiseSize = advice.raise_size;
                        result.CorrectAction = str_info;


                        // missed_bets_final receives this action's delta before the adjustment
                        // below, so that adjustment affects only missed_bets and
                        // missed_bets_street.
                        missed_bets_final[street].Add(missed_bets - missed_bets_before);


                        if (Settings.CurrentSettings.MissedEVCalculation_StreetByStreet == false)
                        {
                            // With MissedEVCalculation_StreetByStreet off, an advised check the
                            // hero made, or an advised fold where the hero raised, costs nothing
                            // if every later action on the street is a fold by someone other than
                            // the hero. This also holds when no later action exists.
                            if (result.CorrectAction.Equals("Check") && result.HeroAction.Equals("Checks") || (result.CorrectAction.Equals("Fold") && result.HeroAction.Equals("Raises")))
                            {
                                bool IsAlone = true;
                                foreach (Action a in GetAllPostflopActionsOnStreetAfter(handHistory, result.Action))
                                {
                                    if (a.PlayerName.Equals(handHistory.HeroName) || !a.SAction.Equals("Folds"))
                                    {
                                        IsAlone = false;
                                        break;
                                    }
                                }

                                if (IsAlone)
                                {
                                    missed_bets = missed_bets_before;
                                }
                            }

                            // With the same setting off, a river all-in by the hero zeroes every
                            // positive earlier-street entry in missed_bets_final; negative entries
                            // stay.
                            if (result.Street == 3)
                            {
                                // If hero moves all-in on the river, earlier street mistakes are not counted
                                if (HeroMovedAllIn(handHistory, handHistory.PostflopActions[street][player_action]))
                                {
                                    // count indexes each street's list in the order the results
                                    // appear and restarts when the street changes. Results of one
                                    // street must therefore be contiguous in handResults and line
                                    // up one-to-one with missed_bets_final.
                                    int count = 0;
                                    int counterStreet = -1;
                                    foreach (HandStreetResult c_result in handHistory.handResults)
                                    {
                                        if (c_result.Street == 3) continue;

                                        if (c_result.Street != counterStreet) { count = 0; counterStreet = c_result.Street; }
                                        if (missed_bets_final[c_result.Street][count] > 0) // negative values (good folds) are kept
                                        {
                                            missed_bets_final[c_result.Street][count] = 0;
                                        }

                                        count++;
                                    }
                                }
                            }
                        }

                        // Per-street delta read back by the correction step of a later hero action
                        // on this street.
                        missed_bets_street[street].Add(missed_bets - missed_bets_before);

                        // Added last, after the look-back reads of the previous last entry above.
                        handHistory.handResults.Add(result);
                    }

                    // From here the code applies to every acting player. This gives the actor's
                    // remaining chips: the effective stack minus the actor's commitments on
                    // earlier streets and on this one.
                    int candidate_stack_size = (int)(dataset.Eff_stacks - (Convert.ToDouble(handHistory.PostflopActions[street][player_action].LastStreetCommitment[handHistory.PostflopActions[street][player_action].PlayerName]) + Convert.ToDouble(handHistory.PostflopActions[street][player_action].ThisStreetCommitment[handHistory.PostflopActions[street][player_action].PlayerName])));
                    float candidate_our_draw = 0.0f;
                    float candidate_total_range = 0.0f;
                    // candidate_our_draw becomes the share of the actor's matrix weight held by
                    // pairs outside optimal_raise_range - optimal_bluff_range whose drawing_outs
                    // value meets stack / (pot - to_call + 2 * stack). The flop uses column 1, the
                    // turn column 0, and the river none. Both orientations are summed, which
                    // cancels in the ratio. With 3000 left, a pot of 1000 and 500 to call, the bar
                    // is 3000 / 6500, about 0.46.
                    for (int cards1 = 0; cards1 < 52; cards1++)
                    {
                        for (int cards2 = 0; cards2 < 52; cards2++)
                        {
                            if (cards1 == cards2) continue;
                            candidate_total_range += (ht_players[handHistory.PostflopActions[street][player_action].PlayerName] as hand_distribution).draw_matrix[cards1, cards2];
                            if (percentile_probability_grid[cards1, cards2] <= advice.optimal_raise_range - advice.optimal_bluff_range) continue; // these have factored the table in and are thus considered out of extra range
                            if (street == 1 && GameRules.drawing_outs[drawing_outs_grid[cards1, cards2], 1] >= (float)candidate_stack_size / (dataset.Pot - dataset.To_call + 2 * candidate_stack_size) || street == 2 && GameRules.drawing_outs[drawing_outs_grid[cards1, cards2], 0] >= (float)candidate_stack_size / (dataset.Pot - dataset.To_call + 2 * candidate_stack_size))
                                candidate_our_draw += (ht_players[handHistory.PostflopActions[street][player_action].PlayerName] as hand_distribution).draw_matrix[cards1, cards2];
                        }
                    }
                    // An all-zero matrix skips the division and leaves the share at 0.
                    if (candidate_total_range > 0.0f)
                        candidate_our_draw /= candidate_total_range;

                    // now set it as post_flop_actionable range for our action
                    if (handHistory.PostflopActions[street][player_action].SAction == "Raises" || handHistory.PostflopActions[street][player_action].SAction == "Bets")
                    {
                        // find what we are 'raising' this as currently
                        float density_aggressive_percent = advice.actual_bluff_range / (ht_players[handHistory.PostflopActions[street][player_action].PlayerName] as hand_distribution).hand_range;
                        // density_aggressive_percent is the bluff share as a fraction of the
                        // actor's width, and the density spreads it over the qualifying draws. A
                        // bluff share of 0.05, a width of 0.5 and a draw share of 0.25 give 0.1 /
                        // 0.25 = 0.4. Without qualifying draws it stays 1.
                        float density_aggressive_density = 1.0f;

                        if (candidate_our_draw > 0)
                            density_aggressive_density = density_aggressive_percent / candidate_our_draw;

                        // When gametheory_call is positive, the kept width widens to 1 - (1 - r) *
                        // (1 - g); r 0.2 and g 0.25 give 0.4. The actor's width then becomes the
                        // smaller of this value and the current width.
                        float range_to_remove = advice.actual_raise_range;
                        if (gametheory_call > 0) // we need to use partition function now
                            range_to_remove = 1 - (1 - range_to_remove) * (1 - gametheory_call);

                        (ht_players[handHistory.PostflopActions[street][player_action].PlayerName] as hand_distribution).hand_range = Math.Min((ht_players[handHistory.PostflopActions[street][player_action].PlayerName] as hand_distribution).hand_range, range_to_remove);

                        // A bet or raise restarts fold equity for the actions that follow.
                        weighted_fold_equity = 1.0f;
                        for (int cards1 = 0; cards1 < 52; cards1++)
                        {
                            for (int cards2 = 0; cards2 < 52; cards2++)
                            {
                                if (cards1 == cards2) continue;
                                // Pairs within actual_raise_range - optimal_bluff_range keep their
                                // weight. Draws meeting the all-in price are scaled by the density
                                // and capped at 1. Every other pair drops to 0.
                                if (percentile_probability_grid[cards1, cards2] <= advice.actual_raise_range - advice.optimal_bluff_range) continue;
                                if (street == 1 && GameRules.drawing_outs[drawing_outs_grid[cards1, cards2], 1] >= (float)candidate_stack_size / (dataset.Pot - dataset.To_call + 2 * candidate_stack_size) || street == 2 && GameRules.drawing_outs[drawing_outs_grid[cards1, cards2], 0] >= (float)candidate_stack_size / (dataset.Pot - dataset.To_call + 2 * candidate_stack_size))
                                    (ht_players[handHistory.PostflopActions[street][player_action].PlayerName] as hand_distribution).draw_matrix[cards1, cards2] = Math.Min(density_aggressive_density * (ht_players[handHistory.PostflopActions[street][player_action].PlayerName] as hand_distribution).draw_matrix[cards1, cards2], 1.0f);
                                else
                                    (ht_players[handHistory.PostflopActions[street][player_action].PlayerName] as hand_distribution).draw_matrix[cards1, cards2] = 0.0f;
                            }
                        }

                        // Debug-only summary that prints half the width as the average percentile.
                        if (debug_mode)
                        {
                            if (handHistory.PostflopActions[street][player_action].SAction == "Bets")
                                str_advice = string.Format("{0} ({1}) bet -> avg. {2}%", GameRules.position_names[handHistory.Players.Count, (handHistory.Players[handHistory.PostflopActions[street][player_action].PlayerName] as Player).Position], handHistory.PostflopActions[street][player_action].PlayerName, GetLabelNumber(((ht_players[handHistory.PostflopActions[street][player_action].PlayerName] as hand_distribution).hand_range / 2.0f) * 100f, 0));
                            else if (handHistory.PostflopActions[street][player_action].SAction == "Raises")
                                str_advice = string.Format("{0} ({1}) raised -> avg. {2}%", GameRules.position_names[handHistory.Players.Count, (handHistory.Players[handHistory.PostflopActions[street][player_action].PlayerName] as Player).Position], handHistory.PostflopActions[street][player_action].PlayerName, GetLabelNumber(((ht_players[handHistory.PostflopActions[street][player_action].PlayerName] as hand_distribution).hand_range / 2.0f) * 100f, 0));
                        }
                    }
                    else if (handHistory.PostflopActions[street][player_action].SAction == "Calls" || handHistory.PostflopActions[street][player_action].SAction == "Checks")
                    {
                        // find what we are 'raising' this as currently
                        float density_aggressive_percent = advice.optimal_bluff_range / (ht_players[handHistory.PostflopActions[street][player_action].PlayerName] as hand_distribution).hand_range;
                        // For passive actions the density uses the optimal bluff share. The new
                        // width adds the capped raise share to the capped calling range; a width
                        // of 0.5, a raise share of 0.2 and a calling range of 0.4 give 0.2 + 0.4 =
                        // 0.6.
                        float density_aggressive_density = 1.0f;

                        if (candidate_our_draw > 0)
                            density_aggressive_density = density_aggressive_percent / candidate_our_draw;

                        float range_to_remove = advice.optimal_raise_range;
                        if (gametheory_call > 0) // we need to use partition function now
                            range_to_remove = 1 - (1 - range_to_remove) * (1 - gametheory_call);

                        (ht_players[handHistory.PostflopActions[street][player_action].PlayerName] as hand_distribution).hand_range = Math.Min(range_to_remove, (ht_players[handHistory.PostflopActions[street][player_action].PlayerName] as hand_distribution).hand_range) + Math.Min(advice.call_range, (ht_players[handHistory.PostflopActions[street][player_action].PlayerName] as hand_distribution).hand_range);

                        // Uses the turn weights on any street, about 0.62 with one player of each
                        // kind.
                        float implied_odds_multiplier = (float)((Math.Sqrt(2) - 1.0) * dataset.Players_ip + 2.0 * (Math.Sqrt(2) - 1.0) * dataset.Players_oop) / (dataset.Players_ip + dataset.Players_oop);

                        for (int cards1 = 0; cards1 < 52; cards1++)
                        {
                            for (int cards2 = 0; cards2 < 52; cards2++)
                            {
                                if (cards1 == cards2) continue;
                                // Pairs in the value part drop to 0. Draws meeting the same all-in
                                // price as above keep (1 - density) of their weight, floored at 0.
                                // Pairs whose one-card value is below to_call / ((pot + to_call) *
                                // (1 + multiplier)) drop to 0, and the rest keep their weight. 500
                                // into 1000 with multiplier 0.62 puts that bar near 0.206.
                                if (percentile_probability_grid[cards1, cards2] <= advice.optimal_raise_range - advice.optimal_bluff_range)
                                    (ht_players[handHistory.PostflopActions[street][player_action].PlayerName] as hand_distribution).draw_matrix[cards1, cards2] = 0.0f;
                                else if (street == 1 && GameRules.drawing_outs[drawing_outs_grid[cards1, cards2], 1] >= (float)candidate_stack_size / (candidate_stack_size + dataset.Pot + (candidate_stack_size - dataset.To_call)) || street == 2 && GameRules.drawing_outs[drawing_outs_grid[cards1, cards2], 0] >= (float)candidate_stack_size / (candidate_stack_size + dataset.Pot + (candidate_stack_size - dataset.To_call)))
                                    (ht_players[handHistory.PostflopActions[street][player_action].PlayerName] as hand_distribution).draw_matrix[cards1, cards2] = Math.Max((1.0f - density_aggressive_density) * (ht_players[handHistory.PostflopActions[street][player_action].PlayerName] as hand_distribution).draw_matrix[cards1, cards2], 0.0f);
                                else if (GameRules.drawing_outs[drawing_outs_grid[cards1, cards2], 0] < dataset.To_call / ((dataset.Pot + dataset.To_call) * (1 + implied_odds_multiplier)))
                                    (ht_players[handHistory.PostflopActions[street][player_action].PlayerName] as hand_distribution).draw_matrix[cards1, cards2] = 0.0f;
                            }
                        }

                        // Debug-only summary for checks and calls, printing half the width as the
                        // average percentile.
                        if (debug_mode)
                        {
                            if (handHistory.PostflopActions[street][player_action].SAction == "Checks")
                                str_advice = string.Format("{0} ({1}) checked -> avg. {2}%", GameRules.position_names[handHistory.Players.Count, (handHistory.Players[handHistory.PostflopActions[street][player_action].PlayerName] as Player).Position], handHistory.PostflopActions[street][player_action].PlayerName, GetLabelNumber(((ht_players[handHistory.PostflopActions[street][player_action].PlayerName] as hand_distribution).hand_range / 2.0f) * 100f, 0));
                            else if (handHistory.PostflopActions[street][player_action].SAction == "Calls")
                                str_advice = string.Format("{0} ({1}) called -> avg. {2}%", GameRules.position_names[handHistory.Players.Count, (handHistory.Players[handHistory.PostflopActions[street][player_action].PlayerName] as Player).Position], handHistory.PostflopActions[street][player_action].PlayerName, GetLabelNumber(((ht_players[handHistory.PostflopActions[street][player_action].PlayerName] as hand_distribution).hand_range / 2.0f) * 100f, 0));
                        }
                    }
                    else if (handHistory.PostflopActions[street][player_action].SAction == "Folds")
                    {
                        // on fold, cross out their range from the result
                        weighted_fold_equity *= 1.0f - Math.Min(Math.Max(advice.optimal_raise_range, advice.call_range) / (ht_players[handHistory.PostflopActions[street][player_action].Attacker] as hand_distribution).hand_range, 1.0f);
                    }
                    // For other players the info text becomes half the width as a percentage; a
                    // width of 0.4 gives "~20%".
                    if (handHistory.PostflopActions[street][player_action].PlayerName != handHistory.HeroName)
                    {
                        str_info = string.Format("~{0}%", (ht_players[handHistory.PostflopActions[street][player_action].PlayerName] as hand_distribution).hand_range / 2.0f * 100f);
                    }
                }
                // Display fields are refreshed after every action, including Returns, with
                // position and name, action verb and amount.
                cstreet = string.Format("{0} - {1}", GameRules.position_names[handHistory.Players.Count, (handHistory.Players[handHistory.PostflopActions[street][player_action].PlayerName] as Player).Position], handHistory.PostflopActions[street][player_action].PlayerName);
                cboard = string.Format("{0}", handHistory.PostflopActions[street][player_action].SAction);
                if (handHistory.PostflopActions[street][player_action].Amount > 0)
                {
                    // For raises the shown amount adds the chips already in this street. A
                    // non-raise amount that is a whole multiple of 100 uses integer division, so
                    // 500 shows as 5.
                    if (handHistory.PostflopActions[street][player_action].Amount % 100 == 0)
                    {
                        if (handHistory.PostflopActions[street][player_action].SAction == "Raises")
                            cpot = ((handHistory.PostflopActions[street][player_action].Amount + Convert.ToDouble(handHistory.PostflopActions[street][player_action].ThisStreetCommitment[handHistory.PostflopActions[street][player_action].PlayerName])) / 100.0).ToString();
                        else
                            cpot = (handHistory.PostflopActions[street][player_action].Amount / 100).ToString();
                    }
                    else
                    {
                        if (handHistory.PostflopActions[street][player_action].SAction == "Raises")
                            cpot = (handHistory.PostflopActions[street][player_action].Amount + Convert.ToDouble(handHistory.PostflopActions[street][player_action].ThisStreetCommitment[handHistory.PostflopActions[street][player_action].PlayerName]) / 100.0).ToString();
                        else
                            cpot = (handHistory.PostflopActions[street][player_action].Amount / 100f).ToString();
                    }
                }
                else
                    cpot = "";
                // Colour class for the action: 3 for folds and returns, 4 for calls and checks, 5
                // for bets and raises, and 0 otherwise.
                int rgb = 0;
                if (handHistory.PostflopActions[street][player_action].SAction == "Folds" || handHistory.PostflopActions[street][player_action].SAction == "Returns")
                    rgb = 3;
                else if (handHistory.PostflopActions[street][player_action].SAction == "Calls" || handHistory.PostflopActions[street][player_action].SAction == "Checks")
                    rgb = 4;
                else if (handHistory.PostflopActions[street][player_action].SAction == "Raises" || handHistory.PostflopActions[street][player_action].SAction == "Bets")
                    rgb = 5;
            }
            // Whenever the street was dealt, this is the table of new, narrowed distributions,
            // never the input table.
            return ht_players;
        }
    }
}
