/*
 * Builds the raise, call and bluff advice for one postflop action. It first walks the action's
 * commitment tables to get the pot, the effective stack, the amount to call and the number of
 * opponents in and out of position. From these it derives a call range, a game-theory call value
 * for the defender, an aggression factor and a bet/raise size. It then works out raise ranges
 * against in-position and out-of-position opponents, blended by flop or turn texture. For the hero
 * it layers street-specific rules that set bet_size and custom_advice and multiply the ranges by
 * opponent-model factors. It clamps every range at 1 and applies two TempConfig-driven
 * corrections. Order matters: later rules overwrite earlier custom_advice and bet factors. A prior
 * bet Action may be relabelled "Checks" for the length of the call and set back to "Bets" before
 * returning, and action.AttackerRisk may be lowered.
 */
using System;
using System.Collections.Generic;

using System.Collections;
using System.Diagnostics;

namespace Calculator
{
    /// <summary>
    /// Contains functions to analyze the current hand at a the current point in the hand.
    /// </summary>
    partial class HandAnalyzer
    {
        /// <summary>
        /// collective_range maps each player name to a hand_distribution whose hand_range is read
        /// as a fraction. A squeeze_fold_p above zero rescales gametheory_call. advancedAdvices
        /// only receives appended advice text. Every range in the returned advice is capped at 1
        /// before the corrections run.
        /// </summary>
        private postflop_advice postflop_raise(HandHistory handHistory, Action action, Hashtable collective_range, 
            float squeeze_fold_p, List<String> advancedAdvices)
        {
            // custom_advice is left untouched unless a rule sets it, and the bet-to-raise swap at
            // the end tests it for null before comparing. So a hand where no rule fires returns it
            // as it came from the constructor.
            postflop_advice result = new postflop_advice();
            result.debug = "";
            result.gametheory_call = 0;
            // A value of 0 means "not yet set" in the minimum search below, and the first in-hand
            // opponent always replaces it.
            float total_opponent_range = 0.0f;
            int num_position_opponents = 0,
                num_nonposition_opponents = 0,
                max_opponent_stack = 0,
                total_pot_amount = 0,
                max_opponent_commitment = 0;
            // The pot sums over every key of ThisStreetCommitment, including folded players and
            // the acting player. Only afterwards are folded players and the actor filtered out of
            // the opponent statistics.
            foreach (string player in action.ThisStreetCommitment.Keys)
            {
                // Each player's chips from the last and current street are capped at the acting
                // player's starting stack, not at that player's own stack. For example, 40 + 30
                // against an acting stack of 60 adds 60.
                total_pot_amount += (int)Math.Min(Convert.ToDouble(action.LastStreetCommitment[player]) + Convert.ToDouble(action.ThisStreetCommitment[player]),
                    (handHistory.Players[action.PlayerName] as Player).StartingStack);
                // Adds one ante for each player PlayerIsInPreflop accepts, whether or not that
                // player is still in the hand.
                if (PlayerIsInPreflop(handHistory, player))
                    total_pot_amount += (int)handHistory.Ante;
                // InHand must hold a boxed bool for every commitment key, because the value is
                // unboxed directly.
                if (!(bool)action.InHand[player])
                    continue;
                else
                {
                    // The acting player adds to the pot but is never counted as an opponent.
                    if (player == action.PlayerName)
                        continue;
                    // Appends each opponent's range label to result.debug, with the range shown to
                    // two places by GetLabelNumber.
                    String debugString = string.Format("{0} range: {1}", player, GetLabelNumber((collective_range[player] as hand_distribution).hand_range, 2, null));
                    result.debug = result.debug + debugString;
                    // These two counts weight the in-position and out-of-position ranges later,
                    // and their sum is the divisor of several averages and exponents.
                    if (inPosition(handHistory, action.PlayerName, player))
                        num_position_opponents += 1;
                    else
                        num_nonposition_opponents += 1;
                    // Tracks the deepest opponent starting stack, which becomes the effective
                    // stack once capped by the actor's own stack.
                    if ((handHistory.Players[player] as Player).StartingStack > max_opponent_stack)
                        max_opponent_stack = (handHistory.Players[player] as Player).StartingStack;
                    // Tracks the largest current-street commitment among opponents, truncated to
                    // int.
                    if (Convert.ToDouble(action.ThisStreetCommitment[player]) > max_opponent_commitment)
                        max_opponent_commitment = (int)Convert.ToDouble(action.ThisStreetCommitment[player]);
                    // Keeps the smallest opponent range plus 0.0008. With ranges 0.3 and 0.2 the
                    // result is 0.2008. The offset keeps the stored value above zero, so an
                    // opponent with range 0 does not reset the "unset" test.
                    if (total_opponent_range == 0.0f || (collective_range[player] as hand_distribution).hand_range + 0.0008f < total_opponent_range)
                        total_opponent_range = (collective_range[player] as hand_distribution).hand_range + 0.0008f;
                    
                }
            }
            // The effective stack is the smaller of the deepest opponent stack and the acting
            // player's own starting stack.
            max_opponent_stack = Math.Min(max_opponent_stack, (handHistory.Players[action.PlayerName] as Player).StartingStack);
            // Turns the largest opponent bet into the amount the actor must add this street. An
            // opponent at 60 against the actor's 20 gives 40. The result is negative when the
            // actor has put in more than any opponent.
            max_opponent_commitment -= (int)Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]);

            // logic in cases of bet or check to hero. 
            Action betAction = null;
            // Only for the hero on the flop with a named attacker. The attacker's bet made before
            // this action is looked up so that a small one can be treated as a check by every
            // helper called later. The same Action object is set back to "Bets" just before the
            // method returns.
            if (action.Street == 1 && action.PlayerName == handHistory.HeroName)
            {
                if (action.Attacker != null && action.Attacker != "")
                {
                    // When the attacker bet more than once before this action, the last matching
                    // bet is the one kept.
                    foreach(Action a in GetAllPostflopActionsOnStreetBefore(handHistory, action))
                    {
                        if (a.SAction.Equals("Bets") && a.PlayerName.Equals(action.Attacker))
                        {
                            betAction = a;
                        }
                    }
                    
                    if (betAction != null)
                    {
                        // The threshold is 24% of the pot gathered above. For a pot of 200, any
                        // bet of 48 or less is relabelled.
                        if (betAction.Amount <= 0.24 * total_pot_amount)
                        {
                            Debug("If facing a bet from opponent that is 24% of the pot size or less, then we ignore this as a bet from our opponent. We treat it as though our opponent has checked.");
                            //treat it as tho a check occured on the turn. 
                            betAction.SAction = "Checks";
                        }
                    }
                }
            }

