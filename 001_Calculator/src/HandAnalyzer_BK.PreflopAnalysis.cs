/*
 * Walks a hand's preflop actions in order and, for each action by the hero, builds a
 * HandStreetResult with recommended raising and calling ranges, hand strength, pot equity and one
 * advised action; for every other player it only updates that player's estimated hand range. Range
 * suggestions come from open_raise while no raise has happened yet and from re_raise afterwards.
 * Both read raise_sum, a table of each player's estimated range fraction that this method updates
 * after every action and returns at the end. For each hero action the shared missed_bets counter
 * moves by the gap between the advised amount and the actual amount, and later overrides can reset
 * it to the value saved before the action; the net change goes into slot 0 of missed_bets_street
 * and missed_bets_final, and the advice into slot 0 of advice_street. The raise and call counters
 * change only at the bottom of each iteration, so every decision sees the state before its own
 * action.
 */
using System;
using System.Collections.Generic;
using System.Collections;


namespace Calculator
{
    partial class HandAnalyzer_BK
    {
        // main function for preflop analysis
        public Hashtable PreflopAnalysis(HandHistory handHistory)
        {
            Debug("PREFLOP:");
            // The four missed-bet slots are rebuilt on every call, so figures from an earlier hand
            // never carry over. This method appends only to slot 0 of each list; the other slots
            // are left empty here.
            missed_bets_street.Clear();
            missed_bets_final.Clear();
            missed_bets_street.Add(new List<int>());
            missed_bets_street.Add(new List<int>());
            missed_bets_street.Add(new List<int>());
            missed_bets_street.Add(new List<int>());

            missed_bets_final.Add(new List<int>());
            missed_bets_final.Add(new List<int>());
            missed_bets_final.Add(new List<int>());
            missed_bets_final.Add(new List<int>());

            // advice_street gets the same four-slot layout, and slot 0 receives the hero's advised
            // action for each analysed preflop action, in action order.
            advice_street.Clear();
            advice_street.Add(new List<string>());
            advice_street.Add(new List<string>());
            advice_street.Add(new List<string>());
            advice_street.Add(new List<string>());

            // The hero is fetched by name from the Players table. If the name is missing, the
            // as-cast yields null and the first member access on hero throws a
            // NullReferenceException.
            Player hero = handHistory.Players[handHistory.HeroName] as Player;
            string identifier = handHistory.HeroName;
            string action = hero.Cards;
            string outputErrors = "";
            string amount = "";
            amount = GetLabelNumber((hero.StartingStack / 100.0),2, null);
            string goodAction = "";
            Hashtable raise_amounts = new Hashtable();

            identifier = handHistory.SBName;
            action = "SB";
            amount = GetLabelNumber((handHistory.SmallBlindAmount / 100.0),2,null);
            goodAction = "";

            identifier = handHistory.BBName;
            action = "BB";
            amount = GetLabelNumber((handHistory.BigBlindAmount / 100.0),2,null);
            goodAction = "";

            identifier = "Preflop";
            action = "";
            if(handHistory.PotSizeByStreet[0]%100==0)
                amount = ((double)handHistory.PotSizeByStreet[0] / 100).ToString();
            else
                amount = ((double)handHistory.PotSizeByStreet[0] / 100).ToString("0.00"); 
            goodAction = "";
     
            int more_than_two  = 0 ;
            // raise_sum maps every player name to the fraction of starting hands that player is
            // estimated to hold. Each entry starts at 1, the full range, and is rewritten as the
            // player acts. The table is passed to re_raise, used to scale the hero's marginal-call
            // tests, and returned as the method's result.
            Hashtable raise_sum = new Hashtable();

            
            // Keys of a Hashtable are distinct, so Add never meets a duplicate name here and every
            // player gets exactly one entry.
            foreach (string playerName in handHistory.Players.Keys)
            {
                raise_sum.Add(playerName, 1);
            }

            // Running product of the continue chances of players who have folded since the last
            // raise or bet. Each Folds action multiplies it by one minus a ratio capped at 1, so
            // it stays between 0 and 1. Each raise or bet resets it to 1, and re_raise receives
            // its current value.
            double prev_fold_prob = 1;

            // count of raises so far
            int raise_count = 0;

            // opened_pot_calls counts calls made while raise_count is still 0, and
            // raised_pot_calls counts calls made after at least one raise. Both include every
            // player's calls, the hero's own earlier ones too, and both are updated only at the
            // end of an iteration, so a decision sees only earlier calls.
            int opened_pot_calls = 0;
            
            int raised_pot_calls = 0;
            
            

            int pot = (int)(handHistory.SmallBlindAmount + handHistory.BigBlindAmount + handHistory.Players.Count*handHistory.Ante);
            

            // process the rest of the actions
            for (int i = 0; i < handHistory.PreflopActions.Count; i++)
            {
                // Snapshot of the shared missed_bets counter before this action. The overrides
                // further down reset missed_bets to it before adding their own amount, and the
                // difference against it is what gets recorded for this action.
                int missed_bets_season = missed_bets;
                goodAction = "";
                string debug_str = "";
                string hero_analysis = "";
                string strategy_str = "";
                
                // DecisionSummary describes the betting state at this action. Its To_call is the
                // amount the hero must add to stay in, and the check, call and all-in leaves below
                // use it.
                PreAction streetResults = DecisionSummary(handHistory, handHistory.PreflopActions[i]);
                // Actions whose SAction is "Returns" skip all range and advice work. They still
                // reach the counter updates at the bottom of the loop, where none of the counters
                // match them.
                if (!handHistory.PreflopActions[i].SAction.Equals("Returns"))
                {
                    bool facing_opened_pot = false;

                    // Hero's action + his cuustomized results info
                    if (handHistory.PreflopActions[i].PlayerName == handHistory.HeroName)
                    {
                        // One result object is created per hero action. It is filled by the
                        // analysis below and appended to handHistory.handResults after the inner
                        // loop, so a later hero action on this street can read the result of an
                        // earlier one.
                        HandStreetResult results = new HandStreetResult();
                        results.Street = GameRules.streets.PREFLOP;
                        more_than_two++;
                        int endNum = 0;
                        
                        // player and hero are both read from the Players entry under the hero's
                        // name.
                        Player player = (handHistory.Players[handHistory.HeroName] as Player);
                        for (int h_idx = 0; h_idx <= endNum; h_idx++)
                        {
                            
                            if (h_idx > 0)
                            {
                                // Update Hero's holdings

                                int idx = (h_idx - 1) % 13;
                                int jdx = (h_idx - 1) / 13;
                                if (jdx > idx)
                                    (handHistory.Players[handHistory.HeroName] as Player).Cards = (Card.AllCards[jdx] + "s" + Card.AllCards[idx] + "s");
                                else
                                    (handHistory.Players[handHistory.HeroName] as Player).Cards = (Card.AllCards[jdx] + "h" + Card.AllCards[idx] + "c");
                            }

                            // hero_analysis opens with the hero's preflop group label, and bullets
                            // for hand rank, equity and trouble or drawing notes are appended
                            // further down.
                            hero_analysis = "<u>Hand Analysis</u>: " + handHistory.preflop_group(hero.Cards) + "<br/><br/>";
                            strategy_str = "<br/><u>Recommended Strategy</u>:<br/><br/>";
                            debug_str = "<p align=\"center\"><u>Advice</u>:";

                            // Hand-shape flags, read only by the implied-odds test. Cards is read
                            // as four characters: rank, suit, rank, suit, for example "9h8h".
                            bool hero_pocket_pair = false;
                            bool hero_suited_connector = false;
                            bool hero_suited_gapper = false;

                            // A pocket pair is detected when the two rank characters match, and in
                            // that case the suited checks are skipped.
                            if (hero.Cards[0] == player.Cards[2])
                            {
                                hero_pocket_pair = true;
                            }
                            else if (hero.Cards[1] == hero.Cards[3])
                            {
                                // With matching suit characters, ranks one apart in
                                // Card.CardValues, in either order, make a suited connector
                                // (9h8h); ranks two apart make a suited gapper (9h7h). Hands that
                                // fit neither case leave both flags false.
                                if ((int)Card.CardValues[hero.Cards[0].ToString()] == (int)Card.CardValues[hero.Cards[2].ToString()] + 1 ||
                                    (int)Card.CardValues[hero.Cards[2].ToString()] == (int)Card.CardValues[hero.Cards[0].ToString()] + 1)
                                {
                                    hero_suited_connector = true;
                                }
                                else if ((int)Card.CardValues[hero.Cards[0].ToString()] == (int)Card.CardValues[hero.Cards[2].ToString()] + 2 ||
                                    (int)Card.CardValues[hero.Cards[2].ToString()] == (int)Card.CardValues[hero.Cards[0].ToString()] + 2)
                                {

                                    hero_suited_gapper = true;
                                }
                            }

                            // With no raise yet, open_raise supplies the ranges for opening or
                            // limping. After any raise, re_raise supplies them and also receives
                            // the current raise_sum table and prev_fold_prob.
                            RaiseAdvice raise_info;
                            if (raise_count == 0)
                                raise_info = open_raise(handHistory, handHistory.PreflopActions[i]);
                            else
                                raise_info = re_raise(handHistory, handHistory.PreflopActions[i], raise_sum, prev_fold_prob);

                            // When the hero faces exactly one raise, the ranges are scaled by the
                            // opener's player model. The first "Raises" in the full action list is
                            // that opener: raise_count counts the raises before this action, so
                            // with a count of 1 that raise lies earlier in the list and opener is
                            // never null.
                            if (raise_count == 1)
                            {
                                Player opener = null;
                                foreach (Action act in handHistory.PreflopActions)
                                {
                                    if (act.SAction.Equals("Raises"))
                                    {
                                        opener = (handHistory.Players[act.PlayerName] as Player);
                                        break;
                                    }
                                }

                                // The model name is lower-cased before the string tests below, so
                                // they match whatever letter case GetPlayerModel returns.
                                string playerModel = Player.GetPlayerModel(handHistory.Is6Max,opener).ToLower();

                                // The position name comes from a table indexed by player count and
                                // seat position. Only "SB" and "BB" count as out of position in
                                // the model adjustments below.
                                string position_name = GameRules.position_names[handHistory.Players.Count, (handHistory.Players[handHistory.HeroName] as Player).Position];

                                // Fish opener: CallRange grows by 40% from the blinds and by 45%
                                // elsewhere, so 0.20 in position becomes 0.29. The raise ranges
                                // stay as they are. Any model not matched in this chain leaves
                                // raise_info unchanged.
                                if (playerModel.Equals("fish"))
                                {
                                    double pct_raise = (position_name.Equals("SB") || position_name.Equals("BB")) ? 1.4 : 1.45;
                                    raise_info.CallRange *= (float)pct_raise;
                                    Debug("fish raised pre-flop (single raised pot) +  HERO IS " + ((position_name.Equals("SB") || position_name.Equals("BB")) ? " OUT OF POSITION" : "IN POSITION") + " -> Increase CALLING RANGE by " + pct_raise);
                                    results.AdvancedAdvices.Add("Against weak opponents, it's profitable to expand our calling ranges pre-flop. Looking for situations to get into pots consistently against the weaker players at the table is a highly EV play, as long as you're not over doing it and playing any two cards.");
                                }
                                else if (playerModel.Equals("whale"))
                                {
                                    // Whale opener: the calling factors are 1.45 from the blinds
                                    // and 1.55 elsewhere, so 0.20 from the BB becomes 0.29 and
                                    // 0.20 on the button becomes 0.31.
                                    double pct_raise = (position_name.Equals("SB") || position_name.Equals("BB")) ? 1.45 : 1.55;
                                    raise_info.CallRange *= (float)pct_raise;
                                    Debug("whale raised pre-flop (single raised pot) +  HERO IS " + ((position_name.Equals("SB") || position_name.Equals("BB")) ? " OUT OF POSITION" : "IN POSITION") + " -> Increase CALLING RANGE by " + pct_raise);
                                    results.AdvancedAdvices.Add("Against weak opponents, it's profitable to expand our calling ranges pre-flop. Looking for situations to get into pots consistently against the weaker players at the table is a highly EV play, as long as you're not over doing it and playing any two cards.");
                                }
                                else if (playerModel.Equals("gambler"))
                                {
                                    // Gambler opener: CallRange grows by 20% only when the hero
                                    // sits outside the blinds. From SB or BB nothing changes and
                                    // no advanced advice is added.
                                    if (!position_name.Equals("SB") && !position_name.Equals("BB"))
                                    {
                                        raise_info.CallRange *= (float)1.2;
                                        Debug("gambler raised pre-flop (single raised pot) +  HERO IS IN POSITION -> Increase CALLING RANGE by 1.2");
                                        results.AdvancedAdvices.Add("Against weak opponents, it's profitable to expand our calling ranges pre-flop. Looking for situations to get into pots consistently against the weaker players at the table is a highly EV play, as long as you're not over doing it and playing any two cards.");
                                    }
                                }
                                else if (playerModel.Equals("tight tag"))
                                {
                                    // Tight tag opener: the calling range and both raising ranges
                                    // shrink to 80%, so a raise range of 0.10 becomes 0.08.
                                    raise_info.CallRange *= 0.8f;
                                    raise_info.ActualRaiseRange *= 0.8f;
                                    raise_info.OptimalRaiseRange *= 0.8f;
                                    Debug("If opponent is tight tag, reduce calling and raising range by .8.");
                                }
                                else if (playerModel.Equals("nit"))
                                {
                                    // Nit opener: all three ranges are scaled by the same factor
                                    // of 0.8 used for tight tag.
                                    raise_info.CallRange *= 0.8f;
                                    raise_info.ActualRaiseRange *= 0.8f;
                                    raise_info.OptimalRaiseRange *= 0.8f;
                                    Debug("If opponent is NIT, reduce calling and raising range by .7.");
                                }
                            }

                            bool was_rerasied = false;
                            int max_raises_before = 0;

                            // When the pot has not been re-raised before this action, the actions
                            // before the hero's first action are scanned for a raise of exactly
                            // twice the big blind.
                            if (PotIsReraisedPreflopBeforeAction(handHistory, handHistory.PreflopActions[i], out was_rerasied, out max_raises_before) == false)
                            {
                                // no re-raise before hero acted: check for a minimum open raise ahead of hero
                                foreach (Action act in handHistory.PreflopActions)
                                {
                                    // The scan stops at the hero's first action in the list, so
                                    // only raises made before the hero first acted are counted,
                                    // even when this is a later hero action.
                                    if (act.PlayerName.Equals(handHistory.HeroName))
                                        break;

                                    else if (act.SAction.Equals("Raises") && act.Amount == handHistory.BigBlindAmount * 2)
                                    {
                                        // A min-raise widens the optimal raise range by six
                                        // points, so with a big blind of 100 a raise Amount of 200
                                        // turns 0.12 into 0.18. The break stops a second min-raise
                                        // from adding again.
                                        raise_info.OptimalRaiseRange = raise_info.OptimalRaiseRange + ((float)0.06);
                                        Debug("If an opponent raises the minimum amount pre-flop (this is double the bb amount). So if the BB amount is 2, the minimum is 4. If this occurs, then HERO's raising range should increase to =<6%. This is only for minimum. So we need extra logic to account for this, but keep the current logic in tact otherwise.");
                                        break;
                                    }
                                }
                            }

                            // update debug string
                            if (debug_mode)
                            {
                                if (raise_count == 0)
                                    outputErrors = string.Format("DEBUG: {0} ({1}): {2}% -> ${3} and {4}% -> Limp",
                                        GameRules.position_names[handHistory.Players.Count, (handHistory.Players[handHistory.PreflopActions[i].PlayerName] as Player).Position],
                                        handHistory.PreflopActions[i].PlayerName, GetLabelNumber(raise_info.OptimalRaiseRange * 100, 0, null), GetLabelNumber(raise_info.RaiseSize / 100f, 2, null), GetLabelNumber(raise_info.CallRange * 100, 0, null));
                                else
                                    outputErrors = string.Format("DEBUG: {0} ({1}): {2}% -> ${3} and {4}% -> Call ({5}%)",
                                        GameRules.position_names[handHistory.Players.Count, (handHistory.Players[handHistory.PreflopActions[i].PlayerName] as Player).Position],
                                        handHistory.PreflopActions[i].PlayerName, GetLabelNumber(raise_info.OptimalRaiseRange * 100, 0, null), GetLabelNumber(raise_info.RaiseSize / 100f, 1, null), GetLabelNumber(raise_info.CallRange * 100, 0, null), GetLabelNumber(raise_info.GametheoryCall * 100, 0, null));
                            }

                            // update strategy string
                            strategy_str = String.Format("{0}<bullet>  Raising range: Top {1}% (Raise to ${2})</bullet>", strategy_str, GetLabelNumber(raise_info.OptimalRaiseRange * 100, 0, null), GetLabelNumber(raise_info.RaiseSize / 100f, 2, null));

                            // Ranges are stored as percentages and the raise size in dollars.
                            // RaiseSize is held in hundredths, so 350 is stored as 3.5.
                            results.RaisingRangeTop = raise_info.OptimalRaiseRange * 100;
                            results.RaisingRangeRaiseTo = raise_info.RaiseSize / 100f;
                            results.RaisingRangeMsg = string.Format("Raising range: Top {0}% (Raise to ${1})",
                                    GetLabelNumber(raise_info.OptimalRaiseRange * 100, 0, null), GetLabelNumber(raise_info.RaiseSize / 100f, 2, null));

                            // The calling range is reported only when it is wider than the raising
                            // range. With raise 0.08 and call 0.15 it reads "Top 15%". With call
                            // 0.06 nothing is added and CallingRangeTop is not set here.
                            if (raise_info.CallRange > raise_info.OptimalRaiseRange)
                            {
                                strategy_str = String.Format("{0}<bullet>  Calling range: Top {1}%</bullet>", strategy_str, GetLabelNumber(raise_info.CallRange * 100, 0, null));
                                results.CallingRangeTop = raise_info.CallRange * 100;
                                results.CallingRangeMsg = string.Format("Calling range: Top {0}%",
                                    GetLabelNumber(raise_info.CallRange * 100, 0, null));
                            }

                            // Each percentile below is the hand group's rank as a fraction of all
                            // hands, with smaller values meaning stronger hands, read from static
                            // tables for short stacks, deep stacks and shoves. Each flag is set
                            // when that rank falls inside the matching range.
                            bool shorterRaise = false;
                            bool shorterCall = false;
                            bool shorterCheck = false;
                            bool deeperRaise = false;
                            bool deeper = false;
                            bool deeperCall = false;
                            bool deeperCheck = false;
                            bool mediumRaise = false;
                            bool mediumCall = false;
                            bool mediumCheck = false;

                            // All three lookups use the preflop_group of the hero's cards as the
                            // key. A group missing from a table yields null, and unboxing null
                            // throws.
                            float jam_percentile = (float)HandHistory.jam_percentile[handHistory.preflop_group(hero.Cards)];
                            float deepstack_percentile = (float)HandHistory.deepstack_percentile[handHistory.preflop_group(hero.Cards)];
                            float shortstack_percentile = (float)HandHistory.shortstack_percentile[handHistory.preflop_group(hero.Cards)];
                            // The medium-stack rank is the mean of the deep and short ranks, so
                            // 0.10 and 0.20 give 0.15.
                            float mediumstack_percentile = (deepstack_percentile + shortstack_percentile) / 2;

                            // The shorter flags test the short-stack rank. Raise compares it with
                            // OptimalRaiseRange and Call with CallRange. Check is set when the
                            // rank exceeds 1.2 times CallRange, so a CallRange of 0.25 gives a
                            // check threshold of 0.30.
                            if (shortstack_percentile <= raise_info.OptimalRaiseRange) shorterRaise = true;
                            if (shortstack_percentile <= raise_info.CallRange) shorterCall = true;
                            if (shortstack_percentile > 1.2 * raise_info.CallRange) shorterCheck = true;

                            // deeperRaise is the only flag that uses the shove table. deeper tests
                            // the deep-stack rank against the raise range. The branches below read
                            // both under these names.
                            if (jam_percentile <= raise_info.OptimalRaiseRange) deeperRaise = true;

                            if (deepstack_percentile <= raise_info.OptimalRaiseRange) deeper = true;
                            // deeperCall is set when the deep-stack rank is at or inside
                            // CallRange. It picks the call and marginal-call wording in several
                            // leaves.
                            if (deepstack_percentile <= raise_info.CallRange) deeperCall = true;
                            if (deepstack_percentile > 1.2 * raise_info.CallRange) deeperCheck = true;

                            // The medium flags repeat the same two tests with the averaged rank
                            // and drive the medium-stack trees.
                            if (mediumstack_percentile <= raise_info.OptimalRaiseRange) mediumRaise = true;
                            if (mediumstack_percentile <= raise_info.CallRange) mediumCall = true;
                            if (mediumstack_percentile > 1.2 * raise_info.CallRange) mediumCheck = true;

                            bool implied_odds = false;

                            // Implied odds hold only when the hand's shape matches the flag that
                            // raise_info sets for that shape. A pocket pair with only
                            // SuitedConnectorOdds set does not qualify.
                            if ((hero_pocket_pair && raise_info.PocketPairOdds) || (hero_suited_connector && raise_info.SuitedConnectorOdds)
                                || (hero_suited_gapper && raise_info.SuitedGapperOdds))
                            {
                                implied_odds = true;
                            }

                            // for marginal calls
                            bool short_stack_called = false;
                            bool medium_stack_called = false;
                            bool deep_stack_called = false;
                            // When there is a raise in front, each rank is divided by the hero's
                            // current raise_sum value and compared with GametheoryCall. A short
                            // rank of 0.10 over a raise_sum of 0.5 gives 0.20, which counts as
                            // called when GametheoryCall is 0.25. In an unopened pot all three
                            // flags stay false.
                            if (raise_count > 0)
                            {
                                if (shortstack_percentile / Convert.ToDouble(raise_sum[handHistory.PreflopActions[i].PlayerName]) <= raise_info.GametheoryCall)
                                    short_stack_called = true;
                                if (mediumstack_percentile / Convert.ToDouble(raise_sum[handHistory.PreflopActions[i].PlayerName]) <= raise_info.GametheoryCall)
                                    medium_stack_called = true;
                                if (deepstack_percentile / Convert.ToDouble(raise_sum[handHistory.PreflopActions[i].PlayerName]) <= raise_info.GametheoryCall)
                                    deep_stack_called = true;
                            }

                        // for equity calculations
                            pot_equity equity_analysis = equitySimulation1(handHistory, handHistory.PreflopActions[i], raise_sum, 10000, GameRules.streets.PREFLOP);

                            Hashtable deep_equity_man = new Hashtable();
                            int value_to_add = (int)(raise_info.RaiseSize - Convert.ToDouble(handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName]));
                            float prob_to_fold = 1;

                            foreach (string s in raise_sum.Keys)
                            {
                                double deep_equity_man_perc = (float)(value_to_add) / (float)(streetResults.Pot + value_to_add);
                                deep_equity_man_perc = equity_analysis.postflop_equity_hup;
                                prob_to_fold *= (float)deep_equity_man_perc;
                            }

                            float raisingRangeTop = 0.0f;
                            float callingRangeTop = 0.0f;
                            float[,] frequencyMat = new float[13, 13];
                            float[,] frequencyCall = new float[13, 13];


                            for (int r = 0; r < 169; r++)
                            {
                                int idx = r % 13;
                                int jdx = r / 13;

                                string temp = "";

                                if (jdx > idx)
                                {
                                    temp = Card.AllCards[jdx] + "s" + Card.AllCards[idx] + "s";

                                    if (jdx == idx + 1 && raise_info.SuitedConnectorOdds)
                                    {
                                        frequencyCall[jdx, idx] += 1.0f / 1.5f;
                                    }
                                    else if (jdx == idx + 2 && raise_info.SuitedGapperOdds)
                                    {
                                        frequencyCall[jdx, idx] += 1.0f / 3.0f;
                                    }
                                }
                                else
                                {
                                    temp = Card.AllCards[jdx] + "h" + Card.AllCards[idx] + "c";

                                    if (jdx == idx && raise_info.PocketPairOdds)
                                    {
                                        frequencyCall[jdx, idx] += 1.0f / 1.5f;
                                    }
                                }

                                // first we will check the gametheory raise frequencies, which we assume is the frequency matrix of the F we are raising
                                if (HandHistory.deepstack_percentile.ContainsKey(temp) &&
                                     (float)HandHistory.deepstack_percentile[temp] <= raise_info.OptimalRaiseRange)
                                {
                                    frequencyMat[jdx, idx] += 1.0f / 2.0f;
                                }

                                if (HandHistory.shortstack_percentile.ContainsKey(temp) &&
                                    (float)HandHistory.shortstack_percentile[temp] <= raise_info.OptimalRaiseRange)
                                {
                                    frequencyMat[jdx, idx] += 1.0f / 2.0f;
                                }

                                if (HandHistory.deepstack_percentile.ContainsKey(temp) &&
                                    (float)HandHistory.deepstack_percentile[temp] <= raise_info.CallRange)
                                {
                                    frequencyCall[jdx, idx] += 1.0f / 2.0f;
                                }

                                if (HandHistory.shortstack_percentile.ContainsKey(temp) &&
                                    (float)HandHistory.shortstack_percentile[temp] <= raise_info.CallRange)
                                {
                                    frequencyCall[jdx, idx] += 1.0f / 2.0f;
                                }
                            }

                            // The stack depth chosen by raise_info decides which rank and which
                            // equities are reported. Short stacks use the short-stack rank and the
                            // short equities unchanged.
                            if (raise_info.StackDepth == GameRules.stack_depths.SHORT_STACK)
                            {
                                hero_analysis = String.Format("{0}<bullet>  Top {1}% hand based on pre-flop playability</bullet>", hero_analysis, shortstack_percentile * 100);
                                results.TopHand = shortstack_percentile * 100;
                                results.TopHandMsg = string.Format("Top {0}% hand based on pre-flop playability",
                                     shortstack_percentile * 100);


                                // Both branches report short_equity_hup; they differ only in
                                // whether strongest_man is named in the text.
                                if (equity_analysis.strongest_man != "")
                                {
                                    hero_analysis = String.Format("{0}<bullet>  {1}% pot equity against {2}</bullet>", hero_analysis, GetLabelNumber(equity_analysis.short_equity_hup * 100, 0, null), equity_analysis.strongest_man);
                                    results.PotEquityOpponent = equity_analysis.short_equity_hup * 100;
                                    results.PotEquityOpponentMsg = string.Format("{0}% pot equity against {1}",
                                        GetLabelNumber(equity_analysis.short_equity_hup * 100, 0, null), equity_analysis.strongest_man);
                                }
                                else
                                {
                                    hero_analysis = String.Format("{0}<bullet>  {1}% pot equity against one opponent</bullet>", hero_analysis, GetLabelNumber(equity_analysis.short_equity_hup * 100, 0, null));
                                    results.PotEquityOpponent = equity_analysis.short_equity_hup * 100;
                                    results.PotEquityOpponentMsg = string.Format("{0}% pot equity against one opponent",
                                        GetLabelNumber(equity_analysis.short_equity_hup * 100, 0, null));
                                }

                                // Active players minus the hero gives the opponent count. The
                                // all-opponents equity is added only when two or more opponents
                                // remain, so 4 active players give a bullet for all 3 opponents.
                                int remaining_players = GetActivePlayersNB(handHistory, handHistory.PreflopActions[i]) - 1;

                                if (remaining_players > 1)
                                {
                                    hero_analysis = String.Format("{0}<bullet>  {1}% pot equity against all {2} remaining opponents</bullet>", hero_analysis, GetLabelNumber(equity_analysis.short_equity_all * 100, 0, null), remaining_players);

                                    results.PotEquityAll = equity_analysis.short_equity_all * 100;
                                    results.PotEquityAllMsg = string.Format("{0}% pot equity against all {1} remaining opponents",
                                        GetLabelNumber(equity_analysis.short_equity_all * 100, 0, null), remaining_players);
                                }
                            }
                            else if (raise_info.StackDepth == GameRules.stack_depths.DEEP_STACK)
                            {
                                // Deep stacks report the deep-stack rank, rounded to a whole
                                // percent, and the deep heads-up and all-opponent equities.
                                hero_analysis = String.Format("{0}<bullet>  Top {1}% hand based on post-flop playability</bullet>", hero_analysis, GetLabelNumber(deepstack_percentile * 100.0, 0, null));

                                results.TopHand = deepstack_percentile * 100;
                                results.TopHandMsg = string.Format("Top {0}% hand based on post-flop playability",
                                     GetLabelNumber(deepstack_percentile * 100, 0, null));


                                if (equity_analysis.strongest_man != "")
                                {
                                    hero_analysis = String.Format("{0}<bullet>  {1}% pot equity against {2}</bullet>", hero_analysis,
                                        GetLabelNumber(equity_analysis.deep_equity_hup * 100, 0, null), equity_analysis.strongest_man);

                                    results.PotEquityOpponent = equity_analysis.deep_equity_hup * 100;
                                    results.PotEquityOpponentMsg = string.Format("{0}% pot equity against {1}",
                                        GetLabelNumber(equity_analysis.deep_equity_hup * 100, 0, null), equity_analysis.strongest_man);
                                }
                                else
                                {
                                    hero_analysis = String.Format("{0}<bullet>  {1}% pot equity against one opponent</bullet>", hero_analysis, GetLabelNumber(equity_analysis.deep_equity_hup * 100, 0, null));
                                    results.PotEquityOpponent = equity_analysis.deep_equity_hup * 100;
                                    results.PotEquityOpponentMsg = string.Format("{0}% pot equity against one opponent",
                                        GetLabelNumber(equity_analysis.deep_equity_hup * 100, 0, null));

                                }

                                int remaining_players = GetActivePlayersNB(handHistory, handHistory.PreflopActions[i]) - 1;

                                if (remaining_players > 1)
                                {
                                    hero_analysis = String.Format("{0}<bullet>  {1}% pot equity against all {2} remaining opponents</bullet>", hero_analysis, GetLabelNumber(equity_analysis.deep_equity_all * 100, 0, null), remaining_players);

                                    results.PotEquityAll = equity_analysis.deep_equity_all * 100;
                                    results.PotEquityAllMsg = string.Format("{0}% pot equity against all {1} remaining opponents",
                                        GetLabelNumber(equity_analysis.deep_equity_all * 100, 0, null), remaining_players);
                                }
                            }
                            else if (raise_info.StackDepth == GameRules.stack_depths.MEDIUM_STACK)
                            {
                                // Medium stacks average both the ranks and the equities, so a
                                // short equity of 0.40 and a deep equity of 0.50 are reported as
                                // 45%.
                                hero_analysis = String.Format("{0}<bullet>  Top {1}% hand based on pre-flop and post-flop playability</bullet>", hero_analysis, GetLabelNumber(mediumstack_percentile * 100.0, 0, null));

                                results.TopHand = mediumstack_percentile * 100;
                                results.TopHandMsg = string.Format("Top {0}% hand based on pre-flop and post-flop playability",
                                     GetLabelNumber(mediumstack_percentile * 100, 0, null));


                                if (equity_analysis.strongest_man != "")
                                {
                                    hero_analysis = String.Format("{0}<bullet>  {1}% pot equity against {2}</bullet>", hero_analysis,
                                        GetLabelNumber((equity_analysis.short_equity_hup + equity_analysis.deep_equity_hup) / 2 * 100, 0, null), equity_analysis.strongest_man);

                                    results.PotEquityOpponent = ((equity_analysis.short_equity_hup + equity_analysis.deep_equity_hup) / 2) * 100;
                                    results.PotEquityOpponentMsg = string.Format("{0}% pot equity against {1}",
                                        GetLabelNumber((equity_analysis.short_equity_hup + equity_analysis.deep_equity_hup) / 2 * 100, 0, null), equity_analysis.strongest_man);
                                }
                                else
                                {
                                    hero_analysis = String.Format("{0}<bullet>  {1}% pot equity against one opponent</bullet>", hero_analysis, GetLabelNumber((equity_analysis.short_equity_hup + equity_analysis.deep_equity_hup) / 2 * 100, 0, null));
                                    results.PotEquityOpponent = ((equity_analysis.short_equity_hup + equity_analysis.deep_equity_hup) / 2) * 100;
                                    results.PotEquityOpponentMsg = string.Format("{0}% pot equity against one opponent",
                                        GetLabelNumber((equity_analysis.short_equity_hup + equity_analysis.deep_equity_hup) / 2 * 100, 0, null));

                                }

                                int remaining_players = GetActivePlayersNB(handHistory, handHistory.PreflopActions[i]) - 1;

                                if (remaining_players > 1)
                                {
                                    hero_analysis = String.Format("{0}<bullet>  {1}% pot equity against all {2} remaining opponents</bullet>", hero_analysis, GetLabelNumber((equity_analysis.short_equity_all + equity_analysis.deep_equity_all) / 2 * 100, 0, null), remaining_players);
                                    results.PotEquityAll = ((equity_analysis.short_equity_all + equity_analysis.deep_equity_all) / 2) * 100;
                                    results.PotEquityAllMsg = string.Format("{0}% pot equity against all {1} remaining opponents",
                                        GetLabelNumber((equity_analysis.short_equity_all + equity_analysis.deep_equity_all) / 2 * 100, 0, null), remaining_players);
                                }
                            }

                            // The trouble-hand or drawing-hand note is added only when the short
                            // rank is not past the 1.2 times CallRange threshold and the hand is
                            // not in both the deep and the short raise ranges. The trouble table
                            // is checked first, so it wins when a group appears in both tables.
                            if (!shorterCheck && !(deeper && shorterRaise))
                            {
                                if (HandHistory.trouble_hands.ContainsKey(handHistory.preflop_group(hero.Cards)) && (bool)HandHistory.trouble_hands[handHistory.preflop_group(hero.Cards)])
                                {
                                    hero_analysis = String.Format("{0}<bullet>  Trouble hand that plays better with less money behind</bullet>", hero_analysis);
                                }
                                else if (HandHistory.semibluff_hands.ContainsKey(handHistory.preflop_group(hero.Cards)) && (bool)(HandHistory.semibluff_hands[handHistory.preflop_group(hero.Cards)]))
                                {

                                    hero_analysis = String.Format("{0}<bullet>  Drawing hand that plays better with more money behind</bullet>", hero_analysis);
                                }
                            }

                            // Unopened pot: the advice tree depends on the stack depth chosen by
                            // raise_info. Each leaf sets goodAction and results.Advice and moves
                            // missed_bets by the advised amount minus what the hero actually put
                            // in.
                            if (raise_count == 0)
                            {
                                if (raise_info.StackDepth == GameRules.stack_depths.SHORT_STACK)
                                {
                                    // Short stack with the hand inside the short raise range:
                                    // raise. When deeper also holds it is a value raise; otherwise
                                    // the wording credits the short stacks.
                                    if (shorterRaise)
                                    {
                                        goodAction = "Raise";
                                        // deeper means the hand would also be raised with deep
                                        // stacks, which selects the plain value wording over the
                                        // short-stack caveat.
                                        if (deeper)
                                        {
                                            debug_str = String.Format("{0}<b> Raise for value - Raise to ${1}</b></p>", debug_str, GetLabelNumber(raise_info.RaiseSize / 100.0, 2, handHistory));
                                            results.Advice = string.Format("Raise for value - Raise to ${0}", GetLabelNumber(raise_info.RaiseSize / 100.0, 2, handHistory));
                                        }
                                        else
                                        {
                                            debug_str = String.Format("{0} <b> Raise due to short effective stacks - Raise to ${1}</b>", debug_str, GetLabelNumber(raise_info.RaiseSize / 100.0, 2, handHistory));
                                            debug_str = String.Format("{0}<br/>(With deeper stacks this might not be worth a raise)</p>", debug_str);
                                            results.Advice = string.Format("Raise due to short effective stacks - Raise to ${0}\r\n(With deeper stacks this might not be worth a raise)", GetLabelNumber(raise_info.RaiseSize / 100.0, 2, handHistory));
                                        }
                                        // Missed amount for a raise is the raise-to size minus
                                        // what the hero had already committed this street minus
                                        // what the hero actually added. RaiseSize 300, a posted 50
                                        // and an actual 100 give 150. If the hero added more than
                                        // advised, the value is negative.
                                        missed_bets += raise_info.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName] - handHistory.PreflopActions[i].Amount;
                                    }
                                    else
                                    {
                                        // Not a raise and nothing to call: check. Only chips the
                                        // hero actually put in count, and they count against
                                        // missed_bets.
                                        if (streetResults.To_call == 0)
                                        {
                                            goodAction = "Check";
                                            debug_str = String.Format("{0} <b> Check</b></p>", debug_str);
                                            results.Advice = "Check";
                                            missed_bets += streetResults.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else
                                        {
                                            // Hand inside the short calling range: call, with the
                                            // wording picked by deeper and then deeperCall. The
                                            // missed amount is To_call minus the hero's Amount, so
                                            // 100 to call and an actual 300 give -200.
                                            if (shorterCall)
                                            {
                                                goodAction = "Call";
                                                // deeper set while the short stack only calls marks
                                                // a hand that deep stacks would raise, so the advice
                                                // adds that caveat.
                                                if (deeper)
                                                {
                                                    debug_str = String.Format("{0} <b> Call due to short effective stacks<b/>", debug_str);
                                                    debug_str = String.Format("{0}<br/>(With deeper stacks this might be worth a raise)</p>", debug_str);
                                                    results.Advice = "Call due to short effective stacks\r\n(With deeper stacks this might be worth a raise)";

                                                }
                                                else
                                                {
                                                    if (deeperCall)
                                                    {
                                                        debug_str = String.Format("{0} <b> Call</b></p>", debug_str);
                                                        results.Advice = "Call";
                                                    }
                                                    else
                                                    {
                                                        debug_str = String.Format("{0} <b> Marginal call</b></p>", debug_str);
                                                        results.Advice = "Marginal Call";
                                                    }
                                                }
                                                missed_bets += streetResults.To_call - handHistory.PreflopActions[i].Amount;
                                            }
                                            else if (opened_pot_calls > 0 && implied_odds)
                                            {
                                                // Outside the call range, a call is still advised
                                                // when at least one player has limped and the hand
                                                // shape has implied odds.
                                                goodAction = "Call";
                                                debug_str = String.Format("{0} <b> Call due to high implied odds</b></p>", debug_str);
                                                results.Advice = "Call due to high implied odds";
                                                missed_bets += streetResults.To_call - handHistory.PreflopActions[i].Amount;
                                            }
                                            else
                                            {
                                                // Fold advice lowers missed_bets by whatever the
                                                // hero put in. A hero Amount of 0 leaves it
                                                // unchanged, while a 100 call subtracts 100.
                                                goodAction = "Fold";
                                                if (deeper)
                                                {
                                                    debug_str = String.Format("{0} <b> Fold due to short effective stacks</b>", debug_str);
                                                    debug_str = String.Format("{0}(With deeper stacks this might be worth a raise)</p>", debug_str);
                                                    results.Advice = "Fold due to short effective stacks\r\n(With deeper stacks this might be worth a raise)";
                                                }
                                                else if (deeperCall)
                                                {
                                                    debug_str = String.Format("{0} <b> Marginal fold</b>", debug_str);
                                                    results.Advice = "Marginal fold";
                                                    // The deeper-stack call hint appears only after at
                                                    // least one limp. With no limpers the advice stays
                                                    // "Marginal fold".
                                                    if (opened_pot_calls > 0)
                                                    {
                                                        debug_str = String.Format("{0}<br/>(With deeper stacks this might be worth a call)</p>", debug_str);
                                                        results.Advice += "\r\n(With deeper stacks this might be worth a call)";
                                                    }
                                                }
                                                else
                                                {
                                                    debug_str = String.Format("{0} <b> Fold</b></p>", debug_str);
                                                    results.Advice = "Fold";
                                                }
                                                missed_bets -= handHistory.PreflopActions[i].Amount;
                                            }
                                        }
                                    }
                                }
                                else if (raise_info.StackDepth == GameRules.stack_depths.DEEP_STACK)
                                {
                                    // Deep stack, open pot. The order matters: a hand in both the
                                    // deep and the short raise ranges is a value raise, and a hand
                                    // in the deep and the shove ranges is a deep-stack raise,
                                    // before the limper count is considered.
                                    if (deeper && shorterRaise)
                                    {
                                        goodAction = "Raise";
                                        debug_str = String.Format("{0} <b> Raise for value - Raise to ${1}</b>", debug_str, GetLabelNumber(raise_info.RaiseSize / 100.0, 2, handHistory));
                                        results.Advice = string.Format("Raise for value - Raise to ${0}", GetLabelNumber(raise_info.RaiseSize / 100.0, 2, handHistory));
                                        missed_bets += raise_info.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName] - handHistory.PreflopActions[i].Amount;
                                    }
                                    else if (deeper && deeperRaise)
                                    {
                                        // Raise on the deep rank plus the shove rank, with a
                                        // caveat that shorter stacks might not justify it.
                                        goodAction = "Raise";
                                        debug_str = String.Format("{0} <b> Raise due to deep effective stacks - Raise to ${1}</b>", debug_str, GetLabelNumber(raise_info.RaiseSize / 100.0, 2, handHistory));
                                        debug_str = String.Format("{0}<br/>(With shorter stacks this might not be worth a raise)</p>", debug_str);
                                        results.Advice = string.Format("Raise due to deep effective stacks - Raise to ${0}\r\n(With shorter stacks this might not be worth a raise)", GetLabelNumber(raise_info.RaiseSize / 100.0, 2, handHistory));
                                        missed_bets += raise_info.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName] - handHistory.PreflopActions[i].Amount;
                                    }
                                    else if (deeper)
                                    {
                                        // Inside the deep raise range only: with two or more
                                        // limpers, limp behind; with exactly one limper, raise to
                                        // isolate; with none, make a marginal raise.
                                        if (opened_pot_calls >= 2)
                                        {
                                            goodAction = "Call";
                                            debug_str = String.Format("{0} <b> Limp behind to keep the pot small</b></p>", debug_str);
                                            results.Advice = "Limp behind to keep the pot small";
                                            missed_bets += streetResults.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else if (opened_pot_calls == 1)
                                        {
                                            goodAction = "Raise";
                                            debug_str = String.Format("{0} <b> Raise to isolate the open-limper</b></p>", debug_str);
                                            results.Advice = "Raise to isolate the open-limper";
                                            missed_bets += raise_info.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName] - handHistory.PreflopActions[i].Amount;
                                        }
                                        else
                                        {
                                            goodAction = "Raise";
                                            debug_str = String.Format("{0} <b> Marginal raise</b></p>", debug_str);
                                            results.Advice = "Marginal Raise";
                                            missed_bets += raise_info.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName] - handHistory.PreflopActions[i].Amount;
                                        }
                                    }
                                    else if (deeperRaise)
                                    {
                                        // Inside the shove range but not the deep raise range:
                                        // limp behind only with three or more limpers, otherwise
                                        // raise as a semi-bluff.
                                        if (opened_pot_calls >= 3)
                                        {
                                            goodAction = "Call";
                                            debug_str = String.Format("{0} <b> Limp behind to see a cheap flop</b></p>", debug_str);
                                            results.Advice = "Limp behind to see a cheap flop";
                                            missed_bets += streetResults.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else
                                        {
                                            goodAction = "Raise";
                                            debug_str = String.Format("{0} <b> Raise as a semi-bluff</b></p>", debug_str);
                                            results.Advice = "Raise as a semi-bluff";
                                            missed_bets += raise_info.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName] - handHistory.PreflopActions[i].Amount;
                                        }
                                    }
                                    else if (deeperCall)
                                    {
                                        // Inside the deep calling range only: check when nothing
                                        // is owed, otherwise call.
                                        if (streetResults.To_call == 0)
                                        {
                                            goodAction = "Check";
                                            debug_str = String.Format("{0} <b> Check</b></p>", debug_str);
                                            results.Advice = "Check";
                                            missed_bets += streetResults.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else
                                        {
                                            goodAction = "Call";
                                            // shorterRaise picks the pot-control wording.
                                            // Otherwise "Call" needs shorterCall, and without it
                                            // the advice is a marginal call.
                                            if (shorterRaise)
                                            {
                                                debug_str = String.Format("{0} <b> Call for pot control</b>", debug_str);
                                                debug_str = String.Format("{0}<br/>(With shorter stacks this might be worth a raise)</p>", debug_str);
                                                results.Advice = "Call for pot control \r\n(With shorter stacks this might be worth a raise)";
                                            }
                                            else
                                            {
                                                if (shorterCall)
                                                {
                                                    debug_str = String.Format("{0} <b> Call</b>", debug_str);
                                                    results.Advice = "Call";
                                                }
                                                else
                                                {
                                                    debug_str = String.Format("{0} <b> Marginal call</b></p>", debug_str);
                                                    results.Advice = "Marginal Call";
                                                }
                                            }
                                            missed_bets += streetResults.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                    }
                                    else
                                    {
                                        // Outside every deep range: check when it is free, call
                                        // only with limpers and implied odds, and otherwise fold
                                        // with a hint taken from the short-stack flags.
                                        if (streetResults.To_call == 0)
                                        {
                                            goodAction = "Check";
                                            debug_str = String.Format("{0} <b> Check</b></p>", debug_str);
                                            results.Advice = "Check";
                                            missed_bets += streetResults.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else
                                        {
                                            // The implied-odds call needs at least one limper, so
                                            // a lone blind or open spot folds these hands.
                                            if (opened_pot_calls > 0 && implied_odds)
                                            {
                                                goodAction = "Call";
                                                debug_str = String.Format("{0} <b> Call due to high implied odds</b></p>", debug_str);
                                                results.Advice = "Call due to high implied odds";
                                                missed_bets += streetResults.To_call - handHistory.PreflopActions[i].Amount;
                                            }
                                            else
                                            {
                                                goodAction = "Fold";
                                                // The fold hint prefers the short raise range over
                                                // the short call range. A hand in neither gets a
                                                // bare "Fold".
                                                if (shorterRaise)
                                                {

                                                    debug_str = String.Format("{0} <b> Fold due to deep effective stacks</b>", debug_str);
                                                    debug_str = String.Format("{0}<br/>(With shorter stacks this might be worth a raise)", debug_str);
                                                    results.Advice = "Fold due to deep effective stacks \r\n(With shorter stacks this might be worth a raise)";
                                                }
                                                else if (shorterCall)
                                                {
                                                    debug_str = String.Format("{0} <b> Marginal fold</b>", debug_str);
                                                    if (opened_pot_calls > 0)
                                                        debug_str = String.Format("{0}<br/>(With shorter stacks this might worth a call)</p>", debug_str);
                                                    results.Advice = "Marginal fold \r\n(With shorter stacks this might worth a call)";
                                                }
                                                else
                                                {
                                                    debug_str = String.Format("{0} <b> Fold</b>", debug_str);
                                                    results.Advice = "Fold";
                                                }
                                                missed_bets -= handHistory.PreflopActions[i].Amount;
                                            }
                                        }
                                    }


                                }
                                else if (raise_info.StackDepth == GameRules.stack_depths.MEDIUM_STACK)
                                {
                                    // Medium stack, open pot: a hand in both the deep and the
                                    // short raise ranges is raised for value first.
                                    if (deeper && shorterRaise)
                                    {
                                        goodAction = "Raise";
                                        debug_str = String.Format("{0} <b> Raise for value - Raise to ${1}</b>", debug_str, GetLabelNumber(raise_info.RaiseSize / 100.0, 2, handHistory));
                                        results.Advice = string.Format("Raise for value - Raise to ${0}", GetLabelNumber(raise_info.RaiseSize / 100.0, 2, handHistory));
                                        missed_bets += raise_info.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName] - handHistory.PreflopActions[i].Amount;
                                    }
                                    else if (mediumRaise)
                                    {
                                        // Inside the medium raise range with at least one limper,
                                        // the hero checks when the call is free and otherwise
                                        // limps behind. With no limpers the hero raises, and the
                                        // caveat names shorter stacks when deeper holds and deeper
                                        // stacks otherwise.
                                        if (opened_pot_calls >= 1)
                                        {
                                            // A To_call of 0 is the free-check case, so nothing is
                                            // counted as missed beyond the chips the hero actually
                                            // added.
                                            if (streetResults.To_call == 0)
                                            {
                                                goodAction = "Check";
                                                debug_str = String.Format("{0} <b> Check</b>", debug_str);
                                                results.Advice = "Check";
                                                missed_bets += streetResults.To_call - handHistory.PreflopActions[i].Amount;
                                            }
                                            else
                                            {
                                                goodAction = "Call";
                                                if (deeper)
                                                {
                                                    debug_str = String.Format("{0} <b> Limp behind to see a cheap flop</b>", debug_str);
                                                    results.Advice = "Limp behind to see a cheap flop";
                                                }
                                                else
                                                {
                                                    debug_str = String.Format("{0} <b> Limp behind to keep the pot small</b>", debug_str);
                                                    results.Advice = "Limp behind to keep the pot small";
                                                }
                                                missed_bets += streetResults.To_call - handHistory.PreflopActions[i].Amount;
                                            }
                                        }
                                        else
                                        {
                                            goodAction = "Raise";
                                            debug_str = String.Format("{0} <b> Raise</b>", debug_str);
                                            results.Advice = "Raise";
                                            // The caveat names the stack depth at which the raise
                                            // looks weaker, based only on whether deeper holds.
                                            if (deeper)
                                            {
                                                debug_str = String.Format("{0}<br/>(With shorter stacks this might not be worth a raise)", debug_str);
                                                results.Advice += "\r\n(With shorter stacks this might not be worth a raise)";
                                            }
                                            else
                                            {
                                                debug_str = String.Format("{0}<br/>(With deeper stacks this might not be worth a raise)", debug_str);
                                                results.Advice += "\r\n(With deeper stacks this might not be worth a raise)";
                                            }
                                            missed_bets += raise_info.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName] - handHistory.PreflopActions[i].Amount;
                                        }
                                    }
                                    else if (mediumCall)
                                    {
                                        // Inside the medium calling range, the hero checks when
                                        // the call is free and otherwise calls. A plain "Call"
                                        // needs both deeperCall and shorterCall; deeper or
                                        // shorterRaise give their own call text first.
                                        if (streetResults.To_call == 0)
                                        {
                                            goodAction = "Check";
                                            debug_str = String.Format("{0} <b> Check</b>", debug_str);
                                            results.Advice = "Check";
                                            missed_bets += streetResults.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else
                                        {
                                            goodAction = "Call";
                                            if (deeper)
                                            {
                                                debug_str = String.Format("{0} <b> Call to see the flop</b>", debug_str);
                                                debug_str = String.Format("{0}<br/>(With deeper stacks this might be worth a raise)", debug_str);
                                                results.Advice = "Call to see the flop \r\n(With deeper stacks this might be worth a raise)";
                                            }
                                            else if (shorterRaise)
                                            {
                                                debug_str = String.Format("{0} <b> Call for pot control</b>", debug_str);
                                                debug_str = String.Format("{0}<br/>(With shorter stacks this might be worth a raise)", debug_str);
                                                results.Advice = "Call for pot control \r\n(With shorter stacks this might be worth a raise)";
                                            }
                                            else
                                            {
                                                if (deeperCall && shorterCall)
                                                {
                                                    debug_str = String.Format("{0} <b> Call</b>", debug_str);
                                                    results.Advice = "Call";
                                                }
                                                else
                                                {
                                                    debug_str = String.Format("{0} <b> Marginal call</b>", debug_str);
                                                    results.Advice = "Marginal Call";
                                                }
                                            }
                                            missed_bets += streetResults.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                    }
                                    else
                                    {
                                        // Outside the medium ranges, the hero checks when it is
                                        // free and calls only with limpers and implied odds.
                                        // Otherwise the fold hint comes from the first of deeper,
                                        // shorterRaise, deeperCall and shorterCall that holds.
                                        if (streetResults.To_call == 0)
                                        {
                                            goodAction = "Check";
                                            debug_str = String.Format("{0} <b> Check</b>", debug_str);
                                            results.Advice = "Check";
                                            missed_bets += streetResults.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else
                                        {
                                            if (opened_pot_calls > 0 && implied_odds)
                                            {
                                                goodAction = "Call";
                                                debug_str = String.Format("{0} <b> Call due to high implied odds</b>", debug_str);
                                                results.Advice = "Call due to high implied odds";
                                                missed_bets += streetResults.To_call - handHistory.PreflopActions[i].Amount;
                                            }
                                            else
                                            {
                                                goodAction = "Fold";
                                                // The two raise flags give the "might have been
                                                // worth a raise" hints. The call flags add their
                                                // hint only after a limp.
                                                if (deeper)
                                                {

                                                    debug_str = String.Format("{0} <b> Marginal fold</b>", debug_str);
                                                    debug_str = String.Format("{0}<br/>(With deeper stacks this might have been worth a raise)", debug_str);
                                                    results.Advice = "Marginal Fold \r\n(With deeper stacks this might have been worth a raise)";
                                                }
                                                else if (shorterRaise)
                                                {
                                                    debug_str = String.Format("{0} <b> Marginal fold</b>", debug_str);
                                                    debug_str = String.Format("{0}<br/>(With shorter stacks this might have been worth a raise)", debug_str);
                                                    results.Advice = "Marginal Fold \r\n(With shorter stacks this might have been worth a raise)";
                                                }
                                                else if (deeperCall)
                                                {
                                                    debug_str = String.Format("{0} <b> Marginal fold</b>", debug_str);
                                                    results.Advice = "Marginal Fold";
                                                    if (opened_pot_calls > 0)
                                                    {
                                                        debug_str = String.Format("{0}<br/>(With deeper stacks this might have been worth a call)", debug_str);
                                                        results.Advice += "\r\n(With deeper stacks this might have been worth a call)";
                                                    }
                                                }
                                                else if (shorterCall)
                                                {
                                                    debug_str = String.Format("{0} <b> Marginal fold</b>", debug_str);
                                                    results.Advice = "Marginal Fold";
                                                    if (opened_pot_calls > 0)
                                                    {
                                                        debug_str = String.Format("{0}<br/>(With shorter stacks this might have been worth a call)", debug_str);
                                                        results.Advice += "\r\n(With shorter stacks this might have been worth a call)";
                                                    }
                                                }
                                                else
                                                {
                                                    debug_str = String.Format("{0} <b> Fold</b>", debug_str);
                                                    results.Advice = "Fold";
                                                }
                                                missed_bets -= handHistory.PreflopActions[i].Amount;
                                            }
                                        }
                                    }

                                }

                                // After the open-pot advice, the hero's own range is updated from
                                // what the hero actually did, in the same way as for other
                                // players. A raise or bet sets it to ActualRaiseRange and resets
                                // prev_fold_prob.
                                if (handHistory.PreflopActions[i].SAction == "Raises" || handHistory.PreflopActions[i].SAction == "Bets")
                                {
                                    raise_sum[handHistory.PreflopActions[i].PlayerName] = raise_info.ActualRaiseRange;
                                    prev_fold_prob = 1;
                                }
                                else if (handHistory.PreflopActions[i].SAction == "Calls" || handHistory.PreflopActions[i].SAction == "Checks")
                                {
                                    // A call or check sets the range to OptimalRaiseRange plus
                                    // CallRange, for example 0.10 + 0.20 = 0.30. A fold multiplies
                                    // prev_fold_prob by one minus the folder's wider range over
                                    // the attacker's raise_sum, capped at 1. A ratio of 0.20 over
                                    // 0.50 gives a factor of 0.6, and a ratio of 1 or more gives
                                    // 0.
                                    raise_sum[handHistory.PreflopActions[i].PlayerName] = raise_info.OptimalRaiseRange + raise_info.CallRange;
                                }
                                else if (handHistory.PreflopActions[i].SAction == "Folds")
                                    prev_fold_prob *= (1 - Math.Min(Math.Max(raise_info.OptimalRaiseRange, raise_info.CallRange) / (float)Convert.ToDouble(raise_sum[handHistory.PreflopActions[i].Attacker]), 1.0f));
                            }
                            else
                            {
                                // Raised pot. The whole action list, including actions after this
                                // one, is scanned first for a raise that lands at exactly twice
                                // the hero's raise total minus one big blind. Such a raise
                                // switches shorterCall and deeperCall on for the trees below. With
                                // a big blind of 100 and a hero raise to 300 in total, a re-raise
                                // to 500 in total qualifies.
                                bool found_hero = false;
                                double cur_commit = 0;

                                foreach (Action act in handHistory.PreflopActions)
                                {
                                    if (found_hero && act.SAction.Equals("Raises"))
                                    {
                                        // A raise's total is its Amount plus what that player had
                                        // already committed this street. The hero's total is
                                        // tracked the same way in cur_commit.
                                        double next_commit = act.Amount + Convert.ToDouble(act.ThisStreetCommitment[act.PlayerName]);

                                        if (2 * cur_commit - handHistory.BigBlindAmount == next_commit)
                                        {
                                            shorterCall = deeperCall = true;
                                        }
                                    }

                                    // cur_commit is updated on every hero raise, so each later
                                    // raise is compared with the hero's most recent raise before
                                    // it in the list.
                                    if (act.PlayerName.Equals(handHistory.HeroName) && act.SAction.Equals("Raises"))
                                    {
                                        found_hero = true;
                                        cur_commit = act.Amount + Convert.ToDouble(act.ThisStreetCommitment[act.PlayerName]);
                                    }
                                }


                                // Every raise leaf below requires canPush. When CanRaisePreflop
                                // returns false, the hand falls through to the call and fold
                                // leaves.
                                bool canPush = CanRaisePreflop(handHistory, handHistory.PreflopActions[i]);

                                // Short stack facing a raise. The tests run in this order: raise
                                // inside the short raise range, call inside the short calling
                                // range, the exploitability call, the implied-odds call, then
                                // fold. This tree has no free-check leaf.
                                if (raise_info.StackDepth == GameRules.stack_depths.SHORT_STACK)
                                {
                                    if (shorterRaise && canPush)
                                    {
                                        goodAction = "Raise";
                                        if (deeper)
                                        {
                                            debug_str = String.Format("{0} <b> Raise for value - Raise to ${1}</b>", debug_str, GetLabelNumber(raise_info.RaiseSize / 100.0, 2, handHistory));
                                            results.Advice = string.Format("Raise for value - Raise to ${0}", GetLabelNumber(raise_info.RaiseSize / 100.0, 2, handHistory));
                                        }
                                        else
                                        {
                                            debug_str = String.Format("{0} <b> Raise due to short effective stacks - Raise to ${1}</b>", debug_str, GetLabelNumber(raise_info.RaiseSize / 100.0, 2, handHistory));
                                            debug_str = String.Format("{0}<br/>(With deeper stacks this might not be worth a raise)", debug_str);
                                            results.Advice = string.Format("Raise due to short effective stacks - Raise to ${0}\r\n(With deeper stacks this might not be worth a raise)", GetLabelNumber(raise_info.RaiseSize / 100.0, 2, handHistory));
                                        }
                                        missed_bets += raise_info.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName] - handHistory.PreflopActions[i].Amount;
                                    }
                                    else
                                    {
                                        if (shorterCall)
                                        {
                                            goodAction = "Call";
                                            if (deeper)
                                            {
                                                debug_str = String.Format("{0} <b> Call due to short effective stacks</b>", debug_str);
                                                debug_str = String.Format("{0}<br/>(With deeper stacks this might be worth a raise)", debug_str);
                                                results.Advice = "Call due to short effective stacks \r\n(With deeper stacks this might be worth a raise)";
                                            }
                                            else
                                            {
                                                if (deeperCall)
                                                {
                                                    debug_str = String.Format("{0} <b> Call</b>", debug_str);
                                                    results.Advice = "Call";
                                                }
                                                else
                                                {
                                                    debug_str = String.Format("{0} <b> Marginal call</b>", debug_str);
                                                    results.Advice = "Marginal Call";
                                                }
                                            }
                                            missed_bets += streetResults.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else if (short_stack_called)
                                        {
                                            // short_stack_called compares the hero's short rank,
                                            // scaled by the hero's own current range, with
                                            // GametheoryCall. It gives a defensive call to hands
                                            // outside the plain calling range.
                                            goodAction = "Call";
                                            debug_str = String.Format("{0} <b> Call to avoid being exploitable</b>", debug_str);
                                            results.Advice = "Call to avoid being exploitable";
                                            missed_bets += streetResults.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else if (implied_odds)
                                        {
                                            goodAction = "Call";
                                            debug_str = String.Format("{0} <b> Call due to high implied odds</b>", debug_str);
                                            results.Advice = "Call due to high implied odds";
                                            missed_bets += streetResults.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else
                                        {
                                            goodAction = "Fold";
                                            // The fold hint follows deeper first and deeperCall
                                            // second, as in the open-pot short tree. Here the call
                                            // hint does not depend on limpers.
                                            if (deeper)
                                            {
                                                debug_str = String.Format("{0} <b> Fold due to short effective stacks</b>", debug_str);
                                                debug_str = String.Format("{0}<br/>(With deeper stacks this might be worth a raise)", debug_str);
                                                results.Advice = "Fold due to short effective stacks \r\n(With deeper stacks this might be worth a raise)";
                                            }
                                            else if (deeperCall)
                                            {
                                                debug_str = String.Format("{0} <b> Marginal fold</b>", debug_str);
                                                debug_str = String.Format("{0}<br/>(With deeper stacks this might be worth a call)", debug_str);
                                                results.Advice = "Marginal Fold \r\n(With deeper stacks this might be worth a call)";
                                            }
                                            else
                                            {
                                                debug_str = String.Format("{0} <b> Fold</b>", debug_str);
                                                results.Advice = "Fold";
                                            }
                                            missed_bets -= handHistory.PreflopActions[i].Amount;
                                        }
                                    }
                                }
                                else if (raise_info.StackDepth == GameRules.stack_depths.DEEP_STACK)
                                {
                                    // Deep stack facing a raise: the same value and deep-stack
                                    // raise tests as in the open pot apply, and each also needs
                                    // canPush.
                                    if (deeper && shorterRaise && canPush)
                                    {
                                        goodAction = "Raise";
                                        debug_str = String.Format("{0} <b> Raise for value - Raise to ${1}</b>", debug_str, GetLabelNumber(raise_info.RaiseSize / 100.0, 2, handHistory));
                                        results.Advice = string.Format("Raise for value - Raise to ${0}", GetLabelNumber(raise_info.RaiseSize / 100.0, 2, handHistory));
                                        missed_bets += raise_info.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName] - handHistory.PreflopActions[i].Amount;
                                    }
                                    else if (deeper && deeperRaise && canPush)
                                    {
                                        goodAction = "Raise";
                                        debug_str = String.Format("{0} <b> Raise due to deep effective stacks - Raise to ${1}</b>", debug_str, GetLabelNumber(raise_info.RaiseSize / 100.0, 2, handHistory));
                                        debug_str = String.Format("{0}<br/>(With shorter stacks this might not be worth a raise)", debug_str);
                                        results.Advice = string.Format("Raise due to deep effective stacks - Raise to ${0}\r\n(With shorter stacks this might not be worth a raise)", GetLabelNumber(raise_info.RaiseSize / 100.0, 2, handHistory));
                                        missed_bets += raise_info.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName] - handHistory.PreflopActions[i].Amount;
                                    }
                                    else if (canPush && deeper)
                                    {
                                        // With canPush and deeper only, the callers since the
                                        // raise decide. Two or more mean call behind, exactly one
                                        // means raise to isolate, and none means a marginal raise
                                        // to RaiseSize.
                                        if (raised_pot_calls >= 2)
                                        {
                                            goodAction = "Call";
                                            debug_str = String.Format("{0} <b> Call behind to keep the pot small</b>", debug_str);
                                            results.Advice = "Call behind to keep the pot small";
                                            missed_bets += streetResults.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else if (raised_pot_calls == 1)
                                        {
                                            goodAction = "Raise";
                                            debug_str = String.Format("{0} <b> Raise to isolate one of the players - Raise to ${1}</b>", debug_str, GetLabelNumber(raise_info.RaiseSize / 100.0, 2, handHistory));
                                            results.Advice = string.Format("Raise to isolate one of the players - Raise to ${0}", GetLabelNumber(raise_info.RaiseSize / 100.0, 2, handHistory));
                                            missed_bets += raise_info.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName] - handHistory.PreflopActions[i].Amount;
                                        }
                                        else
                                        {
                                            goodAction = "Raise";
                                            debug_str = String.Format("{0} <b> Marginal raise - Raise to ${1}</b>", debug_str, GetLabelNumber(raise_info.RaiseSize / 100.0, 2, handHistory));
                                            results.Advice = string.Format("Marginal raise - Raise to ${0}", GetLabelNumber(raise_info.RaiseSize / 100.0, 2, handHistory));
                                            missed_bets += raise_info.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName] - handHistory.PreflopActions[i].Amount;
                                        }
                                    }
                                    else if (canPush && deeperRaise && raised_pot_calls < 2)
                                    {
                                        // Shove-range hands re-raise only with fewer than two
                                        // callers: with one caller it is a squeeze, with none a
                                        // semi-bluff. Two or more callers send the hand on to the
                                        // call tests.
                                        if (raised_pot_calls >= 1)
                                        {
                                            goodAction = "Raise";
                                            debug_str = String.Format("{0} <b> Raise as a squeeze play - Raise to ${1}</b>", debug_str, GetLabelNumber(raise_info.RaiseSize / 100.0, 2, handHistory));
                                            results.Advice = string.Format("Raise as a squeeze play - Raise to ${0}", GetLabelNumber(raise_info.RaiseSize / 100.0, 2, handHistory));
                                            missed_bets += raise_info.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName] - handHistory.PreflopActions[i].Amount;
                                        }
                                        else
                                        {
                                            goodAction = "Raise";
                                            debug_str = String.Format("{0} <b> Raise as a semi-bluff - Raise to ${1}</b>", debug_str, GetLabelNumber(raise_info.RaiseSize / 100.0, 2, handHistory));
                                            results.Advice = string.Format("Raise as a semi-bluff - Raise to ${0}", GetLabelNumber(raise_info.RaiseSize / 100.0, 2, handHistory));
                                            missed_bets += raise_info.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName] - handHistory.PreflopActions[i].Amount;
                                        }
                                    }
                                    else if (deeperCall)
                                    {
                                        // Deep calling range: call. The plain "Call" wording needs
                                        // shorterCall, unless shorterRaise has already picked the
                                        // pot-control text.
                                        goodAction = "Call";
                                        if (shorterRaise)
                                        {
                                            debug_str = String.Format("{0} <b> Call for pot control</b>", debug_str);
                                            debug_str = String.Format("{0}<br/>(With shorter stacks this might be worth a raise)", debug_str);
                                            results.Advice = "Call for pot control \r\n(With shorter stacks this might be worth a raise)";
                                        }
                                        else
                                        {
                                            if (shorterCall)
                                            {
                                                debug_str = String.Format("{0} <b> Call</b>", debug_str);
                                                results.Advice = "Call";
                                            }
                                            else
                                            {
                                                debug_str = String.Format("{0} <b> Marginal call</b>", debug_str);
                                                results.Advice = "Marginal Call";
                                            }
                                        }
                                        missed_bets += streetResults.To_call - handHistory.PreflopActions[i].Amount;
                                    }
                                    else if (deep_stack_called)
                                    {
                                        // deep_stack_called means the hero's deep rank, scaled by
                                        // its raise_sum, is within GametheoryCall, so the hero
                                        // calls rather than fold.
                                        goodAction = "Call";
                                        debug_str = String.Format("{0} <b> Call to avoid being exploitable</b>", debug_str);
                                        results.Advice = "Call to avoid being exploitable";
                                        missed_bets += streetResults.To_call - handHistory.PreflopActions[i].Amount;
                                    }
                                    else if (implied_odds)
                                    {
                                        goodAction = "Call";
                                        debug_str = String.Format("{0} <b> Call due to high implied odds</b>", debug_str);
                                        results.Advice = "Call due to high implied odds";
                                        missed_bets += streetResults.To_call - handHistory.PreflopActions[i].Amount;
                                    }
                                    else
                                    {
                                        // In the deep fold leaf, the hint names short stacks
                                        // whenever the hand would raise or call with them.
                                        goodAction = "Fold";
                                        if (shorterRaise)
                                        {
                                            debug_str = String.Format("{0} <b> Fold due to deep effective stacks</b>", debug_str);
                                            debug_str = String.Format("{0}<br/>(With shorter stacks this might be worth a raise)", debug_str);
                                            results.Advice = "Fold due to deep effective stacks \r\n(With shorter stacks this might be worth a raise)";
                                        }
                                        else if (shorterCall)
                                        {
                                            debug_str = String.Format("{0} <b> Marginal fold</b>", debug_str);
                                            debug_str = String.Format("{0}<br/>(With shorter stacks this might worth a call)", debug_str);
                                            results.Advice = "Marginal Fold \r\n(With shorter stacks this might worth a call)";
                                        }
                                        else
                                        {
                                            debug_str = String.Format("{0} <b> Fold</b>", debug_str);
                                            results.Advice = "Fold";
                                        }
                                        missed_bets -= handHistory.PreflopActions[i].Amount;
                                    }
                                }
                                else if (raise_info.StackDepth == GameRules.stack_depths.MEDIUM_STACK)
                                {
                                    // Medium stack facing a raise: the value raise comes first.
                                    // Next comes the medium raise range, where any caller after
                                    // the raise turns the advice into a call behind.
                                    if (deeper && shorterRaise && canPush)
                                    {
                                        goodAction = "Raise";
                                        debug_str = String.Format("{0} <b> Raise for value - Raise to ${1}</b>", debug_str, GetLabelNumber(raise_info.RaiseSize / 100.0, 2, handHistory));
                                        results.Advice = string.Format("Raise for value - Raise to ${0}", GetLabelNumber(raise_info.RaiseSize / 100.0, 2, handHistory));
                                        missed_bets += raise_info.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName] - handHistory.PreflopActions[i].Amount;
                                    }
                                    else if (mediumRaise && canPush)
                                    {
                                        // raised_pot_calls above 0 means someone has already
                                        // called the raise, and that changes the medium
                                        // raise-range hand into a call.
                                        if (raised_pot_calls > 0)
                                        {

                                            goodAction = "Call";
                                            if (deeper)
                                            {
                                                debug_str = String.Format("{0} <b> Call behind to to see a cheap flop</b>", debug_str);
                                                results.Advice = "Call behind to to see a cheap flop";
                                            }
                                            else
                                            {
                                                debug_str = String.Format("{0} <b> Call behind to keep the pot small</b>", debug_str);
                                                results.Advice = "Call behind to keep the pot small";
                                            }
                                            missed_bets += streetResults.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else
                                        {
                                            goodAction = "Raise";
                                            debug_str = String.Format("{0} <b> Raise - Raise to ${1}</b>", debug_str, GetLabelNumber(raise_info.RaiseSize / 100.0, 2, handHistory));
                                            results.Advice = string.Format("Raise - Raise to ${0}", GetLabelNumber(raise_info.RaiseSize / 100.0, 2, handHistory));
                                            if (deeper)
                                            {
                                                debug_str = String.Format("{0}<br/>(With shorter stacks this might not be worth a raise)", debug_str);
                                                results.Advice += "\r\n(With shorter stacks this might not be worth a raise)";
                                            }
                                            else
                                            {
                                                debug_str = String.Format("{0}<br/>(With deeper stacks this might not be worth a raise)", debug_str);
                                                results.Advice += "\r\n(With deeper stacks this might not be worth a raise)";
                                            }
                                            missed_bets += raise_info.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName] - handHistory.PreflopActions[i].Amount;
                                        }
                                    }
                                    else if (mediumCall)
                                    {
                                        // Medium calling range: always a call, since a raise is
                                        // being faced and no free check exists.
                                        goodAction = "Call";
                                        if (deeper)
                                        {
                                            debug_str = String.Format("{0} <b> Call for pot control</b>", debug_str);
                                            debug_str = String.Format("{0}<br/>(With deeper stacks this might be worth a raise)", debug_str);
                                            results.Advice = "Call for pot control \r\n(With deeper stacks this might be worth a raise)";
                                        }
                                        else if (shorterRaise)
                                        {
                                            debug_str = String.Format("{0} <b> Call for pot control</b>", debug_str);
                                            debug_str = String.Format("{0}<br/>(With shorter stacks this might be worth a raise)", debug_str);
                                            results.Advice = "Call for pot control \r\n(With shorter stacks this might be worth a raise)";
                                        }
                                        else
                                        {
                                            if (deeperCall && shorterCall)
                                            {
                                                debug_str = String.Format("{0} <b> Call</b>", debug_str);
                                                results.Advice = "Call";
                                            }
                                            else
                                            {
                                                debug_str = String.Format("{0} <b> Marginal call</b>", debug_str);
                                                results.Advice = "Marginal Call";
                                            }
                                        }
                                        missed_bets += streetResults.To_call - handHistory.PreflopActions[i].Amount;
                                    }
                                    else if (medium_stack_called)
                                    {
                                        // medium_stack_called tests the averaged rank against
                                        // GametheoryCall after scaling by the hero's raise_sum.
                                        goodAction = "Call";
                                        debug_str = String.Format("{0} <b> Call to avoid being exploitable</b>", debug_str);
                                        results.Advice = "Call to avoid being exploitable";
                                        missed_bets += streetResults.To_call - handHistory.PreflopActions[i].Amount;
                                    }
                                    else if (implied_odds)
                                    {
                                        goodAction = "Call";
                                        debug_str = String.Format("{0} <b> Call due to high implied odds</b>", debug_str);
                                        results.Advice = "Call due to high implied odds";
                                        missed_bets += streetResults.To_call - handHistory.PreflopActions[i].Amount;
                                    }
                                    else
                                    {
                                        // The medium fold hint comes from the first of deeper,
                                        // shorterRaise, deeperCall and shorterCall that holds, and
                                        // a hand with none gets a bare "Fold".
                                        goodAction = "Fold";
                                        if (deeper)
                                        {

                                            debug_str = String.Format("{0} <b> Marginal fold</b>", debug_str);
                                            debug_str = String.Format("{0}<br/>(With deeper stacks this might be worth a raise)", debug_str);
                                            results.Advice = "Marginal Fold \r\n(With deeper stacks this might be worth a raise)";
                                        }
                                        else if (shorterRaise)
                                        {
                                            debug_str = String.Format("{0} <b> Marginal fold</b>", debug_str);
                                            debug_str = String.Format("{0}<br/>(With shorter stacks this might be worth a raise)", debug_str);
                                            results.Advice = "Marginal Fold \r\n(With shorter stacks this might be worth a raise)";
                                        }
                                        else if (deeperCall)
                                        {
                                            debug_str = String.Format("{0} <b> Marginal fold</b>", debug_str);
                                            debug_str = String.Format("{0}<br/>(With deeper stacks this might be worth a call)", debug_str);
                                            results.Advice = "Marginal Fold \r\n(With deeper stacks this might be worth a call)";
                                        }
                                        else if (shorterCall)
                                        {
                                            debug_str = String.Format("{0} <b> Marginal fold</b>", debug_str);
                                            debug_str = String.Format("{0}<br/>(With shorter stacks this might be worth a call)", debug_str);
                                            results.Advice = "Marginal Fold \r\n(With shorter stacks this might be worth a call)";
                                        }
                                        else
                                        {
                                            debug_str = String.Format("{0} <b> Fold</b>", debug_str);
                                            results.Advice = "Fold";
                                        }
                                        missed_bets -= handHistory.PreflopActions[i].Amount;
                                    }
                                }

                                // In a raised pot a raise can only narrow a player's range: the
                                // new value is the smaller of the old raise_sum and
                                // ActualRaiseRange, so 0.30 and 0.12 give 0.12.
                                if (handHistory.PreflopActions[i].SAction == "Raises" || handHistory.PreflopActions[i].SAction == "Bets")
                                {
                                    raise_sum[handHistory.PreflopActions[i].PlayerName] = Math.Min(Convert.ToDouble(raise_sum[handHistory.PreflopActions[i].PlayerName]), raise_info.ActualRaiseRange);
                                    prev_fold_prob = 1;
                                }
                                else if (handHistory.PreflopActions[i].SAction == "Calls" || handHistory.PreflopActions[i].SAction == "Checks")
                                {
                                    // On a call or check each part is capped at the old value
                                    // before the parts are summed, so the result can exceed the
                                    // old value: an old value of 0.30 with optimal 0.10 and call
                                    // 0.25 gives 0.35.
                                    raise_sum[handHistory.PreflopActions[i].PlayerName] = Math.Min(raise_info.OptimalRaiseRange, Convert.ToDouble(raise_sum[handHistory.PreflopActions[i].PlayerName])) + Math.Min(raise_info.CallRange, Convert.ToDouble(raise_sum[handHistory.PreflopActions[i].PlayerName]));
                                }
                                else if (handHistory.PreflopActions[i].SAction == "Folds")
                                    prev_fold_prob *= (1 - Math.Min(Math.Max(raise_info.OptimalRaiseRange, raise_info.CallRange) / (float)Convert.ToDouble(raise_sum[handHistory.PreflopActions[i].Attacker]), 1.0f));
                            }

                            // AK override: when stacks are shallow, AK is advised as a raise,
                            // replacing whatever the trees above chose.
                            bool force_all_in = false;

                            // The current cards are read again from the Players entry. Ranks sit
                            // at indexes 0 and 2, so both AhKd and KsAs match.
                            string current_hand = (handHistory.Players[handHistory.HeroName] as Player).Cards;

                            if ((current_hand[0].Equals('A') && current_hand[2].Equals('K')) || (current_hand[0].Equals('K') && current_hand[2].Equals('A')))
                            {
                                // The stack is taken at this action. The 60 big blind limit is
                                // 6000 with a big blind of 100.
                                int hero_stack = GetPlayerStackOnStreet(handHistory, handHistory.HeroName, handHistory.PreflopActions[i]);

                                // If Hero has 60BBs or less
                                if (hero_stack <= 60*handHistory.BigBlindAmount)
                                    force_all_in = true;

                                // otherwise... OR any other player has <= 60BBs
                                else
                                {
                                    // for each player in the hand
                                    List<Player> players_in_hand = GetPlayersInHand(handHistory, handHistory.PreflopActions[i], false);

                                    // is just hero, then he is all-in to be all-in anyway (which can happen sometimes due to posting blinds)
                                    if (players_in_hand.Count == 1)
                                        force_all_in = true;

                                    else
                                    {
                                        // The hero is deeper than 60 big blinds here, so the
                                        // override holds only if no listed player has more than 60
                                        // big blinds. The first deeper player clears it and ends
                                        // the scan.
                                        force_all_in = true;

                                        foreach (Player p in players_in_hand) 
                                        {
                                            int iter_stack = GetPlayerStackOnStreet(handHistory, p.PlayerName, handHistory.PreflopActions[i]);

                                            // change force all in mode to false
                                            if (iter_stack > 60*handHistory.BigBlindAmount)
                                            {
                                                force_all_in = false;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }

                            if (force_all_in)
                            {
                                Debug("If hero has 60bb's or less, OR opponent(s) have 60bb's or less, then hero should raise w/ AK. Override the existing advice");
                                // missed_bets goes back to the snapshot so the earlier leaf's
                                // amount is dropped, and then the raise amount is added exactly as
                                // in the raise leaves.
                                missed_bets = missed_bets_season;
                                goodAction = "Raise";
                                debug_str = String.Format("{0} <b> Raise - Raise to ${1}</b>", debug_str, GetLabelNumber(raise_info.RaiseSize / 100.0, 2, handHistory));
                                results.Advice = string.Format("Raise - Raise to ${0}", GetLabelNumber(raise_info.RaiseSize / 100.0, 2, handHistory));
                                missed_bets += raise_info.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName] - handHistory.PreflopActions[i].Amount;
                            }

                            // raising position sanity check

                            if (goodAction.Equals("Fold") && PlayerIsPreflopRaiser(handHistory, hero, false) &&
                                 PotIsReraisedPreflopBeforeAction(handHistory, handHistory.PreflopActions[i], out was_rerasied, out max_raises_before) &&
                                 GetPlayerStackOnStreet(handHistory, handHistory.HeroName, handHistory.PreflopActions[i]) >= 70 * handHistory.BigBlindAmount)
                             {
                                 // Reached when the advice is Fold, the hero made a preflop raise,
                                 // the pot was re-raised before this action and the hero has at
                                 // least 70 big blinds. A null from HeadsUp keeps the fold; an
                                 // opponent with at least 70 big blinds turns the advice into a
                                 // call.
                                 Player opener = HeadsUp(handHistory, handHistory.PreflopActions[i]);

                                 if (opener != null && GetPlayerStackOnStreet(handHistory, opener.PlayerName, handHistory.PreflopActions[i]) >= 70 * handHistory.BigBlindAmount)
                                 {
                                     Debug("Cannot fold to a 3-bet in this situation. If hero and opponent have at least 70bbs, and the re-raise is less than 3x hero's open raise size, then you must call.");
                                     goodAction = "Call";
                                     debug_str = String.Format("{0} <b> Call</b>", debug_str);
                                     results.Advice = "Call";
                                     // The fold leaf's change to missed_bets is kept, and the call
                                     // amount, To_call minus Amount, is added on top of it.
                                     missed_bets += streetResults.To_call - handHistory.PreflopActions[i].Amount;

                                 }
                             }

                            // The stored RaiseSize stays in hundredths, unlike the dollar figure
                            // in RaisingRangeRaiseTo.
                            results.RaiseSize = raise_info.RaiseSize;
                            // CorrectAction takes the advice as it stands here. The stack-off
                            // checks below can still rewrite goodAction and results.Advice, but
                            // they do not write CorrectAction again.
                            results.CorrectAction = goodAction;
                            results.HeroAction = handHistory.PreflopActions[i].SAction;

                            bool AllStackStack = true;
                            bool actionInProgress = false;

                            // added_to_pot is what the advised action would put in: To_call for a
                            // call, RaiseSize for a raise or bet, and 0 for a fold or check.
                            int added_to_pot = (goodAction.Equals("Call")) ? streetResults.To_call :
                                                 ((goodAction.Equals("Raise")) ? raise_info.RaiseSize : ((goodAction.Equals("Bet")) ? raise_info.RaiseSize : 0));

                            // AllStackStack stays true only if no in-hand opponent has more chips
                            // left than added_to_pot. A 2000 raise against stacks of 1500 and 1800
                            // keeps it true, while one stack of 2500 clears it. Opponents no
                            // longer in the hand are skipped.
                            foreach (string key in handHistory.Players.Keys)
                            {
                                if (key.Equals(handHistory.HeroName))
                                    continue;

                                if (!(Boolean)handHistory.PreflopActions[i].InHand[key])
                                    continue;

                                int stack = GetPlayerStackOnStreet(handHistory, key, handHistory.PreflopActions[i]);

                                // if any opponent still has more than the amount added, it is not a stack-to-stack push
                                if (added_to_pot < stack)
                                {
                                    AllStackStack = false;
                                    break;
                                }
                            }

                            int hero_remaining = GetPlayerStackOnStreet(handHistory, handHistory.HeroName, handHistory.PreflopActions[i]);

                            // Raise advice that does not cover the opponents still counts as a
                            // stack-off when the hero's actual Amount equals hero_remaining and is
                            // no larger than RaiseSize, for example 1500 against a RaiseSize of
                            // 1800.
                            if (!AllStackStack && goodAction.Equals("Raise"))
                            {
                                int action_amt = handHistory.PreflopActions[i].Amount;

                                if (action_amt == hero_remaining && action_amt <= raise_info.RaiseSize)
                                {
                                    AllStackStack = true;
                                }
                            }

                            // stackToStack ends true only when at least one opponent is still in
                            // the hand and every such opponent has 0 chips left. Each opponent
                            // overwrites the flag and the first nonzero stack stops the loop; with
                            // no opponent in the hand it stays false.
                            bool stackToStack = false;

                            foreach (string key in handHistory.Players.Keys)
                            {
                                if (key.Equals(handHistory.HeroName))
                                    continue;

                                if (!(Boolean)handHistory.PreflopActions[i].InHand[key])
                                    continue;

                                int stack = GetPlayerStackOnStreet(handHistory, key, handHistory.PreflopActions[i]);

                                stackToStack = stack == 0;
                                if (!stackToStack)
                                    break;
                            }

                            if (stackToStack)
                            {
                                hero_remaining = GetPlayerStackOnStreet(handHistory, handHistory.HeroName, handHistory.PreflopActions[i]);

                                Debug("Player has no more money left (and no more players left to act). Should be call all-in.");
                                actionInProgress = true;
                            }


                            // When every remaining opponent has nothing left, any call, raise or
                            // bet advice becomes "Call All In". missed_bets goes back to the
                            // snapshot and receives the call amount.
                            if (actionInProgress)
                            {
                                if (!goodAction.Equals("Fold") && !goodAction.Equals("Check"))
                                {
                                    goodAction = "Call";
                                    missed_bets = missed_bets_season;
                                    missed_bets += streetResults.To_call - handHistory.PreflopActions[i].Amount;
                                    debug_str = String.Format("{0} <b> Call All In</b></p>", debug_str);
                                    results.Advice = "Call All In";
                                }
                            }
                            else if (AllStackStack && !goodAction.Equals("Fold") && !goodAction.Equals("Check"))
                            {
                                // Otherwise, when the advised amount covers every opponent, any
                                // advice other than fold or check, a call included, becomes an
                                // all-in raise for RaiseSize.
                                Debug("APC ADVICE: " + goodAction + " + " + goodAction + " amount=" + (added_to_pot / 100.0) + " > opponents Stack");
                                goodAction = "Raise";
                                missed_bets = missed_bets_season;
                                
                                // If the hero's Amount already equals hero_remaining, nothing
                                // counts as missed. Otherwise the raise amount minus the
                                // commitment minus Amount is added to the snapshot.
                                if (hero_remaining != handHistory.PreflopActions[i].Amount)
                                    missed_bets += ((int)(raise_info.RaiseSize - Convert.ToDouble(handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName]))) - handHistory.PreflopActions[i].Amount;

                                debug_str = String.Format("{0} <b> Move all-in for ${1}</b></p>", debug_str, GetLabelNumber(raise_info.RaiseSize / 100.0, 2, handHistory));
                                results.Advice = string.Format("Move all-in for ${0}", GetLabelNumber(raise_info.RaiseSize / 100.0, 2, handHistory));

                            }
                            results.ev_raise = callingRangeTop;

                            // take the action we intend to analyze
                            Action toEval = handHistory.PreflopActions[i];
                            String evalAction = toEval.SAction;
                            bool IsOnStreet = true;

                            // Compares with the most recently stored result; this action's own
                            // result is not in handResults yet. The adjustment applies only when
                            // that result belongs to the same street as this action.
                            if (handHistory.handResults.Count > 0)
                            {
                                if (handHistory.handResults[handHistory.handResults.Count - 1].Street == toEval.Street)
                                {
                                    // next you look for the previous street action by the actor, who was hero

                                    Action previousAction = null;

                                    // find hero's last action before toEval
                                    foreach (Action check in handHistory.PreflopActions)
                                    {
                                        // The walk stops at this action, so previousAction ends as
                                        // the hero's last action before it, or null if there was
                                        // none.
                                        if (check.Equals(toEval))
                                            break;

                                        if (check.PlayerName.Equals(handHistory.HeroName))
                                            previousAction = check;
                                    }

                                    // If the earlier advice was to bet or raise but the hero
                                    // checked at that point, this action's missed amount becomes
                                    // that earlier BetSize minus this action's Amount, when
                                    // positive, replacing the tree's figure. For example, 400 and
                                    // 100 give 300.
                                    if (previousAction != null &&
                                        (handHistory.handResults[handHistory.handResults.Count - 1].CorrectAction.Equals("Bet") || handHistory.handResults[handHistory.handResults.Count - 1].CorrectAction.Equals("Raise")) &&
                                         previousAction.SAction.Equals("Checks"))
                                    {
                                        missed_bets = missed_bets_season;
                                        int notBet = (int)handHistory.handResults[handHistory.handResults.Count - 1].BetSize - toEval.Amount;

                                        if (notBet > 0)
                                            missed_bets += notBet;
                                    }
                                }
                            }

                            int lowestStack = -1; // any number with 0 or less would be weird in this case so this is a flag value
                            // extraAdded is this action's change to missed_bets so far. A negative
                            // value means the hero put in more than the advice called for.
                            int extraAdded = missed_bets - missed_bets_season;

                            // so if hero has overbet the leftover stacks
                            if (extraAdded < 0)
                            {
                                extraAdded *= -1;

                                // get the lowest stack after this action has occurred
                                foreach (string s in handHistory.Players.Keys)
                                {
                                    if (s.Equals(handHistory.HeroName))
                                        continue;

                                    if (!(Boolean)handHistory.PreflopActions[i].InHand[s])
                                        continue;

                                    // lowestStack ends as the smallest in-hand opponent stack
                                    // below the hero's Amount, or -1 if there is none. While it is
                                    // still -1 the else branch cannot fire for a non-negative
                                    // stack.
                                    int tempStack = GetPlayerStackOnStreet(handHistory, s, handHistory.PreflopActions[i]);

                                    // contribute to pot if this player is "hurt" by pushing
                                    if (((int)handHistory.PreflopActions[i].Amount) > tempStack && lowestStack == -1)
                                        lowestStack = (int)tempStack;

                                    // find eligible lowest stack
                                    else if (tempStack < lowestStack)
                                        lowestStack = (int)tempStack;
                                }

                                // lowest stack found
                                if (lowestStack != -1)
                                {
                                    int bigRemaining = raise_info.RaiseSize;
                                    // The part of the hero's Amount beyond that stack is added
                                    // back, so an Amount of 3000 against a 1200 stack adds 1800.
                                    missed_bets += (handHistory.PreflopActions[i].Amount - lowestStack);
                                }
                            }

                            // check if other players fold behind you.. then it's tantamount to a push
                            if((goodAction.Equals("Bet") && handHistory.PreflopActions[i].SAction.Equals("Bets")) || (goodAction.Equals("Raise") && handHistory.PreflopActions[i].SAction.Equals("Raises")))
                            {
                                // When the hero made the advised bet or raise, the whole list is
                                // checked for any other player acting after this action with
                                // anything but a fold. If none does, the size difference does not
                                // count and missed_bets returns to the snapshot.
                                bool limper_found = true;
                                bool hero_pushed = false;

                                // iterate through the rest of the actions
                                foreach (Action act in handHistory.PreflopActions)
                                {
                                    // The hero's own actions after this one are ignored, so only
                                    // opponents can clear limper_found.
                                    if (hero_pushed && !act.PlayerName.Equals(handHistory.HeroName) && !act.SAction.Equals("Folds"))
                                    {
                                        limper_found = false;
                                        break;
                                    }
                                    else if (act == handHistory.PreflopActions[i])
                                        hero_pushed = true;
                                }

                                if(limper_found)
                                {
                                    missed_bets = missed_bets_season;
                                }
                            }

                            if (goodAction.Equals("Raise"))
                            {
                                if (raise_count == 0)
                                {
                                    // An advised open raise between 3 and 4 big blinds inclusive,
                                    // for example 300 to 400 with a big blind of 100, is dropped
                                    // from missed value. The test reads raise_info.RaiseSize, not
                                    // the hero's actual raise.
                                    if (raise_info.RaiseSize >= 3 * handHistory.BigBlindAmount && raise_info.RaiseSize <= 4 * handHistory.BigBlindAmount)
                                    {
                                        Debug("If someone open raises between 3 - 4 times the big blind amount, then we exclude this from missed value.");
                                        missed_bets = missed_bets_season;
                                    }

                                    
                                }
                            }

                            // update the results info
                            results.HeroAction = handHistory.PreflopActions[i].SAction;

                            // Slot 0 holds preflop. The advice and the net change in missed_bets
                            // for this action are appended in action order, and the same change
                            // goes to both missed-bet lists.
                            advice_street[0].Add(goodAction);
                            missed_bets_street[0].Add(missed_bets - missed_bets_season);
                            missed_bets_final[0].Add(missed_bets - missed_bets_season);
                        }

                        // One result per hero action is stored after the inner analysis loop has
                        // finished filling it, so the handResults lookup above never sees the
                        // current action.
                        handHistory.handResults.Add(results);
                    }
                    else
                    {
                        // this is a non-hero "advice" to be calculated

                        string playerName = handHistory.PreflopActions[i].PlayerName;

                        string bb_player_model = Player.GetPlayerModel(handHistory.Is6Max, handHistory.Players[handHistory.BBName] as Player).ToLower();
                        string sb_player_model = Player.GetPlayerModel(handHistory.Is6Max, handHistory.Players[handHistory.SBName] as Player).ToLower();
                        bool independent_re_open = facing_opened_pot && ((bb_player_model.Equals("fish") || bb_player_model.Equals("whale")) || (sb_player_model.Equals("fish") || sb_player_model.Equals("whale")));

                        RaiseAdvice raise_info;
                        if (raise_count == 0)
                        {
                
                             // Other players' ranges are estimated with the same open_raise and
                             // re_raise split as the hero's, so raise_sum holds comparable values
                             // for everyone.
                             raise_info = open_raise(handHistory, handHistory.PreflopActions[i]);

                              
                            // verbose print the action taken by which player in what position
                            if (debug_mode)
                            {
                                string temp_debug_str = "DEBUG: {0} ({1}): {2}% -> ${3} and {4}% -> Limp";

                                outputErrors = string.Format(temp_debug_str, GameRules.position_names[handHistory.Players.Count, (handHistory.Players[handHistory.PreflopActions[i].PlayerName] as Player).Position],
                                        handHistory.PreflopActions[i].PlayerName, GetLabelNumber(raise_info.OptimalRaiseRange*100, 0, null), GetLabelNumber(raise_info.RaiseSize / 100f, 2, null), GetLabelNumber(raise_info.CallRange * 100, 0, null));
                   
                            }

                            
                            if (handHistory.PreflopActions[i].SAction == "Raises" || handHistory.PreflopActions[i].SAction == "Bets")
                            {
                                // An opening raise or bet by another player sets that player's
                                // range to ActualRaiseRange outright, replacing the starting 1.
                                // The fold product restarts at 1 further down this branch.
                                raise_sum[handHistory.PreflopActions[i].PlayerName] = raise_info.ActualRaiseRange;

                                // calling range goes here
                                goodAction = "~" +  GetLabelNumber(Convert.ToDouble(raise_sum[handHistory.PreflopActions[i].PlayerName])/2 * 100, 0, null) + "%";
                                goodAction += " - ~" + GetLabelNumber(raise_info.CallRange * 100, 0, null) + "%";
                                goodAction += " - ~" + GetLabelNumber(raise_info.ActualRaiseRange * 100, 0, null) + "%";

                                // raise_info.Debug carries explanatory text from open_raise, and
                                // it is passed to Debug only for raises and bets.
                                Debug(raise_info.Debug);

                                // verbose print raise range for action taken
                                if (debug_mode)
                                {
                                    if (handHistory.PreflopActions[i].SAction == "Bets")
                                        outputErrors = String.Format("{0} ({1}) bet -> avg. {2}%", GameRules.position_names[handHistory.Players.Count, (handHistory.Players[handHistory.PreflopActions[i].PlayerName] as Player).Position],
                                            handHistory.PreflopActions[i].PlayerName, GetLabelNumber(Convert.ToDouble(raise_sum[handHistory.PreflopActions[i].PlayerName]) / 2 * 100, 0, null));
                                    else if (handHistory.PreflopActions[i].SAction == "Raises")
                                        outputErrors = String.Format("{0} ({1}) raised -> avg. {2}%", GameRules.position_names[handHistory.Players.Count, (handHistory.Players[handHistory.PreflopActions[i].PlayerName] as Player).Position],
                                            handHistory.PreflopActions[i].PlayerName, GetLabelNumber(Convert.ToDouble(raise_sum[handHistory.PreflopActions[i].PlayerName]) / 2 * 100, 0, null));
                                }
                                prev_fold_prob = 1;
                            }
                            else if (handHistory.PreflopActions[i].SAction == "Calls" || handHistory.PreflopActions[i].SAction == "Checks")
                            {
                                // A limp or check in an unopened pot sets the range to
                                // OptimalRaiseRange plus CallRange, for example 0.10 + 0.25 =
                                // 0.35.
                                raise_sum[handHistory.PreflopActions[i].PlayerName] = raise_info.OptimalRaiseRange + raise_info.CallRange;

                                // verbose print raise range for action taken
                                if (debug_mode)
                                {
                                    if (handHistory.PreflopActions[i].SAction == "Checks")
                                        outputErrors = String.Format("{0} ({1}) checked -> avg. {2}%", GameRules.position_names[handHistory.Players.Count, (handHistory.Players[handHistory.PreflopActions[i].PlayerName] as Player).Position],
                                            handHistory.PreflopActions[i].PlayerName, GetLabelNumber(Convert.ToDouble(raise_sum[handHistory.PreflopActions[i].PlayerName]) / 2 * 100, 0, null));
                                    else if (handHistory.PreflopActions[i].SAction == "Calls")
                                        outputErrors = String.Format("{0} ({1}) called -> avg. {2}%", GameRules.position_names[handHistory.Players.Count, (handHistory.Players[handHistory.PreflopActions[i].PlayerName] as Player).Position],
                                            handHistory.PreflopActions[i].PlayerName, GetLabelNumber(Convert.ToDouble(raise_sum[handHistory.PreflopActions[i].PlayerName]) / 2 * 100, 0, null));
                                }

                                if (independent_re_open)
                                {
                                    raise_sum[handHistory.PreflopActions[i].PlayerName] = 1.2;
                                }

                                // calling range goes here
                                goodAction = "~" + GetLabelNumber(Convert.ToDouble(raise_sum[handHistory.PreflopActions[i].PlayerName])/2 * 100, 0, null) + "%";
                                goodAction += " - ~" +GetLabelNumber(raise_info.CallRange * 100, 0, null) + "%";
                                goodAction += " - ~" +GetLabelNumber(raise_info.ActualRaiseRange * 100, 0, null) + "%";
                                
                            }
                            else if (handHistory.PreflopActions[i].SAction == "Folds")
                                prev_fold_prob *= (1 - Math.Min(Math.Max(raise_info.OptimalRaiseRange, raise_info.CallRange) / (float)Convert.ToDouble(raise_sum[handHistory.PreflopActions[i].Attacker]), 1.0f));
                           
                        }
                        else
                        {
                            // Once a raise exists, re_raise reads raise_sum and prev_fold_prob as
                            // they stood before this action.
                            raise_info = re_raise(handHistory, handHistory.PreflopActions[i], raise_sum, prev_fold_prob);

                            // verbose print the action taken by which player in what position
                            if (debug_mode)
                            {
                                string temp_debug_str = "{0} ({1}): {2}% -> ${3} and {4}% -> Call";

                                outputErrors = string.Format(temp_debug_str, GameRules.position_names[handHistory.Players.Count, (handHistory.Players[handHistory.PreflopActions[i].PlayerName] as Player).Position],
                                        handHistory.PreflopActions[i].PlayerName, GetLabelNumber(raise_info.OptimalRaiseRange * 100, 0, null), GetLabelNumber(raise_info.RaiseSize / 100f, 2, null), GetLabelNumber(raise_info.CallRange*100, 0, null));
                            }

                            if (handHistory.PreflopActions[i].SAction == "Raises" || handHistory.PreflopActions[i].SAction == "Bets")
                            {
                                // A later raise by another player narrows that player's range to
                                // the smaller of the old value and ActualRaiseRange, and the fold
                                // product restarts.
                                raise_sum[handHistory.PreflopActions[i].PlayerName] = Math.Min(Convert.ToDouble(raise_sum[handHistory.PreflopActions[i].PlayerName]), raise_info.ActualRaiseRange);
                                prev_fold_prob = 1;

                                if (independent_re_open)
                                {
                                    raise_sum[handHistory.PreflopActions[i].PlayerName] = 1.2;
                                }

                                // calling range goes here
                                goodAction = "~" + GetLabelNumber(Convert.ToDouble(raise_sum[handHistory.PreflopActions[i].PlayerName])/2 * 100, 0, null) + "%";
                                goodAction += " - ~" +GetLabelNumber(raise_info.CallRange * 100, 0, null)+ "%";
                                goodAction += " - ~" +GetLabelNumber(raise_info.ActualRaiseRange * 100, 0, null) + "%";

                                Debug(raise_info.Debug);

                                // verbose print raise range for action taken
                                if (debug_mode)
                                {
                                    if (handHistory.PreflopActions[i].SAction == "Bets")
                                        outputErrors = String.Format("{0} ({1}) bet -> avg. {2}%", GameRules.position_names[handHistory.Players.Count, (handHistory.Players[handHistory.PreflopActions[i].PlayerName] as Player).Position],
                                            handHistory.PreflopActions[i].PlayerName, GetLabelNumber(Convert.ToDouble(raise_sum[handHistory.PreflopActions[i].PlayerName])/2 * 100, 0, null));
                                    else if (handHistory.PreflopActions[i].SAction == "Raises")
                                    {
                                        outputErrors = String.Format("{0} ({1}) raised -> avg. {2}%", GameRules.position_names[handHistory.Players.Count, (handHistory.Players[handHistory.PreflopActions[i].PlayerName] as Player).Position],
                                            handHistory.PreflopActions[i].PlayerName, GetLabelNumber(Convert.ToDouble(raise_sum[handHistory.PreflopActions[i].PlayerName]) / 2 * 100, 0, null));
                                    }
                                }
                            }
                            else if (handHistory.PreflopActions[i].SAction == "Calls" || handHistory.PreflopActions[i].SAction == "Checks")
                            {
                                // A call or check after a raise caps each part at the old value
                                // before the parts are summed, as in the hero branch, so 0.30 with
                                // 0.10 and 0.25 gives 0.35.
                                raise_sum[handHistory.PreflopActions[i].PlayerName] = Math.Min(raise_info.OptimalRaiseRange, Convert.ToDouble(raise_sum[handHistory.PreflopActions[i].PlayerName])) +
                                        Math.Min(raise_info.CallRange, Convert.ToDouble(raise_sum[handHistory.PreflopActions[i].PlayerName]));

                                if (independent_re_open)
                                {
                                    raise_sum[handHistory.PreflopActions[i].PlayerName] = 1.2;
                                }

                                // calling range goes here
                                goodAction = "~" +GetLabelNumber(Convert.ToDouble(raise_sum[handHistory.PreflopActions[i].PlayerName])/2 * 100, 0, null) + "%";
                                goodAction += " - ~" +GetLabelNumber(raise_info.CallRange * 100, 0, null) + "%";
                                goodAction += " - ~" +GetLabelNumber(raise_info.ActualRaiseRange * 100, 0, null)+ "%";

                                
                                if (debug_mode)
                                {
                                    if (handHistory.PreflopActions[i].SAction == "Checks")
                                        outputErrors = String.Format("{0} ({1}) checked -> avg. {2}%", GameRules.position_names[handHistory.Players.Count, (handHistory.Players[handHistory.PreflopActions[i].PlayerName] as Player).Position],
                                            handHistory.PreflopActions[i].PlayerName, GetLabelNumber(Convert.ToDouble(raise_sum[handHistory.PreflopActions[i].PlayerName])/2 * 100, 0, null));
                                    else if (handHistory.PreflopActions[i].SAction == "Calls")
                                        outputErrors = String.Format("{0} ({1}) called -> avg. {2}%", GameRules.position_names[handHistory.Players.Count, (handHistory.Players[handHistory.PreflopActions[i].PlayerName] as Player).Position],
                                            handHistory.PreflopActions[i].PlayerName, GetLabelNumber(Convert.ToDouble(raise_sum[handHistory.PreflopActions[i].PlayerName]) / 2 * 100, 0, null));
                                }
                            }
                            else if (handHistory.PreflopActions[i].SAction == "Folds")
                                prev_fold_prob *= (1 - Math.Min(Math.Max(raise_info.OptimalRaiseRange, raise_info.CallRange) / (float)Convert.ToDouble(raise_sum[handHistory.PreflopActions[i].Attacker]), 1.0f));
                           
                        }
                    }

                    // still a non-return action, so add the amount to the pot
                    pot += handHistory.PreflopActions[i].Amount;

                }
                
