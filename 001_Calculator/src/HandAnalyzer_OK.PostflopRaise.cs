/*
 * Builds the postflop_advice for one postflop action. It first derives the calling range, the
 * defender's game-theory calling frequency, a raise size and the raise and bluff ranges from the
 * pot, the commitment tables and the opponents' range sizes. For hero actions it then applies
 * street-specific rules that override the bet size and custom advice, and multipliers based on
 * opponent models and the pot's history. Every result is capped at 1 and then passed through power
 * and log-odds corrections set in TempConfig. Two changes reach the caller: action.AttackerRisk is
 * reduced when the actor cannot cover the bet, and on the flop a small attacker bet is relabelled
 * as a check while the rules run, then set back to Bets before returning. Debug and
 * advancedAdvices collect the explanation text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calculator {
    internal partial class HandAnalyzer_OK
    {
        /// <summary>
        /// Returns one postflop_advice for the given action, which may belong to the hero or to an
        /// opponent; every hero-only rule is gated on action.PlayerName matching
        /// handHistory.HeroName. collective_range maps each player name to a hand_distribution
        /// whose hand_range is used as a fraction. squeeze_fold_p only affects the result when it
        /// is positive, and advancedAdvices receives appended advice text as a side output.
        /// </summary>
        private postflop_advice postflop_raise(HandHistory handHistory, Action action, Hashtable collective_range, float squeeze_fold_p, List<string> advancedAdvices)
        {
            // debug starts empty and gametheory_call starts at 0. gametheory_call is computed only
            // in the defender branch below; every later step only multiplies or transforms that
            // value.
            postflop_advice p = new postflop_advice();
            p.debug = "";
            p.gametheory_call = 0f;
            // The loop fills these: players1 and players2 split the live opponents by the
            // inPosition test, big_is_bigger becomes the effective stack, to_call the amount still
            // owed, and opponents_range the tightest live opponent range.
            float opponents_range = 0f; int players1 = 0; int players2 = 0; int big_is_bigger = 0; int pot = 0; int to_call = 0; string s; int heroStackonCurrentStreet = 0;
            // Iterates every player with a commitment entry on this street, folded or not. The pot
            // is added to before the InHand and self checks, so chips from folded players and from
            // the acting player are all counted.
            foreach (string key in action.ThisStreetCommitment.Keys)
            {
                // Each player's chips over the last and current street are capped at the acting
                // player's starting stack, not at the key's own stack. Example: 40 last street and
                // 60 this street adds 100, but only 80 if the acting player started with 80.
                pot += (int)Math.Min(Convert.ToDouble(action.LastStreetCommitment[key]) + Convert.ToDouble(action.ThisStreetCommitment[key]), ((Player)handHistory.Players[action.PlayerName]).StartingStack);
                // An ante is added once for each player for whom PlayerIsInPreflop is true,
                // whatever that player has committed.
                if (PlayerIsInPreflop(handHistory, key))
                    pot += (int)handHistory.Ante;
                // Only live opponents feed the position counts, the stack, to_call and the range
                // below; the acting player is skipped next.
                if (!(bool)action.InHand[key])
                    continue;
                if (key == action.PlayerName)
                    continue;
                // Entries are appended to p.debug without a separator, one per live opponent.
                s = String.Format("{0} range: {1}", key, GetLabelNumber(((hand_distribution)collective_range[key]).hand_range, 2, null));
                p.debug += s;
                // Every live opponent lands in exactly one bucket, so players1 + players2 is the
                // live opponent count that later divides the weighted averages and exponents.
                if (inPosition(handHistory, action.PlayerName, key))
                    players1++;
                else
                    players2++;
                // Tracks the largest starting stack among live opponents; the actor's own stack
                // caps it after the loop.
                if (((Player)handHistory.Players[key]).StartingStack > big_is_bigger)
                    big_is_bigger = ((Player)handHistory.Players[key]).StartingStack;
                // to_call first holds the largest single-street commitment among live opponents,
                // which is the bet the actor faces.
                if (Convert.ToDouble(action.ThisStreetCommitment[key]) > to_call)
                    to_call = (int)Convert.ToDouble(action.ThisStreetCommitment[key]);
                // Keeps the smallest hand_range among live opponents, offset by 0.0008; the zero
                // test marks that no opponent has been seen yet. Example: ranges 0.30 and 0.12
                // give 0.1208.
                if (opponents_range == 0f || ((hand_distribution)collective_range[key]).hand_range + 0.0008f < opponents_range)
                    opponents_range = ((hand_distribution)collective_range[key]).hand_range + 0.0008f;
            }
            // Effective stack: the smaller of the actor's starting stack and the biggest live
            // opponent's, e.g. 1000 against 600 gives 600.
            big_is_bigger = Math.Min(big_is_bigger, ((Player)handHistory.Players[action.PlayerName]).StartingStack);
            // Removes what the actor has already put in on this street, so to_call becomes the
            // extra amount needed. Example: facing 150 after committing 50 gives 100.
            to_call -= (int)Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]);
            // Holds an attacker bet whose label may be switched to Checks for the rest of this
            // method. It is switched back at the end, so the helpers called in between see the
            // relabelled action.
            Action aCurtsyBetAction_UsedForHeroOOPCurtsyBetting = null;
            // Applies only to the hero on the flop, and only when an Attacker name is set.
            if (action.Street == 1 && action.PlayerName == handHistory.HeroName)
            {
                if (action.Attacker!=null && action.Attacker!="")
                {
                    //Look for the attacker's bet on this street before the current action.
                    // If the bet is 24% of the pot size or less, then we ignore this as a bet.
                    foreach (Action tempAction in GetAllPostflopActionsOnStreetBefore(handHistory, action))
                    {
                        // The loop keeps the last Bets action by the attacker among the actions
                        // before the current one on this street.
                        if (tempAction.SAction.Equals("Bets") && tempAction.PlayerName.Equals(action.Attacker))
                        {
                            aCurtsyBetAction_UsedForHeroOOPCurtsyBetting = tempAction; //We found the action that we want to temporarily modify!
                        }
                    }
                    if (aCurtsyBetAction_UsedForHeroOOPCurtsyBetting != null) { 
                        // The bet is compared with the pot computed above, which already contains
                        // that bet. Example: a pot of 200 gives a limit of 48, so a bet of 40 is
                        // relabelled and a bet of 50 is not.
                        if (aCurtsyBetAction_UsedForHeroOOPCurtsyBetting.Amount<= .24 * pot)
                        {
                            Debug("If facing a bet from opponent that is 24% of the pot size or less, then we ignore this as a bet from our opponent. We treat it as though our opponent has checked.");
                            // Changes the shared Action object itself, so every later SAction test
                            // in this method and in the helpers it calls reads Checks for this
                            // bet.
                            aCurtsyBetAction_UsedForHeroOOPCurtsyBetting.SAction = "Checks";
                        }
                    }
                }
            }
            // Chips the actor would still have behind after calling: effective stack minus to_call
            // minus everything the actor has committed on the last and current street. Example:
            // effective 600, to_call 100 and 50 + 50 committed give 400.
            int callAmount = (int)(big_is_bigger - to_call - Convert.ToDouble(action.LastStreetCommitment[action.PlayerName]) - Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]));
            // A negative value means the actor cannot cover to_call. Example: effective 500, 100
            // committed and to_call 450 give -50, so to_call becomes 400, AttackerRisk drops by 50
            // and callAmount becomes 0. AttackerRisk is changed on the passed action, so the
            // caller sees the reduced value.
            if (callAmount < 0)
            {
                to_call += callAmount;
                action.AttackerRisk += callAmount;
                callAmount = 0;
            }
            // 1 - 1/(pot/to_call + 1) equals pot / (pot + to_call), scaled here by the tightest
            // opponent range. Example: pot 100, to_call 50 and range 0.3 give 0.3 × 100/150 = 0.2.
            // With nothing to call the range is 1.
            if (to_call > 0)
                p.call_range = opponents_range * (1 - 1 / ((float)pot / (float)to_call + 1));
            else
                p.call_range = 1f;
            // Runs only when chips remain behind, and not for the river defender. When facing a
            // bet the range is multiplied by 2(√2 − 1) ≈ 0.828.
            if (callAmount > 0 && !(action.Street == 3 && action.Defender == action.PlayerName))
            {
                if (to_call > 0)
                    p.call_range *= (float)(2 * (Math.Sqrt(2) - 1));
                // When callAmount minus to_call is at least √2 times the pot after calling, a
                // position factor is applied: (√2^players1 / √2^players2)^(1/(players1+players2))
                // = √2^((players1−players2)/(players1+players2)). Example: one opponent in each
                // bucket gives 1, two in players1 only give about 1.414, and one in players2 only
                // gives about 0.707.
                if (callAmount - to_call >= Math.Sqrt(2) * (pot + to_call))
                {
                    if (to_call > 0)
                        p.call_range *= (float)Math.Pow(Math.Pow(Math.Sqrt(2), players1) / Math.Pow(Math.Sqrt(2), players2), 1f / (players1 + players2));
                }
            }
            // The factors above can push the range past 1, so it is capped here.
            if (p.call_range > 1f)
                p.call_range = 1f;
            float dead_money, last_street_risk;
            // The defender branch computes gametheory_call as one minus the attacker's risk share
            // of the pot, with dead_money and part of the attacker's last-street call added in.
            if (action.Defender == action.PlayerName)
            {
                // Extra value from stacks behind: up to √2 × to_call but no more than callAmount +
                // to_call, minus to_call, then weighted by the players2 share. Example: to_call
                // 100 and callAmount 500 give min(141.4, 600) − 100 = 41.4, which becomes 20.7
                // with one opponent in each bucket.
                dead_money = (float)Math.Min(Math.Sqrt(2) * to_call, callAmount + to_call) - to_call;
                dead_money *= players2 / (float)(players1 + players2);
                // On the river, or with no chips behind, dead_money is reset before the street
                // discount below, so it can end up negative.
                if (action.Street == 3 || callAmount == 0)
                    dead_money = 0;
                // A street-based share of AttackerRisk is subtracted: 14% on the flop and 7% on
                // the turn when no chips are behind, otherwise 10% and 5%; nothing on the river.
                // Continuing the example on the flop with AttackerRisk 100: 20.7 − 10 = 10.7.
                if (callAmount == 0)
                {
                    if (action.Street == 1)
                        dead_money -= action.AttackerRisk * 0.14f;
                    else if (action.Street == 2)
                        dead_money -= action.AttackerRisk * 0.07f;
                }
                else
                {
                    if (action.Street == 1)
                        dead_money -= action.AttackerRisk * 0.1f;
                    else if (action.Street == 2)
                        dead_money -= action.AttackerRisk * 0.05f;
                }
                // The attacker's call from the last street, discounted by 0.8, 0.9 or 0.95 on the
                // flop, turn or river.
                last_street_risk = (float)Convert.ToDouble(action.LastStreetCall[action.Attacker]);
                if (action.Street == 1)
                    last_street_risk *= 0.8f;
                else if (action.Street == 2)
                    last_street_risk *= 0.9f;
                else if (action.Street == 3)
                    last_street_risk *= 0.95f;
                // last_street_risk counts only when AttackerRisk equals the attacker's whole
                // commitment on this street. Example: pot 300, AttackerRisk 100, dead_money 10.7
                // and no last-street risk give 1 − 110.7/310.7 ≈ 0.644.
                if (action.AttackerRisk == (int)Convert.ToDouble(action.ThisStreetCommitment[action.Attacker]))
                    p.gametheory_call = 1 - (action.AttackerRisk + dead_money + last_street_risk) / (pot + dead_money);
                else
                    p.gametheory_call = 1 - (action.AttackerRisk + dead_money) / (pot + dead_money);
                // With a positive squeeze_fold_p, the fold share (1 − gametheory_call) is divided
                // by it and the result is floored at 0. Example: 0.644 with 0.5 gives 1 −
                // 0.356/0.5 = 0.288.
                if (squeeze_fold_p > 0)
                    p.gametheory_call = (float)Math.Max(1 - (1 - p.gametheory_call) / squeeze_fold_p, 0);
            }
            // pot_proportion is the raise size as a fraction of the pot after calling. It starts
            // at 1 and shrinks as the pot grows relative to the blinds.
            float pot_proportion = 1f;
            // The logarithm, in base (opponents + 2), of the pot after calling divided by
            // (opponents + 1) big blinds plus one small blind. Example: one opponent and blinds
            // 1/2 give a baseline of 5 and base 3; a pot after calling of 45 gives log3(9) = 2, so
            // pot_proportion = 1 − 0.4 = 0.6.
            float winning_proportion = (float)(Math.Log((pot + to_call) / (float)((players1 + players2 + 1) * handHistory.BigBlindAmount + handHistory.SmallBlindAmount)) / Math.Log(players1 + players2 + 2));
            pot_proportion -= 0.2f * winning_proportion;
            // Floors the fraction at √2 − 1 ≈ 0.414 for large pots.
            if (pot_proportion < Math.Sqrt(2) - 1)
                pot_proportion = (float)(Math.Sqrt(2) - 1);
            // When facing a bet, up to 0.2 is added in proportion to the players2 share, and on
            // the river the fraction is at least 0.6.
            if (to_call > 0)
            {
                pot_proportion += 0.2f * players2 / (players1 + players2);
                if (action.Street == 3 && pot_proportion < 0.6f)
                    pot_proportion = 0.6f;
            }
            else
            {
                // aggr is 0 when the previous street had no bet or raise, 1 when the actor made
                // the last one and 2 when someone else did. The loops overwrite it, so only the
                // last Bets or Raises counts; for the flop the previous street is preflop.
                int aggr;
                aggr = 0;
                if (action.Street == 1)
                {
                    for (int i = 0; i < handHistory.PreflopActions.Count; i++)
                    {
                        if (handHistory.PreflopActions[i].SAction == "Bets" || handHistory.PreflopActions[i].SAction == "Raises")
                        {
                            if (handHistory.PreflopActions[i].PlayerName == action.PlayerName)
                                aggr = 1;
                            else
                                aggr = 2;
                        }
                    }
                }
                else
                {
                    // PostflopActions is indexed by street number, so action.Street − 1 is the
                    // previous postflop street; this branch runs on the turn and river.
                    for (int i = 0; i < handHistory.PostflopActions[action.Street - 1].Count; i++)
                    {
                        if (handHistory.PostflopActions[action.Street - 1][i].SAction == "Bets" || handHistory.PostflopActions[action.Street - 1][i].SAction == "Raises")
                        {
                            if (handHistory.PostflopActions[action.Street - 1][i].PlayerName == action.PlayerName)
                                aggr = 1;
                            else
                                aggr = 2;
                        }
                    }
                }
                // first stays true only when no entry in this street's action list carries the
                // actor's name.
                bool first = true;
                for (int i = 0; i < handHistory.PostflopActions[action.Street].Count; i++)
                    if (handHistory.PostflopActions[action.Street][i].PlayerName == action.PlayerName)
                        first = false;
                // When acting first on the street, the previous aggressor raises the fraction: by
                // 0.2 × the players1 share if it was the actor, by 0.2 × the players2 share if it
                // was someone else, and not at all when aggr is 0.
                if (first)
                {
                    if (aggr == 1)
                        pot_proportion += 0.2f * players1 / (players1 + players2);
                    else if (aggr == 2)
                        pot_proportion += 0.2f * players2 / (players1 + players2);
                }
            }
            // Size of the raise beyond the current commitment: to_call plus pot_proportion of the
            // pot after calling, rounded. Example: to_call 50, pot 150 and pot_proportion 0.7 give
            // 50 + 200 × 0.7 = 190.
            int raise_amount = (int)Math.Round(to_call + (pot + to_call) * pot_proportion);
            // Hero on the river with exactly two river actions recorded; the opponent is whichever
            // of the two actions is not the hero's.
            if (action.Street == 3 && handHistory.PostflopActions[3].Count == 2 && action.PlayerName == handHistory.HeroName)
            {
                string opponent = (handHistory.PostflopActions[3][0].PlayerName.Equals(handHistory.HeroName)) ? handHistory.PostflopActions[3][1].PlayerName : handHistory.PostflopActions[3][0].PlayerName;
                Stats opponentStat = ((Player)handHistory.Players[opponent]).Stats;
                double process = 0;
                // When player-model adjustments are turned off in the settings, this block is
                // skipped and raise_amount keeps the value above.
                if (!Settings.CurrentSettings.TurnOffPlayerModelAdjustments) { 
                    // Rounded VPIP picks a pot multiplier: 36–44 gives 0.6, 45–60 gives 2/3, 61 or
                    // more gives 0.75, and anything lower gives 0. The raise is then recomputed on
                    // the enlarged pot. Example: pot 100, to_call 0, process 0.6 and
                    // pot_proportion 0.6 give round(160 × 0.6) = 96.
                    if (Math.Round(opponentStat.VPIP) >=36 && Math.Round(opponentStat.VPIP) <=44)
                    {
                        process = 0.6;
                    }
                    else if (Math.Round(opponentStat.VPIP) >= 45 && Math.Round(opponentStat.VPIP) <= 60)
                    {
                        process = 2.0/3.0;
                    }
                    else if(Math.Round(opponentStat.VPIP) >= 61){
                        process = 0.75;
                    }
                    raise_amount = (int)Math.Round(to_call + ((pot * (1+process)) + to_call) * pot_proportion); 
                }
            }
            // specialized_mixed_raise and specialized_actual are the raise ranges used for the
            // players2 share in the weighted averages that follow the stack-depth branches.
            float specialized_mixed_raise = 0f;
            float specialized_actual = 0f;
            // multiplyRaisingRangeBy_Flop is reused later on every street as a general range
            // multiplier.
            float multiplyRaisingRangeBy_Flop = 0;
            // The actor's own last-street call, discounted by street like last_street_risk. When
            // the actor has nothing in on this street yet, it is taken out of the pot in the
            // specialised ranges.
            float last_street_risk2 = (float)Convert.ToDouble(action.LastStreetCall[action.PlayerName]);
            if (action.Street == 1)
                last_street_risk2 *= 0.8f;
            else if (action.Street == 2)
                last_street_risk2 *= 0.9f;
            else if (action.Street == 3)
                last_street_risk2 *= 0.95f;
            // This weight blends the all-in range with the raise range in the middle stack branch,
            // and reduces the exponent in the deep branch. It is set only on the flop and turn, so
            // it stays 0 on the river.
            float multiplyCallRangeBy_IfFlushIsPossible = 0;
            int NumberOfTwoToneHoleCardsAndBoard;
            if (action.Street == 1)
            {
                // The flop string is read with rank characters at positions 0, 2 and 4, looked up
                // in Card.CardValues, and a second character at positions 1, 3 and 5. This counts
                // matches among those second characters: 3 when all three match, 2 when any two
                // match, otherwise 0.
                NumberOfTwoToneHoleCardsAndBoard = 0;
                if (handHistory.CommunityCards[1][1] == handHistory.CommunityCards[1][3] && handHistory.CommunityCards[1][3]== handHistory.CommunityCards[1][5])
                    NumberOfTwoToneHoleCardsAndBoard = 3;
                else if (handHistory.CommunityCards[1][1] == handHistory.CommunityCards[1][3] || handHistory.CommunityCards[1][1] == handHistory.CommunityCards[1][5] || handHistory.CommunityCards[1][3] == handHistory.CommunityCards[1][5])
                    NumberOfTwoToneHoleCardsAndBoard = 2;
                // Any two flop ranks whose Card.CardValues differ by exactly 1 select the
                // connected table. Connected: 3 matches give 0.75, 2 give 1, otherwise 0.25. Not
                // connected: 3 give 0.5, 2 give 0.75, otherwise 0.
                if (Math.Abs((int)Card.CardValues[handHistory.CommunityCards[1][0].ToString()] - (int)Card.CardValues[handHistory.CommunityCards[1][2].ToString()])==1 || Math.Abs((int)Card.CardValues[handHistory.CommunityCards[1][0].ToString()] - (int)Card.CardValues[handHistory.CommunityCards[1][4].ToString()])==1 || Math.Abs((int)Card.CardValues[handHistory.CommunityCards[1][2].ToString()] - (int)Card.CardValues[handHistory.CommunityCards[1][4].ToString()])==1)
                {
                    if (NumberOfTwoToneHoleCardsAndBoard == 3)
                        multiplyCallRangeBy_IfFlushIsPossible = 0.75f;
                    else if (NumberOfTwoToneHoleCardsAndBoard == 2)
                        multiplyCallRangeBy_IfFlushIsPossible = 1f;
                    else
                        multiplyCallRangeBy_IfFlushIsPossible = 0.25f;
                }
                else
                {
                    if (NumberOfTwoToneHoleCardsAndBoard == 3)
                        multiplyCallRangeBy_IfFlushIsPossible = 0.50f;
                    else if (NumberOfTwoToneHoleCardsAndBoard == 2)
                        multiplyCallRangeBy_IfFlushIsPossible = 0.75f;
                    else
                        multiplyCallRangeBy_IfFlushIsPossible = 0f;
                }
            }
            else if (action.Street == 2)
            {
                // On the turn, the turn card in CommunityCards[2] joins the count: 4 when all four
                // second characters match, 3 when the three flop ones match, 2 when any two flop
                // ones match. The turn card counts only in the all-four case.
                NumberOfTwoToneHoleCardsAndBoard = 0;
                if (handHistory.CommunityCards[1][1] == handHistory.CommunityCards[1][3] && handHistory.CommunityCards[1][3] == handHistory.CommunityCards[1][5] && handHistory.CommunityCards[1][5] == handHistory.CommunityCards[2][1])
                    NumberOfTwoToneHoleCardsAndBoard = 4;
                else if (handHistory.CommunityCards[1][1] == handHistory.CommunityCards[1][3] && handHistory.CommunityCards[1][3] == handHistory.CommunityCards[1][5])
                    NumberOfTwoToneHoleCardsAndBoard = 3;
                else if (handHistory.CommunityCards[1][1] == handHistory.CommunityCards[1][3] || handHistory.CommunityCards[1][1] == handHistory.CommunityCards[1][5] || handHistory.CommunityCards[1][3] == handHistory.CommunityCards[1][5])
                    NumberOfTwoToneHoleCardsAndBoard = 2;
                // Checks all six rank pairs over the flop and turn. Connected: 4 matches give
                // 0.25, 3 give 0.5, 2 give 0.75, otherwise 0.25. Not connected: 4 give 0, 3 give
                // 0.25, 2 give 0.5, otherwise 0.
                if (Math.Abs((int)Card.CardValues[handHistory.CommunityCards[1][0].ToString()] - (int)Card.CardValues[handHistory.CommunityCards[1][2].ToString()]) == 1 || 
                    Math.Abs((int)Card.CardValues[handHistory.CommunityCards[1][0].ToString()] - (int)Card.CardValues[handHistory.CommunityCards[1][4].ToString()]) == 1 ||
                    Math.Abs((int)Card.CardValues[handHistory.CommunityCards[1][0].ToString()] - (int)Card.CardValues[handHistory.CommunityCards[2][0].ToString()]) == 1 ||
                    Math.Abs((int)Card.CardValues[handHistory.CommunityCards[1][2].ToString()] - (int)Card.CardValues[handHistory.CommunityCards[1][4].ToString()]) == 1 ||
                    Math.Abs((int)Card.CardValues[handHistory.CommunityCards[1][2].ToString()] - (int)Card.CardValues[handHistory.CommunityCards[2][0].ToString()]) == 1 ||
                    Math.Abs((int)Card.CardValues[handHistory.CommunityCards[1][4].ToString()] - (int)Card.CardValues[handHistory.CommunityCards[2][0].ToString()]) == 1)
                {
                    if (NumberOfTwoToneHoleCardsAndBoard == 4)
                        multiplyCallRangeBy_IfFlushIsPossible = 0.25f;
                    else if (NumberOfTwoToneHoleCardsAndBoard == 3)
                        multiplyCallRangeBy_IfFlushIsPossible = 0.5f;
                    else if (NumberOfTwoToneHoleCardsAndBoard == 2)
                        multiplyCallRangeBy_IfFlushIsPossible = 0.75f;
                    else
                        multiplyCallRangeBy_IfFlushIsPossible = 0.25f;
                }
                else
                {
                    if (NumberOfTwoToneHoleCardsAndBoard == 4)
                        multiplyCallRangeBy_IfFlushIsPossible = 0;
                    else if (NumberOfTwoToneHoleCardsAndBoard == 3)
                        multiplyCallRangeBy_IfFlushIsPossible = 0.25f;
                    else if (NumberOfTwoToneHoleCardsAndBoard == 2)
                        multiplyCallRangeBy_IfFlushIsPossible = 0.50f;
                    else
                        multiplyCallRangeBy_IfFlushIsPossible = 0f;
                }
            }
            // already_calculated is cleared only in the shallow branch below. While it stays true,
            // raise_size is later replaced by 0.75 of the pot after calling.
            bool already_calculated = true;
            // Three branches by depth, comparing callAmount − to_call with the pot after calling:
            // below √2 ≈ 1.414 times it is shallow, below 3√2 + 1 ≈ 5.24 times it is middle,
            // otherwise deep. Example: with pot + to_call of 200, below 283 is shallow and below
            // 1049 is middle.
            if (callAmount - to_call < (Math.Sqrt(2) * 3 + 1) * (pot + to_call))
            {
                if (callAmount - to_call < Math.Sqrt(2) * (pot + to_call))
                {
                    // In the shallow branch the raise is the whole remaining stack, so the range
                    // is priced at to_call + callAmount: opponents_range × pot / (pot + to_call +
                    // callAmount). The optimal and actual ranges are equal here.
                    p.optimal_raise_range = opponents_range * (1 - 1 / ((float)pot / (float)(to_call + callAmount) + 1));
                    p.actual_raise_range = p.optimal_raise_range;

                    // The tightest opponent range divided by the actor's own range, both offset by
                    // 0.0008, then halved. Example: opponent 0.2 and actor 0.4 give 0.5 × 0.2008 /
                    // 0.4008 ≈ 0.25.
                    float modified_proportion = 0.5f * (opponents_range + 0.0008f) / (((hand_distribution)collective_range[action.PlayerName]).hand_range + 0.0008f);
                    // When the actor has nothing in on this street, last_street_risk2 moves from
                    // the pot into the price, which lowers the range.
                    if (Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]) == 0)
                        specialized_mixed_raise = modified_proportion * (1 - 1 / ((pot - last_street_risk2) / (float)(to_call + callAmount + last_street_risk2) + 1));
                    else
                        specialized_mixed_raise = modified_proportion * (1 - 1 / ((float)pot / (float)(to_call + callAmount) + 1));
                    specialized_actual = specialized_mixed_raise;
                    // The shallow raise size is the all-in total: current commitment plus to_call
                    // plus callAmount.
                    p.raise_size = (int)Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]) + to_call + callAmount;
                    already_calculated = false;
                }
                else
                {
                    // In the middle branch, the optimal range blends the all-in price and the
                    // raise_amount price with the flush/straight weight m: (1 − m) × all-in range
                    // + m × raise range. actual_raise_range is priced at the real action.Amount
                    // instead.
                    p.optimal_raise_range = (1 - multiplyCallRangeBy_IfFlushIsPossible) * opponents_range * (1 - 1 / ((float)pot / (float)(to_call + callAmount) + 1)) + multiplyCallRangeBy_IfFlushIsPossible * opponents_range * (1 - 1 / ((float)pot / (float)raise_amount + 1));
                    p.actual_raise_range = opponents_range * (1 - 1 / ((float)pot / (float)action.Amount + 1));

                    float modified_proportion = 0.5f * (opponents_range + 0.0008f) / (((hand_distribution)collective_range[action.PlayerName]).hand_range + 0.0008f);
                    // Applies the same last-street shift as the shallow branch, to both the all-in
                    // price and the real action.Amount.
                    if (Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]) == 0)
                    {
                        specialized_mixed_raise = modified_proportion * (1 - 1 / ((pot - last_street_risk2) / (float)(to_call + callAmount + last_street_risk2) + 1));
                        specialized_actual = modified_proportion * (1 - 1 / ((pot - last_street_risk2) / (float)(to_call + action.Amount + last_street_risk2) + 1));
                    }
                    else
                    {
                        specialized_mixed_raise = modified_proportion * (1 - 1 / ((float)pot / (float)(to_call + callAmount) + 1));
                        specialized_actual = modified_proportion * (1 - 1 / ((float)pot / (float)action.Amount + 1));
                    }
                    // Hero only: on a board that BoardIsCoordinated accepts with argument 200, and
                    // with a rounded strength of 5 or less, raise_amount grows by 15%, e.g. 200
                    // becomes 230. The ranges above were already computed, so only the size
                    // changes.
                    if (action.PlayerName == handHistory.HeroName)
                        if (BoardIsCoordinated(handHistory, 200, action.Street, true))
                            if (Math.Round(Convert.ToDouble(handHistory.absolute_percentile[((Player)handHistory.Players[handHistory.HeroName]).Cards])*100) <=5)
                            {
                                Debug("If draw heavy board, and hand strangth is top 5% or less, then the raise size needs to be larger roughly 15% more than what it's currently recommended");
                                raise_amount = (int)Math.Round(raise_amount + raise_amount*0.15);
                            }
                    // Middle and deep raise sizes are the current commitment plus raise_amount.
                    p.raise_size = (int)Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]) + raise_amount;
                }
            }
            else
            {
                // In the deep branch both ranges are priced at the raise and then multiplied by
                // (2(√2 − 1))^(1 − m). That factor runs from ≈0.828 when m is 0 to 1 when m is 1.
                // Before the river, the position factor used for the call range is also applied.
                p.optimal_raise_range = opponents_range * (1 - 1 / ((float)pot / (float)raise_amount + 1));
                p.optimal_raise_range *= (float)(Math.Pow(2 * (Math.Sqrt(2) - 1), 1 - multiplyCallRangeBy_IfFlushIsPossible));
                if (action.Street < 3)
                    p.optimal_raise_range *= (float)Math.Pow(Math.Pow(Math.Sqrt(2), players1) / Math.Pow(Math.Sqrt(2), players2), 1f / (players1 + players2));
                p.actual_raise_range = opponents_range * (1 - 1 / ((float)pot / (float)action.Amount + 1));
                p.actual_raise_range *= (float)(Math.Pow(2 * (Math.Sqrt(2) - 1), 1 - multiplyCallRangeBy_IfFlushIsPossible));
                if (action.Street < 3)
                    p.actual_raise_range *= (float)Math.Pow(Math.Pow(Math.Sqrt(2), players1) / Math.Pow(Math.Sqrt(2), players2), 1f / (players1 + players2));

                // Deep stacks use √2 − 1 ≈ 0.414 instead of 0.5 for the players2 ratio.
                float modified_proportion = (float)(Math.Sqrt(2) - 1) * (opponents_range + 0.0008f) / (((hand_distribution)collective_range[action.PlayerName]).hand_range + 0.0008f);
                if (Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]) == 0)
                {
                    specialized_mixed_raise = modified_proportion * (1 - 1 / ((pot - last_street_risk2) / (float)(raise_amount + last_street_risk2) + 1));
                    specialized_actual = modified_proportion * (1 - 1 / ((pot - last_street_risk2) / (float)(action.Amount + last_street_risk2) + 1));
                }
                else
                {
                    specialized_mixed_raise = modified_proportion * (1 - 1 / ((float)pot / (float)raise_amount + 1));
                    specialized_actual = modified_proportion * (1 - 1 / ((float)pot / (float)action.Amount + 1));
                }
                p.raise_size = (int)Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]) + raise_amount;
            }
            // The final ranges are averages weighted by the position buckets: players1 opponents
            // get the plain range and players2 opponents the specialised one. Example: one
            // opponent in each bucket, with 0.2 and 0.1, gives 0.15.
            p.optimal_raise_range = (float)(players1 * p.optimal_raise_range + players2 * specialized_mixed_raise) / (players1 + players2);
            p.actual_raise_range = (float)(players1 * p.actual_raise_range + players2 * specialized_actual) / (players1 + players2);

            Player heroPlayer;
            boardinfo boardinfoMine, boardinfoOfOpp;
            heroPlayer = handHistory.Players[handHistory.HeroName] as Player;

            // Two board analyses used by the rules below: the call with true is stored as
            // boardinfoMine and the call with false as boardinfoOfOpp.
            boardinfoMine = Talvotor.AnalyzeHand(handHistory, action.Street, true);
            boardinfoOfOpp = Talvotor.AnalyzeHand(handHistory, action.Street, false);

            if (action.PlayerName == handHistory.HeroName)
            {
                // Debug receives a street heading before any hero rule message.
                Debug(action.Street == 1 ? "FLOP:" : (action.Street == 2 ? "TURN:" : "RIVER:")); //Add Street to debug
            }
            // bet_size starts as the raise size computed so far, including the all-in case; the
            // street rules below may replace it.
            p.bet_size = p.raise_size;

            // For middle and deep stacks, raise_size becomes 0.75 of the pot after calling, e.g.
            // 75 for a pot of 100 with nothing to call; bet_size keeps the earlier value.
            if (already_calculated)
                p.raise_size = (int)Math.Round(0.75 * (pot + to_call));
            // Set when a hero rule has chosen a pot fraction in bdObjForHero. At the end of each
            // street block it triggers a new bet_size, and while set it stops the guarded flop
            // rules from running.
            bool didOverrideWhenNormallyItWouldNotHaveA_NumberBecauseHandValuePullUpErroredInNotReachingThe_Else_Statement = false;
            // Hero strength from absolute_percentile, looked up by the hero's Cards, times 100 and
            // rounded, so the buckets below compare whole numbers. Smaller values get larger bet
            // fractions.
            double doubleStrengthPercentileForHero = Math.Round(Convert.ToDouble(handHistory.absolute_percentile[((Player)handHistory.Players[handHistory.HeroName]).Cards]) * 100);
            double bdObjForHero = 0;
            // Flop rules for the hero run in order. A later rule can overwrite custom_advice, and
            // the first rule that sets the flag blocks the guarded rules after it.
            if (action.Street == 1 && action.PlayerName == handHistory.HeroName)
            {
                bdObjForHero = 0;
                // Requires the hero to be the preflop raiser (helper called with true) on a
                // single-broadway flop, and first to act or checked to.
                if (PlayerIsPreflopRaiser(handHistory, ((Player)handHistory.Players[handHistory.HeroName]), true))
                {
                    if (FlopIsSingleBroadway(handHistory))
                    {
                        if (PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action))
                        {
                            // Hole cards are read at positions 0 and 2, so equal characters there
                            // mean a pocket pair; a match with any flop rank at positions 0, 2 or
                            // 4 makes it a set.
                            bool heroPPBeforeFlop = heroPlayer.Cards[0].Equals(heroPlayer.Cards[2]); // pocket pairs
                            bool heroPPBeforeFlopAndFlopIsSingleRoyal = false;
                            if (heroPPBeforeFlop)
                            {
                                if (heroPlayer.Cards[0].Equals(handHistory.CommunityCards[1][0]) || heroPlayer.Cards[0].Equals(handHistory.CommunityCards[1][2]) || heroPlayer.Cards[0].Equals(handHistory.CommunityCards[1][4]))
                                {
                                    heroPPBeforeFlopAndFlopIsSingleRoyal = true;
                                }
                            }
                            // Fires when the hero has no pair, or holds a pocket pair that did not
                            // make a set. Then, if PotIsReraisedPreflop returns false, the advice
                            // is bet; this rule sets no fraction.
                            if (boardinfoMine.madehand == postflophand.kNoPair || !(!heroPPBeforeFlop || heroPPBeforeFlopAndFlopIsSingleRoyal))
                            {
                                bool potReraisedPreflop = false;
                                if (!PotIsReraisedPreflop(handHistory, out potReraisedPreflop))
                                {
                                    Debug("hero is the pre-flop raiser and there's no re-raise and the flop is single broadway -> BET 100% of the time");
                                    p.custom_advice = "bet";
                                }
                            }
                        }
                    }
                }
                // Heads-up, first to act or checked to, and a pair or better in the opponents'
                // board analysis: bet 60% of the pot, with bet advice.
                if (HeadsUp(handHistory, action) != null)
                {
                    if (PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action))
                    {
                        if (boardinfoOfOpp.madehand == postflophand.kPair || boardinfoOfOpp.madehand == postflophand.k2Pair || boardinfoOfOpp.madehand == postflophand.k3ofKind || boardinfoOfOpp.madehand == postflophand.k4ofKind)
                        {
                            bdObjForHero = 0.60;
                            Debug("If hand is heads-up, and board is paired, AND no one bet the flop, then Hero bet's 60% of the pot on the turn if first to act OR opponent has checked to hero.");
                            didOverrideWhenNormallyItWouldNotHaveA_NumberBecauseHandValuePullUpErroredInNotReachingThe_Else_Statement = true;
                            p.custom_advice = "bet";
                        }
                    }
                }
                // Position label from GameRules.position_names by table size and the hero's seat;
                // this rule excludes the blinds.
                string heroOrder = GameRules.position_names[handHistory.Players.Count, ((Player)handHistory.Players[handHistory.HeroName]).Position];
                if (!heroOrder.Equals("SB") && !heroOrder.Equals("BB"))
                {
                    // With a flush, high card or straight in boardinfoMine, any earlier opponent
                    // bet no larger than the pot sets the advice to Call. The pot already includes
                    // that bet.
                    if (boardinfoMine.madehand == postflophand.kFlush || boardinfoMine.madehand == postflophand.kHighCard || boardinfoMine.madehand == postflophand.kStraight)
                    {
                        foreach (Action currentAction in GetAllPostflopActionsOnStreetBefore(handHistory, action))
                        {
                            if (currentAction.PlayerName.Equals(handHistory.HeroName))
                            {
                                continue;
                            }
                            if (currentAction.SAction.Equals("Bets"))
                            {
                                if (currentAction.Amount <= pot)
                                {
                                    Debug("Rule: If Hero is in position on the flop only, and HERO has a straight or flush draw, AND opponent bets the size of the pot or less, then hero calls");
                                    p.custom_advice = "Call";
                                }
                            }
                        }
                    }
                }
                // True when the hero's last preflop action was Raises; a raise followed by another
                // hero action leaves it false.
                bool heroPreflopFlopped = false;
                foreach (Action currentAction in handHistory.PreflopActions)
                {
                    if (currentAction.PlayerName == handHistory.HeroName)
                    {
                        heroPreflopFlopped = currentAction.SAction.Equals("Raises");
                    }
                }
                // A pair or better in the opponents' analysis sets 2/3 of the pot. The advice is
                // bet only when the hero raised preflop and is first to act or checked to.
                if (!didOverrideWhenNormallyItWouldNotHaveA_NumberBecauseHandValuePullUpErroredInNotReachingThe_Else_Statement)
                { 
                    if (boardinfoOfOpp.madehand == postflophand.kPair || boardinfoOfOpp.madehand == postflophand.k2Pair || boardinfoOfOpp.madehand == postflophand.k3ofKind || boardinfoOfOpp.madehand == postflophand.k4ofKind)
                    {
                        bdObjForHero = 2.00 / 3.00;
                        didOverrideWhenNormallyItWouldNotHaveA_NumberBecauseHandValuePullUpErroredInNotReachingThe_Else_Statement = true;
                        if (heroPreflopFlopped)
                        {
                            if (PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action))
                            {
                                Debug("HERO raised preflop + Is first to act or is checked to + PAIRED BOARD -> BET");
                                p.custom_advice = "bet";
                            }
                        }
                    }
                }

                if (!didOverrideWhenNormallyItWouldNotHaveA_NumberBecauseHandValuePullUpErroredInNotReachingThe_Else_Statement)
                {
                    if (heroPreflopFlopped)
                    {
                        //Preflop Raiser + First to act or checked to on flop + Flop has only one card as intermediate to high (10-A)
                        //H: AK
                        //F: A63
                        int tempCounter = 0;
                        // Counts flop ranks T, J, Q, K or A at rank positions 0, 2 and 4.
                        for (int i = 0; i <= 4; i += 2)
                        {
                            if (handHistory.CommunityCards[1][i].Equals('T') || handHistory.CommunityCards[1][i].Equals('J') || handHistory.CommunityCards[1][i].Equals('Q') || handHistory.CommunityCards[1][i].Equals('K') || handHistory.CommunityCards[1][i].Equals('A'))
                                tempCounter += 1;
                        }
                        bool tempBetting = false;
                        if (boardinfoMine.madehand == postflophand.kPair || boardinfoMine.madehand == postflophand.k2Pair || boardinfoMine.madehand == postflophand.k3ofKind || boardinfoMine.madehand == postflophand.k4ofKind)
                        {
                            tempBetting = true;
                        }
                        // Three different flop ranks, exactly one of them high, and no pair or
                        // better for the hero: bet when first to act or checked to. Example: K72
                        // counts one high card and qualifies; KQ2 counts two and is skipped. No
                        // fraction is set.
                        if (!handHistory.CommunityCards[1][0].Equals(handHistory.CommunityCards[1][2]) && !handHistory.CommunityCards[1][0].Equals(handHistory.CommunityCards[1][4]) && !handHistory.CommunityCards[1][2].Equals(handHistory.CommunityCards[1][4]) && tempCounter == 1 && !tempBetting)
                        {
                            if (PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action))
                            {
                                Debug("if hero is the pre-flop raiser, and there is a single high card on the flop w/ any two other cards, then hero is betting the flop as the pre-flop raiser 100% of the time.");
                                p.custom_advice = "bet";
                            }
                        }
                    }
                }
                // Sizing by strength and board, using BoardIsCoordinated with 200. Not
                // coordinated: 3 or less gives 0.70 and 4–5 gives 0.66. Coordinated: 3 or less
                // gives 0.80 and 4–5 gives 0.75. Weaker hands leave the flag clear.
                if (!didOverrideWhenNormallyItWouldNotHaveA_NumberBecauseHandValuePullUpErroredInNotReachingThe_Else_Statement)
                {
                    if (!BoardIsCoordinated(handHistory, 200, action.Street, true))
                    {
                        if (doubleStrengthPercentileForHero <= 3)
                        {
                            bdObjForHero = 0.7;
                            didOverrideWhenNormallyItWouldNotHaveA_NumberBecauseHandValuePullUpErroredInNotReachingThe_Else_Statement = true;
                        }
                        else if (doubleStrengthPercentileForHero == 4 || doubleStrengthPercentileForHero == 5)
                        {
                            bdObjForHero = 0.66;
                            didOverrideWhenNormallyItWouldNotHaveA_NumberBecauseHandValuePullUpErroredInNotReachingThe_Else_Statement = true;
                        }
                    }
                    else
                    {
                        if (doubleStrengthPercentileForHero <= 3)
                        {
                            bdObjForHero = 0.8;
                            didOverrideWhenNormallyItWouldNotHaveA_NumberBecauseHandValuePullUpErroredInNotReachingThe_Else_Statement = true;
                        }
                        else if (doubleStrengthPercentileForHero == 4 || doubleStrengthPercentileForHero == 5)
                        {
                            bdObjForHero = 0.75;
                            didOverrideWhenNormallyItWouldNotHaveA_NumberBecauseHandValuePullUpErroredInNotReachingThe_Else_Statement = true;
                        }
                    }
                }
                // Preflop raiser, at most two other active players, and a flush, high card or
                // OESD: bet 2/3 of the pot and add a semi-bluff note to advancedAdvices.
                if (!didOverrideWhenNormallyItWouldNotHaveA_NumberBecauseHandValuePullUpErroredInNotReachingThe_Else_Statement)
                {
                    if (PlayerIsPreflopRaiser(handHistory, ((Player)handHistory.Players[handHistory.HeroName]), true))
                    {
                        if (!((GetActivePlayersNB(handHistory, action) - 1) > 2))
                        {
                            if (boardinfoMine.madehand == postflophand.kFlush || boardinfoMine.madehand == postflophand.kHighCard || PlayerHasOESD(handHistory, handHistory.HeroName, action.Street))
                            {
                                advancedAdvices.Add("This is generally a profitable semi-bluffing situation with your draw. Increase your EV in this hand by betting 2/3rds of the pot. The combination of your current equity, and fold equity in this hand makes it a profitable play.");
                                didOverrideWhenNormallyItWouldNotHaveA_NumberBecauseHandValuePullUpErroredInNotReachingThe_Else_Statement = true;
                                bdObjForHero = (2.0 / 3.0);
                            }
                        }
                    }
                }
                // Runs whatever the flag says: first to act or checked to, preflop raiser (helper
                // with false), exactly two active players, and a flush draw or OESD give bet
                // advice without changing the size.
                if (PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action) && PlayerIsPreflopRaiser(handHistory, heroPlayer, false) && GetActivePlayersNB(handHistory, action) == 2)
                {
                    if (boardinfoMine.ifflushdraw || PlayerHasOESD(handHistory, handHistory.HeroName, action.Street)) {
                        Debug("If hero is pre-flop raiser, and we're heads up, we need to be betting the flop with flush draws and OESD.");
                        p.custom_advice = "bet";
                    }
                }
                // Requires a postflop reraise before this action, an ace among the flop ranks, and
                // no pair in the opponents' analysis. The Agg stats of the players returned by
                // GetPlayersInHand then decide.
                if (PotIsReraisedPostflopBeforeAction(handHistory, action, true) && (handHistory.CommunityCards[1][0].Equals('A') || handHistory.CommunityCards[1][2].Equals('A') || handHistory.CommunityCards[1][4].Equals('A')) && boardinfoOfOpp.madehand == postflophand.kNoPair)
                {
                    List<Player> dictionaryOfListPlayers = GetPlayersInHand(handHistory, action, false);
                    // Stays true unless some player's Agg exceeds 2.4, and stays true for an empty
                    // list. The advice is then check when first to act or checked to, otherwise
                    // fold.
                    bool isAF_AllPlayersLowerOrEqualTo24 = true;
                    
                    foreach(var v in dictionaryOfListPlayers)
                    {
                        if (v.Stats.Agg > 2.4)
                        {
                            isAF_AllPlayersLowerOrEqualTo24 = false;
                            break;
                        }
                    }
                    if (isAF_AllPlayersLowerOrEqualTo24)
                    {
                        Debug("Need to look at AF of opponents on an A high flop in a 3-bet pot. We should be c/f if agg is =<2.4.");
                        p.custom_advice = PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action) ? "check" : "fold";
                    }
                }

                // Pot-fraction bet: current commitment + round(to_call + pot × fraction +
                // to_call), so to_call enters twice. Example: no commitment, pot 100, nothing to
                // call and fraction 2/3 give 67.
                if (didOverrideWhenNormallyItWouldNotHaveA_NumberBecauseHandValuePullUpErroredInNotReachingThe_Else_Statement)
                    p.bet_size = (int)Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]) + (int)Math.Round(to_call + (pot * bdObjForHero + to_call));
            }

            // River sizing for the hero by strength bucket, with bonuses or cuts when
            // AllOpponentsAre matches a type; in each bucket the first matching type in the chain
            // applies. Strength above 28 clears the flag and keeps the earlier bet_size.
            if (action.Street == 3 && action.PlayerName == handHistory.HeroName)
            {
                bdObjForHero = 0;
                didOverrideWhenNormallyItWouldNotHaveA_NumberBecauseHandValuePullUpErroredInNotReachingThe_Else_Statement = true;
                // Example: strength 8 against all nits gives 0.66 − 0.06 = 0.60, so a pot of 200
                // with nothing to call gives a bet of 120 plus the current commitment.
                if (doubleStrengthPercentileForHero <= 2)
                {
                    bdObjForHero = 0.8;
                    //whale gambler
                    if (AllOpponentsAre(handHistory, action, "gambler", "whale"))
                        bdObjForHero += 0.15;
                    else
                        if (AllOpponentsAre(handHistory, action, "fish"))
                        bdObjForHero += 0.08;
                }
                else if (doubleStrengthPercentileForHero <= 6)
                {
                    bdObjForHero = 0.72;
                    if (AllOpponentsAre(handHistory, action, "gambler", "whale"))
                        bdObjForHero += 0.10;
                    else
                        if (AllOpponentsAre(handHistory, action, "fish"))
                        bdObjForHero += 0.05;
                    else if (AllOpponentsAre(handHistory, action, "nit"))
                        bdObjForHero -= 0.05;
                }
                else if (doubleStrengthPercentileForHero <= 10)
                {
                    bdObjForHero = 0.66;
                    if (AllOpponentsAre(handHistory, action, "gambler", "whale"))
                        bdObjForHero += 0.08;
                    else
                        if (AllOpponentsAre(handHistory, action, "fish"))
                        bdObjForHero += 0.04;
                    else if (AllOpponentsAre(handHistory, action, "nit"))
                        bdObjForHero -= 0.06;
                    else if (AllOpponentsAre(handHistory, action, "tight tag"))
                        bdObjForHero -= 0.04;
                }
                else if (doubleStrengthPercentileForHero <= 16)
                {
                    bdObjForHero = 0.6;
                    if (AllOpponentsAre(handHistory, action, "whale"))
                        bdObjForHero += 0.04;
                    else if (AllOpponentsAre(handHistory, action, "nit"))
                        bdObjForHero -= 0.06;
                    else if (AllOpponentsAre(handHistory, action, "tight tag"))
                        bdObjForHero -= 0.02;
                }
                else if (doubleStrengthPercentileForHero <= 22)
                {
                    bdObjForHero = 0.52;
                    if (AllOpponentsAre(handHistory, action, "nit"))
                        bdObjForHero -= 0.08;
                    else if (AllOpponentsAre(handHistory, action, "tight tag"))
                        bdObjForHero -= 0.02;
                }
                else if (doubleStrengthPercentileForHero <= 28)
                {
                    bdObjForHero = 0.42;
                    if (AllOpponentsAre(handHistory, action, "nit"))
                        bdObjForHero -= 0.06;
                    else if (AllOpponentsAre(handHistory, action, "tight tag"))
                        bdObjForHero -= 0.02;

                }
                else
                {
                    didOverrideWhenNormallyItWouldNotHaveA_NumberBecauseHandValuePullUpErroredInNotReachingThe_Else_Statement = false;
                }

                if (didOverrideWhenNormallyItWouldNotHaveA_NumberBecauseHandValuePullUpErroredInNotReachingThe_Else_Statement)
                { 
                    Debug("Default Bet Sizing: " + bdObjForHero + " of the pot.");
                    p.bet_size = (int)Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]) + (int)Math.Round(to_call + (pot * bdObjForHero + to_call));
                }
            }

            // Turn rules for the hero. Later rules can overwrite custom_advice and bdObjForHero,
            // and the final fraction sets bet_size at the end of this block.
            if (action.Street == 2 && action.PlayerName == handHistory.HeroName)
            {
                // One opponent, an unraised pot preflop, a paired flop, and first to act or
                // checked to: bet_size is set to 63% of the pot right here. It is replaced if a
                // later turn rule sets the flag.
                if (HeadsUpOrOneOpponent(handHistory, action) != null)
                {
                    if (PotIsUnraisedPreflop(handHistory))
                    {
                        if (FlopIsPaired(handHistory))
                        {
                            if (PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action))
                            {
                                p.bet_size = (int)Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]) + (int)Math.Round(to_call + (pot * 0.63 + to_call));
                                p.custom_advice = "bet";
                                Debug("Heads up only... If pot is un-raised pre-flop, and flop is paired, AND no one bets on the flop, then hero bets the turn 63% of pot if first to act on the turn, or is checked to.");
                                advancedAdvices.Add("Since no one has shown interest in this paired board, then it's profitable for you to take a stab by betting slightly less than 2/3rds of the pot in spots like these.");
                            }
                        }
                    }
                }
                
                // Any preflop Raises counts, however many there are.
                bool isPotRaised = false;
                foreach (Action currentAction in handHistory.PreflopActions)
                {
                    if (currentAction.SAction.Equals("Raises"))
                    {
                        isPotRaised = true;
                        break;
                    }
                }
                if (isPotRaised)
                {
                    if (PlayerHasOESD(handHistory, handHistory.HeroName, action.Street))
                    {
                        // Looks only at actions before the current one on this street and keeps
                        // the last non-hero action's result. That action must be Checks, and the
                        // hero must also be first to act or checked to.
                        bool opponentHasChecked_ExcludingHero = false;
                        foreach (Action currentAction in handHistory.PostflopActions[action.Street])
                        {
                            if (currentAction.Equals(action)) { break; }
                            if (!currentAction.PlayerName.Equals(handHistory.HeroName))
                                opponentHasChecked_ExcludingHero = currentAction.SAction.Equals("Checks");
                        }
                        opponentHasChecked_ExcludingHero = opponentHasChecked_ExcludingHero && PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action);
                        if (opponentHasChecked_ExcludingHero)
                        {
                            Debug("If pot is raised, or re-rasied pre-flop, AND hero has OESD (open ended straight draw), and opponent checked to hero on the turn, then hero bets");
                            p.custom_advice = "bet";
                        }
                    }
                }

                // Resets the fraction for the turn; FlopChecked_HeroBetsTurn_Paired_Scenario takes
                // precedence over the OESD rule in the else branch.
                bdObjForHero = 0;
                if (FlopChecked_HeroBetsTurn_Paired_Scenario(action, handHistory, collective_range))
                {
                    Debug("We need to add logic that if hero has a pocket pair or any pair to the board, and the flop is checked, then hero bets the turn if hero has => 51% pot equity in the hand, and the board is now paired. EX: Hero has: 22  - board is  Q87Q - the flop was checked, and hero is first to act (or it can be checked to hero) - then hero bets 3/5ths of the pot." );
                    bdObjForHero = 0.60;
                    didOverrideWhenNormallyItWouldNotHaveA_NumberBecauseHandValuePullUpErroredInNotReachingThe_Else_Statement = true;
                }
                else
                {
                    // Live opponents are counted from the InHand table stored on the first flop
                    // action, not on the current action.
                    int activeOpponents = 0;
                    string opponent = null;
                    foreach (string tempPlayerName in handHistory.Players.Keys)
                    {
                        if ((bool)((Action)handHistory.PostflopActions[1][0]).InHand[tempPlayerName] == true && !tempPlayerName.Equals(handHistory.HeroName))
                        {
                            activeOpponents += 1;
                            opponent = tempPlayerName;
                        }
                    }
                    if (activeOpponents == 1)
                    {
                        if (PlayerHasOESD(handHistory, handHistory.HeroName, 2))
                        {
                            int raisedPreFlopCounter = 0;
                            foreach (Action currentAction in handHistory.PreflopActions)
                            {
                                if (currentAction.SAction.Equals("Raises"))
                                {
                                    raisedPreFlopCounter++;
                                }
                            }

                            // Requires at most one preflop Raises and every flop action to be
                            // Checks; an empty flop list also passes. Then, when first to act or
                            // checked to, bet 2/3 of the pot and add a semi-bluff note.
                            if (raisedPreFlopCounter <= 1)
                            {
                                bool isFlopChecked = true;
                                foreach (Action currentAction in handHistory.PostflopActions[1])
                                {
                                    if (!currentAction.SAction.Equals("Checks"))
                                    {
                                        isFlopChecked = false;
                                        break;
                                    }
                                }
                                if (isFlopChecked)
                                {
                                    if (PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action))
                                    {
                                        p.custom_advice = "bet";
                                        bdObjForHero = (2.0 / 3.0);
                                        didOverrideWhenNormallyItWouldNotHaveA_NumberBecauseHandValuePullUpErroredInNotReachingThe_Else_Statement = true;
                                        advancedAdvices.Add("Since no one has shown interest in this pot, and you have an open ended straight draw with lots of outs, semi-bluffing is very profitable in this situation.");
                                        Debug("Rule - if hero is against one opponent on the flop and hero has an OESD on the flop or turn, the pot was not raised pre-flop, or it was just raised once, and both players check the flop. If hero is first to act, or opponent checks to hero, hero bets 2/3rds of the pot");
                                    }
                                }
                            }
                        }
                    }

                    bool heroChecked = false;
                    foreach (Action currentAction in handHistory.PostflopActions[1])
                    {
                        if (currentAction.PlayerName.Equals(handHistory.HeroName))
                            heroChecked = currentAction.SAction.Equals("Checks");
                    }
                    // Independent of the checks above: a flush draw or OESD when first to act or
                    // checked to gives bet advice without a size.
                    if (PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action) && (boardinfoMine.ifflushdraw || PlayerHasOESD(handHistory, handHistory.HeroName, 2)))
                    {
                        Debug("If flop checked, and you turn a flush draw or OESD then bet");
                        p.custom_advice = "bet";
                    }
                }

                // Strength 3 or less sets 0.70 and 4–5 sets 0.66, replacing any fraction chosen
                // earlier in this block.
                if (doubleStrengthPercentileForHero <= 3)
                {
                    Debug("TURN + HANDRANGE<=3: BET 70% of the pot");
                    bdObjForHero = 0.70;
                    didOverrideWhenNormallyItWouldNotHaveA_NumberBecauseHandValuePullUpErroredInNotReachingThe_Else_Statement = true;
                }
                else if (doubleStrengthPercentileForHero == 4 || doubleStrengthPercentileForHero == 5)
                {
                    Debug("TURN + HANDRANGE=4 OR 5: BET 66% of the pot");
                    bdObjForHero = 0.66;
                    didOverrideWhenNormallyItWouldNotHaveA_NumberBecauseHandValuePullUpErroredInNotReachingThe_Else_Statement = true;
                }


                #region Logic for Curtsy Bet with Tilted plays
                // True when no Bets occurs before the current action on this turn.
                bool onlyPlayerToHaveBet = true; //if current action has not found one player to have bet, it will remain true as these are flop curtsy bets on the turn
                foreach (Action currentAction in handHistory.PostflopActions[action.Street])
                {
                    if (currentAction.Equals(action)) { break; }
                    if(currentAction.SAction.Equals("Bets"))
                    {
                        onlyPlayerToHaveBet = false;
                        break;
                    }
                }
                if (onlyPlayerToHaveBet)
                {
                    Player opponent = null;
                    // Collects the distinct names in this street's action list; opponent ends as
                    // the last non-hero name met. Two distinct names always include a non-hero
                    // one, so opponent is set when the count is two.
                    List<string> alreadyFoundPlayers = new List<string>();
                    foreach (Action currentAction in handHistory.PostflopActions[action.Street]) {
                        if (alreadyFoundPlayers.Contains(currentAction.PlayerName))
                            continue;
                        alreadyFoundPlayers.Add(currentAction.PlayerName);
                        if (!currentAction.PlayerName.Equals(handHistory.HeroName))
                        {
                            opponent = handHistory.Players[currentAction.PlayerName] as Player;
                        }
                    }

                    if (alreadyFoundPlayers.Count == 2)
                    {
                        string opponentType = Player.GetPlayerModel(handHistory.Is6Max, opponent).ToLower();
                        if (!Settings.CurrentSettings.TurnOffPlayerModelAdjustments) { 
                            // Uncoordinated board (BoardIsCoordinated with 100) against a gambler,
                            // fish or whale model: strength 18–24 gives 0.50, 12–17 gives 0.60,
                            // 6–11 gives 0.66, and 5 or less gives 0.76; other strengths or models
                            // keep earlier values. On a coordinated board, fish or whale gives
                            // 0.80 and any other model gives 2/3.
                            if (!BoardIsCoordinated(handHistory, 100 , action.Street, true))
                            {
                                if ((opponentType.Equals("gambler") || opponentType.Equals("fish") || opponentType.Equals("whale")) && doubleStrengthPercentileForHero >= 18 && doubleStrengthPercentileForHero <= 24)
                                {
                                    Debug("hero is the first to act on the turn (or was checked to hero), and there are only 2 players + Board is NOT coordinated + Opponent is Gambler/Fish/Whale + handRange>=18 AND handRange<=24: BET 50%");
                                    bdObjForHero = 0.50;
                                    didOverrideWhenNormallyItWouldNotHaveA_NumberBecauseHandValuePullUpErroredInNotReachingThe_Else_Statement = true;
                                }
                                else if ((opponentType.Equals("gambler") || opponentType.Equals("fish") || opponentType.Equals("whale")) && doubleStrengthPercentileForHero >= 12 && doubleStrengthPercentileForHero <= 17)
                                {
                                    Debug("hero is the first to act on the turn (or was checked to hero), and there are only 2 players + Board is NOT coordinated + Opponent is Gambler/Fish/Whale + handRange>=12 AND handRange<17: BET 60%");
                                    bdObjForHero = 0.60;
                                    didOverrideWhenNormallyItWouldNotHaveA_NumberBecauseHandValuePullUpErroredInNotReachingThe_Else_Statement = true;
                                }
                                else if ((opponentType.Equals("gambler") || opponentType.Equals("fish") || opponentType.Equals("whale")) && doubleStrengthPercentileForHero >= 6 && doubleStrengthPercentileForHero <= 11)
                                {
                                    Debug("hero is the first to act on the turn (or was checked to hero), and there are only 2 players + Board is NOT coordinated + Opponent is Gambler/Fish/Whale + handRange>=6 AND handRange<=11: BET 66%");
                                    bdObjForHero = 0.66;
                                    didOverrideWhenNormallyItWouldNotHaveA_NumberBecauseHandValuePullUpErroredInNotReachingThe_Else_Statement = true;
                                }
                                else if ((opponentType.Equals("gambler") || opponentType.Equals("fish") || opponentType.Equals("whale")) && doubleStrengthPercentileForHero <= 5)
                                {
                                    Debug("hero is the first to act on the turn (or was checked to hero), and there are only 2 players + Board is NOT coordinated + Opponent is Gambler/Fish/Whale + handRange<=5: BET 76%");
                                    bdObjForHero = 0.76;
                                    didOverrideWhenNormallyItWouldNotHaveA_NumberBecauseHandValuePullUpErroredInNotReachingThe_Else_Statement = true;
                                }
                            }
                            else
                            {
                                if (opponentType.Equals("fish") || opponentType.Equals("whale"))
                                {
                                    Debug("hero is the first to act on the turn (or was checked to hero), and there are only 2 players + Board is coordinated + Opponent is Fish/Whale: BET 80%");
                                    bdObjForHero = 0.80;
                                    didOverrideWhenNormallyItWouldNotHaveA_NumberBecauseHandValuePullUpErroredInNotReachingThe_Else_Statement = true;
                                }
                                else
                                {
                                    Debug("hero is the first to act on the turn (or was checked to hero), and there are only 2 players + Board is coordinated + Opponent is NOT Fish/Whale: BET 2/3");
                                    bdObjForHero = 2.0 / 3.0;
                                    didOverrideWhenNormallyItWouldNotHaveA_NumberBecauseHandValuePullUpErroredInNotReachingThe_Else_Statement = true;
                                }
                            }
                        }
                    }
                }
                #endregion
                // Same pot-fraction formula as on the flop, with to_call counted twice.
                if (didOverrideWhenNormallyItWouldNotHaveA_NumberBecauseHandValuePullUpErroredInNotReachingThe_Else_Statement)
                    p.bet_size = (int)Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]) + (int)Math.Round(to_call + (pot * bdObjForHero + to_call));
            }
            // The hero's bet and raise sizes are capped at GetPlayerStackOnStreet; opponent
            // actions are not capped.
            if (action.PlayerName == handHistory.HeroName)
            {
                heroStackonCurrentStreet = GetPlayerStackOnStreet(handHistory, action.PlayerName, action);
                p.bet_size = p.bet_size > heroStackonCurrentStreet ? heroStackonCurrentStreet : p.bet_size;
                p.raise_size = p.raise_size > heroStackonCurrentStreet ? heroStackonCurrentStreet : p.raise_size;
            }
            // Bluff share is raise range × risk / (risk + reward), with risk = raise_amount −
            // to_call and reward = pot + raise_amount. Example: raise_amount 190, to_call 50 and
            // pot 150 give 140/480 ≈ 0.292, so a raise range of 0.2 gives 0.058.
            p.optimal_bluff_range = p.optimal_raise_range * (raise_amount - to_call) / (raise_amount - to_call + (pot + raise_amount));
            // Same formula with the real action.Amount in place of raise_amount.
            // actual_bluff_range gets none of the later multipliers, caps or corrections.
            p.actual_bluff_range = p.actual_raise_range * (action.Amount - to_call) / (action.Amount - to_call + (pot + action.Amount));
            if (action.PlayerName.Equals(handHistory.HeroName))
            {
                // River-only adjustments for the hero; each multiplier stacks on the ones before
                // it.
                if (action.Street == 3)
                {
                    string playerAgainstBettingHeroType;
                    // When GetPlayerAgainstOrBetting returns a fish or whale and the board helpers
                    // report four to a flush or straight, gametheory_call is cut to 60%.
                    Player playerBettingAgainstHero = GetPlayerAgainstOrBetting(handHistory, action);
                    if (playerBettingAgainstHero != null) {
                        playerAgainstBettingHeroType = Player.GetPlayerModel(handHistory.Is6Max, playerBettingAgainstHero).ToLower();
                        if (playerAgainstBettingHeroType.Equals("fish") || playerAgainstBettingHeroType.Equals("whale"))
                        {
                            if (PlayerHas4ToAFlush(handHistory, action.Street, false) || PlayerHas4ToAStraight(handHistory, action.Street, false))
                            {
                                Debug("Rule: If opponent is fish/whale and there is 4 to a straight or 4 to a flush, multiply gametheory calc by 0.6");
                                p.gametheory_call *= 0.6f;
                            }
                        }
                    }

                    // No overpair, four to a straight or flush on the river, and no flush,
                    // straight or straight flush in boardinfoMine: strength 16 or above gives
                    // check advice. The Debug line is written even when strength is lower.
                    if (!HeroHasOverPair(handHistory, action.Street))
                    {
                        if (PlayerHas4ToAStraight(handHistory, 3, false) || PlayerHas4ToAFlush(handHistory, 3, false))
                        {
                            if (boardinfoMine.madehand != postflophand.kFlush && boardinfoMine.madehand != postflophand.kStraight && boardinfoMine.madehand != postflophand.kStraightFlush)
                            {
                                Debug("if hand is top 16% or higher (16-100) AND there is 4 to a straight on the board OR 4 to a flush (and hero doesn't have a flush or straight), then check, UNLESS Hero has a pocket pair that is an overpair to the board.");
                                if (doubleStrengthPercentileForHero >= 16)
                                    p.custom_advice = "check";
                            }
                        }
                    }

                    // A nit attacker scales both raise ranges, the call range, the optimal bluff
                    // range and gametheory_call by 0.8.
                    if (action.Attacker != null)
                    {
                        Player player = handHistory.Players[action.Attacker] as Player;
                        if (Player.GetPlayerModel(handHistory.Is6Max, player).ToLower() == "nit")
                        {
                            double x = 0.8;
                            p.optimal_raise_range *= (float)x;
                            p.actual_raise_range *= (float)x;
                            p.call_range *= (float)x;
                            p.optimal_bluff_range *= (float)x;
                            p.gametheory_call *= (float)x;
                            Debug("Reduce calling and and raising range on RIVER ONLY against nits by .8.");
                        }
                    }

                    // Finds an opponent who checked and then raised before the current action on
                    // this street.
                    Player opponentChecker = null;
                    Hashtable checkedPlayers = new Hashtable();
                    foreach (Action currentAction in handHistory.PostflopActions[action.Street])
                    {
                        if (currentAction.Equals(action)) { break; }
                        if (currentAction.PlayerName.Equals(handHistory.HeroName)) { continue; }
                        // Hashtable.Add throws when the key already exists, so this expects each
                        // opponent to check at most once before the current action.
                        if (currentAction.SAction.Equals("Checks")) { checkedPlayers.Add(currentAction.PlayerName, null); }
                        else if (currentAction.SAction.Equals("Raises"))
                        {
                            if (checkedPlayers.ContainsKey(currentAction.PlayerName))
                            {
                                opponentChecker = handHistory.Players[currentAction.PlayerName] as Player;
                                break;
                            }
                        }
                    }
                    // Check-raise multiplier by the raiser's model: tight tag or tag 0.2, fish or
                    // whale 0.3, lag or gambler 0.35, anything else 1. OpponentCheckRaised is set
                    // in every case, and gametheory_call is not scaled here.
                    if (opponentChecker != null)
                    {
                        Debug("REDUCE CALLING/RAISING RANGES WHEN OPPONENT IS CHECK/RAISING");
                        bdObjForHero = 1;
                        playerAgainstBettingHeroType = Player.GetPlayerModel(handHistory.Is6Max, opponentChecker).ToLower();
                        if (playerAgainstBettingHeroType.Equals("tight tag") || playerAgainstBettingHeroType.Equals("tag")) { bdObjForHero = .2; }
                        else if (playerAgainstBettingHeroType.Equals("fish") || playerAgainstBettingHeroType.Equals("whale")) { bdObjForHero = .3; }
                        else if (playerAgainstBettingHeroType.Equals("lag") || playerAgainstBettingHeroType.Equals("gambler")) { bdObjForHero = .35; }

                        p.OpponentCheckRaised = true;
                        p.optimal_raise_range = p.optimal_raise_range * (float)bdObjForHero;
                        p.actual_raise_range = p.actual_raise_range * (float)bdObjForHero;
                        p.call_range = p.call_range * (float)bdObjForHero;
                        p.optimal_bluff_range = p.optimal_bluff_range * (float)bdObjForHero;
                    }
                    // Keeps the last earlier bettor on this street whose model is fish or whale.
                    Player whaleFishBetPlayer = null;
                    foreach (Action currentAction in GetAllPostflopActionsOnStreetBefore(handHistory, action))
                    {
                        if (currentAction.PlayerName.Equals(handHistory.HeroName)) { continue; }
                        if (currentAction.SAction.Equals("Bets"))
                        {
                            Player tempPlayerObj = handHistory.Players[currentAction.PlayerName] as Player;
                            playerAgainstBettingHeroType = Player.GetPlayerModel(handHistory.Is6Max, tempPlayerObj).ToLower();
                            if (playerAgainstBettingHeroType.Equals("fish") || playerAgainstBettingHeroType.Equals("whale"))
                                whaleFishBetPlayer = tempPlayerObj;
                        }
                    }

                    // Only when the hero is not first to act or checked to: four values are scaled
                    // by 0.7. The call range is scaled by a further 0.8 when the bettor's stats
                    // are usable and AF is at most 2.5. Example: a call range of 0.5 becomes 0.35,
                    // then 0.28.
                    if (whaleFishBetPlayer != null && !PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action))
                    {
                        bdObjForHero = 0.7;
                        p.optimal_raise_range = p.optimal_raise_range * (float)bdObjForHero;
                        p.actual_raise_range = p.actual_raise_range * (float)bdObjForHero;
                        p.call_range = p.call_range * (float)bdObjForHero;
                        p.optimal_bluff_range = p.optimal_bluff_range * (float)bdObjForHero;
                        Debug("If fish/whale bet on the river, then we decrease the calling and raising range by .7.");
                        if (whaleFishBetPlayer.CanUseStats && whaleFishBetPlayer.Stats.AF <= 2.5)
                        {
                            p.call_range = p.call_range * .8f;
                            advancedAdvices.Add("The opponent you are against is fairly tight and also pretty fishy. You should tighten up your calling range slightly against these opponents, unless they start to show that they are more aggressive. Passive opponents are passive because they don't get adequate value from their good hands, and also very rarely bluff.");
                            Debug("When a fish/whale with an AF of 2.5 or less bets on the river, reduce hero's calling range by .8.");
                        }
                    }

                    // True when every opponent still in hand, per the current action's InHand
                    // table, has a fish or whale model; it also stays true when there are no live
                    // opponents.
                    bool allOpponentsAreWhaleFish = true;
                    foreach (string tempPlayerName in handHistory.Players.Keys)
                    {
                        if (tempPlayerName.Equals(handHistory.HeroName))
                        {
                            continue;
                        }
                        if (!(bool)((Action)action).InHand[tempPlayerName])
                        {
                            continue;
                        }
                        playerAgainstBettingHeroType = Player.GetPlayerModel(handHistory.Is6Max, handHistory.Players[tempPlayerName] as Player).ToLower();
                        if (!playerAgainstBettingHeroType.Equals("fish") && !playerAgainstBettingHeroType.Equals("whale"))
                        {
                            allOpponentsAreWhaleFish = false;
                            break;
                        }
                    }
                    // When first to act or checked to against only fish and whales, strength picks
                    // a multiplier for all five values: 1 for strength 6 or less or above 28, 1.4
                    // for 7–10, 1.3 for 11–16, 1.2 for 17–22 and 1.1 for 23–28.
                    if (allOpponentsAreWhaleFish && PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action))
                    {
                        bdObjForHero = 1;
                        multiplyRaisingRangeBy_Flop = 1;

                        didOverrideWhenNormallyItWouldNotHaveA_NumberBecauseHandValuePullUpErroredInNotReachingThe_Else_Statement = false;
                        if (doubleStrengthPercentileForHero == 0)
                        {
                            bdObjForHero = 0.90;
                            didOverrideWhenNormallyItWouldNotHaveA_NumberBecauseHandValuePullUpErroredInNotReachingThe_Else_Statement = true;
                        }
                        else if (doubleStrengthPercentileForHero <= 3)
                        {
                            bdObjForHero = 0.80;
                            didOverrideWhenNormallyItWouldNotHaveA_NumberBecauseHandValuePullUpErroredInNotReachingThe_Else_Statement = true;
                        }
                        else if (doubleStrengthPercentileForHero <= 6)
                        {
                            bdObjForHero = 0.70;
                            didOverrideWhenNormallyItWouldNotHaveA_NumberBecauseHandValuePullUpErroredInNotReachingThe_Else_Statement = true;
                        }
                        else if (doubleStrengthPercentileForHero <= 10)
                        {
                            Debug("Against fish/whales on the river increase the raising range (x 1.4)");
                            bdObjForHero = 0.66;
                            didOverrideWhenNormallyItWouldNotHaveA_NumberBecauseHandValuePullUpErroredInNotReachingThe_Else_Statement = true;
                            multiplyRaisingRangeBy_Flop = 1.4f;
                        }
                        else if (doubleStrengthPercentileForHero <= 16)
                        {
                            Debug("Against fish/whales on the river increase the raising range (x 1.3)");
                            bdObjForHero = 0.60;
                            didOverrideWhenNormallyItWouldNotHaveA_NumberBecauseHandValuePullUpErroredInNotReachingThe_Else_Statement = true;
                            multiplyRaisingRangeBy_Flop = 1.3f;
                        }
                        else if (doubleStrengthPercentileForHero <= 22)
                        {
                            Debug("Against fish/whales on the river increase the raising range (x 1.2)");
                            bdObjForHero = 0.50;
                            didOverrideWhenNormallyItWouldNotHaveA_NumberBecauseHandValuePullUpErroredInNotReachingThe_Else_Statement = true;
                            multiplyRaisingRangeBy_Flop = 1.2f;
                        }
                        else if (doubleStrengthPercentileForHero <= 28)
                        {
                            Debug("Against fish/whales on the river increase the raising range (x 1.1)");
                            bdObjForHero = 0.40;
                            didOverrideWhenNormallyItWouldNotHaveA_NumberBecauseHandValuePullUpErroredInNotReachingThe_Else_Statement = true;
                            multiplyRaisingRangeBy_Flop = 1.1f;
                        }

                        p.optimal_raise_range = p.optimal_raise_range * (float)multiplyRaisingRangeBy_Flop;
                        p.actual_raise_range = p.actual_raise_range * (float)multiplyRaisingRangeBy_Flop;
                        p.call_range = p.call_range * (float)multiplyRaisingRangeBy_Flop;
                        p.optimal_bluff_range = p.optimal_bluff_range * (float)multiplyRaisingRangeBy_Flop;
                        p.gametheory_call = p.gametheory_call * (float)multiplyRaisingRangeBy_Flop;
                    }
                }

                // PotIsReraisedPreflop fills an out flag. This first branch needs both the result
                // and the flag to be true on a street before the river, and then scales all five
                // values by 0.75.
                bool potIsReraisedPreFlop = false;
                if (PotIsReraisedPreflop(handHistory, out potIsReraisedPreFlop) && potIsReraisedPreFlop != false && action.Street != 3)
                {
                    double gametheory_call_multiplier = .75;
                    Debug("POT IS RERAISED PREFLOP " + (potIsReraisedPreFlop ? "(+min raise)" : "") + ", Multiply ranges by " + gametheory_call_multiplier);
                    p.optimal_raise_range = p.optimal_raise_range * (float)gametheory_call_multiplier;
                    p.actual_raise_range = p.actual_raise_range * (float)gametheory_call_multiplier;
                    p.call_range = p.call_range * (float)gametheory_call_multiplier;
                    p.optimal_bluff_range = p.optimal_bluff_range * (float)gametheory_call_multiplier;
                    p.gametheory_call = p.gametheory_call * (float)gametheory_call_multiplier;
                }
                else if (PotIsReraisedPreflop(handHistory, out potIsReraisedPreFlop) && doubleStrengthPercentileForHero < 10.65)
                {
                    // Reached when the helper returns true but the first branch did not apply, and
                    // strength is below 10.65: 3 or less scales by 0.92, 5 or less by 0.85, 7 or
                    // less by 0.76 and 10 or less by 0.75. Example: strength 6 turns a call range
                    // of 0.4 into 0.304.
                    int reduceForThisRange = -1;
                    double gametheory_call_multiplier = 1;
                    if (doubleStrengthPercentileForHero <= 3) { gametheory_call_multiplier = .92; reduceForThisRange = 3; }
                    else if (doubleStrengthPercentileForHero <= 5) { gametheory_call_multiplier = .85; reduceForThisRange = 5; }
                    else if (doubleStrengthPercentileForHero <= 7) { gametheory_call_multiplier = .76; reduceForThisRange = 7; }
                    else if (doubleStrengthPercentileForHero <= 10) { gametheory_call_multiplier = .75; reduceForThisRange = 10; }
                    else { gametheory_call_multiplier = .68; }

                    Debug("Hero's range " + ((reduceForThisRange!=-1)?"=< "+reduceForThisRange:">10") + " then multiply by " + gametheory_call_multiplier);
                    p.optimal_raise_range = p.optimal_raise_range * (float)gametheory_call_multiplier;
                    p.actual_raise_range = p.actual_raise_range * (float)gametheory_call_multiplier;
                    p.call_range = p.call_range * (float)gametheory_call_multiplier;
                    p.optimal_bluff_range = p.optimal_bluff_range * (float)gametheory_call_multiplier;
                    p.gametheory_call = p.gametheory_call * (float)gametheory_call_multiplier;
                }
                else
                {
                    // Otherwise, when GetPlayersInHand (called with true) returns more than two
                    // players, the multiway multipliers apply.
                    bool moreThanTwoPlayers;
                    List<Player> inHandPlayers = GetPlayersInHand(handHistory, action, true);
                    moreThanTwoPlayers = inHandPlayers.Count > 2;
                    if (moreThanTwoPlayers)
                    {
                        //Variables that will be used in if/else statements
                        List<Action> currentActionList = handHistory.PostflopActions[action.Street];
                        bool heroIsLastToActPostflop = HeroIsLastToActPostflop(handHistory, action);

                        // For strength above 6 with TempConfig.EnableMultiwayMultiplier on,
                        // TempConfig supplies four factors. The choice depends on strength 12 or
                        // less versus above, and on whether HeroIsLastToActPostflop is true.
                        if (doubleStrengthPercentileForHero > 6 & TempConfig.EnableMultiwayMultiplier)
                        {
                            if (doubleStrengthPercentileForHero <= 12)
                            {
                                multiplyRaisingRangeBy_Flop = heroIsLastToActPostflop ? (float)TempConfig.MultiwayMultiplier_Inf_Last : (float)TempConfig.MultiwayMultiplier_Inf_NotLast;
                            }
                            else
                            {
                                multiplyRaisingRangeBy_Flop = heroIsLastToActPostflop ? (float)TempConfig.MultiwayMultiplier_Sup_Last : (float)TempConfig.MultiwayMultiplier_Sup_NotLast;
                            }
                            Debug("Multiway+handRange>6, Multiply ranges by " + multiplyRaisingRangeBy_Flop);
                            p.optimal_raise_range = p.optimal_raise_range * (float)multiplyRaisingRangeBy_Flop;
                            p.actual_raise_range = p.actual_raise_range * (float)multiplyRaisingRangeBy_Flop;
                            p.call_range = p.call_range * (float)multiplyRaisingRangeBy_Flop;
                            p.optimal_bluff_range = p.optimal_bluff_range * (float)multiplyRaisingRangeBy_Flop;
                            p.gametheory_call = p.gametheory_call * (float)multiplyRaisingRangeBy_Flop;
                        }
                        // Overwritten at every earlier bet or raise on this street, so only the
                        // last one decides, by whether its player has the whale model. With model
                        // adjustments off it stays false.
                        bool didRaiseOnTheFlopInCurrentAction = false;
                        foreach (Action currentAction in handHistory.PostflopActions[action.Street])
                        {
                            if (currentAction.Equals(action)) { break; }
                            if (currentAction.SAction.Equals("Raises") || currentAction.SAction.Equals("Bets"))
                            {
                                if (!Settings.CurrentSettings.TurnOffPlayerModelAdjustments)
                                    didRaiseOnTheFlopInCurrentAction = Player.GetPlayerModel(handHistory.Is6Max, handHistory.Players[currentAction.PlayerName] as Player).ToLower().Equals("whale");
                            }
                        }

                        // A whale as the last bettor or raiser scales all five values by 1.25.
                        if (didRaiseOnTheFlopInCurrentAction)
                        {
                            multiplyRaisingRangeBy_Flop = 1.25f;
                            Debug("Multiway+WhaleOpponentIsBetting, Multiply ranges by " + multiplyRaisingRangeBy_Flop);
                            p.optimal_raise_range *= (float)multiplyRaisingRangeBy_Flop;
                            p.actual_raise_range *= (float)multiplyRaisingRangeBy_Flop;
                            p.call_range *= (float)multiplyRaisingRangeBy_Flop;
                            p.optimal_bluff_range *= (float)multiplyRaisingRangeBy_Flop;
                            p.gametheory_call *= (float)multiplyRaisingRangeBy_Flop;
                        }
                    }
                }

                // Flop: a pocket pair that matches a flop rank, facing a postflop reraise (helper
                // with false), fixes the raise ranges at 0.03 and the call range at 0.06,
                // discarding every earlier multiplier. The bluff range and gametheory_call keep
                // their values.
                if (action.Street == 1)
                {
                    string tempHand = ((Player)handHistory.Players[handHistory.HeroName]).Cards;

                    if (tempHand[0].Equals(tempHand[2]) && (tempHand[0].Equals(handHistory.CommunityCards[1][0]) || tempHand[0].Equals(handHistory.CommunityCards[1][2]) || tempHand[0].Equals(handHistory.CommunityCards[1][4])))
                    {
                        if (PotIsReraisedPostflopBeforeAction(handHistory, action, false))
                        {
                            Debug("If hero has a set (3 of a kind using both hole cards), and there's a re-raise on the flop, then manually change raising range to 3% and calling range to 6%.");
                            p.optimal_raise_range = 0.03f;
                            p.actual_raise_range = 0.03f;
                            p.call_range = 0.06f;
                        }
                    }

                    // Three of a kind in boardinfoMine without a pocket pair doubles all five
                    // values; the caps below keep them at 1 or less.
                    if (boardinfoMine.madehand == postflophand.k3ofKind && !tempHand[0].Equals(tempHand[2]))
                    {
                        Debug("if HERO flops trips... this means if hero has 3 of a kind on the flop using only ONE of heros' hole cards, then X the raising and calling range by 2.");
                        p.optimal_raise_range = p.optimal_raise_range * 2;
                        p.actual_raise_range = p.actual_raise_range * 2;
                        p.call_range = p.call_range * 2;
                        p.optimal_bluff_range = p.optimal_bluff_range * 2;
                        p.gametheory_call = p.gametheory_call * 2;
                    }
                } else if (action.Street == 2)
                {
                    // Turn: when GetOpponentBettingPostflop returns a nit, all five values are
                    // scaled by 0.7, or by 0.5 when strength is above 22.
                    Player fmTempPlayer1 = GetOpponentBettingPostflop(handHistory, action);
                    if (fmTempPlayer1 != null && Player.GetPlayerModel(handHistory.Is6Max, fmTempPlayer1).ToLower().Equals("nit"))
                    {
                        advancedAdvices.Add("When a really tight player like a NIT bets on the turn, they usually have a good hand. You should reduce your calling and raising ranges in situations like these.");
                        double nitMultiplier = .7f;
                        if (doubleStrengthPercentileForHero > 22)
                        {
                            nitMultiplier = .5f;
                            Debug("NIT Bets on the turn + Hand Range>22%, multiply calling and raising ranges by .5");
                        }
                        else
                            Debug("NIT Bets on the turn, multiply calling and raising ranges by .7");
                        p.optimal_raise_range *= (float)nitMultiplier;
                        p.actual_raise_range *= (float)nitMultiplier;
                        p.call_range *= (float)nitMultiplier;
                        p.optimal_bluff_range *= (float)nitMultiplier;
                        p.gametheory_call *= (float)nitMultiplier;
                    }
                }
            }
            // Upper cap only; the multipliers above can push values past 1, and no lower bound is
            // applied here.
            if (p.optimal_raise_range > 1)
                p.optimal_raise_range = 1f;
            if (p.actual_raise_range > 1)
                p.actual_raise_range = 1f;
            if (p.call_range > 1)
                p.call_range = 1f;
            if (p.optimal_bluff_range > 1)
                p.optimal_bluff_range = 1f;
            if (p.gametheory_call > 1)
                p.gametheory_call = 1f;
            
            // The correction factors come from TempConfig, separately for hero actions and
            // opponent actions.
            double TempPlayerFix = action.PlayerName.Equals(handHistory.HeroName) ? TempConfig.CorrectionAHero : TempConfig.CorrectionAOpp;
            if (!TempConfig.SkipCorrections)
            {
                // Correction A raises each value to the power 1 + (opponents − 1) × factor, so one
                // opponent leaves the values unchanged. Example: two opponents with factor 0.1
                // turn 0.5 into 0.5^1.1 ≈ 0.467.
                p.optimal_raise_range = (float)Math.Pow(p.optimal_raise_range, 1 + (players1 + players2 - 1) * TempPlayerFix);
                p.actual_raise_range = (float)Math.Pow(p.actual_raise_range, 1 + (players1 + players2 - 1) * TempPlayerFix);
                p.call_range = (float)Math.Pow(p.call_range, 1 + (players1 + players2 - 1) * TempPlayerFix);
                p.gametheory_call = (float)Math.Pow(p.gametheory_call, 1 + (players1 + players2 - 1) * TempPlayerFix);
                p.optimal_bluff_range = (float)Math.Pow(p.optimal_bluff_range, 1 + (players1 + players2 - 1) * TempPlayerFix);
            }

            // Correction B scales the log-odds by a TempConfig factor and maps the result back
            // with the logistic function. Only values strictly between 0 and 1 are touched, which
            // keeps the logarithm finite. It applies to the two raise ranges and the call range.
            if (!TempConfig.SkipCorrections)
            {
                if (p.optimal_raise_range > 0 && p.optimal_raise_range < 1)
                {
                    // Example: factor 1.2 on 0.25 gives ln(0.25/0.75) = −1.099, then × 1.2 =
                    // −1.318, then e^−1.318 / (e^−1.318 + 1) ≈ 0.211. A factor of 1 returns the
                    // input unchanged.
                    double temp = ((action.PlayerName.Equals(handHistory.HeroName)) ? TempConfig.CorrectionBHero : TempConfig.CorrectionBOpp) * Math.Log((double)(p.optimal_raise_range / (1 - p.optimal_raise_range)));
                    p.optimal_raise_range = (float)(Math.Exp(temp) / (Math.Exp(temp) + 1));
                }
                if (p.actual_raise_range > 0 && p.actual_raise_range < 1)
                {
                    double temp = ((action.PlayerName.Equals(handHistory.HeroName)) ? TempConfig.CorrectionBHero : TempConfig.CorrectionBOpp) * Math.Log((double)(p.actual_raise_range / (1 - p.actual_raise_range)));
                    p.actual_raise_range = (float)(Math.Exp(temp) / (Math.Exp(temp) + 1));
                }
                int currentStreet = action.Street;
                if (p.call_range > 0 && p.call_range < 1)
                {
                    if (!TempConfig.SkipCorrections)
                    {
                        double temp = ((action.PlayerName.Equals(handHistory.HeroName)) ? TempConfig.CorrectionBHero : TempConfig.CorrectionBOpp) * Math.Log((double)(p.call_range / (1 - p.call_range)));
                        p.call_range = (float)(Math.Exp(temp) / (Math.Exp(temp) + 1));
                    }
                }
            }

            // Sets the Bets label back on the attacker bet found on the flop, whether or not it
            // was relabelled. Bet advice is then reported as a raise because that opponent bet is
            // already in front of the hero.
            if (aCurtsyBetAction_UsedForHeroOOPCurtsyBetting != null)
            {
                aCurtsyBetAction_UsedForHeroOOPCurtsyBetting.SAction = "Bets";
                if (p.custom_advice != null && p.custom_advice.Equals("bet")) { p.custom_advice = "raise"; } //if the custom advice comes in as a bet, then set it to raise instead
            }
            // p is a new object on each call. The inputs this method changes directly are
            // action.AttackerRisk when the actor cannot cover, the bet label set back above, and
            // advancedAdvices.
            return p;
        }
    }
}