            // Amount of call required by our opponent.
            int call = (int)(max_opponent_stack - max_opponent_commitment - Convert.ToDouble(action.LastStreetCommitment[action.PlayerName]) -
                Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]));

            // Fix if the call amount is -ve due to action being incomplete on this street or error of some other sort.
            if (call < 0)
            {
                // A negative call lowers max_opponent_commitment and the shared
                // action.AttackerRisk by the same amount before call is zeroed. With call −30 and
                // a commitment of 50, the commitment becomes 20.
                max_opponent_commitment += call;
                action.AttackerRisk += call;
                call = 0;
            }

            // Equivalent to range × P / (P + C), where P is the pot and C the amount to call. A
            // range of 0.4 with P 150 and C 50 gives 0.3. With nothing to call, the full range 1
            // is used.
            if (max_opponent_commitment > 0)
                result.call_range = total_opponent_range * (1.0f - 1.0f / ((float)total_pot_amount / (float)max_opponent_commitment + 1.0f));
            else
                result.call_range = 1.0f;

            // Fix call range if we have gone all-in as a result of a bet...
            if (call > 0 && !(action.Street == 3 && action.Defender == action.PlayerName))
            {
                // Scales by 2(√2 − 1) ≈ 0.828.
                if (max_opponent_commitment > 0)
                    result.call_range *= (float)(2 * (Math.Sqrt(2) - 1));
                // Applies only when the stack left beyond the call is at least √2 times the pot
                // after calling.
                if (call - max_opponent_commitment >= Math.Sqrt(2) * (total_pot_amount + max_opponent_commitment))
                {
                    // The factor equals √2^((ip − oop) / (ip + oop)). One opponent on each side
                    // gives 1, two in-position opponents give about 1.414, and two out-of-position
                    // opponents give about 0.707.
                    if (max_opponent_commitment > 0)
                        result.call_range *= (float)(Math.Pow(Math.Pow(Math.Sqrt(2.0), num_position_opponents) /
                            Math.Pow(Math.Sqrt(2.0), num_nonposition_opponents),
                            1.0f / (num_position_opponents + num_nonposition_opponents)));
                }
            }

            // The position factor can push the range above 1, so it is capped here.
            if (result.call_range > 1.0f)
                result.call_range = 1.0f;

            // debugStr is reused later as a scratch holder for lowercased player-model names.
            String debugStr;
            // gametheory_call is computed only when the actor is the defender; otherwise it stays
            // 0 until the multipliers below.
            if (action.Defender == action.PlayerName)
            {
                // The extra betting that could still follow is capped by √2 × C or by what is left
                // behind. With C 40 and call 200, min(56.6, 240) − 40 = 16.6. The second line
                // keeps only the out-of-position share, so one of two opponents leaves 8.3.
                double other_bets = Math.Min(Math.Sqrt(2) * max_opponent_commitment, call + max_opponent_commitment) - max_opponent_commitment;
                other_bets = other_bets * num_nonposition_opponents / (float)(num_position_opponents + num_nonposition_opponents);

                // No further betting is counted on the river or when no chips remain behind.
                if (action.Street == 3 || call == 0)
                    other_bets = 0;

                // Subtracts a share of AttackerRisk: 0.14 on the flop and 0.07 on the turn with
                // nothing behind, 0.1 and 0.05 otherwise, and nothing on the river. other_bets may
                // go negative.
                if (call == 0)
                {
                    if (action.Street == 1)
                        other_bets -= action.AttackerRisk * 0.14;
                    else if (action.Street == 2)
                        other_bets -= action.AttackerRisk * 0.07;
                }
                else
                {
                    if (action.Street == 1)
                        other_bets -= action.AttackerRisk * 0.1;
                    else if (action.Street == 2)
                        other_bets -= action.AttackerRisk * 0.05;
                }

                // The attacker's call from the previous street is discounted by 0.8, 0.9 or 0.95
                // by street. LastStreetCall must have an entry for the attacker.
                double attacker_last_call = Convert.ToDouble(action.LastStreetCall[action.Attacker]);
                if (action.Street == 1)
                    attacker_last_call *= 0.8;
                else if (action.Street == 2)
                    attacker_last_call *= 0.9;
                else if (action.Street == 3)
                    attacker_last_call *= 0.95;

                // The discounted last-street call is added to the risk only when AttackerRisk
                // equals the attacker's whole commitment on this street. For example, risk 50, pot
                // 150 and no other bets give 1 − 50/150 ≈ 0.667.
                if (action.AttackerRisk == (int)Convert.ToDouble(action.ThisStreetCommitment[action.Attacker]))
                    result.gametheory_call = (float)(1 - (action.AttackerRisk + other_bets + attacker_last_call) / (total_pot_amount + other_bets));
                else
                    result.gametheory_call = (float)(1 - (action.AttackerRisk + other_bets) / (total_pot_amount + other_bets));

                // Rescales around the squeeze fold probability and floors at 0. For example, 0.667
                // with p = 0.5 gives 1 − 0.333/0.5 ≈ 0.333.
                if (squeeze_fold_p > 0)
                    result.gametheory_call = (float)Math.Max(1 - (1 - result.gametheory_call) / squeeze_fold_p, 0);
            }

            // Aggression starts at 1, drops as the pot grows against a blind-based baseline, and
            // then gains position shares.
            float aggression = 1.0f;
            // The log ratio is pot-plus-call over (n + 1)·BB + SB, taken against n + 2, where n is
            // the number of opponents. With pot 100, nothing to call, one opponent, BB 2 and SB 1:
            // ln(100/5)/ln 3 ≈ 2.73, so aggression ≈ 1 − 0.546 = 0.454.
            float other_aggression = (float)(Math.Log((total_pot_amount + max_opponent_commitment) /
                         (float)((num_position_opponents + num_nonposition_opponents + 1) * handHistory.BigBlindAmount + handHistory.SmallBlindAmount)) /
                         Math.Log(num_position_opponents + num_nonposition_opponents + 2.0));
            aggression -= 0.2f * other_aggression;

            // Floors aggression at √2 − 1 ≈ 0.414.
            if (aggression < Math.Sqrt(2) - 1)
                aggression = (float)(Math.Sqrt(2) - 1);

            // When facing a bet, the out-of-position share of opponents is added, so one of two
            // adds 0.1. On the river aggression is raised to at least 0.6.
            if (max_opponent_commitment > 0)
            {
                aggression += 0.2f * num_nonposition_opponents / (num_position_opponents + num_nonposition_opponents);
                if (action.Street == 3 && aggression < 0.6)
                    aggression = 0.6f;
            }
            else
            {
                // 0 means no bet or raise was found on the previous round. 1 means the last
                // aggressor there was this player, and 2 means someone else.
                int is_next_player_in_position = 0;
                if (action.Street == 1)
                {
                    // On the flop the previous round is preflop. Each bet or raise overwrites the
                    // flag, so only the last aggressor counts.
                    for (int i = 0; i < handHistory.PreflopActions.Count; i++)
                    {
                        if (handHistory.PreflopActions[i].SAction == "Bets" ||
                            handHistory.PreflopActions[i].SAction == "Raises")
                        {
                            if (handHistory.PreflopActions[i].PlayerName == action.PlayerName)
                                is_next_player_in_position = 1;
                            else
                                is_next_player_in_position = 2;
                        }
                    }
                }
                else
                {
                    // PostflopActions is indexed by street number, so Street − 1 is the previous
                    // postflop street.
                    for (int i = 0; i < handHistory.PostflopActions[action.Street - 1].Count; i++)
                    {
                        if (handHistory.PostflopActions[action.Street - 1][i].SAction == "Bets" ||
                            handHistory.PostflopActions[action.Street - 1][i].SAction == "Raises")
                        {
                            if (handHistory.PostflopActions[action.Street - 1][i].PlayerName == action.PlayerName)
                                is_next_player_in_position = 1;
                            else
                                is_next_player_in_position = 2;
                        }
                    }
                }

                // "Passive" here means the acting player has no recorded action yet on this
                // street.
                bool are_players_passive = true;

                // Any action by this player on the street clears the flag, so no position bonus is
                // added on a second turn to act.
                for (int i = 0; i < handHistory.PostflopActions[action.Street].Count; i++)
                    if (handHistory.PostflopActions[action.Street][i].PlayerName == action.PlayerName)
                        are_players_passive = false;

                if (are_players_passive)
                {    
                    // The last aggressor gets the in-position share added, and anyone else gets
                    // the out-of-position share.
                    if (is_next_player_in_position == 1)
                        aggression += 0.2f * num_position_opponents / (num_position_opponents + num_nonposition_opponents);
                    else if (is_next_player_in_position == 2)
                        aggression += 0.2f * num_nonposition_opponents / (num_position_opponents + num_nonposition_opponents);
                }
            }
            
            // Amount to bet/raise (relative to the amount to call)
            int bet_raise_amount = (int)Math.Round(max_opponent_commitment + (total_pot_amount + max_opponent_commitment) * aggression);
            
            // heads up player logic
            if (action.Street == 3 && handHistory.PostflopActions[3].Count == 2 && action.PlayerName == handHistory.HeroName)
            {
                // With exactly two river actions recorded, the opponent is whichever of the two is
                // not the hero.
                String opposingPlayer = handHistory.PostflopActions[3][0].PlayerName.Equals(handHistory.HeroName) ? handHistory.PostflopActions[3][1].PlayerName : 
                    handHistory.PostflopActions[3][0].PlayerName;
                // Player.Stats must be non-null here, because its VPIP is read whenever model
                // adjustments are on.
                Stats stat = (handHistory.Players[opposingPlayer] as Player).Stats;
                
                // Stays 0 below a rounded VPIP of 36, which leaves the recomputed amount equal to
                // the default formula.
                double stackFactor = 0;
                // With adjustments off, bet_raise_amount keeps the value computed above.
                if (!Settings.CurrentSettings.TurnOffPlayerModelAdjustments)
                {
                    if (Math.Round(stat.VPIP) >= 36 && Math.Round(stat.VPIP) <= 44)
                    {
                        stackFactor = .6;
                    }
                    else if (Math.Round(stat.VPIP) >= 45 && Math.Round(stat.VPIP) <= 60)
                    {
                        stackFactor = .6666666666666666;
                    }
                    else if (Math.Round(stat.VPIP) >= 61)
                    {
                        stackFactor = .75;
                    }
                    // The pot term is scaled by 1 + stackFactor. With VPIP 50, pot 100, nothing to
                    // call and aggression 0.5, the amount is 100 × 1.667 × 0.5 ≈ 83.
                    bet_raise_amount = (int)Math.Round(max_opponent_commitment +
                                        (total_pot_amount * (1 + stackFactor) + max_opponent_commitment) * aggression);
                }
            }
            
            // Raise ranges against opponents in position and out of position.
            float optimal_raise_ip = 0.0f, optimal_raise_oop = 0.0f, actual_raise_ip = 0.0f, actual_raise_oop = 0.0f;
            // The actor's call from the previous street, discounted by street. The out-of-position
            // formulas use it only when the actor has nothing in yet this street.
            float commitment = (float)Convert.ToDouble(action.LastStreetCall[action.PlayerName]);
            if (action.Street == 1)
                commitment *= 0.8f;
            else if (action.Street == 2)
                commitment *= 0.9f;
            else if (action.Street == 3)
                commitment *= 0.95f;
            // bet_per weights a sized bet against the all-in or deep sizing. It stays 0 on the
            // river.
            float bet_per = 0.0f;
            if (action.Street == 1)
            {
                // Compares the characters at positions 1, 3 and 5 of the flop string. All three
                // equal gives 3, and any equal pair gives 2.
                int num_paired_cards = 0;
                if (handHistory.CommunityCards[1][1] == handHistory.CommunityCards[1][3] && handHistory.CommunityCards[1][3] == handHistory.CommunityCards[1][5])
                    num_paired_cards = 3;
                else if (handHistory.CommunityCards[1][1] == handHistory.CommunityCards[1][3] || handHistory.CommunityCards[1][1] == handHistory.CommunityCards[1][5] ||
                    handHistory.CommunityCards[1][3] == handHistory.CommunityCards[1][5])
                    num_paired_cards = 2;
                // The flop is connected when any two ranks at positions 0, 2 and 4, looked up in
                // Card.CardValues, differ by exactly 1. Every rank character must be a key of that
                // table.
                bool is_connected_card = Math.Abs((int)Card.CardValues[handHistory.CommunityCards[1][0].ToString()] - (int)Card.CardValues[handHistory.CommunityCards[1][2].ToString()]) == 1 ||
                    Math.Abs((int)Card.CardValues[handHistory.CommunityCards[1][0].ToString()] - (int)Card.CardValues[handHistory.CommunityCards[1][4].ToString()]) == 1 ||
                    Math.Abs((int)Card.CardValues[handHistory.CommunityCards[1][2].ToString()] - (int)Card.CardValues[handHistory.CommunityCards[1][4].ToString()]) == 1;
                // Flop weights when connected: 0.75 for 3 matches, 1.0 for 2 and 0.25 for none.
                // When not connected: 0.5, 0.75 and 0.
                if (is_connected_card)
                {
                    if (num_paired_cards == 3)
                        bet_per = 0.75f;
                    else if (num_paired_cards == 2)
                        bet_per = 1.0f;
                    else
                        bet_per = 0.25f;
                }
                else
                {
                    if (num_paired_cards == 3)
                        bet_per = 0.5f;
                    else if (num_paired_cards == 2)
                        bet_per = 0.75f;
                    else
                        bet_per = 0.0f;
                }
            }
            else if (action.Street == 2)
            {
                // The turn string CommunityCards[2] is compared the same way at position 1. Four
                // equal gives 4, any three equal gives 3, and any pair gives 2.
                int num_paired_cards = 0;
                if (handHistory.CommunityCards[1][1] == handHistory.CommunityCards[1][3] && handHistory.CommunityCards[1][3] == handHistory.CommunityCards[1][5] && handHistory.CommunityCards[1][5] ==
                    handHistory.CommunityCards[2][1])
                    num_paired_cards = 4;
                else if ((handHistory.CommunityCards[1][1] == handHistory.CommunityCards[1][3] && handHistory.CommunityCards[1][3] == handHistory.CommunityCards[1][5]) ||
                    (handHistory.CommunityCards[1][1] == handHistory.CommunityCards[1][3] && handHistory.CommunityCards[1][3] == handHistory.CommunityCards[2][1]) ||
                    (handHistory.CommunityCards[1][1] == handHistory.CommunityCards[1][5] && handHistory.CommunityCards[1][5] == handHistory.CommunityCards[2][1]) ||
                    (handHistory.CommunityCards[1][3] == handHistory.CommunityCards[1][5] && handHistory.CommunityCards[1][5] == handHistory.CommunityCards[2][1]))
                    num_paired_cards = 3;
                else if (handHistory.CommunityCards[1][1] == handHistory.CommunityCards[1][3] || handHistory.CommunityCards[1][1] == handHistory.CommunityCards[1][5] ||
                    handHistory.CommunityCards[1][3] == handHistory.CommunityCards[1][5] || handHistory.CommunityCards[1][1] == handHistory.CommunityCards[2][1] ||
                    handHistory.CommunityCards[1][3] == handHistory.CommunityCards[2][1] || handHistory.CommunityCards[1][5] == handHistory.CommunityCards[2][1])
                    num_paired_cards = 2;
                // Checks all six rank pairs among the three flop cards and the turn card.
                bool is_connected_card = Math.Abs((int)Card.CardValues[handHistory.CommunityCards[1][0].ToString()] - (int)Card.CardValues[handHistory.CommunityCards[1][2].ToString()]) == 1 ||
                    Math.Abs((int)Card.CardValues[handHistory.CommunityCards[1][0].ToString()] - (int)Card.CardValues[handHistory.CommunityCards[1][4].ToString()]) == 1 ||
                    Math.Abs((int)Card.CardValues[handHistory.CommunityCards[1][0].ToString()] - (int)Card.CardValues[handHistory.CommunityCards[2][0].ToString()]) == 1 ||
                    Math.Abs((int)Card.CardValues[handHistory.CommunityCards[1][2].ToString()] - (int)Card.CardValues[handHistory.CommunityCards[1][4].ToString()]) == 1 ||
                    Math.Abs((int)Card.CardValues[handHistory.CommunityCards[1][2].ToString()] - (int)Card.CardValues[handHistory.CommunityCards[2][0].ToString()]) == 1 ||
                    Math.Abs((int)Card.CardValues[handHistory.CommunityCards[1][4].ToString()] - (int)Card.CardValues[handHistory.CommunityCards[2][0].ToString()]) == 1;
                // Turn weights when connected: 0.25, 0.5, 0.75 and 0.25 for 4, 3, 2 and no
                // matches.
                if (is_connected_card)
                {
                    if (num_paired_cards == 4)
                        bet_per = 0.25f;
                    else if (num_paired_cards == 3)
                        bet_per = 0.5f;
                    else if (num_paired_cards == 2)
                        bet_per = 0.75f;
                    else
                        bet_per = 0.25f;
                }
                else
                {
                    // Turn weights when not connected: 0, 0.25, 0.5 and 0.
                    if (num_paired_cards == 4)
                        bet_per = 0.0f;
                    else if (num_paired_cards == 3)
                        bet_per = 0.25f;
                    else if (num_paired_cards == 2)
                        bet_per = 0.5f;
                    else
                        bet_per = 0.0f;
                }
            } 

            // Only the all-in branch clears this flag. Otherwise raise_size is later replaced by
            // 75% of the pot after calling.
            bool use_default_raise_size = true;
            float oop_range_factor;
            // The stack left beyond the call, S = call − C, is compared with Q = pot + C. S < √2·Q
            // chooses an all-in raise, S < (3√2 + 1)·Q ≈ 5.24·Q a blended size, and anything
            // larger the deep sizing. With pot 100 and C 20, the cut points are about 170 and 629.
            if (call - max_opponent_commitment < (Math.Sqrt(2) * 3 + 1) * (total_pot_amount + max_opponent_commitment))
            {
                if (call - max_opponent_commitment < Math.Sqrt(2) * (total_pot_amount + max_opponent_commitment))
                {
                    // Raise all-in.
                    optimal_raise_ip = total_opponent_range * (1.0f - 1.0f / ((float)total_pot_amount / (float)(max_opponent_commitment + call) + 1.0f));
                    // The size is fixed at all-in, so the actual range equals the optimal one.
                    actual_raise_ip = optimal_raise_ip;
                    // Half the ratio of the opponents' range to the actor's range. Both sides
                    // carry 0.0008, so an actor range of 0 still divides safely.
                    oop_range_factor = 0.5f * (total_opponent_range + 0.0008f) / ((collective_range[action.PlayerName] as hand_distribution).hand_range + 0.0008f);
                    // With nothing yet in this street, the discounted last-street call is taken
                    // off the pot side and added to the risk side.
                    if (Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]) == 0)
                        optimal_raise_oop = oop_range_factor * (1.0f - 1.0f / ((total_pot_amount - commitment) / (float)(max_opponent_commitment + call + commitment) + 1.0f));
                    else
                        optimal_raise_oop = oop_range_factor * (1.0f - 1.0f / ((float)total_pot_amount / (float)(max_opponent_commitment + call) + 1.0f));
                    actual_raise_oop = optimal_raise_oop;
                    // The all-in total is the actor's chips already in this street plus the call
                    // and the remaining stack.
                    result.raise_size = (int)Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]) + max_opponent_commitment + call;
                    use_default_raise_size = false;
                }
                else
                {
                    // The all-in-sized range is weighted by 1 − bet_per and the
                    // bet_raise_amount-sized range by bet_per. A bet_per of 0.25 gives three
                    // quarters all-in sizing and one quarter bet sizing.
                    optimal_raise_ip = (1.0f - bet_per) * total_opponent_range * (1.0f - 1.0f / ((float)total_pot_amount / (float)(max_opponent_commitment + call) + 1.0f)) +
                        bet_per * total_opponent_range * (1.0f - 1.0f / ((float)total_pot_amount / (float)bet_raise_amount + 1.0f));
                    // The actual ranges use the amount really put in (action.Amount) in place of
                    // the recommended size.
                    actual_raise_ip = total_opponent_range * (1.0f - 1.0f / ((float)total_pot_amount / (float)action.Amount + 1.0f));
                    oop_range_factor = 0.5f * (total_opponent_range + 0.0008f) / ((collective_range[action.PlayerName] as hand_distribution).hand_range + 0.0008f);
                    if (Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]) == 0)
                    {
                        optimal_raise_oop = oop_range_factor * (1.0f - 1.0f / ((total_pot_amount - commitment) / (float)(max_opponent_commitment + call + commitment) + 1.0f));
                        actual_raise_oop = oop_range_factor * (1.0f - 1.0f / ((total_pot_amount - commitment) / (float)(action.Amount + commitment) + 1.0f));
                    }
                    else
                    {
                        optimal_raise_oop = oop_range_factor * (1.0f - 1.0f / ((float)total_pot_amount / (float)(max_opponent_commitment + call) + 1.0f));
                        actual_raise_oop = oop_range_factor * (1.0f - 1.0f / ((float)total_pot_amount / (float)action.Amount + 1.0f));
                    }
                    // For the hero on a board BoardIsCoordinated accepts, with a rounded
                    // percentile of 5 or less, the size grows by 15%, so 80 becomes 92. The larger
                    // amount also feeds the bluff range below.
                    if (action.PlayerName == handHistory.HeroName && BoardIsCoordinated(handHistory, 200, action.Street, true) &&
                        Math.Round(Convert.ToDouble(handHistory.absolute_percentile[(handHistory.Players[handHistory.HeroName] as Player).Cards]) * 100) <= 5)
                    {
                        Debug("If draw heavy board, and hand strangth is top 5% or less, then the raise size needs to be larger roughly 15% more than what it's currently recommended");
                        bet_raise_amount = (int)Math.Round(bet_raise_amount + bet_raise_amount * 0.15);
                    }
                    // This value is kept only in bet_size. raise_size is replaced by the default
                    // because use_default_raise_size stays true in this branch.
                    result.raise_size = (int)Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]) + bet_raise_amount;
                }
            }
            else
            {
                // Deep stacks size by bet_raise_amount, then scale by 0.828^(1 − bet_per): 0.828
                // at bet_per 0, about 0.910 at 0.5, and 1 at 1.
                optimal_raise_ip = total_opponent_range * (1.0f - 1.0f / ((float)total_pot_amount / (float)bet_raise_amount + 1.0f));
                optimal_raise_ip *= (float)Math.Pow(2 * (Math.Sqrt(2) - 1), 1.0f - bet_per);
                // The position factor is applied only before the river.
                if (action.Street < 3)
                    optimal_raise_ip *= (float)Math.Pow(Math.Pow(Math.Sqrt(2), num_position_opponents) / Math.Pow(Math.Sqrt(2), num_nonposition_opponents), 1.0f / (num_position_opponents + num_nonposition_opponents));
                actual_raise_ip = total_opponent_range * (1.0f - 1.0f / ((float)total_pot_amount / (float)action.Amount + 1.0f));
                actual_raise_ip *= (float)Math.Pow(2 * (Math.Sqrt(2) - 1), 1.0f - bet_per);
                if (action.Street < 3)
                    actual_raise_ip *= (float)Math.Pow(Math.Pow(Math.Sqrt(2.0), num_position_opponents) / Math.Pow(Math.Sqrt(2.0), num_nonposition_opponents), 1.0f / (num_position_opponents + num_nonposition_opponents));
                // Uses √2 − 1 in place of the 0.5 of the shallower branches.
                oop_range_factor = (float)(Math.Sqrt(2) - 1) * (total_opponent_range + 0.0008f) / ((collective_range[action.PlayerName] as hand_distribution).hand_range + 0.0008f);
                if (Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]) == 0)
                {
                    optimal_raise_oop = oop_range_factor * (1.0f - 1.0f / ((total_pot_amount - commitment) / (float)(bet_raise_amount + commitment) + 1.0f));
                    actual_raise_oop = oop_range_factor * (1.0f - 1.0f / ((total_pot_amount - commitment) / (float)(action.Amount + commitment) + 1.0f));
                }
                else
                {
                    optimal_raise_oop = oop_range_factor * (1.0f - 1.0f / ((float)total_pot_amount / (float)bet_raise_amount + 1.0f));
                    actual_raise_oop = oop_range_factor * (1.0f - 1.0f / ((float)total_pot_amount / (float)action.Amount + 1.0f));
                }
                // As in the blended branch, this size survives only as bet_size.
                result.raise_size = (int)Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]) + bet_raise_amount;
            }

            // An average weighted by opponent count. One in-position opponent at 0.3 and two
            // out-of-position opponents at 0.15 give (0.3 + 0.3)/3 = 0.2.
            result.optimal_raise_range = (num_position_opponents * optimal_raise_ip + num_nonposition_opponents * optimal_raise_oop) /
                (num_position_opponents + num_nonposition_opponents);
            result.actual_raise_range = (num_position_opponents * actual_raise_ip + num_nonposition_opponents * actual_raise_oop) /
                (num_position_opponents + num_nonposition_opponents);

            Player hero = handHistory.Players[handHistory.HeroName] as Player;
            // Two analyses for this street that differ only in the flag. Later code reads
            // hero_hand for the hero's made hand and draws, and board_hand for whether the board
            // pairs.
            boardinfo hero_hand = Talvotor.AnalyzeHand(handHistory, action.Street, true);
            boardinfo board_hand = Talvotor.AnalyzeHand(handHistory, action.Street, false);

            if (action.PlayerName == handHistory.HeroName) {

                Debug(action.Street == 1 ? "FLOP:" : (action.Street == 2 ? "TURN:" : "RIVER:"));
            }

            // bet_size takes the computed size before raise_size can be overwritten by the
            // default.
            result.bet_size = result.raise_size;
            // The default raise is 75% of the pot after calling: pot 100 with C 20 gives 90.
            if (use_default_raise_size)
                result.raise_size = (int)Math.Round(0.75 * (total_pot_amount + max_opponent_commitment));

            // Shared by the street blocks below. Only the block for the current street runs, so
            // each begins with it false.
            bool use_bet_factor = false;
            // The hero's percentile × 100, rounded to a whole number. Smaller is stronger, so
            // 0.043 becomes 4.
            double hand_rank = Math.Round(Convert.ToDouble(handHistory.absolute_percentile[hero.Cards]) * 100);

            // Flop rules for the hero. custom_advice is overwritten by each later rule that fires,
            // so the last matching rule wins.
            if (action.Street == 1 && action.PlayerName == handHistory.HeroName)
            {
                double bet_factor = 0;
                if (PlayerIsPreflopRaiser(handHistory, hero, true))
                {
                    // Runs only when the hero is the preflop raiser under the flag-true test.
                    if (FlopIsSingleBroadway(handHistory) && PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action))
                    {
                        // Hole cards are read at positions 0 and 2, so equal characters there make
                        // a pocket pair.
                        bool has_pocket_pair = hero.Cards[0].Equals(hero.Cards[2]);
                        bool has_set = false;
                        if (has_pocket_pair)
                        {
                            if (hero.Cards[0].Equals(handHistory.CommunityCards[1][0]) || hero.Cards[0].Equals(handHistory.CommunityCards[1][2]) ||
                                hero.Cards[0].Equals(handHistory.CommunityCards[1][4]))
                                has_set = true;
                        }
                        // Unpaired hands and pocket pairs that missed a set are the bet
                        // candidates, unless PotIsReraisedPreflop reports a reraise.
                        if (hero_hand.madehand == postflophand.kNoPair || (has_pocket_pair && !has_set))
                        {
                            bool is_reraised_min;
                            if (!PotIsReraisedPreflop(handHistory, out is_reraised_min))
                            {
                                Debug("hero is the pre-flop raiser and there's no re-raise and the flop is single broadway -> BET 100% of the time");
                                result.custom_advice = "bet";
                            }
                        }
                    }
                }

                // When the hand is heads-up and the board alone makes a pair or better, a 0.6
                // factor is set. use_bet_factor then blocks the later factor rules on this street.
                if (HeadsUp(handHistory, action) != null && PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action) &&
                    (board_hand.madehand == postflophand.kPair || board_hand.madehand == postflophand.k2Pair ||
                    board_hand.madehand == postflophand.k3ofKind || board_hand.madehand == postflophand.k4ofKind))
                {
                    bet_factor = 0.6;
                    Debug("If hand is heads-up, and board is paired, AND no one bet the flop, then Hero bet's 60% of the pot on the turn if first to act OR opponent has checked to hero.");
                    use_bet_factor = true;
                    result.custom_advice = "bet";
                }

                // The position name is looked up by player count and seat, and the blinds are
                // excluded from this rule.
                string hero_position = GameRules.position_names[handHistory.Players.Count, hero.Position];
                if (!hero_position.Equals("SB") && !hero_position.Equals("BB"))
                {
                    if (hero_hand.madehand == postflophand.kFlush || hero_hand.madehand == postflophand.kFlushDraw || hero_hand.madehand == postflophand.kStraight)
                    {
                        // Any earlier non-hero bet up to the pot size sets "Call", and later rules
                        // may still replace it.
                        foreach (Action pastAction in GetAllPostflopActionsOnStreetBefore(handHistory, action))
                        {
                            if (pastAction.PlayerName.Equals(handHistory.HeroName))
                                continue;
                            if (pastAction.SAction.Equals("Bets") && pastAction.Amount <= total_pot_amount)
                            {
                                Debug("Rule: If Hero is in position on the flop only, and HERO has a straight or flush draw, AND opponent bets the size of the pot or less, then hero calls");
                                result.custom_advice = "Call";
                            }
                        }
                    }
                }

                // Reflects only the hero's last preflop action, since each hero action overwrites
                // the flag.
                bool hero_raised_preflop = false;
                foreach (Action preflopAction in handHistory.PreflopActions)
                {
                    if (preflopAction.PlayerName == handHistory.HeroName)
                        hero_raised_preflop = preflopAction.SAction.Equals("Raises");
                }

                if (!use_bet_factor)
                {
                    // A paired board sets a 2/3 factor. The bet advice additionally needs a hero
                    // preflop raise and the first-to-act or checked-to test.
                    if (board_hand.madehand == postflophand.kPair || board_hand.madehand == postflophand.k2Pair ||
                        board_hand.madehand == postflophand.k3ofKind || board_hand.madehand == postflophand.k4ofKind)
                    {
                        bet_factor = .6666666666666666;
                        use_bet_factor = true;
                        if (hero_raised_preflop && PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action))
                        {
                            Debug("HERO raised preflop + Is first to act or is checked to + PAIRED BOARD -> BET");
                            result.custom_advice = "bet";
                        }
                    }
                }

                if (!use_bet_factor)
                {
                    if (hero_raised_preflop)
                    {
                        int num_high_cards = 0;
                        // Counts T, J, Q, K and A among the flop ranks at positions 0, 2 and 4.
                        for (int i = 0; i <= 4; i += 2)
                        {
                            if (handHistory.CommunityCards[1][i].Equals('T') || handHistory.CommunityCards[1][i].Equals('J') || handHistory.CommunityCards[1][i].Equals('Q') ||
                                handHistory.CommunityCards[1][i].Equals('K') || handHistory.CommunityCards[1][i].Equals('A'))
                                num_high_cards++;
                        }
                        bool hero_has_pair = hero_hand.madehand == postflophand.kPair || hero_hand.madehand == postflophand.k2Pair ||
                            hero_hand.madehand == postflophand.k3ofKind || hero_hand.madehand == postflophand.k4ofKind;
                        // Unlike the texture count above, this pairing test compares the rank
                        // positions.
                        bool board_is_paired = handHistory.CommunityCards[1][0].Equals(handHistory.CommunityCards[1][2]) ||
                            handHistory.CommunityCards[1][0].Equals(handHistory.CommunityCards[1][4]) ||
                            handHistory.CommunityCards[1][2].Equals(handHistory.CommunityCards[1][4]);
                        // Needs exactly one high card, an unpaired flop and no pair for the hero.
                        if (!board_is_paired && num_high_cards == 1 && !hero_has_pair)
                        {
                            if (PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action))
                            {
                                Debug("if hero is the pre-flop raiser, and there is a single high card on the flop w/ any two other cards, then hero is betting the flop as the pre-flop raiser 100% of the time.");
                                result.custom_advice = "bet";
                            }
                        }
                    }
                }

                if (!use_bet_factor)
                {
                    // Bet factors by hand strength: ranks up to 3 get 0.7, or 0.8 on a coordinated
                    // board, and ranks 4–5 get 0.66, or 0.75 coordinated. Weaker hands set nothing
                    // here.
                    if (!BoardIsCoordinated(handHistory, 200, action.Street, true))
                    {
                        if (hand_rank <= 3)
                        {
                            bet_factor = .7;
                            use_bet_factor = true;
                        }
                        else if (hand_rank == 4 || hand_rank == 5)
                        {
                            bet_factor = .66;
                            use_bet_factor = true;
                        }
                    }
                    else
                    {
                        if (hand_rank <= 3)
                        {
                            bet_factor = .8;
                            use_bet_factor = true;
                        }
                        else if (hand_rank == 4 || hand_rank == 5)
                        {
                            bet_factor = .75;
                            use_bet_factor = true;
                        }
                    }
                }

                if (!use_bet_factor)
                {
                    if (PlayerIsPreflopRaiser(handHistory, hero, true))
                    {
                        // Applies when the active-player count minus one is at most 2, and the
                        // hero holds a flush, a flush draw or an OESD.
                        if (GetActivePlayersNB(handHistory, action) - 1 <= 2)
                        {
                            if (hero_hand.madehand == postflophand.kFlush || hero_hand.madehand == postflophand.kFlushDraw ||
                                PlayerHasOESD(handHistory, handHistory.HeroName, action.Street))
                            {
                                advancedAdvices.Add("This is generally a profitable semi-bluffing situation with your draw. Increase your EV in this hand by betting 2/3rds of the pot. The combination of your current equity, and fold equity in this hand makes it a profitable play.");
                                use_bet_factor = true;
                                bet_factor = .6666666666666666;
                            }
                        }
                    }
                }

                // Sets bet advice without touching the factor, so the size comes from any factor
                // already set.
                if (PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action) && PlayerIsPreflopRaiser(handHistory, hero, false) &&
                    GetActivePlayersNB(handHistory, action) == 2)
                {
                    if (hero_hand.ifflushdraw || PlayerHasOESD(handHistory, handHistory.HeroName, action.Street))
                    {
                        Debug("If hero is pre-flop raiser, and we're heads up, we need to be betting the flop with flush draws and OESD.");
                        result.custom_advice = "bet";
                    }
                }

                // An A-high flop where the board alone makes no pair, in a pot that passes the
                // flag-true reraise test.
                if (PotIsReraisedPostflopBeforeAction(handHistory, action, true) &&
                    (handHistory.CommunityCards[1][0].Equals('A') || handHistory.CommunityCards[1][2].Equals('A') ||
                    handHistory.CommunityCards[1][4].Equals('A')) && board_hand.madehand == postflophand.kNoPair)
                {
                    List<Player> opponents = GetPlayersInHand(handHistory, action, false);
                    bool all_opponents_passive = true;
                    foreach (Player opponent in opponents)
                    {
                        // A single opponent with Agg above 2.4 cancels the rule.
                        if (opponent.Stats.Agg > 2.4)
                        {
                            all_opponents_passive = false;
                            break;
                        }
                    }
                    if (all_opponents_passive)
                    {
                        Debug("Need to look at AF of opponents on an A high flop in a 3-bet pot. We should be c/f if agg is =<2.4.");
                        // The advice is check when the hero is first to act or checked to, and
                        // fold otherwise. It overrides any earlier bet or call advice.
                        result.custom_advice = PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action) ? "check" : "fold";
                    }
                }

                // C is counted twice, once as the call and once added to the pot base. With
                // nothing in, C 10, pot 100 and factor 0.6, the size is 10 + 60 + 10 = 80.
                if (use_bet_factor)
                    result.bet_size = (int)Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]) +
                        (int)Math.Round(max_opponent_commitment + (total_pot_amount * bet_factor + max_opponent_commitment));
            }

            if (action.Street == 3 && action.PlayerName == handHistory.HeroName)
            {
                // River sizing by hand rank. Within each band the first AllOpponentsAre match
                // wins, so whale/gambler is tested before fish, nit and tight tag.
                double bet_factor = 0;
                use_bet_factor = true;
                if (hand_rank <= 2)
                {
                    bet_factor = .8;
                    // Example: rank 5 against all nits gives 0.72 − 0.05 = 0.67.
                    if (AllOpponentsAre(handHistory, action, new string[] { "gambler", "whale" }))
                        bet_factor += .15;
                    else if (AllOpponentsAre(handHistory, action, new string[] { "fish" }))
                        bet_factor += .08;
                }
                else if (hand_rank <= 6)
                {
                    bet_factor = .72;
                    if (AllOpponentsAre(handHistory, action, new string[] { "gambler", "whale" }))
                        bet_factor += .1;
                    else if (AllOpponentsAre(handHistory, action, new string[] { "fish" }))
                        bet_factor += .05;
                    else if (AllOpponentsAre(handHistory, action, new string[] { "nit" }))
                        bet_factor -= .05;
                }
                else if (hand_rank <= 10)
                {
                    bet_factor = .66;
                    if (AllOpponentsAre(handHistory, action, new string[] { "gambler", "whale" }))
                        bet_factor += .08;
                    else if (AllOpponentsAre(handHistory, action, new string[] { "fish" }))
                        bet_factor += .04;
                    else if (AllOpponentsAre(handHistory, action, new string[] { "nit" }))
                        bet_factor -= .06;
                    else if (AllOpponentsAre(handHistory, action, new string[] { "tight tag" }))
                        bet_factor -= .04;
                }
                else if (hand_rank <= 16)
                {
                    bet_factor = .6;
                    if (AllOpponentsAre(handHistory, action, new string[] { "whale" }))
                        bet_factor += .04;
                    else if (AllOpponentsAre(handHistory, action, new string[] { "nit" }))
                        bet_factor -= .06;
                    else if (AllOpponentsAre(handHistory, action, new string[] { "tight tag" }))
                        bet_factor -= .02;
                }
                else if (hand_rank <= 22)
                {
                    bet_factor = .52;
                    if (AllOpponentsAre(handHistory, action, new string[] { "nit" }))
                        bet_factor -= .08;
                    else if (AllOpponentsAre(handHistory, action, new string[] { "tight tag" }))
                        bet_factor -= .02;
                }
                else if (hand_rank <= 28)
                {
                    bet_factor = .42;
                    if (AllOpponentsAre(handHistory, action, new string[] { "nit" }))
                        bet_factor -= .06;
                    else if (AllOpponentsAre(handHistory, action, new string[] { "tight tag" }))
                        bet_factor -= .02;
                }
                else
                    use_bet_factor = false;

                if (use_bet_factor)
                {
                    Debug("Default Bet Sizing: " + bet_factor + " of the pot.");
                    result.bet_size = (int)Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]) +
                        (int)Math.Round(max_opponent_commitment + (total_pot_amount * bet_factor + max_opponent_commitment));
                }
            }

            if (action.Street == 2 && action.PlayerName == handHistory.HeroName)
            {
                // Turn rules for the hero. As on the flop, later rules overwrite both
                // custom_advice and bet_factor.
                if (HeadsUpOrOneOpponent(handHistory, action) != null)
                {
                    if (PotIsUnraisedPreflop(handHistory))
                    {
                        if (FlopIsPaired(handHistory))
                        {
                            if (PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action))
                            {
                                // A 63% bet is written straight into bet_size. A factor set later
                                // on this street replaces it.
                                result.bet_size = (int)Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]) +
                                    (int)Math.Round(max_opponent_commitment + (total_pot_amount * 0.63 + max_opponent_commitment));
                                result.custom_advice = "bet";
                                Debug("Heads up only... If pot is un-raised pre-flop, and flop is paired, AND no one bets on the flop, then hero bets the turn 63% of pot if first to act on the turn, or is checked to.");
                                advancedAdvices.Add("Since no one has shown interest in this paired board, then it's profitable for you to take a stab by betting slightly less than 2/3rds of the pot in spots like these.");
                            }
                        }
                    }
                }

                // True as soon as any preflop action is a raise.
                bool pot_raised_preflop = false;
                foreach (Action preflopAction in handHistory.PreflopActions)
                {
                    if (preflopAction.SAction.Equals("Raises"))
                    {
                        pot_raised_preflop = true;
                        break;
                    }
                }
                if (pot_raised_preflop)
                {
                    if (PlayerHasOESD(handHistory, handHistory.HeroName, action.Street))
                    {
                        bool opponent_checked = false;
                        // Scans turn actions before the hero's. The last non-hero action alone
                        // decides whether the opponent checked.
                        foreach (Action pastAction in handHistory.PostflopActions[action.Street])
                        {
                            if (pastAction.Equals(action))
                                break;
                            if (!pastAction.PlayerName.Equals(handHistory.HeroName))
                                opponent_checked = pastAction.SAction.Equals("Checks");
                        }
                        opponent_checked = opponent_checked && PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action);
                        if (opponent_checked)
                        {
                            Debug("If pot is raised, or re-rasied pre-flop, AND hero has OESD (open ended straight draw), and opponent checked to hero on the turn, then hero bets");
                            result.custom_advice = "bet";
                        }
                    }
                }

                double bet_factor = 0;
                // The paired-turn scenario sets a 0.6 factor and skips the draw rules in the next
                // block.
                if (FlopChecked_HeroBetsTurn_Paired_Scenario(action, handHistory, collective_range))
                {
                    Debug("We need to add logic that if hero has a pocket pair or any pair to the board, and the flop is checked, then hero bets the turn if hero has => 51% pot equity in the hand, and the board is now paired. EX: Hero has: 22  - board is  Q87Q - the flop was checked, and hero is first to act (or it can be checked to hero) - then hero bets 3/5ths of the pot.");
                    bet_factor = .6;
                    use_bet_factor = true;
                }

                if (!use_bet_factor)
                {
                    // Counts opponents still in hand at the first recorded flop action, so
                    // PostflopActions[1] must not be empty.
                    int num_flop_opponents = 0;
                    foreach (string name in handHistory.Players.Keys)
                    {
                        if ((bool)handHistory.PostflopActions[1][0].InHand[name] && !name.Equals(handHistory.HeroName))
                            num_flop_opponents++;
                    }
                    if (num_flop_opponents == 1)
                    {
                        if (PlayerHasOESD(handHistory, handHistory.HeroName, 2))
                        {
                            // The pot counts as unraised or single-raised when it has at most one
                            // preflop raise.
                            int num_preflop_raises = 0;
                            foreach (Action preflopAction in handHistory.PreflopActions)
                            {
                                if (preflopAction.SAction.Equals("Raises"))
                                    num_preflop_raises++;
                            }
                            if (num_preflop_raises <= 1)
                            {
                                // Any non-check on the flop cancels the rule.
                                bool flop_checked_through = true;
                                foreach (Action flopAction in handHistory.PostflopActions[1])
                                {
                                    if (!flopAction.SAction.Equals("Checks"))
                                    {
                                        flop_checked_through = false;
                                        break;
                                    }
                                }
                                if (flop_checked_through)
                                {
                                    if (PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action))
                                    {
                                        result.custom_advice = "bet";
                                        bet_factor = .6666666666666666;
                                        use_bet_factor = true;
                                        advancedAdvices.Add("Since no one has shown interest in this pot, and you have an open ended straight draw with lots of outs, semi-bluffing is very profitable in this situation.");
                                        Debug("Rule - if hero is against one opponent on the flop and hero has an OESD on the flop or turn, the pot was not raised pre-flop, or it was just raised once, and both players check the flop. If hero is first to act, or opponent checks to hero, hero bets 2/3rds of the pot");
                                    }
                                }
                            }
                        }
                    }

                    // Only the hero's last flop action counts.
                    bool hero_checked_flop = false;
                    foreach (Action flopAction in handHistory.PostflopActions[1])
                    {
                        if (flopAction.PlayerName.Equals(handHistory.HeroName))
                            hero_checked_flop = flopAction.SAction.Equals("Checks");
                    }
                    if (hero_checked_flop && PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action) &&
                        (hero_hand.ifflushdraw || PlayerHasOESD(handHistory, handHistory.HeroName, 2)))
                    {
                        Debug("If flop checked, and you turn a flush draw or OESD then bet");
                        result.custom_advice = "bet";
                    }
                }

                // Strong hands override any earlier turn factor: rank 3 or less gets 0.7, and 4–5
                // get 0.66.
                if (hand_rank <= 3)
                {
                    Debug("TURN + HANDRANGE<=3: BET 70% of the pot");
                    bet_factor = .7;
                    use_bet_factor = true;
                }
                else if (hand_rank == 4 || hand_rank == 5)
                {
                    Debug("TURN + HANDRANGE=4 OR 5: BET 66% of the pot");
                    bet_factor = .66;
                    use_bet_factor = true;
                }

                // Looks for any bet before the hero's action on the turn.
                bool no_bets_on_turn = true;
                foreach (Action pastAction in handHistory.PostflopActions[action.Street])
                {
                    if (pastAction.Equals(action))
                        break;
                    if (pastAction.SAction.Equals("Bets"))
                    {
                        no_bets_on_turn = false;
                        break;
                    }
                }
                if (no_bets_on_turn)
                {
                    Player opponent = null;
                    List<string> acting_players = new List<string>();
                    // Collects distinct names over every recorded action on the street. opponent
                    // is the last new non-hero name seen.
                    foreach (Action pastAction in handHistory.PostflopActions[action.Street])
                    {
                        if (!acting_players.Contains(pastAction.PlayerName))
                        {
                            acting_players.Add(pastAction.PlayerName);
                            if (pastAction.PlayerName != handHistory.HeroName)
                                opponent = handHistory.Players[pastAction.PlayerName] as Player;
                        }
                    }
                    // Applies only when exactly two players have acted on the street, and model
                    // adjustments are on.
                    if (acting_players.Count == 2)
                    {
                        string opponent_model = Player.GetPlayerModel(handHistory.Is6Max, opponent).ToLower();
                        if (!Settings.CurrentSettings.TurnOffPlayerModelAdjustments)
                        {
                            if (!BoardIsCoordinated(handHistory, 100, action.Street, true))
                            {
                                bool loose_opponent = opponent_model.Equals("gambler") || opponent_model.Equals("fish") || opponent_model.Equals("whale");
                                // Rank bands against gambler, fish or whale: 18–24 gives 0.5,
                                // 12–17 gives 0.6, 6–11 gives 0.66 and up to 5 gives 0.76. Other
                                // cases keep the earlier factor.
                                if (loose_opponent && hand_rank >= 18 && hand_rank <= 24)
                                {
                                    Debug("hero is the first to act on the turn (or was checked to hero), and there are only 2 players + Board is NOT coordinated + Opponent is Gambler/Fish/Whale + handRange>=18 AND handRange<=24: BET 50%");
                                    bet_factor = .5;
                                    use_bet_factor = true;
                                }
                                else if (loose_opponent && hand_rank >= 12 && hand_rank <= 17)
                                {
                                    Debug("hero is the first to act on the turn (or was checked to hero), and there are only 2 players + Board is NOT coordinated + Opponent is Gambler/Fish/Whale + handRange>=12 AND handRange<17: BET 60%");
                                    bet_factor = .6;
                                    use_bet_factor = true;
                                }
                                else if (loose_opponent && hand_rank >= 6 && hand_rank <= 11)
                                {
                                    Debug("hero is the first to act on the turn (or was checked to hero), and there are only 2 players + Board is NOT coordinated + Opponent is Gambler/Fish/Whale + handRange>=6 AND handRange<=11: BET 66%");
                                    bet_factor = .66;
                                    use_bet_factor = true;
                                }
                                else if (loose_opponent && hand_rank <= 5)
                                {
                                    Debug("hero is the first to act on the turn (or was checked to hero), and there are only 2 players + Board is NOT coordinated + Opponent is Gambler/Fish/Whale + handRange<=5: BET 76%");
                                    bet_factor = .76;
                                    use_bet_factor = true;
                                }
                            }
                            else
                            {
                                // On a coordinated board every model sets a factor: 0.8 against
                                // fish or whale, 2/3 otherwise.
                                if (opponent_model.Equals("fish") || opponent_model.Equals("whale"))
                                {
                                    Debug("hero is the first to act on the turn (or was checked to hero), and there are only 2 players + Board is coordinated + Opponent is Fish/Whale: BET 80%");
                                    bet_factor = .8;
                                    use_bet_factor = true;
                                }
                                else
                                {
                                    Debug("hero is the first to act on the turn (or was checked to hero), and there are only 2 players + Board is coordinated + Opponent is NOT Fish/Whale: BET 2/3");
                                    bet_factor = .6666666666666666;
                                    use_bet_factor = true;
                                }
                            }
                        }
                    }
                }

                if (use_bet_factor)
                    result.bet_size = (int)Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]) +
                        (int)Math.Round(max_opponent_commitment + (total_pot_amount * bet_factor + max_opponent_commitment));
            }

            if( action.PlayerName == handHistory.HeroName ) {

                // Caps both sizes at the hero's stack on this street as reported by
                // GetPlayerStackOnStreet.
                int maxHeroBet = GetPlayerStackOnStreet(handHistory, action.PlayerName, action);
                result.bet_size = result.bet_size > maxHeroBet ? maxHeroBet : result.bet_size;
                result.raise_size = result.raise_size > maxHeroBet ? maxHeroBet : result.raise_size;
            }

            // Bluff range = raise range × (B − C) / (B − C + pot + B). With range 0.2, B 80, C 20
            // and pot 100: 60/240 gives 0.05.
            result.optimal_bluff_range = result.optimal_raise_range * (bet_raise_amount - max_opponent_commitment) /
                                  (bet_raise_amount - max_opponent_commitment + (total_pot_amount + bet_raise_amount));
            // The same formula using the amount actually put in.
            result.actual_bluff_range = result.actual_raise_range * (action.Amount - max_opponent_commitment) /
                                  (action.Amount - max_opponent_commitment + (total_pot_amount + action.Amount));
            if (action.PlayerName.Equals(handHistory.HeroName))
            {

                // Opponent model logic for bets.

                if (action.Street == 3)
                {
                    // River adjustments for the hero. Each multiplier below compounds on the
                    // results of the ones before it.
                    var p = GetPlayerAgainstOrBetting(handHistory, action);
                    // if opponent is fish/whale
                    if (p != null)
                    {
                        debugStr = Player.GetPlayerModel(handHistory.Is6Max, p).ToLower();
                        var f = debugStr.Equals("fish");
                        var w = debugStr.Equals("whale");
                        // Only a fish or whale opponent facing four to a straight or four to a
                        // flush on the board triggers the 0.6 cut.
                        if (f || w)
                        {
                            // adjust calling range
                            // if there is 4 to a straight on the board
                            if (PlayerHas4ToAFlush(handHistory, action.Street, false) ||
                                PlayerHas4ToAStraight(handHistory, action.Street, false))
                            {
                                Debug("Rule: If opponent is fish/whale and there is 4 to a straight or 4 to a flush, multiply gametheory calc by 0.6");
                                //ability to call should be lower when this happens. I.E. 0.6
                                result.gametheory_call = result.gametheory_call * .6f;
                            }
                        }
                    }

                    // if hero does not have an over pair
                    if (!HeroHasOverPair(handHistory, action.Street))
                    {
                        // With four to a straight or flush on the board and no made straight,
                        // flush or straight flush for the hero, a rank of 16 or more forces check
                        // advice.
                        if (PlayerHas4ToAStraight(handHistory, 3, false) || PlayerHas4ToAFlush(handHistory, 3, false)) {

                            if(hero_hand.madehand != postflophand.kFlush && hero_hand.madehand != postflophand.kStraight 
                                && hero_hand.madehand != postflophand.kStraightFlush) {
                                Debug("if hand is top 16% or higher (16-100) AND there is 4 to a straight on the board OR 4 to a flush (and hero doesn't have a flush or straight), then check, UNLESS Hero has a pocket pair that is an overpair to the board.");
                                if (hand_rank >= 16)
                                    result.custom_advice = "check";
                            }

                        }
                    } 

                    // A nit attacker scales the raise, call, bluff and gametheory values by 0.8.
                    // actual_bluff_range is left as is.
                    if (action.Attacker != null) {
                        Player attacker = (handHistory.Players[action.Attacker] as Player);
                        if (Player.GetPlayerModel(handHistory.Is6Max, attacker).ToLower().Equals("nit")) {
                            // adjust calling range
                            double nitMultiplier = 0.8;
                            result.optimal_raise_range = (float)(result.optimal_raise_range * nitMultiplier);
                            result.actual_raise_range = (float)(result.actual_raise_range * nitMultiplier);
                            result.call_range = (float)(result.call_range * nitMultiplier);
                            result.optimal_bluff_range = (float)(result.optimal_bluff_range * nitMultiplier);
                            result.gametheory_call = (float)(result.gametheory_call * nitMultiplier);
                            Debug("Reduce calling and and raising range on RIVER ONLY against nits by .8.");
                        }
                    }

                    // The Hashtable is used as a set of non-hero players who checked before the
                    // hero. The first of them to raise afterwards is the check-raiser.
                    Player raiser = null;
                    Hashtable checked_player_amount = new Hashtable();
                    // Find if the opponent check-raised on the current round.
                    foreach ( Action act in handHistory.PostflopActions[action.Street] ) {
                        if ( act.Equals( action ) ) {
                            break;
                        }
                        if ( act.PlayerName.Equals( handHistory.HeroName ) )
                        {
                            continue;
                        }
                        if (act.SAction.Equals("Checks"))
                        {
                            checked_player_amount.Add(act.PlayerName, null);
                        }
                        else if (act.SAction.Equals("Raises"))
                        {
                            // If an opponent has raised a previous check.
                            if (checked_player_amount.ContainsKey(act.PlayerName))
                            {
                                raiser = handHistory.Players[act.PlayerName] as Player;
                                break;
                            }
                        }
                    }
                    // reduce calling/raising ranges when Opponent CHECK/RAISES
                    if (raiser != null)
                    {
                        Debug("REDUCE CALLING/RAISING RANGES WHEN OPPONENT IS CHECK/RAISING");

                        // Models other than tag, fish, whale, lag and gambler keep the factor at
                        // 1, so only the flag changes.
                        double raise_factor = 1;
                        // multiplier for calling/raising range
                        string player_model = Player.GetPlayerModel(handHistory.Is6Max, raiser);
                        player_model = player_model.ToLower();

                        if (player_model.Equals("tight tag") || player_model.Equals("tag"))
                        {
                            raise_factor = .2;
                        }
                        else if (player_model.Equals("fish") || player_model.Equals("whale"))
                        {
                            raise_factor = .3;
                        }
                        else if (player_model.Equals("lag") || player_model.Equals("gambler"))
                        {
                            raise_factor = .35;
                        }
                        // The flag is set whenever a check-raise is found, whatever the factor.
                        // gametheory_call is not scaled here.
                        result.OpponentCheckRaised = true;
                        result.optimal_raise_range = (float)(result.optimal_raise_range * raise_factor);
                        result.actual_raise_range = (float)(result.actual_raise_range * raise_factor);
                        result.call_range = (float)(result.call_range * raise_factor);
                        result.optimal_bluff_range = (float)(result.optimal_bluff_range * raise_factor);
                    }

                    // Keeps the last fish or whale who bet before the hero.
                    Player betOpponent = null;
                    foreach (Action pastAction in GetAllPostflopActionsOnStreetBefore(handHistory, action))
                    {
                        if (pastAction.PlayerName.Equals(handHistory.HeroName)) continue;

                        if (pastAction.SAction.Equals("Bets"))
                        {
                            Player pl = handHistory.Players[pastAction.PlayerName] as Player;
                            debugStr = Player.GetPlayerModel(handHistory.Is6Max, pl).ToLower();
                            if (debugStr.Equals("fish") || debugStr.Equals("whale"))
                                betOpponent = pl;
                        }
                    }
                    // Applies only when the hero is facing the bet, not when first to act or
                    // checked to.
                    if (betOpponent != null && !PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action))
                    {
                        double multiplier = 0.7;
                        result.optimal_raise_range = (float)(result.optimal_raise_range * multiplier);
                        result.actual_raise_range = (float)(result.actual_raise_range * multiplier);
                        result.call_range = (float)(result.call_range * multiplier);
                        result.optimal_bluff_range = (float)(result.optimal_bluff_range * multiplier);
                        Debug("If fish/whale bet on the river, then we decrease the calling and raising range by .7.");
                        // The call range drops by a further 0.8, so together with the 0.7 above it
                        // becomes 0.56 of its earlier value.
                        if (betOpponent.CanUseStats && betOpponent.Stats.AF <= 2.5)
                        {
                            //reduce HERO's calling range by .8 if we can use opponent model stats, AND 
                            // fish has an AF of 2.5 or less, and fish bets on the river. 
                            // we should only call with nitty hands. 
                            result.call_range = (float)(result.call_range * 0.8);
                            advancedAdvices.Add("The opponent you are against is fairly tight and also pretty fishy. You should tighten up your calling range slightly against these opponents, unless they start to show that they are more aggressive. Passive opponents are passive because they don't get adequate value from their good hands, and also very rarely bluff.");
                            Debug("When a fish/whale with an AF of 2.5 or less bets on the river, reduce hero's calling range by .8.");
                        }
                    }
                    // if everyone else is a fish/whale and we are first to act or checked to,
                    // then increase the ranges for hands in the top 7-28%.
                    bool allOpponentsAreFishOrWhale = true;
                    // Only in-hand non-hero players are checked, and the first one who is not a
                    // fish or whale ends the loop.
                    foreach (string str in handHistory.Players.Keys)
                    {
                        if (str.Equals(handHistory.HeroName)) continue;

                        if (!(bool)action.InHand[str]) continue;

                        debugStr = Player.GetPlayerModel(handHistory.Is6Max, (handHistory.Players[str] as Player)).ToLower();
                        if (!debugStr.Equals("fish") && !debugStr.Equals("whale"))
                        {
                            allOpponentsAreFishOrWhale = false;
                            break;
                        }
                    }
                    
                    if (allOpponentsAreFishOrWhale && PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action))
                    {
                        // Multipliers by rank: 7–10 get 1.4, 11–16 get 1.3, 17–22 get 1.2 and
                        // 23–28 get 1.1. Ranks up to 6 or above 28 stay at 1.
                        double rangeMultiplier = 1;
                        if (hand_rank > 6)
                        {
                            if (hand_rank <= 10)
                            {
                                Debug("Against fish/whales on the river increase the raising range (x 1.4)");
                                rangeMultiplier = 1.4;
                            }
                            else if (hand_rank <= 16)
                            {
                                Debug("Against fish/whales on the river increase the raising range (x 1.3)");
                                rangeMultiplier = 1.3;
                            }
                            else if (hand_rank <= 22)
                            {
                                Debug("Against fish/whales on the river increase the raising range (x 1.2)");
                                rangeMultiplier = 1.2;
                            }
                            else if (hand_rank <= 28)
                            {
                                Debug("Against fish/whales on the river increase the raising range (x 1.1)");
                                rangeMultiplier = 1.1;
                            }
                        }

                        result.optimal_raise_range = (float)(result.optimal_raise_range * rangeMultiplier);
                        result.actual_raise_range = (float)(result.actual_raise_range * rangeMultiplier);
                        result.call_range = (float)(result.call_range * rangeMultiplier);
                        result.optimal_bluff_range = (float)(result.optimal_bluff_range * rangeMultiplier);
                        result.gametheory_call = (float)(result.gametheory_call * rangeMultiplier);
                    }
                }

                bool is3BetPot = false;
                // Needs PotIsReraisedPreflop to return true with its out flag also true, and a
                // street other than the river.
                if (PotIsReraisedPreflop(handHistory, out is3BetPot) && is3BetPot != false && action.Street != 3)
                {
                    float multi = .75f;
                    Debug("POT IS RERAISED PREFLOP " + (is3BetPot ? "(+min raise)" : "") + ", Multiply ranges by " + multi);
                    result.optimal_raise_range = result.optimal_raise_range * multi;
                    result.actual_raise_range = result.actual_raise_range * multi;
                    result.call_range = result.call_range * multi;
                    result.optimal_bluff_range = result.optimal_bluff_range * multi;
                    result.gametheory_call = result.gametheory_call * multi;
                }
                else if (PotIsReraisedPreflop(handHistory, out is3BetPot) && hand_rank < 10.65)
                {
                    int potRange = -1;
                    float multiplierRange = 1;
                    // 10.65 hand rank is the hand rank of 62s. 
                    // if hero has the top 62s% or better AND the pot is 3bet, then we can use the following formula to reduce calling and 3bet ranges,
                    // to reduce frequency of making missed hands/lots of incorrect calls.
                    if (hand_rank <= 3)
                    {
                        multiplierRange = .92f;
                        potRange = 3;
                    }
                    else if (hand_rank <= 5)
                    {
                        multiplierRange = .85f;
                        potRange = 5;
                    }
                    else if (hand_rank <= 7)
                    {
                        multiplierRange = .76f;
                        potRange = 7;
                    }
                    else if (hand_rank <= 10)
                    {
                        multiplierRange = .75f;
                        potRange = 10;
                    } else
                    {
                        multiplierRange = .68f;
                        potRange = -1;
                    }
                    Debug("Hero's range " + (potRange != -1 ? "=< " + potRange : ">10") + " then multiply by " + multiplierRange);

                    result.optimal_raise_range = result.optimal_raise_range * multiplierRange;
                    result.actual_raise_range = result.actual_raise_range * multiplierRange;
                    result.call_range = result.call_range * multiplierRange;
                    result.optimal_bluff_range = result.optimal_bluff_range * multiplierRange;
                    result.gametheory_call = result.gametheory_call * multiplierRange;

                }
                else
                {
                    // If this is a multiway pot... and our hand range is greater than 6%
                    List<Player> inHandPlayers = GetPlayersInHand(handHistory, action, true);
                    // Multiway means more than two players are returned by GetPlayersInHand with
                    // the flag true.
                    bool isMultiwayPot = inHandPlayers.Count > 2;

                    if (isMultiwayPot)
                    {
                        bool isHeroLastToAct = HeroIsLastToActPostflop(handHistory, action);
                        if (hand_rank > 6 && TempConfig.EnableMultiwayMultiplier) {
                            
                            // Picks one of four TempConfig multipliers: rank 12 or less against
                            // higher, each split by whether the hero acts last.
                            float rangeMultiplier = hand_rank <= 12 ? (
                            isHeroLastToAct ? (float)TempConfig.MultiwayMultiplier_Inf_Last : (float)TempConfig.MultiwayMultiplier_Inf_NotLast
                                ) : isHeroLastToAct ? (float)TempConfig.MultiwayMultiplier_Sup_Last : (float)TempConfig.MultiwayMultiplier_Sup_NotLast;
                            Debug("Multiway+handRange>6, Multiply ranges by " + rangeMultiplier);
                            result.optimal_raise_range = result.optimal_raise_range * rangeMultiplier;
                            result.actual_raise_range = result.actual_raise_range * rangeMultiplier;
                            result.call_range = result.call_range * rangeMultiplier;
                            result.optimal_bluff_range = result.optimal_bluff_range * rangeMultiplier;
                            result.gametheory_call = result.gametheory_call * rangeMultiplier;
                        }

                        // if in a multiway pot, someone who isn't hero has bet/raised, and opponent model is whale. 

                        bool oppIsWhale = false;
                        // Each bet or raise before the hero overwrites the flag, so only the last
                        // aggressor's model counts. With adjustments off it stays false.
                        foreach (Action a in handHistory.PostflopActions[action.Street])
                        {
                            if (a.Equals(action)) break;
                            if (a.SAction.Equals("Raises") || a.SAction.Equals("Bets"))
                            {
                                if (!Settings.CurrentSettings.TurnOffPlayerModelAdjustments)
                                    oppIsWhale = Player.GetPlayerModel(handHistory.Is6Max,
                                    (handHistory.Players[a.PlayerName] as Player)).ToLower().Equals("whale");
                            }
                        }

                        if (oppIsWhale)
                        {
                            float rangeMultiplier = 1.25f; //25%
                            Debug("Multiway+WhaleOpponentIsBetting, Multiply ranges by " + rangeMultiplier);
                            result.optimal_raise_range = result.optimal_raise_range * rangeMultiplier;
                            result.actual_raise_range = result.actual_raise_range * rangeMultiplier;
                            result.call_range = result.call_range * rangeMultiplier;
                            result.optimal_bluff_range = result.optimal_bluff_range * rangeMultiplier;
                            result.gametheory_call = result.gametheory_call * rangeMultiplier;
                        }
                    }
                }
                

                if( action.Street == 1 ) {

                    // Hole-card ranks sit at positions 0 and 2 of this string.
                    string cards = (handHistory.Players[handHistory.HeroName] as Player).Cards;

                    // check for set through using both hole cards.
                    bool hasSet = cards[0].Equals(cards[2]) && (cards[0].Equals(handHistory.CommunityCards[1][0]) || cards[0].Equals(handHistory.CommunityCards[1][2])
                        || cards[0].Equals(handHistory.CommunityCards[1][4]));

                    if (hasSet)
                    {
                        // A set facing a flop reraise gets fixed ranges that replace every earlier
                        // multiplier. optimal_bluff_range and gametheory_call are left as they
                        // are.
                        if(PotIsReraisedPostflopBeforeAction(handHistory, action, false)) {
                            Debug("If hero has a set (3 of a kind using both hole cards), and there's a re-raise on the flop, then manually change raising range to 3% and calling range to 6%.");
                            result.optimal_raise_range = .03f;
                            result.actual_raise_range = .03f;
                            result.call_range = .06f;
                        }
                        
                    } 

                    // Trips made with only one hole card double the ranges. Values above 1 are cut
                    // back to 1 below.
                    if(hero_hand.madehand == postflophand.k3ofKind && !cards[0].Equals(cards[2])) {

                        // X the raising and calling range on flop to give less action on most favorable situations
                        Debug("if HERO flops trips... this means if hero has 3 of a kind on the flop using only ONE of heros' hole cards, then X the raising and calling range by 2.");
                        result.optimal_raise_range = result.optimal_raise_range * 2;
                        result.actual_raise_range = result.actual_raise_range * 2;
                        result.call_range = result.call_range * 2;
                        result.optimal_bluff_range = result.optimal_bluff_range * 2;
                        result.gametheory_call = result.gametheory_call * 2;
                    }
                }
                else if( action.Street == 2 ) {
                    
                    // On the turn, a nit bettor cuts the ranges by 0.7, or by 0.5 when the hero's
                    // rank is above 22.
                    Player p = GetOpponentBettingPostflop(handHistory, action);
                    
                    //if opponent model is nit, and we are on the turn(action.Street == 2)...
                    if (p != null && Player.GetPlayerModel(handHistory.Is6Max,
                        p).ToLower().Equals("nit"))
                    {
                        advancedAdvices.Add("When a really tight player like a NIT bets on the turn, they usually have a good hand. You should reduce your calling and raising ranges in situations like these.");
                        float multipleRangeMod = .7f;

                        if (hand_rank > 22)
                        {
                            multipleRangeMod = .5f;
                            Debug("NIT Bets on the turn + Hand Range>22%, multiply calling and raising ranges by .5");
                        }
                        else Debug("NIT Bets on the turn, multiply calling and raising ranges by .7");

                        result.optimal_raise_range = result.optimal_raise_range * multipleRangeMod;
                        result.actual_raise_range = result.actual_raise_range * multipleRangeMod;
                        result.call_range = result.call_range * multipleRangeMod;
                        result.optimal_bluff_range = result.optimal_bluff_range * multipleRangeMod;
                        result.gametheory_call = result.gametheory_call * multipleRangeMod;
                    } 
                }

            }

            // Limit the bet range.
            if (result.optimal_raise_range > 1.0f)
                result.optimal_raise_range = 1.0f;
            // Only the upper bound is clamped, so multipliers above can never leave a value over 1
            // before the corrections.
            if (result.actual_raise_range > 1.0f)
                result.actual_raise_range = 1.0f;
            if (result.call_range > 1.0f)
                result.call_range = 1.0f;
            if (result.optimal_bluff_range > 1.0f)
                result.optimal_bluff_range = 1.0f;
            if (result.gametheory_call > 1.0f)
                result.gametheory_call = 1.0f;

            // The hero and opponents use separate TempConfig correction constants.
            double factor = (action.PlayerName.Equals(handHistory.HeroName) ? TempConfig.CorrectionAHero : TempConfig.CorrectionAOpp);

            // Corrections (to make links at end of phase match up)
            if (!TempConfig.SkipCorrections)
            {
                // The exponent is 1 + (opponents − 1) × factor, so heads-up leaves the values
                // unchanged. With three opponents and factor 0.1 the exponent is 1.2, and 0.5
                // becomes about 0.435.
                double headsup_correction = 1.0 + (num_position_opponents + num_nonposition_opponents - 1) * factor;
                double range_old = result.optimal_raise_range;

                result.optimal_raise_range = (float)range_old;

                // A power above 1 shrinks values strictly between 0 and 1 and leaves 0 and 1
                // fixed.
                result.optimal_raise_range = (float)Math.Pow(result.optimal_raise_range, headsup_correction);

                result.actual_raise_range = (float)Math.Pow(result.actual_raise_range, headsup_correction);
                result.call_range = (float)Math.Pow(result.call_range, headsup_correction);

                result.gametheory_call = (float)Math.Pow(result.gametheory_call, headsup_correction);
                result.optimal_bluff_range = (float)Math.Pow(result.optimal_bluff_range, headsup_correction);
            }

            // Second range correction involving logs.
            if (!TempConfig.SkipCorrections)
            {
                // Scales the log-odds by factor2 and maps back, which equals r^k / (r^k + (1 −
                // r)^k). With k = 2, a range of 0.25 becomes 0.1. Values of exactly 0 or 1 are
                // skipped because their log-odds are undefined.
                if (result.optimal_raise_range > 0 && result.optimal_raise_range < 1)
                {
                    double factor2 = (action.PlayerName.Equals(handHistory.HeroName) ? TempConfig.CorrectionBHero : TempConfig.CorrectionBOpp);
                    double correction = factor2 * Math.Log(result.optimal_raise_range / (1.0f - result.optimal_raise_range));
                    result.optimal_raise_range = (float)(Math.Exp(correction) / (Math.Exp(correction) + 1));
                }
                if (result.actual_raise_range > 0 && result.actual_raise_range < 1)
                {
                    double factor2 = (action.PlayerName.Equals(handHistory.HeroName) ? TempConfig.CorrectionBHero : TempConfig.CorrectionBOpp);
                    double correction = factor2 * Math.Log(result.actual_raise_range / (1.0f - result.actual_raise_range));
                    result.actual_raise_range = (float)(Math.Exp(correction) / (Math.Exp(correction) + 1));
                }

                // Only the raise ranges and the call range get this second correction. Bluff range
                // and gametheory_call keep the first one only.
                if (result.call_range > 0 && result.call_range < 1) {
                    if (!TempConfig.SkipCorrections) {
                        double factor2 = (action.PlayerName.Equals(handHistory.HeroName) ? TempConfig.CorrectionBHero : TempConfig.CorrectionBOpp);
                        double correction = factor2 * Math.Log(result.call_range / (1.0f - result.call_range));
                        result.call_range = (float)(Math.Exp(correction) / (Math.Exp(correction) + 1));
                    }
                }
            }

            // The attacker's bet is set back to "Bets" whether or not it was relabelled. Because
            // that bet exists, bet advice is reported as a raise.
            if (betAction != null)
            {
                betAction.SAction = "Bets";
                if (result.custom_advice != null && result.custom_advice.Equals("bet"))
                    result.custom_advice = "raise";
            }

            // The returned advice holds sizes capped at the hero's stack, and ranges clamped at 1
            // and then corrected.
            return result;
        }
    }
}
