/*
 * Builds a postflop_advice for one player's action on the flop, turn or river. It first walks the
 * per-player commitment tables to get the pot, the amount to call, the chips left behind and the
 * tightest live opponent range. From these it derives call, raise and bluff range fractions and a
 * bet and raise size. For the hero it then layers street-specific rules that can set a custom
 * advice string, pick a pot percentage for bet_size, or scale every range by player-model
 * multipliers. It ends by capping ranges at 1 and applying the TempConfig power and logit
 * corrections. It writes to action.AttackerRisk and may relabel an earlier flop bet as a check,
 * which the last block turns back into "Bets".
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Calculator
{
    partial class HandAnalyzer_BK
    {
        /// <summary>
        /// collective_range is read by player name and cast to hand_distribution, for each live
        /// opponent and for the acting player. Results go into the returned structure; the text
        /// lines in advancedAdvices and the Debug messages are side outputs. squeeze_fold_p only
        /// matters when it is above zero, where it rescales gametheory_call.
        /// </summary>
        private postflop_advice postflop_raise(
                            HandHistory handHistory,
                            Action action,
                            Hashtable collective_range,
                            float squeeze_fold_p,
                            List<string> advancedAdvices
)
        {
            //creates and returns a postflop_advice structure, which describes optimal betting ranges
            //and provides information regarding the validity of the bet

            postflop_advice pac = new postflop_advice();
            // Each live opponent's range label is appended to debug below with no separator
            // between players.
            pac.debug = "";
            // Only the defender branch assigns a real value here. Later multipliers scale this
            // value, so it stays 0 whenever the acting player is not the defender.
            pac.gametheory_call = 0;

            //calculate the strength of the opponent range, number of opponents
            //in and out of position, etc.
            float opp_range = 0;
            // These are counts of live opponents only. Most ratios below divide by their sum, so
            // at least one other player is expected to be in the hand.
            int opponents_in_position = 0;
            int opponents_out_of_position = 0;
            // Ends up as the effective stack, the smaller of the deepest live opponent's starting
            // stack and the acting player's starting stack.
            int max_opponent_stack = 0;
            // Chips in the middle from every seat, including folded players and the acting player,
            // plus antes.
            int pot_size = 0;
            // Holds the largest live-opponent commitment on this street at first. After the
            // adjustment below it becomes the amount the acting player still has to call.
            int max_bet = 0;

            // Pot accumulation runs for every key before the in-hand and self checks. Folded
            // players' chips therefore still count toward pot_size, while the range, position and
            // stack statistics only use live opponents.
            foreach (string p in action.ThisStreetCommitment.Keys)
            {
                // Each seat's last-street plus this-street chips are capped at the acting player's
                // starting stack. Example: 60 + 40 = 100 against a 80-chip acting stack adds 80.
                pot_size += (int)Math.Min(
                    Convert.ToDouble(action.LastStreetCommitment[p]) + Convert.ToDouble(action.ThisStreetCommitment[p]),
                    (handHistory.Players[action.PlayerName] as Player).StartingStack);
                // One ante is added per player for whom PlayerIsInPreflop is true, independent of
                // whether they are still in the hand.
                if (PlayerIsInPreflop(handHistory, p))
                    pot_size += (int)handHistory.Ante;

                // InHand is cast straight to bool, so every key of ThisStreetCommitment must also
                // be present in InHand.
                if (!(bool)action.InHand[p])
                {
                    // not in hand - maybe because this is just a pre-flop call
                    continue;
                }

                if (p == action.PlayerName)
                {
                    // not interested in ourselves
                    continue;
                }

                // GetLabelNumber formats the opponent's hand_range for the debug trail only;
                // nothing below reads pac.debug.
                string temp_buf = string.Format("{0} range: {1}",
                    p, GetLabelNumber(((collective_range[p] as hand_distribution).hand_range), 2, null));
                pac.debug += temp_buf;

                // The in/out counts weight the positional factors and the final averaging of
                // in-position and out-of-position ranges.
                if (inPosition(handHistory, action.PlayerName, p))
                    opponents_in_position++;
                else
                    opponents_out_of_position++;

                if ((handHistory.Players[p] as Player).StartingStack > max_opponent_stack)
                    max_opponent_stack = (handHistory.Players[p] as Player).StartingStack;

                // The commitment is read as a double and truncated to int when stored, so
                // fractional chips are dropped.
                if (Convert.ToDouble(action.ThisStreetCommitment[p]) > max_bet)
                    max_bet = (int)(Convert.ToDouble(action.ThisStreetCommitment[p]));

                // Keeps the smallest opponent hand_range plus 0.0008. Zero serves as the unset
                // marker, and the offset keeps the stored value above zero so a later opponent
                // cannot be mistaken for the first. Example: ranges 0.30 then 0.12 give 0.3008,
                // then 0.1208.
                if (opp_range == 0 ||
                    (collective_range[p] as hand_distribution).hand_range + 0.0008f < opp_range)
                    opp_range = (collective_range[p] as hand_distribution).hand_range + 0.0008f;
            }
            //Hero-based Model Adjustments
            Action _herobet = null;
            // This block applies only on the flop and only when the acting player is the hero
            // facing a known attacker.
            if (action.Street == 1)
            {
                // Opponent actions are not adjusted this way; the rule is tied to HeroName.
                if (action.PlayerName == handHistory.HeroName)
                {
                    // An empty or null Attacker skips the search entirely, so _herobet stays null
                    // and the restore at the end does nothing.
                    if (action.Attacker != null && action.Attacker != "")
                    {
                        // The loop keeps overwriting, so the attacker's last "Bets" action earlier
                        // on this street is the one that is kept.
                        foreach (Action bAction in GetAllPostflopActionsOnStreetBefore(handHistory, action))
                        {
                            // Only a "Bets" action qualifies; a raise by the attacker is never
                            // relabelled.
                            if (bAction.SAction.Equals("Bets") && bAction.PlayerName.Equals(action.Attacker))
                            {
                                _herobet = bAction;
                            }
                        }
                        if (_herobet != null)
                        {
                            // pot_size already contains the attacker's bet because it was summed
                            // from commitments. Example: pot 250 with a 50 bet gives 50 <= 60, so
                            // the bet is treated as a check.
                            if (_herobet.Amount <= 0.24 * pot_size)
                            {
                                Debug("If facing a bet from opponent that is 24% of the pot size or less, then we ignore this as a bet from our opponent. We treat it as though our opponent has checked.");
                              // This changes the shared Action object itself. Anything later in
                              // this call that reads this action's SAction sees "Checks", until
                              // the block just before the return writes "Bets" back.
                              _herobet.SAction = "Checks";
                            }
                        }
                    }
                }
            }

            // Chips beyond the acting player's own stack cannot be won or lost, so the deepest
            // opponent is capped at it.
            max_opponent_stack = Math.Min(max_opponent_stack,
                (handHistory.Players[action.PlayerName] as Player).StartingStack);

            // Turns the biggest opponent commitment into the amount still to call. Example:
            // opponent 120, own 40 gives 80.
            max_bet -= (int)Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]);
            // Chips the acting player would still hold behind after calling. Example: effective
            // stack 1000, call 80, already in 100 last street and 40 this street gives 780.
            int opp_call = (int)(max_opponent_stack - max_bet - Convert.ToDouble(action.LastStreetCommitment[action.PlayerName]) - Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]));

            // A negative value means the acting player cannot cover the whole call. The shortfall
            // is removed from both the call amount and action.AttackerRisk, so the caller's Action
            // is changed. opp_call then sits at 0, which marks an all-in call for the rules below.
            // Example: opp_call -30 cuts max_bet from 80 to 50.
            if (opp_call < 0)
            {
                max_bet += opp_call;
                action.AttackerRisk += opp_call;
                opp_call = 0;
            }

            // opp_range * (1 - 1/(pot/bet + 1)) simplifies to opp_range * pot/(pot + bet).
            // Example: pot 300, bet 100 gives 0.75 of opp_range. With nothing to call the whole
            // range (1) continues.
            if (max_bet > 0)
                pac.call_range = opp_range * (float)(1 - 1 / (((float)pot_size / (float)max_bet) + 1));
            else
                pac.call_range = 1;

            // if hero is in defending or just calling - update the call range
            if (opp_call > 0 &&
                (action.Street != 3 || action.Defender != action.PlayerName))
            {
                // Multiplies by 2(√2 - 1), about 0.828, narrowing the range when more betting can
                // still follow.
                if (max_bet > 0)
                    pac.call_range = pac.call_range * (float)(2 * (Math.Sqrt(2) - 1));

                // The extra positional factor applies only when the chips behind, minus the call,
                // reach at least √2 times the pot after calling. Example: pot + call = 400 needs
                // at least 566 more.
                if ((opp_call - max_bet) >= Math.Sqrt(2) * (pot_size + max_bet))
                {
                    // The expression equals √2 raised to (in - out)/(in + out). One opponent in
                    // position gives about 1.414, one out of position about 0.707, and equal
                    // counts give 1.
                    if (max_bet > 0)
                        pac.call_range = pac.call_range * (float)
                            Math.Pow(
                                Math.Pow(Math.Sqrt(2), opponents_in_position) / Math.Pow(Math.Sqrt(2), opponents_out_of_position),
                                ((float)1 / (opponents_in_position + opponents_out_of_position)));
                }
            }

            // The positional factor can push the range past 1, so it is capped before any later
            // multipliers.
            if (pac.call_range > 1.0)
                pac.call_range = 1.0f;

            //game theory: calc hero's optimal defence frequency
            if (action.Defender == action.PlayerName)
            {
                // The extra call is the smaller of √2 × bet and the whole remaining stack, minus
                // the bet itself. Example: bet 100 and 500 behind gives min(141.4, 600) - 100 =
                // 41.4.
                float call = (float)(Math.Min(Math.Sqrt(2) * max_bet, opp_call + max_bet) - max_bet);
                // Only the out-of-position share of opponents counts. With one in and one out,
                // 41.4 becomes 20.7.
                call *= (float)opponents_out_of_position / (opponents_in_position + opponents_out_of_position);
                // On the river, or when no chips remain behind, no further street can follow, so
                // the extra call is dropped.
                if (action.Street == 3 || opp_call == 0)
                    call = 0;
                // The all-in case (opp_call 0) removes a larger share of the attacker's risk: 14%
                // on the flop and 7% on the turn, against 10% and 5% otherwise. call can become
                // negative here.
                if (opp_call == 0)
                {
                    if (action.Street == 1)
                        call -= action.AttackerRisk * 0.14f;
                    else if (action.Street == 2)
                        call -= action.AttackerRisk * 0.07f;
                }
                else
                {
                    if (action.Street == 1)
                        call -= action.AttackerRisk * 0.10f;
                    else if (action.Street == 2)
                        call -= action.AttackerRisk * 0.05f;
                }

                // Reads the attacker's last-street call and discounts it by street, 0.8 on the
                // flop, 0.9 on the turn and 0.95 on the river. action.Attacker is used as a key
                // here, so the defender path expects an attacker to be set.
                float last_round_action = (float)Convert.ToDouble(action.LastStreetCall[action.Attacker]);
                if (action.Street == 1)
                    last_round_action *= 0.8f;
                else if (action.Street == 2)
                    last_round_action *= 0.9f;
                else if (action.Street == 3)
                    last_round_action *= 0.95f;
                // When the attacker's whole risk equals what they committed this street, their
                // discounted last-street call is added to the risk. Example: risk 100, call 0, pot
                // 400 gives 1 - 100/400 = 0.75.
                if (action.AttackerRisk == (int)Convert.ToDouble(action.ThisStreetCommitment[action.Attacker]))
                    pac.gametheory_call = 1f - ((action.AttackerRisk + call + last_round_action) / (pot_size + call));
                else
                    pac.gametheory_call = 1f - ((action.AttackerRisk + call) / (pot_size + call));

                // Squeeze scaling stretches the fold share by 1/squeeze_fold_p and floors the
                // result at 0. Example: 0.75 with squeeze_fold_p 0.5 gives 1 - 0.25/0.5 = 0.5.
                if (squeeze_fold_p > 0)
                    pac.gametheory_call = Math.Max(1 - (1 - pac.gametheory_call) / squeeze_fold_p, 0);
            }

            //adjust hero's raise range by an inverse of number of opponents
            //gut logic: more opponents in the pot -> the better your hand needs to be
            //to put new action on someone else's bet
            float better_than_average = 1;
            // This is the log, base (opponents + 2), of how many times the current pot-plus-call
            // exceeds a blinds baseline of (opponents + 1) big blinds plus one small blind.
            // Example: one opponent, blinds 1/2 gives a baseline of 5; pot+call 45 gives ratio 9,
            // and log base 3 of 9 is 2.
            float bet_size_multilpier = (float)(
                Math.Log((float)((pot_size + max_bet) / (float)((opponents_in_position + opponents_out_of_position + 1) * handHistory.BigBlindAmount + handHistory.SmallBlindAmount))) /
                Math.Log(opponents_in_position + opponents_out_of_position + 2)
                );
            // Continuing the example, 1 - 0.2 × 2 = 0.6. A pot smaller than the baseline gives a
            // negative logarithm, which lifts the multiplier above 1.
            better_than_average -= 0.2f * bet_size_multilpier;

            // Floors the multiplier at √2 - 1, about 0.414, however large the pot has grown.
            if (better_than_average < Math.Sqrt(2) - 1)
                better_than_average = (float)(Math.Sqrt(2) - 1);

            //adjust hero's better_than_average multiplier based on opponent - hero relative position
            if (max_bet > 0)
            {
                // Facing a bet, the multiplier rises by up to 0.2 in proportion to the share of
                // opponents out of position. The river then enforces a minimum of 0.6.
                better_than_average += 0.2f * opponents_out_of_position / (opponents_in_position + opponents_out_of_position);
                if (action.Street == 3 && better_than_average < 0.6f)
                    better_than_average = 0.6f;
            }
            else //check back range adjustments, based on who was the aggressor pre-flop and on this street
            {
                // Holds 0 when no bet or raise was found, 1 when the acting player made the last
                // one, and 2 when someone else did. The loops overwrite it, so the last aggressive
                // action wins.
                int preflop_is_aggressor = 0;
                // On the flop the previous street is preflop; on later streets PostflopActions is
                // indexed by street number, so Street - 1 gives the previous postflop street.
                if (action.Street == 1)
                {
                    for (int i1 = 0; i1 < handHistory.PreflopActions.Count; i1++)
                        if (handHistory.PreflopActions[i1].SAction == "Bets" ||
                           handHistory.PreflopActions[i1].SAction == "Raises")
                        {
                            if (handHistory.PreflopActions[i1].PlayerName == action.PlayerName)
                                preflop_is_aggressor = 1;
                            else
                                preflop_is_aggressor = 2;
                        }
                }
                else
                {
                    for (int i1 = 0; i1 < handHistory.PostflopActions[action.Street - 1].Count; i1++)
                        if (handHistory.PostflopActions[action.Street - 1][i1].SAction == "Bets" ||
                           handHistory.PostflopActions[action.Street - 1][i1].SAction == "Raises")
                        {
                            if (handHistory.PostflopActions[action.Street - 1][i1].PlayerName == action.PlayerName)
                                preflop_is_aggressor = 1;
                            else
                                preflop_is_aggressor = 2;
                        }
                }

                // This is true when the acting player has no entry yet in this street's action
                // list.
                bool first_action_on_current_street = true;
                for (int i1 = 0; i1 < handHistory.PostflopActions[action.Street].Count; i1++)
                    if (handHistory.PostflopActions[action.Street][i1].PlayerName == action.PlayerName)
                        first_action_on_current_street = false;

                // Only a first action on the street gets the aggressor adjustment. An earlier
                // aggressor adds the in-position share, and another aggressor adds the
                // out-of-position share.
                if (first_action_on_current_street)
                {
                    if (preflop_is_aggressor == 1)
                        better_than_average += 0.2f * opponents_in_position / (opponents_in_position + opponents_out_of_position);
                    else if (preflop_is_aggressor == 2)
                        better_than_average += 0.2f * opponents_out_of_position / (opponents_in_position + opponents_out_of_position);
                }

            }

            // estimate the optimal bet size on the flop and the turn
            int bet_size = (int)(Math.Round(max_bet + (pot_size + max_bet) * better_than_average));


            // - Stat based on Model
            if (action.Street == 3 && handHistory.PostflopActions[3].Count == 2 && action.PlayerName == handHistory.HeroName)
            {
                // Runs on the river when exactly two actions exist and the hero is acting. t is
                // whichever of those two players is not the hero, and that player's VPIP sets the
                // extra sizing.
                string t = ((handHistory.PostflopActions[3][0].PlayerName).Equals(handHistory.HeroName) ? handHistory.PostflopActions[3][1].PlayerName : handHistory.PostflopActions[3][0].PlayerName);
                Stats s = (handHistory.Players[t] as Player).Stats;
                double rand = 0;
                // With model adjustments switched off, bet_size keeps the value computed above.
                if (Settings.CurrentSettings.TurnOffPlayerModelAdjustments == false)
                {

                    // VPIP is rounded before banding: 36-44 adds 3/5 of the pot, 45-60 adds 2/3
                    // and 61 or more adds 3/4. Below 36, rand stays 0 and only the formula's shape
                    // changes.
                    if (Math.Round(s.VPIP) >= 36 && Math.Round(s.VPIP) <= 44)
                    {
                        rand = 3.0 / 5.0;
                    }
                    else if (Math.Round(s.VPIP) >= 45 && Math.Round(s.VPIP) <= 60)
                    {
                        rand = 2.0 / 3.0;
                    }
                    else if (Math.Round(s.VPIP) >= 61)
                    {
                        rand = 3.0 / 4.0;
                    }
                    // Scales the pot part by (1 + rand). Example: pot 200, nothing to call,
                    // multiplier 0.6, VPIP 50 gives 200 × 1.667 × 0.6 = 200.
                    bet_size = (int)Math.Round(max_bet + (pot_size * (1 + rand) + max_bet) * better_than_average);
                }
            }


            // estimate the hero's optimal raising range, against opponents
            // in position and out of position
            float opt_range_ip = 0;
            // The optimal ranges use the model's own sizes (all-in or bet_size). The actual ranges
            // use the size the player really chose, action.Amount.
            float opt_range_oop = 0;
            float act_range_ip = 0;
            float act_range_oop = 0;

            // what hero put in on the last street, discounted by street
            float last_street_call = (float)Convert.ToDouble(action.LastStreetCall[action.PlayerName]);
            // These are the same street discounts used for the attacker's last-street call above.
            if (action.Street == 1)
                last_street_call *= 0.8f;
            else if (action.Street == 2)
                last_street_call *= 0.9f;
            else if (action.Street == 3)
                last_street_call *= 0.95f;

            // weight of the drawing potential of the board
            float draw_weight = 0;
            // Board strings are read as rank/suit pairs. Characters 0, 2 and 4 are looked up in
            // Card.CardValues as ranks, and characters 1, 3 and 5 are compared for matching suits.
            if (action.Street == 1)
            {
                int suited_cards = 0;
                // Counts the flop suits: all three alike gives 3, and any matching pair gives 2.
                if (handHistory.CommunityCards[1][1] == handHistory.CommunityCards[1][3] && handHistory.CommunityCards[1][3] == handHistory.CommunityCards[1][5])
                    suited_cards = 3;
                else if (handHistory.CommunityCards[1][1] == handHistory.CommunityCards[1][3] || handHistory.CommunityCards[1][1] == handHistory.CommunityCards[1][5] || handHistory.CommunityCards[1][3] == handHistory.CommunityCards[1][5])
                    suited_cards = 2;

                // The flop counts as unconnected only if no two of its ranks differ by exactly 1
                // in Card.CardValues.
                bool flop_unconnected =
                    Math.Abs((int)Card.CardValues[handHistory.CommunityCards[1][0].ToString()] - (int)Card.CardValues[handHistory.CommunityCards[1][2].ToString()]) != 1 &&
                    Math.Abs((int)Card.CardValues[handHistory.CommunityCards[1][0].ToString()] - (int)Card.CardValues[handHistory.CommunityCards[1][4].ToString()]) != 1 &&
                    Math.Abs((int)Card.CardValues[handHistory.CommunityCards[1][2].ToString()] - (int)Card.CardValues[handHistory.CommunityCards[1][4].ToString()]) != 1;

                // Connected flops: monotone 0.75, two-tone 1, rainbow 0.25. Unconnected flops:
                // 0.5, 0.75 and 0. draw_weight later blends shove-sized and bet-sized ranges.
                if (!flop_unconnected)
                {
                    if (suited_cards == 3)
                        draw_weight = 0.75f;
                    else if (suited_cards == 2)
                        draw_weight = 1f;
                    else
                        draw_weight = 0.25f;
                }
                else
                {
                    if (suited_cards == 3)
                        draw_weight = 0.5f;
                    else if (suited_cards == 2)
                        draw_weight = 0.75f;
                    else
                        draw_weight = 0f;
                }
            }
            else if (action.Street == 2)
            {
                // On the turn the fourth card is CommunityCards[2], rank at index 0 and suit at
                // index 1. The checks count the largest group of equal suits among the four board
                // cards.
                int suited_cards = 0;
                if (handHistory.CommunityCards[1][1] == handHistory.CommunityCards[1][3] && handHistory.CommunityCards[1][3] == handHistory.CommunityCards[1][5] && handHistory.CommunityCards[1][5] == handHistory.CommunityCards[2][1])
                    suited_cards = 4;
                else if ((handHistory.CommunityCards[1][1] == handHistory.CommunityCards[1][3] && handHistory.CommunityCards[1][3] == handHistory.CommunityCards[1][5]) ||
                         (handHistory.CommunityCards[1][1] == handHistory.CommunityCards[1][3] && handHistory.CommunityCards[1][3] == handHistory.CommunityCards[2][1]) ||
                         (handHistory.CommunityCards[1][1] == handHistory.CommunityCards[1][5] && handHistory.CommunityCards[1][5] == handHistory.CommunityCards[2][1]) ||
                         (handHistory.CommunityCards[1][3] == handHistory.CommunityCards[1][5] && handHistory.CommunityCards[1][5] == handHistory.CommunityCards[2][1]))
                    suited_cards = 3;
                else if (handHistory.CommunityCards[1][1] == handHistory.CommunityCards[1][3] || handHistory.CommunityCards[1][1] == handHistory.CommunityCards[1][5] || handHistory.CommunityCards[1][3] == handHistory.CommunityCards[1][5] ||
                         handHistory.CommunityCards[1][1] == handHistory.CommunityCards[2][1] || handHistory.CommunityCards[1][3] == handHistory.CommunityCards[2][1] || handHistory.CommunityCards[1][5] == handHistory.CommunityCards[2][1])
                    suited_cards = 2;

                // The turn board is unconnected only if none of the six rank pairs differs by
                // exactly 1.
                bool turn_unconnected =
                    Math.Abs((int)Card.CardValues[handHistory.CommunityCards[1][0].ToString()] - (int)Card.CardValues[handHistory.CommunityCards[1][2].ToString()]) != 1 &&
                    Math.Abs((int)Card.CardValues[handHistory.CommunityCards[1][0].ToString()] - (int)Card.CardValues[handHistory.CommunityCards[1][4].ToString()]) != 1 &&
                    Math.Abs((int)Card.CardValues[handHistory.CommunityCards[1][0].ToString()] - (int)Card.CardValues[handHistory.CommunityCards[2][0].ToString()]) != 1 &&
                    Math.Abs((int)Card.CardValues[handHistory.CommunityCards[1][2].ToString()] - (int)Card.CardValues[handHistory.CommunityCards[1][4].ToString()]) != 1 &&
                    Math.Abs((int)Card.CardValues[handHistory.CommunityCards[1][2].ToString()] - (int)Card.CardValues[handHistory.CommunityCards[2][0].ToString()]) != 1 &&
                    Math.Abs((int)Card.CardValues[handHistory.CommunityCards[1][4].ToString()] - (int)Card.CardValues[handHistory.CommunityCards[2][0].ToString()]) != 1;

                // Connected: 4 suited 0.25, 3 suited 0.5, 2 suited 0.75, otherwise 0.25.
                // Unconnected: 0, 0.25, 0.5 and 0. The river leaves draw_weight at 0.
                if (!turn_unconnected)
                {
                    if (suited_cards == 4)
                        draw_weight = 0.25f;
                    else if (suited_cards == 3)
                        draw_weight = 0.5f;
                    else if (suited_cards == 2)
                        draw_weight = 0.75f;
                    else
                        draw_weight = 0.25f;
                }
                else
                {
                    if (suited_cards == 4)
                        draw_weight = 0f;
                    else if (suited_cards == 3)
                        draw_weight = 0.25f;
                    else if (suited_cards == 2)
                        draw_weight = 0.5f;
                    else
                        draw_weight = 0f;
                }
            }

            // Only the short-stack branch clears this flag. In the other two branches raise_size
            // is later replaced by three quarters of pot plus call.
            bool default_raise_size = true;
            float oop_range_factor;
            // Chooses between three stack-depth branches by comparing the chips behind after
            // calling with the pot after calling. Below √2 × that pot a raise is all-in, and below
            // (3√2 + 1) ≈ 5.24 × it a single sized raise is used. Anything deeper goes to the last
            // branch. Example: pot + call 200 gives cut-offs near 283 and 1049.
            if (opp_call - max_bet < (Math.Sqrt(2) * 3 + 1) * (pot_size + max_bet))
            {
                if (opp_call - max_bet < Math.Sqrt(2) * (pot_size + max_bet))
                {
                    // hero is short: the raise puts all of the opponent's money in
                    opt_range_ip = opp_range * (1f - 1f / ((float)pot_size / (float)(max_bet + opp_call) + 1f));
                    // A raise here can only be all-in, so the actual range is set to the all-in
                    // range instead of being computed from action.Amount.
                    act_range_ip = opt_range_ip;
                    // Scales the out-of-position range by half the ratio of the opponent's range
                    // to the acting player's own range. Both get the 0.0008 offset, so the
                    // denominator stays above zero.
                    oop_range_factor = 0.5f * (opp_range + 0.0008f) / ((collective_range[action.PlayerName] as hand_distribution).hand_range + 0.0008f);
                    // If the acting player has not put chips in on this street, the discounted
                    // last-street call is moved from the pot side to the bet side of pot/(pot +
                    // bet).
                    if (Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]) == 0)
                        opt_range_oop = oop_range_factor * (1f - 1f / ((pot_size - last_street_call) / (float)(max_bet + opp_call + last_street_call) + 1f));
                    else
                        opt_range_oop = oop_range_factor * (1f - 1f / ((float)pot_size / (float)(max_bet + opp_call) + 1f));
                    act_range_oop = opt_range_oop;
                    // The raise puts in everything: the current commitment, the call and all
                    // remaining chips.
                    pac.raise_size = (int)Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]) + max_bet + opp_call;
                    default_raise_size = false;
                }
                else
                {
                    // Blends the all-in range and the bet_size range by draw_weight. Example:
                    // draw_weight 0.75 takes a quarter of the all-in range and three quarters of
                    // the sized range.
                    opt_range_ip = (1f - draw_weight) * opp_range * (1f - 1f / ((float)pot_size / (float)(max_bet + opp_call) + 1f)) +
                        draw_weight * opp_range * (1f - 1f / ((float)pot_size / (float)bet_size + 1f));
                    // The actual in-position range uses action.Amount in place of the model size.
                    act_range_ip = opp_range * (1f - 1f / ((float)pot_size / (float)action.Amount + 1f));
                    oop_range_factor = 0.5f * (opp_range + 0.0008f) / ((collective_range[action.PlayerName] as hand_distribution).hand_range + 0.0008f);
                    if (Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]) == 0)
                    {
                        opt_range_oop = oop_range_factor * (1f - 1f / ((pot_size - last_street_call) / (float)(max_bet + opp_call + last_street_call) + 1f));
                        act_range_oop = oop_range_factor * (1f - 1f / ((pot_size - last_street_call) / (float)(action.Amount + last_street_call) + 1f));
                    }
                    else
                    {
                        opt_range_oop = oop_range_factor * (1f - 1f / ((float)pot_size / (float)(max_bet + opp_call) + 1f));
                        act_range_oop = oop_range_factor * (1f - 1f / ((float)pot_size / (float)action.Amount + 1f));
                    }
                    // Only for the hero, on a board BoardIsCoordinated reports as coordinated with
                    // the argument 200, and with a rounded percentile of 5 or less. Example:
                    // bet_size 200 becomes 230.
                    if (action.PlayerName == handHistory.HeroName && BoardIsCoordinated(handHistory, 200, action.Street, true) &&
                        Math.Round(Convert.ToDouble(handHistory.absolute_percentile[(handHistory.Players[handHistory.HeroName] as Player).Cards]) * 100) <= 5)
                    {
                        Debug("If draw heavy board, and hand strangth is top 5% or less, then the raise size needs to be larger roughly 15% more than what it's currently recommended");
                        bet_size = (int)Math.Round(bet_size + bet_size * 0.15);
                    }
                    // In this branch the raise total is the current commitment plus the (possibly
                    // enlarged) bet_size.
                    pac.raise_size = (int)Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]) + bet_size;
                }
            }
            else
            {
                // The deep-stack range uses bet_size alone. It is then scaled by (2(√2 - 1)) to
                // the power (1 - draw_weight), about 0.828 with no draws and 1 when draw_weight is
                // 1.
                opt_range_ip = opp_range * (1f - 1f / ((float)pot_size / (float)bet_size + 1f));
                opt_range_ip *= (float)Math.Pow(2 * (Math.Sqrt(2) - 1), 1f - draw_weight);
                // The positional factor used for the call range is applied before the river; on
                // the river it is left out.
                if (action.Street < 3)
                    opt_range_ip *= (float)Math.Pow(
                        Math.Pow(Math.Sqrt(2), opponents_in_position) / Math.Pow(Math.Sqrt(2), opponents_out_of_position),
                        ((float)1 / (opponents_in_position + opponents_out_of_position)));
                act_range_ip = opp_range * (1f - 1f / ((float)pot_size / (float)action.Amount + 1f));
                act_range_ip *= (float)Math.Pow(2 * (Math.Sqrt(2) - 1), 1f - draw_weight);
                if (action.Street < 3)
                    act_range_ip *= (float)Math.Pow(
                        Math.Pow(Math.Sqrt(2), opponents_in_position) / Math.Pow(Math.Sqrt(2), opponents_out_of_position),
                        ((float)1 / (opponents_in_position + opponents_out_of_position)));
                // Same ratio of opponent range to own range as above, but with √2 - 1 (about
                // 0.414) in place of 0.5.
                oop_range_factor = (float)(Math.Sqrt(2) - 1) * (opp_range + 0.0008f) / ((collective_range[action.PlayerName] as hand_distribution).hand_range + 0.0008f);
                if (Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]) == 0)
                {
                    opt_range_oop = oop_range_factor * (1f - 1f / ((pot_size - last_street_call) / (float)(bet_size + last_street_call) + 1f));
                    act_range_oop = oop_range_factor * (1f - 1f / ((pot_size - last_street_call) / (float)(action.Amount + last_street_call) + 1f));
                }
                else
                {
                    opt_range_oop = oop_range_factor * (1f - 1f / ((float)pot_size / (float)bet_size + 1f));
                    act_range_oop = oop_range_factor * (1f - 1f / ((float)pot_size / (float)action.Amount + 1f));
                }
                pac.raise_size = (int)Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]) + bet_size;
            }

            // Averages the in-position and out-of-position ranges weighted by opponent counts.
            // Example: one opponent in at 0.2 and two out at 0.1 give (0.2 + 0.2)/3 ≈ 0.133.
            pac.optimal_raise_range = (opponents_in_position * opt_range_ip + opponents_out_of_position * opt_range_oop) / (opponents_in_position + opponents_out_of_position);
            pac.actual_raise_range = (opponents_in_position * act_range_ip + opponents_out_of_position * act_range_oop) / (opponents_in_position + opponents_out_of_position);

            // The two AnalyzeHand calls differ only in the last flag. The board_only result is
            // what the paired-board rules test, and board1 drives the draw, trips and made-hand
            // checks.
            Player hero = handHistory.Players[handHistory.HeroName] as Player;
            boardinfo board1 = Talvotor.AnalyzeHand(handHistory, action.Street, true);
            boardinfo board_only = Talvotor.AnalyzeHand(handHistory, action.Street, false);

            // Only the hero's actions emit the street header, so the Debug lines that follow can
            // be grouped by street.
            if (action.PlayerName == handHistory.HeroName)
                Debug(action.Street == 1 ? "FLOP:" : action.Street == 2 ? "TURN:" : "RIVER:");

            // bet_size starts as the branch's raise size, before the default 3/4-pot raise size
            // below replaces raise_size.
            pac.bet_size = pac.raise_size;

            // Example: pot 200 and call 40 give a default raise of round(180) = 180.
            if (default_raise_size)
                pac.raise_size = (int)(Math.Round(0.75 * (pot_size + max_bet)));

            // bet_pct is the pot fraction a street rule picked, and handmet records that one did.
            // Only when handmet is set is pac.bet_size recomputed from bet_pct.
            double bet_pct = 0;
            bool handmet = false;

            // Rounded to a whole percent. The bands below treat lower numbers as stronger hands (3
            // or less is the top band), and the integer comparisons rely on this rounding.
            double handpercentile98 = Math.Round(Convert.ToDouble(handHistory.absolute_percentile[(handHistory.Players[handHistory.HeroName] as Player).Cards]) * 100);

            // - FLOP
            if (action.PlayerName == handHistory.HeroName && action.Street == 1)
            {

                bet_pct = 0.0;
                // The flop-bet rule applies when PlayerIsPreflopRaiser is true with its flag set,
                // the flop is single broadway, and the hero is first to act or checked to.
                if (PlayerIsPreflopRaiser(handHistory, handHistory.Players[handHistory.HeroName] as Player, true))
                {
                    if (FlopIsSingleBroadway(handHistory) && PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action))
                    {
                        // check to see hero's hole card
                        bool herocards0andherocards2 = (handHistory.Players[handHistory.HeroName] as Player).Cards[0].Equals((handHistory.Players[handHistory.HeroName] as Player).Cards[2]);
                        bool pairincommoncards = false;
                        if (herocards0andherocards2)
                        {
                            // A pocket pair whose rank matches any flop rank is a set, which
                            // exempts the hand from this bet rule.
                            if ((handHistory.Players[handHistory.HeroName] as Player).Cards[0].Equals(handHistory.CommunityCards[1][0]) ||
                            (handHistory.Players[handHistory.HeroName] as Player).Cards[0].Equals(handHistory.CommunityCards[1][2]) ||
                            (handHistory.Players[handHistory.HeroName] as Player).Cards[0].Equals(handHistory.CommunityCards[1][4]))
                            {
                                pairincommoncards = true;
                            }
                        }
                        // Bets with no made hand, or with a pocket pair that missed. This applies
                        // only when PotIsReraisedPreflop reports no re-raise; reraise_min is not
                        // used here.
                        if (board1.madehand == postflophand.kNoPair || (herocards0andherocards2 == true && pairincommoncards == false))
                        {
                            bool reraise_min = false;
                            if (!(PotIsReraisedPreflop(handHistory, out reraise_min)))
                            {
                                Debug("hero is the pre-flop raiser and there's no re-raise and the flop is single broadway -> BET 100% of the time");
                                pac.custom_advice = "bet";
                            }
                        }
                    }
                }

                //Steal the Pot Sick - flop bluff
                if (HeadsUp(handHistory, action) != null && PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action))
                {
                    // Any pair class on board_only (pair, two pair, trips or quads) triggers a 60%
                    // bet heads-up when first or checked to. handmet then stops the later
                    // paired-board rule from replacing the 0.6.
                    if (board_only.madehand == postflophand.kPair || board_only.madehand == postflophand.k2Pair || board_only.madehand == postflophand.k3ofKind || board_only.madehand == postflophand.k4ofKind)
                    {
                        bet_pct = 0.6;
                        Debug("If hand is heads-up, and board is paired, AND no one bet the flop, then Hero bet's 60% of the pot on the turn if first to act OR opponent has checked to hero.");
                        handmet = true;
                        pac.custom_advice = "bet";
                    }

                }

                bool isblind = false;
                // The position label comes from a table indexed by table size and seat position;
                // the small and big blinds skip the call rule below.
                string positions = GameRules.position_names[handHistory.Players.Count, (handHistory.Players[handHistory.HeroName] as Player).Position];
                if (positions.Equals("SB") || positions.Equals("BB"))
                    isblind = true;

                if (!isblind)
                {
                    // With a flush, a straight or no pair by board1, an earlier opponent "Bets" of
                    // at most pot_size sets "Call". pot_size already includes that bet.
                    if (board1.madehand == postflophand.kFlush || board1.madehand == postflophand.kNoPair || board1.madehand == postflophand.kStraight)
                    {
                        foreach (Action a in GetAllPostflopActionsOnStreetBefore(handHistory, action))
                        {
                            Action flopAction = a;

                            if (flopAction.PlayerName.Equals(handHistory.HeroName))
                                continue;
                            else
                            {
                                
                                if (flopAction.SAction.Equals("Bets") && flopAction.Amount <= pot_size)
                                {
                                    Debug("Rule: If Hero is in position on the flop only, and HERO has a straight or flush draw, AND opponent bets the size of the pot or less, then hero calls");
                                    pac.custom_advice = "Call";
                                }
                            }
                        }

                    }
                }

                // Each hero preflop action overwrites heroRaiser, so it reflects whether the
                // hero's last preflop action was a raise.
                bool heroRaiser = false;
                foreach (Action a in handHistory.PreflopActions)
                {
                    Action preflopAction = a;
                    if (preflopAction.PlayerName == handHistory.HeroName)
                    {
                        heroRaiser = preflopAction.SAction.Equals("Raises");
                    }
                } //end foreach loop 

                if (!handmet)
                {
                    // A paired board sets the 2/3-pot sizing whether or not the bet advice is
                    // given. The "bet" advice itself needs the hero to have raised preflop and be
                    // first to act or checked to.
                    if (board_only.madehand == postflophand.kPair || board_only.madehand == postflophand.k2Pair || board_only.madehand == postflophand.k3ofKind || board_only.madehand == postflophand.k4ofKind)
                    {
                        bet_pct = 2.0 / 3.0;
                        handmet = true;
                        if (heroRaiser == true)
                        {
                            if (PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action) == true)
                            {
                                Debug("HERO raised preflop + Is first to act or is checked to + PAIRED BOARD -> BET");
                                pac.custom_advice = "bet";
                            }

                        }
                    }
                }
                if (!handmet)
                {
                    if (heroRaiser)
                    {
                        // Counts flop ranks that are J, Q, K or A by testing the three rank
                        // characters.
                        int highcardwithdouble = 0;
                        for (int loopc = 0; loopc <= 4; loopc += 2)
                        {
                            if (handHistory.CommunityCards[1][loopc].Equals('J') || handHistory.CommunityCards[1][loopc].Equals('Q') || handHistory.CommunityCards[1][loopc].Equals('K') || handHistory.CommunityCards[1][loopc].Equals('A'))
                                highcardwithdouble = highcardwithdouble + 1;
                        }

                        bool isPair = false;
                        if (board1.madehand == postflophand.kPair || board1.madehand == postflophand.k2Pair || board1.madehand == postflophand.k3ofKind || board1.madehand == postflophand.k4ofKind)
                        {
                            isPair = true;
                        }

                        // Exactly one high card, three distinct ranks and no pair-class hand for
                        // the hero by board1 lead to a bet when first or checked to. bet_pct is
                        // not changed here.
                        if (!(handHistory.CommunityCards[1][0].Equals(handHistory.CommunityCards[1][2])) && !(handHistory.CommunityCards[1][0].Equals(handHistory.CommunityCards[1][4])) && !(handHistory.CommunityCards[1][2].Equals(handHistory.CommunityCards[1][4])) && highcardwithdouble == 1 && isPair == false) //Hero was preflop raiser
                        {

                            if (PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action) == true)
                            {
                                Debug("if hero is the pre-flop raiser, and there is a single high card on the flop w/ any two other cards, then hero is betting the flop as the pre-flop raiser 100% of the time.");
                                pac.custom_advice = "bet";
                            }
                        }
                    }
                }
                // Strong hands get sized by board texture. An uncoordinated board gives 70% for 3
                // or less and 66% for 4-5, and a coordinated one gives 80% and 75%. Percentiles
                // from 6 up fall through unchanged.
                if (!handmet)
                {
                    if (!BoardIsCoordinated(handHistory, 200, action.Street, true))
                    {
                        if (handpercentile98 <= 3)
                        {
                            bet_pct = 0.7;
                            handmet = true;
                        }
                        else if (handpercentile98 == 4 || handpercentile98 == 5)
                        {
                            bet_pct = 0.66;
                            handmet = true;
                        }
                    }
                    else
                    {
                        if (handpercentile98 <= 3)
                        {
                            bet_pct = 0.8;
                            handmet = true;
                        }
                        else if (handpercentile98 == 4 || handpercentile98 == 5)
                        {
                            bet_pct = 0.75;
                            handmet = true;
                        }
                    }
                }

                if (handmet == false)
                {
                    if (PlayerIsPreflopRaiser(handHistory, handHistory.Players[handHistory.HeroName] as Player, true) == true)
                    {
                        // GetActivePlayersNB minus one is taken as the opponent count, so this
                        // semi-bluff rule needs at most two opponents.
                        if (GetActivePlayersNB(handHistory, action) - 1 <= 2)
                        {
                            // A flush draw from board1 or an open-ended straight draw gives a
                            // 2/3-pot semi-bluff size plus an advice line; custom_advice is not
                            // touched here.
                            if (board1.ifflushdraw || PlayerHasOESD(handHistory, handHistory.HeroName, action.Street))
                            {
                                advancedAdvices.Add("This is generally a profitable semi-bluffing situation with your draw. Increase your EV in this hand by betting 2/3rds of the pot. The combination of your current equity, and fold equity in this hand makes it a profitable play.");
                                handmet = true;
                                bet_pct = 2.0 / 3.0;
                            }
                        }
                    }
                }

                if (PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action))
                {
                    // Unlike the earlier raiser checks this one passes false. With exactly two
                    // active players and a draw, only the "bet" advice is set; the sizing is not.
                    if (PlayerIsPreflopRaiser(handHistory, hero, false))
                    {
                        if (GetActivePlayersNB(handHistory, action) == 2)
                        {
                            if (board1.ifflushdraw || PlayerHasOESD(handHistory, handHistory.HeroName, action.Street))
                            {
                                Debug("If hero is pre-flop raiser, and we're heads up, we need to be betting the flop with flush draws and OESD.");
                                pac.custom_advice = "bet";
                            }
                        }
                    }
                }
                // The condition holds when a postflop re-raise before this action is found (flag
                // true) and an ace is the first or second flop rank. It also holds for an ace as
                // the third rank, but only when board_only shows no pair.
                if (PotIsReraisedPostflopBeforeAction(handHistory, action, true) == true && (handHistory.CommunityCards[1][0].Equals('A') || handHistory.CommunityCards[1][2].Equals('A') || (handHistory.CommunityCards[1][4].Equals('A') && board_only.madehand == postflophand.kNoPair)))
                {
                    List<Player> playersinhand = GetPlayersInHand(handHistory, action, false);

                    // Starts true, so with an empty player list every opponent counts as passive.
                    // One player with Agg above 2.4 cancels the check/fold advice.
                    bool aggroMet = true;
                    foreach (Player plr in playersinhand)
                    {
                        Player x = plr;
                        if (x.Stats.Agg > 2.4)
                        {
                            aggroMet = false;
                            break;
                        }
                    }

                    if (aggroMet == true)
                    {
                        Debug("Need to look at AF of opponents on an A high flop in a 3-bet pot. We should be c/f if agg is =<2.4.");
                        // The same passive condition gives "check" when the hero may check and
                        // "fold" when facing action.
                        pac.custom_advice = PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action) ? "check" : "fold";
                    }
                }
                //FLOP BET SIZING
                if (handmet)
                    pac.bet_size = (int)Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]) + (int)(Math.Round(max_bet + (pot_size * bet_pct + max_bet)));
            }

            // - RIVER ONLY
            if (action.Street == 3 && action.PlayerName == handHistory.HeroName)
            {
                // The river sizing bands start from handmet true. Percentiles above 28 fall to the
                // final else, which clears the flag and leaves bet_size as computed.
                bet_pct = 0.0;
                handmet = true;
                // Each band has a base pot fraction adjusted by the first AllOpponentsAre match in
                // its else-if chain. Example: percentile 5 against all fish gives 0.72 + 0.05 =
                // 0.77.
                if (handpercentile98 <= 2)
                {
                    bet_pct = 0.8;
                    // In the top band a gambler/whale field adds 0.15 and an all-fish field 0.08.
                    // Nits and tags get no change here.
                    if (
                            AllOpponentsAre(handHistory, action, "gambler", "whale")
                        )
                    {
                        bet_pct += 0.15;
                    }
                    else if (
                             AllOpponentsAre(handHistory, action, "fish")
                        )
                    {
                        bet_pct += 0.08;
                    }
                }
                else if (handpercentile98 <= 6)
                {
                    bet_pct = 0.72;
                    // Percentiles 3-6: gambler/whale +0.10, fish +0.05, nit -0.05.
                    if (
                            AllOpponentsAre(handHistory, action, "gambler", "whale")
                        )
                    {
                        bet_pct += 0.1;
                    }
                    else if (
                            AllOpponentsAre(handHistory, action, "fish")
                        )
                    {
                        bet_pct += 0.05;
                    }
                    else if (
                            AllOpponentsAre(handHistory, action, "nit")
                        )
                    {
                        bet_pct -= 0.05;
                    }
                }
                else if (handpercentile98 <= 10)
                {
                    bet_pct = 0.66;
                    // Percentiles 7-10: gambler/whale +0.08, fish +0.04, nit -0.06, tight tag
                    // -0.04.
                    if (
                            AllOpponentsAre(handHistory, action, "gambler", "whale")
                        )
                    {
                        bet_pct += 0.08;
                    }
                    else if (
                            AllOpponentsAre(handHistory, action, "fish")
                        )
                    {
                        bet_pct += 0.04;
                    }
                    else if (
                            AllOpponentsAre(handHistory, action, "nit")
                        )
                    {
                        bet_pct -= 0.06;
                    }
                    else if (
                            AllOpponentsAre(handHistory, action, "tight tag")
                        )
                    {
                        bet_pct -= 0.04;
                    }
                }
                else if (handpercentile98 <= 16)
                {
                    bet_pct = 0.6;
                    // Percentiles 11-16: whale +0.04, nit -0.06, tight tag -0.02; gamblers and
                    // fish get no change here.
                    if (
                            AllOpponentsAre(handHistory, action, "whale")
                        )
                    {
                        bet_pct += 0.04;

                    }
                    else if (
                            AllOpponentsAre(handHistory, action, "nit")
                        )
                    {
                        bet_pct -= 0.06;
                    }
                    else if (
                            AllOpponentsAre(handHistory, action, "tight tag")
                        )
                    {
                        bet_pct -= 0.02;
                    }
                }
                else if (handpercentile98 <= 22)
                {
                    bet_pct = 0.52;
                    // Percentiles 17-22 only shrink the size: nit -0.08, tight tag -0.02.
                    if (
                            AllOpponentsAre(handHistory, action, "nit")
                        )
                    {
                        bet_pct -= 0.08;
                    }
                    else if (
                            AllOpponentsAre(handHistory, action, "tight tag")
                        )
                    {
                        bet_pct -= 0.02;

                    }
                }
                else if (handpercentile98 <= 28)
                {
                    bet_pct = 0.42;
                    // Percentiles 23-28: base 0.42, nit -0.06, tight tag -0.02.
                    if (
                            AllOpponentsAre(handHistory, action, "nit")
                        )
                    {
                        bet_pct -= 0.06;
                    }
                    else if (
                            AllOpponentsAre(handHistory, action, "tight tag")
                        )
                    {
                        bet_pct -= 0.02;
                    }
                }
                else
                    handmet = false;

                if (handmet)
                {
                    Debug("Default Bet Sizing: " + bet_pct  + " of the pot.");

                    // The total is the current commitment plus the call, plus the pot fraction,
                    // plus the call again. Example: nothing in yet, call 50, pot 300, bet_pct 0.72
                    // gives 50 + 216 + 50 = 316.
                    pac.bet_size = (int)Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]) + (int)(Math.Round(max_bet + (pot_size * bet_pct + max_bet)));
                }
            }

            //TURN
            if (action.Street == 2 && action.PlayerName == handHistory.HeroName)
            {
                // Sets pac.bet_size directly at 63% without setting handmet, so a later rule that
                // sets handmet recomputes and replaces it.
                if (HeadsUpOrOneOpponent(handHistory, action) != null)
                {
                    if (PotIsUnraisedPreflop(handHistory))
                    {
                        if (FlopIsPaired(handHistory))
                        {
                            if (PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action))
                            {
                                pac.bet_size = (int)Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]) + (int)(Math.Round(max_bet + (pot_size * 0.63 + max_bet)));
                                pac.custom_advice = "bet";
                                Debug("Heads up only... If pot is un-raised pre-flop, and flop is paired, AND no one bets on the flop, then hero bets the turn 63% of pot if first to act on the turn, or is checked to.");
                                advancedAdvices.Add("Since no one has shown interest in this paired board, then it's profitable for you to take a stab by betting slightly less than 2/3rds of the pot in spots like these.");
                            }

                        }
                    }
                }

                // This is true if any preflop action was a raise.
                bool preflopraised = false;

                foreach (Action a in handHistory.PreflopActions)
                {
                    Action preflopAction = a;
                    if (preflopAction.SAction.Equals("Raises"))
                    {
                        preflopraised = true;
                        break;
                    }
                } //end foreach loop

                if (preflopraised == true)
                {
                    if (PlayerHasOESD(handHistory, handHistory.HeroName, action.Street))
                    {
                        bool achecktohero = false;
                        // Walks this street's actions up to the current one. Each non-hero action
                        // overwrites the flag, so it tells whether the most recent opponent action
                        // was a check.
                        foreach (Action a in handHistory.PostflopActions[action.Street])
                        {
                            Action streetAction = a;
                            if (streetAction.Equals(action))
                                break;
                            if (!streetAction.PlayerName.Equals(handHistory.HeroName))
                                achecktohero = streetAction.SAction.Equals("Checks");
                        }

                        // The check must also satisfy the first-to-act-or-checked-to helper before
                        // the OESD "bet" advice is given.
                        achecktohero = achecktohero && PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action);

                        if (achecktohero == true)
                        {

                            Debug("If pot is raised, or re-rasied pre-flop, AND hero has OESD (open ended straight draw), and opponent checked to hero on the turn, then hero bets");

                            pac.custom_advice = "bet";
                        }
                        
                    }

                }



                // On the turn, handmet is still false here, because the flop and river blocks only
                // run on their own streets.
                bet_pct = 0.0;
                // The scenario helper decides the paired-turn case; a match sizes the bet at 60%
                // but sets no advice.
                if (FlopChecked_HeroBetsTurn_Paired_Scenario(action, handHistory, collective_range))
                {
                    Debug("We need to add logic that if hero has a pocket pair or any pair to the board, and the flop is checked, then hero bets the turn if hero has => 51% pot equity in the hand, and the board is now paired. EX: Hero has: 22  - board is  Q87Q - the flop was checked, and hero is first to act (or it can be checked to hero) - then hero bets 3/5ths of the pot.");
                    bet_pct = 0.6;
                    handmet = true;
                }

                if (!handmet)
                {
                    // Opponents are counted from the InHand table of the first flop action, so
                    // this reflects who was in at the start of the flop.
                    int opponentcount = 0;
                    string playerName = null;
                    foreach (string p in handHistory.Players.Keys)
                    {
                        if ((bool)handHistory.PostflopActions[1][0].InHand[p] && !p.Equals(handHistory.HeroName))
                        {
                            opponentcount += 1;
                            playerName = p;
                        }
                    }

                    if (opponentcount == 1)
                    {//'if only one opponent and hero on the flop or turn
                        // The OESD test is made for street 2 explicitly, whatever street the
                        // action is on.
                        if (PlayerHasOESD(handHistory, handHistory.HeroName, 2))
                        { //'if hero has an open ended straight draw on the flop or turn
                            int pfraisecount = 0;
                            foreach (Action a in handHistory.PreflopActions)
                            {
                                Action actionOnStreet = a;
                                if (actionOnStreet.SAction.Equals("Raises"))
                                {
                                    pfraisecount++;
                                }
                            }
                            // Zero or one preflop raise qualifies.
                            if (pfraisecount <= 1) //'pot has not been raised passively or raised only once
                            {
                                // Starts true, so a flop with no recorded actions counts as
                                // checked through.
                                bool flopchecked = true;
                                //'check if hero is first to bet or the other player has checked the flop
                                foreach (Action a in handHistory.PostflopActions[1])
                                {
                                    Action flopAction = a;
                                    if (!(flopAction.SAction.Equals("Checks")))
                                    {
                                        flopchecked = false;
                                        break;
                                    }
                                }
                                if (flopchecked)
                                {
                                    // Example: with pot 150 and nothing to call, a 2/3 bet gives
                                    // bet_size 100.
                                    if (PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action))
                                    {
                                        pac.custom_advice = "bet";//'for OESD hero will bet the turn 2 / 3rd of the pot if hero is first to bet or opponent checks to hero
                                        bet_pct = 2.0 / 3.0;
                                        handmet = true;
                                        advancedAdvices.Add("Since no one has shown interest in this pot, and you have an open ended straight draw with lots of outs, semi-bluffing is very profitable in this situation.");
                                        Debug("Rule - if hero is against one opponent on the flop and hero has an OESD on the flop or turn, the pot was not raised pre-flop, or it was just raised once, and both players check the flop. If hero is first to act, or opponent checks to hero, hero bets 2/3rds of the pot");
                                    }
                                }
                            }
                        }

                    }

                    // Still inside the !handmet branch: any flush draw or OESD while first to act
                    // or checked to sets "bet" but leaves bet_pct alone.
                    if (PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action))
                    {
                        if (board1.ifflushdraw || PlayerHasOESD(handHistory, handHistory.HeroName, action.Street))
                        {
                            Debug("If flop checked, and you turn a flush draw or OESD then bet");
                            pac.custom_advice = "bet";
                        }
                    }

                }


                // These strength bands run after the rules above and replace any bet_pct they
                // chose, for percentiles 5 or less.
                if (handpercentile98 <= 3)
                {
                    Debug("TURN + HANDRANGE<=3: BET 70% of the pot");
                    bet_pct = 0.7;
                    handmet = true;
                }
                else if (handpercentile98 == 4 || handpercentile98 == 5)
                {
                    Debug("TURN + HANDRANGE=4 OR 5: BET 66% of the pot");
                    bet_pct = 0.66;
                    handmet = true;
                }

                // Only "Bets" actions before this one count; an earlier raise leaves notheroaggr
                // true.
                bool notheroaggr = true;
                foreach (Action a in handHistory.PostflopActions[action.Street])
                {
                    Action streetAction = a;
                    if (streetAction.Equals(action))
                        break;
                    if (streetAction.SAction.Equals("Bets"))
                        notheroaggr = false;

                }
                if (notheroaggr == true)
                {
                    Player opponent = null;
                    // Collects each distinct name over the whole street list, including actions
                    // after the current one. opponent ends as the last first-seen non-hero name.
                    List<string> distinctplayers = new List<string>();
                    foreach (Action a in handHistory.PostflopActions[action.Street])
                    {
                       Action streetAction = a;
                        if (!distinctplayers.Contains(streetAction.PlayerName))
                        {
                            distinctplayers.Add(streetAction.PlayerName);
                            if (streetAction.PlayerName != handHistory.HeroName)
                            {
                                opponent = handHistory.Players[streetAction.PlayerName] as Player;
                            }
                        }
                    }

                    // Exactly two distinct names on the street is treated as heads-up; the model
                    // of the non-hero player picks the size.
                    if (distinctplayers.Count == 2)
                    { //heads up hand

                        string playerModel = (Player.GetPlayerModel(handHistory.Is6Max, opponent)).ToLower();

                        if (!Settings.CurrentSettings.TurnOffPlayerModelAdjustments)
                        {
                            // The coordination test here passes 100, where the flop and raise-size
                            // checks passed 200.
                            if (!BoardIsCoordinated(handHistory, 100, action.Street, true))
                            {
                                // On an uncoordinated board against a gambler, fish or whale, the
                                // percentile sets the size: 18-24 gives 50%, 12-17 gives 60%, 6-11
                                // gives 66% and 5 or less gives 76%. Other percentiles keep the
                                // earlier bet_pct.
                                if ((playerModel.Equals("gambler") || playerModel.Equals("fish") || playerModel.Equals("whale")) && handpercentile98 >= 18 && handpercentile98 <= 24)
                                {
                                    Debug("hero is the first to act on the turn (or was checked to hero), and there are only 2 players + Board is NOT coordinated + Opponent is Gambler/Fish/Whale + handRange>=18 AND handRange<=24: BET 50%");
                                    bet_pct = 0.5;
                                    handmet = true;
                                }
                                else if ((playerModel.Equals("gambler") || playerModel.Equals("fish") || playerModel.Equals("whale")) && handpercentile98 >= 12 && handpercentile98 <= 17)
                                {
                                    Debug("hero is the first to act on the turn (or was checked to hero), and there are only 2 players + Board is NOT coordinated + Opponent is Gambler/Fish/Whale + handRange>=12 AND handRange<17: BET 60%");
                                    bet_pct = 0.6;
                                    handmet = true;
                                }
                                else if ((playerModel.Equals("gambler") || playerModel.Equals("fish") || playerModel.Equals("whale")) && handpercentile98 >= 6 && handpercentile98 <= 11)
                                {
                                    Debug("hero is the first to act on the turn (or was checked to hero), and there are only 2 players + Board is NOT coordinated + Opponent is Gambler/Fish/Whale + handRange>=6 AND handRange<=11: BET 66%");
                                    bet_pct = 0.66;
                                    handmet = true;
                                }
                                else if ((playerModel.Equals("gambler") || playerModel.Equals("fish") || playerModel.Equals("whale")) && handpercentile98 <= 5)
                                {
                                    Debug("hero is the first to act on the turn (or was checked to hero), and there are only 2 players + Board is NOT coordinated + Opponent is Gambler/Fish/Whale + handRange<=5: BET 76%");
                                    bet_pct = 0.76;
                                    handmet = true;
                                }
                            }
                            else
                            {

                                // On a coordinated board every percentile gets a size, 80% against
                                // fish or whale and 2/3 otherwise, so this replaces the strength
                                // bands above.
                                if (playerModel.Equals("fish") || playerModel.Equals("whale"))
                                {
                                    Debug("hero is the first to act on the turn (or was checked to hero), and there are only 2 players + Board is coordinated + Opponent is Fish/Whale: BET 80%");
                                    bet_pct = 0.8;
                                    handmet = true;
                                }
                                else
                                {
                                    Debug("hero is the first to act on the turn (or was checked to hero), and there are only 2 players + Board is coordinated + Opponent is NOT Fish/Whale: BET 2/3");
                                    bet_pct = 2.0 / 3.0;
                                    handmet = true;
                                }
                            }
                        }
                    }
                }

                // Recomputes pac.bet_size with the same call + fraction + call formula as the
                // other streets.
                if (handmet == true)
                    pac.bet_size = (int)Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]) + (int)(Math.Round(max_bet + (pot_size * bet_pct + max_bet)));
            }
            if (action.PlayerName == handHistory.HeroName)
            {
                // Caps both sizes at the hero's stack on this street, so a sized bet never asks
                // for more chips than the hero holds.
                int stack = GetPlayerStackOnStreet(handHistory, action.PlayerName, action);
                if (pac.bet_size > stack)
                    pac.bet_size = stack;
                if (pac.raise_size > stack)
                    pac.raise_size = stack;
            }
            //bluffing range calc - keep the EV of the hand the same unless there is a 
            // good raise
            // bluff_range = max_range * bet/(bet - max_bet + (2 x pot + max_bet))
            // estimate hero's bluffing range, from knowledge of the betting frequency
            pac.optimal_bluff_range = pac.optimal_raise_range * (bet_size - max_bet) /
                (((bet_size - max_bet) + (pot_size + bet_size)));

            // Bluff range = raise range × (B - m)/((B - m) + pot + B), where B is the bet or
            // amount and m the call. Example: raise range 0.2, B 150, m 0, pot 200 gives 0.2 ×
            // 150/500 = 0.06. The optimal line uses the local bet_size, not the capped
            // pac.bet_size.
            pac.actual_bluff_range = pac.actual_raise_range * (action.Amount - max_bet) /
                (((action.Amount - max_bet) + (pot_size + action.Amount)));



            // Everything up to the final clamps only adjusts the hero's advice; opponents' actions
            // keep the model values.
            if (action.PlayerName.Equals(handHistory.HeroName))
            {
                // - ADVANCED ADVICE Specific
                if (action.Street == 3)
                {
                    //FISH LOGIC
                    Player thatplayer = GetPlayerAgainstOrBetting(handHistory, action);

                    // GetPlayerAgainstOrBetting picks the opponent; against a fish or whale with
                    // four to a flush or straight, the game-theory call drops to 60%.
                    if (thatplayer != null)
                    {
                        string model = (Player.GetPlayerModel(handHistory.Is6Max, thatplayer)).ToLower();
                        if (model.Equals("fish") || model.Equals("whale"))
                        {
                            if (PlayerHas4ToAFlush(handHistory, action.Street, false) || PlayerHas4ToAStraight(handHistory, action.Street, false))
                            {
                                Debug("Rule: If opponent is fish/whale and there is 4 to a straight or 4 to a flush, multiply gametheory calc by 0.6");
                                pac.gametheory_call = pac.gametheory_call * 0.6f;
                            }
                        }
                    }

                    // With no overpair and a board showing four to a straight or flush that board1
                    // does not rate as a flush, straight or straight flush, hands at percentile 16
                    // or weaker are told to check.
                    if (HeroHasOverPair(handHistory, action.Street) == false)
                    {
                        if (PlayerHas4ToAStraight(handHistory, 3, false) || PlayerHas4ToAFlush(handHistory, 3, false))
                        {
                            if (board1.madehand != postflophand.kFlush && board1.madehand != postflophand.kStraight && board1.madehand != postflophand.kStraightFlush)
                            {
                                Debug("if hand is top 16% or higher (16-100) AND there is 4 to a straight on the board OR 4 to a flush (and hero doesn't have a flush or straight), then check, UNLESS Hero has a pocket pair that is an overpair to the board.");
                                if (handpercentile98 >= 16)
                                {
                                    pac.custom_advice = "check";
                                }
                            }

                        }
                    }
                    //NIT 0.80
                    if (action.Attacker != null)
                    {
                        // A nit attacker shrinks all five river values by 0.8, including
                        // gametheory_call.
                        Player attacker = handHistory.Players[action.Attacker] as Player;
                        if (Player.GetPlayerModel(handHistory.Is6Max, attacker).ToLower().Equals("nit"))
                        {
                            double nitMultiplier = 0.8;
                            pac.optimal_raise_range = pac.optimal_raise_range * (float)nitMultiplier;
                            pac.actual_raise_range = pac.actual_raise_range * (float)nitMultiplier;
                            pac.call_range = pac.call_range * (float)nitMultiplier;
                            pac.optimal_bluff_range = pac.optimal_bluff_range * (float)nitMultiplier;
                            pac.gametheory_call = pac.gametheory_call * (float)nitMultiplier;
                            Debug("Reduce calling and and raising range on RIVER ONLY against nits by .8.");

                        }
                    }


                    //Force Range adjustments based on someone betting or raising hero's check on the river.
                    Player checkRaiser = null;
                    // Records non-hero players who checked earlier on this river. A later raise by
                    // one of them marks that player as the check-raiser and ends the scan.
                    Hashtable ht = new Hashtable();
                    foreach (Action e in handHistory.PostflopActions[action.Street])
                    {
                        Action a = e;
                        if (a.Equals(action))
                            break;

                        if (a.PlayerName.Equals(handHistory.HeroName))
                            continue;

                        if (a.SAction.Equals("Checks"))
                            ht.Add(a.PlayerName, null);
                        else if (a.SAction.Equals("Raises"))
                        {
                            if (ht.ContainsKey(a.PlayerName))
                            {
                                checkRaiser = handHistory.Players[a.PlayerName] as Player;
                                break;
                            }
                        }
                    }

                    if (checkRaiser != null)
                    {
                        Debug("REDUCE CALLING/RAISING RANGES WHEN OPPONENT IS CHECK/RAISING");
                        // The model sets the factor: tight tag or tag 0.2, fish or whale 0.3, lag
                        // or gambler 0.35, any other model 1.0. gametheory_call is not scaled by
                        // this factor.
                        double checkRaiseMultiplier = 1.0;
                        string checkRaiserModel = (Player.GetPlayerModel(handHistory.Is6Max, checkRaiser)).ToLower();
                        if (checkRaiserModel.Equals("tight tag") || checkRaiserModel.Equals("tag"))
                            checkRaiseMultiplier = 0.2;
                        else if (checkRaiserModel.Equals("fish") || checkRaiserModel.Equals("whale"))
                            checkRaiseMultiplier = 0.3;
                        else if (checkRaiserModel.Equals("lag") || checkRaiserModel.Equals("gambler"))
                            checkRaiseMultiplier = 0.35;
                        pac.OpponentCheckRaised = true;
                        pac.optimal_raise_range = pac.optimal_raise_range * (float)checkRaiseMultiplier;
                        pac.actual_raise_range = pac.actual_raise_range * (float)checkRaiseMultiplier;
                        pac.call_range = pac.call_range * (float)checkRaiseMultiplier;
                        pac.optimal_bluff_range = pac.optimal_bluff_range * (float)checkRaiseMultiplier;
                    }

                    //Range adjustments when a fish or whale bets the river
                    Player fishBettor = null;
                    // The last non-hero "Bets" action before this one from a fish or whale is
                    // kept.
                    foreach (Action b in GetAllPostflopActionsOnStreetBefore(handHistory, action))
                    {
                        if (b.PlayerName.Equals(handHistory.HeroName))
                            continue;

                        if (b.SAction.Equals("Bets"))
                        {
                            Player bettor = handHistory.Players[b.PlayerName] as Player;
                            string bettorModel = (Player.GetPlayerModel(handHistory.Is6Max, bettor)).ToLower();
                            if (bettorModel.Equals("fish") || bettorModel.Equals("whale"))
                                fishBettor = bettor;
                        }
                    }

                    // Applies only when the hero faces action rather than being first or checked
                    // to. The ranges, except gametheory_call, are scaled by 0.7.
                    if (fishBettor != null && !PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action))
                    {
                        double fishBetMultiplier = 0.7;
                        pac.optimal_raise_range = pac.optimal_raise_range * (float)fishBetMultiplier;
                        pac.actual_raise_range = pac.actual_raise_range * (float)fishBetMultiplier;
                        pac.call_range = pac.call_range * (float)fishBetMultiplier;
                        pac.optimal_bluff_range = pac.optimal_bluff_range * (float)fishBetMultiplier;
                        Debug("If fish/whale bet on the river, then we decrease the calling and raising range by .7.");
                        // A passive fish (AF 2.5 or less, usable stats) cuts the call range by
                        // another 0.8, 0.56 of its value in total.
                        if (fishBettor.CanUseStats && fishBettor.Stats.AF <= 2.5)
                        {
                            pac.call_range = pac.call_range * 0.8f;
                            advancedAdvices.Add("The opponent you are against is fairly tight and also pretty fishy. You should tighten up your calling range slightly against these opponents, unless they start to show that they are more aggressive. Passive opponents are passive because they don't get adequate value from their good hands, and also very rarely bluff.");
                            Debug("When a fish/whale with an AF of 2.5 or less bets on the river, reduce hero's calling range by .8.");
                        }
                    }
                }

                //RIVER
                if (action.Street == 3 && action.PlayerName == handHistory.HeroName)
                {
                    // Starts true and stays true when no live non-hero players exist. Any live
                    // opponent outside fish and whale ends the scan.
                    bool allfishwhale_river = true;
                    foreach (object keyobj in handHistory.Players.Keys)
                    {
                        string p = (string)keyobj;
                        if (p.Equals(handHistory.HeroName))
                        {
                            continue;
                        }
                        else
                        {

                            if (!((bool)action.InHand[p]))
                            {
                                continue;
                            }
                            else
                            {
                                string playerCategory = (Player.GetPlayerModel(handHistory.Is6Max, handHistory.Players[p] as Player)).ToLower();
                                if (!(playerCategory.Equals("fish") || playerCategory.Equals("whale")))
                                {
                                    allfishwhale_river = false;
                                    break;
                                }
                            }
                        }
                    }
                    if (allfishwhale_river == true && PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory,action))
                    {
                        double fishMultiplier = 1.0;
                        // Percentiles 7-10 get ×1.4, 11-16 ×1.3, 17-22 ×1.2 and 23-28 ×1.1.
                        // Stronger and weaker hands keep 1.0, which leaves the five values
                        // unchanged.
                        if (handpercentile98 > 6)
                        {
                            if (handpercentile98 <= 10)
                            {
                                Debug("Against fish/whales on the river increase the raising range (x 1.4)");
                                fishMultiplier = 1.4;
                            }
                            else if (handpercentile98 <= 16)
                            {
                                Debug("Against fish/whales on the river increase the raising range (x 1.3)");
                                fishMultiplier = 1.3;
                            }
                            else if (handpercentile98 <= 22)
                            {
                                Debug("Against fish/whales on the river increase the raising range (x 1.2)");
                                fishMultiplier = 1.2;
                            }
                            else if (handpercentile98 <= 28)
                            {
                                Debug("Against fish/whales on the river increase the raising range (x 1.1)");
                                fishMultiplier = 1.1;
                            }
                        }

                        //Range Multiplers - WhenOnlyAgainstFishWhales
                        pac.optimal_raise_range = pac.optimal_raise_range * (float)fishMultiplier;
                        pac.actual_raise_range = pac.actual_raise_range * (float)fishMultiplier;
                        pac.call_range = pac.call_range * (float)fishMultiplier;
                        pac.optimal_bluff_range = pac.optimal_bluff_range * (float)fishMultiplier;
                        pac.gametheory_call = pac.gametheory_call * (float)fishMultiplier;

                    }
                }

                //Range adjustments for re-raised pots and multiway pots
                bool reraise_min_raise = false;
                // A preflop re-raise with the min-raise flag set scales all five values by 0.75,
                // except on the river.
                if (PotIsReraisedPreflop(handHistory, out reraise_min_raise) && reraise_min_raise && action.Street != 3)
                {
                    float rangeMultiplier = 0.75f;
                    Debug("POT IS RERAISED PREFLOP " + (reraise_min_raise ? "(+min raise)" : "") + ", Multiply ranges by " + rangeMultiplier);
                    pac.optimal_raise_range = pac.optimal_raise_range * rangeMultiplier;
                    pac.actual_raise_range = pac.actual_raise_range * rangeMultiplier;
                    pac.call_range = pac.call_range * rangeMultiplier;
                    pac.optimal_bluff_range = pac.optimal_bluff_range * rangeMultiplier;
                    pac.gametheory_call = pac.gametheory_call * rangeMultiplier;
                }
                else if (PotIsReraisedPreflop(handHistory, out reraise_min_raise) && handpercentile98 < 10.65)
                {
                    int rangeLimit = -1;
                    float rangeMultiplier = 1f;
                    if (handpercentile98 <= 3)
                    {
                        rangeMultiplier = 0.92f;
                        rangeLimit = 3;
                    }
                    else if (handpercentile98 <= 5)
                    {
                        rangeMultiplier = 0.85f;
                        rangeLimit = 5;
                    }
                    else if (handpercentile98 <= 7)
                    {
                        rangeMultiplier = 0.76f;
                        rangeLimit = 7;
                    }
                    else if (handpercentile98 <= 10)
                    {
                        rangeMultiplier = 0.75f;
                        rangeLimit = 10;
                    }
                    else
                    {
                        rangeMultiplier = 0.68f;
                    }
                    Debug("Hero's range " + (rangeLimit != -1 ? "=< " + rangeLimit.ToString() : ">10") + " then multiply by " + rangeMultiplier.ToString());
                    pac.optimal_raise_range = pac.optimal_raise_range * rangeMultiplier;
                    pac.actual_raise_range = pac.actual_raise_range * rangeMultiplier;
                    pac.call_range = pac.call_range * rangeMultiplier;
                    pac.optimal_bluff_range = pac.optimal_bluff_range * rangeMultiplier;
                    pac.gametheory_call = pac.gametheory_call * rangeMultiplier;
                }
                else
                {
                    // With no preflop re-raise, pots with more than two players in hand (flag
                    // true) get the multiway adjustments.
                    List<Player> playersInHand = GetPlayersInHand(handHistory, action, true);
                    if (playersInHand.Count > 2)
                    {
                        bool heroIsLast = HeroIsLastToActPostflop(handHistory, action);
                        // Four TempConfig factors are chosen by percentile (up to 12 or above) and
                        // by whether the hero acts last; stronger hands of 6 or less are left
                        // alone.
                        if (handpercentile98 > 6 && TempConfig.EnableMultiwayMultiplier)
                        {
                            float multiwayMultiplier = handpercentile98 <= 12
                                ? (heroIsLast ? (float)TempConfig.MultiwayMultiplier_Inf_Last : (float)TempConfig.MultiwayMultiplier_Inf_NotLast)
                                : (heroIsLast ? (float)TempConfig.MultiwayMultiplier_Sup_Last : (float)TempConfig.MultiwayMultiplier_Sup_NotLast);
                            Debug("Multiway+handRange>6, Multiply ranges by " + multiwayMultiplier.ToString());
                            pac.optimal_raise_range = pac.optimal_raise_range * multiwayMultiplier;
                            pac.actual_raise_range = pac.actual_raise_range * multiwayMultiplier;
                            pac.call_range = pac.call_range * multiwayMultiplier;
                            pac.optimal_bluff_range = pac.optimal_bluff_range * multiwayMultiplier;
                            pac.gametheory_call = pac.gametheory_call * multiwayMultiplier;
                        }

                        // Each earlier bet or raise on this street overwrites the flag, so only
                        // the last aggressor's model counts. With model adjustments off the flag
                        // stays false.
                        bool whaleIsBetting = false;
                        foreach (Action b in handHistory.PostflopActions[action.Street])
                        {
                            if (b.Equals(action))
                                break;
                            if (b.SAction.Equals("Raises") || b.SAction.Equals("Bets"))
                            {
                                if (!Settings.CurrentSettings.TurnOffPlayerModelAdjustments)
                                    whaleIsBetting = Player.GetPlayerModel(handHistory.Is6Max, handHistory.Players[b.PlayerName] as Player).ToLower().Equals("whale");
                            }
                        }
                        if (whaleIsBetting)
                        {
                            float whaleMultiplier = 1.25f;
                            Debug("Multiway+WhaleOpponentIsBetting, Multiply ranges by " + whaleMultiplier.ToString());
                            pac.optimal_raise_range = pac.optimal_raise_range * whaleMultiplier;
                            pac.actual_raise_range = pac.actual_raise_range * whaleMultiplier;
                            pac.call_range = pac.call_range * whaleMultiplier;
                            pac.optimal_bluff_range = pac.optimal_bluff_range * whaleMultiplier;
                            pac.gametheory_call = pac.gametheory_call * whaleMultiplier;
                        }
                    }
                }

                if (action.Street == 1)
                {
                    string heroCards = (handHistory.Players[handHistory.HeroName] as Player).Cards;
                    // A pocket pair whose rank appears on the flop is a set.
                    bool heroHasSet = heroCards[0].Equals(heroCards[2]) &&
                        (heroCards[0].Equals(handHistory.CommunityCards[1][0]) ||
                         heroCards[0].Equals(handHistory.CommunityCards[1][2]) ||
                         heroCards[0].Equals(handHistory.CommunityCards[1][4]));
                    if (heroHasSet)
                    {
                        // With a set facing a postflop re-raise (flag false), the ranges are fixed
                        // at 3% raise and 6% call instead of scaled.
                        if (PotIsReraisedPostflopBeforeAction(handHistory, action, false))
                        {
                            Debug("If hero has a set (3 of a kind using both hole cards), and there's a re-raise on the flop, then manually change raising range to 3% and calling range to 6%.");
                            pac.optimal_raise_range = 0.03f;
                            pac.actual_raise_range = 0.03f;
                            pac.call_range = 0.06f;
                        }
                    }
                    // Three of a kind by board1 without a pocket pair doubles all five values; the
                    // clamp below keeps them at most 1.
                    if (board1.madehand == postflophand.k3ofKind && !heroCards[0].Equals(heroCards[2]))
                    {
                        Debug("if HERO flops trips... this means if hero has 3 of a kind on the flop using only ONE of heros' hole cards, then X the raising and calling range by 2.");
                        pac.optimal_raise_range = pac.optimal_raise_range * 2f;
                        pac.actual_raise_range = pac.actual_raise_range * 2f;
                        pac.call_range = pac.call_range * 2f;
                        pac.optimal_bluff_range = pac.optimal_bluff_range * 2f;
                        pac.gametheory_call = pac.gametheory_call * 2f;
                    }
                }
                else if (action.Street == 2)
                {
                    // A nit betting the turn scales the five values by 0.7, or by 0.5 when the
                    // hero's percentile is above 22.
                    Player bettingOpponent = GetOpponentBettingPostflop(handHistory, action);
                    if (bettingOpponent != null && Player.GetPlayerModel(handHistory.Is6Max, bettingOpponent).ToLower().Equals("nit"))
                    {
                        advancedAdvices.Add("When a really tight player like a NIT bets on the turn, they usually have a good hand. You should reduce your calling and raising ranges in situations like these.");
                        float nitTurnMultiplier = 0.7f;
                        if (handpercentile98 > 22)
                        {
                            nitTurnMultiplier = 0.5f;
                            Debug("NIT Bets on the turn + Hand Range>22%, multiply calling and raising ranges by .5");
                        }
                        else
                            Debug("NIT Bets on the turn, multiply calling and raising ranges by .7");
                        pac.optimal_raise_range = pac.optimal_raise_range * nitTurnMultiplier;
                        pac.actual_raise_range = pac.actual_raise_range * nitTurnMultiplier;
                        pac.call_range = pac.call_range * nitTurnMultiplier;
                        pac.optimal_bluff_range = pac.optimal_bluff_range * nitTurnMultiplier;
                        pac.gametheory_call = pac.gametheory_call * nitTurnMultiplier;
                    }
                }
            }

            //ensure that the computed optimal ranges don't exceed 100%
            if (pac.optimal_raise_range > 1.0)
                pac.optimal_raise_range = 1.0f;
            // Only the upper bound is enforced. Example: 0.8 × 1.4 = 1.12 becomes 1 before the
            // correction powers.
            if (pac.actual_raise_range > 1.0)
                pac.actual_raise_range = 1.0f;
            if (pac.call_range > 1.0)
                pac.call_range = 1.0f;
            if (pac.optimal_bluff_range > 1.0)
                pac.optimal_bluff_range = 1.0f;
            if (pac.gametheory_call > 1.0)
                pac.gametheory_call = 1.0f;

            // perform the range size adjustment. The idea is to adjust the optimal ranges
            // based on hero's uncertainty of his current hand standing vs. opponents.
            // We can compare this uncertainty to the uncertainty about the opponent range.
            // The latter is represented as the number of opponents (unknown cards) while 
            // the former one is the difficulty of determining hero's hand standing on a given
            // board (unknown turn, river cards)
            // we are ussing the empirically verifiable idea that two opponents 
            // have roughly the same chance to outpay hero as one opponent and a third board card
            double currentPlayerHoleCardUnpredictablitiyCorrection =
                (action.PlayerName.Equals(handHistory.HeroName) ? TempConfig.CorrectionAHero : TempConfig.CorrectionAOpp);
            // Raises each value to 1 + (opponents - 1) × the TempConfig factor. One opponent gives
            // exponent 1 and no change. Two opponents with factor 0.5 give 0.25^1.5 = 0.125, so
            // values between 0 and 1 shrink as opponents are added.
            if (!TempConfig.SkipCorrections)
            {
                pac.optimal_raise_range = (float)Math.Pow(pac.optimal_raise_range,
                    1 + (opponents_in_position + opponents_out_of_position - 1) * currentPlayerHoleCardUnpredictablitiyCorrection);
                pac.actual_raise_range = (float)Math.Pow(pac.actual_raise_range,
                    1 + (opponents_in_position + opponents_out_of_position - 1) * currentPlayerHoleCardUnpredictablitiyCorrection);
                pac.call_range = (float)Math.Pow(pac.call_range,
                    1 + (opponents_in_position + opponents_out_of_position - 1) * currentPlayerHoleCardUnpredictablitiyCorrection);

                pac.gametheory_call = (float)Math.Pow(pac.gametheory_call,
                    1 + (opponents_in_position + opponents_out_of_position - 1) * currentPlayerHoleCardUnpredictablitiyCorrection);
                pac.optimal_bluff_range = (float)Math.Pow(pac.optimal_bluff_range,
                    1 + (opponents_in_position + opponents_out_of_position - 1) * currentPlayerHoleCardUnpredictablitiyCorrection);
            }

            if (!TempConfig.SkipCorrections)
            {
                if (pac.optimal_raise_range > 0 && pac.optimal_raise_range < 1)
                {
                    // Scales the log-odds by a TempConfig factor and maps back with the logistic
                    // function. Example: 0.2 with factor 0.5 gives ln(0.25) × 0.5 = -0.693, then
                    // e^z/(e^z + 1) = 0.333. Values of exactly 0 or 1 are skipped to avoid an
                    // infinite logarithm.
                    double z = (action.PlayerName.Equals(handHistory.HeroName) ? TempConfig.CorrectionBHero : TempConfig.CorrectionBOpp) * Math.Log(pac.optimal_raise_range / (1 - pac.optimal_raise_range));
                    pac.optimal_raise_range = (float)(Math.Exp(z) / (Math.Exp(z) + 1));
                }

                if (pac.actual_raise_range > 0 && pac.actual_raise_range < 1)
                {
                    double z = (action.PlayerName.Equals(handHistory.HeroName) ? TempConfig.CorrectionBHero : TempConfig.CorrectionBOpp) * Math.Log(pac.actual_raise_range / (1 - pac.actual_raise_range));
                    pac.actual_raise_range = (float)(Math.Exp(z) / (Math.Exp(z) + 1));
                }

                // Only the raise ranges and the call range get this logit step; the bluff range
                // and gametheory_call keep their power-corrected values.
                if (pac.call_range > 0 && pac.call_range < 1)
                {
                    if (!TempConfig.SkipCorrections)
                    {
                        double z = (action.PlayerName.Equals(handHistory.HeroName) ? TempConfig.CorrectionBHero : TempConfig.CorrectionBOpp) * Math.Log(pac.call_range / (1 - pac.call_range));
                        pac.call_range = (float)(Math.Exp(z) / (Math.Exp(z) + 1));
                    }

                }
            }
            // Puts back the "Bets" label set aside on the flop. Because the hero really faced a
            // bet, a "bet" advice is reported as "raise".
            if (_herobet != null)
            {
                _herobet.SAction = "Bets";
                if (pac.custom_advice != null && pac.custom_advice.Equals("bet"))
                    pac.custom_advice = "raise";
            }

            // The caller gets the sizes, the five range values and any custom advice; the advice
            // lines were added to advancedAdvices along the way.
            return pac;
        }

    }
}
