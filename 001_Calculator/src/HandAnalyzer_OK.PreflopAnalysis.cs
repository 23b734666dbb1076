/*
 * Replays the preflop actions of a hand history in order and, at each hero action other than a
 * Returns entry, works out the recommended play, stores it as a HandStreetResult and measures how
 * far the hero's chips differ from the advice. Range advice comes from open_raise while no raise
 * has been seen and from re_raise afterwards. It is then adjusted for the raiser's player model,
 * compared with the hand's percentile in the jam, short-stack and deep-stack tables, and turned
 * into an action through a tree keyed on stack depth, limpers and callers. Other players' actions
 * are not graded; they update raisingRange, a per-player estimate of the fraction of hands held,
 * and fold_factor, and both feed later re_raise calls. State is shared with the class through
 * missed_bets, missed_bets_street, missed_bets_final and advice_street, of which only index 0 is
 * written here.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;

namespace Calculator
{
    partial class HandAnalyzer_OK
    {
        /// <summary>
        /// Takes a parsed hand whose Players table is keyed by name and whose PreflopActions are in
        /// table order. HeroName, SBName and BBName must all be keys of Players, because their
        /// entries are cast to Player and dereferenced. The returned Hashtable maps every player
        /// name to a range fraction, where 1 means any hand, narrowed as that player's raises and
        /// calls are seen. missed_bets is not cleared here, so this street's deviations are added
        /// to whatever total it already holds.
        /// </summary>
        public Hashtable PreflopAnalysis(HandHistory handHistory)
        {
            #region Preflop Analysis
            Debug("PREFLOP:");

            // The four slots of each list stand for the four streets. This method fills only slot
            // 0, but it rebuilds all four so every street starts empty for this hand and each slot
            // exists before anything indexes it.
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

            // advice_street uses the same four-street layout and receives the recommended action
            // word (Raise, Call, Check or Fold) for every graded hero decision, in action order.
            advice_street.Clear();
            advice_street.Add(new List<string>());
            advice_street.Add(new List<string>());
            advice_street.Add(new List<string>());
            advice_street.Add(new List<string>());

            // playerHero and hero_player further down come from the same Players entry, so a
            // change to its Cards is seen through either reference. Cards is read as a
            // four-character string of rank, suit, rank, suit. A HeroName missing from Players
            // leaves playerHero null, and the next line throws.
            Player playerHero = handHistory.Players[handHistory.HeroName] as Player;
            string PreflopRow = handHistory.HeroName;
            string PreflopRow2 = playerHero.Cards;
            string PreflopRow3 = "";
            string PreflopRow4 = "";
            // Stacks, blinds, pots and action amounts are integers in cents. Dividing by 100d
            // before GetLabelNumber turns a StartingStack of 20000 into 200, with two decimals
            // requested.
            PreflopRow4 = GetLabelNumber(playerHero.StartingStack / 100d, 2, null);
            string PreflopRow5 = "";

            string playerName;
            foreach (string tmp in handHistory.Players.Keys)
            {
                playerName = (string)tmp;
                if (playerName != handHistory.HeroName)
                {
                    if (PlayerIsInPreflop(handHistory, playerName) && !PlayerFoldedOnPreflop(handHistory, playerName))
                    {
                    }
                }
            }

            int preflopAggressor = 0; // number of preflop raises so far

            Hashtable stillInHand = new Hashtable();

            PreflopRow = handHistory.SBName;
            PreflopRow2 = "SB";
            PreflopRow4 = GetLabelNumber(handHistory.SmallBlindAmount / 100d, 2, null);
            PreflopRow5 = "";

            PreflopRow = handHistory.BBName;
            PreflopRow2 = "BB";
            PreflopRow4 = GetLabelNumber(handHistory.BigBlindAmount / 100d, 2, null);
            PreflopRow5 = "";

            // Add the pot row
            PreflopRow = "Preflop";
            PreflopRow2 = "";
            // A pot that is a whole number of dollars is printed without decimals and anything
            // else with two. For example, 300 cents gives "3" and 150 cents gives "1.50", using
            // the current culture's decimal separator.
            if (handHistory.PotSizeByStreet[0] % 100 == 0)
                PreflopRow4 = (handHistory.PotSizeByStreet[0] / 100d).ToString();
            else
                PreflopRow4 = (handHistory.PotSizeByStreet[0] / 100d).ToString("0.00");
            PreflopRow5 = "";

            Hashtable raisingRange = new Hashtable();

            foreach (string tmp in handHistory.Players.Keys)
            {
                playerName = (string)tmp;
                raisingRange.Add(playerName, 1);
            }

            // fold_factor is a running product of per-fold factors between 0 and 1, gathered since
            // the last raise or bet. Every raise or bet resets it to 1, and it is passed into
            // re_raise for the next decision. Example: two folds with factors 0.6 and 0.5 leave it
            // at 0.3.
            float fold_factor = 1.0f;


            // limpCount counts calls made while no raise has happened yet, and callCount counts
            // calls made after at least one raise. Both are updated at the bottom of the loop, so
            // while action i is graded they only reflect earlier actions. raiseFirstInCount is
            // incremented once per hero action.
            int raiseFirstInCount = 0;
            int callCount = 0;
            int limpCount = 0;


            // Starting pot before any voluntary action is both blinds plus one ante per seated
            // player. For example, 100 + 200 + 6 * 25 gives 450 cents. Every analysed action's
            // Amount is added to it at the end of its iteration, while Returns entries are left
            // out.
            int uncontestedPot = (int)(handHistory.SmallBlindAmount + handHistory.BigBlindAmount + handHistory.Players.Count * handHistory.Ante);

            // Each iteration handles one action. Hero actions get full advice and a result, other
            // players' actions update the range model, and every action then gets its display
            // columns and the raise, limp or call counters.
            for (int i = 0; i < handHistory.PreflopActions.Count; i++)
            {
                // Snapshot of the shared running total before this action. Every later step that
                // replaces the advice restores missed_bets to this value before adding its own
                // amount. The difference from this snapshot is what gets stored for this decision
                // at the end.
                int missed_bets_street_start = missed_bets;

                PreflopRow5 = "";
                string aggregate_msg = "";
                string advice_msg = "";
                string status_msg = "";

                // DecisionSummary describes the situation the acting player faced. Only its
                // To_call (chips needed to continue) and Pot are read below.
                PreAction preActionObj = DecisionSummary(handHistory, handHistory.PreflopActions[i]);

                // A Returns action (uncalled chips coming back) is not a decision. It gets no
                // advice and no range update and is not added to uncontestedPot, but it still
                // produces a display row and style further down.
                if (!handHistory.PreflopActions[i].SAction.Equals("Returns"))
                {
                    bool PreflopJawn_ok = false;
                    // Only the hero's actions are graded. Each one creates a single
                    // HandStreetResult, which is appended to handResults after the analysis pass.
                    if (handHistory.PreflopActions[i].PlayerName == handHistory.HeroName)
                    {
                        // Hero acts, so create a new results object
                        HandStreetResult result = new HandStreetResult();
                        // Street 0 is preflop. The bet-size check near the end compares the Street
                        // of the last stored result with the Street of the current action to
                        // decide whether both belong to the same betting round.
                        result.Street = 0;

                        raiseFirstInCount++;
                        int loops = 0;
                        Player hero_player = handHistory.Players[handHistory.HeroName] as Player;
                        for (int j = 0; j <= loops; j++)
                        {
                            if (j > 0)
                            {
                                int c_i = (j - 1) / 13;
                                int c_j = (j - 1) % 13;
                                if (c_i > c_j)
                                {
                                    (handHistory.Players[handHistory.HeroName] as Player).Cards = Card.AllCards[c_i] + "s" + Card.AllCards[c_j] + "s";
                                }
                                else
                                {
                                    (handHistory.Players[handHistory.HeroName] as Player).Cards = Card.AllCards[c_i] + "h" + Card.AllCards[c_j] + "c";
                                }
                            }

                            // The three messages are HTML fragments built by repeated
                            // string.Format calls that append to themselves. aggregate_msg
                            // describes the hand, advice_msg the ranges and status_msg the final
                            // advice, and each is reset at the start of every pass.
                            aggregate_msg = "<u>Hand Analysis</u>: " + handHistory.preflop_group(playerHero.Cards) + "<br/><br/>";
                            advice_msg = "<br/><u>Recommended Strategy</u>:<br/><br/>";
                            status_msg = "<p align=\"center\"><u>Advice</u>:";

                            RaiseAdvice raise_advice;
                            bool PocketPair_ok = false;
                            bool SuitedConnectors_ok = false;
                            bool SuitedGappers_ok = false;

                            // Classifies the hand from character positions. Equal ranks at 0 and 2
                            // make a pocket pair. Otherwise equal suits at 1 and 3, plus ranks one
                            // step apart in Card.CardValues, make a suited connector, and two
                            // steps apart a suited one-gapper. For example 9h8h is a connector,
                            // 9h7h a gapper and 9h8c neither. The three flags exclude each other
                            // because the pair test runs first.
                            if (playerHero.Cards[0] == hero_player.Cards[2])
                                PocketPair_ok = true;
                            else if (playerHero.Cards[1] == playerHero.Cards[3])
                            {
                                if ((int)Card.CardValues[playerHero.Cards[0].ToString()] == (int)Card.CardValues[playerHero.Cards[2].ToString()] + 1 ||
                                (int)Card.CardValues[playerHero.Cards[2].ToString()] == (int)Card.CardValues[playerHero.Cards[0].ToString()] + 1)
                                    SuitedConnectors_ok = true;
                                else if ((int)Card.CardValues[playerHero.Cards[0].ToString()] == (int)Card.CardValues[playerHero.Cards[2].ToString()] + 2 ||
                                (int)Card.CardValues[playerHero.Cards[2].ToString()] == (int)Card.CardValues[playerHero.Cards[0].ToString()] + 2)
                                    SuitedGappers_ok = true;
                            }

                            // No raise before this action means an unopened pot, so open-raise
                            // advice applies. Otherwise re_raise is used with every player's
                            // current range estimate and the fold_factor gathered since the last
                            // raise.
                            if (preflopAggressor == 0)
                                raise_advice = open_raise(handHistory, handHistory.PreflopActions[i]);
                            else
                                raise_advice = re_raise(handHistory, handHistory.PreflopActions[i], raisingRange, fold_factor);

                            // Only in a single-raised pot is the advice tuned to the raiser's
                            // player model. The raiser is taken as the first Raises action in the
                            // whole list. With exactly one earlier raise, that is the raise the
                            // hero is facing.
                            if (preflopAggressor == 1)
                            {
                                Player aggressor = null;
                                foreach (Action action in handHistory.PreflopActions)
                                {
                                    if (action.SAction.Equals("Raises"))
                                    {
                                        aggressor = handHistory.Players[action.PlayerName] as Player;
                                        break;
                                    }
                                }
                                // The model label is lower-cased so the comparisons below ignore
                                // case. The hero's position name is looked up by seat count and
                                // seat position, and SB or BB counts as out of position for the
                                // widening rates.
                                string model = Player.GetPlayerModel(handHistory.Is6Max, aggressor).ToLower();
                                string preflopposition = GameRules.position_names[handHistory.Players.Count, (handHistory.Players[handHistory.HeroName] as Player).Position];

                                // Raiser player types
                                if (model.Equals("fish"))
                                {
                                    // Example: a CallRange of 0.20 becomes 0.28 from the blinds
                                    // (rate 1.4) and 0.29 elsewhere (1.45). The whale branch uses
                                    // 1.45 and 1.55, turning 0.20 into 0.29 or 0.31.
                                    double rate = ((preflopposition.Equals("SB") || preflopposition.Equals("BB")) ? 1.4 : 1.45);
                                    raise_advice.CallRange = raise_advice.CallRange * (float)rate;
                                    Debug("fish raised pre-flop (single raised pot) +  HERO IS " + ((preflopposition.Equals("SB") || preflopposition.Equals("BB")) ? " OUT OF POSITION" : "IN POSITION") + " -> Increase CALLING RANGE by " + rate);

                                    result.AdvancedAdvices.Add("Against weak opponents, it's profitable to expand our calling ranges pre-flop. Looking for situations to get into pots " +
                                        "consistently against the weaker players at the table is a highly EV play, as long as you're not over doing it and playing any two cards.");
                                }
                                else if (model.Equals("whale"))
                                {
                                    double rate = ((preflopposition.Equals("SB") || preflopposition.Equals("BB")) ? 1.45 : 1.55);
                                    raise_advice.CallRange = raise_advice.CallRange * (float)rate;
                                    Debug("whale raised pre-flop (single raised pot) +  HERO IS " + ((preflopposition.Equals("SB") || preflopposition.Equals("BB")) ? " OUT OF POSITION" : "IN POSITION") + " -> Increase CALLING RANGE by " + rate);

                                    result.AdvancedAdvices.Add("Against weak opponents, it's profitable to expand our calling ranges pre-flop. Looking for situations to get into pots " +
                                        "consistently against the weaker players at the table is a highly EV play, as long as you're not over doing it and playing any two cards.");
                                }
                                else if (model.Equals("gambler"))
                                {
                                    // A gambler raiser widens the calling range by 1.2 only when
                                    // the hero is not in a blind. Out of position nothing changes
                                    // and no advanced advice is added.
                                    if (!(preflopposition.Equals("SB") || preflopposition.Equals("BB")))
                                    {
                                        raise_advice.CallRange = raise_advice.CallRange * (float)1.2;
                                        Debug("gambler raised pre-flop (single raised pot) +  HERO IS IN POSITION -> Increase CALLING RANGE by 1.2");

                                        result.AdvancedAdvices.Add("Against weak opponents, it's profitable to expand our calling ranges pre-flop. Looking for situations to get into pots " +
                                            "consistently against the weaker players at the table is a highly EV play, as long as you're not over doing it and playing any two cards.");
                                    }
                                }
                                else if (model.Equals("tight tag"))
                                {
                                    // Against a tight raiser all three ranges shrink to 80
                                    // percent, for example a raise range of 0.15 to 0.12, so both
                                    // calling and re-raising get stricter. The nit branch below
                                    // applies the same 0.8 scaling to the same three values.
                                    raise_advice.CallRange = raise_advice.CallRange * (float)0.8;
                                    raise_advice.ActualRaiseRange = raise_advice.ActualRaiseRange * (float)0.8;
                                    raise_advice.OptimalRaiseRange = raise_advice.OptimalRaiseRange * (float)0.8;
                                    Debug("If opponent is tight tag, reduce calling and raising range by .8.");
                                }
                                else if (model.Equals("nit"))
                                {
                                    raise_advice.CallRange = raise_advice.CallRange * (float)0.8;
                                    raise_advice.ActualRaiseRange = raise_advice.ActualRaiseRange * (float)0.8;
                                    raise_advice.OptimalRaiseRange = raise_advice.OptimalRaiseRange * (float)0.8;
                                    Debug("If opponent is NIT, reduce calling and raising range by .7.");
                                }
                            }

                            //Increase Open Raising Range vs minraise
                            bool must_change_raising_range_bool = false;
                            int to_call_for_change_raising_range = 0;
                            // When no re-raise came before this action, the scan runs from the
                            // first action up to the hero's first action in the list. If it finds
                            // a raise whose Amount is exactly twice the big blind, it adds 0.06
                            // (six points) to the hero's raise range, once. Example: BB 200 and a
                            // raise Amount of 400 turn 0.10 into 0.16.
                            if (!PotIsReraisedPreflopBeforeAction(handHistory, handHistory.PreflopActions[i], out must_change_raising_range_bool, out to_call_for_change_raising_range))
                            {
                                foreach (Action action in handHistory.PreflopActions)
                                {
                                    if (action.PlayerName.Equals(handHistory.HeroName))
                                    {
                                        break;
                                    }
                                    else if (action.SAction.Equals("Raises"))
                                    {
                                        if (action.Amount == handHistory.BigBlindAmount * 2d)
                                        {
                                            raise_advice.OptimalRaiseRange = raise_advice.OptimalRaiseRange + 0.06f;
                                            Debug("If an opponent raises the minimum amount pre-flop (this is double the bb amount). So if the BB amount is 2, the minimum is 4. If this occurs, then HERO's raising range should increase to =<6%. This is only for minimum. So we need extra logic to account for this, but keep the current logic in tact otherwise.");
                                            break;
                                        }
                                    }
                                }
                            }

                            // Debug-only summary of the advice in the units used by the bullets
                            // below: ranges times 100 and the raise size in dollars. Facing a
                            // raise, it also shows the game-theory calling fraction.
                            if (debug_mode)
                            {
                                if (preflopAggressor == 0)
                                    PreflopRow3 = string.Format("DEBUG: {0} ({1}): {2}% -> ${3} and {4}% -> Limp",
                                                GameRules.position_names[handHistory.Players.Count, ((Player)handHistory.Players[handHistory.PreflopActions[i].PlayerName]).Position],
                                                handHistory.PreflopActions[i].PlayerName,
                                                GetLabelNumber(raise_advice.OptimalRaiseRange * 100, 0, null),
                                                GetLabelNumber(raise_advice.RaiseSize / 100f, 2, null),
                                                GetLabelNumber(raise_advice.CallRange * 100, 0, null));
                                else
                                    PreflopRow3 = string.Format("DEBUG: {0} ({1}): {2}% -> ${3} and {4}% -> Call ({5}%)",
                                                GameRules.position_names[handHistory.Players.Count, ((Player)handHistory.Players[handHistory.PreflopActions[i].PlayerName]).Position],
                                                handHistory.PreflopActions[i].PlayerName,
                                                GetLabelNumber(raise_advice.OptimalRaiseRange * 100, 0, null),
                                                GetLabelNumber(raise_advice.RaiseSize / 100f, 1, null),
                                                GetLabelNumber(raise_advice.CallRange * 100, 0, null),
                                                GetLabelNumber(raise_advice.GametheoryCall * 100, 0, null));
                            }

                            // The raise line is always produced. Ranges are fractions of all
                            // hands, so an OptimalRaiseRange of 0.15 and a RaiseSize of 600 cents
                            // are passed to GetLabelNumber as 15 and 6. The same values are stored
                            // unformatted on the result.
                            advice_msg = string.Format("{0}<bullet>  Raising range: Top {1}% (Raise to ${2})</bullet>", advice_msg, GetLabelNumber(raise_advice.OptimalRaiseRange * 100, 0, null), GetLabelNumber(raise_advice.RaiseSize / 100d, 2, null));
                            result.RaisingRangeTop = raise_advice.OptimalRaiseRange * 100;
                            result.RaisingRangeRaiseTo = raise_advice.RaiseSize / 100f;
                            result.RaisingRangeMsg = string.Format("Raising range: Top {0}% (Raise to ${1})", GetLabelNumber(raise_advice.OptimalRaiseRange * 100, 0, null), GetLabelNumber(raise_advice.RaiseSize / 100d, 2, null));

                            // The calling range is reported only when it is wider than the raising
                            // range, so the band between the two is where calling is advised.
                            // Otherwise the CallingRange fields are not set here.
                            if (raise_advice.CallRange > raise_advice.OptimalRaiseRange)
                            {
                                advice_msg = string.Format("{0}<bullet>  Calling range: Top {1}%</bullet>", advice_msg, GetLabelNumber(raise_advice.CallRange * 100, 0, null));
                                result.CallingRangeTop = raise_advice.CallRange * 100;
                                result.CallingRangeMsg = string.Format("Calling range: Top {0}%", GetLabelNumber(raise_advice.CallRange * 100, 0, null));
                            }

                            // Hand is within top % hand
                            bool short_ok = false;
                            bool trouble_ok = false;
                            bool shortplayable_ok = false;
                            bool restbank_ok = false;
                            bool deep_ok = false;
                            bool deepplayable_ok = false;
                            bool deep_outside_ok = false;
                            bool medium_ok = false;
                            bool mediumrestbank_ok = false;
                            bool medium_all_deep_ok = false;
                            // All three tables are keyed by the hand's preflop group, so that
                            // group must exist in each. A missing key returns null from the
                            // Hashtable, and the unboxing cast then throws. short_stack_percentile
                            // reads jam_percentile, while short_stack_percentile2 reads
                            // shortstack_percentile.
                            float short_stack_percentile = (float)HandHistory.jam_percentile[handHistory.preflop_group(playerHero.Cards)];
                            float deep_stack_percentile = (float)HandHistory.deepstack_percentile[handHistory.preflop_group(playerHero.Cards)];
                            float short_stack_percentile2 = (float)HandHistory.shortstack_percentile[handHistory.preflop_group(playerHero.Cards)];
                            // medium_stack is the midpoint of the deep and short-stack
                            // percentiles, so 0.10 and 0.20 give 0.15.
                            float medium_stack = (deep_stack_percentile + short_stack_percentile2)/2;

                            // A smaller percentile means a stronger hand. short_ok, deep_ok and
                            // medium_ok test against the raise range, and restbank_ok does so with
                            // the jam table. trouble_ok, deepplayable_ok and mediumrestbank_ok
                            // test against the call range. shortplayable_ok, deep_outside_ok and
                            // medium_all_deep_ok mark hands beyond 1.2 times the call range.
                            // Example with raise range 0.15 and call range 0.30: a short-stack
                            // percentile of 0.12 sets short_ok and trouble_ok, while
                            // shortplayable_ok would need more than 0.36.
                            if (short_stack_percentile2 <= raise_advice.OptimalRaiseRange)
                                short_ok = true;
                            if (short_stack_percentile2 <= raise_advice.CallRange)
                                trouble_ok = true;
                            if (short_stack_percentile2 > 1.2 * raise_advice.CallRange)
                                shortplayable_ok = true;
                            if (short_stack_percentile <= raise_advice.OptimalRaiseRange)
                                restbank_ok = true;
                            if (deep_stack_percentile <= raise_advice.OptimalRaiseRange)
                                deep_ok = true;
                            if (deep_stack_percentile <= raise_advice.CallRange)
                                deepplayable_ok = true;
                            if (deep_stack_percentile > 1.2 * raise_advice.CallRange)
                                deep_outside_ok = true;
                            if (medium_stack <= raise_advice.OptimalRaiseRange)
                                medium_ok = true;
                            if (medium_stack <= raise_advice.CallRange)
                                mediumrestbank_ok = true;
                            if (medium_stack > 1.2 * raise_advice.CallRange)
                                medium_all_deep_ok = true;

                            // Hand has high implied odds vs. multiple opponents
                            bool ImpliedOddsOK = false;
                            // Implied odds apply when the hand's shape is one the advice marks as
                            // profitable: a pair with PocketPairOdds, a suited connector with
                            // SuitedConnectorOdds, or a suited gapper with SuitedGapperOdds.
                            if ((PocketPair_ok && raise_advice.PocketPairOdds) ||
                                (SuitedConnectors_ok && raise_advice.SuitedConnectorOdds) ||
                                (SuitedGappers_ok && raise_advice.SuitedGapperOdds))
                            {
                                ImpliedOddsOK = true;
                            }

                            // Game Theory stuff
                            bool calling_range_for_exploit = false;
                            bool medium_for_exploit = false;
                            bool deep_for_exploit = false;
                            // Only when facing a raise. Each percentile is divided by the range
                            // recorded for the acting player, here the hero's own raisingRange
                            // entry, and compared with GametheoryCall. Example: percentile 0.30,
                            // entry 1 and GametheoryCall 0.35 give true; with the entry narrowed
                            // to 0.5 the ratio is 0.60 and the flag stays false. These flags
                            // unlock the "avoid being exploitable" calls below.
                            if (preflopAggressor > 0)
                            {
                                if (short_stack_percentile2 /
                                    System.Convert.ToDouble(raisingRange[handHistory.PreflopActions[i].PlayerName]) <= raise_advice.GametheoryCall)
                                    calling_range_for_exploit = true;
                                if (medium_stack /
                                    System.Convert.ToDouble(raisingRange[handHistory.PreflopActions[i].PlayerName]) <= raise_advice.GametheoryCall)
                                    medium_for_exploit = true;
                                if (deep_stack_percentile /
                                    System.Convert.ToDouble(raisingRange[handHistory.PreflopActions[i].PlayerName]) <= raise_advice.GametheoryCall)
                                    deep_for_exploit = true;
                            }

                            // Hand has high pot equity vs. multiple opponents
                            pot_equity equity_sims = equitySimulation1(handHistory, handHistory.PreflopActions[i], raisingRange, PostflopEquitySims, 0);
                            Hashtable opponentCommitment = new Hashtable();

                            // Extra chips the recommended raise would cost: RaiseSize minus what
                            // the hero already has in this street, truncated to int. A 600 raise
                            // from the big blind with 200 posted gives 400.
                            int thisStreetCommitment = (int)(raise_advice.RaiseSize - Convert.ToDouble(handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName]));
                            float potOddsMultiHand = 1;


                            // For each tracked player, a pot-odds ratio is computed and then
                            // replaced by the simulated heads-up postflop equity. The product
                            // therefore ends as that equity raised to the number of entries in
                            // raisingRange; 0.5 with six players gives about 0.016.
                            foreach (string name in raisingRange.Keys)
                            {
                                playerName = (string)name;

                                float potOdds = thisStreetCommitment / (float)(preActionObj.Pot + thisStreetCommitment);

                                //force potOdds to post-flop equity
                                potOdds = equity_sims.postflop_equity_hup;
                                potOddsMultiHand *= potOdds;
                            }


                            float gap_connect_pair_deep = 0;
                            float ev_raise = 0f;
                            float[,] gap_connect_pair_deep3 = new float[13, 13];
                            float[,] pair_connect_gap_count = new float[13, 13];
                            // Walks all 169 cells of a 13 by 13 grid of starting-hand types, using
                            // row and column as indexes into Card.AllCards. A cell whose row is
                            // greater than its column is written as a suited hand with both suits
                            // s. Cells on or below the diagonal are written with h and c, so they
                            // stand for pairs and offsuit hands.
                            for (int i_hand = 0; i_hand < 169; i_hand++)
                            {
                                int i_hand_a = i_hand / 13;
                                int i_hand_b = i_hand % 13;


                                string s_hand;
                                if (i_hand_a > i_hand_b)
                                {
                                    s_hand = Card.AllCards[i_hand_a] + "s" + Card.AllCards[i_hand_b] + "s";
                                    // A suited hand one rank index apart gets 2/3 when the advice
                                    // favours suited connectors, and two apart gets 1/3 when it
                                    // favours gappers. Pairs get 2/3 under PocketPairOdds.
                                    if (i_hand_a == (i_hand_b + 1) && raise_advice.SuitedConnectorOdds)
                                        pair_connect_gap_count[i_hand_a, i_hand_b] += 2f / 3f;
                                    else if (i_hand_a == (i_hand_b + 2) && raise_advice.SuitedGapperOdds)
                                        pair_connect_gap_count[i_hand_a, i_hand_b] += 1f / 3f;
                                }
                                else
                                {
                                    s_hand = Card.AllCards[i_hand_a] + "h" + Card.AllCards[i_hand_b] + "c";
                                    if (i_hand_a == i_hand_b && raise_advice.PocketPairOdds)
                                        pair_connect_gap_count[i_hand_a, i_hand_b] += 2f / 3f;
                                }

                                // Each cell earns 0.5 in gap_connect_pair_deep3 for every table
                                // (deep and short) whose percentile for that exact card string
                                // fits the raise range. It earns 0.5 in pair_connect_gap_count for
                                // every table that fits the call range, so each table adds 0, 0.5
                                // or 1 per cell. ContainsKey keeps strings missing from a table
                                // from reaching the cast.
                                if (HandHistory.deepstack_percentile.ContainsKey(s_hand) && (float)HandHistory.deepstack_percentile[s_hand] <= raise_advice.OptimalRaiseRange)
                                    gap_connect_pair_deep3[i_hand_a, i_hand_b] += 0.5f;
                                if (HandHistory.shortstack_percentile.ContainsKey(s_hand) && (float)HandHistory.shortstack_percentile[s_hand] <= raise_advice.OptimalRaiseRange)
                                    gap_connect_pair_deep3[i_hand_a, i_hand_b] += 0.5f;
                                if (HandHistory.deepstack_percentile.ContainsKey(s_hand) && (float)HandHistory.deepstack_percentile[s_hand] <= raise_advice.CallRange)
                                    pair_connect_gap_count[i_hand_a, i_hand_b] += 0.5f;
                                if (HandHistory.shortstack_percentile.ContainsKey(s_hand) && (float)HandHistory.shortstack_percentile[s_hand] <= raise_advice.CallRange)
                                    pair_connect_gap_count[i_hand_a, i_hand_b] += 0.5f;
                            }

                            // Debug rows show equity against all opponents and against the
                            // strongest single opponent, each for random, deep and short ranges,
                            // as whole percentages.
                            if (debug_mode)
                            {
                                PreflopRow3 = string.Format("DEBUG: All opponents (random/deep/short): {0}% / {1}% / {2}%",
                                    GetLabelNumber(equity_sims.random_equity_all * 100f, 0, null), GetLabelNumber(equity_sims.deep_equity_all * 100f, 0, null), GetLabelNumber(equity_sims.short_equity_all * 100f, 0, null));
                                PreflopRow3 = string.Format("DEBUG: {0} (random/deep/short): {1}% / {2}% / {3}%",
                                    equity_sims.strongest_man, GetLabelNumber(equity_sims.random_equity_hup * 100f, 0, null), GetLabelNumber(equity_sims.deep_equity_hup * 100f, 0, null), GetLabelNumber(equity_sims.short_equity_hup * 100f, 0, null));
                            }

                            // Stack depth chooses which numbers describe the hand. Short stacks
                            // use the short-stack percentile and short-range equities, deep stacks
                            // the deep ones, and medium stacks the averages of both. If StackDepth
                            // is none of the three, TopHand and the equity fields are not set
                            // here.
                            if (raise_advice.StackDepth == GameRules.stack_depths.SHORT_STACK)
                            {
                                aggregate_msg = string.Format("{0}<bullet>  Top {1}% hand based on pre-flop playability</bullet>", aggregate_msg, GetLabelNumber(short_stack_percentile2 * 100f, 0, null));
                                result.TopHand = short_stack_percentile2 * 100f;
                                result.TopHandMsg = string.Format("Top {0}% hand based on pre-flop playability", GetLabelNumber(short_stack_percentile2 * 100f, 0, null));

                                // strongest_man names the opponent used for the heads-up equity.
                                // An empty name falls back to the generic "one opponent" wording
                                // while keeping the same number.
                                if (equity_sims.strongest_man != "")
                                {
                                    aggregate_msg = string.Format("{0}<bullet>  {1}% pot equity against {2}</bullet>", aggregate_msg,
                                        GetLabelNumber(equity_sims.short_equity_hup * 100f, 0, null), equity_sims.strongest_man);
                                    result.PotEquityOpponent = equity_sims.short_equity_hup * 100f;
                                    result.PotEquityOpponentMsg = string.Format("{0}% pot equity against {1}",
                                        GetLabelNumber(equity_sims.short_equity_hup * 100f, 0, null), equity_sims.strongest_man);
                                }
                                else
                                {
                                    aggregate_msg = string.Format("{0}<bullet>  {1}% pot equity against one opponent</bullet>", aggregate_msg,
                                        GetLabelNumber(equity_sims.short_equity_hup * 100f, 0, null));
                                    result.PotEquityOpponent = equity_sims.short_equity_hup * 100f;
                                    result.PotEquityOpponentMsg = string.Format("{0}% pot equity against one opponent",
                                        GetLabelNumber(equity_sims.short_equity_hup * 100f, 0, null));
                                }

                                // The number of opponents is taken as one less than
                                // GetActivePlayersNB's count at this action. The all-opponents
                                // line and the PotEquityAll fields appear only with at least two
                                // opponents.
                                int num_opponents = GetActivePlayersNB(handHistory, handHistory.PreflopActions[i]) - 1;
                                if (num_opponents > 1)
                                {
                                    aggregate_msg = string.Format("{0}<bullet>  {1}% pot equity against all {2} remaining opponents</bullet>", aggregate_msg,
                                        GetLabelNumber(equity_sims.short_equity_all * 100f, 0, null), num_opponents);
                                    result.PotEquityAll = equity_sims.short_equity_all * 100f;
                                    result.PotEquityAllMsg = string.Format("{0}% pot equity against all {1} remaining opponents",
                                        GetLabelNumber(equity_sims.short_equity_all * 100f, 0, null), num_opponents);
                                }
                            }
                            else if (raise_advice.StackDepth == GameRules.stack_depths.DEEP_STACK)
                            {
                                // Same three reports as the short-stack branch, built from the
                                // deep-stack percentile and the deep_equity values.
                                aggregate_msg = string.Format("{0}<bullet>  Top {1}% hand based on post-flop playability</bullet>", aggregate_msg, GetLabelNumber(deep_stack_percentile * 100f, 0, null));
                                result.TopHand = deep_stack_percentile * 100f;
                                result.TopHandMsg = string.Format("Top {0}% hand based on post-flop playability", GetLabelNumber(deep_stack_percentile * 100f, 0, null));

                                if (equity_sims.strongest_man != "")
                                {
                                    aggregate_msg = string.Format("{0}<bullet>  {1}% pot equity against {2}</bullet>", aggregate_msg,
                                        GetLabelNumber(equity_sims.deep_equity_hup * 100f, 0, null), equity_sims.strongest_man);
                                    result.PotEquityOpponent = equity_sims.deep_equity_hup * 100f;
                                    result.PotEquityOpponentMsg = string.Format("{0}% pot equity against {1}",
                                        GetLabelNumber(equity_sims.deep_equity_hup * 100f, 0, null), equity_sims.strongest_man);
                                }
                                else
                                {
                                    aggregate_msg = string.Format("{0}<bullet>  {1}% pot equity against one opponent</bullet>", aggregate_msg,
                                        GetLabelNumber(equity_sims.deep_equity_hup * 100f, 0, null));
                                    result.PotEquityOpponent = equity_sims.deep_equity_hup * 100f;
                                    result.PotEquityOpponentMsg = string.Format("{0}% pot equity against one opponent",
                                        GetLabelNumber(equity_sims.deep_equity_hup * 100f, 0, null));
                                }

                                int num_opponents = GetActivePlayersNB(handHistory, handHistory.PreflopActions[i]) - 1;
                                if (num_opponents > 1)
                                {
                                    aggregate_msg = string.Format("{0}<bullet>  {1}% pot equity against all {2} remaining opponents</bullet>", aggregate_msg,
                                        GetLabelNumber(equity_sims.deep_equity_all * 100f, 0, null), num_opponents);
                                    result.PotEquityAll = equity_sims.deep_equity_all * 100f;
                                    result.PotEquityAllMsg = string.Format("{0}% pot equity against all {1} remaining opponents",
                                        GetLabelNumber(equity_sims.deep_equity_all * 100f, 0, null), num_opponents);
                                }
                            }
                            else if (raise_advice.StackDepth == GameRules.stack_depths.MEDIUM_STACK)
                            {
                                aggregate_msg = string.Format("{0}<bullet>  Top {1}% hand based on pre-flop and post-flop playability</bullet>", aggregate_msg, GetLabelNumber(medium_stack * 100f, 0, null));
                                result.TopHand = medium_stack * 100f;
                                result.TopHandMsg = string.Format("Top {0}% hand based on pre-flop and post-flop playability", GetLabelNumber(medium_stack * 100f, 0, null));

                                if (equity_sims.strongest_man != "")
                                {
                                    aggregate_msg = string.Format("{0}<bullet>  {1}% pot equity against {2}</bullet>", aggregate_msg,
                                        GetLabelNumber((equity_sims.short_equity_hup + equity_sims.deep_equity_hup) / 2f * 100f, 0, null), equity_sims.strongest_man);
                                    // Medium stacks average the two simulations. Heads-up short
                                    // equity 0.40 and deep equity 0.50 give 45 percent, and the
                                    // all-opponents figure is averaged the same way.
                                    result.PotEquityOpponent = (equity_sims.short_equity_hup + equity_sims.deep_equity_hup) / 2f * 100f;
                                    result.PotEquityOpponentMsg = string.Format("{0}% pot equity against {1}",
                                        GetLabelNumber((equity_sims.short_equity_hup + equity_sims.deep_equity_hup) / 2f * 100f, 0, null), equity_sims.strongest_man);
                                }
                                else
                                {
                                    aggregate_msg = string.Format("{0}<bullet>  {1}% pot equity against one opponent</bullet>", aggregate_msg,
                                        GetLabelNumber((equity_sims.short_equity_hup + equity_sims.deep_equity_hup) / 2f * 100f, 0, null));
                                    result.PotEquityOpponent = (equity_sims.short_equity_hup + equity_sims.deep_equity_hup) / 2f * 100f;
                                    result.PotEquityOpponentMsg = string.Format("{0}% pot equity against one opponent",
                                        GetLabelNumber((equity_sims.short_equity_hup + equity_sims.deep_equity_hup) / 2f * 100f, 0, null));
                                }

                                int num_opponents = GetActivePlayersNB(handHistory, handHistory.PreflopActions[i]) - 1;
                                if (num_opponents > 1)
                                {
                                    aggregate_msg = string.Format("{0}<bullet>  {1}% pot equity against all {2} remaining opponents</bullet>", aggregate_msg,
                                        GetLabelNumber((equity_sims.short_equity_all + equity_sims.deep_equity_all) / 2f * 100f, 0, null), num_opponents);
                                    result.PotEquityAll = (equity_sims.short_equity_all + equity_sims.deep_equity_all) / 2f * 100f;
                                    result.PotEquityAllMsg = string.Format("{0}% pot equity against all {1} remaining opponents",
                                        GetLabelNumber((equity_sims.short_equity_all + equity_sims.deep_equity_all) / 2f * 100f, 0, null), num_opponents);
                                }
                            }

                            // The trouble-hand and drawing-hand notes are skipped when
                            // shortplayable_ok is set (short-stack percentile above 1.2 times the
                            // call range) or when the hand fits both raise ranges. Both tables are
                            // keyed by preflop group, and a key must be present with value true. A
                            // trouble hand takes precedence over a drawing hand.
                            if (!(shortplayable_ok || (deep_ok && short_ok)))
                            {
                                // Is this a trouble hand that plays better with less money behind?
                                if (HandHistory.trouble_hands.ContainsKey(handHistory.preflop_group(playerHero.Cards)) && (bool)HandHistory.trouble_hands[handHistory.preflop_group(playerHero.Cards)])
                                    aggregate_msg = string.Format("{0}<bullet>  Trouble hand that plays better with less money behind</bullet>", aggregate_msg);
                                else if (HandHistory.semibluff_hands.ContainsKey(handHistory.preflop_group(playerHero.Cards)) && (bool)HandHistory.semibluff_hands[handHistory.preflop_group(playerHero.Cards)])
                                    aggregate_msg = string.Format("{0}<bullet>  Drawing hand that plays better with more money behind</bullet>", aggregate_msg);
                            }

                            // Unopened-pot decision tree. Every leaf sets PreflopRow5 to the
                            // action word, appends to status_msg, sets result.Advice and adds the
                            // hero's deviation to missed_bets. A raise leaf adds RaiseSize minus
                            // the hero's earlier street commitment minus the chips actually put
                            // in. A call or check leaf adds To_call minus the chips put in, and a
                            // fold leaf subtracts the chips put in.
                            if (preflopAggressor == 0)
                            {
                                // Short stacks raise whenever the short-stack percentile fits the
                                // raise range. deep_ok only chooses between "for value" and the
                                // note that deeper stacks might not justify the raise.
                                if (raise_advice.StackDepth == GameRules.stack_depths.SHORT_STACK)
                                {
                                    if (short_ok)
                                    {
                                        // Jam - raising range
                                        PreflopRow5 = "Raise";
                                        if (deep_ok)
                                        {
                                            status_msg = string.Format("{0}<b> Raise for value - Raise to ${1}</b></p>", status_msg, GetLabelNumber(raise_advice.RaiseSize / 100d, 2, handHistory));
                                            result.Advice = string.Format("Raise for value - Raise to ${0}", GetLabelNumber(raise_advice.RaiseSize / 100d, 2, handHistory));
                                        }
                                        else
                                        {
                                            status_msg = string.Format("{0} <b> Raise due to short effective stacks - Raise to ${1}</b>", status_msg, GetLabelNumber(raise_advice.RaiseSize / 100d, 2, handHistory));
                                            status_msg = string.Format("{0}<br/>(With deeper stacks this might not be worth a raise)</p>", status_msg);
                                            result.Advice = string.Format("Raise due to short effective stacks - Raise to ${0}\r\n(With deeper stacks this might not be worth a raise)", GetLabelNumber(raise_advice.RaiseSize / 100d, 2, handHistory));
                                        }
                                        // Example: RaiseSize 600, nothing committed earlier, and a
                                        // hero limp with Amount 200 add 400 to missed_bets. Had
                                        // the hero raised to 600, they would add 0.
                                        missed_bets += raise_advice.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName] - handHistory.PreflopActions[i].Amount;
                                    }
                                    else
                                    {
                                        // With nothing to call, as on the big blind's option after
                                        // limps, a non-raising hand is told to check. The
                                        // deviation is minus whatever the hero added, normally
                                        // zero.
                                        if (preActionObj.To_call == 0)
                                        {
                                            PreflopRow5 = "Check";
                                            status_msg = string.Format("{0} <b> Check</b></p>", status_msg);
                                            result.Advice = "Check";
                                            missed_bets += preActionObj.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else if (trouble_ok)
                                        {
                                            PreflopRow5 = "Call";
                                            if (deep_ok)
                                            {
                                                status_msg = string.Format("{0} <b> Call due to short effective stacks<b/>", status_msg);
                                                status_msg = string.Format("{0}<br/>(With deeper stacks this might be worth a raise)</p>", status_msg);
                                                result.Advice = "Call due to short effective stacks\r\n(With deeper stacks this might be worth a raise)";
                                            }
                                            else
                                            {
                                                if (deepplayable_ok)
                                                {
                                                    status_msg = string.Format("{0} <b> Call</b></p>", status_msg);
                                                    result.Advice = "Call";
                                                }
                                                else
                                                {
                                                    status_msg = string.Format("{0} <b> Marginal call</b></p>", status_msg);
                                                    result.Advice = "Marginal Call";
                                                }
                                            }
                                            // A call that matches exactly leaves missed_bets
                                            // unchanged: To_call 200 with Amount 200 gives 0. A
                                            // hero fold with Amount 0 gives +200 here.
                                            missed_bets += preActionObj.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else if (limpCount > 0 && ImpliedOddsOK)
                                        {
                                            // The implied-odds call in the unopened tree is
                                            // offered only when at least one player has already
                                            // limped.
                                            PreflopRow5 = "Call";
                                            status_msg = string.Format("{0} <b> Call due to high implied odds</b></p>", status_msg);
                                            result.Advice = "Call due to high implied odds";
                                            missed_bets += preActionObj.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else
                                        {
                                            // The fold wording names what another table would have
                                            // allowed. A hand inside the deep raise range gets the
                                            // note that deeper stacks might raise it, and one
                                            // inside the deep call range is called a marginal
                                            // fold, with the call note only after limpers.
                                            PreflopRow5 = "Fold";
                                            if (deep_ok)
                                            {
                                                status_msg = string.Format("{0} <b> Fold due to short effective stacks</b>", status_msg);
                                                status_msg = string.Format("{0}(With deeper stacks this might be worth a raise)</p>", status_msg);
                                                result.Advice = "Fold due to short effective stacks\r\n(With deeper stacks this might be worth a raise)";
                                            }
                                            else if (deepplayable_ok)
                                            {
                                                status_msg = string.Format("{0} <b> Marginal fold</b>", status_msg);
                                                result.Advice = "Marginal fold";
                                                if (limpCount > 0)
                                                {
                                                    status_msg = string.Format("{0}<br/>(With deeper stacks this might be worth a call)</p>", status_msg);
                                                    result.Advice += "\r\n(With deeper stacks this might be worth a call)";
                                                }
                                            }
                                            else
                                            {
                                                status_msg = string.Format("{0} <b> Fold</b></p>", status_msg);
                                                result.Advice = "Fold";
                                            }
                                            // A fold leaf counts every chip the hero did put in as
                                            // negative, so calling 200 when a fold was advised
                                            // gives -200.
                                            missed_bets -= handHistory.PreflopActions[i].Amount;
                                        }
                                    }
                                }
                                else if (raise_advice.StackDepth == GameRules.stack_depths.DEEP_STACK)
                                {
                                    // Go deep raising range
                                    if (deep_ok && short_ok)
                                    {
                                        // Deep-stack unopened tree, in order: raise for value when
                                        // both deep and short percentiles fit the raise range,
                                        // then raise on a deep plus jam-table fit, then a deep fit
                                        // alone graded by limpers, then a jam-table fit alone,
                                        // then the deep call range, and finally check,
                                        // implied-odds call or fold.
                                        PreflopRow5 = "Raise";
                                        status_msg = string.Format("{0} <b> Raise for value - Raise to ${1}</b>", status_msg, GetLabelNumber(raise_advice.RaiseSize / 100d, 2, handHistory));
                                        result.Advice = string.Format("Raise for value - Raise to ${0}", GetLabelNumber(raise_advice.RaiseSize / 100d, 2, handHistory));
                                        missed_bets += raise_advice.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName] - handHistory.PreflopActions[i].Amount;
                                    }
                                    else if (deep_ok && restbank_ok)
                                    {
                                        PreflopRow5 = "Raise";
                                        status_msg = string.Format("{0} <b> Raise due to deep effective stacks - Raise to ${1}</b>", status_msg, GetLabelNumber(raise_advice.RaiseSize / 100d, 2, handHistory));
                                        status_msg = string.Format("{0}<br/>(With shorter stacks this might not be worth a raise)</p>", status_msg);
                                        result.Advice = string.Format("Raise due to deep effective stacks - Raise to ${0}\r\n(With shorter stacks this might not be worth a raise)", GetLabelNumber(raise_advice.RaiseSize / 100d, 2, handHistory));
                                        missed_bets += raise_advice.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName] - handHistory.PreflopActions[i].Amount;
                                    }
                                    else if (deep_ok)
                                    {
                                        // With deep_ok alone, two or more limpers mean limping
                                        // behind, exactly one limper means an isolation raise, and
                                        // none means a marginal raise. For example, limpCount 1
                                        // with RaiseSize 800 and a hero call of 200 adds 600 to
                                        // missed_bets.
                                        if (limpCount >= 2)
                                        {
                                            PreflopRow5 = "Call";
                                            status_msg = string.Format("{0} <b> Limp behind to keep the pot small</b></p>", status_msg);
                                            result.Advice = "Limp behind to keep the pot small";
                                            missed_bets += preActionObj.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else if (limpCount == 1)
                                        {
                                            PreflopRow5 = "Raise";
                                            status_msg = string.Format("{0} <b> Raise to isolate the open-limper</b></p>", status_msg);
                                            result.Advice = "Raise to isolate the open-limper";
                                            missed_bets += raise_advice.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName] - handHistory.PreflopActions[i].Amount;
                                        }
                                        else
                                        {
                                            PreflopRow5 = "Raise";
                                            status_msg = string.Format("{0} <b> Marginal raise</b></p>", status_msg);
                                            result.Advice = "Marginal Raise";
                                            missed_bets += raise_advice.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName] - handHistory.PreflopActions[i].Amount;
                                        }
                                    }
                                    else if (restbank_ok)
                                    {
                                        // A hand that fits only the jam table's raise range limps
                                        // behind three or more limpers and otherwise raises as a
                                        // semi-bluff.
                                        if (limpCount >= 3)
                                        {
                                            PreflopRow5 = "Call";
                                            status_msg = string.Format("{0} <b> Limp behind to see a cheap flop</b></p>", status_msg);
                                            result.Advice = "Limp behind to see a cheap flop";
                                            missed_bets += preActionObj.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else
                                        {
                                            PreflopRow5 = "Raise";
                                            status_msg = string.Format("{0} <b> Raise as a semi-bluff</b></p>", status_msg);
                                            result.Advice = "Raise as a semi-bluff";
                                            missed_bets += raise_advice.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName] - handHistory.PreflopActions[i].Amount;
                                        }
                                    }
                                    else if (deepplayable_ok)
                                    {
                                        // Hands inside the deep call range check when it is free
                                        // and otherwise call. short_ok adds the note that shorter
                                        // stacks could raise, and trouble_ok decides between a
                                        // plain and a marginal call.
                                        if (preActionObj.To_call == 0)
                                        {
                                            PreflopRow5 = "Check";
                                            status_msg = string.Format("{0} <b> Check</b></p>", status_msg);
                                            result.Advice = "Check";
                                            missed_bets += preActionObj.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else
                                        {
                                            PreflopRow5 = "Call";
                                            if (short_ok)
                                            {
                                                status_msg = string.Format("{0} <b> Call for pot control</b>", status_msg);
                                                status_msg = string.Format("{0}<br/>(With shorter stacks this might be worth a raise)</p>", status_msg);
                                                result.Advice = "Call for pot control \r\n(With shorter stacks this might be worth a raise)";
                                            }
                                            else
                                            {
                                                if (trouble_ok)
                                                {
                                                    status_msg = string.Format("{0} <b> Call</b>", status_msg);
                                                    result.Advice = "Call";
                                                }
                                                else
                                                {
                                                    status_msg = string.Format("{0} <b> Marginal call</b></p>", status_msg);
                                                    result.Advice = "Marginal Call";
                                                }
                                            }
                                            missed_bets += preActionObj.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                    }
                                    else
                                    {
                                        // Last resort for the deep tree: check when free, call on
                                        // implied odds after a limper, otherwise fold.
                                        if (preActionObj.To_call == 0)
                                        {
                                            PreflopRow5 = "Check";
                                            status_msg = string.Format("{0} <b> Check</b></p>", status_msg);
                                            result.Advice = "Check";
                                            missed_bets += preActionObj.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else if (limpCount > 0 && ImpliedOddsOK)
                                        {
                                            PreflopRow5 = "Call";
                                            status_msg = string.Format("{0} <b> Call due to high implied odds</b></p>", status_msg);
                                            result.Advice = "Call due to high implied odds";
                                            missed_bets += preActionObj.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else
                                        {
                                            // Fold wording prefers short_ok, with the
                                            // shorter-stacks-raise note, then trouble_ok as a
                                            // marginal fold, then a plain fold.
                                            PreflopRow5 = "Fold";
                                            if (short_ok)
                                            {
                                                status_msg = string.Format("{0} <b> Fold due to deep effective stacks</b>", status_msg);
                                                status_msg = string.Format("{0}<br/>(With shorter stacks this might be worth a raise)", status_msg);
                                                result.Advice = "Fold due to deep effective stacks \r\n(With shorter stacks this might be worth a raise)";
                                            }
                                            else if (trouble_ok)
                                            {
                                                status_msg = string.Format("{0} <b> Marginal fold</b>", status_msg);
                                                if (limpCount > 0)
                                                    status_msg = string.Format("{0}<br/>(With shorter stacks this might worth a call)</p>", status_msg);
                                                result.Advice = "Marginal fold \r\n(With shorter stacks this might worth a call)";
                                            }
                                            else
                                            {
                                                status_msg = string.Format("{0} <b> Fold</b>", status_msg);
                                                result.Advice = "Fold";
                                            }
                                            missed_bets -= handHistory.PreflopActions[i].Amount;
                                        }
                                    }
                                }
                                //MEDIUM STACK
                                else if (raise_advice.StackDepth == GameRules.stack_depths.MEDIUM_STACK)
                                {
                                    // Medium-stack unopened tree: raise for value when both deep
                                    // and short fit, otherwise the averaged percentile decides.
                                    // Inside its raise range the hand limps behind any limper, or
                                    // checks when free, and raises otherwise. Inside its call
                                    // range it checks or calls. Outside both it checks, calls on
                                    // implied odds after limpers, or folds.
                                    if (deep_ok && short_ok)
                                    {
                                        PreflopRow5 = "Raise";
                                        status_msg = string.Format("{0} <b> Raise for value - Raise to ${1}</b>", status_msg, GetLabelNumber(raise_advice.RaiseSize / 100d, 2, handHistory));
                                        result.Advice = string.Format("Raise for value - Raise to ${0}", GetLabelNumber(raise_advice.RaiseSize / 100d, 2, handHistory));
                                        missed_bets += raise_advice.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName] - handHistory.PreflopActions[i].Amount;
                                    }
                                    else if (medium_ok)
                                    {
                                        // One or more limpers turn a medium_ok hand into a limp or
                                        // check. deep_ok only picks the wording, cheap flop versus
                                        // small pot.
                                        if (limpCount >= 1)
                                        {
                                            if (preActionObj.To_call == 0)
                                            {
                                                PreflopRow5 = "Check";
                                                status_msg = string.Format("{0} <b> Check</b>", status_msg);
                                                result.Advice = "Check";
                                                missed_bets += preActionObj.To_call - handHistory.PreflopActions[i].Amount;
                                            }
                                            else
                                            {
                                                PreflopRow5 = "Call";
                                                if (deep_ok)
                                                {
                                                    status_msg = string.Format("{0} <b> Limp behind to see a cheap flop</b>", status_msg);
                                                    result.Advice = "Limp behind to see a cheap flop";
                                                }
                                                else
                                                {
                                                    status_msg = string.Format("{0} <b> Limp behind to keep the pot small</b>", status_msg);
                                                    result.Advice = "Limp behind to keep the pot small";
                                                }
                                                missed_bets += preActionObj.To_call - handHistory.PreflopActions[i].Amount;
                                            }
                                        }
                                        else
                                        {
                                            PreflopRow5 = "Raise";
                                            status_msg = string.Format("{0} <b> Raise</b>", status_msg);
                                            result.Advice = "Raise";
                                            if (deep_ok)
                                            {
                                                status_msg = string.Format("{0}<br/>(With shorter stacks this might not be worth a raise)", status_msg);
                                                result.Advice += "\r\n(With shorter stacks this might not be worth a raise)";
                                            }
                                            else
                                            {
                                                status_msg = string.Format("{0}<br/>(With deeper stacks this might not be worth a raise)", status_msg);
                                                result.Advice += "\r\n(With deeper stacks this might not be worth a raise)";
                                            }
                                            missed_bets += raise_advice.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName] - handHistory.PreflopActions[i].Amount;
                                        }
                                    }
                                    else if (mediumrestbank_ok)
                                    {
                                        // Inside the averaged call range the hand checks when
                                        // free. Otherwise it calls, with deep_ok and short_ok
                                        // choosing the note and the pair deepplayable_ok plus
                                        // trouble_ok separating a plain call from a marginal one.
                                        if (preActionObj.To_call == 0)
                                        {
                                            PreflopRow5 = "Check";
                                            status_msg = string.Format("{0} <b> Check</b>", status_msg);
                                            result.Advice = "Check";
                                            missed_bets += preActionObj.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else
                                        {
                                            PreflopRow5 = "Call";
                                            if (deep_ok)
                                            {
                                                status_msg = string.Format("{0} <b> Call to see the flop</b>", status_msg);
                                                status_msg = string.Format("{0}<br/>(With deeper stacks this might be worth a raise)", status_msg);
                                                result.Advice = "Call to see the flop \r\n(With deeper stacks this might be worth a raise)";
                                            }
                                            else if (short_ok)
                                            {
                                                status_msg = string.Format("{0} <b> Call for pot control</b>", status_msg);
                                                status_msg = string.Format("{0}<br/>(With shorter stacks this might be worth a raise)", status_msg);
                                                result.Advice = "Call for pot control \r\n(With shorter stacks this might be worth a raise)";
                                            }
                                            else
                                            {
                                                if (deepplayable_ok && trouble_ok)
                                                {
                                                    status_msg = string.Format("{0} <b> Call</b>", status_msg);
                                                    result.Advice = "Call";
                                                }
                                                else
                                                {
                                                    status_msg = string.Format("{0} <b> Marginal call</b>", status_msg);
                                                    result.Advice = "Marginal Call";
                                                }
                                            }
                                            missed_bets += preActionObj.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                    }
                                    else
                                    {
                                        if (preActionObj.To_call == 0)
                                        {
                                            PreflopRow5 = "Check";
                                            status_msg = string.Format("{0} <b> Check</b>", status_msg);
                                            result.Advice = "Check";
                                            missed_bets += preActionObj.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else if (limpCount > 0 && ImpliedOddsOK)
                                        {
                                            PreflopRow5 = "Call";
                                            status_msg = string.Format("{0} <b> Call due to high implied odds</b>", status_msg);
                                            result.Advice = "Call due to high implied odds";
                                            missed_bets += preActionObj.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else
                                        {
                                            // Medium fold wording tries deep_ok, short_ok,
                                            // deepplayable_ok and trouble_ok in that order and
                                            // names the first table that would have played the
                                            // hand.
                                            PreflopRow5 = "Fold";
                                            if (deep_ok)
                                            {
                                                status_msg = string.Format("{0} <b> Marginal fold</b>", status_msg);
                                                status_msg = string.Format("{0}<br/>(With deeper stacks this might have been worth a raise)", status_msg);
                                                result.Advice = "Marginal Fold \r\n(With deeper stacks this might have been worth a raise)";
                                            }
                                            else if (short_ok)
                                            {
                                                status_msg = string.Format("{0} <b> Marginal fold</b>", status_msg);
                                                status_msg = string.Format("{0}<br/>(With shorter stacks this might have been worth a raise)", status_msg);
                                                result.Advice = "Marginal Fold \r\n(With shorter stacks this might have been worth a raise)";
                                            }
                                            else if (deepplayable_ok)
                                            {
                                                status_msg = string.Format("{0} <b> Marginal fold</b>", status_msg);
                                                result.Advice = "Marginal Fold";
                                                if (limpCount > 0)
                                                {
                                                    status_msg = string.Format("{0}<br/>(With deeper stacks this might have been worth a call)", status_msg);
                                                    result.Advice += "\r\n(With deeper stacks this might have been worth a call)";
                                                }
                                            }
                                            else if (trouble_ok)
                                            {
                                                status_msg = string.Format("{0} <b> Marginal fold</b>", status_msg);
                                                result.Advice = "Marginal Fold";
                                                if (limpCount > 0)
                                                {
                                                    status_msg = string.Format("{0}<br/>(With shorter stacks this might have been worth a call)", status_msg);
                                                    result.Advice += "\r\n(With shorter stacks this might have been worth a call)";
                                                }
                                            }
                                            else
                                            {
                                                status_msg = string.Format("{0} <b> Fold</b>", status_msg);
                                                result.Advice = "Fold";
                                            }
                                            missed_bets -= handHistory.PreflopActions[i].Amount;
                                        }
                                    }
                                }
                                // After grading, the hero's own range entry is updated from the
                                // hero's actual action. A raise or bet sets it to ActualRaiseRange
                                // and resets fold_factor.
                                if (handHistory.PreflopActions[i].SAction == "Raises" || handHistory.PreflopActions[i].SAction == "Bets")
                                {
                                    raisingRange[handHistory.PreflopActions[i].PlayerName] = raise_advice.ActualRaiseRange;
                                    fold_factor = 1f;
                                }
                                else
                                {
                                    if (handHistory.PreflopActions[i].SAction == "Calls" || handHistory.PreflopActions[i].SAction == "Checks")
                                    {
                                        // A hero call or check records raise range plus call
                                        // range, so 0.10 and 0.20 give 0.30.
                                        raisingRange[handHistory.PreflopActions[i].PlayerName] = raise_advice.OptimalRaiseRange + raise_advice.CallRange;
                                    }
                                    else if (handHistory.PreflopActions[i].SAction == "Folds")
                                    {
                                        fold_factor *= 1f - Math.Min(Math.Max(raise_advice.OptimalRaiseRange, raise_advice.CallRange) / (float)Convert.ToDouble(raisingRange[handHistory.PreflopActions[i].Attacker]), 1f);
                                    }
                                }
                            }
                            else
                            {
                                // Check to see if this is a short stack, large re-raise situation
                                bool playerRaised = false;
                                // Facing a raise, this scan looks for the hero raising and someone
                                // then re-raising to exactly twice the hero's raise-to total minus
                                // one big blind. Totals are Amount plus that player's earlier
                                // street commitment. Example: a hero raise to 600 with BB 200 is
                                // matched by a re-raise to 1000, which forces trouble_ok and
                                // deepplayable_ok to true so the calling leaves below can fire.
                                double playerRaiseTo = 0d;
                                foreach (Action action in handHistory.PreflopActions)
                                {
                                    if (playerRaised && action.SAction.Equals("Raises"))
                                    {
                                        double amt = action.Amount + Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]);
                                        if ((2f * playerRaiseTo) - handHistory.BigBlindAmount == amt)
                                        {
                                            trouble_ok = true;
                                            deepplayable_ok = true;
                                        }
                                    }

                                    if (action.PlayerName.Equals(handHistory.HeroName) && action.SAction.Equals("Raises"))
                                    {
                                        playerRaised = true;
                                        playerRaiseTo = action.Amount + Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]);
                                    }
                                }

                                // CanRaisePreflop gates every raise leaf in the facing-raise
                                // trees. When it is false, those leaves are skipped and the hand
                                // falls through to the calling or folding leaves.
                                bool CanRaisePreflop_OK = CanRaisePreflop(handHistory, handHistory.PreflopActions[i]);

                                // Jam - raising range
                                if (raise_advice.StackDepth == GameRules.stack_depths.SHORT_STACK)
                                {
                                    // Short-stack facing-raise tree: raise when short_ok and
                                    // raising is allowed. Otherwise call on trouble_ok, then on
                                    // the exploit flag, then on implied odds (no limper needed
                                    // here), else fold.
                                    if (short_ok && CanRaisePreflop_OK)
                                    {
                                        PreflopRow5 = "Raise";
                                        if (deep_ok)
                                        {
                                            status_msg = string.Format("{0} <b> Raise for value - Raise to ${1}</b>", status_msg, GetLabelNumber(raise_advice.RaiseSize / 100d, 2, handHistory));
                                            result.Advice = string.Format("Raise for value - Raise to ${0}", GetLabelNumber(raise_advice.RaiseSize / 100d, 2, handHistory));
                                        }
                                        else
                                        {
                                            status_msg = string.Format("{0} <b> Raise due to short effective stacks - Raise to ${1}</b>", status_msg, GetLabelNumber(raise_advice.RaiseSize / 100d, 2, handHistory));
                                            status_msg = string.Format("{0}<br/>(With deeper stacks this might not be worth a raise)", status_msg);
                                            result.Advice = string.Format("Raise due to short effective stacks - Raise to ${0}\r\n(With deeper stacks this might not be worth a raise)", GetLabelNumber(raise_advice.RaiseSize / 100d, 2, handHistory));
                                        }
                                        missed_bets += raise_advice.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName] - handHistory.PreflopActions[i].Amount;
                                    }
                                    else
                                    {
                                        if (trouble_ok)
                                        {
                                            PreflopRow5 = "Call";
                                            if (deep_ok)
                                            {
                                                status_msg = string.Format("{0} <b> Call due to short effective stacks</b>", status_msg);
                                                status_msg = string.Format("{0}<br/>(With deeper stacks this might be worth a raise)", status_msg);
                                                result.Advice = "Call due to short effective stacks \r\n(With deeper stacks this might be worth a raise)";
                                            }
                                            else
                                            {
                                                if (deepplayable_ok)
                                                {
                                                    status_msg = string.Format("{0} <b> Call</b>", status_msg);
                                                    result.Advice = "Call";
                                                }
                                                else
                                                {
                                                    status_msg = string.Format("{0} <b> Marginal call</b>", status_msg);
                                                    result.Advice = "Marginal Call";
                                                }
                                            }
                                            missed_bets += preActionObj.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else if (calling_range_for_exploit)
                                        {
                                            // Against weaker opponents we can call with an expanded range to keep our opponents guessing.
                                            PreflopRow5 = "Call";
                                            // This call is reached only when the short-stack
                                            // percentile over the hero's recorded range fits
                                            // GametheoryCall and no stronger leaf applied.
                                            status_msg = string.Format("{0} <b> Call to avoid being exploitable</b>", status_msg);
                                            result.Advice = "Call to avoid being exploitable";
                                            missed_bets += preActionObj.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else if (ImpliedOddsOK)
                                        {
                                            PreflopRow5 = "Call";
                                            status_msg = string.Format("{0} <b> Call due to high implied odds</b>", status_msg);
                                            result.Advice = "Call due to high implied odds";
                                            missed_bets += preActionObj.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else
                                        {
                                            PreflopRow5 = "Fold";
                                            if (deep_ok)
                                            {
                                                status_msg = string.Format("{0} <b> Fold due to short effective stacks</b>", status_msg);
                                                status_msg = string.Format("{0}<br/>(With deeper stacks this might be worth a raise)", status_msg);
                                                result.Advice = "Fold due to short effective stacks \r\n(With deeper stacks this might be worth a raise)";
                                            }
                                            else if (deepplayable_ok)
                                            {
                                                status_msg = string.Format("{0} <b> Marginal fold</b>", status_msg);
                                                status_msg = string.Format("{0}<br/>(With deeper stacks this might be worth a call)", status_msg);
                                                result.Advice = "Marginal Fold \r\n(With deeper stacks this might be worth a call)";
                                            }
                                            else
                                            {
                                                status_msg = string.Format("{0} <b> Fold</b>", status_msg);
                                                result.Advice = "Fold";
                                            }
                                            missed_bets -= handHistory.PreflopActions[i].Amount;
                                        }
                                    }
                                }
                                else if (raise_advice.StackDepth == GameRules.stack_depths.DEEP_STACK)
                                {
                                    // Deep-stack facing-raise tree, mirroring the unopened one but
                                    // counting callers after the raise instead of limpers, and
                                    // letting deep_for_exploit and implied odds call before
                                    // folding.
                                    if (CanRaisePreflop_OK && deep_ok && short_ok)
                                    {
                                        PreflopRow5 = "Raise";
                                        status_msg = string.Format("{0} <b> Raise for value - Raise to ${1}</b>", status_msg, GetLabelNumber(raise_advice.RaiseSize / 100d, 2, handHistory));
                                        result.Advice = string.Format("Raise for value - Raise to ${0}", GetLabelNumber(raise_advice.RaiseSize / 100d, 2, handHistory));
                                        missed_bets += raise_advice.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName] - handHistory.PreflopActions[i].Amount;
                                    }
                                    else if (CanRaisePreflop_OK && deep_ok && restbank_ok)
                                    {
                                        PreflopRow5 = "Raise";
                                        status_msg = string.Format("{0} <b> Raise due to deep effective stacks - Raise to ${1}</b>", status_msg, GetLabelNumber(raise_advice.RaiseSize / 100d, 2, handHistory));
                                        status_msg = string.Format("{0}<br/>(With shorter stacks this might not be worth a raise)", status_msg);
                                        result.Advice = string.Format("Raise due to deep effective stacks - Raise to ${0}\r\n(With shorter stacks this might not be worth a raise)", GetLabelNumber(raise_advice.RaiseSize / 100d, 2, handHistory));
                                        missed_bets += raise_advice.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName] - handHistory.PreflopActions[i].Amount;
                                    }
                                    else if (CanRaisePreflop_OK && deep_ok)
                                    {
                                        // Two or more callers mean calling behind, exactly one
                                        // caller an isolation raise, and none a marginal raise,
                                        // each at RaiseSize.
                                        if (callCount >= 2)
                                        {
                                            PreflopRow5 = "Call";
                                            status_msg = string.Format("{0} <b> Call behind to keep the pot small</b>", status_msg);
                                            result.Advice = "Call behind to keep the pot small";
                                            missed_bets += preActionObj.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else if (callCount == 1)
                                        {
                                            PreflopRow5 = "Raise";
                                            status_msg = string.Format("{0} <b> Raise to isolate one of the players - Raise to ${1}</b>", status_msg, GetLabelNumber(raise_advice.RaiseSize / 100d, 2, handHistory));
                                            result.Advice = string.Format("Raise to isolate one of the players - Raise to ${0}", GetLabelNumber(raise_advice.RaiseSize / 100d, 2, handHistory));
                                            missed_bets += raise_advice.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName] - handHistory.PreflopActions[i].Amount;
                                        }
                                        else
                                        {
                                            PreflopRow5 = "Raise";
                                            status_msg = string.Format("{0} <b> Marginal raise - Raise to ${1}</b>", status_msg, GetLabelNumber(raise_advice.RaiseSize / 100d, 2, handHistory));
                                            result.Advice = string.Format("Marginal raise - Raise to ${0}", GetLabelNumber(raise_advice.RaiseSize / 100d, 2, handHistory));
                                            missed_bets += raise_advice.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName] - handHistory.PreflopActions[i].Amount;
                                        }
                                    }
                                    else if (CanRaisePreflop_OK && restbank_ok && callCount < 2)
                                    {
                                        // With restbank_ok and at most one caller, one caller
                                        // makes it a squeeze raise and none a semi-bluff raise.
                                        // Two or more callers skip this leaf entirely.
                                        if (callCount >= 1)
                                        {
                                            PreflopRow5 = "Raise";
                                            status_msg = string.Format("{0} <b> Raise as a squeeze play - Raise to ${1}</b>", status_msg, GetLabelNumber(raise_advice.RaiseSize / 100d, 2, handHistory));
                                            result.Advice = string.Format("Raise as a squeeze play - Raise to ${0}", GetLabelNumber(raise_advice.RaiseSize / 100d, 2, handHistory));
                                            missed_bets += raise_advice.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName] - handHistory.PreflopActions[i].Amount;
                                        }
                                        else
                                        {
                                            PreflopRow5 = "Raise";
                                            status_msg = string.Format("{0} <b> Raise as a semi-bluff - Raise to ${1}</b>", status_msg, GetLabelNumber(raise_advice.RaiseSize / 100d, 2, handHistory));
                                            result.Advice = string.Format("Raise as a semi-bluff - Raise to ${0}", GetLabelNumber(raise_advice.RaiseSize / 100d, 2, handHistory));
                                            missed_bets += raise_advice.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName] - handHistory.PreflopActions[i].Amount;
                                        }
                                    }
                                    else if (deepplayable_ok)
                                    {
                                        PreflopRow5 = "Call";
                                        if (short_ok)
                                        {
                                            status_msg = string.Format("{0} <b> Call for pot control</b>", status_msg);
                                            status_msg = string.Format("{0}<br/>(With shorter stacks this might be worth a raise)", status_msg);
                                            result.Advice = "Call for pot control \r\n(With shorter stacks this might be worth a raise)";
                                        }
                                        else
                                        {
                                            if (trouble_ok)
                                            {
                                                status_msg = string.Format("{0} <b> Call</b>", status_msg);
                                                result.Advice = "Call";
                                            }
                                            else
                                            {
                                                status_msg = string.Format("{0} <b> Marginal call</b>", status_msg);
                                                result.Advice = "Marginal Call";
                                            }
                                        }
                                        missed_bets += preActionObj.To_call - handHistory.PreflopActions[i].Amount;
                                    }
                                    else if (deep_for_exploit)
                                    {
                                        // Against weaker opponents we can call with an expanded range to keep our opponents guessing.
                                        PreflopRow5 = "Call";
                                        // The exploit call in the deep tree uses the deep-stack
                                        // percentile over the hero's recorded range.
                                        status_msg = string.Format("{0} <b> Call to avoid being exploitable</b>", status_msg);
                                        result.Advice = "Call to avoid being exploitable";
                                        missed_bets += preActionObj.To_call - handHistory.PreflopActions[i].Amount;
                                    }
                                    else if (ImpliedOddsOK)
                                    {
                                        PreflopRow5 = "Call";
                                        status_msg = string.Format("{0} <b> Call due to high implied odds</b>", status_msg);
                                        result.Advice = "Call due to high implied odds";
                                        missed_bets += preActionObj.To_call - handHistory.PreflopActions[i].Amount;
                                    }
                                    else
                                    {
                                        PreflopRow5 = "Fold";
                                        if (short_ok)
                                        {
                                            status_msg = string.Format("{0} <b> Fold due to deep effective stacks</b>", status_msg);
                                            status_msg = string.Format("{0}<br/>(With shorter stacks this might be worth a raise)", status_msg);
                                            result.Advice = "Fold due to deep effective stacks \r\n(With shorter stacks this might be worth a raise)";
                                        }
                                        else if (trouble_ok)
                                        {
                                            status_msg = string.Format("{0} <b> Marginal fold</b>", status_msg);
                                            status_msg = string.Format("{0}<br/>(With shorter stacks this might worth a call)", status_msg);
                                            result.Advice = "Marginal Fold \r\n(With shorter stacks this might worth a call)";
                                        }
                                        else
                                        {
                                            status_msg = string.Format("{0} <b> Fold</b>", status_msg);
                                            result.Advice = "Fold";
                                        }
                                        missed_bets -= handHistory.PreflopActions[i].Amount;
                                    }
                                }
                                else if (raise_advice.StackDepth == GameRules.stack_depths.MEDIUM_STACK)
                                {
                                    // Medium-stack facing-raise tree: value raise, then the
                                    // averaged raise range (call behind any caller, else raise),
                                    // then the averaged call range, then the exploit call, then
                                    // implied odds, then fold.
                                    if (CanRaisePreflop_OK && deep_ok && short_ok)
                                    {
                                        PreflopRow5 = "Raise";
                                        status_msg = string.Format("{0} <b> Raise for value - Raise to ${1}</b>", status_msg, GetLabelNumber(raise_advice.RaiseSize / 100d, 2, handHistory));
                                        result.Advice = string.Format("Raise for value - Raise to ${0}", GetLabelNumber(raise_advice.RaiseSize / 100d, 2, handHistory));
                                        missed_bets += raise_advice.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName] - handHistory.PreflopActions[i].Amount;
                                    }
                                    else if (CanRaisePreflop_OK && medium_ok)
                                    {
                                        // Any caller after the raise turns a medium_ok hand into a
                                        // call behind. deep_ok only changes the wording.
                                        if (callCount > 0)
                                        {
                                            PreflopRow5 = "Call";
                                            if (deep_ok)
                                            {
                                                status_msg = string.Format("{0} <b> Call behind to to see a cheap flop</b>", status_msg);
                                                result.Advice = "Call behind to to see a cheap flop";
                                            }
                                            else
                                            {
                                                status_msg = string.Format("{0} <b> Call behind to keep the pot small</b>", status_msg);
                                                result.Advice = "Call behind to keep the pot small";
                                            }
                                            missed_bets += preActionObj.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else
                                        {
                                            PreflopRow5 = "Raise";
                                            status_msg = string.Format("{0} <b> Raise - Raise to ${1}</b>", status_msg, GetLabelNumber(raise_advice.RaiseSize / 100d, 2, handHistory));
                                            result.Advice = string.Format("Raise - Raise to ${0}", GetLabelNumber(raise_advice.RaiseSize / 100d, 2, handHistory));
                                            if (deep_ok)
                                            {
                                                status_msg = string.Format("{0}<br/>(With shorter stacks this might not be worth a raise)", status_msg);
                                                result.Advice += "\r\n(With shorter stacks this might not be worth a raise)";
                                            }
                                            else
                                            {
                                                status_msg = string.Format("{0}<br/>(With deeper stacks this might not be worth a raise)", status_msg);
                                                result.Advice += "\r\n(With deeper stacks this might not be worth a raise)";
                                            }
                                            missed_bets += raise_advice.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName] - handHistory.PreflopActions[i].Amount;
                                        }
                                    }
                                    else if (mediumrestbank_ok)
                                    {
                                        // Both deep_ok and short_ok lead to "Call for pot
                                        // control", with the note naming the stack depth that
                                        // might justify a raise. Otherwise a call needs both
                                        // deepplayable_ok and trouble_ok to be plain rather than
                                        // marginal.
                                        PreflopRow5 = "Call";

                                        if (deep_ok)
                                        {
                                            status_msg = string.Format("{0} <b> Call for pot control</b>", status_msg);
                                            status_msg = string.Format("{0}<br/>(With deeper stacks this might be worth a raise)", status_msg);
                                            result.Advice = "Call for pot control \r\n(With deeper stacks this might be worth a raise)";
                                        }
                                        else if (short_ok)
                                        {
                                            status_msg = string.Format("{0} <b> Call for pot control</b>", status_msg);
                                            status_msg = string.Format("{0}<br/>(With shorter stacks this might be worth a raise)", status_msg);
                                            result.Advice = "Call for pot control \r\n(With shorter stacks this might be worth a raise)";
                                        }
                                        else
                                        {
                                            if (deepplayable_ok && trouble_ok)
                                            {
                                                status_msg = string.Format("{0} <b> Call</b>", status_msg);
                                                result.Advice = "Call";
                                            }
                                            else
                                            {
                                                status_msg = string.Format("{0} <b> Marginal call</b>", status_msg);
                                                result.Advice = "Marginal Call";
                                            }

                                        }
                                        missed_bets += preActionObj.To_call - handHistory.PreflopActions[i].Amount;
                                    }
                                    else if (medium_for_exploit)
                                    {
                                        // Against weaker opponents we can call with an expanded range to keep our opponents guessing.
                                        PreflopRow5 = "Call";
                                        // The exploit call in the medium tree uses the averaged
                                        // percentile over the hero's recorded range.
                                        status_msg = string.Format("{0} <b> Call to avoid being exploitable</b>", status_msg);
                                        result.Advice = "Call to avoid being exploitable";
                                        missed_bets += preActionObj.To_call - handHistory.PreflopActions[i].Amount;
                                    }
                                    else if (ImpliedOddsOK)
                                    {
                                        PreflopRow5 = "Call";
                                        status_msg = string.Format("{0} <b> Call due to high implied odds</b>", status_msg);
                                        result.Advice = "Call due to high implied odds";
                                        missed_bets += preActionObj.To_call - handHistory.PreflopActions[i].Amount;
                                    }
                                    else
                                    {
                                        // Fold wording walks deep_ok, short_ok, deepplayable_ok
                                        // and trouble_ok in order and adds the matching note.
                                        PreflopRow5 = "Fold";
                                        if (deep_ok)
                                        {
                                            status_msg = string.Format("{0} <b> Marginal fold</b>", status_msg);
                                            status_msg = string.Format("{0}<br/>(With deeper stacks this might be worth a raise)", status_msg);
                                            result.Advice = "Marginal Fold \r\n(With deeper stacks this might be worth a raise)";
                                        }
                                        else if (short_ok)
                                        {
                                            status_msg = string.Format("{0} <b> Marginal fold</b>", status_msg);
                                            status_msg = string.Format("{0}<br/>(With shorter stacks this might be worth a raise)", status_msg);
                                            result.Advice = "Marginal Fold \r\n(With shorter stacks this might be worth a raise)";
                                        }
                                        else if (deepplayable_ok)
                                        {
                                            status_msg = string.Format("{0} <b> Marginal fold</b>", status_msg);
                                            status_msg = string.Format("{0}<br/>(With deeper stacks this might be worth a call)", status_msg);
                                            result.Advice = "Marginal Fold \r\n(With deeper stacks this might be worth a call)";
                                        }
                                        else if (trouble_ok)
                                        {
                                            status_msg = string.Format("{0} <b> Marginal fold</b>", status_msg);
                                            status_msg = string.Format("{0}<br/>(With shorter stacks this might be worth a call)", status_msg);
                                            result.Advice = "Marginal Fold \r\n(With shorter stacks this might be worth a call)";
                                        }
                                        else
                                        {
                                            status_msg = string.Format("{0} <b> Fold</b>", status_msg);
                                            result.Advice = "Fold";
                                        }
                                        missed_bets -= handHistory.PreflopActions[i].Amount;
                                    }
                                }
                                // Facing a raise, the hero's range entry can only shrink. A raise
                                // keeps the smaller of the old entry and ActualRaiseRange and
                                // resets fold_factor.
                                if (handHistory.PreflopActions[i].SAction == "Raises" || handHistory.PreflopActions[i].SAction == "Bets")
                                {
                                    raisingRange[handHistory.PreflopActions[i].PlayerName] = Math.Min(Convert.ToDouble(raisingRange[handHistory.PreflopActions[i].PlayerName]), raise_advice.ActualRaiseRange);
                                    fold_factor = 1f;
                                }
                                else
                                {
                                    if (handHistory.PreflopActions[i].SAction == "Calls" || handHistory.PreflopActions[i].SAction == "Checks")
                                    {
                                        // A call or check caps both parts by the old entry: old
                                        // 0.30, raise range 0.10 and call range 0.25 give 0.10 +
                                        // 0.25 = 0.35.
                                        raisingRange[handHistory.PreflopActions[i].PlayerName] = Math.Min(raise_advice.OptimalRaiseRange, Convert.ToDouble(raisingRange[handHistory.PreflopActions[i].PlayerName]))
                                            + Math.Min(raise_advice.CallRange, Convert.ToDouble(raisingRange[handHistory.PreflopActions[i].PlayerName]));
                                    }
                                    else if (handHistory.PreflopActions[i].SAction == "Folds")
                                    {
                                        fold_factor *= 1f - Math.Min(Math.Max(raise_advice.OptimalRaiseRange, raise_advice.CallRange) / (float)Convert.ToDouble(raisingRange[handHistory.PreflopActions[i].Attacker]), 1f);
                                    }
                                }
                            }

                            // With 60BBs or fewer on either side, never fold AK in this situation.
                            bool handOverride = false;
                            // Ranks sit at character positions 0 and 2, so any ace-king, suited or
                            // not, in either order, qualifies.
                            string holeCards = (handHistory.Players[handHistory.HeroName] as Player).Cards;
                            if (holeCards[0].Equals('A') && holeCards[2].Equals('K')
                                    || holeCards[0].Equals('K') && holeCards[2].Equals('A'))
                            {
                                // The stack is compared with 60 times BigBlindAmount, so with BB
                                // 200 the limit is 12000. A hero at or below it always gets the
                                // override.
                                int stackSize = GetPlayerStackOnStreet(handHistory, handHistory.HeroName, handHistory.PreflopActions[i]);
                                if (stackSize <= 60d * handHistory.BigBlindAmount)
                                    handOverride = true;
                                else
                                {
                                    // Otherwise the override needs every player returned by
                                    // GetPlayersInHand to be at or below 60 big blinds. A single
                                    // returned player is accepted without checking its stack.
                                    List<Player> playersActive = GetPlayersInHand(handHistory, handHistory.PreflopActions[i], false);
                                    if (playersActive.Count == 1)
                                    {
                                        handOverride = true;
                                    }
                                    else
                                    {
                                        handOverride = true;
                                        foreach (Player player in playersActive)
                                        {
                                            int playerStackSize = GetPlayerStackOnStreet(handHistory, player.PlayerName, handHistory.PreflopActions[i]);
                                            if (playerStackSize > 60d * handHistory.BigBlindAmount)
                                            {
                                                handOverride = false;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }

                            if (handOverride)
                            {
                                Debug("If hero has 60bb's or less, OR opponent(s) have 60bb's or less, then hero should raise w/ AK. Override the existing advice");
                                // The override discards whatever the chosen leaf added to
                                // missed_bets by restoring the snapshot, then charges the raise
                                // deviation instead. It applies in both trees and does not consult
                                // CanRaisePreflop.
                                missed_bets = missed_bets_street_start;

                                PreflopRow5 = "Raise";
                                status_msg = string.Format("{0} <b> Raise - Raise to ${1}</b>", status_msg, GetLabelNumber(raise_advice.RaiseSize / 100d, 2, handHistory));
                                result.Advice = string.Format("Raise - Raise to ${0}", GetLabelNumber(raise_advice.RaiseSize / 100d, 2, handHistory));
                                missed_bets += raise_advice.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName] - handHistory.PreflopActions[i].Amount;
                            }

                            // A fold is turned into a call when the hero was the preflop raiser,
                            // the pot was re-raised before this action, and both the hero and the
                            // single heads-up opponent from HeadsUp hold more than 70 big blinds.
                            // With BB 200 that means more than 14000 each. A null HeadsUp result
                            // leaves the fold in place.
                            if (PreflopRow5.Equals("Fold") && PlayerIsPreflopRaiser(handHistory, playerHero, false) && PotIsReraisedPreflopBeforeAction(handHistory, handHistory.PreflopActions[i], out must_change_raising_range_bool, out to_call_for_change_raising_range)
                                && GetPlayerStackOnStreet(handHistory, handHistory.HeroName, handHistory.PreflopActions[i]) > 70 * handHistory.BigBlindAmount)
                            {
                                Player headsup_villain = HeadsUp(handHistory, handHistory.PreflopActions[i]);
                                if (headsup_villain != null && GetPlayerStackOnStreet(handHistory, headsup_villain.PlayerName, handHistory.PreflopActions[i]) > 70 * handHistory.BigBlindAmount)
                                {
                                    Debug("Cannot fold to a 3-bet in this situation. If hero and opponent have at least 70bbs, and the re-raise is less than 3x hero's open raise size, then you must call.");

                                    PreflopRow5 = "Call";
                                    status_msg = string.Format("{0} <b> Call</b>", status_msg);
                                    result.Advice = "Call";
                                    missed_bets += preActionObj.To_call - handHistory.PreflopActions[i].Amount;
                                }
                            }

                            // The result keeps the recommended size and word. HeroAction is the
                            // hero's actual action word and is written again after the checks
                            // below.
                            result.RaiseSize = raise_advice.RaiseSize;
                            result.CorrectAction = PreflopRow5;
                            result.HeroAction = handHistory.PreflopActions[i].SAction;

                            // everyone_behind_has_more starts true and turns false as soon as
                            // another in-hand player's stack exceeds amount_spent. So true means
                            // the advised amount covers every opponent still in, or that no
                            // opponent is in. Example: amount_spent 600 with stacks 500 and 400
                            // keeps it true, and a 700 stack flips it.
                            bool everyone_behind_has_more = true;
                            bool notEnoughInStack = false;
                            // Chips the advice would commit: To_call for a call, RaiseSize for a
                            // raise or bet, and 0 for anything else.
                            int amount_spent = 
                                PreflopRow5.Equals("Call") ? preActionObj.To_call :
                                PreflopRow5.Equals("Raise") ? raise_advice.RaiseSize :
                                PreflopRow5.Equals("Bet") ? raise_advice.RaiseSize :
                                0;
                            foreach (string name in handHistory.Players.Keys)
                            {
                                playerName = (string)name;
                                if (playerName.Equals(handHistory.HeroName))
                                    continue;
                                // InHand holds a bool per player for this action, so a name
                                // missing from it yields null and the cast throws. Players already
                                // out are skipped.
                                if (!(bool)handHistory.PreflopActions[i].InHand[playerName])
                                    continue;

                                int playerStackSize = GetPlayerStackOnStreet(handHistory, playerName, handHistory.PreflopActions[i]);
                                if (amount_spent < playerStackSize)
                                {
                                    everyone_behind_has_more = false;
                                    break;
                                }
                            }
                            int heroStackSize = GetPlayerStackOnStreet(handHistory, handHistory.HeroName, handHistory.PreflopActions[i]);

                            //
                            // Player last to act has more than the advice so we let them underbet (unless it was a Raise, which 
                            // could still push them all-in)
                            //
                            if (!everyone_behind_has_more && PreflopRow5.Equals("Raise"))
                            {
                                int original_bet = handHistory.PreflopActions[i].Amount;
                                // Even when an opponent has more, the raise counts as covering if
                                // the hero's own Amount was the whole stack and no more than
                                // RaiseSize. For example, a 3000 stack shoved against a RaiseSize
                                // of 3500 leads to the all-in wording below.
                                if (original_bet == heroStackSize && original_bet <= raise_advice.RaiseSize)
                                {
                                    everyone_behind_has_more = true;
                                }
                            }

                            bool everyone_inhand_has_zero = false;
                            foreach (string name in handHistory.Players.Keys)
                            {
                                playerName = (string)name;
                                if (!playerName.Equals(handHistory.HeroName))
                                    if ((bool)handHistory.PreflopActions[i].InHand[playerName])
                                    {
                                        int playerStackSize = GetPlayerStackOnStreet(handHistory, playerName, handHistory.PreflopActions[i]);
                                        // The loop stops at the first non-zero stack, so the flag
                                        // ends true only when every other in-hand player has zero
                                        // left. With no other player in hand, it stays false.
                                        everyone_inhand_has_zero = (playerStackSize == 0);
                                        if (!everyone_inhand_has_zero)
                                            break;
                                    }
                            }
                            if (everyone_inhand_has_zero)
                            {
                                heroStackSize = GetPlayerStackOnStreet(handHistory, handHistory.HeroName, handHistory.PreflopActions[i]);
                                Debug("Player has no more money left (and no more players left to act). Should be call all-in.");
                                notEnoughInStack = true;
                            }

                            // All-in opponents take precedence over the covering case. Any advice
                            // other than fold or check becomes a plain call, and missed_bets is
                            // restored and charged only the call deviation.
                            if (notEnoughInStack && !PreflopRow5.Equals("Fold") && !PreflopRow5.Equals("Check"))
                            {
                                PreflopRow5 = "Call";
                                missed_bets = missed_bets_street_start;
                                missed_bets += preActionObj.To_call - handHistory.PreflopActions[i].Amount;

                                status_msg = string.Format("{0} <b> Call All In</b></p>", status_msg);
                                result.Advice = "Call All In";
                            }
                            else if (everyone_behind_has_more && !PreflopRow5.Equals("Fold") && !PreflopRow5.Equals("Check"))
                            {
                                Debug("APC ADVICE: " + PreflopRow5 + " + " + PreflopRow5 + " amount=" + amount_spent/100d + " > opponents Stack");
                                // When the advised amount covers every opponent still in, the
                                // raise or call is restated as an all-in of RaiseSize and the
                                // deviation is recomputed from the snapshot.
                                PreflopRow5 = "Raise";
                                missed_bets = missed_bets_street_start;

                                // No deviation is charged when the hero's Amount equals the hero's
                                // whole stack. Otherwise, for example, RaiseSize 5000, 200
                                // committed earlier and a 3000 Amount add 1800.
                                if (handHistory.PreflopActions[i].Amount != heroStackSize)
                                    missed_bets += (int)(raise_advice.RaiseSize - Convert.ToDouble(handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.HeroName])) - handHistory.PreflopActions[i].Amount;
                                status_msg = string.Format("{0} <b> Move all-in for ${1}</b></p>", status_msg, GetLabelNumber(raise_advice.RaiseSize / 100d, 2, handHistory));
                                result.Advice = string.Format("Move all-in for ${0}", GetLabelNumber(raise_advice.RaiseSize / 100d, 2, handHistory));
                            }

                            result.ev_raise = ev_raise;

                            //
                            // VALUE BETSIZE SANITY CHECK
                            //
                            {
                                // Final adjustments to this decision's deviation. They run after
                                // every override above and can replace or trim the amount just
                                // charged.
                                Action preactionObj = handHistory.PreflopActions[i];
                                string actionString = preactionObj.SAction;

                                // Looks back only when the last stored result is on the same
                                // street. This action's result is appended later, so the last
                                // entry is the hero's previous graded decision.
                                if (handHistory.handResults.Count > 0)
                                    if (handHistory.handResults[handHistory.handResults.Count - 1].Street == preactionObj.Street)
                                    {
                                        // prevAction ends as the hero's latest action that comes
                                        // before the current one in the list, or null if there is
                                        // none.
                                        Action prevAction = null;
                                        foreach (Action action in handHistory.PreflopActions)
                                        {
                                            if (action.Equals(preactionObj))
                                                break;

                                            if (action.PlayerName.Equals(handHistory.HeroName))
                                                prevAction = action;
                                        }
                                        // If the previous advice was to bet or raise and the hero
                                        // checked instead, this decision's deviation is replaced
                                        // by the shortfall against the previous result's BetSize,
                                        // counted only when positive. BetSize 800 with Amount 600
                                        // gives 200; BetSize 500 with Amount 600 gives nothing.
                                        if (prevAction != null
                                            && (handHistory.handResults[handHistory.handResults.Count - 1].CorrectAction.Equals("Bet") || handHistory.handResults[handHistory.handResults.Count - 1].CorrectAction.Equals("Raise"))
                                            && prevAction.SAction.Equals("Checks"))
                                        {
                                            missed_bets = missed_bets_street_start;
                                            int diff =
                                                (int)handHistory.handResults[handHistory.handResults.Count - 1].BetSize -
                                                preactionObj.Amount;

                                            if (diff > 0)
                                                missed_bets += diff;
                                        }
                                    }

                                // Negative EV decisions need to account for the amount that is OVER the stack
                                // E.g. hero commits to fold by betting $41 into a pot if his stack is $40. His negative value
                                //      missed bet should just be the $39 fold, not the $1 wasted chip.
                                int badAmount = -1;
                                // Only a negative deviation, where the advice wanted fewer chips
                                // than the hero put in, goes through this correction.
                                int diffMissed = missed_bets - missed_bets_street_start;
                                if (diffMissed < 0)
                                {
                                    diffMissed *= -1;
                                    foreach (string tmp in handHistory.Players.Keys)
                                    {
                                        playerName = (string)tmp;

                                        if (playerName.Equals(handHistory.HeroName))
                                            continue;
                                        if (!(bool)handHistory.PreflopActions[i].InHand[playerName])
                                            continue;

                                        double oppStack = GetPlayerStackOnStreet(handHistory, playerName, handHistory.PreflopActions[i]);
                                        // Because && binds tighter than ||, the first opponent
                                        // whose stack is below the hero's Amount sets badAmount.
                                        // After that, any opponent with a smaller stack replaces
                                        // it, so it ends as the smallest such stack. Example:
                                        // Amount 4100 against an opponent stack of 4000 leaves
                                        // badAmount at 4000.
                                        if (handHistory.PreflopActions[i].Amount > oppStack && badAmount == -1 || oppStack < badAmount)
                                            badAmount = (int)oppStack;
                                    }
                                    if (badAmount != -1)
                                    {
                                        int raised_to_size = raise_advice.RaiseSize;
                                        // Adds back the chips beyond that stack: 4100 - 4000
                                        // returns 100, so a -4100 deviation becomes -4000.
                                        missed_bets += handHistory.PreflopActions[i].Amount - badAmount;
                                    }
                                }

                                // When the hero made the advised kind of aggressive move, the size
                                // difference is dropped if no one contests it. The scan marks the
                                // current action, and any later action by another player that is
                                // not a fold cancels the reset.
                                if ((PreflopRow5.Equals("Bet") && actionString.Equals("Bets"))
                                    || (PreflopRow5.Equals("Raise") && actionString.Equals("Raises")))
                                {
                                    bool use_ok = true;
                                    bool passed = false;
                                    foreach (Action action in handHistory.PreflopActions)
                                    {
                                        if (passed && !action.PlayerName.Equals(handHistory.HeroName) && !action.SAction.Equals("Folds"))
                                        {
                                            use_ok = false;
                                            break;
                                        }

                                        // Reference comparison: the flag flips at this exact
                                        // Action object, so only actions listed after it are
                                        // checked.
                                        if (action == handHistory.PreflopActions[i])
                                            passed = true;
                                    }

                                    if (use_ok)
                                    {
                                        missed_bets = missed_bets_street_start;
                                    }
                                }

                                if (PreflopRow5.Equals("Raise"))
                                {
                                    if (preflopAggressor == 0)
                                    {
                                        // An advised open raise sized between three and four big
                                        // blinds inclusive (600 to 800 with BB 200) counts as zero
                                        // deviation, whatever the hero did.
                                        if (raise_advice.RaiseSize >= handHistory.BigBlindAmount * 3d && raise_advice.RaiseSize <= handHistory.BigBlindAmount * 4d)
                                        {
                                            Debug("If someone open raises between 3 - 4 times the big blind amount, then we exclude this from missed value.");
                                            missed_bets = missed_bets_street_start;
                                        }
                                    }
                                }
                            }
                            result.HeroAction = handHistory.PreflopActions[i].SAction;
                            // Slot 0 is the preflop street and gets one entry per graded hero
                            // decision, in action order.
                            advice_street[0].Add(PreflopRow5);

                            // The same deviation goes into both the street list and the final
                            // list, while missed_bets itself keeps the running total across
                            // decisions.
                            missed_bets_street[0].Add(missed_bets - missed_bets_street_start);
                            missed_bets_final[0].Add(missed_bets - missed_bets_street_start);
                        }
                        // Appended after the analysis pass, so handResults gains one entry per
                        // hero action, and the bet-size check on the hero's next action reads it.
                        handHistory.handResults.Add(result);
                    }
                    else
                    {
                        // Non-hero actions are not graded. They only move that player's entry in
                        // raisingRange, fold_factor and the debug or summary columns.
                        string player_name = handHistory.PreflopActions[i].PlayerName;
                        string bbModel = Player.GetPlayerModel(handHistory.Is6Max, (handHistory.Players[handHistory.BBName] as Player)).ToLower();
                        string sbModel = Player.GetPlayerModel(handHistory.Is6Max, (handHistory.Players[handHistory.SBName] as Player)).ToLower();
                        // True only when PreflopJawn_ok is set and either blind is modelled as
                        // fish or whale. In that case callers and raisers below are pinned to a
                        // range of 1.2.
                        bool IsActionGiven_ok = PreflopJawn_ok && ((bbModel.Equals("fish") || bbModel.Equals("whale")) || (sbModel.Equals("fish") || sbModel.Equals("whale")));

                        RaiseAdvice raise_advice;
                        // With no earlier raise, the opponent's action is read against open-raise
                        // advice for their seat.
                        if (preflopAggressor == 0)
                        {
                            raise_advice = open_raise(handHistory, handHistory.PreflopActions[i]);
                            if (debug_mode)
                            {
                                PreflopRow3 = string.Format("DEBUG: {0} ({1}): {2}% -> ${3} and {4}% -> Limp",
                                    GameRules.position_names[
                                        handHistory.Players.Count,
                                        ((Player)handHistory.Players[handHistory.PreflopActions[i].PlayerName]).Position
                                    ],
                                    handHistory.PreflopActions[i].PlayerName,
                                    GetLabelNumber(raise_advice.OptimalRaiseRange * 100, 0, null),
                                    GetLabelNumber(raise_advice.RaiseSize / 100f, 2, null),
                                    GetLabelNumber(raise_advice.CallRange * 100, 0, null)
                                );
                            }

                            if (handHistory.PreflopActions[i].SAction == "Raises" || handHistory.PreflopActions[i].SAction == "Bets")
                            {
                                raisingRange[handHistory.PreflopActions[i].PlayerName] = raise_advice.ActualRaiseRange;
                                // PreflopRow5 becomes a "~avg - ~call - ~raise" summary, where the
                                // average is half the recorded range, so a range of 0.30 is shown
                                // as ~15%.
                                PreflopRow5 = string.Format("~{0}%",
                                    GetLabelNumber(Convert.ToDouble(raisingRange[handHistory.PreflopActions[i].PlayerName]) / 2d * 100d, 0, null))
                                    + string.Format(" - ~{0}%", GetLabelNumber(raise_advice.CallRange * 100, 0, null))
                                    + string.Format(" - ~{0}%", GetLabelNumber(raise_advice.ActualRaiseRange * 100, 0, null));
                                Debug(raise_advice.Debug);

                                if (debug_mode)
                                {
                                    if (handHistory.PreflopActions[i].SAction == "Bets")
                                        PreflopRow3 = string.Format("{0} ({1}) bet -> avg. {2}%",
                                            GameRules.position_names[
                                                handHistory.Players.Count,
                                                ((Player)handHistory.Players[handHistory.PreflopActions[i].PlayerName]).Position
                                            ],
                                            handHistory.PreflopActions[i].PlayerName,
                                            GetLabelNumber((float)Convert.ToDouble(raisingRange[handHistory.PreflopActions[i].PlayerName]) / 2f * 100f, 0, null)
                                        );
                                    else if (handHistory.PreflopActions[i].SAction == "Raises")
                                        PreflopRow3 = string.Format("{0} ({1}) raised -> avg. {2}%",
                                            GameRules.position_names[
                                                handHistory.Players.Count,
                                                ((Player)handHistory.Players[handHistory.PreflopActions[i].PlayerName]).Position
                                            ],
                                            handHistory.PreflopActions[i].PlayerName,
                                            GetLabelNumber((float)Convert.ToDouble(raisingRange[handHistory.PreflopActions[i].PlayerName]) / 2f * 100f, 0, null)
                                        );
                                }
                                // A raise or bet starts a new folding sequence, so later folds
                                // multiply from 1 again.
                                fold_factor = 1f;
                            }
                            else
                            {
                                // An open limper or checker is credited with raise range plus call
                                // range, and a folder multiplies fold_factor against the
                                // Attacker's recorded range, as in the hero branch.
                                if (handHistory.PreflopActions[i].SAction == "Calls" || handHistory.PreflopActions[i].SAction == "Checks")
                                {
                                    raisingRange[handHistory.PreflopActions[i].PlayerName] = raise_advice.OptimalRaiseRange + raise_advice.CallRange;
                                    if (debug_mode)
                                    {
                                        if (handHistory.PreflopActions[i].SAction == "Checks")
                                            PreflopRow3 = string.Format("{0} ({1}) checked -> avg. {2}%",
                                                GameRules.position_names[
                                                    handHistory.Players.Count,
                                                    ((Player)handHistory.Players[handHistory.PreflopActions[i].PlayerName]).Position
                                                ],
                                                handHistory.PreflopActions[i].PlayerName,
                                                GetLabelNumber(Convert.ToDouble(raisingRange[handHistory.PreflopActions[i].PlayerName]) / 2d * 100d, 0, null)
                                            );
                                        else if (handHistory.PreflopActions[i].SAction == "Calls")
                                            PreflopRow3 = string.Format("{0} ({1}) called -> avg. {2}%",
                                                GameRules.position_names[
                                                    handHistory.Players.Count,
                                                    ((Player)handHistory.Players[handHistory.PreflopActions[i].PlayerName]).Position
                                                ],
                                                handHistory.PreflopActions[i].PlayerName,
                                                GetLabelNumber(Convert.ToDouble(raisingRange[handHistory.PreflopActions[i].PlayerName]) / 2d * 100d, 0, null)
                                            );
                                    }
                                    //force all bots to expect weak flop play
                                    if (IsActionGiven_ok)
                                    {
                                        raisingRange[handHistory.PreflopActions[i].PlayerName] = 1.2;
                                    }
                                    PreflopRow5 = string.Format("~{0}%",
                                        GetLabelNumber(Convert.ToDouble(raisingRange[handHistory.PreflopActions[i].PlayerName]) / 2d * 100d, 0, null))
                                        + string.Format(" - ~{0}%", GetLabelNumber(raise_advice.CallRange, 0, null))
                                        + string.Format(" - ~{0}%", GetLabelNumber(raise_advice.ActualRaiseRange, 0, null));
                                }
                                else if (handHistory.PreflopActions[i].SAction == "Folds")
                                    fold_factor *= 1f - Math.Min(Math.Max(raise_advice.OptimalRaiseRange, raise_advice.CallRange) / (float)Convert.ToDouble(raisingRange[handHistory.PreflopActions[i].Attacker]), 1f);
                            }
                        }
                        else
                        {
                            // Once a raise has happened, the opponent is read against re-raise
                            // advice built from the current ranges and fold_factor.
                            raise_advice = re_raise(handHistory, handHistory.PreflopActions[i], raisingRange, fold_factor);
                            if (debug_mode)
                            {
                                PreflopRow3 = string.Format("{0} ({1}): {2}% -> ${3} and {4}% -> Call",
                                    GameRules.position_names[
                                        handHistory.Players.Count,
                                        ((Player)handHistory.Players[handHistory.PreflopActions[i].PlayerName]).Position
                                    ],
                                    handHistory.PreflopActions[i].PlayerName,
                                    GetLabelNumber(raise_advice.OptimalRaiseRange * 100, 0, null),
                                    GetLabelNumber(raise_advice.RaiseSize / 100f, 2, null),
                                    GetLabelNumber(raise_advice.CallRange * 100, 0, null)
                                );
                            }

                            if (handHistory.PreflopActions[i].SAction == "Raises" || handHistory.PreflopActions[i].SAction == "Bets")
                            {
                                // A re-raiser's range can only shrink: 0.30 before and an
                                // ActualRaiseRange of 0.08 give 0.08.
                                raisingRange[handHistory.PreflopActions[i].PlayerName] = Math.Min(Convert.ToDouble(raisingRange[handHistory.PreflopActions[i].PlayerName]), raise_advice.ActualRaiseRange);
                                fold_factor = 1f;

                                if (IsActionGiven_ok)
                                {
                                    raisingRange[handHistory.PreflopActions[i].PlayerName] = 1.2;
                                }
                                PreflopRow5 = string.Format("~{0}%",
                                    GetLabelNumber(Convert.ToDouble(raisingRange[handHistory.PreflopActions[i].PlayerName]) / 2d * 100d, 0, null))
                                    + string.Format(" - ~{0}%", GetLabelNumber(raise_advice.CallRange, 0, null))
                                    + string.Format(" - ~{0}%", GetLabelNumber(raise_advice.ActualRaiseRange, 0, null));

                                Debug(raise_advice.Debug);
                                if (debug_mode)
                                {
                                    if (handHistory.PreflopActions[i].SAction == "Bets")
                                        PreflopRow3 = string.Format("{0} ({1}) bet -> avg. {2}%",
                                            GameRules.position_names[
                                                handHistory.Players.Count,
                                                ((Player)handHistory.Players[handHistory.PreflopActions[i].PlayerName]).Position
                                            ],
                                            handHistory.PreflopActions[i].PlayerName,
                                            GetLabelNumber(Convert.ToDouble(raisingRange[handHistory.PreflopActions[i].PlayerName]) / 2d * 100d, 0, null)
                                        );
                                    else if (handHistory.PreflopActions[i].SAction == "Raises")
                                        PreflopRow3 = string.Format("{0} ({1}) raised -> avg. {2}%",
                                            GameRules.position_names[
                                                handHistory.Players.Count,
                                                ((Player)handHistory.Players[handHistory.PreflopActions[i].PlayerName]).Position
                                            ],
                                            handHistory.PreflopActions[i].PlayerName,
                                            GetLabelNumber(Convert.ToDouble(raisingRange[handHistory.PreflopActions[i].PlayerName]) / 2d * 100d, 0, null)
                                        );
                                }
                            }
                            else
                            {
                                if (handHistory.PreflopActions[i].SAction == "Calls" || handHistory.PreflopActions[i].SAction == "Checks")
                                {
                                    // A caller facing a raise gets both parts capped by the old
                                    // entry: old 0.30, raise range 0.05 and call range 0.15 give
                                    // 0.20.
                                    raisingRange[handHistory.PreflopActions[i].PlayerName] = Math.Min(raise_advice.OptimalRaiseRange, Convert.ToDouble(raisingRange[handHistory.PreflopActions[i].PlayerName]))
                                        + Math.Min(raise_advice.CallRange, Convert.ToDouble(raisingRange[handHistory.PreflopActions[i].PlayerName]));

                                    if (IsActionGiven_ok)
                                    {
                                        raisingRange[handHistory.PreflopActions[i].PlayerName] = 1.2;
                                    }
                                    PreflopRow5 = string.Format("~{0}%",
                                        GetLabelNumber(Convert.ToDouble(raisingRange[handHistory.PreflopActions[i].PlayerName]) / 2d * 100d, 0, null))
                                        + string.Format(" - ~{0}%", GetLabelNumber(raise_advice.CallRange, 0, null))
                                        + string.Format(" - ~{0}%", GetLabelNumber(raise_advice.ActualRaiseRange, 0, null));

                                    if (debug_mode)
                                    {
                                        if (handHistory.PreflopActions[i].SAction == "Checks")
                                            PreflopRow3 = string.Format("{0} ({1}) checked -> avg. {2}%",
                                                GameRules.position_names[
                                                    handHistory.Players.Count,
                                                    ((Player)handHistory.Players[handHistory.PreflopActions[i].PlayerName]).Position
                                                ],
                                                handHistory.PreflopActions[i].PlayerName,
                                                GetLabelNumber(Convert.ToDouble(raisingRange[handHistory.PreflopActions[i].PlayerName]) / 2d * 100d, 0, null)
                                            );
                                        else if (handHistory.PreflopActions[i].SAction == "Calls")
                                            PreflopRow3 = string.Format("{0} ({1}) called -> avg. {2}%",
                                                GameRules.position_names[
                                                    handHistory.Players.Count,
                                                    ((Player)handHistory.Players[handHistory.PreflopActions[i].PlayerName]).Position
                                                ],
                                                handHistory.PreflopActions[i].PlayerName,
                                                GetLabelNumber(Convert.ToDouble(raisingRange[handHistory.PreflopActions[i].PlayerName]) / 2d * 100d, 0, null)
                                            );
                                    }
                                }
                                else if (handHistory.PreflopActions[i].SAction == "Folds")
                                    fold_factor *= 1f - Math.Min(Math.Max(raise_advice.OptimalRaiseRange, raise_advice.CallRange) / (float)Convert.ToDouble(raisingRange[handHistory.PreflopActions[i].Attacker]), 1f);
                            }
                        }
                    }

                    // Amounts are added for every analysed action, hero and opponents alike, but
                    // never for Returns.
                    uncontestedPot += handHistory.PreflopActions[i].Amount;
                }

                // Every action, Returns included, gets the row label "position - name", looked up
                // by seat count and the player's position.
                PreflopRow = GameRules.position_names[handHistory.Players.Count,
                    ((Player)handHistory.Players[handHistory.PreflopActions[i].PlayerName]).Position] + " - " + handHistory.PreflopActions[i].PlayerName;
                PreflopRow2 = handHistory.PreflopActions[i].SAction;

                // A raise is shown as its raise-to total, Amount plus the player's earlier street
                // commitment; other actions show Amount alone. Example: a raise Amount of 400 over
                // a posted 200 shows 6, and a 150 call shows 1.5. A zero amount leaves the column
                // empty.
                if (handHistory.PreflopActions[i].Amount > 0)
                {
                    if (handHistory.PreflopActions[i].Amount % 100 == 0)
                    {
                        if (handHistory.PreflopActions[i].SAction == "Raises")
                            PreflopRow4 = ((handHistory.PreflopActions[i].Amount + (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.PreflopActions[i].PlayerName]) / 100d).ToString();
                        else
                            PreflopRow4 = (handHistory.PreflopActions[i].Amount / 100).ToString();
                    }
                    else
                    {
                        if (handHistory.PreflopActions[i].SAction == "Raises")
                            PreflopRow4 = string.Format("{0}", ((handHistory.PreflopActions[i].Amount + (int)handHistory.PreflopActions[i].ThisStreetCommitment[handHistory.PreflopActions[i].PlayerName])/100d)).ToString();
                        else
                            PreflopRow4 = string.Format("{0}", handHistory.PreflopActions[i].Amount / (double)100);
                    }
                }
                else
                    PreflopRow4 = "";

                int applyStyle = 0;
                // Style codes group actions: 3 for folds and returns, 4 for calls and checks, 5
                // for raises and bets, and 0 for anything else.
                if (handHistory.PreflopActions[i].SAction == "Folds" || handHistory.PreflopActions[i].SAction == "Returns")
                    applyStyle = 3;
                else if (handHistory.PreflopActions[i].SAction == "Calls" || handHistory.PreflopActions[i].SAction == "Checks")
                    applyStyle = 4;
                else if (handHistory.PreflopActions[i].SAction == "Raises" || handHistory.PreflopActions[i].SAction == "Bets")
                    applyStyle = 5;

                // Counters move only after the action is processed, so while an action is graded
                // they describe strictly earlier actions. Bets do not count as raises. Calls, the
                // hero's included, count as limps before any raise and as calls after one.
                if (handHistory.PreflopActions[i].SAction == "Raises")
                    preflopAggressor++;
                else if (handHistory.PreflopActions[i].SAction == "Calls")
                {
                    if (preflopAggressor == 0)
                        limpCount++;
                    else
                        callCount++;
                }
            }

            // The returned table holds each player's range estimate after the last preflop action,
            // with players who only folded still at their starting value of 1.
            return raisingRange;

            #endregion

        }
    }
}
