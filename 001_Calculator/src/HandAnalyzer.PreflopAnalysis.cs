/*
 * Replays a hand's preflop actions in order, advising the hero at each hero decision and tracking
 * a range width for every player. For a hero decision it gets a RaiseAdvice from open_raise or
 * re_raise and tunes it by the first raiser's player model. It then ranks the hand in three
 * percentile tables and walks a stack-depth decision tree to pick Raise, Call, Check or Fold. That
 * pick, and its chip gap from what the hero actually did, go into a HandStreetResult and the
 * street-0 lists, while the missed_bets field accumulates the gaps. Opponent actions only narrow
 * the returned range table.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Calculator
{
    partial class HandAnalyzer
    {
        // PREFLOP //

        public Hashtable PreflopAnalysis(HandHistory handHistory)
        {
            Debug("PREFLOP:");

            // The two missed-bet lists and advice_street are emptied and rebuilt as four inner
            // lists indexed by street, 0 for preflop through 3 for river, which discards whatever
            // a previous hand left in them. This method appends only to index 0. Any code that
            // writes the later indexes relies on the inner lists created here, so it cannot run
            // before this reset.
            missed_bets_street.Clear();
            missed_bets_final.Clear();
            missed_bets_street.Add(new List<int>());       // preflop
            missed_bets_street.Add(new List<int>());       // flop
            missed_bets_street.Add(new List<int>());       // turn
            missed_bets_street.Add(new List<int>());       // river
            missed_bets_final.Add(new List<int>());        // preflop
            missed_bets_final.Add(new List<int>());        // flop
            missed_bets_final.Add(new List<int>());        // turn
            missed_bets_final.Add(new List<int>());        // river

            // advice_street[0] receives one correct_action string per hero decision, in the same
            // order as the deltas added to missed_bets_street[0] and missed_bets_final[0].
            // Position k in all three lists therefore describes the same decision.
            advice_street.Clear();
            advice_street.Add(new List<string>());       // preflop
            advice_street.Add(new List<string>());       // flop
            advice_street.Add(new List<string>());       // turn
            advice_street.Add(new List<string>());       // river


            // HeroName must name a Player entry in Players. A missing key makes the Hashtable
            // indexer return null, the as-cast keeps it null, and the first read of player.Cards
            // throws. The same object is fetched again as hero_player inside the loop, and its
            // Cards are read for the hand category checks.
            Player player = handHistory.Players[handHistory.HeroName] as Player;

            string actor = handHistory.HeroName;
            string info = player.Cards;
            string debug = "";

            string threshold = "";
            string formatted_bet_size = "";

            threshold = GetLabelNumber(player.StartingStack / 100d, 2);

            string percentile = "";
            string correct_action = "";

            foreach (string player_name in handHistory.Players.Keys)
            {
                if (player_name != handHistory.HeroName)
                {
                    if (PlayerIsInPreflop(handHistory, player_name) && !PlayerFoldedOnPreflop(handHistory, player_name))
                    {
                    }
                }
            }

            Hashtable preflop_ranges = new Hashtable();

            actor = handHistory.SBName;
            info = "SB";
            threshold = GetLabelNumber(handHistory.SmallBlindAmount / 100d, 2);
            percentile = "";

            actor = handHistory.BBName;
            info = "BB";
            threshold = GetLabelNumber(handHistory.BigBlindAmount / 100d, 2);
            percentile = "";


            actor = "Preflop";
            info = "";

            if (handHistory.PotSizeByStreet[0] % 100 == 0)
                threshold = (handHistory.PotSizeByStreet[0] / 100d).ToString();
            else
                threshold = (handHistory.PotSizeByStreet[0] / 100d).ToString("0.00");

            percentile = "";

            int preflop_pot = 0;
            preflop_ranges = new Hashtable();
            foreach (string name in handHistory.Players.Keys)
                preflop_ranges.Add(name, 1);
            // uncalled_raise_prob estimates how likely the most recent raise still stands
            // unchallenged. Any raise or bet resets it to 1, and each fold multiplies it by a
            // factor between 0 and 1, so it only decreases between raises. re_raise takes it as
            // input when advising anyone who faces a raise.
            float uncalled_raise_prob = 1f;
            // open_raises counts Raises actions by any player, hero included. calls_before_raise
            // counts Calls made while open_raises was 0, which are limps, and calls_after_raise
            // counts those made afterwards. All three are bumped only at the bottom of the loop
            // body, so the action being analysed never counts itself.
            int open_raises = 0, calls_before_raise = 0, calls_after_raise = 0;

            int pot = (int)(handHistory.SmallBlindAmount + handHistory.BigBlindAmount + (handHistory.Players.Count * handHistory.Ante));

            for (int i = 0; i < handHistory.PreflopActions.Count; i++)
            {
                // missed_bets is an instance field that accumulates across the hand. The snapshot
                // taken here lets every override below rewind the field to its value before this
                // action and then add a fresh gap. The delta recorded for the decision is
                // missed_bets minus this snapshot.
                int missed_bets_backup = missed_bets;

                // correct_action stays empty for opponent actions, and also for a hero decision
                // whose StackDepth matches none of the three depth branches below.
                correct_action = "";
                string summary_text_value = "";
                string summary_range_text_value = "";
                string summary_extra_text_value = "";

                // PREFLOP POSITION, ACTIONS AND AMOUNTS //

                PreAction pre_action = this.DecisionSummary(handHistory, handHistory.PreflopActions[i]);

                // Returns actions, where uncalled chips go back to a player, skip advice and range
                // updates entirely. They still reach the counter updates at the bottom of the
                // loop, where their verb matches none of the counted ones.
                if (!handHistory.PreflopActions[i].SAction.Equals("Returns"))
                {

                    bool caused_double_raise = false;


                    // PREFLOP ADVICE //

                    if (handHistory.PreflopActions[i].PlayerName == handHistory.HeroName)
                    {
                        // hsr gathers the advice for this one hero decision on street 0. It is
                        // appended to handHistory.handResults only after the inner loop finishes.
                        // As a result, the lookback further down that reads the last handResults
                        // entry sees the hero's previous decision rather than this one.
                        HandStreetResult hsr = new HandStreetResult();
                        hsr.Street = 0;

                        preflop_pot++;

                        int last_hand_index = 0;
                        Player hero_player = handHistory.Players[handHistory.HeroName] as Player;
                        // last_hand_index is 0, so the body runs once, with j = 0 and the hero's
                        // real cards. A larger bound would step j - 1 through a 13 by 13 grid, at
                        // row (j - 1) / 13 and column (j - 1) % 13, writing a synthetic hand into
                        // the hero Player's Cards before each pass. For example, j = 15 gives cell
                        // (1, 1), a pair built from Card.AllCards[1]. Because Cards lives on the
                        // shared Player object, the last synthetic hand would remain there after
                        // the loop.
                        for (int j = 0; j <= last_hand_index; j++)
                        {
                            if (j > 0)
                            {
                                int first_rank = (j - 1) / 13;
                                int second_rank = (j - 1) % 13;
                                // Cells whose row index exceeds the column index become a
                                // spade-suited hand. The diagonal and the cells past it become
                                // hearts plus clubs, so equal indexes yield an offsuit pocket
                                // pair.
                                if (first_rank > second_rank)
                                {
                                    (handHistory.Players[handHistory.HeroName] as Player).Cards = Card.AllCards[first_rank] + "s" + Card.AllCards[second_rank] + "s";
                                }
                                else
                                {
                                    (handHistory.Players[handHistory.HeroName] as Player).Cards = Card.AllCards[first_rank] + "h" + Card.AllCards[second_rank] + "c";
                                }
                            }

                            // preflop_group turns the card string into the key shared by
                            // jam_percentile, deepstack_percentile, shortstack_percentile,
                            // trouble_hands and semibluff_hands. The headline group and every
                            // later table lookup for this hand therefore refer to the same entry.
                            summary_text_value = string.Format("<u>Hand Analysis</u>: {0}<br/><br/>", handHistory.preflop_group(player.Cards));

                            // The summary is kept as three HTML-like fragments that the branches
                            // below extend by string.Format appends: the hand analysis bullets,
                            // the recommended strategy bullets and the centred advice paragraph.
                            // Each hero decision starts them fresh from these headers.
                            summary_range_text_value = "<br/><u>Recommended Strategy</u>:<br/><br/>";

                            summary_extra_text_value = "<p align=\"center\"><u>Advice</u>:";
                            bool hand_is_pocket_pair = false;
                            bool hand_is_suited_connector = false;
                            bool hand_is_suited_gapper = false;
                            // Cards is read as rank, suit, rank, suit, so indexes 0 and 2 hold
                            // ranks and indexes 1 and 3 hold suits. Equal ranks make a pocket
                            // pair. Otherwise, matching suits lead to the rank-distance tests
                            // below, and offsuit unpaired hands get no category at all.
                            if (player.Cards[0] == hero_player.Cards[2])
                            {
                                hand_is_pocket_pair = true;
                            }
                            else if (player.Cards[1] == player.Cards[3])
                            {
                                // The connector and gapper tests compare Card.CardValues for the
                                // two ranks in either order, so KQ and QK both pass. Values
                                // differing by one give a suited connector and by two a suited
                                // gapper. With values 9 and 8 the hand is connected, 9 and 7 is
                                // one gap, and 9 and 6 is neither.
                                if (((int)Card.CardValues[player.Cards[0].ToString()] == ((int)Card.CardValues[player.Cards[2].ToString()] + 1)) || ((int)Card.CardValues[player.Cards[2].ToString()] == ((int)Card.CardValues[player.Cards[0].ToString()] + 1)))
                                {
                                    hand_is_suited_connector = true;
                                }
                                else if (((int)Card.CardValues[player.Cards[0].ToString()] == ((int)Card.CardValues[player.Cards[2].ToString()] + 2)) || ((int)Card.CardValues[player.Cards[2].ToString()] == ((int)Card.CardValues[player.Cards[0].ToString()] + 2)))
                                {
                                    hand_is_suited_gapper = true;
                                }
                            }
                            RaiseAdvice advice;
                            // With no raise yet the hero is opening or limping, so open_raise
                            // builds the advice from the action alone. Once anyone has raised,
                            // re_raise also receives the current range table and
                            // uncalled_raise_prob. Either way the advice carries
                            // OptimalRaiseRange, ActualRaiseRange and CallRange as fractions of
                            // all hands, plus RaiseSize, StackDepth and the implied-odds flags
                            // used below.
                            if (open_raises == 0)
                            {
                                advice = open_raise(handHistory, handHistory.PreflopActions[i]);
                            }
                            else
                            {
                                advice = re_raise(handHistory, handHistory.PreflopActions[i], preflop_ranges, uncalled_raise_prob);
                            }
                            // In a single-raised pot the raiser's player model rescales the advice
                            // before any threshold is compared against it. Fish and whale raisers
                            // widen only CallRange, and a gambler widens it only when the hero is
                            // not in the blinds. Tight tag and nit raisers shrink all three
                            // ranges, and any other model leaves the advice unchanged.
                            if (open_raises == 1)
                            {
                                Player preflop_raiser = null;
                                // open_raises being 1 guarantees a Raises action earlier in the
                                // list, so this loop finds one. It takes the first Raises in the
                                // whole list, which is the hero's own raise when the hero made it
                                // and is now acting again.
                                foreach (Action raise_action in handHistory.PreflopActions)
                                {
                                    if (raise_action.SAction.Equals("Raises"))
                                    {
                                        preflop_raiser = (handHistory.Players[raise_action.PlayerName] as Player);
                                        break;
                                    }
                                }
                                string model = Player.GetPlayerModel(handHistory.Is6Max, preflop_raiser).ToLower();
                                // The position label is looked up by table size and the hero's
                                // seat Position. Only the labels SB and BB are treated as out of
                                // position in the factors below.
                                string position = GameRules.position_names[(int)handHistory.Players.Count, (int)(handHistory.Players[handHistory.HeroName] as Player).Position];
                                if (model.Equals("fish"))
                                {
                                    // The fish factor is 1.4 from the blinds and 1.45 otherwise,
                                    // so a CallRange of 0.20 becomes 0.28 in the BB and 0.29 on
                                    // the button. Only CallRange moves, so the raise ranges and
                                    // RaiseSize are untouched.
                                    double multiplier = (position.Equals("SB") || position.Equals("BB")) ? 1.4 : 1.45;
                                    advice.CallRange *= (float)multiplier;
                                    Debug(string.Concat(new object[]
				{
					"fish raised pre-flop (single raised pot) +  HERO IS ",
					(position.Equals("SB") || position.Equals("BB")) ? " OUT OF POSITION" : "IN POSITION",
					" -> Increase CALLING RANGE by ",
					multiplier
				}));
                                    hsr.AdvancedAdvices.Add("Against weak opponents, it's profitable to expand our calling ranges pre-flop. Looking for situations to get into pots consistently against the weaker players at the table is a highly EV play, as long as you're not over doing it and playing any two cards.");

                                }
                                else if (model.Equals("whale"))
                                {
                                    // The whale factor is larger than the fish one: 1.45 from the
                                    // blinds and 1.55 otherwise, turning a CallRange of 0.20 into
                                    // 0.29 or 0.31.
                                    double multiplier = (position.Equals("SB") || position.Equals("BB")) ? 1.45 : 1.55;
                                    advice.CallRange *= (float)multiplier;
                                    Debug(string.Concat(new object[]
				{
					"whale raised pre-flop (single raised pot) +  HERO IS ",
					(position.Equals("SB") || position.Equals("BB")) ? " OUT OF POSITION" : "IN POSITION",
					" -> Increase CALLING RANGE by ",
					multiplier
				}));
                                    hsr.AdvancedAdvices.Add("Against weak opponents, it's profitable to expand our calling ranges pre-flop. Looking for situations to get into pots consistently against the weaker players at the table is a highly EV play, as long as you're not over doing it and playing any two cards.");
                                }
                                else if (model.Equals("gambler"))
                                {
                                    // Against a gambler the call range grows by 1.2 only in
                                    // position, for example from 0.20 to 0.24. From the SB or BB
                                    // nothing changes and no advanced advice is added.
                                    if (!position.Equals("SB") && !position.Equals("BB"))
                                    {
                                        advice.CallRange *= 1.2f;
                                        Debug("gambler raised pre-flop (single raised pot) +  HERO IS IN POSITION -> Increase CALLING RANGE by 1.2");
                                        hsr.AdvancedAdvices.Add("Against weak opponents, it's profitable to expand our calling ranges pre-flop. Looking for situations to get into pots consistently against the weaker players at the table is a highly EV play, as long as you're not over doing it and playing any two cards.");

                                    }
                                }
                                else if (model.Equals("tight tag"))
                                {
                                    // Against a tight tag raiser every range is scaled by 0.8. An
                                    // OptimalRaiseRange of 0.10 becomes 0.08 and a CallRange of
                                    // 0.25 becomes 0.20, while RaiseSize is not changed.
                                    advice.CallRange *= 0.8f;
                                    advice.ActualRaiseRange *= 0.8f;
                                    advice.OptimalRaiseRange *= 0.8f;
                                    Debug("If opponent is tight tag, reduce calling and raising range by .8.");
                                }
                                else if (model.Equals("nit"))
                                {
                                    // Nit raisers receive exactly the same 0.8 scaling of all
                                    // three ranges as tight tag raisers.
                                    advice.CallRange *= 0.8f;
                                    advice.ActualRaiseRange *= 0.8f;
                                    advice.OptimalRaiseRange *= 0.8f;
                                    Debug("If opponent is NIT, reduce calling and raising range by .7.");
                                }
                            }
                            bool there_is_a_reraise = false;
                            int raise_size = 0;
                            // This applies only when no re-raise precedes this action. The scan
                            // runs from the first preflop action and stops at the hero's first
                            // action, looking for an opponent Raises whose Amount is exactly twice
                            // the big blind. The first match widens OptimalRaiseRange by an
                            // absolute 0.06, for example from 0.10 to 0.16 with a big blind of 200
                            // and a raise Amount of 400. The same check method is called again for
                            // the 3-bet rule further down.
                            if (!PotIsReraisedPreflopBeforeAction(handHistory, handHistory.PreflopActions[i], out there_is_a_reraise, out raise_size))
                            {
                                foreach (Action action2 in handHistory.PreflopActions)
                                {
                                    if (action2.PlayerName.Equals(handHistory.HeroName))
                                    {
                                        break;
                                    }
                                    // The comparison is exact equality on Amount, so with a big
                                    // blind of 200 only an Amount of 400 qualifies, and 399 or 401
                                    // leaves the range as it is. Only one min-raise is counted,
                                    // however many occur before the hero acts.
                                    if (action2.SAction.Equals("Raises") && action2.Amount == (handHistory.BigBlindAmount * 2.0))
                                    {
                                        advice.OptimalRaiseRange += 0.06f;
                                        Debug("If an opponent raises the minimum amount pre-flop (this is double the bb amount). So if the BB amount is 2, the minimum is 4. If this occurs, then HERO's raising range should increase to =<6%. This is only for minimum. So we need extra logic to account for this, but keep the current logic in tact otherwise.");
                                        break;
                                    }
                                }
                            }
                            if (this.debug_mode)
                            {
                                if (open_raises != 0)
                                {
                                    debug = string.Format("DEBUG: {0} ({1}): {2}% -> ${3} and {4}% -> Call ({5}%)", new object[]
						{
							GameRules.position_names[(int)handHistory.Players.Count, (int)(handHistory.Players[handHistory.PreflopActions[i].PlayerName] as Player).Position],
							handHistory.PreflopActions[i].PlayerName,
							GetLabelNumber(advice.OptimalRaiseRange * 100f, 0),
							GetLabelNumber((double)advice.RaiseSize / 100.0, 1),
							GetLabelNumber(advice.CallRange * 100f, 0),
							GetLabelNumber(advice.GametheoryCall * 100f, 0)
						});
                                }
                                else
                                {
                                    debug = string.Format("DEBUG: {0} ({1}): {2}% -> ${3} and {4}% -> Limp", new object[]
						{
							GameRules.position_names[(int)handHistory.Players.Count, (int)(handHistory.Players[handHistory.PreflopActions[i].PlayerName] as Player).Position],
							handHistory.PreflopActions[i].PlayerName,
							GetLabelNumber(advice.OptimalRaiseRange * 100f, 0),
							GetLabelNumber((double)advice.RaiseSize / 100.0, 2),
							GetLabelNumber(advice.CallRange * 100f, 0)
						});
                                }
                            }
                            // The raising bullet shows OptimalRaiseRange as a whole percentage and
                            // RaiseSize divided by 100 as the raise-to figure. For example, 0.12
                            // and 600 are labelled as Top 12 percent and $6.
                            summary_range_text_value = string.Format("{0}<bullet>  Raising range: Top {1}% (Raise to ${2})</bullet>", summary_range_text_value, GetLabelNumber(advice.OptimalRaiseRange * 100f, 0), GetLabelNumber((double)advice.RaiseSize / 100d, 2));

                            // hsr stores the same figures numerically: the range times 100 and the
                            // raise size divided by 100. So 0.12 and 600 become 12 and 6, matching
                            // the text stored in RaisingRangeMsg.
                            hsr.RaisingRangeTop = advice.OptimalRaiseRange * 100f;
                            hsr.RaisingRangeRaiseTo = (advice.RaiseSize / 100f);
                            hsr.RaisingRangeMsg = string.Format("Raising range: Top {0}% (Raise to ${1})", GetLabelNumber(advice.OptimalRaiseRange * 100f, 0), GetLabelNumber((double)advice.RaiseSize / 100d, 2));
                            // The calling line appears only when CallRange exceeds
                            // OptimalRaiseRange. Otherwise CallingRangeTop and CallingRangeMsg
                            // keep whatever defaults HandStreetResult gives them.
                            if (advice.CallRange > advice.OptimalRaiseRange)
                            {
                                summary_range_text_value = string.Format("{0}<bullet>  Calling range: Top {1}%</bullet>", summary_range_text_value, GetLabelNumber(advice.CallRange * 100f, 0));

                                hsr.CallingRangeTop = advice.CallRange * 100f;
                                hsr.CallingRangeMsg = string.Format("Calling range: Top {0}%", GetLabelNumber(advice.CallRange * 100f, 0));
                            }
                            bool short_stack_and_inside_raising_range = false;
                            bool short_stack_and_inside_calling_range = false;
                            bool short_stack_and_outside_calling_range = false;
                            bool jam_and_inside_raising_range = false;
                            bool deep_stack_and_inside_raising_range = false;
                            bool deep_stack_and_inside_calling_range = false;
                            bool deep_stack_and_outside_calling_range = false;
                            bool medium_stack_and_inside_raising_range = false;
                            bool medium_stack_and_inside_calling_range = false;
                            bool medium_stack_and_outside_calling_range = false;
                            // Each percentile table maps the hand group to its rank as a fraction
                            // of all hands, and a hand is inside a range when its value is at most
                            // that range, so smaller means stronger. These lookups do not check
                            // ContainsKey, so the group must exist in all three tables or the
                            // unboxing cast throws. The jam table drives
                            // jam_and_inside_raising_range, the shortstack table the short flags,
                            // and the deepstack table the deep flags.
                            float my_shortstack_percent = (float)HandHistory.jam_percentile[handHistory.preflop_group(player.Cards)];
                            float my_deepstack_percent = (float)HandHistory.deepstack_percentile[handHistory.preflop_group(player.Cards)];
                            float my_shortstack_percent_nopair = (float)HandHistory.shortstack_percentile[handHistory.preflop_group(player.Cards)];
                            // The medium-stack rank is the plain mean of the deep and short ranks:
                            // 0.10 and 0.20 give 0.15. That value is then tested against the same
                            // raise and call thresholds as the other two.
                            float my_mediumstack_percent = ((my_deepstack_percent + my_shortstack_percent_nopair) / 2f);
                            if (my_shortstack_percent_nopair <= advice.OptimalRaiseRange)
                            {
                                short_stack_and_inside_raising_range = true;
                            }
                            if (my_shortstack_percent_nopair <= advice.CallRange)
                            {
                                short_stack_and_inside_calling_range = true;
                            }
                            // Being outside needs a 20 percent margin above CallRange, which
                            // leaves a band that is neither inside nor outside. With CallRange
                            // 0.25, a rank of 0.28 is not inside, since it exceeds 0.25, and not
                            // outside, since it is below 0.30. The same margin applies to the deep
                            // and medium outside flags.
                            if (my_shortstack_percent_nopair > 1.2 * advice.CallRange)
                            {
                                short_stack_and_outside_calling_range = true;
                            }
                            // my_shortstack_percent comes from jam_percentile and feeds only this
                            // jam flag. The deep-stack branches use that flag for their deep-stack
                            // raise, semi-bluff and squeeze leaves.
                            if (my_shortstack_percent <= advice.OptimalRaiseRange)
                            {
                                jam_and_inside_raising_range = true;
                            }
                            if (my_deepstack_percent <= advice.OptimalRaiseRange)
                            {
                                deep_stack_and_inside_raising_range = true;
                            }
                            if (my_deepstack_percent <= advice.CallRange)
                            {
                                deep_stack_and_inside_calling_range = true;
                            }
                            if (my_deepstack_percent > 1.2 * advice.CallRange)
                            {
                                deep_stack_and_outside_calling_range = true;
                            }
                            if (my_mediumstack_percent <= advice.OptimalRaiseRange)
                            {
                                medium_stack_and_inside_raising_range = true;
                            }
                            if (my_mediumstack_percent <= advice.CallRange)
                            {
                                medium_stack_and_inside_calling_range = true;
                            }
                            if (my_mediumstack_percent > 1.2 * advice.CallRange)
                            {
                                medium_stack_and_outside_calling_range = true;
                            }
                            bool is_a_drawing_hand = false;
                            // A hand counts as drawing only when its category and the matching
                            // advice flag agree. A pocket pair needs PocketPairOdds, a suited
                            // connector SuitedConnectorOdds and a suited gapper SuitedGapperOdds.
                            // Offsuit unpaired hands never qualify.
                            if ((hand_is_pocket_pair && advice.PocketPairOdds) || (hand_is_suited_connector && advice.SuitedConnectorOdds) || (hand_is_suited_gapper && advice.SuitedGapperOdds))
                            {
                                is_a_drawing_hand = true;
                            }
                            bool can_call_gametheory = false;
                            bool can_call_gt_shortstack = false;
                            bool can_call_gt_deepstack = false;
                            // These tests run only after a raise. Each rank is divided by the
                            // range currently stored for the acting player, who is the hero here,
                            // giving the hand's rank within the hero's own remaining range, and a
                            // call is allowed when that is within GametheoryCall. For example,
                            // rank 0.12 over a stored 0.40 gives 0.30, which passes a
                            // GametheoryCall of 0.35. An untouched entry of 1 leaves the rank
                            // unchanged. Before any raise all three flags stay false.
                            if (open_raises > 0)
                            {
                                if ((my_shortstack_percent_nopair / Convert.ToDouble(preflop_ranges[handHistory.PreflopActions[i].PlayerName])) <= advice.GametheoryCall)
                                {
                                    can_call_gametheory = true;
                                }
                                // can_call_gt_shortstack is computed from the medium-stack mean
                                // and is the flag the medium-stack branch of the raised-pot tree
                                // consults. The short branch uses can_call_gametheory and the deep
                                // branch uses can_call_gt_deepstack.
                                if ((my_mediumstack_percent / Convert.ToDouble(preflop_ranges[handHistory.PreflopActions[i].PlayerName])) <= advice.GametheoryCall)
                                {
                                    can_call_gt_shortstack = true;
                                }
                                if ((my_deepstack_percent / Convert.ToDouble(preflop_ranges[handHistory.PreflopActions[i].PlayerName])) <= advice.GametheoryCall)
                                {
                                    can_call_gt_deepstack = true;
                                }
                            }
                            // equitySimulation1 runs PostflopEquitySims trials from this action
                            // with the current range table, for street 0. Its pot_equity result
                            // supplies the summary bullets below: random, deep and short equities
                            // against all opponents, and the same three head-up against
                            // strongest_man.
                            pot_equity equity = this.equitySimulation1(handHistory, handHistory.PreflopActions[i], preflop_ranges, PostflopEquitySims, 0);
                            Hashtable player_random_equities = new Hashtable();
                            int sizing_to_flop = (int)(advice.RaiseSize - Convert.ToDouble(handHistory.PreflopActions[i].ThisStreetCommitment[(handHistory.HeroName)]));
                            float eq = 1f;
                            foreach (string player_name in preflop_ranges.Keys)
                            {
                                float size_ratio = ((float)sizing_to_flop) / ((float)(pre_action.Pot + sizing_to_flop));

                                size_ratio = equity.postflop_equity_hup;

                                eq *= size_ratio;
                            }
                            float ev_raise = 0;


                            float[,] share_of_range_deep = new float[13, 13];
                            float[,] share_of_range_hu = new float[13, 13];

                            for (int row = 0; row < 13 * 13; row++)
                            {
                                int x = (int)(row / 13), y = row % 13;
                                string handz = string.Empty;

                                if (x > y)
                                {
                                    handz = Card.AllCards[x] + "s" + Card.AllCards[y] + "s";

                                    if (x == y + 1 && advice.SuitedConnectorOdds)
                                    {
                                        share_of_range_hu[x, y] += 2f / 3f;
                                    }
                                    else if (x == y + 2 && advice.SuitedGapperOdds)
                                    {
                                        share_of_range_hu[x, y] += 1f / 3f;
                                    }


                                }
                                else
                                {
                                    handz = Card.AllCards[x] + "h" + Card.AllCards[y] + "c";

                                    if (x == y && advice.PocketPairOdds)
                                    {
                                        share_of_range_hu[x, y] += 2f / 3f;
                                    }
                                }

                                if (HandHistory.deepstack_percentile.ContainsKey(handz) && ((float)HandHistory.deepstack_percentile[handz]) <= advice.OptimalRaiseRange)
                                {
                                    share_of_range_deep[x, y] += 0.5f;
                                }
                                if (HandHistory.shortstack_percentile.ContainsKey(handz) && ((float)HandHistory.shortstack_percentile[handz]) <= advice.OptimalRaiseRange)
                                {
                                    share_of_range_deep[x, y] += 0.5f;
                                }

                                if (HandHistory.deepstack_percentile.ContainsKey(handz) && ((float)HandHistory.deepstack_percentile[handz]) <= advice.CallRange)
                                {
                                    share_of_range_hu[x, y] += 0.5f;
                                }
                                if (HandHistory.shortstack_percentile.ContainsKey(handz) && ((float)HandHistory.shortstack_percentile[handz]) <= advice.CallRange)
                                {
                                    share_of_range_hu[x, y] += 0.5f;
                                }
                            }

                            if (debug_mode)
                            {
                                debug = string.Format("DEBUG: All opponents (random/deep/short): {0}% / {1}% / {2}%", GetLabelNumber(equity.random_equity_all * 100f, 0), GetLabelNumber(equity.deep_equity_all * 100f, 0), GetLabelNumber(equity.short_equity_all * 100f, 0));
                                debug = string.Format("DEBUG: {0} (random/deep/short): {1}% / {2}% / {3}%", new object[]
					{
						equity.strongest_man,
						GetLabelNumber(equity.random_equity_hup * 100f, 0),
						GetLabelNumber(equity.deep_equity_hup * 100f, 0),
						GetLabelNumber(equity.short_equity_hup * 100f, 0)
					});
                            }

                            // The advice's StackDepth decides which rank and equity the summary
                            // shows. Short uses the shortstack rank and the short equities, deep
                            // uses the deepstack ones, and medium uses the mean of both for the
                            // rank and for each equity. A StackDepth outside these three adds no
                            // bullets here and picks no action below.
                            if (advice.StackDepth == GameRules.stack_depths.SHORT_STACK)
                            {
                                summary_text_value = string.Format("{0}<bullet>  Top {1}% hand based on pre-flop playability</bullet>", summary_text_value, GetLabelNumber(my_shortstack_percent_nopair * 100, 0));
                                hsr.TopHand = my_shortstack_percent_nopair * 100f;
                                hsr.TopHandMsg = string.Format("Top {0}% hand based on pre-flop playability", GetLabelNumber(my_shortstack_percent_nopair * 100, 0));
                                // An empty strongest_man means the simulation named no single
                                // opponent. In that case the head-up equity is labelled as against
                                // one opponent instead of against a name.
                                if (equity.strongest_man != "")
                                {
                                    summary_text_value = string.Format("{0}<bullet>  {1}% pot equity against {2}</bullet>", summary_text_value, GetLabelNumber(equity.short_equity_hup * 100, 0), equity.strongest_man);
                                    hsr.PotEquityOpponent = equity.short_equity_hup * 100f;
                                    hsr.PotEquityOpponentMsg = string.Format("{0}% pot equity against {1}", GetLabelNumber(equity.short_equity_hup * 100, 0), equity.strongest_man);
                                }
                                else
                                {
                                    summary_text_value = string.Format("{0}<bullet>  {1}% pot equity against one opponent</bullet>", summary_text_value, GetLabelNumber(equity.short_equity_hup * 100, 0));
                                    hsr.PotEquityOpponent = equity.short_equity_hup * 100f;
                                    hsr.PotEquityOpponentMsg = string.Format("{0}% pot equity against one opponent", GetLabelNumber(equity.short_equity_hup * 100, 0));
                                }
                                // still_to_act is the active-player count for this action minus
                                // one, and the all-opponents bullet needs at least two. A count of
                                // 4 gives 3 and a bullet for all 3 remaining opponents. A count of
                                // 2 gives 1 and no bullet, leaving PotEquityAll unset.
                                int still_to_act = GetActivePlayersNB(handHistory, handHistory.PreflopActions[i]) - 1;
                                if (still_to_act > 1)
                                {
                                    summary_text_value = string.Format("{0}<bullet>  {1}% pot equity against all {2} remaining opponents</bullet>", summary_text_value, GetLabelNumber(equity.short_equity_all * 100, 0), still_to_act);
                                    hsr.PotEquityAll = equity.short_equity_all * 100f;
                                    hsr.PotEquityAllMsg = string.Format("{0}% pot equity against all {1} remaining opponents", GetLabelNumber(equity.short_equity_all * 100, 0), still_to_act);
                                }
                            }
                            else if (advice.StackDepth == GameRules.stack_depths.DEEP_STACK)
                            {
                                summary_text_value = string.Format("{0}<bullet>  Top {1}% hand based on post-flop playability</bullet>", summary_text_value, GetLabelNumber(my_deepstack_percent * 100, 0));
                                hsr.TopHand = my_deepstack_percent * 100f;
                                hsr.TopHandMsg = string.Format("Top {0}% hand based on post-flop playability", GetLabelNumber(my_deepstack_percent * 100, 0));
                                if (equity.strongest_man != "")
                                {
                                    summary_text_value = string.Format("{0}<bullet>  {1}% pot equity against {2}</bullet>", summary_text_value, GetLabelNumber(equity.deep_equity_hup * 100, 0), equity.strongest_man);
                                    hsr.PotEquityOpponent = equity.deep_equity_hup * 100f;
                                    hsr.PotEquityOpponentMsg = string.Format("{0}% pot equity against {1}", GetLabelNumber(equity.deep_equity_hup * 100, 0), equity.strongest_man);
                                }
                                else
                                {
                                    summary_text_value = string.Format("{0}<bullet>  {1}% pot equity against one opponent</bullet>", summary_text_value, GetLabelNumber(equity.deep_equity_hup * 100, 0));
                                    hsr.PotEquityOpponent = equity.deep_equity_hup * 100f;
                                    hsr.PotEquityOpponentMsg = string.Format("{0}% pot equity against one opponent", GetLabelNumber(equity.deep_equity_hup * 100, 0));
                                }
                                int still_to_act = GetActivePlayersNB(handHistory, handHistory.PreflopActions[i]) - 1;
                                if (still_to_act > 1)
                                {
                                    summary_text_value = string.Format("{0}<bullet>  {1}% pot equity against all {2} remaining opponents</bullet>", summary_text_value, GetLabelNumber(equity.deep_equity_all * 100, 0), still_to_act);

                                    hsr.PotEquityAll = equity.deep_equity_all * 100f;
                                    hsr.PotEquityAllMsg = string.Format("{0}% pot equity against all {1} remaining opponents", GetLabelNumber(equity.deep_equity_all * 100, 0), still_to_act);
                                }
                            }
                            else if (advice.StackDepth == GameRules.stack_depths.MEDIUM_STACK)
                            {
                                summary_text_value = string.Format("{0}<bullet>  Top {1}% hand based on pre-flop and post-flop playability</bullet>", summary_text_value, GetLabelNumber((my_mediumstack_percent * 100), 0));
                                hsr.TopHand = my_mediumstack_percent * 100f;
                                hsr.TopHandMsg = string.Format("Top {0}% hand based on pre-flop and post-flop playability", GetLabelNumber((my_mediumstack_percent * 100), 0));
                                if (equity.strongest_man != "")
                                {
                                    summary_text_value = string.Format("{0}<bullet>  {1}% pot equity against {2}</bullet>", summary_text_value, GetLabelNumber((((equity.short_equity_hup + equity.deep_equity_hup) / 2) * 100), 0), equity.strongest_man);

                                    // Medium stacks average the two head-up equities before
                                    // scaling. For example, short 0.40 and deep 0.50 give 0.45,
                                    // stored as 45.
                                    hsr.PotEquityOpponent = ((equity.short_equity_hup + equity.deep_equity_hup) / 2) * 100f;
                                    hsr.PotEquityOpponentMsg = string.Format("{0}% pot equity against {1}", GetLabelNumber((((equity.short_equity_hup + equity.deep_equity_hup) / 2) * 100), 0), equity.strongest_man);
                                }
                                else
                                {
                                    summary_text_value = string.Format("{0}<bullet>  {1}% pot equity against one opponent</bullet>", summary_text_value, GetLabelNumber((((equity.short_equity_hup + equity.deep_equity_hup) / 2) * 100), 0));
                                    hsr.PotEquityOpponent = ((equity.short_equity_hup + equity.deep_equity_hup) / 2) * 100f;
                                    hsr.PotEquityOpponentMsg = string.Format("{0}% pot equity against one opponent", GetLabelNumber((((equity.short_equity_hup + equity.deep_equity_hup) / 2) * 100), 0));
                                }
                                int still_to_act = GetActivePlayersNB(handHistory, handHistory.PreflopActions[i]) - 1;
                                if (still_to_act > 1)
                                {
                                    summary_text_value = string.Format("{0}<bullet>  {1}% pot equity against all {2} remaining opponents</bullet>", summary_text_value, GetLabelNumber((((equity.short_equity_all + equity.deep_equity_all) / 2) * 100), 0), still_to_act);
                                    hsr.PotEquityAll = ((equity.short_equity_all + equity.deep_equity_all) / 2) * 100f;
                                    hsr.PotEquityAllMsg = string.Format("{0}% pot equity against all {1} remaining opponents", GetLabelNumber((((equity.short_equity_all + equity.deep_equity_all) / 2) * 100), 0), still_to_act);
                                }
                            }

                            // The trouble or drawing note is added unless the hand is clearly
                            // outside the short calling range, or already inside both the deep and
                            // short raising ranges. trouble_hands is checked first, so a group
                            // flagged in both tables is shown as a trouble hand. Both tables are
                            // guarded by ContainsKey and need a true bool value.
                            if (!short_stack_and_outside_calling_range && !(deep_stack_and_inside_raising_range && short_stack_and_inside_raising_range))
                            {
                                if (HandHistory.trouble_hands.ContainsKey(handHistory.preflop_group(player.Cards)) && (bool)HandHistory.trouble_hands[handHistory.preflop_group(player.Cards)])
                                {
                                    summary_text_value = string.Format("{0}<bullet>  Trouble hand that plays better with less money behind</bullet>", summary_text_value);
                                }
                                else if (HandHistory.semibluff_hands.ContainsKey(handHistory.preflop_group(player.Cards)) && (bool)HandHistory.semibluff_hands[handHistory.preflop_group(player.Cards)])
                                {
                                    summary_text_value = string.Format("{0}<bullet>  Drawing hand that plays better with more money behind</bullet>", summary_text_value);
                                }
                            }
                            // In an unopened pot nobody has raised, so calls_before_raise counts
                            // limpers. Each leaf sets correct_action, appends display text and
                            // hsr.Advice, and adds to missed_bets the chips the advised action
                            // would have put in beyond what the hero actually put in. For a raise
                            // that is RaiseSize minus the hero's prior commitment on the street
                            // minus Amount. For a call or check it is To_call minus Amount, and
                            // for a fold it is minus Amount.
                            if (open_raises == 0)
                            {
                                // Unopened pot: open raise, limp, check or fold.

                                if (advice.StackDepth == GameRules.stack_depths.SHORT_STACK)
                                {
                                    // Short stacks raise on the short-stack rank alone. The deep
                                    // flag only chooses the wording: a value raise when deep
                                    // stacks agree, and a short-stack raise with a caveat
                                    // otherwise.
                                    if (short_stack_and_inside_raising_range)
                                    {
                                        correct_action = "Raise";
                                        if (deep_stack_and_inside_raising_range)
                                        {
                                            summary_extra_text_value = string.Format("{0}<b> Raise for value - Raise to ${1}</b></p>", summary_extra_text_value, GetLabelNumber((double)advice.RaiseSize / 100d, 2, handHistory));

                                            hsr.Advice = string.Format("Raise for value - Raise to ${0}", GetLabelNumber((double)advice.RaiseSize / 100d, 2, handHistory));
                                        }
                                        else
                                        {
                                            summary_extra_text_value = string.Format("{0} <b> Raise due to short effective stacks - Raise to ${1}</b>", summary_extra_text_value, GetLabelNumber((double)advice.RaiseSize / 100d, 2, handHistory));
                                            summary_extra_text_value = string.Format("{0}<br/>(With deeper stacks this might not be worth a raise)</p>", summary_extra_text_value);

                                            hsr.Advice = string.Format("Raise due to short effective stacks - Raise to ${0}\r\n(With deeper stacks this might not be worth a raise)", GetLabelNumber((double)advice.RaiseSize / 100d, 2, handHistory));
                                        }
                                        // Example with a big blind of 200: the hero in the SB,
                                        // with 100 already committed, completes with Amount 100
                                        // while the advice raises to 600, so 600 - 100 - 100 adds
                                        // 400. Had the hero raised to 600, Amount would be the 500
                                        // increment and the gap 0. A hero who put in more than
                                        // advised produces a negative gap.
                                        missed_bets += advice.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[(handHistory.HeroName)] - handHistory.PreflopActions[i].Amount;
                                    }
                                    else
                                    {
                                        // Outside the short raising range a free option is
                                        // checked, since with To_call 0 nothing is owed.
                                        if (pre_action.To_call == 0)
                                        {

                                            correct_action = "Check";
                                            summary_extra_text_value = string.Format("{0} <b> Check</b></p>", summary_extra_text_value);

                                            hsr.Advice = "Check";

                                            // With To_call 0 this adds minus Amount. That is zero
                                            // when the hero checked, and for example -400 when the
                                            // hero put in a raise of 400 instead.
                                            missed_bets += pre_action.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else
                                        {
                                            // The calling wording depends on the deep-stack view.
                                            // A deep raising hand calls only because stacks are
                                            // short, a deep calling hand is a plain call, and
                                            // anything else is marginal.
                                            if (short_stack_and_inside_calling_range)
                                            {
                                                correct_action = "Call";

                                                if (deep_stack_and_inside_raising_range)
                                                {
                                                    summary_extra_text_value = string.Format("{0} <b> Call due to short effective stacks<b/>", summary_extra_text_value);
                                                    summary_extra_text_value = string.Format("{0}<br/>(With deeper stacks this might be worth a raise)</p>", summary_extra_text_value);

                                                    hsr.Advice = "Call due to short effective stacks\r\n(With deeper stacks this might be worth a raise)";
                                                }
                                                else
                                                {
                                                    if (deep_stack_and_inside_calling_range)
                                                    {
                                                        summary_extra_text_value = string.Format("{0} <b> Call</b></p>", summary_extra_text_value);

                                                        hsr.Advice = "Call";
                                                    }
                                                    else
                                                    {
                                                        summary_extra_text_value = string.Format("{0} <b> Marginal call</b></p>", summary_extra_text_value);

                                                        hsr.Advice = "Marginal Call";
                                                    }
                                                }
                                                missed_bets += pre_action.To_call - handHistory.PreflopActions[i].Amount;
                                            }
                                            else
                                            {
                                                // Outside both short ranges a drawing hand still
                                                // calls, but only when at least one limper is
                                                // already in. With no limpers it folds regardless of
                                                // the implied-odds flags.
                                                if (((calls_before_raise > 0) && is_a_drawing_hand))
                                                {
                                                    correct_action = "Call";
                                                    summary_extra_text_value = string.Format("{0} <b> Call due to high implied odds</b></p>", summary_extra_text_value);

                                                    hsr.Advice = "Call due to high implied odds";
                                                    missed_bets += pre_action.To_call - handHistory.PreflopActions[i].Amount;
                                                }
                                                else
                                                {
                                                    correct_action = "Fold";
                                                    // The fold wording notes what deeper stacks would
                                                    // change. A deep raising hand might have raised, and
                                                    // a deep calling hand is a marginal fold that
                                                    // mentions calling only when limpers exist.
                                                    if (deep_stack_and_inside_raising_range)
                                                    {
                                                        summary_extra_text_value = string.Format("{0} <b> Fold due to short effective stacks</b>", summary_extra_text_value);
                                                        summary_extra_text_value = string.Format("{0}(With deeper stacks this might be worth a raise)</p>", summary_extra_text_value);

                                                        hsr.Advice = "Fold due to short effective stacks\r\n(With deeper stacks this might be worth a raise)";
                                                    }
                                                    else if (deep_stack_and_inside_calling_range)
                                                    {
                                                        summary_extra_text_value = string.Format("{0} <b> Marginal fold</b>", summary_extra_text_value);

                                                        hsr.Advice = "Marginal fold";

                                                        if (calls_before_raise > 0)
                                                        {
                                                            summary_extra_text_value = string.Format("{0}<br/>(With deeper stacks this might be worth a call)</p>", summary_extra_text_value);

                                                            hsr.Advice += "\r\n(With deeper stacks this might be worth a call)";
                                                        }
                                                    }
                                                    else
                                                    {
                                                        summary_extra_text_value = string.Format("{0} <b> Fold</b></p>", summary_extra_text_value);

                                                        hsr.Advice = "Fold";
                                                    }

                                                    // A fold adds minus Amount: 0 if the hero folded,
                                                    // and -200 if the hero called 200 instead.
                                                    missed_bets += (0 - handHistory.PreflopActions[i].Amount);
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (advice.StackDepth == GameRules.stack_depths.DEEP_STACK)
                                {
                                    // Deep stacks need both the deep and the short raise flags for
                                    // a value raise. The branches below give progressively weaker
                                    // reasons to raise or call.
                                    if (deep_stack_and_inside_raising_range && short_stack_and_inside_raising_range)
                                    {
                                        correct_action = "Raise";

                                        summary_extra_text_value = string.Format("{0} <b> Raise for value - Raise to ${1}</b>", summary_extra_text_value, GetLabelNumber((double)advice.RaiseSize / 100d, 2, handHistory));

                                        hsr.Advice = string.Format("Raise for value - Raise to ${0}", GetLabelNumber((double)advice.RaiseSize / 100d, 2, handHistory));

                                        missed_bets += advice.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[(handHistory.HeroName)] - handHistory.PreflopActions[i].Amount;
                                    }
                                    else if (deep_stack_and_inside_raising_range && jam_and_inside_raising_range)
                                    {
                                        // A hand in the deep raising range and the jam range, but
                                        // not the short one, still raises, with wording that
                                        // credits deep stacks.
                                        correct_action = "Raise";

                                        summary_extra_text_value = string.Format("{0} <b> Raise due to deep effective stacks - Raise to ${1}</b>", summary_extra_text_value, GetLabelNumber((double)advice.RaiseSize / 100d, 2, handHistory));
                                        summary_extra_text_value = string.Format("{0}<br/>(With shorter stacks this might not be worth a raise)</p>", summary_extra_text_value);

                                        hsr.Advice = string.Format("Raise due to deep effective stacks - Raise to ${0}\r\n(With shorter stacks this might not be worth a raise)", GetLabelNumber((double)advice.RaiseSize / 100d, 2, handHistory));

                                        missed_bets += advice.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[(handHistory.HeroName)] - handHistory.PreflopActions[i].Amount;
                                    }
                                    else if (deep_stack_and_inside_raising_range)
                                    {
                                        // With only the deep raise flag, the number of limpers
                                        // decides. Two or more means limp behind, exactly one
                                        // means raise to isolate, and none means a marginal raise.
                                        // For example, calls_before_raise of 2 gives Call, with
                                        // To_call minus Amount as the gap.
                                        if (calls_before_raise >= 2)
                                        {
                                            correct_action = "Call";

                                            summary_extra_text_value = string.Format("{0} <b> Limp behind to keep the pot small</b></p>", summary_extra_text_value);

                                            hsr.Advice = "Limp behind to keep the pot small";

                                            missed_bets += pre_action.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else if (calls_before_raise == 1)
                                        {
                                            correct_action = "Raise";

                                            summary_extra_text_value = string.Format("{0} <b> Raise to isolate the open-limper</b></p>", summary_extra_text_value);

                                            hsr.Advice = "Raise to isolate the open-limper";

                                            missed_bets += advice.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[(handHistory.HeroName)] - handHistory.PreflopActions[i].Amount;
                                        }
                                        else
                                        {
                                            correct_action = "Raise";

                                            summary_extra_text_value = string.Format("{0} <b> Marginal raise</b></p>", summary_extra_text_value);

                                            hsr.Advice = "Marginal Raise";

                                            missed_bets += advice.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[(handHistory.HeroName)] - handHistory.PreflopActions[i].Amount;
                                        }
                                    }
                                    else if (jam_and_inside_raising_range)
                                    {
                                        // A hand that is only in the jam range limps behind three
                                        // or more limpers and otherwise raises as a semi-bluff, so
                                        // with two limpers it still raises.
                                        if (calls_before_raise >= 3)
                                        {
                                            correct_action = "Call";

                                            summary_extra_text_value = string.Format("{0} <b> Limp behind to see a cheap flop</b></p>", summary_extra_text_value);

                                            hsr.Advice = "Limp behind to see a cheap flop";

                                            missed_bets += pre_action.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else
                                        {
                                            correct_action = "Raise";

                                            summary_extra_text_value = string.Format("{0} <b> Raise as a semi-bluff</b></p>", summary_extra_text_value);

                                            hsr.Advice = "Raise as a semi-bluff";

                                            missed_bets += advice.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[(handHistory.HeroName)] - handHistory.PreflopActions[i].Amount;
                                        }
                                    }
                                    else if (deep_stack_and_inside_calling_range)
                                    {
                                        // Inside the deep calling range a free option is still
                                        // checked. Otherwise the call's wording reflects the
                                        // short-stack view.
                                        if (pre_action.To_call == 0)
                                        {
                                            correct_action = "Check";

                                            summary_extra_text_value = string.Format("{0} <b> Check</b></p>", summary_extra_text_value);

                                            hsr.Advice = "Check";

                                            missed_bets += pre_action.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else
                                        {
                                            correct_action = "Call";

                                            if (short_stack_and_inside_raising_range)
                                            {
                                                summary_extra_text_value = string.Format("{0} <b> Call for pot control</b>", summary_extra_text_value);
                                                summary_extra_text_value = string.Format("{0}<br/>(With shorter stacks this might be worth a raise)</p>", summary_extra_text_value);

                                                hsr.Advice = "Call for pot control \r\n(With shorter stacks this might be worth a raise)";
                                            }
                                            else
                                            {
                                                if (short_stack_and_inside_calling_range)
                                                {
                                                    summary_extra_text_value = string.Format("{0} <b> Call</b>", summary_extra_text_value);

                                                    hsr.Advice = "Call";
                                                }
                                                else
                                                {
                                                    summary_extra_text_value = string.Format("{0} <b> Marginal call</b></p>", summary_extra_text_value);

                                                    hsr.Advice = "Marginal Call";
                                                }
                                            }
                                            missed_bets += pre_action.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                    }
                                    else
                                    {
                                        if (pre_action.To_call == 0)
                                        {
                                            correct_action = "Check";
                                            summary_extra_text_value = string.Format("{0} <b> Check</b></p>", summary_extra_text_value);

                                            hsr.Advice = "Check";

                                            missed_bets += pre_action.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else
                                        {
                                            // The deep-stack drawing call also needs at least one
                                            // limper, matching the short-stack rule.
                                            if (((calls_before_raise > 0) && is_a_drawing_hand))
                                            {
                                                correct_action = "Call";
                                                summary_extra_text_value = string.Format("{0} <b> Call due to high implied odds</b></p>", summary_extra_text_value);

                                                hsr.Advice = "Call due to high implied odds";

                                                missed_bets += pre_action.To_call - handHistory.PreflopActions[i].Amount;
                                            }
                                            else
                                            {
                                                // The fold wording names the short-stack view: a
                                                // short raising hand would have raised with shorter
                                                // stacks, and a short calling hand is a marginal
                                                // fold.
                                                correct_action = "Fold";
                                                if (short_stack_and_inside_raising_range)
                                                {
                                                    summary_extra_text_value = string.Format("{0} <b> Fold due to deep effective stacks</b>", summary_extra_text_value);
                                                    summary_extra_text_value = string.Format("{0}<br/>(With shorter stacks this might be worth a raise)", summary_extra_text_value);

                                                    hsr.Advice = "Fold due to deep effective stacks \r\n(With shorter stacks this might be worth a raise)";
                                                }
                                                else if (short_stack_and_inside_calling_range)
                                                {
                                                    summary_extra_text_value = string.Format("{0} <b> Marginal fold</b>", summary_extra_text_value);
                                                    if (calls_before_raise > 0)
                                                        summary_extra_text_value = string.Format("{0}<br/>(With shorter stacks this might worth a call)</p>", summary_extra_text_value);

                                                    hsr.Advice = "Marginal fold \r\n(With shorter stacks this might worth a call)";
                                                }
                                                else
                                                {
                                                    summary_extra_text_value = string.Format("{0} <b> Fold</b>", summary_extra_text_value);

                                                    hsr.Advice = "Fold";
                                                }
                                                missed_bets += (0 - handHistory.PreflopActions[i].Amount);
                                            }
                                        }
                                    }
                                }
                                else if (advice.StackDepth == GameRules.stack_depths.MEDIUM_STACK)
                                {

                                    // Medium stacks also need both the deep and the short raise
                                    // flags for a value raise. The medium rank, the mean of the
                                    // two, governs the softer leaves.
                                    if (deep_stack_and_inside_raising_range && short_stack_and_inside_raising_range)
                                    {
                                        correct_action = "Raise";

                                        summary_extra_text_value = string.Format("{0} <b> Raise for value - Raise to ${1}</b>", summary_extra_text_value, GetLabelNumber((double)advice.RaiseSize / 100d, 2, handHistory));

                                        hsr.Advice = string.Format("Raise for value - Raise to ${0}", GetLabelNumber((double)advice.RaiseSize / 100d, 2, handHistory));

                                        missed_bets += advice.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[(handHistory.HeroName)] - handHistory.PreflopActions[i].Amount;
                                    }
                                    else if (medium_stack_and_inside_raising_range)
                                    {
                                        // A medium raising hand facing limpers checks when nothing
                                        // is owed and otherwise limps behind. The deep flag only
                                        // chooses between the cheap-flop wording and the small-pot
                                        // wording.
                                        if (calls_before_raise >= 1)
                                        {
                                            if (pre_action.To_call == 0)
                                            {
                                                correct_action = "Check";
                                                summary_extra_text_value = string.Format("{0} <b> Check</b>", summary_extra_text_value);

                                                hsr.Advice = "Check";

                                                missed_bets += pre_action.To_call - handHistory.PreflopActions[i].Amount;
                                            }
                                            else
                                            {
                                                correct_action = "Call";

                                                if (deep_stack_and_inside_raising_range)
                                                {
                                                    summary_extra_text_value = string.Format("{0} <b> Limp behind to see a cheap flop</b>", summary_extra_text_value);

                                                    hsr.Advice = "Limp behind to see a cheap flop";
                                                }
                                                else
                                                {
                                                    summary_extra_text_value = string.Format("{0} <b> Limp behind to keep the pot small</b>", summary_extra_text_value);

                                                    hsr.Advice = "Limp behind to keep the pot small";
                                                }
                                                missed_bets += pre_action.To_call - handHistory.PreflopActions[i].Amount;
                                            }
                                        }
                                        else
                                        {
                                            // With no limpers the medium raising hand raises. The
                                            // caveat names the stack depth that would not support
                                            // the raise: shorter stacks if the deep flag holds,
                                            // deeper stacks otherwise. The raise size is not shown
                                            // in this text but still drives the missed-bet gap.
                                            correct_action = "Raise";
                                            summary_extra_text_value = string.Format("{0} <b> Raise</b>", summary_extra_text_value);
                                            hsr.Advice = "Raise";

                                            if (deep_stack_and_inside_raising_range)
                                            {
                                                summary_extra_text_value = string.Format("{0}<br/>(With shorter stacks this might not be worth a raise)", summary_extra_text_value);

                                                hsr.Advice += "\r\n(With shorter stacks this might not be worth a raise)";
                                            }
                                            else
                                            {
                                                summary_extra_text_value = string.Format("{0}<br/>(With deeper stacks this might not be worth a raise)", summary_extra_text_value);

                                                hsr.Advice += "\r\n(With deeper stacks this might not be worth a raise)";
                                            }

                                            missed_bets += advice.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[(handHistory.HeroName)] - handHistory.PreflopActions[i].Amount;
                                        }
                                    }
                                    else if (medium_stack_and_inside_calling_range)
                                    {
                                        // A medium calling hand checks for free or calls. The
                                        // wording prefers the deep raise view, then the short
                                        // raise view, and calls it a plain call only when both
                                        // calling flags hold.
                                        if (pre_action.To_call == 0)
                                        {
                                            correct_action = "Check";
                                            summary_extra_text_value = string.Format("{0} <b> Check</b>", summary_extra_text_value);

                                            hsr.Advice = "Check";

                                            missed_bets += pre_action.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else
                                        {
                                            correct_action = "Call";

                                            if (deep_stack_and_inside_raising_range)
                                            {
                                                summary_extra_text_value = string.Format("{0} <b> Call to see the flop</b>", summary_extra_text_value);
                                                summary_extra_text_value = string.Format("{0}<br/>(With deeper stacks this might be worth a raise)", summary_extra_text_value);

                                                hsr.Advice = "Call to see the flop \r\n(With deeper stacks this might be worth a raise)";
                                            }
                                            else if (short_stack_and_inside_raising_range)
                                            {
                                                summary_extra_text_value = string.Format("{0} <b> Call for pot control</b>", summary_extra_text_value);
                                                summary_extra_text_value = string.Format("{0}<br/>(With shorter stacks this might be worth a raise)", summary_extra_text_value);

                                                hsr.Advice = "Call for pot control \r\n(With shorter stacks this might be worth a raise)";
                                            }
                                            else
                                            {
                                                if (deep_stack_and_inside_calling_range && short_stack_and_inside_calling_range)
                                                {
                                                    summary_extra_text_value = string.Format("{0} <b> Call</b>", summary_extra_text_value);

                                                    hsr.Advice = "Call";
                                                }
                                                else
                                                {
                                                    summary_extra_text_value = string.Format("{0} <b> Marginal call</b>", summary_extra_text_value);

                                                    hsr.Advice = "Marginal Call";
                                                }
                                            }
                                            missed_bets += pre_action.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                    }
                                    else
                                    {
                                        if (pre_action.To_call == 0)
                                        {
                                            correct_action = "Check";
                                            summary_extra_text_value = string.Format("{0} <b> Check</b>", summary_extra_text_value);

                                            hsr.Advice = "Check";

                                            missed_bets += pre_action.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else
                                        {
                                            // Medium drawing calls need at least one limper, as in
                                            // the other unopened branches.
                                            if (((calls_before_raise > 0) && is_a_drawing_hand))
                                            {
                                                correct_action = "Call";
                                                summary_extra_text_value = string.Format("{0} <b> Call due to high implied odds</b>", summary_extra_text_value);

                                                hsr.Advice = "Call due to high implied odds";

                                                missed_bets += pre_action.To_call - handHistory.PreflopActions[i].Amount;
                                            }
                                            else
                                            {
                                                // The fold wording tests raise flags before calling
                                                // flags and deep before short. A hand inside the
                                                // deep raising range therefore gets the deep raise
                                                // note even if it is also in a short range.
                                                correct_action = "Fold";
                                                if (deep_stack_and_inside_raising_range)
                                                {
                                                    summary_extra_text_value = string.Format("{0} <b> Marginal fold</b>", summary_extra_text_value);
                                                    summary_extra_text_value = string.Format("{0}<br/>(With deeper stacks this might have been worth a raise)", summary_extra_text_value);

                                                    hsr.Advice = "Marginal Fold \r\n(With deeper stacks this might have been worth a raise)";
                                                }
                                                else if (short_stack_and_inside_raising_range)
                                                {
                                                    summary_extra_text_value = string.Format("{0} <b> Marginal fold</b>", summary_extra_text_value);
                                                    summary_extra_text_value = string.Format("{0}<br/>(With shorter stacks this might have been worth a raise)", summary_extra_text_value);

                                                    hsr.Advice = "Marginal Fold \r\n(With shorter stacks this might have been worth a raise)";
                                                }
                                                else if (deep_stack_and_inside_calling_range)
                                                {
                                                    summary_extra_text_value = string.Format("{0} <b> Marginal fold</b>", summary_extra_text_value);

                                                    hsr.Advice = "Marginal Fold";

                                                    if (calls_before_raise > 0)
                                                    {
                                                        summary_extra_text_value = string.Format("{0}<br/>(With deeper stacks this might have been worth a call)", summary_extra_text_value);

                                                        hsr.Advice += "\r\n(With deeper stacks this might have been worth a call)";
                                                    }
                                                }
                                                else if (short_stack_and_inside_calling_range)
                                                {
                                                    summary_extra_text_value = string.Format("{0} <b> Marginal fold</b>", summary_extra_text_value);

                                                    hsr.Advice = "Marginal Fold";

                                                    if (calls_before_raise > 0)
                                                    {
                                                        summary_extra_text_value = string.Format("{0}<br/>(With shorter stacks this might have been worth a call)", summary_extra_text_value);

                                                        hsr.Advice += "\r\n(With shorter stacks this might have been worth a call)";
                                                    }
                                                }
                                                else
                                                {
                                                    summary_extra_text_value = string.Format("{0} <b> Fold</b>", summary_extra_text_value);

                                                    hsr.Advice = "Fold";
                                                }
                                                missed_bets += (0 - handHistory.PreflopActions[i].Amount);
                                            }
                                        }
                                    }
                                }
                                // The hero's own action updates the hero's entry just as
                                // opponents' actions do below. In an unopened pot a raise or bet
                                // sets it to ActualRaiseRange, without comparing with the old
                                // value, and resets uncalled_raise_prob. A check or call sets it
                                // to OptimalRaiseRange plus CallRange, and a fold leaves the entry
                                // and shrinks the probability.
                                if ((handHistory.PreflopActions[i].SAction == "Raises") || (handHistory.PreflopActions[i].SAction == "Bets"))
                                {
                                    preflop_ranges[handHistory.PreflopActions[i].PlayerName] = advice.ActualRaiseRange;
                                    uncalled_raise_prob = 1f;
                                }
                                else if ((handHistory.PreflopActions[i].SAction == "Calls") || (handHistory.PreflopActions[i].SAction == "Checks"))
                                {
                                    // For example, an OptimalRaiseRange of 0.10 and a CallRange of
                                    // 0.25 store 0.35 for a limper. The sum is not capped, so it
                                    // can exceed 1.
                                    preflop_ranges[handHistory.PreflopActions[i].PlayerName] = advice.OptimalRaiseRange + advice.CallRange;
                                }
                                else if (handHistory.PreflopActions[i].SAction == "Folds")
                                {
                                    // Attacker names the player whose raise the folder faces and
                                    // must have an entry in preflop_ranges. The folder's
                                    // continuing share is the larger of its raise and call ranges
                                    // divided by the attacker's range, capped at 1, and that share
                                    // is removed from the probability. A share of 0.15 against an
                                    // attacker range of 0.30 halves it, and 0.40 against 0.30 caps
                                    // at 1 and drops it to 0.
                                    uncalled_raise_prob *= 1f - System.Math.Min((System.Math.Max(advice.OptimalRaiseRange, advice.CallRange) / ((float)Convert.ToDouble(preflop_ranges[handHistory.PreflopActions[i].Attacker]))), 1f);
                                }
                            }
                            else
                            {
                                // Single Raised Pots & Re-raised Pots.

                                bool hero_raised = false;
                                // In a raised pot the first raise has happened, so
                                // calls_after_raise counts callers behind it. The scan below runs
                                // over the whole preflop list, including actions after this one.
                                // After the hero's first raise, any later raise whose total,
                                // Amount plus the commitment recorded on that action, equals twice
                                // the hero's total minus one big blind forces both calling flags
                                // true.
                                double hero_raise_total = 0d;
                                foreach (Action action3 in handHistory.PreflopActions)
                                {
                                    if (hero_raised && action3.SAction.Equals("Raises"))
                                    {
                                        double new_raise = action3.Amount + Convert.ToDouble(action3.ThisStreetCommitment[action3.PlayerName]);
                                        // Example with a big blind of 200: the hero raises to 600,
                                        // and a re-raise to 1000 equals 2 * 600 - 200, so it
                                        // forces the call flags, while a re-raise to 1200 does
                                        // not. A later hero raise replaces hero_raise_total, so
                                        // each re-raise is tested against the hero's most recent
                                        // raise before it.
                                        if (((2d * hero_raise_total) - handHistory.BigBlindAmount) == new_raise)
                                        {
                                            short_stack_and_inside_calling_range = true;
                                            deep_stack_and_inside_calling_range = true;
                                        }
                                    }
                                    if (action3.PlayerName.Equals(handHistory.HeroName) && action3.SAction.Equals("Raises"))
                                    {
                                        hero_raised = true;
                                        hero_raise_total = action3.Amount + Convert.ToDouble(action3.ThisStreetCommitment[action3.PlayerName]);
                                    }
                                }


                                // CanRaisePreflop gates every raise leaf of the raised-pot tree.
                                // When it is false, hands inside a raising range fall through to
                                // the calling and folding leaves.
                                bool can_cbet_preflopraiser = CanRaisePreflop(handHistory, handHistory.PreflopActions[i]);
                                if (advice.StackDepth == GameRules.stack_depths.SHORT_STACK)
                                {
                                    // Short stacks re-raise on the short rank plus the gate, with
                                    // the deep flag choosing between value wording and a
                                    // short-stack caveat. The gap is computed exactly as for an
                                    // open raise.
                                    if (short_stack_and_inside_raising_range && can_cbet_preflopraiser)
                                    {
                                        correct_action = "Raise";

                                        if (deep_stack_and_inside_raising_range)
                                        {
                                            summary_extra_text_value = string.Format("{0} <b> Raise for value - Raise to ${1}</b>", summary_extra_text_value, GetLabelNumber((double)advice.RaiseSize / 100d, 2, handHistory));


                                            hsr.Advice = string.Format("Raise for value - Raise to ${0}", GetLabelNumber((double)advice.RaiseSize / 100d, 2, handHistory));
                                        }
                                        else
                                        {
                                            summary_extra_text_value = string.Format("{0} <b> Raise due to short effective stacks - Raise to ${1}</b>", summary_extra_text_value, GetLabelNumber((double)advice.RaiseSize / 100d, 2, handHistory));
                                            summary_extra_text_value = string.Format("{0}<br/>(With deeper stacks this might not be worth a raise)", summary_extra_text_value);

                                            hsr.Advice = string.Format("Raise due to short effective stacks - Raise to ${0}\r\n(With deeper stacks this might not be worth a raise)", GetLabelNumber((double)advice.RaiseSize / 100d, 2, handHistory));
                                        }
                                        missed_bets += advice.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[(handHistory.HeroName)] - handHistory.PreflopActions[i].Amount;

                                    }
                                    else
                                    {
                                        if (short_stack_and_inside_calling_range)
                                        {

                                            correct_action = "Call";

                                            if (deep_stack_and_inside_raising_range)
                                            {
                                                summary_extra_text_value = string.Format("{0} <b> Call due to short effective stacks</b>", summary_extra_text_value);
                                                summary_extra_text_value = string.Format("{0}<br/>(With deeper stacks this might be worth a raise)", summary_extra_text_value);

                                                hsr.Advice = "Call due to short effective stacks \r\n(With deeper stacks this might be worth a raise)";
                                            }
                                            else
                                            {
                                                if (deep_stack_and_inside_calling_range)
                                                {
                                                    summary_extra_text_value = string.Format("{0} <b> Call</b>", summary_extra_text_value);

                                                    hsr.Advice = "Call";
                                                }
                                                else
                                                {
                                                    summary_extra_text_value = string.Format("{0} <b> Marginal call</b>", summary_extra_text_value);

                                                    hsr.Advice = "Marginal Call";
                                                }
                                            }
                                            missed_bets += pre_action.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else if (can_call_gametheory)
                                        {
                                            // When neither short range admits the hand, the
                                            // game-theory test against the hero's own stored range
                                            // can still advise a call, before implied odds are
                                            // considered.
                                            correct_action = "Call";
                                            summary_extra_text_value = string.Format("{0} <b> Call to avoid being exploitable</b>", summary_extra_text_value);

                                            hsr.Advice = "Call to avoid being exploitable";

                                            missed_bets += pre_action.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else if (is_a_drawing_hand)
                                        {
                                            // In a raised pot the drawing call needs no limper or
                                            // caller count, unlike the unopened branches.
                                            correct_action = "Call";
                                            summary_extra_text_value = string.Format("{0} <b> Call due to high implied odds</b>", summary_extra_text_value);

                                            hsr.Advice = "Call due to high implied odds";

                                            missed_bets += pre_action.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else
                                        {
                                            correct_action = "Fold";
                                            if (deep_stack_and_inside_raising_range)
                                            {
                                                summary_extra_text_value = string.Format("{0} <b> Fold due to short effective stacks</b>", summary_extra_text_value);
                                                summary_extra_text_value = string.Format("{0}<br/>(With deeper stacks this might be worth a raise)", summary_extra_text_value);

                                                hsr.Advice = "Fold due to short effective stacks \r\n(With deeper stacks this might be worth a raise)";
                                            }
                                            else if (deep_stack_and_inside_calling_range)
                                            {
                                                summary_extra_text_value = string.Format("{0} <b> Marginal fold</b>", summary_extra_text_value);
                                                summary_extra_text_value = string.Format("{0}<br/>(With deeper stacks this might be worth a call)", summary_extra_text_value);

                                                hsr.Advice = "Marginal Fold \r\n(With deeper stacks this might be worth a call)";
                                            }
                                            else
                                            {
                                                summary_extra_text_value = string.Format("{0} <b> Fold</b>", summary_extra_text_value);

                                                hsr.Advice = "Fold";
                                            }

                                            missed_bets += (0 - handHistory.PreflopActions[i].Amount);
                                        }
                                    }
                                }
                                else if (advice.StackDepth == GameRules.stack_depths.DEEP_STACK)
                                {
                                    // Deep stacks in a raised pot follow the unopened structure
                                    // with two differences. Each raise leaf also needs the
                                    // CanRaisePreflop gate, and the caller count is
                                    // calls_after_raise rather than limpers.
                                    if (can_cbet_preflopraiser && deep_stack_and_inside_raising_range && short_stack_and_inside_raising_range)
                                    {
                                        correct_action = "Raise";
                                        summary_extra_text_value = string.Format("{0} <b> Raise for value - Raise to ${1}</b>", summary_extra_text_value, GetLabelNumber((double)advice.RaiseSize / 100d, 2, handHistory));


                                        hsr.Advice = string.Format("Raise for value - Raise to ${0}", GetLabelNumber((double)advice.RaiseSize / 100d, 2, handHistory));

                                        missed_bets += advice.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[(handHistory.HeroName)] - handHistory.PreflopActions[i].Amount;
                                    }
                                    else if (can_cbet_preflopraiser && deep_stack_and_inside_raising_range && jam_and_inside_raising_range)
                                    {
                                        correct_action = "Raise";
                                        summary_extra_text_value = string.Format("{0} <b> Raise due to deep effective stacks - Raise to ${1}</b>", summary_extra_text_value, GetLabelNumber((double)advice.RaiseSize / 100d, 2, handHistory));
                                        summary_extra_text_value = string.Format("{0}<br/>(With shorter stacks this might not be worth a raise)", summary_extra_text_value);

                                        hsr.Advice = string.Format("Raise due to deep effective stacks - Raise to ${0}\r\n(With shorter stacks this might not be worth a raise)", GetLabelNumber((double)advice.RaiseSize / 100d, 2, handHistory));

                                        missed_bets += advice.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[(handHistory.HeroName)] - handHistory.PreflopActions[i].Amount;
                                    }
                                    else if (can_cbet_preflopraiser && deep_stack_and_inside_raising_range)
                                    {
                                        // With only the deep raise flag, two or more callers of
                                        // the raise mean call behind, exactly one means raise to
                                        // isolate, and none means a marginal raise.
                                        if (calls_after_raise >= 2)
                                        {
                                            correct_action = "Call";
                                            summary_extra_text_value = string.Format("{0} <b> Call behind to keep the pot small</b>", summary_extra_text_value);

                                            hsr.Advice = "Call behind to keep the pot small";

                                            missed_bets += pre_action.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else if (calls_after_raise == 1)
                                        {
                                            correct_action = "Raise";

                                            summary_extra_text_value = string.Format("{0} <b> Raise to isolate one of the players - Raise to ${1}</b>", summary_extra_text_value, GetLabelNumber((double)advice.RaiseSize / 100d, 2, handHistory));

                                            hsr.Advice = string.Format("Raise to isolate one of the players - Raise to ${0}", GetLabelNumber((double)advice.RaiseSize / 100d, 2, handHistory));

                                            missed_bets += advice.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[(handHistory.HeroName)] - handHistory.PreflopActions[i].Amount;
                                        }
                                        else
                                        {
                                            correct_action = "Raise";
                                            summary_extra_text_value = string.Format("{0} <b> Marginal raise - Raise to ${1}</b>", summary_extra_text_value, GetLabelNumber((double)advice.RaiseSize / 100d, 2, handHistory));

                                            hsr.Advice = string.Format("Marginal raise - Raise to ${0}", GetLabelNumber((double)advice.RaiseSize / 100d, 2, handHistory));

                                            missed_bets += advice.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[(handHistory.HeroName)] - handHistory.PreflopActions[i].Amount;
                                        }

                                    }
                                    else if (can_cbet_preflopraiser && jam_and_inside_raising_range && (calls_after_raise < 2))
                                    {
                                        // A jam-range hand re-raises only with fewer than two
                                        // callers: one caller makes it a squeeze and none a
                                        // semi-bluff. With two or more callers it falls through to
                                        // the calling tests below.
                                        if (calls_after_raise >= 1)
                                        {
                                            correct_action = "Raise";

                                            summary_extra_text_value = string.Format("{0} <b> Raise as a squeeze play - Raise to ${1}</b>", summary_extra_text_value, GetLabelNumber((double)advice.RaiseSize / 100d, 2, handHistory));

                                            hsr.Advice = string.Format("Raise as a squeeze play - Raise to ${0}", GetLabelNumber((double)advice.RaiseSize / 100d, 2, handHistory));

                                            missed_bets += advice.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[(handHistory.HeroName)] - handHistory.PreflopActions[i].Amount;
                                        }
                                        else
                                        {
                                            correct_action = "Raise";
                                            summary_extra_text_value = string.Format("{0} <b> Raise as a semi-bluff - Raise to ${1}</b>", summary_extra_text_value, GetLabelNumber((double)advice.RaiseSize / 100d, 2, handHistory));

                                            hsr.Advice = string.Format("Raise as a semi-bluff - Raise to ${0}", GetLabelNumber((double)advice.RaiseSize / 100d, 2, handHistory));

                                            missed_bets += advice.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[(handHistory.HeroName)] - handHistory.PreflopActions[i].Amount;
                                        }
                                    }
                                    else if (deep_stack_and_inside_calling_range)
                                    {
                                        // A deep calling hand calls whether or not the gate is
                                        // open. The short-stack flags only shape the wording.
                                        correct_action = "Call";

                                        if (short_stack_and_inside_raising_range)
                                        {
                                            summary_extra_text_value = string.Format("{0} <b> Call for pot control</b>", summary_extra_text_value);
                                            summary_extra_text_value = string.Format("{0}<br/>(With shorter stacks this might be worth a raise)", summary_extra_text_value);

                                            hsr.Advice = "Call for pot control \r\n(With shorter stacks this might be worth a raise)";
                                        }
                                        else
                                        {
                                            if (short_stack_and_inside_calling_range)
                                            {
                                                summary_extra_text_value = string.Format("{0} <b> Call</b>", summary_extra_text_value);

                                                hsr.Advice = "Call";
                                            }
                                            else
                                            {
                                                summary_extra_text_value = string.Format("{0} <b> Marginal call</b>", summary_extra_text_value);

                                                hsr.Advice = "Marginal Call";
                                            }
                                        }
                                        missed_bets += pre_action.To_call - handHistory.PreflopActions[i].Amount;
                                    }
                                    else if (can_call_gt_deepstack)
                                    {
                                        // can_call_gt_deepstack uses the deep rank over the hero's
                                        // stored range. It gives a call to avoid being exploitable
                                        // before implied odds are tried.
                                        correct_action = "Call";
                                        summary_extra_text_value = string.Format("{0} <b> Call to avoid being exploitable</b>", summary_extra_text_value);

                                        hsr.Advice = "Call to avoid being exploitable";

                                        missed_bets += pre_action.To_call - handHistory.PreflopActions[i].Amount;
                                    }
                                    else if (is_a_drawing_hand)
                                    {
                                        correct_action = "Call";
                                        summary_extra_text_value = string.Format("{0} <b> Call due to high implied odds</b>", summary_extra_text_value);

                                        hsr.Advice = "Call due to high implied odds";

                                        missed_bets += pre_action.To_call - handHistory.PreflopActions[i].Amount;
                                    }
                                    else
                                    {
                                        // The fold wording mirrors the unopened deep branch,
                                        // naming the short-stack view that would have raised or
                                        // called.
                                        correct_action = "Fold";

                                        if (short_stack_and_inside_raising_range)
                                        {
                                            summary_extra_text_value = string.Format("{0} <b> Fold due to deep effective stacks</b>", summary_extra_text_value);
                                            summary_extra_text_value = string.Format("{0}<br/>(With shorter stacks this might be worth a raise)", summary_extra_text_value);

                                            hsr.Advice = "Fold due to deep effective stacks \r\n(With shorter stacks this might be worth a raise)";
                                        }
                                        else if (short_stack_and_inside_calling_range)
                                        {
                                            summary_extra_text_value = string.Format("{0} <b> Marginal fold</b>", summary_extra_text_value);
                                            summary_extra_text_value = string.Format("{0}<br/>(With shorter stacks this might worth a call)", summary_extra_text_value);

                                            hsr.Advice = "Marginal Fold \r\n(With shorter stacks this might worth a call)";
                                        }
                                        else
                                        {
                                            summary_extra_text_value = string.Format("{0} <b> Fold</b>", summary_extra_text_value);

                                            hsr.Advice = "Fold";
                                        }
                                        missed_bets += (0 - handHistory.PreflopActions[i].Amount);
                                    }
                                }
                                else if (advice.StackDepth == GameRules.stack_depths.MEDIUM_STACK)
                                {
                                    // Medium stacks in a raised pot also need the gate for every
                                    // raise leaf. The medium mean governs the softer leaves.
                                    if (can_cbet_preflopraiser && deep_stack_and_inside_raising_range && short_stack_and_inside_raising_range)
                                    {
                                        correct_action = "Raise";

                                        summary_extra_text_value = string.Format("{0} <b> Raise for value - Raise to ${1}</b>", summary_extra_text_value, GetLabelNumber((double)advice.RaiseSize / 100d, 2, handHistory));

                                        hsr.Advice = string.Format("Raise for value - Raise to ${0}", GetLabelNumber((double)advice.RaiseSize / 100d, 2, handHistory));

                                        missed_bets += advice.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[(handHistory.HeroName)] - handHistory.PreflopActions[i].Amount;
                                    }
                                    else if (can_cbet_preflopraiser && medium_stack_and_inside_raising_range)
                                    {
                                        // Any caller of the raise turns a medium raising hand into
                                        // a call behind. With no callers it re-raises, with a
                                        // caveat naming the stack depth that would not support the
                                        // raise.
                                        if (calls_after_raise > 0)
                                        {
                                            correct_action = "Call";

                                            if (deep_stack_and_inside_raising_range)
                                            {
                                                summary_extra_text_value = string.Format("{0} <b> Call behind to to see a cheap flop</b>", summary_extra_text_value);

                                                hsr.Advice = "Call behind to to see a cheap flop";
                                            }
                                            else
                                            {
                                                summary_extra_text_value = string.Format("{0} <b> Call behind to keep the pot small</b>", summary_extra_text_value);

                                                hsr.Advice = "Call behind to keep the pot small";
                                            }
                                            missed_bets += pre_action.To_call - handHistory.PreflopActions[i].Amount;
                                        }
                                        else
                                        {
                                            correct_action = "Raise";

                                            summary_extra_text_value = string.Format("{0} <b> Raise - Raise to ${1}</b>", summary_extra_text_value, GetLabelNumber((double)advice.RaiseSize / 100d, 2, handHistory));

                                            hsr.Advice = string.Format("Raise - Raise to ${0}", GetLabelNumber((double)advice.RaiseSize / 100d, 2, handHistory));

                                            if (deep_stack_and_inside_raising_range)
                                            {
                                                summary_extra_text_value = string.Format("{0}<br/>(With shorter stacks this might not be worth a raise)", summary_extra_text_value);

                                                hsr.Advice += "\r\n(With shorter stacks this might not be worth a raise)";
                                            }
                                            else
                                            {
                                                summary_extra_text_value = string.Format("{0}<br/>(With deeper stacks this might not be worth a raise)", summary_extra_text_value);

                                                hsr.Advice += "\r\n(With deeper stacks this might not be worth a raise)";
                                            }

                                            missed_bets += advice.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[(handHistory.HeroName)] - handHistory.PreflopActions[i].Amount;
                                        }
                                    }
                                    else if (medium_stack_and_inside_calling_range)
                                    {
                                        // A medium calling hand calls even when the gate is
                                        // closed. The wording checks the deep raise flag, then the
                                        // short raise flag, then whether both calling flags hold.
                                        correct_action = "Call";

                                        if (deep_stack_and_inside_raising_range)
                                        {
                                            summary_extra_text_value = string.Format("{0} <b> Call for pot control</b>", summary_extra_text_value);
                                            summary_extra_text_value = string.Format("{0}<br/>(With deeper stacks this might be worth a raise)", summary_extra_text_value);

                                            hsr.Advice = "Call for pot control \r\n(With deeper stacks this might be worth a raise)";
                                        }
                                        else if (short_stack_and_inside_raising_range)
                                        {
                                            summary_extra_text_value = string.Format("{0} <b> Call for pot control</b>", summary_extra_text_value);
                                            summary_extra_text_value = string.Format("{0}<br/>(With shorter stacks this might be worth a raise)", summary_extra_text_value);

                                            hsr.Advice = "Call for pot control \r\n(With shorter stacks this might be worth a raise)";
                                        }
                                        else
                                        {
                                            if (deep_stack_and_inside_calling_range && short_stack_and_inside_calling_range)
                                            {
                                                summary_extra_text_value = string.Format("{0} <b> Call</b>", summary_extra_text_value);

                                                hsr.Advice = "Call";
                                            }
                                            else
                                            {
                                                summary_extra_text_value = string.Format("{0} <b> Marginal call</b>", summary_extra_text_value);

                                                hsr.Advice = "Marginal Call";
                                            }
                                        }
                                        missed_bets += pre_action.To_call - handHistory.PreflopActions[i].Amount;
                                    }
                                    else if (can_call_gt_shortstack)
                                    {
                                        // can_call_gt_shortstack, built from the medium mean,
                                        // supplies the game-theory call for medium stacks.
                                        correct_action = "Call";
                                        summary_extra_text_value = string.Format("{0} <b> Call to avoid being exploitable</b>", summary_extra_text_value);

                                        hsr.Advice = "Call to avoid being exploitable";

                                        missed_bets += pre_action.To_call - handHistory.PreflopActions[i].Amount;
                                    }
                                    else if (is_a_drawing_hand)
                                    {
                                        correct_action = "Call";
                                        summary_extra_text_value = string.Format("{0} <b> Call due to high implied odds</b>", summary_extra_text_value);

                                        hsr.Advice = "Call due to high implied odds";

                                        missed_bets += pre_action.To_call - handHistory.PreflopActions[i].Amount;
                                    }
                                    else
                                    {
                                        correct_action = "Fold";

                                        if (deep_stack_and_inside_raising_range)
                                        {
                                            summary_extra_text_value = string.Format("{0} <b> Marginal fold</b>", summary_extra_text_value);
                                            summary_extra_text_value = string.Format("{0}<br/>(With deeper stacks this might be worth a raise)", summary_extra_text_value);

                                            hsr.Advice = "Marginal Fold \r\n(With deeper stacks this might be worth a raise)";
                                        }
                                        else if (short_stack_and_inside_raising_range)
                                        {
                                            summary_extra_text_value = string.Format("{0} <b> Marginal fold</b>", summary_extra_text_value);
                                            summary_extra_text_value = string.Format("{0}<br/>(With shorter stacks this might be worth a raise)", summary_extra_text_value);

                                            hsr.Advice = "Marginal Fold \r\n(With shorter stacks this might be worth a raise)";
                                        }
                                        else if (deep_stack_and_inside_calling_range)
                                        {
                                            summary_extra_text_value = string.Format("{0} <b> Marginal fold</b>", summary_extra_text_value);
                                            summary_extra_text_value = string.Format("{0}<br/>(With deeper stacks this might be worth a call)", summary_extra_text_value);

                                            hsr.Advice = "Marginal Fold \r\n(With deeper stacks this might be worth a call)";
                                        }
                                        else if (short_stack_and_inside_calling_range)
                                        {
                                            summary_extra_text_value = string.Format("{0} <b> Marginal fold</b>", summary_extra_text_value);
                                            summary_extra_text_value = string.Format("{0}<br/>(With shorter stacks this might be worth a call)", summary_extra_text_value);

                                            hsr.Advice = "Marginal Fold \r\n(With shorter stacks this might be worth a call)";
                                        }
                                        else
                                        {
                                            summary_extra_text_value = string.Format("{0} <b> Fold</b>", summary_extra_text_value);

                                            hsr.Advice = "Fold";
                                        }
                                        missed_bets += (0 - handHistory.PreflopActions[i].Amount);
                                    }
                                }
                                // In a raised pot a raise can only narrow the hero's entry:
                                // Math.Min keeps the smaller of the stored range and
                                // ActualRaiseRange. A stored 0.20 with an ActualRaiseRange of 0.08
                                // gives 0.08, while an ActualRaiseRange of 0.30 leaves 0.20.
                                if ((handHistory.PreflopActions[i].SAction == "Raises") || (handHistory.PreflopActions[i].SAction == "Bets"))
                                {
                                    preflop_ranges[handHistory.PreflopActions[i].PlayerName] = System.Math.Min(Convert.ToDouble(preflop_ranges[handHistory.PreflopActions[i].PlayerName]), advice.ActualRaiseRange);
                                    uncalled_raise_prob = 1f;
                                }
                                else if ((handHistory.PreflopActions[i].SAction == "Calls") || (handHistory.PreflopActions[i].SAction == "Checks"))
                                {
                                    // A call or check stores the raise range and the call range
                                    // added together, each first capped by the stored value. For
                                    // example, stored 0.20, OptimalRaiseRange 0.05 and CallRange
                                    // 0.25 give 0.05 + 0.20 = 0.25, so the sum can exceed the
                                    // stored value.
                                    preflop_ranges[handHistory.PreflopActions[i].PlayerName] = System.Math.Min(advice.OptimalRaiseRange, Convert.ToDouble(preflop_ranges[handHistory.PreflopActions[i].PlayerName])) + System.Math.Min(advice.CallRange, Convert.ToDouble(preflop_ranges[handHistory.PreflopActions[i].PlayerName]));
                                }
                                else if (handHistory.PreflopActions[i].SAction == "Folds")
                                {
                                    uncalled_raise_prob *= 1f - System.Math.Min((System.Math.Max(advice.OptimalRaiseRange, advice.CallRange) / ((float)Convert.ToDouble(preflop_ranges[handHistory.PreflopActions[i].Attacker]))), 1f);
                                }
                            }

                            // The AK override is decided after the decision tree, so it can
                            // replace any advice the tree chose.
                            bool do_not_self_fold_AK = false;

                            string preflop_group_notation = (handHistory.Players[handHistory.HeroName] as Player).Cards;
                            // Indexes 0 and 2 of the hero's card string are the ranks, so AK and
                            // KA match in any suits, suited or offsuit.
                            if (preflop_group_notation[0].Equals('A') && preflop_group_notation[2].Equals('K') || preflop_group_notation[0].Equals('K') && preflop_group_notation[2].Equals('A'))
                            {
                                // Possibly do not fold AK.
                                int hero_stack_on_street = GetPlayerStackOnStreet(handHistory, handHistory.HeroName, handHistory.PreflopActions[i]);
                                // Sixty big blinds is the cut-off. With a big blind of 200, a hero
                                // stack of 12000 or less forces the override, while 12001 moves on
                                // to the opponents' stacks.
                                if (hero_stack_on_street <= (60d * handHistory.BigBlindAmount))
                                {
                                    do_not_self_fold_AK = true;
                                }
                                else
                                {
                                    // Allowed to switch advice only if every opponent has 60bb's or less.
                                    List<Player> active_players = GetPlayersInHand(handHistory, handHistory.PreflopActions[i], false);
                                    // A single player in the list returned by GetPlayersInHand
                                    // also forces the override.
                                    if (active_players.Count == 1)
                                    {
                                        do_not_self_fold_AK = true;
                                    }
                                    else
                                    {
                                        // Otherwise the override holds unless some listed player
                                        // has more than 60 big blinds. The loop clears the flag
                                        // and stops at the first such player.
                                        do_not_self_fold_AK = true;
                                        foreach (Player opponent in active_players)
                                        {
                                            int stack_of_opponent = GetPlayerStackOnStreet(handHistory, opponent.PlayerName, handHistory.PreflopActions[i]);
                                            if (stack_of_opponent > (60d * handHistory.BigBlindAmount))
                                            {
                                                do_not_self_fold_AK = false;
                                                break;
                                            }
                                        }

                                    }

                                }
                            }


                            // The override rewinds missed_bets to the snapshot, recomputes the gap
                            // as a raise and replaces hsr.Advice. The summary paragraph, however,
                            // keeps the tree's earlier text, with the raise text appended after
                            // it.
                            if (do_not_self_fold_AK)
                            {
                                Debug("If hero has 60bb's or less, OR opponent(s) have 60bb's or less, then hero should raise w/ AK. Override the existing advice");

                                missed_bets = missed_bets_backup;

                                correct_action = "Raise";
                                summary_extra_text_value = string.Format("{0} <b> Raise - Raise to ${1}</b>", summary_extra_text_value, GetLabelNumber((double)advice.RaiseSize / 100d, 2, handHistory));

                                hsr.Advice = string.Format("Raise - Raise to ${0}", GetLabelNumber((double)advice.RaiseSize / 100d, 2, handHistory));

                                missed_bets += advice.RaiseSize - (int)handHistory.PreflopActions[i].ThisStreetCommitment[(handHistory.HeroName)] - handHistory.PreflopActions[i].Amount;
                            }

                            // A fold becomes a call when four things hold: the hero was the
                            // preflop raiser, the pot was re-raised before this action, and both
                            // the hero and the single head-up opponent from HeadsUp have more than
                            // 70 big blinds on the street. With a big blind of 200 that means more
                            // than 14000. A null from HeadsUp keeps the fold.
                            if (correct_action.Equals("Fold") && PlayerIsPreflopRaiser(handHistory, player, false) && PotIsReraisedPreflopBeforeAction(handHistory, handHistory.PreflopActions[i], out there_is_a_reraise, out raise_size) && GetPlayerStackOnStreet(handHistory, handHistory.HeroName, handHistory.PreflopActions[i]) > (70d * handHistory.BigBlindAmount))
                            {
                                Player headsup_raisecalledplayer = HeadsUp(handHistory, handHistory.PreflopActions[i]);
                                if (headsup_raisecalledplayer != null && GetPlayerStackOnStreet(handHistory, headsup_raisecalledplayer.PlayerName, handHistory.PreflopActions[i]) > (70d * handHistory.BigBlindAmount))
                                {
                                    Debug("Cannot fold to a 3-bet in this situation. If hero and opponent have at least 70bbs, and the re-raise is less than 3x hero's open raise size, then you must call.");
                                    correct_action = "Call";
                                    summary_extra_text_value = string.Format("{0} <b> Call</b>", summary_extra_text_value);

                                    hsr.Advice = "Call";
                                    missed_bets += pre_action.To_call - handHistory.PreflopActions[i].Amount;
                                }
                            }

                            // hsr.CorrectAction is copied here, before the all-in rules below can
                            // change correct_action. advice_street, at the end, receives the value
                            // as it stands after those rules.
                            hsr.RaiseSize = (int)advice.RaiseSize;
                            hsr.CorrectAction = correct_action;
                            hsr.HeroAction = handHistory.PreflopActions[i].SAction;
                            // Missed bets calculation
                            bool all_opponents_all_in = true;
                            bool anyone_is_180 = false;
                            // sizing is the chip amount the advised action commits: To_call for
                            // Call, RaiseSize for Raise or Bet, and 0 for Fold, Check or an empty
                            // action.
                            int sizing = correct_action.Equals("Call") ? pre_action.To_call : correct_action.Equals("Raise") ? advice.RaiseSize : correct_action.Equals("Bet") ? advice.RaiseSize : 0;
                            // all_opponents_all_in starts true and is cleared at the first
                            // opponent still in hand whose stack on the street exceeds sizing. It
                            // thus means the advised sizing covers every remaining opponent.
                            // Sizing 600 against stacks of 500 and 600 keeps it true, while a
                            // stack of 601 clears it. With no opponent in hand it stays true.
                            // InHand must hold a bool for every player name.
                            foreach (string player_name in handHistory.Players.Keys)
                            {
                                if (player_name.Equals(handHistory.HeroName)) { continue; }
                                if (!(bool)handHistory.PreflopActions[i].InHand[player_name])
                                {
                                    continue;
                                }
                                int player_stack = GetPlayerStackOnStreet(handHistory, player_name, handHistory.PreflopActions[i]);
                                if (sizing < player_stack)
                                {
                                    all_opponents_all_in = false;
                                    break;
                                }
                            }
                            int hero_stack = GetPlayerStackOnStreet(handHistory, handHistory.HeroName, handHistory.PreflopActions[i]);
                            // For an advised raise that does not cover everyone, an action whose
                            // Amount equals the hero's stack on the street, and is no more than
                            // RaiseSize, also counts as covering the opponents.
                            if (!all_opponents_all_in && correct_action.Equals("Raise"))
                            {
                                int amount_to_call = handHistory.PreflopActions[i].Amount;
                                if (amount_to_call == hero_stack && amount_to_call <= advice.RaiseSize)
                                {
                                    all_opponents_all_in = true;
                                }
                            }

                            // Each in-hand opponent overwrites the flag with whether its stack is
                            // 0, and the loop stops at the first nonzero stack. The flag therefore
                            // ends true only when at least one opponent is in hand and every one
                            // of them has 0 chips.
                            bool all_opponents_are_out_of_chips = false;
                            foreach (string player_name in handHistory.Players.Keys)
                            {
                                if (player_name.Equals(handHistory.HeroName)) { continue; }
                                if ((bool)handHistory.PreflopActions[i].InHand[player_name])
                                {
                                    int player_stack = GetPlayerStackOnStreet(handHistory, player_name, handHistory.PreflopActions[i]);
                                    all_opponents_are_out_of_chips = (player_stack == 0) ? true : false;
                                    if (!all_opponents_are_out_of_chips)
                                    {
                                        break;
                                    }
                                }
                            }
                            if (all_opponents_are_out_of_chips)
                            {
                                hero_stack = GetPlayerStackOnStreet(handHistory, handHistory.HeroName, handHistory.PreflopActions[i]);
                                Debug("Player has no more money left (and no more players left to act). Should be call all-in.");
                                anyone_is_180 = true;
                            }
                            // Opponents with no chips left take precedence: any advice other than
                            // Fold or Check becomes Call All In, and its gap is recomputed as a
                            // call. Only when that does not apply does the covering case below
                            // turn the advice into an all-in raise.
                            if (anyone_is_180 && !(correct_action.Equals("Fold") || correct_action.Equals("Check")))
                            {
                                correct_action = "Call";
                                missed_bets = missed_bets_backup;
                                missed_bets += pre_action.To_call - handHistory.PreflopActions[i].Amount;
                                summary_extra_text_value = string.Format("{0} <b> Call All In</b></p>", summary_extra_text_value);


                                hsr.Advice = "Call All In";
                            }
                            else if (all_opponents_all_in && !(correct_action.Equals("Fold") || correct_action.Equals("Check")))
                            {
                                // When the advised sizing covers every remaining opponent, the
                                // advice becomes a move all-in shown at RaiseSize, with the gap
                                // recomputed as a raise.
                                Debug("APC ADVICE: " + correct_action + " + " + correct_action + " amount=" + (sizing / 100.0) + " > opponents Stack");

                                correct_action = "Raise";

                                missed_bets = missed_bets_backup;
                                // If the hero's Amount equals the hero's stack on the street, the
                                // gap stays 0 after the rewind. Otherwise, with RaiseSize 3000,
                                // 200 already committed and Amount 1000, the gap is 3000 - 200 -
                                // 1000 = 1800.
                                if (hero_stack != handHistory.PreflopActions[i].Amount)
                                    missed_bets += (int)(advice.RaiseSize - Convert.ToDouble(handHistory.PreflopActions[i].ThisStreetCommitment[(handHistory.HeroName)])) - handHistory.PreflopActions[i].Amount;

                                summary_extra_text_value = string.Format("{0} <b> Move all-in for ${1}</b></p>", summary_extra_text_value, GetLabelNumber((double)advice.RaiseSize / 100d, 2, handHistory));


                                hsr.Advice = string.Format("Move all-in for ${0}", GetLabelNumber((double)advice.RaiseSize / 100d, 2, handHistory));
                            }

                            hsr.ev_raise = ev_raise;

                            var action = handHistory.PreflopActions[i];
                            String actionString = action.SAction;
                            bool onFlop = true;

                            // The hero's previous decision on this street is the last handResults
                            // entry, since this decision's hsr is appended only later. If that
                            // decision advised Bet or Raise, and the hero's most recent earlier
                            // action, found by scanning up to this action, was Checks, the delta
                            // is rewound. It is then replaced by that earlier BetSize minus this
                            // Amount when positive: BetSize 800 and Amount 200 give 600, while
                            // Amount 900 gives 0.
                            if (handHistory.handResults.Count > 0)
                            {
                                if (handHistory.handResults[handHistory.handResults.Count - 1].Street == action.Street)
                                {
                                    Action previous_action = null;
                                    foreach (var previousActionFind in handHistory.PreflopActions)
                                    {
                                        if (previousActionFind.Equals(action))
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            if (previousActionFind.PlayerName.Equals(handHistory.HeroName))
                                            {
                                                previous_action = previousActionFind;
                                            }
                                        }

                                    }

                                    if (previous_action != null && (handHistory.handResults[handHistory.handResults.Count - 1].CorrectAction.Equals("Bet") || handHistory.handResults[handHistory.handResults.Count - 1].CorrectAction.Equals("Raise")) && previous_action.SAction.Equals("Checks"))
                                    {
                                        missed_bets = missed_bets_backup;
                                        int missedBetSizing = (int)handHistory.handResults[handHistory.handResults.Count - 1].BetSize - action.Amount;

                                        if (missedBetSizing > 0)
                                        {
                                            missed_bets += missedBetSizing;
                                        }

                                    }
                                }
                            }

                            // A negative delta means the hero put in more than advised, and the
                            // part beyond the shortest opponent's stack is then forgiven.
                            // enemy_short_stack is first set by an in-hand opponent whose stack is
                            // below this Amount, then lowered by any smaller stack, and the delta
                            // grows by Amount minus that stack. For example, the advice is fold,
                            // the hero shoves 5000, and opponents hold 3000 and 1500: -5000
                            // becomes -1500. When no opponent is below Amount nothing changes.
                            int enemy_short_stack = -1;
                            int missedBetSizing2 = (missed_bets - missed_bets_backup);
                            if (missedBetSizing2 < 0)
                            {
                                missedBetSizing2 *= -1;

                                foreach (string player_name in handHistory.Players.Keys)
                                {
                                    if (player_name.Equals(handHistory.HeroName)) { continue; }
                                    if (!(bool)handHistory.PreflopActions[i].InHand[player_name])
                                    {
                                        continue;
                                    }
                                    double opponent_stack = GetPlayerStackOnStreet(handHistory, player_name, handHistory.PreflopActions[i]);
                                    if ((handHistory.PreflopActions[i].Amount > opponent_stack && enemy_short_stack == -1) || opponent_stack < enemy_short_stack)
                                    {
                                        enemy_short_stack = (int)opponent_stack;
                                    }
                                }

                                if (enemy_short_stack != -1)
                                {
                                    int actualRaiseSize = advice.RaiseSize;
                                    missed_bets += handHistory.PreflopActions[i].Amount - enemy_short_stack;
                                }
                            }

                            // When the hero made the advised bet or raise and every later action
                            // by another player is a fold, the delta is cleared, whatever its
                            // sign. Later actions are found by reference identity with this
                            // action, and the hero's own later actions are ignored.
                            if ((correct_action.Equals("Bet") && action.SAction.Equals("Bets")) || (correct_action.Equals("Raise") && action.SAction.Equals("Raises")))
                            {
                                bool allOthersFolded = true;
                                bool onHeroAction = false;

                                foreach (Action actionx in handHistory.PreflopActions)
                                {
                                    if (onHeroAction && !actionx.PlayerName.Equals(handHistory.HeroName) && !actionx.SAction.Equals("Folds"))
                                    {
                                        allOthersFolded = false;
                                        break;
                                    }


                                    if (actionx == action) { onHeroAction = true; }
                                }
                                if (allOthersFolded)
                                {
                                    missed_bets = missed_bets_backup;
                                }
                            }

                            if (correct_action.Equals("Raise"))
                            {

                                // An advised open raise of three to four big blinds inclusive
                                // records no missed value. With a big blind of 200, a RaiseSize of
                                // 600 through 800 rewinds the delta to 0, while 900 keeps it.
                                if (open_raises == 0)
                                {
                                    if (advice.RaiseSize >= handHistory.BigBlindAmount * 3d && advice.RaiseSize <= handHistory.BigBlindAmount * 4d)
                                    {
                                        Debug("If someone open raises between 3 - 4 times the big blind amount, then we exclude this from missed value.");
                                        missed_bets = missed_bets_backup;
                                    }
                                }

                            }
                            hsr.HeroAction = handHistory.PreflopActions[i].SAction;

                            // The final correct_action and delta are recorded at street index 0,
                            // with the same delta going to both missed-bet lists.
                            this.advice_street[0].Add(correct_action);
                            this.missed_bets_street[0].Add(missed_bets - missed_bets_backup);
                            this.missed_bets_final[0].Add(missed_bets - missed_bets_backup);
                        }
                        // hsr is appended after the inner loop, once per hero decision.
                        handHistory.handResults.Add(hsr);

                    }
                    else
                    {
                        string playerName = handHistory.PreflopActions[i].PlayerName;
                        string BBModel = Player.GetPlayerModel(handHistory.Is6Max, handHistory.Players[handHistory.BBName] as Player).ToLower();
                        string SBModel = Player.GetPlayerModel(handHistory.Is6Max, handHistory.Players[handHistory.SBName] as Player).ToLower();

                        bool doFishExceptions = (caused_double_raise && ((BBModel.Equals("fish") || BBModel.Equals("whale")) || (SBModel.Equals("fish") || SBModel.Equals("whale"))));

                        // For opponents the same advice functions run from that player's seat. The
                        // result only updates that player's range entry and uncalled_raise_prob;
                        // nothing is recorded for advice or missed bets.
                        RaiseAdvice advice;
                        if (open_raises == 0)
                        {
                            advice = open_raise(handHistory, handHistory.PreflopActions[i]);

                            if (debug_mode)
                            {
                                debug = string.Format("DEBUG: {0} ({1}): {2}% -> ${3} and {4}% -> Limp", new object[]
						{
							GameRules.position_names[(int)handHistory.Players.Count, (int)(handHistory.Players[handHistory.PreflopActions[i].PlayerName] as Player).Position],
							handHistory.PreflopActions[i].PlayerName,
							GetLabelNumber(advice.OptimalRaiseRange * 100f, 0),
							GetLabelNumber((double)advice.RaiseSize / 100.0, 2),
							GetLabelNumber(advice.CallRange * 100f, 0)
						});
                            }
                            // An opening raise or bet sets the opponent's entry to
                            // ActualRaiseRange outright and resets uncalled_raise_prob to 1, as it
                            // does for the hero.
                            if ((handHistory.PreflopActions[i].SAction == "Raises") || (handHistory.PreflopActions[i].SAction == "Bets"))
                            {
                                preflop_ranges[handHistory.PreflopActions[i].PlayerName] = advice.ActualRaiseRange;
                                threshold = string.Format("~{0}%", GetLabelNumber(Convert.ToDouble(preflop_ranges[handHistory.PreflopActions[i].PlayerName]) / 2 * 100, 0));
                                threshold += string.Format(" - ~{0}%", GetLabelNumber(advice.CallRange * 100f, 0));
                                threshold += string.Format(" - ~{0}%", GetLabelNumber(advice.ActualRaiseRange * 100f, 0));

                                Debug(advice.Debug);

                                if (debug_mode)
                                {
                                    if (handHistory.PreflopActions[i].SAction == "Bets")
                                    {
                                        debug = string.Format("{0} ({1}) bet -> avg. {2}%", GameRules.position_names[(int)handHistory.Players.Count, (int)(handHistory.Players[handHistory.PreflopActions[i].PlayerName] as Player).Position], handHistory.PreflopActions[i].PlayerName, GetLabelNumber(((float)Convert.ToDouble(preflop_ranges[handHistory.PreflopActions[i].PlayerName])) / 2f * 100f, 0));
                                    }
                                    else if (handHistory.PreflopActions[i].SAction == "Raises")
                                    {
                                        debug = string.Format("{0} ({1}) raised -> avg. {2}%", GameRules.position_names[(int)handHistory.Players.Count, (int)(handHistory.Players[handHistory.PreflopActions[i].PlayerName] as Player).Position], handHistory.PreflopActions[i].PlayerName, GetLabelNumber(((float)Convert.ToDouble(preflop_ranges[handHistory.PreflopActions[i].PlayerName])) / 2f * 100f, 0));
                                    }
                                }
                                uncalled_raise_prob = 1f;
                            }
                            else if ((handHistory.PreflopActions[i].SAction == "Calls") || (handHistory.PreflopActions[i].SAction == "Checks"))
                            {
                                // A limp or check stores OptimalRaiseRange plus CallRange, for
                                // example 0.08 + 0.22 = 0.30.
                                preflop_ranges[handHistory.PreflopActions[i].PlayerName] = advice.OptimalRaiseRange + advice.CallRange;
                                if (debug_mode)
                                {
                                    if (handHistory.PreflopActions[i].SAction == "Checks")
                                    {
                                        debug = string.Format("{0} ({1}) checked -> avg. {2}%", GameRules.position_names[(int)handHistory.Players.Count, (int)(handHistory.Players[handHistory.PreflopActions[i].PlayerName] as Player).Position], handHistory.PreflopActions[i].PlayerName, GetLabelNumber(Convert.ToDouble(preflop_ranges[handHistory.PreflopActions[i].PlayerName]) / 2 * 100, 0));
                                    }
                                    else if (handHistory.PreflopActions[i].SAction == "Calls")
                                    {
                                        debug = string.Format("{0} ({1}) called -> avg. {2}%", GameRules.position_names[(int)handHistory.Players.Count, (int)(handHistory.Players[handHistory.PreflopActions[i].PlayerName] as Player).Position], handHistory.PreflopActions[i].PlayerName, GetLabelNumber(Convert.ToDouble(preflop_ranges[handHistory.PreflopActions[i].PlayerName]) / 2 * 100, 0));
                                    }
                                }
                                if (doFishExceptions)
                                {
                                    preflop_ranges[handHistory.PreflopActions[i].PlayerName] = 1.2;
                                }
                                threshold = string.Format("~{0}%", GetLabelNumber(Convert.ToDouble(preflop_ranges[handHistory.PreflopActions[i].PlayerName]) / 2 * 100, 0));
                                threshold += string.Format(" - ~{0}%", GetLabelNumber(advice.CallRange * 100, 0));
                                threshold += string.Format(" - ~{0}%", GetLabelNumber(advice.ActualRaiseRange * 100, 0));
                            }
                            else if (handHistory.PreflopActions[i].SAction == "Folds")
                            {
                                // An opponent's fold shrinks uncalled_raise_prob by the same
                                // capped share as a hero fold. In an unopened pot it still divides
                                // by the range stored for the Attacker named on the action.
                                uncalled_raise_prob *= 1f - System.Math.Min((System.Math.Max(advice.OptimalRaiseRange, advice.CallRange) / ((float)Convert.ToDouble(preflop_ranges[handHistory.PreflopActions[i].Attacker]))), 1f);
                            }
                        }
                        else
                        {
                            // Once anyone has raised, an opponent's advice comes from re_raise,
                            // using the range table and the probability as they stand before this
                            // action.
                            advice = re_raise(handHistory, handHistory.PreflopActions[i], preflop_ranges, uncalled_raise_prob);

                            if (debug_mode)
                            {
                                debug = string.Format("{0} ({1}): {2}% -> ${3} and {4}% -> Call", new object[]
						{
							GameRules.position_names[(int)handHistory.Players.Count, (int)(handHistory.Players[handHistory.PreflopActions[i].PlayerName] as Player).Position],
							handHistory.PreflopActions[i].PlayerName,
							GetLabelNumber(advice.OptimalRaiseRange * 100f, 0),
							GetLabelNumber((double)advice.RaiseSize / 100.0, 2),
							GetLabelNumber(advice.CallRange * 100f, 0)
						});
                            }

                            if ((handHistory.PreflopActions[i].SAction == "Raises") || (handHistory.PreflopActions[i].SAction == "Bets"))
                            {
                                // A re-raise narrows the entry with Math.Min, so it never widens
                                // it. For example, a stored 0.35 and an ActualRaiseRange of 0.06
                                // give 0.06.
                                preflop_ranges[handHistory.PreflopActions[i].PlayerName] = System.Math.Min(Convert.ToDouble(preflop_ranges[handHistory.PreflopActions[i].PlayerName]), advice.ActualRaiseRange);
                                uncalled_raise_prob = 1f;
                                if (doFishExceptions)
                                {
                                    preflop_ranges[handHistory.PreflopActions[i].PlayerName] = 1.2;
                                }
                                threshold = string.Format("~{0}%", GetLabelNumber(Convert.ToDouble(preflop_ranges[handHistory.PreflopActions[i].PlayerName]) / 2 * 100, 0));
                                threshold += string.Format(" - ~{0}%", GetLabelNumber(advice.CallRange * 100, 0));
                                threshold += string.Format(" - ~{0}%", GetLabelNumber(advice.ActualRaiseRange * 100, 0));
                                Debug(advice.Debug);

                                if (debug_mode)
                                {
                                    if (handHistory.PreflopActions[i].SAction == "Bets")
                                    {
                                        debug = string.Format("{0} ({1}) bet -> avg. {2}%", GameRules.position_names[(int)handHistory.Players.Count, (int)(handHistory.Players[handHistory.PreflopActions[i].PlayerName] as Player).Position], handHistory.PreflopActions[i].PlayerName, GetLabelNumber(Convert.ToDouble(preflop_ranges[handHistory.PreflopActions[i].PlayerName]) / 2 * 100, 0));
                                    }
                                    else if (handHistory.PreflopActions[i].SAction == "Raises")
                                    {
                                        debug = string.Format("{0} ({1}) raised -> avg. {2}%", GameRules.position_names[(int)handHistory.Players.Count, (int)(handHistory.Players[handHistory.PreflopActions[i].PlayerName] as Player).Position], handHistory.PreflopActions[i].PlayerName, GetLabelNumber(Convert.ToDouble(preflop_ranges[handHistory.PreflopActions[i].PlayerName]) / 2 * 100, 0));
                                    }
                                }
                            }
                            else if ((handHistory.PreflopActions[i].SAction == "Calls") || (handHistory.PreflopActions[i].SAction == "Checks"))
                            {
                                // A call narrows the entry with the same capped-sum rule used for
                                // the hero. A stored 0.30, an OptimalRaiseRange of 0.04 and a
                                // CallRange of 0.15 give 0.19.
                                preflop_ranges[handHistory.PreflopActions[i].PlayerName] = System.Math.Min(advice.OptimalRaiseRange, Convert.ToDouble(preflop_ranges[handHistory.PreflopActions[i].PlayerName])) + System.Math.Min(advice.CallRange, Convert.ToDouble(preflop_ranges[handHistory.PreflopActions[i].PlayerName]));
                                if (doFishExceptions)
                                {
                                    preflop_ranges[handHistory.PreflopActions[i].PlayerName] = 1.2;
                                }
                                threshold = string.Format("~{0}%", GetLabelNumber(Convert.ToDouble(preflop_ranges[handHistory.PreflopActions[i].PlayerName]) / 2 * 100, 0));
                                threshold += string.Format(" - ~{0}%", GetLabelNumber(advice.CallRange * 100, 0));
                                threshold += string.Format(" - ~{0}%", GetLabelNumber(advice.ActualRaiseRange * 100, 0));
                                if (debug_mode)
                                {
                                    if (handHistory.PreflopActions[i].SAction == "Checks")
                                    {
                                        debug = string.Format("{0} ({1}) checked -> avg. {2}%", GameRules.position_names[(int)handHistory.Players.Count, (int)(handHistory.Players[handHistory.PreflopActions[i].PlayerName] as Player).Position], handHistory.PreflopActions[i].PlayerName, GetLabelNumber(Convert.ToDouble(preflop_ranges[handHistory.PreflopActions[i].PlayerName]) / 2 * 100, 0));
                                    }
                                    else if (handHistory.PreflopActions[i].SAction == "Calls")
                                    {
                                        debug = string.Format("{0} ({1}) called -> avg. {2}%", GameRules.position_names[(int)handHistory.Players.Count, (int)(handHistory.Players[handHistory.PreflopActions[i].PlayerName] as Player).Position], handHistory.PreflopActions[i].PlayerName, GetLabelNumber(Convert.ToDouble(preflop_ranges[handHistory.PreflopActions[i].PlayerName]) / 2 * 100, 0));
                                    }
                                }
                            }
                            else if (handHistory.PreflopActions[i].SAction == "Folds")
                            {
                                uncalled_raise_prob *= 1f - System.Math.Min((System.Math.Max(advice.OptimalRaiseRange, advice.CallRange) / ((float)Convert.ToDouble(preflop_ranges[handHistory.PreflopActions[i].Attacker]))), 1f);
                            }
                        }
                    }
                    pot += handHistory.PreflopActions[i].Amount;
                }

                actor = string.Format("{0} - {1}", GameRules.position_names[(int)handHistory.Players.Count, (int)(handHistory.Players[handHistory.PreflopActions[i].PlayerName] as Player).Position], handHistory.PreflopActions[i].PlayerName);
                info = handHistory.PreflopActions[i].SAction;

                if (handHistory.PreflopActions[i].Amount > 0)
                {
                    if ((handHistory.PreflopActions[i].Amount % 100) == 0)
                    {
                        if (handHistory.PreflopActions[i].SAction == "Raises")
                        {
                            formatted_bet_size = ((handHistory.PreflopActions[i].Amount + (int)handHistory.PreflopActions[i].ThisStreetCommitment[(handHistory.PreflopActions[i].PlayerName)]) / 100d).ToString();
                        }
                        else
                        {
                            formatted_bet_size = (handHistory.PreflopActions[i].Amount / 100).ToString();
                        }
                    }
                    else
                    {
                        if (handHistory.PreflopActions[i].SAction == "Raises")
                        {
                            formatted_bet_size = string.Format("{0}", (handHistory.PreflopActions[i].Amount + (int)handHistory.PreflopActions[i].ThisStreetCommitment[(handHistory.PreflopActions[i].PlayerName)]) / 100d).ToString();
                        }
                        else
                        {
                            formatted_bet_size = string.Format("{0}", handHistory.PreflopActions[i].Amount / 100d);
                        }
                    }
                }
                else
                {
                    formatted_bet_size = "";
                }

                int detail_value = 0;
                if (handHistory.PreflopActions[i].SAction == "Folds" || handHistory.PreflopActions[i].SAction == "Returns") { detail_value = 3; }
                else if (handHistory.PreflopActions[i].SAction == "Calls" || handHistory.PreflopActions[i].SAction == "Checks") { detail_value = 4; }
                else if (handHistory.PreflopActions[i].SAction == "Raises" || handHistory.PreflopActions[i].SAction == "Bets") { detail_value = 5; }


                // Counters change only after the action is analysed. The first Raises makes
                // open_raises 1, switching every later decision to re_raise and the raised-pot
                // tree. Bets, Checks and Folds change no counter.
                if (handHistory.PreflopActions[i].SAction == "Raises") { open_raises++; }
                else if (handHistory.PreflopActions[i].SAction == "Calls")
                {
                    // A Calls before any raise is a limp, and one after it is a call of the raise.
                    if (open_raises == 0) { calls_before_raise++; }
                    else { calls_after_raise++; }
                }
            }
            // The returned table holds each player's range after the last preflop action. Players
            // who never raised, bet, called or checked keep their initial 1.
            return preflop_ranges;
        }
    }
}
