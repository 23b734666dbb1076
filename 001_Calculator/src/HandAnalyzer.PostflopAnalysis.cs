/*
 * Narrows every player's hand distribution over one postflop street and, at each of the hero's
 * actions, builds a HandStreetResult with advice and adds the gap between advised and actual play
 * to this.missed_bets. It copies the incoming distributions into a fresh posteriors table, then
 * rebuilds each hand_range from the shared absolute_percentile table, which
 * update_absolute_percentiles must refill before every read. It also stores per-holding
 * percentiles and drawing outs before walking the street's actions in order. Each action gets a
 * decisionSummary and a postflop_raise decision; hero actions then run a chain of advice rules in
 * which later steps can override earlier ones. After that, every action narrows the actor's range
 * and draw weights so the next action sees them. Results go into this.missed_bets, advice_street,
 * missed_bets_final, missed_bets_street and handHistory.handResults, and a later hero action on
 * the same street reads handResults back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Jacob = Calculator.Talvotor;

namespace Calculator
{
    internal partial class HandAnalyzer
    {
        /// <summary>
        /// PostflopAnalysis narrows the hand distribution of every player over the actions of the given street
        /// and, for each action of the hero, works out the advised play and the missed bets.
        /// </summary>
        /// <param name="handHistory">the hand being analyzed</param>
        /// <param name="street">1 = flop, 2 = turn, 3 = river</param>
        /// <param name="collective_range">the distributions coming into the street</param>
        /// <returns>the distributions after the street</returns>
        public Hashtable PostflopAnalysis(HandHistory handHistory, int street, Hashtable collective_range)
        {
            // CommunityCards is indexed by street, so an empty entry means the street was never
            // dealt. In that case the incoming table itself is returned, not a copy, and no advice
            // or missed-bet entries are written for the street.
            if (handHistory.CommunityCards[street] == "")
                return collective_range;

            // who was the last aggressor: nobody, the acting player himself, or someone else
            const int UNK = 0;
            // The two scans below overwrite the flag for each qualifying bet or raise they meet,
            // so the last aggressor on a street decides between AGG and BET.
            const int AGG = 1;
            const int BET = 2;

            // Snapshot of the running missed-bets total, refreshed at each hero action. Override
            // rules below restore this value before adding their own delta, so only the final
            // verdict of an action counts toward the total.
            int hero_original_missed_bets = this.missed_bets;
            // Local to this call. Once it is false, every addition written as track_missed_bets ?
            // x : 0 adds zero for the rest of the street.
            bool track_missed_bets = true;

            // posteriors gets new hand_distribution objects, so the ranges narrowed below never
            // touch the objects in collective_range.
            Hashtable posteriors = new Hashtable();
            Hashtable num_players = new Hashtable();

            foreach (string name in handHistory.Players.Keys)  //for each name
            {
                // hand_range is reset to 0 because it is rebuilt below as a weighted sum of
                // holding percentiles, before normalization.
                posteriors.Add(name, new hand_distribution());
                (posteriors[name] as hand_distribution).hand_range = 0;
                num_players.Add(name, 0);

                // Copies the whole incoming 52x52 draw matrix. The flop branch overwrites the
                // entries it visits; later streets use the copy as the weight of holdings that
                // fell outside last street's range.
                for (int i = 0; i < 52; i++)
                {
                    for (int j = 0; j < 52; j++)
                    {
                        (posteriors[name] as hand_distribution).draw_matrix[i, j] = (collective_range[name] as hand_distribution).draw_matrix[i, j];
                    }
                }
            }

            // 2D hand percentile array
            float[,] match_nums = new float[52, 52];

            // On the flop, the incoming range is tested against the three preflop percentile
            // tables. On later streets it is tested against last street's board percentiles.
            if (street == 1)
            {
                // absolute_percentile is shared state and has to hold flop values before the loop
                // below reads it.
                handHistory.update_absolute_percentiles(street);

                // The j < i bound visits each unordered pair of distinct card indices exactly
                // once, which is 1326 holdings. Every matrix written here is mirrored so [i,j] and
                // [j,i] agree.
                for (int i = 1; i < 52; i++) //for each combination of holecards 
                {
                    // The inner bound excludes j == i, so a card is never paired with itself.
                    for (int j = 0; j < i; j++)
                    {
                        // Built from ranks only (i % 13 and j % 13), so every suit combination of
                        // the same two ranks maps to the same group.
                        string preflopGroup;
                        // Two indices in the same block of 13 get a key with matching suit
                        // letters; otherwise the key gets two different suit letters. For example,
                        // indices 12 and 25 sit in different blocks and get the unmatched form.
                        if (i / 13 == j / 13)
                            preflopGroup = handHistory.preflop_group(Card.AllCards[i % 13].ToString() + "s" + Card.AllCards[j % 13].ToString() + "s");
                        else
                            preflopGroup = handHistory.preflop_group(Card.AllCards[i % 13].ToString() + "h" + Card.AllCards[j % 13].ToString() + "c");

                        float jam_percentile = (float)Convert.ToDouble(HandHistory.jam_percentile[preflopGroup]);
                        // Same lookup against the second preflop table; its result is tested
                        // separately against the incoming range.
                        float deepstack_percentile = (float)Convert.ToDouble(HandHistory.deepstack_percentile[preflopGroup]);
                        // Same lookup against the third preflop table; together the three give a
                        // holding up to three thirds of draw weight.
                        float shortstack_percentile = (float)Convert.ToDouble(HandHistory.shortstack_percentile[preflopGroup]);

                        // The key puts the higher index first, rank then suit for each card.
                        // absolute_percentile must hold keys in this order, and hole-card strings
                        // read elsewhere keep ranks at positions 0 and 2.
                        string holecards = Card.CardName[i].ToString() + Card.CardSuit[i].ToString() + Card.CardName[j].ToString() + Card.CardSuit[j].ToString();
                        // The holding's percentile on the current board. Lower values are
                        // stronger, as the "Top {0}% hand" message and the <= range tests show.
                        float match = (float)Convert.ToDouble(handHistory.absolute_percentile[holecards]);
                        // match_nums keeps these percentiles after the street's actions begin,
                        // because the range updates at the bottom compare them against decision
                        // ranges.
                        match_nums[j, i] = match_nums[i, j] = match;

                        ///NOW UPDATING BOTH HAND DISTRIBUTION AND DRAWING DISTRIBUTION
                        foreach (string name in handHistory.Players.Keys)  //for each of the names
                        {
                            (posteriors[name] as hand_distribution).draw_matrix[i, j] = 0;
                            // Each preflop table whose percentile lies inside the incoming
                            // hand_range adds one count, the board percentile to the sum, and a
                            // third of draw weight. A holding inside all three tables gets weight
                            // 1 and counts three times; a holding inside one gets 1/3.
                            if (jam_percentile <= (collective_range[name] as hand_distribution).hand_range)
                            {
                                (posteriors[name] as hand_distribution).hand_range += match;
                                // num_players counts table hits, not players: one holding can add
                                // up to 3.
                                num_players[name] = Convert.ToDouble(num_players[name]) + 1;
                                (posteriors[name] as hand_distribution).draw_matrix[i, j] += (float)1 / 3;
                            }
                            // Second table test, with the same effect as the first.
                            if (deepstack_percentile <= (collective_range[name] as hand_distribution).hand_range)
                            {
                                (posteriors[name] as hand_distribution).hand_range += match;
                                // Second of up to three count additions for this holding.
                                num_players[name] = Convert.ToDouble(num_players[name]) + 1;
                                (posteriors[name] as hand_distribution).draw_matrix[i, j] += (float)1 / 3;
                            }
                            // Third table test; after it, the draw weight for this holding is 0,
                            // 1/3, 2/3 or 1.
                            if (shortstack_percentile <= (collective_range[name] as hand_distribution).hand_range)
                            {
                                (posteriors[name] as hand_distribution).hand_range += match;
                                // Third of up to three count additions for this holding.
                                num_players[name] = Convert.ToDouble(num_players[name]) + 1;
                                (posteriors[name] as hand_distribution).draw_matrix[i, j] += (float)1 / 3;
                            }
                            (posteriors[name] as hand_distribution).draw_matrix[j, i] = (posteriors[name] as hand_distribution).draw_matrix[i, j];
                        }
                    }
                }

                // Doubling the average percentile turns a set spread evenly over 0..R back into R.
                // For example, counted holdings averaging 0.15 give a hand_range of 0.30.
                foreach (string name in handHistory.Players.Keys)  //for each of the names
                {
                    (posteriors[name] as hand_distribution).hand_range *= 2;
                    // With no counted holding the divisor would be 0, so the range falls back to
                    // 1, the whole deck.
                    if (Convert.ToDouble(num_players[name]) > 0)
                        (posteriors[name] as hand_distribution).hand_range /= (float)Convert.ToDouble(num_players[name]);
                    else //no holding counted, default to a full range
                        (posteriors[name] as hand_distribution).hand_range = 1;
                }
            }
            else
            {
                // Only entries with i > j are filled, and only those are read in the loop below.
                float[,] prev_distr = new float[52, 52]; //what was the probability for this spot on the last street

                // Percentiles must be for last street's board here. The update at the next step
                // overwrites the shared table, so the two calls cannot swap places.
                handHistory.update_absolute_percentiles(street - 1);
                for (int i = 1; i < 52; i++)
                {
                    for (int j = 0; j < i; j++)
                    {
                        string holecards = Card.CardName[i].ToString() + Card.CardSuit[i].ToString() + Card.CardName[j].ToString() + Card.CardSuit[j].ToString();
                        // Stores last street's percentile of each holding, to test it against last
                        // street's range.
                        prev_distr[i, j] = (float)Convert.ToDouble(handHistory.absolute_percentile[holecards]);
                    }
                }

                //update the dictionary with the community cards of this street
                handHistory.update_absolute_percentiles(street);

                // Same pair walk as on the flop, now reading the current street's percentiles.
                for (int i = 1; i < 52; i++) //for each combination of holecards 
                {
                    for (int j = 0; j < i; j++)
                    {
                        string holecards = Card.CardName[i].ToString() + Card.CardSuit[i].ToString() + Card.CardName[j].ToString() + Card.CardSuit[j].ToString();
                        // Current-board percentile of this holding, added to the range sum with
                        // full or draw weight.
                        float match = (float)Convert.ToDouble(handHistory.absolute_percentile[holecards]);

                        foreach (string name in handHistory.Players.Keys)  //for each of the names
                        {
                            // A holding inside last street's range counts with full weight 1.
                            // Outside it, the holding counts only by its draw weight, so a weight
                            // of 1/3 adds a third of its percentile and a third to the count.
                            if (prev_distr[i, j] <= (collective_range[name] as hand_distribution).hand_range)
                            {
                                (posteriors[name] as hand_distribution).hand_range += match;
                                // Full-weight holdings add a whole count.
                                num_players[name] = Convert.ToDouble(num_players[name]) + 1;
                            }
                            else
                            {
                                (posteriors[name] as hand_distribution).hand_range += (posteriors[name] as hand_distribution).draw_matrix[i, j] * match;
                                // Fractional counts keep the divisor consistent with the
                                // fractional sum above.
                                num_players[name] = Convert.ToDouble(num_players[name]) + (posteriors[name] as hand_distribution).draw_matrix[i, j] * 1;
                            }
                        }

                        // Mirrored so later scans over all k, j pairs can read either order.
                        match_nums[j, i] = match_nums[i, j] = match;
                    }
                }

                // adjust all the hand percentiles (normalize)
                foreach (string name in handHistory.Players.Keys)  //for each of the names
                {
                    (posteriors[name] as hand_distribution).hand_range *= 2;
                    // Same doubling and division as on the flop, with the same fallback to 1 when
                    // nothing was counted.
                    if (Convert.ToDouble(num_players[name]) > 0)
                        (posteriors[name] as hand_distribution).hand_range /= (float)Convert.ToDouble(num_players[name]);
                    else //no holding counted, default to a full range
                        (posteriors[name] as hand_distribution).hand_range = 1;
                }
            }

            // Drawing outs per holding, used as the row index into GameRules.drawing_outs. The
            // river gets 0 everywhere because no card is left to come.
            int[,] flop_out = new int[52, 52];
            for (int i = 1; i < 52; i++)
            {
                for (int j = 0; j < i; j++)
                {
                    string holecards = Card.CardName[i].ToString() + Card.CardSuit[i].ToString() + Card.CardName[j].ToString() + Card.CardSuit[j].ToString();
                    // drawingOuts gets the flop on street 1 and the flop plus turn strings joined
                    // on street 2.
                    if (street == 1)
                        flop_out[i, j] = flop_out[j, i] = drawingOuts(handHistory.CommunityCards[1], holecards, street);
                    else if (street == 2)
                        flop_out[i, j] = flop_out[j, i] = drawingOuts(handHistory.CommunityCards[1] + handHistory.CommunityCards[2], holecards, street);
                    else
                        flop_out[i, j] = flop_out[j, i] = 0;
                }
            }

            // Passed to postflop_raise for each action. Each fold multiplies it down at the bottom
            // of the loop, and each bet or raise resets it to 1.
            float PotContribution = 1;
            // Actions are processed in table order, and each one narrows the actor's posterior in
            // place, so later actions see the updated ranges.
            for (int i = 0; i < handHistory.PostflopActions[street].Count; i++)
            {
                var action = handHistory.PostflopActions[street][i];
                // "Returns" actions get no advice, no missed-bet entry and no range update.
                if (action.SAction == "Returns")
                    continue;

                // predecision supplies Pot, To_call, Eff_stacks and the counts of players in and
                // out of position used throughout.
                PreAction predecision = decisionSummary(handHistory, action);
                // postflop_raise fills this list, and it is added to the hero's result at the end
                // of the hero block.
                List<string> advancedAdvices = new List<string>();
                // Gives the raise, call and bluff ranges, bet and raise sizes, and an optional
                // custom_advice. The hero block and the range update both read it, and the hero
                // block may set its all-in flags.
                postflop_advice decision = postflop_raise(handHistory, action, posteriors, PotContribution, advancedAdvices);

                // The aggression flags are relative to the acting player, so they are recomputed
                // for every action.
                int preflop_aggro = UNK;
                int flop_aggro = UNK;
                int turn_aggro = UNK;
                // Name of the last other player to bet or raise on the street before this one. It
                // stays empty when the actor was the last aggressor or nobody raised.
                string last_streetpfr = "";

                // Only actions by a player whose commitment from earlier streets is below their
                // starting stack count here. The last qualifying bet or raise sets the flag.
                for (int j = 0; j < handHistory.PreflopActions.Count; j++)
                {
                    if (Convert.ToDouble(handHistory.PreflopActions[j].LastStreetCommitment[handHistory.PreflopActions[j].PlayerName]) < (handHistory.Players[handHistory.PreflopActions[j].PlayerName] as Player).StartingStack)
                    {
                        if (handHistory.PreflopActions[j].SAction == "Bets" || handHistory.PreflopActions[j].SAction == "Raises")
                        {
                            if (handHistory.PreflopActions[j].PlayerName == action.PlayerName)
                                preflop_aggro = AGG;
                            else
                            {
                                preflop_aggro = BET;
                                // The preflop raiser is recorded only on the flop, since on later
                                // streets the previous postflop street supplies it.
                                if (street == 1) last_streetpfr = handHistory.PreflopActions[j].PlayerName;
                            }
                        }
                    }
                }

                // Scans every finished postflop street. Street 1 sets flop_aggro and street 2 sets
                // turn_aggro, with the same stack filter as preflop.
                for (int k = 1; k < street; k++)
                {
                    for (int j = 0; j < handHistory.PostflopActions[k].Count; j++)
                    {
                        // Same test as preflop: chips committed on earlier streets must be below
                        // the starting stack.
                        if (Convert.ToDouble(handHistory.PostflopActions[k][j].LastStreetCommitment[handHistory.PostflopActions[k][j].PlayerName]) < (handHistory.Players[handHistory.PostflopActions[k][j].PlayerName] as Player).StartingStack)
                        {
                            if (handHistory.PostflopActions[k][j].SAction == "Bets" || handHistory.PostflopActions[k][j].SAction == "Raises")
                            {
                                if (handHistory.PostflopActions[k][j].PlayerName == action.PlayerName)
                                {
                                    // The actor's own bets or raises set AGG for the street they
                                    // happened on.
                                    if (k == 1)
                                        flop_aggro = AGG;
                                    else if (k == 2)
                                        turn_aggro = AGG;
                                }
                                else
                                {
                                    // Another player's bet or raise sets BET for that street.
                                    if (k == 1)
                                        flop_aggro = BET;
                                    else if (k == 2)
                                        turn_aggro = BET;
                                    // Only the street just before the current one names the
                                    // aggressor. For example, on the turn only flop bets and
                                    // raises set last_streetpfr.
                                    if (street == k + 1)
                                        last_streetpfr = handHistory.PostflopActions[k][j].PlayerName;
                                }
                            }
                        }
                    }
                }

                #region Aggression (potequity)
                // Share of players out of position. For example, 1 out of position and 2 in
                // position give 1/3.
                float potequity = (float)predecision.Players_oop / (float)(predecision.Players_oop + predecision.Players_ip);
                // This is recomputed only when the previous street's last aggressor was someone
                // else.
                if ((street == 1 && preflop_aggro == BET) ||
                    (street == 2 && flop_aggro == BET) ||
                    (street == 3 && turn_aggro == BET))
                {
                    // When the actor acts after that aggressor, obp counts the players still in
                    // the hand who also sit in position to the aggressor.
                    if (inPosition(handHistory, last_streetpfr, action.PlayerName))
                    {
                        int obp = 0;
                        foreach (string name in action.ThisStreetCommitment.Keys)
                        {
                            // Players already out of the hand are left out of the count.
                            if (!(bool)action.InHand[name])
                                continue;
                            if (inPosition(handHistory, last_streetpfr, name))
                                obp++;
                        }
                        // For example, obp 2 with 1 out of position and 2 in position gives (2 - 1
                        // - 1) / 3 = 0.
                        potequity = (float)(obp - predecision.Players_oop - 1) / (float)(predecision.Players_oop + predecision.Players_ip);
                    }
                }
                #endregion

                #region Bluffing (potequity2)
                // Stays 0 unless this is the actor's first action on the street and there is
                // nothing to call.
                float potequity2 = 0;
                // Assumed true until the scan finds an earlier action by the same player.
                bool isfirstbet = true;
                // Finds the actor's first action on this street. If it is not the current index i,
                // this action is not the first.
                for (int j = 0; j < handHistory.PostflopActions[street].Count; j++)
                {
                    if (handHistory.PostflopActions[street][j].PlayerName == action.PlayerName)
                    {
                        // An earlier action by the same player means this one is a later action.
                        if (j != i)
                            isfirstbet = false;
                        break;
                    }
                }

                // potequity2 is a blend a*(1 - potequity) + b*potequity, with a and b chosen by
                // street and aggression history. Positive results feed adjusted_raise and negative
                // ones feed bluff_advice.
                if (isfirstbet)
                {
                    // Facing a bet leaves potequity2 at 0.
                    if (predecision.To_call == 0)
                    {
                        // Flop example: with AGG and potequity 1/3, 0.25*(2/3) + 0.75*(1/3) is
                        // about 0.417. With UNK and potequity 0.5, -0.25 + 0.125 = -0.125.
                        if (street == 1)
                        {
                            if (preflop_aggro == UNK)
                                potequity2 = -0.5f * (1f - potequity) + 0.25f * potequity;
                            else if (preflop_aggro == AGG)
                                potequity2 = 0.25f * (1f - potequity) + 0.75f * potequity;
                            else if (preflop_aggro == BET)
                                potequity2 = -0.8f * (1f - potequity) + 0f * potequity;
                        }
                        else if (street == 2)
                        {
                            // On the turn, no branch matches when preflop_aggro is BET and
                            // flop_aggro is UNK, so potequity2 stays 0 there.
                            if (preflop_aggro == UNK && flop_aggro == UNK)
                                potequity2 = 0f * (1f - potequity) + 0.25f * potequity;
                            else if (preflop_aggro == AGG && flop_aggro == UNK)
                                potequity2 = 0.25f * (1f - potequity) + 0.25f * potequity;
                            else if (flop_aggro == AGG)
                                potequity2 = 0.25f * (1f - potequity) + 0.25f * potequity;
                            else if (flop_aggro == BET)
                                potequity2 = -0.5f * (1f - potequity) + 0.25f * potequity;
                        }
                        else if (street == 3)
                        {
                            // On the river only turn aggression matters: BET gives 0.25*potequity,
                            // anything else gives 0.25.
                            if (turn_aggro == BET)
                                potequity2 = 0f * (1f - potequity) + 0.25f * potequity;
                            else
                                potequity2 = 0.25f * (1f - potequity) + 0.25f * potequity;
                        }
                    }
                }
                #endregion

                // Only the hero's actions produce a result and change the missed-bets total. Every
                // action, the hero's included, still runs the range update after this block.
                if (action.PlayerName == handHistory.HeroName)
                {
                    // Taken again here so the snapshot includes deltas from this street's earlier
                    // hero actions.
                    hero_original_missed_bets = this.missed_bets;
                    // Gets filled through the rest of this block and appended to
                    // handHistory.handResults at its end.
                    HandStreetResult result = new HandStreetResult();

                    // Setup
                    result.Street = street;

                    /// WAVE 1: Get the pot equity
                    pot_equity equity = equitySimulation2(handHistory, action, posteriors, PostflopEquitySims, street, true);

                    /// WAVE 2: Get the pot equity AFTER the hero raises
                    Hashtable called_ranges = new Hashtable();
                    // Chips the raise would add on top of what the hero already has in on this
                    // street, truncated to int. For example, a raise to 600 with 200 in gives 400.
                    int hero_amount_to_invest = (int)(decision.raise_size - Convert.ToDouble(action.ThisStreetCommitment[handHistory.HeroName]));
                    // Product over every entry in posteriors of the same head-up equity, so it
                    // equals that equity to the power of the entry count. With 0.6 and three
                    // entries it is 0.216.
                    float genequity = 1;
                    foreach (string name in posteriors.Keys)
                    {
                        // Every name in posteriors is visited, including the hero and players who
                        // have folded.
                        hand_distribution post_richt = posteriors[name] as hand_distribution;
                        // The same value is used for every name, not one per opponent.
                        float hand_win_percent = equity.postflop_equity_hup;

                        hand_distribution reduced_range = new hand_distribution();
                        // Shrinks each range by the share not won. For example, 0.4 with a head-up
                        // equity of 0.6 becomes 0.16; the draw matrix is scaled the same way.
                        reduced_range.hand_range = post_richt.hand_range * (1 - hand_win_percent);

                        for (int x = 0; x < 52; x++)
                            for (int y = 0; y < 52; y++)
                                reduced_range.draw_matrix[x, y] = post_richt.draw_matrix[x, y] * (1 - hand_win_percent);

                        // called_ranges holds the shrunken copies; the objects in posteriors are
                        // left as they are.
                        called_ranges.Add(name, reduced_range);
                        // Each pass multiplies in the same head-up equity again.
                        genequity *= hand_win_percent;
                    }
                    // Equity of the hero against the shrunken ranges, which the raise EV below
                    // uses for the case where the raise is called.
                    pot_equity equity2 = equitySimulation1(handHistory, action, called_ranges, PostflopEquitySims, street);

                    // EV of calling. For example, equity 0.4, pot 1000 and 300 to call give 400 -
                    // 180 = 220.
                    float ccall = equity.postflop_equity_all * predecision.Pot - (1f - equity.postflop_equity_all) * predecision.To_call;
                    // EV of raising: win the pot outright with genequity, otherwise play for the
                    // raised pot. With genequity 0.2, pot 1000, invest 600, to_call 300 and
                    // equity2 0.5, this is 200 + 0.8*(650 - 300) = 480. It is stored as ev_raise.
                    float cfold = genequity * predecision.Pot +
                        (1f - genequity) * (equity2.postflop_equity_all * (predecision.Pot + hero_amount_to_invest - predecision.To_call) -
                        (1f - equity2.postflop_equity_all) * hero_amount_to_invest);

                    /// WAVE 3: Get the advice and raise-extent
                    Player c_player = handHistory.Players[handHistory.HeroName] as Player;

                    // Percentile times 100, so 0.034 shows as about 3.4. The message uses
                    // GetLabelNumber with 0 decimals.
                    result.TopHand = Convert.ToDouble(handHistory.absolute_percentile[c_player.Cards]) * 100;
                    result.TopHandMsg = string.Format("Top {0}% hand on given board", GetLabelNumber(Convert.ToDouble(handHistory.absolute_percentile[c_player.Cards]) * 100, 0, null));
                    // Both branches store the same number; only the message names the strongest
                    // opponent when one was reported.
                    if (equity.strongest_man != "")
                    {
                        // Head-up equity in percent, shown with the name of the strongest
                        // opponent.
                        result.PotEquityOpponent = equity.postflop_equity_hup * 100;
                        result.PotEquityOpponentMsg = string.Format("{0}% pot equity against {1}", GetLabelNumber(equity.postflop_equity_hup * 100, 0, null), equity.strongest_man);
                    }
                    else
                    {
                        // Same head-up figure, shown against a generic opponent.
                        result.PotEquityOpponent = equity.postflop_equity_hup * 100;
                        result.PotEquityOpponentMsg = string.Format("{0}% pot equity against one opponent", GetLabelNumber(equity.postflop_equity_hup * 100, 0, null));
                    }

                    // Active players minus the hero. The all-opponents line appears only with two
                    // or more opponents.
                    int num_opp = GetActivePlayersNB(handHistory, action) - 1;
                    if (num_opp > 1)
                    {
                        // Equity against the whole field in percent, stored only in the multiway
                        // case.
                        result.PotEquityAll = equity.postflop_equity_all * 100;
                        result.PotEquityAllMsg = string.Format("{0}% pot equity against all {1} remaining opponents", GetLabelNumber(equity.postflop_equity_all * 100, 0, null), num_opp);
                    }

                    // Turns the field suckout equity into an outs estimate. Its prob array is also
                    // read by the draw tests below: prob[1] on the flop for two cards to come,
                    // prob[0] for one card.
                    suckout c_suckout = equity_to_outs(equity.suckout_equity_all, street);
                    if (c_suckout.outs >= 1)
                    {
                        // The outs figure is rounded for display only; the draw tests read prob,
                        // not outs.
                        result.OutsMsg = string.Format("Approx. {0} live outs to draw to if behind", Math.Round((double)c_suckout.outs));
                    }

                    // Range fractions are shown as percentages of the best holdings.
                    result.RaisingRangeTop = decision.optimal_raise_range * 100;
                    // Amounts are integer hundredths of the dollar figures shown, so 600 displays
                    // as 6.00 with two decimals.
                    result.RaisingRangeRaiseTo = decision.raise_size / 100.0;
                    result.RaisingRangeMsg = string.Format("Raising range: Top {0}% (Raise to ${1})",
                        GetLabelNumber(decision.optimal_raise_range * 100, 0, null),
                        GetLabelNumber(decision.raise_size / 100.0, 2, null));

                    // A call range of 1 means any holding calls, so no calling-range line is
                    // shown.
                    if (decision.call_range < 1)
                    {
                        result.CallingRangeTop = decision.call_range * 100;
                        result.CallingRangeMsg = string.Format("Calling range: Top {0}%",
                                GetLabelNumber(decision.call_range * 100, 0, null));
                    }

                    // The hero's percentile from 0 to 1. Every flag below compares it to a range,
                    // and smaller means stronger.
                    float c_hand_value = (float)Convert.ToDouble(handHistory.absolute_percentile[c_player.Cards]);

                    // The width of the bluff-call band. A negative potequity2 narrows it by (1 +
                    // potequity2): bluff range 0.1 with -0.25 becomes 0.075, and bluff_advice
                    // becomes 0.25.
                    float addtl_variance = decision.optimal_bluff_range;
                    float adjusted_raise = 0f;
                    float bluff_advice = 0f;
                    // Positive potequity2 becomes adjusted_raise, which tilts the call/check
                    // ladders toward raising or betting.
                    if (potequity2 > 0)
                        adjusted_raise = potequity2;
                    else if (potequity2 < 0)
                    {
                        // Negative potequity2 becomes bluff_advice, which tilts the value ladder
                        // toward calling or checking.
                        bluff_advice = -potequity2;
                        addtl_variance *= potequity2 + 1;
                    }

                    // Set when the hand is inside the raise range; it picks between the "keep the
                    // pot small" and plain texts and between bluff and plain labels.
                    bool action_debug_raise = false;
                    // Set for the value part of the raise range, which starts the generic ladder
                    // at its value branch.
                    bool action_debug_check = false;
                    // Marks a hand in the band just inside the call range; the custom rules may
                    // clear it.
                    bool bluff_call = false;
                    // Set for any hand inside the call range, which selects the call-or-check
                    // ladder.
                    bool action_debug_checkraise = false;
                    // Set for the game-theory calling test, which selects its own ladder.
                    bool call_proces = false;

                    // Inside the raise range, for example 0.12 against 0.20.
                    if (c_hand_value <= decision.optimal_raise_range)
                        action_debug_raise = true;

                    // The value part leaves the bluff range out of the raise range. Raise 0.20
                    // with bluff 0.05 needs 0.15 or better.
                    if (c_hand_value <= decision.optimal_raise_range - decision.optimal_bluff_range)
                        action_debug_check = true;

                    // The band between call_range - addtl_variance and call_range. For example,
                    // call 0.40 with variance 0.075 covers 0.325 to 0.40.
                    if (c_hand_value <= decision.call_range && c_hand_value >= decision.call_range - addtl_variance)
                        bluff_call = true;

                    // Any hand within the call range.
                    if (c_hand_value <= decision.call_range)
                        action_debug_checkraise = true;

                    // Scales the hero's percentile by the hero's own current range before
                    // comparing it with gametheory_call. A check-raise by the opponent blocks this
                    // branch.
                    if (c_hand_value / (posteriors[action.PlayerName] as hand_distribution).hand_range <= decision.gametheory_call)
                    {
                        if (!decision.OpponentCheckRaised)
                            call_proces = true;
                    }

                    // Whole percent from 0 to 100, rounded, so 0.034 becomes 3. The later
                    // thresholds 2, 5, 25, 26 and 30 are in these units.
                    int raw_hand_value = (int)Math.Round(Convert.ToDouble(handHistory.absolute_percentile[c_player.Cards]) * 100);

                    // Labels are built once and reused by every advice text below.
                    var raise_label = GetLabelNumber(decision.raise_size / 100.0, 2, handHistory);
                    var bet_label = GetLabelNumber(decision.bet_size / 100.0, 2, handHistory);
                    // Each missed_* value is the advised amount minus what the hero actually put
                    // in, and it is the delta the chosen verdict adds to missed_bets.
                    int missed_raise = hero_amount_to_invest - action.Amount;
                    // Same for a bet: bet_size minus chips already in on this street, minus the
                    // hero's amount.
                    int missed_bet = (int)(decision.bet_size - Convert.ToDouble(action.ThisStreetCommitment[handHistory.HeroName])) - action.Amount;
                    // For example, 300 to call with a fold of amount 0 gives 300.
                    int missed_call = predecision.To_call - action.Amount;

                    // advice_report is the one-word verdict ("Fold", "Bet", "Raise", "Check" or
                    // "Call") that later rules compare; result.Advice is the text shown.
                    string advice_report = "";
                    // Once set, the generic ladder below is skipped, though the later override
                    // rules still run.
                    bool advice_given = false;

                    // The custom rules run only when skipCustom is off, and they run before the
                    // generic ladder so they can claim the advice first.
                    if (!this.skipCustom)
                    {
                        // On the turn, and on the river, this can cancel the bluff band before it
                        // turns into a bluff raise or bet.
                        if ((street == 2 || street == 3) && bluff_call)
                        {
                            // This check also accepts maniacs; the hero and players out of the
                            // hand are skipped.
                            bool everyoneFishOrWhale = true;
                            foreach (string playername in handHistory.Players.Keys)
                            {
                                if (playername.Equals(handHistory.HeroName))
                                    continue;
                                if (!(bool)action.InHand[playername])
                                    continue;
                                string playermodel = Player.GetPlayerModel(handHistory.Is6Max, handHistory.Players[playername] as Player).ToLower();
                                // The first opponent with any other model ends the scan.
                                if (!playermodel.Equals("fish") && !playermodel.Equals("whale") && !playermodel.Equals("maniac"))
                                {
                                    everyoneFishOrWhale = false;
                                    break;
                                }
                            }

                            // Applies on every turn and on rivers where all opponents passed the
                            // model check. Because bluff_call already needs the hand within
                            // call_range, the test only fails when rounding lifts raw_hand_value
                            // above call_range * 100.
                            if (everyoneFishOrWhale || street == 2)
                            {
                                if (decision.call_range * 100 - raw_hand_value >= 0)
                                {
                                    bluff_call = false;
                                }
                            }
                        }

                        // A bluff is also dropped when both ranges lie strictly above the hand in
                        // whole percent.
                        if (bluff_call)
                        {
                            if (decision.call_range * 100 > raw_hand_value && decision.optimal_raise_range * 100 > raw_hand_value)
                            {
                                bluff_call = false;
                            }

                            // A bluff raise smaller than pot plus call is turned into check when
                            // the hero opens or is checked to, and fold otherwise. The choice goes
                            // into custom_advice, which the step below reads.
                            if (bluff_call && decision.raise_size < predecision.Pot + predecision.To_call)
                            {
                                if (PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action))
                                    decision.custom_advice = "check";
                                else
                                    decision.custom_advice = "fold";
                                Debug("Bluff Raise=true BUT raise size<Pot -> " + decision.custom_advice.ToUpper());
                            }
                            else
                            {
                                // only bluff if every player in the hand has at least 3/4 of the pot behind
                                double bluffSize = 0.75 * predecision.Pot;
                                // A single live player short of the 3/4-pot figure cancels the
                                // bluff.
                                bool shouldBluff = true;

                                foreach (Player player in GetPlayersInHand(handHistory, action, true))
                                {
                                    // GetPlayersInHand is called with true here; each returned
                                    // player's stack on this street is compared with 0.75 * Pot.
                                    if (GetPlayerStackOnStreet(handHistory, player.PlayerName, action) < bluffSize)
                                    {
                                        shouldBluff = false;
                                        break;
                                    }
                                }

                                if (!shouldBluff)
                                {
                                    bluff_call = false;
                                    Debug("AI advised to bluff, but we should only be bluffing if hero can make at least a 3/4ths pot size raise.");
                                }
                            }
                        }

                        // custom_advice comes from postflop_raise or the bluff check above. "bet"
                        // and "check" apply only when the hero opens or is checked to; "fold" and
                        // "raise" always apply, and other values change nothing.
                        if (decision.custom_advice != null)
                        {
                            // A fold verdict takes away what the hero actually put in.
                            if (decision.custom_advice.Equals("fold"))
                            {
                                advice_report = "Fold";
                                // For example, calling 300 where a fold was advised takes 300 off
                                // the total.
                                this.missed_bets -= track_missed_bets ? action.Amount : 0;
                                result.Advice = "Fold";
                                advice_given = true;
                            }
                            else if (decision.custom_advice.Equals("bet") && PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action))
                            {
                                // A bet verdict adds bet_size minus chips already in minus the
                                // hero's amount.
                                advice_report = "Bet";
                                this.missed_bets += track_missed_bets ? missed_bet : 0;
                                result.Advice = string.Format("Bet - bet ${0}", bet_label);
                                advice_given = true;
                            }
                            else if (decision.custom_advice.Equals("raise"))
                            {
                                // A raise verdict adds hero_amount_to_invest minus the hero's
                                // amount.
                                advice_report = "Raise";
                                this.missed_bets += track_missed_bets ? missed_raise : 0;
                                result.Advice = string.Format("Raise - Raise to ${0}", raise_label);
                                advice_given = true;
                            }
                            else if (decision.custom_advice.Equals("check") && PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action))
                            {
                                // A check verdict adds missed_call, which is To_call minus the
                                // hero's amount.
                                advice_report = "Check";
                                this.missed_bets += track_missed_bets ? missed_call : 0;
                                result.Advice = "Check";
                                advice_given = true;
                            }
                        }

                        // This flop rule runs whether or not custom_advice already set an advice.
                        // BoardIsCoordinated gets 300 here and 200 in the later raise rule.
                        if (street == 1)
                        {
                            // All three conditions are needed: the hero raised a limper preflop,
                            // acts first or is checked to, and the board is not coordinated.
                            if (HeroRaisedLimperPreflop(handHistory) &&
                               PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action) && !BoardIsCoordinated(handHistory, 300, street, false))
                            {
                                Debug("Hero raised limper preflop + is first to act or is checked to + board not coordinated -> Bet");
                                advice_report = "Bet";
                                this.missed_bets += track_missed_bets ? missed_bet : 0;
                                result.Advice = string.Format("Bet - bet ${0}", bet_label);
                                advice_given = true;
                            }
                        }
                        else if (street == 2)
                        {
                            // Finds the hero's first flop action, which the turn test below needs.
                            Action postflopActionStreet2 = null;
                            foreach (var s2action in handHistory.PostflopActions[1])
                            {
                                if (s2action.PlayerName.Equals(handHistory.HeroName))
                                {
                                    postflopActionStreet2 = s2action;
                                    break;
                                }
                            }
                            // A null flop action skips the test. collective_range is passed so the
                            // test sees the ranges coming into this street.
                            if (postflopActionStreet2 != null && FlopChecked_HeroBetsTurn_Paired_Scenario(postflopActionStreet2, handHistory, collective_range) &&
                                PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action))
                            {
                                Debug("We need to add logic that if hero has a pocket pair or any pair to the board, and the flop is checked, then hero bets the turn if hero has => 51% pot equity in the hand, and the board is now paired. EX: Hero has: 22  - board is  Q87Q - the flop was checked, and hero is first to act (or it can be checked to hero) - then hero bets 100% of the time.");
                                advice_report = "Bet";
                                this.missed_bets += track_missed_bets ? missed_bet : 0;
                                result.Advice = string.Format("Bet - bet ${0}", bet_label);
                                advice_given = true;
                            }
                        }

                        // Runs on every postflop street. A no-pair hand keeps a custom "bet" only
                        // when head-up equity is over 50% and the hero opens or is checked to.
                        if (street == 1 || street == 2 || street == 3)
                        {
                            // The last argument is passed as true; the rule reads madehand and, on
                            // the flop, drawtype.
                            boardinfo jacob_result = Jacob.AnalyzeHand(handHistory, street, true);
                            if (jacob_result.madehand == postflophand.kNoPair)
                            {
                                if (decision.custom_advice != null && decision.custom_advice.Equals("bet"))
                                {
                                    if (equity.postflop_equity_hup * 100 > 50 && PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action))
                                    {
                                        advice_report = "Bet";
                                        this.missed_bets += track_missed_bets ? missed_bet : 0;
                                        result.Advice = string.Format("Bet - bet ${0}", bet_label);
                                        advice_given = true;
                                    }
                                }
                            }
                        }

                        //We never check / CALL if we have no pair, and no draw.
                        if (!advice_given)
                        {
                            // On the flop, a hand with no pair and drawtype 0, where the hero
                            // checked earlier on the street, becomes a check when checked to and a
                            // fold when facing action.
                            if (street == 1)
                            {
                                boardinfo jacob_result = Jacob.AnalyzeHand(handHistory, street, true);
                                if (jacob_result.madehand == postflophand.kNoPair)
                                {
                                    if (jacob_result.drawtype == 0)
                                    {
                                        // Only hands where the hero already checked earlier in the
                                        // street reach the check/fold choice.
                                        if (PlayerCheckedBeforeAction(handHistory, handHistory.HeroName, action))
                                        {
                                            if (PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action))
                                            {
                                                Debug("If you have no pair, and no draw you should never be checking and calling.");
                                                advice_report = "Check";
                                                this.missed_bets += track_missed_bets ? missed_call : 0;
                                                result.Advice = "Check";
                                                advice_given = true;
                                            }
                                            else
                                            {
                                                Debug("If you have no pair, and no draw you should never be checking and calling. Should be in THIS particular scenario to check / fold the flop.");
                                                advice_report = "Fold";
                                                this.missed_bets -= track_missed_bets ? action.Amount : 0;
                                                result.Advice = "Fold";
                                                advice_given = true;
                                            }
                                        }
                                    }
                                }
                            }
                            else if (street == 3)
                            {
                                // On the river, positions 0 and 2 of the hole-card string are the
                                // two ranks, so a no-pair hand holding an ace skips this rule.
                                boardinfo jacob_result = Jacob.AnalyzeHand(handHistory, street, true);
                                if (jacob_result.madehand == postflophand.kNoPair && c_player.Cards[0] != 'A' && c_player.Cards[2] != 'A')
                                {
                                    Debug("If hero does not have at least one pair using his hole cards, then do not value bet on the river unless hero has an ace in his hand.");
                                    // Check when the hero opens or is checked to; otherwise fold.
                                    if (PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action))
                                    {
                                        advice_report = "Check";
                                        this.missed_bets += track_missed_bets ? missed_call : 0;
                                        result.Advice = "Check";
                                        advice_given = true;
                                    }
                                    else
                                    {
                                        advice_report = "Fold";
                                        this.missed_bets -= track_missed_bets ? action.Amount : 0;
                                        result.Advice = "Fold";
                                        advice_given = true;
                                    }
                                }
                            }
                        }
                    }

                    // Set only by the last pot-equity call below. It later turns that call back
                    // into a fold unless callAllIn is set.
                    bool skipRaise = false;
                    // Evaluated once and used by the value, bluff and monster-draw branches.
                    bool canraisepostflop = CanRaisePostflop(handHistory, action);
                    // The generic ladder tries, in order: the value part of the raise range, the
                    // bluff band, a flop monster draw, the call range, the game-theory call, and
                    // finally pot and implied odds.
                    if (!advice_given && action_debug_check)
                    {
                        // Facing a bet: raise when bluff_advice is 0.50 or less and raising is
                        // allowed, otherwise call. The text bands below use the same bluff_advice.
                        if (predecision.To_call > 0)
                        {
                            // For example, bluff_advice 0.25 with raising allowed gives "Raise"
                            // and the "Usually raise for value" text.
                            if (bluff_advice <= 0.50 && canraisepostflop)
                            {
                                advice_report = "Raise";
                                this.missed_bets += track_missed_bets ? missed_raise : 0;
                            }
                            else
                            {
                                advice_report = "Call";
                                this.missed_bets += track_missed_bets ? missed_call : 0;
                            }

                            // When raising is not allowed, the first four bands are skipped, so
                            // for example bluff_advice 0.10 shows the "Sometimes smooth-call" text
                            // with a Call verdict.
                            if (canraisepostflop && bluff_advice < 0.01)
                                result.Advice = string.Format("Raise for value - Raise to ${0}", raise_label);
                            else if (canraisepostflop && bluff_advice < 0.17)
                                result.Advice = string.Format("Raise for value - Raise to ${0} \r\n(Occasionally smooth-call)", raise_label);
                            else if (canraisepostflop && bluff_advice < 0.33)
                                result.Advice = string.Format("Usually raise for value - Raise to ${0} \r\n(Sometimes smooth-call)", raise_label);
                            else if (canraisepostflop && bluff_advice <= 0.50)
                                result.Advice = string.Format("Sometimes raise for value - Raise to ${0} \r\n(Sometimes smooth-call)", raise_label);
                            else if (bluff_advice < 0.67)
                                result.Advice = string.Format("Sometimes smooth-call \r\n(Sometimes raise for value - Raise to ${0})", raise_label);
                            else if (bluff_advice < 0.83)
                                result.Advice = string.Format("Usually smooth-call \r\n(Sometimes raise for value - Raise to ${0})", raise_label);
                            else if (bluff_advice < 0.99)
                                result.Advice = string.Format("Smooth-call \r\n(Occasionally raise for value - Raise to ${0})", raise_label);
                            else
                                result.Advice = "Smooth-call for deception";
                        }
                        else
                        {
                            // Not facing a bet: bet when bluff_advice is 0.50 or less, check above
                            // that. The text bands use the same cut points.
                            if (bluff_advice <= 0.50)
                            {
                                advice_report = "Bet";
                                this.missed_bets += track_missed_bets ? missed_bet : 0;
                            }
                            else
                            {
                                advice_report = "Check";
                                this.missed_bets += track_missed_bets ? missed_call : 0;
                            }

                            // Cut points 0.01, 0.17, 0.33, 0.50, 0.67, 0.83 and 0.99 grade the mix
                            // of betting and checking.
                            if (bluff_advice < 0.01)
                                result.Advice = string.Format("Bet for value - bet ${0}", bet_label);
                            else if (bluff_advice < 0.17)
                                result.Advice = string.Format("Bet for value - bet ${0} \r\n(Occasionally check for deception)", bet_label);
                            else if (bluff_advice < 0.33)
                                result.Advice = string.Format("Usually bet for value - bet ${0} \r\n(Sometimes check for deception)", bet_label);
                            else if (bluff_advice <= 0.50)
                                result.Advice = string.Format("Sometimes bet for value - bet ${0} \r\n(Sometimes check for deception)", bet_label);
                            else if (bluff_advice < 0.67)
                                result.Advice = string.Format("Sometimes check for deception \r\n(Sometimes bet for value - bet ${0})", bet_label);
                            else if (bluff_advice < 0.83)
                                result.Advice = string.Format("Usually check for deception \r\n(Sometimes bet for value - bet ${0})", bet_label);
                            else if (bluff_advice < 0.99)
                                result.Advice = string.Format("Check for deception \r\n(Occasionally bet for value - bet ${0})", bet_label);
                            else
                                result.Advice = "Check for deception";
                        }
                    }
                    else if (canraisepostflop && !advice_given && bluff_call)
                    {
                        // The bluff band raises when facing a bet and bets otherwise. The "as a
                        // bluff" wording is used when the hand is outside the raise range.
                        if (predecision.To_call > 0)
                        {
                            advice_report = "Raise";
                            // action_debug_raise picks the wording only; the verdict is a raise
                            // either way.
                            if (!action_debug_raise)
                                result.Advice = string.Format("Raise as a bluff - Raise to ${0}", raise_label);
                            else
                                result.Advice = string.Format("Raise - Raise to ${0}", raise_label);
                            this.missed_bets += track_missed_bets ? missed_raise : 0;
                        }
                        else
                        {
                            // Not facing a bet: the bluff band bets, with the same bluff or plain
                            // wording.
                            advice_report = "Bet";
                            if (!action_debug_raise)
                                result.Advice = string.Format("Bet as a bluff - bet ${0}", bet_label);
                            else
                                result.Advice = string.Format("Bet - bet ${0}", bet_label);
                            this.missed_bets += track_missed_bets ? missed_bet : 0;
                        }
                    }
                    ///monster draws on the flop can be raised for value
                    else if (canraisepostflop && !advice_given && street == 1 && c_suckout.prob[1] >= 0.50)
                    {
                        // Reached only on the flop, when prob[1] (two cards to come) is at least
                        // 0.50.
                        if (predecision.To_call > 0)
                        {
                            advice_report = "Raise";
                            result.Advice = string.Format("Raise - Raise to ${0} \r\n(Monster-draws can be raised for value)", raise_label);
                            this.missed_bets += track_missed_bets ? missed_raise : 0;
                        }
                        else
                        {
                            // Not facing a bet: the verdict is Bet and missed_bet is added.
                            advice_report = "Bet";
                            result.Advice = string.Format("Raise - Raise to ${0} \r\n(Monster-draws can be bet for value)", raise_label);
                            this.missed_bets += track_missed_bets ? missed_bet : 0;
                        }
                    }
                    else if (!advice_given)
                    {
                        // Inside the call range: call or check unless adjusted_raise is over 0.50.
                        // Hands also inside the raise range get the "keep the pot small" wording.
                        if (action_debug_checkraise)
                        {
                            // Facing a bet inside the call range.
                            if (predecision.To_call > 0)
                            {
                                // For example, adjusted_raise 0.42 gives Call with the "Sometimes
                                // call" text.
                                if (adjusted_raise <= 0.50)
                                {
                                    advice_report = "Call";
                                    this.missed_bets += track_missed_bets ? missed_call : 0;
                                }
                                else
                                {
                                    advice_report = "Raise";
                                    this.missed_bets += track_missed_bets ? missed_raise : 0;
                                }

                                // The "keep the pot small" texts are used for hands inside the
                                // raise range.
                                if (action_debug_raise)
                                {
                                    if (adjusted_raise < 0.01)
                                        result.Advice = "Call to keep the pot small";
                                    else if (adjusted_raise < 0.17)
                                        result.Advice = "Call to keep the pot small \r\n(Occasionally raise)";
                                    else if (adjusted_raise < 0.33)
                                        result.Advice = string.Format("Usually call to keep the pot small \r\n(Sometimes raise - Raise to ${0})", raise_label);
                                    else if (adjusted_raise <= 0.50)
                                        result.Advice = string.Format("Sometimes call to keep the pot small \r\n(Sometimes raise - Raise to ${0})", raise_label);
                                    else if (adjusted_raise < 0.67)
                                        result.Advice = "Sometimes raise \r\n(Sometimes call to keep the pot small)";
                                    else if (adjusted_raise < 0.83)
                                        result.Advice = "Usually raise \r\n(Sometimes call to keep the pot small)";
                                    else if (adjusted_raise < 0.99)
                                        result.Advice = string.Format("Raise - Raise to ${0} \r\n(Occasionally call to keep the pot small)", raise_label);
                                    else
                                        result.Advice = "Raise";
                                }
                                else
                                {
                                    if (adjusted_raise < 0.01)
                                        result.Advice = "Call";
                                    else if (adjusted_raise < 0.17)
                                        result.Advice = string.Format("Call \r\n(Occasionally raise - Raise to ${0})", raise_label);
                                    else if (adjusted_raise < 0.33)
                                        result.Advice = string.Format("Usually call \r\n(Sometimes raise - Raise to ${0})", raise_label);
                                    else if (adjusted_raise <= 0.50)
                                        result.Advice = string.Format("Sometimes call \r\n(Sometimes raise - Raise to ${0})", raise_label);
                                    else if (adjusted_raise < 0.67)
                                        result.Advice = string.Format("Sometimes raise - Raise to ${0} \r\n(Sometimes call)", raise_label);
                                    else if (adjusted_raise < 0.83)
                                        result.Advice = "Usually raise \r\n(Sometimes call)";
                                    else if (adjusted_raise < 0.99)
                                        result.Advice = "Raise \r\n(Occasionally call)";
                                    else
                                        result.Advice = string.Format("Raise - Raise to ${0}", raise_label);
                                }
                            }
                            else
                            {
                                // No bet to call: check unless adjusted_raise is over 0.50.
                                if (adjusted_raise <= 0.50)
                                {
                                    advice_report = "Check";
                                    this.missed_bets += track_missed_bets ? missed_call : 0;
                                }
                                else
                                {
                                    advice_report = "Bet";
                                    this.missed_bets += track_missed_bets ? missed_bet : 0;
                                }

                                // Same split by raise range, with bet texts in place of raise
                                // texts.
                                if (action_debug_raise)
                                {
                                    if (adjusted_raise < 0.01)
                                        result.Advice = "Check to keep the pot small";
                                    else if (adjusted_raise < 0.17)
                                        result.Advice = string.Format("Check to keep the pot small \r\n(Occasionally bet - bet ${0})", bet_label);
                                    else if (adjusted_raise < 0.33)
                                        result.Advice = string.Format("Usually check to keep the pot small \r\n(Sometimes bet - bet ${0})", bet_label);
                                    else if (adjusted_raise <= 0.50)
                                        result.Advice = string.Format("Sometimes check to keep the pot small \r\n(Sometimes bet - bet ${0})", bet_label);
                                    else if (adjusted_raise < 0.67)
                                        result.Advice = string.Format("Sometimes bet - bet ${0} \r\n(Sometimes check to keep the pot small)", bet_label);
                                    else if (adjusted_raise < 0.83)
                                        result.Advice = string.Format("Usually bet - bet ${0} \r\n(Sometimes check to keep the pot small)", bet_label);
                                    else if (adjusted_raise < 0.99)
                                        result.Advice = string.Format("Bet - bet ${0} \r\n(Occasionally check to keep the pot small)", bet_label);
                                    else
                                        result.Advice = string.Format("Bet - bet ${0}", bet_label);
                                }
                                else
                                {
                                    if (adjusted_raise < 0.01)
                                        result.Advice = "Check";
                                    else if (adjusted_raise < 0.17)
                                        result.Advice = string.Format("Check \r\n(Occasionally bet - bet ${0})", bet_label);
                                    else if (adjusted_raise < 0.33)
                                        result.Advice = string.Format("Usually check \r\n(Sometimes bet - bet ${0})", bet_label);
                                    else if (adjusted_raise <= 0.50)
                                        result.Advice = string.Format("Sometimes check \r\n(Sometimes bet - bet ${0})", bet_label);
                                    else if (adjusted_raise < 0.67)
                                        result.Advice = string.Format("Sometimes bet - bet ${0} \r\n(Sometimes check)", bet_label);
                                    else if (adjusted_raise < 0.83)
                                        result.Advice = string.Format("Usually bet - bet ${0} \r\n(Sometimes check)", bet_label);
                                    else if (adjusted_raise < 0.99)
                                        result.Advice = string.Format("Bet - bet ${0} \r\n(Occasionally check)", bet_label);
                                    else
                                        result.Advice = string.Format("Bet - bet ${0}", bet_label);
                                }
                            }
                        }
                        else if (call_proces)
                        {
                            // Game-theory call: same call-or-raise split on adjusted_raise, with
                            // its own wording.
                            if (predecision.To_call > 0)
                            {
                                if (adjusted_raise <= 0.50)
                                {
                                    advice_report = "Call";
                                    this.missed_bets += track_missed_bets ? missed_call : 0;
                                }
                                else
                                {
                                    advice_report = "Raise";
                                    this.missed_bets += track_missed_bets ? missed_raise : 0;
                                }

                                //instead of call and sometimes raise we're saying call with the hand to avoid being exploitable
                                if (adjusted_raise < 0.01)
                                    result.Advice = "Call to avoid being exploitable";
                                else if (adjusted_raise < 0.17)
                                    result.Advice = string.Format("Call to avoid being exploitable \r\n(Occasionally raise - Raise to ${0})", raise_label);
                                else if (adjusted_raise < 0.33)
                                    result.Advice = string.Format("Usually call to avoid being exploitable \r\n(Sometimes raise - Raise to ${0})", raise_label);
                                else if (adjusted_raise <= 0.50)
                                    result.Advice = string.Format("Sometimes call to avoid being exploitable \r\n(Sometimes raise - Raise to ${0})", raise_label);
                                else if (adjusted_raise < 0.67)
                                    result.Advice = string.Format("Sometimes raise - Raise to ${0} \r\n(Sometimes call to avoid being exploitable)", raise_label);
                                else if (adjusted_raise < 0.83)
                                    result.Advice = string.Format("Usually raise - Raise to ${0} \r\n(Sometimes call to avoid being exploitable)", raise_label);
                                else if (adjusted_raise < 0.99)
                                    result.Advice = string.Format("Raise - Raise to ${0} \r\n(Occasionally call to avoid being exploitable)", raise_label);
                                else
                                    result.Advice = string.Format("Raise - Raise to ${0}", raise_label);
                            }
                            else
                            {
                                // No bet to call: the same check-or-bet split on adjusted_raise.
                                if (adjusted_raise <= 0.50)
                                {
                                    advice_report = "Check";
                                    this.missed_bets += track_missed_bets ? missed_call : 0;
                                }
                                else
                                {
                                    advice_report = "Bet";
                                    this.missed_bets += track_missed_bets ? missed_bet : 0;
                                }
                                if (adjusted_raise < 0.01)
                                    result.Advice = "Check";
                                else if (adjusted_raise < 0.17)
                                    result.Advice = string.Format("Check \r\n(Occasionally bet - bet ${0})", bet_label);
                                else if (adjusted_raise < 0.33)
                                    result.Advice = string.Format("Usually check \r\n(Sometimes bet - bet ${0})", bet_label);
                                else if (adjusted_raise <= 0.50)
                                    result.Advice = string.Format("Sometimes check \r\n(Sometimes bet - bet ${0})", bet_label);
                                else if (adjusted_raise < 0.67)
                                    result.Advice = string.Format("Sometimes bet - bet ${0} \r\n(Sometimes check)", bet_label);
                                else if (adjusted_raise < 0.83)
                                    result.Advice = string.Format("Usually bet - bet ${0} \r\n(Sometimes check)", bet_label);
                                else if (adjusted_raise < 0.99)
                                    result.Advice = string.Format("Bet - bet ${0} \r\n(Occasionally check)", bet_label);
                                else
                                    result.Advice = string.Format("Bet - bet ${0}", bet_label);
                            }
                        }
                        else
                        {
                            // Last resort: draw odds decide between call and fold when facing a
                            // bet; otherwise it is the usual check-or-bet split.
                            if (predecision.To_call > 0)
                            {
                                // Chips the hero has left within the effective stack. For example,
                                // 5000 with 1000 from earlier streets and 200 on this one leaves
                                // 3800.
                                int our_stack = (int)(predecision.Eff_stacks - (Convert.ToDouble(action.LastStreetCommitment[handHistory.HeroName]) + Convert.ToDouble(action.ThisStreetCommitment[handHistory.HeroName])));
                                // The river leaves this at 0, which makes the implied-odds test
                                // below the same as the pot-odds test.
                                float rho_coll = 0;
                                // On the flop, 1 in position and 1 out of position give 0.4142 *
                                // (2 + 3) / 2, about 1.036.
                                if (street == 1)
                                    rho_coll = (float)(2.0 * (Math.Sqrt(2.0) - 1.0) * predecision.Players_ip + 3.0 * (Math.Sqrt(2.0) - 1.0) * predecision.Players_oop) /
                                        (predecision.Players_ip + predecision.Players_oop);
                                else if (street == 2)
                                    rho_coll = (float)(1.0 * (Math.Sqrt(2.0) - 1.0) * predecision.Players_ip + 2.0 * (Math.Sqrt(2.0) - 1.0) * predecision.Players_oop) /
                                        (predecision.Players_ip + predecision.Players_oop);

                                // Two-card draw on the flop against the whole stack. Stack 3800,
                                // pot 1000 and 300 to call need prob[1] of at least 3800 / 8300,
                                // about 0.458.
                                if (street == 1 && c_suckout.prob[1] >= (float)our_stack / (float)(our_stack + predecision.Pot + (our_stack - predecision.To_call)))
                                {
                                    // Both draw branches still let a high adjusted_raise turn the
                                    // call into a raise.
                                    if (adjusted_raise <= 0.50)
                                    {
                                        advice_report = "Call";
                                        this.missed_bets += track_missed_bets ? missed_call : 0;
                                    }
                                    else
                                    {
                                        advice_report = "Raise";
                                        this.missed_bets += track_missed_bets ? missed_raise : 0;
                                    }
                                    if (adjusted_raise < 0.01)
                                        result.Advice = "Call due to good enough pot odds for drawing 2 more cards";
                                    else if (adjusted_raise < 0.17)
                                        result.Advice = string.Format("Call due to good pot odds \r\n(Occasionally raise - Raise to ${0})", raise_label);
                                    else if (adjusted_raise < 0.33)
                                        result.Advice = string.Format("Usually call due to good pot odds \r\n(Sometimes raise - Raise to ${0})", raise_label);
                                    else if (adjusted_raise <= 0.50)
                                        result.Advice = string.Format("Sometimes call due to good pot odds \r\n(Sometimes raise - Raise to ${0})", raise_label);
                                    else if (adjusted_raise < 0.67)
                                        result.Advice = string.Format("Sometimes raise - Raise to ${0} \r\n(Sometimes call due to good pot odds)", raise_label);
                                    else if (adjusted_raise < 0.83)
                                        result.Advice = string.Format("Usually raise - Raise to ${0} \r\n(Sometimes call due to good pot odds)", raise_label);
                                    else if (adjusted_raise < 0.99)
                                        result.Advice = string.Format("Raise - Raise to ${0} \r\n(Occasionally call due to good pot odds)", raise_label);
                                    else
                                        result.Advice = string.Format("Raise - Raise to ${0}", raise_label);
                                }
                                else if (c_suckout.prob[0] >= (float)predecision.To_call / (float)(predecision.To_call + predecision.Pot))
                                {
                                    // One-card pot odds. For example, 300 to call into 1000 needs
                                    // prob[0] of at least 300 / 1300, about 0.231.
                                    if (adjusted_raise <= 0.50)
                                    {
                                        advice_report = "Call";
                                        this.missed_bets += track_missed_bets ? missed_call : 0;
                                    }
                                    else
                                    {
                                        advice_report = "Raise";
                                        this.missed_bets += track_missed_bets ? missed_raise : 0;
                                    }
                                    if (adjusted_raise < 0.01)
                                        result.Advice = "Call due to good enough pot odds for drawing 1 more card";
                                    else if (adjusted_raise < 0.17)
                                        result.Advice = string.Format("Call due to good pot odds \r\n(Occasionally raise - Raise to ${0})", raise_label);
                                    else if (adjusted_raise < 0.33)
                                        result.Advice = string.Format("Usually call due to good pot odds \r\n(Sometimes raise - Raise to ${0})", raise_label);
                                    else if (adjusted_raise <= 0.50)
                                        result.Advice = string.Format("Sometimes call due to good pot odds \r\n(Sometimes raise - Raise to ${0})", raise_label);
                                    else if (adjusted_raise < 0.67)
                                        result.Advice = string.Format("Sometimes raise - Raise to ${0} \r\n(Sometimes call due to good pot odds)", raise_label);
                                    else if (adjusted_raise < 0.83)
                                        result.Advice = string.Format("Usually raise - Raise to ${0} \r\n(Sometimes call due to good pot odds)", raise_label);
                                    else if (adjusted_raise < 0.99)
                                        result.Advice = string.Format("Raise - Raise to ${0} \r\n(Occasionally call due to good pot odds)", raise_label);
                                    else
                                        result.Advice = string.Format("Raise - Raise to ${0}", raise_label);
                                }
                                else if (c_suckout.prob[0] >= predecision.To_call / (float)(predecision.To_call + predecision.Pot + Math.Min(rho_coll * (predecision.To_call + predecision.Pot), (float)(our_stack - predecision.To_call))))
                                {
                                    // Implied odds add min(rho_coll * (to_call + pot), stack -
                                    // to_call) to the denominator. With rho 0.621, 300 to call,
                                    // pot 1000 and 3800 behind, that is 300 / 2107.5, about 0.142.
                                    if (adjusted_raise <= 0.50)
                                    {
                                        advice_report = "Call";
                                        this.missed_bets += track_missed_bets ? missed_call : 0;
                                    }
                                    else
                                    {
                                        advice_report = "Raise";
                                        this.missed_bets += track_missed_bets ? missed_raise : 0;
                                    }
                                    if (adjusted_raise < 0.01)
                                        result.Advice = "Call due to good enough implied odds for drawing 1 more card";
                                    else if (adjusted_raise < 0.17)
                                        result.Advice = string.Format("Call due to implied odds \r\n(Occasionally raise - Raise to ${0})", raise_label);
                                    else if (adjusted_raise < 0.33)
                                        result.Advice = string.Format("Usually call due to implied odds \r\n(Sometimes raise - Raise to ${0})", raise_label);
                                    else if (adjusted_raise <= 0.50)
                                        result.Advice = string.Format("Sometimes call due to implied odds \r\n(Sometimes raise - Raise to ${0})", raise_label);
                                    else if (adjusted_raise < 0.67)
                                        result.Advice = string.Format("Sometimes raise - Raise to ${0} \r\n(Sometimes call due to implied odds)", raise_label);
                                    else if (adjusted_raise < 0.83)
                                        result.Advice = string.Format("Usually raise - Raise to ${0} \r\n(Sometimes call due to implied odds)", raise_label);
                                    else if (adjusted_raise < 0.99)
                                        result.Advice = string.Format("Raise - Raise to ${0} \r\n(Occasionally call due to implied odds)", raise_label);
                                    else
                                        result.Advice = string.Format("Raise - Raise to ${0}", raise_label);
                                }
                                else
                                {
                                    //if equity in pot vs opponent > cost of calling -> CALL
                                    if (predecision.To_call / ((double)predecision.To_call + (double)predecision.Pot) * 100.0 < result.PotEquityOpponent)
                                    {
                                        // With 300 to call into 1000, the threshold is about 23.1%
                                        // head-up equity. skipRaise turns this call into a fold
                                        // further down unless callAllIn is set.
                                        skipRaise = true;
                                        advice_report = "Call";
                                        this.missed_bets += track_missed_bets ? missed_call : 0;
                                        result.Advice = "Call";
                                    }
                                    else
                                    {
                                        // Without enough equity, fold and take off what the hero
                                        // put in.
                                        advice_report = "Fold";
                                        result.Advice = "Fold";
                                        this.missed_bets -= track_missed_bets ? action.Amount : 0;
                                    }
                                }
                            }
                            else
                            {
                                // No bet to call: the usual check-or-bet split on adjusted_raise.
                                if (adjusted_raise <= 0.50)
                                {
                                    advice_report = "Check";
                                    this.missed_bets += track_missed_bets ? missed_call : 0;
                                }
                                else
                                {
                                    advice_report = "Bet";
                                    this.missed_bets += track_missed_bets ? missed_bet : 0;
                                }
                                if (adjusted_raise < 0.01)
                                    result.Advice = "Check";
                                else if (adjusted_raise < 0.17)
                                    result.Advice = string.Format("Check \r\n(Occasionally bet - bet ${0})", bet_label);
                                else if (adjusted_raise < 0.33)
                                    result.Advice = string.Format("Usually check \r\n(Sometimes bet - bet ${0})", bet_label);
                                else if (adjusted_raise <= 0.50)
                                    result.Advice = string.Format("Sometimes check \r\n(Sometimes bet - bet ${0})", bet_label);
                                else if (adjusted_raise < 0.67)
                                    result.Advice = string.Format("Sometimes bet - bet ${0} \r\n(Sometimes check)", bet_label);
                                else if (adjusted_raise < 0.83)
                                    result.Advice = string.Format("Usually bet - bet ${0} \r\n(Sometimes check)", bet_label);
                                else if (adjusted_raise < 0.99)
                                    result.Advice = string.Format("Bet - bet ${0} \r\n(Occasionally check)", bet_label);
                                else
                                    result.Advice = string.Format("Bet - bet ${0}", bet_label);
                            }
                        }
                    }

                    // Each override below resets missed_bets to the snapshot before adding its own
                    // delta, so the total only reflects the final verdict of this action.
                    if (!this.skipCustom)
                    {
                        // A raw value of 4 keeps the raise, while 5 or more turns it into a call.
                        if (street == 3 && advice_report.Equals("Raise") && raw_hand_value >= 5)
                        {
                            /// river raises are capped at the top 5% of hands
                            advice_report = "Call";
                            // The reset drops the raise delta before the call delta is added.
                            this.missed_bets = hero_original_missed_bets;
                            this.missed_bets += track_missed_bets ? missed_call : 0;
                            result.Advice = "Call";
                        }

                        // On the flop or turn, a fold can become a call against a fish, whale or
                        // gambler when the hero has an open-ended draw. For example, 400 to call
                        // into 800 against 2000 behind qualifies, because 2000 is at least 4.5 *
                        // 400.
                        if ((street == 1 || street == 2) && advice_report.Equals("Fold"))
                        {
                            // The opponent is taken from the action's Attacker, not from the
                            // players still in the hand.
                            Player opponent = handHistory.Players[action.Attacker] as Player;
                            if (!Settings.CurrentSettings.TurnOffPlayerModelAdjustments)
                            {
                                if (PlayerHasOESD(handHistory, handHistory.HeroName, street))
                                {
                                    if (predecision.To_call > 0)
                                    {
                                        string playermodel = Player.GetPlayerModel(handHistory.Is6Max, opponent).ToLower();
                                        if (playermodel.Equals("fish") || playermodel.Equals("whale") || playermodel.Equals("gambler"))
                                        {
                                            int oppstack = GetPlayerStackOnStreet(handHistory, opponent.PlayerName, action);
                                            // If amount to call <= pot size and oppStack >= 4.5 * amount to call THEN
                                            if (predecision.To_call <= predecision.Pot && oppstack >= 4.5 * predecision.To_call)
                                            {
                                                Debug("Rule - Against fish/whales/gambler we can call flop and/or turn bets against them with open ended straight draws if their bet is the size of the pot or less AND they have at least 4.5x the bet amount they are betting left in their stack.");
                                                result.AdvancedAdvices.Add("Against players that offer high implied odds such as fish, whales, or gamblers, you can with open ended straight draws more liberally.");
                                                advice_report = "Call";
                                                this.missed_bets = hero_original_missed_bets;
                                                this.missed_bets += track_missed_bets ? missed_call : 0;
                                                result.Advice = "Call";
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // A raise with raw value 2 or less becomes a call when the hero was not
                        // the preflop raiser and the board, tested with 200, is not coordinated.
                        if (advice_report.Equals("Raise") && raw_hand_value <= 2 && !PlayerIsPreflopRaiser(handHistory, c_player, false) && !BoardIsCoordinated(handHistory, 200, street, false))
                        {
                            advice_report = "Call";
                            this.missed_bets = hero_original_missed_bets;
                            this.missed_bets += track_missed_bets ? missed_call : 0;
                            result.Advice = "Call";
                        }

                        // Starts true and is cleared by any live opponent who has more behind than
                        // the amount of the verdict. That amount is To_call, raise_size or
                        // bet_size, or 0 for Check and Fold.
                        decision.moveAllIn = true;

                        ///first get the amount that we want to commit
                        int amountTryingToCommit = advice_report.Equals("Call") ? predecision.To_call : (advice_report.Equals("Raise") ? decision.raise_size : (advice_report.Equals("Bet") ? decision.bet_size : 0));

                        ///if an opponent in the hand has more than that behind, it is not an all-in
                        foreach (string name in handHistory.Players.Keys)
                        {
                            // The hero's own stack is not compared here.
                            if (name.Equals(handHistory.HeroName)) continue;
                            if (!(bool)action.InHand[name]) continue;

                            int stackLeft = GetPlayerStackOnStreet(handHistory, name, action);
                            // One live opponent with more behind than the amount is enough to
                            // clear the flag.
                            if (amountTryingToCommit < stackLeft)
                            {
                                decision.moveAllIn = false;
                                break;
                            }
                        }

                        // The hero's own chips behind, used for the raise cap and the all-in call
                        // test below.
                        int heroStackLeft = GetPlayerStackOnStreet(handHistory, handHistory.HeroName, action);
                        // A raise that is not all-in against the opponents still counts as all-in
                        // when the hero's amount equals his stack and is no more than raise_size.
                        if (!decision.moveAllIn && advice_report.Equals("Raise"))
                        {
                            int lAmountThis = action.Amount;
                            if (lAmountThis == heroStackLeft && lAmountThis <= decision.raise_size)
                            {
                                decision.moveAllIn = true;
                            }
                        }

                        ///all opponents still in the hand have no money left
                        bool callTime = false;
                        // callTime ends true only when every live opponent has 0 behind; the first
                        // one with chips stops the scan. With no live opponent it stays false.
                        foreach (string playername in handHistory.Players.Keys)
                        {
                            if (playername.Equals(handHistory.HeroName)) continue;
                            if ((bool)action.InHand[playername])
                            {
                                int stackLeft = GetPlayerStackOnStreet(handHistory, playername, action);
                                // Overwritten for each live opponent, so the last one checked
                                // decides the result.
                                callTime = stackLeft == 0;

                                if (!callTime)
                                {
                                    break;
                                }
                            }
                        }

                        if (callTime)
                        {
                            Debug("Player has no more money left (and no more players left to act). Should be call all-in.");
                            decision.callAllIn = true;
                        }

                        ///if we're calling and cannot call for the whole amount - then call all-in
                        if ((advice_report.Equals("Call") || advice_report.Equals("Raise")) && predecision.To_call > heroStackLeft)
                        {
                            // A call or raise where To_call exceeds the hero's stack becomes an
                            // all-in call.
                            decision.callAllIn = true;
                        }

                        if (street == 3)
                        {
                            // River all-in advice becomes a call when the raw value is 25 or more,
                            // the call range is within 3 points of it and an opponent is betting.
                            // For example, raw 30 with call 0.28 gives 28, inside 27 to 33.
                            if (decision.moveAllIn && raw_hand_value >= 25 && decision.call_range * 100 >= raw_hand_value - 3 && decision.call_range * 100 <= raw_hand_value + 3 && GetOpponentBettingPostflop(handHistory, action) != null)
                            {
                                Debug("ON RIVER ONLY: If hand value % is => 25% AND calling range is within +/- 3 percentage points of the hand value percentage, and opponent is facing a bet, AND the advice is to move all-in, then call instead.");
                                advice_report = "Call";
                                this.missed_bets = hero_original_missed_bets;
                                this.missed_bets += track_missed_bets ? missed_call : 0;
                                result.Advice = "Call";
                            }
                        }

                        // Skipped when the player-model adjustments are turned off in settings.
                        if (street == 3 && !Settings.CurrentSettings.TurnOffPlayerModelAdjustments)
                        {
                            // Both phrases must be in the text, matched without regard to case.
                            if (result.Advice.ToLower().Contains("usually check") &&
                                result.Advice.ToLower().Contains("sometimes bet"))
                            {
                                string heroHoleCards = c_player.Cards;
                                // Positions 0 and 2 of the hole-card string are the two ranks.
                                char[] HeroHandCards = new char[] { heroHoleCards[0], heroHoleCards[2] };

                                string currentCommunityCards = handHistory.CommunityCards[1] + handHistory.CommunityCards[2] + handHistory.CommunityCards[3];
                                // Even positions 0 to 8 of the joined board are the five ranks,
                                // which needs a full ten-character river board.
                                char[] BoardCards = new char[] { currentCommunityCards[0], currentCommunityCards[2], currentCommunityCards[4], currentCommunityCards[6], currentCommunityCards[8] };

                                //Does hero have at least one pair (using at least one of his hole cards, not the board).
                                bool HeroHasPairUsingHoleCard = false;
                                // A hole rank counts when it matches exactly one board rank. K7 on
                                // K9422 counts, while a pocket pair with no matching board rank
                                // does not.
                                foreach (char heroRank in HeroHandCards)
                                {
                                    int howManyPairs = 0;
                                    foreach (char boardRank in BoardCards)
                                    {
                                        if (heroRank.Equals(boardRank))
                                        {
                                            howManyPairs++;
                                            // A second match ends the board scan, and that rank
                                            // does not count.
                                            if (howManyPairs > 1)
                                                break;
                                        }
                                    }
                                    // One match is enough; the second hole card is not checked.
                                    if (howManyPairs == 1)
                                    {
                                        HeroHasPairUsingHoleCard = true;
                                        break;
                                    }
                                }

                                if (HeroHasPairUsingHoleCard)
                                {
                                    // The bet is only advised when the raw value is 26 or less and
                                    // every opponent is a fish, whale or gambler.
                                    if (raw_hand_value <= 26 && AllOpponentsAre(handHistory, action, new string[] { "fish", "whale", "gambler" }))
                                    {
                                        Debug("On the river, if APC advice is usually check / sometimes bet AND Hero has at least a pair (using at least one of his hole cards), AND Hero is against fish/whale/gambler, AND Hero's hand value is 26% or less, then change the advice to bet");
                                        this.missed_bets = hero_original_missed_bets;
                                        advice_report = "Bet";
                                        this.missed_bets += track_missed_bets ? missed_bet : 0;
                                        result.Advice = string.Format("Bet - bet ${0}", bet_label);
                                    }
                                }
                            }
                        }

                        // The pot-equity call from the odds ladder is turned back into a fold
                        // unless it is an all-in call. This subtraction is applied regardless of
                        // track_missed_bets.
                        if (!decision.callAllIn && skipRaise)
                        {
                            advice_report = "Fold";
                            this.missed_bets = hero_original_missed_bets;
                            result.Advice = "Fold";
                            this.missed_bets -= action.Amount;
                        }
                        else if (skipRaise)
                        {
                            // With callAllIn set, the call stands and only a debug line is
                            // written.
                            Debug("If pot odds<pot equity -> CALL");
                        }

                        // An all-in call replaces any verdict other than Fold or Check.
                        if (decision.callAllIn && !advice_report.Equals("Fold") && !advice_report.Equals("Check"))
                        {
                            advice_report = "Call";
                            this.missed_bets = hero_original_missed_bets;
                            this.missed_bets += track_missed_bets ? missed_call : 0;
                            // Only the missed_call delta is added back after the reset.
                            result.Advice = "Call All In";
                        }
                        else if (decision.moveAllIn && !advice_report.Equals("Fold") && !advice_report.Equals("Check"))
                        {
                            Debug("APC ADVICE: " + advice_report + " + " + advice_report + " amount=" + (amountTryingToCommit / 100.0) + " > opponents Stack");

                            // An all-in move is reported as Bet when the hero opens or is checked
                            // to, and as Raise otherwise.
                            if (PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action))
                                advice_report = "Bet";
                            else
                                advice_report = "Raise";
                            this.missed_bets = hero_original_missed_bets;
                            int new_missed_bets_diff = 0;
                            // Nothing is added when the hero's amount equals his stack, or when
                            // missed_raise is not positive.
                            if (heroStackLeft != action.Amount)
                                new_missed_bets_diff = track_missed_bets ? missed_raise : 0;

                            if (new_missed_bets_diff > 0) this.missed_bets += new_missed_bets_diff;
                            // The bluff prefix is added to the format string when the hand was in
                            // the bluff band.
                            result.Advice = string.Format((bluff_call ? "Profitable bluffing situation: " : "") + "Move all-in for ${0}", raise_label);
                        }
                        else if (advice_report.Equals("Bet"))
                        {
                            // Bet texts for hands with raw value over 30 drop the "for value"
                            // wording; the verdict stays Bet.
                            if (raw_hand_value > 30)
                            {
                                // The text is rewritten only when it contains "bet for value".
                                if (result.Advice.ToLower().Contains("bet for value"))
                                {
                                    result.Advice = string.Format("Bet - bet ${0}", bet_label);

                                    Debug("General rule - If hand analysis value is 30% or less (meaning 31-100) on the flop or later streets," +
                                        " and the AI advice is to bet... " +
                                        "then we just say bet, and not bet for value. This hand is saying bet for value, but it should just say bet on the turn.");
                                }
                            }
                        }
                        else
                        {
                            ///a bluff against only fish or whales becomes a check
                            if (result.Advice.ToLower().Contains("bluff") &&
                                    (!result.Advice.ToLower().Contains("sometimes")
                                    || (result.Advice.ToLower().Contains("sometimes")
                                    && (result.Advice.ToLower().IndexOf("sometimes") > result.Advice.ToLower().IndexOf("bluff")))))
                            {
                                // Reached when the text mentions a bluff and either has no
                                // "sometimes" or has it only after "bluff". It becomes a check
                                // when every live opponent is a fish or whale and the hero opens
                                // or is checked to.
                                bool everyoneFishOrWhale = true;
                                foreach (string playername in handHistory.Players.Keys)
                                {
                                    if (playername.Equals(c_player.PlayerName)) continue;
                                    if (!(bool)action.InHand[playername]) continue;

                                    string playermodel = Player.GetPlayerModel(handHistory.Is6Max, handHistory.Players[playername] as Player);
                                    // With adjustments turned off, every opponent fails the test,
                                    // so the check override never fires.
                                    if (Settings.CurrentSettings.TurnOffPlayerModelAdjustments) playermodel = "";
                                    if (!playermodel.ToLower().Equals("fish") && !playermodel.ToLower().Equals("whale") || Settings.CurrentSettings.TurnOffPlayerModelAdjustments)
                                    {
                                        everyoneFishOrWhale = false;
                                        break;
                                    }
                                }
                                // Both conditions are needed: an all fish or whale field, and the
                                // hero acting first or being checked to.
                                if (everyoneFishOrWhale && PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, action))
                                {
                                    Debug("AI returns bluff as yes against a fish or whale, then we need to change this to check");
                                    this.missed_bets = hero_original_missed_bets;
                                    advice_report = "Check";
                                    this.missed_bets += track_missed_bets ? missed_call : 0;
                                    result.Advice = "Check";
                                }
                            }

                            ///on the flop against a fish, whale or maniac the "sometimes bet" becomes the primary advice
                            if (street == 1 && advice_report.Equals("Check"))
                            {
                                // Against a single opponent, fish, whale and maniac qualify;
                                // otherwise every live opponent must be a fish or whale.
                                if (result.Advice.ToLower().Contains("usually check") &&
                                    result.Advice.ToLower().Contains("sometimes bet"))
                                {
                                    // A null result means there is no single opponent, so the
                                    // multiway check below is used instead.
                                    Player HUOrIndividualOpponent = HeadsUpOrOneOpponent(handHistory, action);
                                    bool shouldBetForValue = false;
                                    if (HUOrIndividualOpponent != null)
                                    {
                                        string playermodel = Player.GetPlayerModel(handHistory.Is6Max, HUOrIndividualOpponent).ToLower();
                                        if (playermodel.Equals("fish") || playermodel.Equals("whale") || playermodel.Equals("maniac"))
                                            shouldBetForValue = true;
                                    }
                                    else
                                    {
                                        // The multiway check treats the settings switch as failing
                                        // every opponent.
                                        bool everyoneFishOrWhale = true;
                                        foreach (string playername in handHistory.Players.Keys)
                                        {
                                            if (playername.Equals(c_player.PlayerName)) continue;
                                            if (!(bool)action.InHand[playername]) continue;

                                            string playermodel = Player.GetPlayerModel(handHistory.Is6Max, handHistory.Players[playername] as Player);
                                            if (!playermodel.ToLower().Equals("fish") && !playermodel.ToLower().Equals("whale") || Settings.CurrentSettings.TurnOffPlayerModelAdjustments)
                                            {
                                                everyoneFishOrWhale = false;
                                                break;
                                            }
                                        }
                                        shouldBetForValue = everyoneFishOrWhale;
                                    }
                                    // The "Usually check" flop advice becomes a value bet and is
                                    // scored with the missed_bet delta.
                                    if (shouldBetForValue)
                                    {
                                        Debug("On the flop, if hero is facing a fish,whale or maniac heads up, or all opponents in the pot are fish/whale, and if the advice is sometimes bet... swap the sometimes as the primary advice.");
                                        this.missed_bets = hero_original_missed_bets;
                                        advice_report = "Bet";
                                        this.missed_bets += track_missed_bets ? missed_bet : 0;
                                        result.Advice = string.Format("Bet for value - bet ${0}", bet_label);
                                    }
                                }
                            }
                        }
                    }

                    // Every hero action appends its final verdict for this street, whether or not
                    // the custom rules ran.
                    advice_street[street].Add(advice_report);

                    // A Bet text becomes a range of bet_size plus or minus one big blind. For
                    // example, 600 with a big blind of 100 shows $5.00 to $7.00, and any
                    // "(Sometimes ...)" hint is dropped.
                    if (advice_report.Equals("Bet"))
                    {
                        // Only the "Bet for value" or "Bet" prefix is kept in the new text.
                        string BetForValue = result.Advice.ToLower().Contains("bet for value") ? "Bet for value" : "Bet";
                        result.Advice = string.Format(BetForValue + " - bet ${0}-${1}",
                            GetLabelNumber((decision.bet_size - handHistory.BigBlindAmount) / 100.0, 2, handHistory),
                            GetLabelNumber((decision.bet_size + handHistory.BigBlindAmount) / 100.0, 2, handHistory));
                    }

                    /// WAVE 4: assess how much EV was lost with the action taken
                    result.ev_raise = cfold;

                    // Whether the hero's own action matches the verdict is tested on the action
                    // text, which ends in "s" ("Bets", "Checks").
                    string sHeroAction = action.SAction;
                    // This only applies when the hero bet or raised as advised.
                    if (advice_report.Equals("Bet") && sHeroAction.Equals("Bets") || advice_report.Equals("Raise") && sHeroAction.Equals("Raises"))
                    {
                        // Stays true when every later action by another player on the street is a
                        // fold, or when there is none.
                        bool heroBetOrRaiseAllIn = true;
                        bool startFindingNextPlayers = false;
                        foreach (var behindPlayerAction in handHistory.PostflopActions[street])
                        {
                            // Actions by the hero after this point are ignored.
                            if (startFindingNextPlayers && !behindPlayerAction.PlayerName.Equals(handHistory.HeroName) && !behindPlayerAction.SAction.Equals("Folds"))
                            {
                                heroBetOrRaiseAllIn = false;
                                break;
                            }

                            // The flag is switched on when this action is reached, so only later
                            // actions are tested.
                            if (behindPlayerAction == action) startFindingNextPlayers = true;
                        }

                        ///everyone folded behind the hero's bet or raise: nothing more is counted in this hand
                        if (heroBetOrRaiseAllIn)
                        {
                            // This action's delta is dropped, and the stop lasts only until this
                            // call returns.
                            this.missed_bets = hero_original_missed_bets;
                            track_missed_bets = false;
                        }
                    }

                    // "bets" contains "bet", "checks" contains "check" and so on, so a matching
                    // verb means the hero followed the verdict.
                    if (!sHeroAction.ToLower().Contains(advice_report.ToLower()))
                    {
                        // When the text offers a "sometimes" option, the hero's verb with its
                        // final "s" removed is searched in the text. For example, "Bets" is found
                        // in "Usually check (Sometimes bet ...)" and is scored with missed_bet.
                        if (result.Advice.ToLower().Contains("sometimes"))
                        {
                            ///the hero took one of the "sometimes" options of the advice
                            if (result.Advice.ToLower().Contains(sHeroAction.Substring(0, sHeroAction.Length - 1).ToLower()))
                            {
                                // Only bets, raises and checks are scored again; for any other
                                // verb the tally just returns to the snapshot.
                                this.missed_bets = hero_original_missed_bets;
                                if (sHeroAction.Equals("Bets"))
                                    this.missed_bets += track_missed_bets ? missed_bet : 0;
                                else if (sHeroAction.Equals("Raises"))
                                    this.missed_bets += track_missed_bets ? missed_raise : 0;
                                else if (sHeroAction.Equals("Checks"))
                                    this.missed_bets += track_missed_bets ? missed_call : 0;
                            }
                        }
                        else
                        {
                            // Checking where a bet was advised costs the whole raise EV, so a
                            // cfold of 480 adds 480.
                            if (sHeroAction.Equals("Checks") && advice_report.Equals("Bet"))
                            {
                                this.missed_bets = hero_original_missed_bets;
                                this.missed_bets += (int)Math.Abs(cfold);
                                // In street-by-street mode on the river, the charge is kept only
                                // when every opponent still in came into the street with a range
                                // of 30% or less.
                                if (street == 3 && Settings.CurrentSettings.MissedEVCalculation_StreetByStreet)
                                {
                                    bool suckout_hand = true;
                                    // GetPlayersInHand is called with false here.
                                    foreach (Player bobby in GetPlayersInHand(handHistory, action, false))
                                    {
                                        if ((collective_range[bobby.PlayerName] as hand_distribution).hand_range * 100 > 30)
                                        {
                                            suckout_hand = false;
                                            break;
                                        }
                                    }
                                    // A single opponent with a wider range undoes the check
                                    // charge.
                                    if (!suckout_hand) this.missed_bets = hero_original_missed_bets;
                                }
                            }
                            else if (sHeroAction.Equals("Folds") && advice_report.Equals("Call"))
                            {
                                // Folding where a call was advised adds the magnitude of the call
                                // EV.
                                this.missed_bets = hero_original_missed_bets;
                                this.missed_bets += (int)Math.Abs(ccall);
                            }
                            else if (sHeroAction.Equals("Folds") && advice_report.Equals("Raise"))
                            {
                                // Folding where a raise was advised costs the raise EV.
                                this.missed_bets = hero_original_missed_bets;
                                this.missed_bets += (int)Math.Abs(cfold);
                            }
                            else if (sHeroAction.Equals("Calls") && advice_report.Equals("Raise"))
                            {
                                // Calling where a raise was advised costs the raise EV too; other
                                // mismatches keep the delta the ladder added.
                                this.missed_bets = hero_original_missed_bets;
                                this.missed_bets += (int)Math.Abs(cfold);
                            }
                        }
                    }
                    else
                    {
                        // This branch expects handResults to hold at least one entry already.
                        HandStreetResult last_result = handHistory.handResults[handHistory.handResults.Count - 1];
                        // Only an entry from the same street as this action is compared.
                        if (last_result.Street == action.Street)
                        {
                            // Finds the hero's latest earlier action on this street, before this
                            // one.
                            Action lastStreetPlayerAction = null;
                            foreach (var pfa in handHistory.PostflopActions[street])
                            {
                                if (pfa.Equals(action))
                                {
                                    break;
                                }
                                // Each hero action before this one replaces the previous match, so
                                // the latest one wins.
                                if (pfa.PlayerName.Equals(handHistory.HeroName))
                                {
                                    lastStreetPlayerAction = pfa;
                                }
                            }

                            ///the hero was advised to bet or raise earlier on this street and checked instead
                            if (lastStreetPlayerAction != null &&
                                (last_result.CorrectAction.Equals("Bet") || last_result.CorrectAction.Equals("Raise")) &&
                                lastStreetPlayerAction.SAction.Equals("Checks"))
                            {
                                // The earlier action's recorded delta is taken off the snapshot
                                // and zeroed in missed_bets_street; its missed_bets_final entry is
                                // not changed.
                                hero_original_missed_bets -= missed_bets_street[street][missed_bets_street[street].Count - 1];
                                missed_bets_street[street][missed_bets_street[street].Count - 1] = 0;
                                this.missed_bets = hero_original_missed_bets;
                                // For example, an earlier ev_raise of 480 with 300 put in now adds
                                // 180.
                                int actionDelta = Math.Abs((int)last_result.ev_raise) - action.Amount;
                                if (actionDelta > 0)
                                    this.missed_bets += actionDelta;
                            }
                        }
                    }

                    // When this action lowered the total, the amount the hero put in above the
                    // shortest live opponent stack is added back.
                    if (this.missed_bets - hero_original_missed_bets < 0)
                    {
                        int potential_shove = -1;
                        foreach (string temp_name in handHistory.Players.Keys)
                        {
                            if (temp_name.Equals(handHistory.HeroName)) continue;
                            if (!(bool)action.InHand[temp_name]) continue;
                            double temp_num = GetPlayerStackOnStreet(handHistory, temp_name, action);
                            // This ends at the smallest live opponent stack when that stack is
                            // below the hero's amount, and at -1 otherwise. Amount 2000 with
                            // stacks 3000, 1500 and 800 gives 800, which adds 1200.
                            if ((action.Amount > temp_num && potential_shove == -1) || temp_num < potential_shove)
                            {
                                potential_shove = (int)temp_num;
                            }
                        }
                        if (potential_shove != -1) ///if opponent stack could actually be moved all in
                        {
                            this.missed_bets += action.Amount - potential_shove;
                        }
                    }

                    // For a hand with raw value 2 or less that bet or raised while the total is
                    // below zero, a call before the hero's next action resets the tally to the
                    // snapshot.
                    if (raw_hand_value <= 2)
                    {
                        if ((sHeroAction.Equals("Bets") || sHeroAction.Equals("Raises")) && this.missed_bets < 0)
                        {
                            bool shouldResetLossOfEVBecauseCalled = false;
                            foreach (var nexTime in GetAllPostflopActionsOnStreetAfter(handHistory, action))
                            {
                                // The scan stops at the hero's next action.
                                if (nexTime.PlayerName.Equals(handHistory.HeroName))
                                {
                                    break;
                                }
                                // The first call found is enough for the reset.
                                if (nexTime.SAction.Equals("Calls"))
                                {
                                    shouldResetLossOfEVBecauseCalled = true;
                                    break;
                                }
                            }

                            if (shouldResetLossOfEVBecauseCalled)
                            {
                                this.missed_bets = hero_original_missed_bets;
                            }
                        }
                    }

                    // CorrectAction and ev_raise are what the next hero action on this street
                    // reads back.
                    result.HeroAction = action.SAction;
                    result.Action = action;
                    result.BetSize = decision.bet_size;
                    result.RaiseSize = decision.raise_size;
                    result.CorrectAction = advice_report;

                    // The delta is recorded before the resets below, which change this.missed_bets
                    // but not this entry.
                    missed_bets_final[street].Add(this.missed_bets - hero_original_missed_bets);

                    // These resets apply only when street-by-street missed-EV calculation is off.
                    if (!Settings.CurrentSettings.MissedEVCalculation_StreetByStreet)
                    {
                        // A correct check, or a raise where fold was advised, is forgiven when
                        // every later action on the street is an opponent fold.
                        if ((result.CorrectAction.Equals("Check") && result.HeroAction.Equals("Checks")) ||
                            (result.CorrectAction.Equals("Fold") && result.HeroAction.Equals("Raises")))
                        {
                            bool shouldResetLossOfEVBecauseOpponentFolds = true;
                            foreach (var nexTime in GetAllPostflopActionsOnStreetAfter(handHistory, result.Action))
                            {
                                // A later hero action or any non-fold by another player ends the
                                // test.
                                if (nexTime.PlayerName.Equals(handHistory.HeroName) || !nexTime.SAction.Equals("Folds"))
                                {
                                    shouldResetLossOfEVBecauseOpponentFolds = false;
                                    break;
                                }
                            }

                            if (shouldResetLossOfEVBecauseOpponentFolds)
                            {
                                this.missed_bets = hero_original_missed_bets;
                            }
                        }

                        ///hero moved all-in on the river: clear the missed bets of the earlier streets
                        if (result.Street == 3)
                        {
                            // A river all-in by the hero clears the positive flop and turn entries
                            // in missed_bets_final.
                            if (HeroMovedAllIn(handHistory, action))
                            {
                                // The index walks handResults in order and counts entries within
                                // each street. Streets 1, 1, 2 map to slots 0 and 1 of the flop
                                // list and slot 0 of the turn list, so both must hold entries in
                                // the same order.
                                int foldAddl = 0;
                                int previous_street = -1;
                                foreach (HandStreetResult playerDiditem in handHistory.handResults)
                                {
                                    // River entries are skipped.
                                    if (playerDiditem.Street == 3)
                                        continue;

                                    // The index restarts at 0 each time the street changes.
                                    if (playerDiditem.Street != previous_street)
                                        foldAddl = 0;
                                    else
                                        foldAddl++;

                                    // Only positive entries are zeroed.
                                    if (missed_bets_final[playerDiditem.Street][foldAddl] > 0)
                                    {
                                        missed_bets_final[playerDiditem.Street][foldAddl] = 0;
                                    }
                                    previous_street = playerDiditem.Street;
                                }
                            }
                        }
                    }

                    // Unlike missed_bets_final, this entry is taken after every reset of this
                    // action.
                    missed_bets_street[street].Add(this.missed_bets - hero_original_missed_bets);
                    // The extra notes from postflop_raise go in after any notes the rules above
                    // added.
                    result.AdvancedAdvices.AddRange(advancedAdvices);
                    // Appending the result makes it the last entry, which the next hero action on
                    // this street compares against.
                    handHistory.handResults.Add(result);
                }

                // The object inside posteriors is changed in place, so the next actions and the
                // returned table see the narrowed range.
                hand_distribution player_range = posteriors[action.PlayerName] as hand_distribution;

                // Chips the actor has left within the effective stack, used as the future bet size
                // in every draw-odds threshold below.
                int pot_commitment_oppback = (int)(predecision.Eff_stacks - (Convert.ToDouble(action.LastStreetCommitment[action.PlayerName]) + Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName])));
                // Share of draw weight outside the value part that meets the draw-odds threshold.
                // For example, 3000 behind, pot 1000 and 300 to call give a threshold of 3000 /
                // 6700, about 0.448.
                float drawmodp = 0;
                float drawdenom = 0;
                for (int k = 0; k < 52; k++)
                {
                    for (int j = 0; j < 52; j++)
                    {
                        // Diagonal cells are card-with-itself and are never counted.
                        if (k == j) continue;
                        drawdenom += player_range.draw_matrix[k, j];
                        // Holdings in the value part add to the denominator but not to the
                        // numerator.
                        if (match_nums[k, j] <= decision.optimal_raise_range - decision.optimal_bluff_range)
                            continue;

                        // The flop reads column 1 and the turn column 0, while the river never
                        // qualifies, so drawmodp is 0 there.
                        if ((street == 1 && GameRules.drawing_outs[flop_out[k, j], 1] >= (float)pot_commitment_oppback / (float)(predecision.Pot - predecision.To_call + 2 * pot_commitment_oppback))
                            || (street == 2 && GameRules.drawing_outs[flop_out[k, j], 0] >= (float)pot_commitment_oppback / (float)(predecision.Pot - predecision.To_call + 2 * pot_commitment_oppback)))
                        {
                            drawmodp += player_range.draw_matrix[k, j];
                        }
                    }
                }

                // An empty draw matrix leaves drawmodp at 0 instead of dividing by zero.
                if (drawdenom > 0)
                    drawmodp /= drawdenom;

                //if the action is raise or bet, we correlate it with the raise range
                if (action.SAction == "Raises" || action.SAction == "Bets")
                {
                    // beta scales the surviving draws. Bluff 0.05 on a 0.5 range gives rho 0.1,
                    // and drawmodp 0.2 gives beta 0.5; with no qualifying draws, beta stays 1.
                    float rho = decision.actual_bluff_range / player_range.hand_range;
                    float beta = 1;
                    if (drawmodp > 0)
                        beta = rho / drawmodp;

                    // Widens the raise range by potequity2 as 1 - (1 - r) * (1 - p); r 0.2 and p
                    // 0.25 give 0.4.
                    float derived_addl_pos_range = decision.actual_raise_range;
                    if (potequity2 > 0)
                        derived_addl_pos_range = 1 - (1 - derived_addl_pos_range) * (1 - potequity2);

                    // A bet or raise can only narrow the range, and it also resets PotContribution
                    // to 1.
                    player_range.hand_range = Math.Min(player_range.hand_range, derived_addl_pos_range);
                    PotContribution = 1f;
                    for (int k = 0; k < 52; k++)
                    {
                        for (int j = 0; j < 52; j++)
                        {
                            if (k == j) continue;
                            // Value holdings keep their draw weight unchanged.
                            if (match_nums[k, j] <= decision.actual_raise_range - decision.optimal_bluff_range)
                                continue;

                            if ((street == 1 && GameRules.drawing_outs[flop_out[k, j], 1] >= (float)pot_commitment_oppback / (float)(predecision.Pot - predecision.To_call + 2 * pot_commitment_oppback))
                                || (street == 2 && GameRules.drawing_outs[flop_out[k, j], 0] >= (float)pot_commitment_oppback / (float)(predecision.Pot - predecision.To_call + 2 * pot_commitment_oppback)))
                            {
                                // Qualifying draws are scaled by beta and capped at 1, and every
                                // other non-value holding is zeroed, including all of them on the
                                // river.
                                player_range.draw_matrix[k, j] = Math.Min(beta * player_range.draw_matrix[k, j], 1f);
                            }
                            else
                            {
                                player_range.draw_matrix[k, j] = 0;
                            }
                        }
                    }
                }
                else if (action.SAction == "Calls" || action.SAction == "Checks")
                {
                    // rho uses the optimal bluff range here, not the actual one used for bets and
                    // raises.
                    float rho = decision.optimal_bluff_range / player_range.hand_range;
                    float beta = 1;
                    if (drawmodp > 0)
                        beta = rho / drawmodp;

                    // Widened by potequity2 in the same way as for a bet or raise.
                    float current_performing_pos_range = decision.optimal_raise_range;
                    if (potequity2 > 0)
                        current_performing_pos_range = 1 - (1 - current_performing_pos_range) * (1 - potequity2);

                    // The range after a call or check is the capped raise range plus the capped
                    // call range. For example, raise 0.2, call 0.4 and range 0.5 give 0.6.
                    player_range.hand_range =
                        Math.Min(current_performing_pos_range, player_range.hand_range)
                        +
                        Math.Min(decision.call_range, player_range.hand_range);
                    // The coefficients 1 and 2 are the ones used on the turn above, here applied
                    // on every street. One player in position and one out give about 0.621.
                    float rho_coll = (float)((Math.Sqrt(2.0) - 1.0) * predecision.Players_ip + 2.0 * (Math.Sqrt(2.0) - 1.0) * predecision.Players_oop) / (predecision.Players_ip + predecision.Players_oop);

                    for (int k = 0; k < 52; k++)
                    {
                        for (int j = 0; j < 52; j++)
                        {
                            if (k == j) continue;

                            // Holdings inside the value part lose all draw weight after a call or
                            // check.
                            if (match_nums[k, j] <= decision.optimal_raise_range - decision.optimal_bluff_range)
                            {
                                player_range.draw_matrix[k, j] = 0;
                            }
                            else if ((street == 1 && GameRules.drawing_outs[flop_out[k, j], 1] >= (float)pot_commitment_oppback / (float)(pot_commitment_oppback + predecision.Pot + (pot_commitment_oppback - predecision.To_call)))
                                || (street == 2 && GameRules.drawing_outs[flop_out[k, j], 0] >= (float)pot_commitment_oppback / (float)(pot_commitment_oppback + predecision.Pot + (pot_commitment_oppback - predecision.To_call))))
                            {
                                // Draws meeting the stack-odds threshold are scaled by (1 - beta)
                                // and floored at 0.
                                player_range.draw_matrix[k, j] = Math.Max((1 - beta) * player_range.draw_matrix[k, j], 0f);
                            }
                            else if (GameRules.drawing_outs[flop_out[k, j], 0] < predecision.To_call / (float)((predecision.Pot + predecision.To_call) * (1f + rho_coll)))
                            {
                                // Draws failing the implied-odds threshold on column 0 are zeroed;
                                // everything else keeps its weight.
                                player_range.draw_matrix[k, j] = 0;
                            }
                        }
                    }
                }
                else if (action.SAction == "Folds")
                {
                    ///each time a player folds, lower the multiplier by the chance that they might be folding
                    PotContribution *= 1f - Math.Min(Math.Max(decision.optimal_raise_range, decision.call_range) / (posteriors[action.Attacker] as hand_distribution).hand_range, 1f);
                }

                // Opponents get extra range multipliers on their first action of each street.
                if (action.PlayerName != handHistory.HeroName)
                {
                    bool FirstActionForPlayer = false;
                    foreach (var postaction in handHistory.PostflopActions[street])
                    {
                        if (postaction.PlayerName.Equals(action.PlayerName))
                        {
                            // The first match decides: the flag is true only when that first
                            // action is this one.
                            FirstActionForPlayer = postaction == action;
                            break;
                        }
                    }
                    if (FirstActionForPlayer)
                    {
                        // Positions 1, 3 and 5 of the flop string are suits, and the flop is used
                        // on every street.
                        bool threeToAFlush =
                            handHistory.CommunityCards[1][1].Equals(handHistory.CommunityCards[1][3])
                            && handHistory.CommunityCards[1][3].Equals(handHistory.CommunityCards[1][5]);

                        // Counts only "Raises"; preflop "Bets" are not counted.
                        int preflopRaises = 0;
                        foreach (var preaction in handHistory.PreflopActions)
                        {
                            if (preaction.SAction.Equals("Raises"))
                                preflopRaises++;
                        }

                        // Exactly three preflop raises count as a 4-bet.
                        bool preflop4bet = preflopRaises == 3;

                        // Positions 0, 2 and 4 of the flop string are ranks, and any equal pair
                        // marks a paired flop.
                        bool pairedBoard =
                            handHistory.CommunityCards[1][0].Equals(handHistory.CommunityCards[1][2])
                            || handHistory.CommunityCards[1][0].Equals(handHistory.CommunityCards[1][4])
                            || handHistory.CommunityCards[1][2].Equals(handHistory.CommunityCards[1][4]);

                        // Each board or preflop condition that holds applies its own multiplier;
                        // several can stack.
                        if (preflop4bet)
                        {
                            player_range.hand_range *= ModMultOpponent4BetPreflop;
                        }
                        if (threeToAFlush)
                        {
                            player_range.hand_range *= ModMultOpponentThreeToAFlush;
                        }
                        if (pairedBoard)
                        {
                            player_range.hand_range *= ModMultOpponentPairedBoard;
                        }

                        bool isAHeroReraise = false;
                        // Reraised is checked first, then unraised, with single-raised as the
                        // fallback, so only one of the three multipliers applies.
                        float mod_to_use = PotIsReraisedPreflop(handHistory, out isAHeroReraise) ? ModMultOpponentReRaised
                                : (PotIsUnraisedPreflop(handHistory) ? ModMultOpponentUnraised : ModMultOpponentSingleRaised);

                        player_range.hand_range *= mod_to_use;
                        // After all the multipliers the range is capped at 1, the whole deck.
                        if (player_range.hand_range > 1) player_range.hand_range = 1;
                    }
                }
            }

            // A new table, separate from collective_range except on the early return at the top.
            return posteriors;
        }
    }
}