                // update debug string with amount if amount != 0
                identifier = String.Format("{0} - {1}", GameRules.position_names[handHistory.Players.Count, (handHistory.Players[handHistory.PreflopActions[i].PlayerName] as Player).Position],
                        handHistory.PreflopActions[i].PlayerName);

                action = handHistory.PreflopActions[i].SAction;

                if (handHistory.PreflopActions[i].Amount > 0)
                {
                    if (handHistory.PreflopActions[i].Amount % 100 == 0)
                    {
                        if(handHistory.PreflopActions[i].SAction == "Raises")
                            amount = ((handHistory.PreflopActions[i].Amount + (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.PreflopActions[i].PlayerName])/100.0).ToString();
                        else
                            amount = (handHistory.PreflopActions[i].Amount / 100).ToString();
                    }
                    else
                    {
                        if (handHistory.PreflopActions[i].SAction == "Raises")
                            amount = string.Format("{0}", ((handHistory.PreflopActions[i].Amount + (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.PreflopActions[i].PlayerName])/100.0)).ToString();
                        else
                            amount = string.Format("{0}", (double)handHistory.PreflopActions[i].Amount / 100);
                    }
                }
                else
                    amount = "";

                int actionEncoding = 0;

                if (handHistory.PreflopActions[i].SAction == "Folds" || handHistory.PreflopActions[i].SAction == "Returns")
                    actionEncoding = 3;
                else if (handHistory.PreflopActions[i].SAction == "Calls" || handHistory.PreflopActions[i].SAction == "Checks")
                    actionEncoding = 4;
                else if (handHistory.PreflopActions[i].SAction == "Raises" || handHistory.PreflopActions[i].SAction == "Bets")
                    actionEncoding = 5;

                // Only "Raises" increments raise_count, and a "Bets" action counts as neither a
                // raise nor a call. Calls go to opened_pot_calls while raise_count is 0 and to
                // raised_pot_calls afterwards, so the current action never affects its own
                // decision.
                if (handHistory.PreflopActions[i].SAction == "Raises")
                    raise_count++;
                else if (handHistory.PreflopActions[i].SAction == "Calls")
                {
                    // what's the last non-blind amount increment
                    if (raise_count == 0)
                        opened_pot_calls++;
                    else
                        raised_pot_calls++;
                }


            }


            // The returned table holds each player's final estimated range fraction, keyed by
            // name. Players whose entry was never updated keep the starting 1.
            return raise_sum;
        }// end of preflop
    }
}
