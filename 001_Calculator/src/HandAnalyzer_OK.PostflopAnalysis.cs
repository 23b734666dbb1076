/*
 * Re-estimates every player's hand range for one postflop street (1 flop, 2 turn, 3 river), grades
 * each of the hero's actions on that street, and returns the narrowed ranges. It first re-weights
 * each combo of the incoming ranges against the new board's percentiles and works out drawing outs
 * per combo. It then walks the street's actions in order. For hero actions it runs equity
 * simulations and postflop_raise, picks a correct action through a threshold table and a chain of
 * override rules, and records advice and missed-bet amounts in handHistory.handResults and the
 * shared missed_bets fields. After every action the actor's range and draw weights are narrowed,
 * so later decisions on the street see the updated ranges.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Calculator
{
  internal partial class HandAnalyzer_OK
  {
    /// <summary>
    /// street indexes CommunityCards, PotSizeByStreet and PostflopActions, so 1 is the flop, 2 the
    /// turn and 3 the river. collective_range must map every name in handHistory.Players to a
    /// hand_distribution holding the previous street's hand_range and draw_matrix. A missing name
    /// yields null from the Hashtable, and the copy below then throws. The code of this method only
    /// reads collective_range and builds a separate table for its result.
    /// </summary>
    public Hashtable PostflopAnalysis (HandHistory handHistory, int street, Hashtable collective_range)
    {
      // With no community cards recorded for this street, nothing is analysed: the incoming ranges
      // are returned as they are, and no result or missed-bet entry is added.
      if (handHistory.CommunityCards[street] == "")
        return collective_range;

      // Baseline of the shared missed_bets counter. Most override rules below restore missed_bets
      // to this value before adding their own amount, so only the last such rule's delta survives.
      // It is refreshed at each hero action, and missed_bets minus this baseline is the amount
      // stored for that action.
      int temp_missed_bets = missed_bets;
      // While true, each missed-bet ternary adds its computed amount; once false they add 0. It is
      // declared outside the action loop, so after it is cleared (the hero bet or raised as
      // advised and everyone after folded) it stays false for the remaining actions of this call.
      bool needsDivBy100 = true;

      string action_string = "";
      string row_title = "";
      string row_detail = "";
      string row_amount = "";
      string correct_action = "";

      // Picks the label for the street's summary row; any street value other than 1 to 3 is
      // labelled N/A.
      switch (street)
      {
        case 1:
          row_title = "Flop";
          break;
        case 2:
          row_title = "Turn";
          break;
        case 3:
          row_title = "River";
          break;
        default:
          row_title = "N/A";
          break;
      }
      row_detail = handHistory.CommunityCards[street];
      // PotSizeByStreet holds amounts in hundredths of the displayed currency unit, so it is
      // divided by 100.0 for the row text; for example 1250 becomes 12.5.
      if (handHistory.PotSizeByStreet[street] % 100 == 0)
        row_amount = (handHistory.PotSizeByStreet[street] / 100.0).ToString ();
      else
        row_amount = (handHistory.PotSizeByStreet[street] / 100.0).ToString ();
      correct_action = "";

      // new_distribution is built from scratch, so the narrowing below never writes into
      // collective_range. preflop_mods holds, per player, the total weight of the combos counted
      // into hand_range, and later becomes the divisor that turns the summed percentiles into an
      // average.
      Hashtable new_distribution = new Hashtable ();
      Hashtable preflop_mods = new Hashtable ();
      foreach (string player in handHistory.Players.Keys)
      {
        // Each player starts at hand_range 0 because it is rebuilt as a weighted sum of
        // percentiles. All 52×52 draw weights are copied from the previous street, diagonal
        // included. The flop branch then overwrites every off-diagonal cell, while the turn and
        // river branch reads these copied weights for combos that fell outside the earlier range.
        new_distribution.Add (player, new hand_distribution());
        (new_distribution[player] as hand_distribution).hand_range = 0;
        preflop_mods.Add (player, 0);
        // Full 52×52 copy, so both triangles of the matrix carry the previous street's weights
        // into this one.
        for (int i = 0; i < 52; i++)
        {
          for (int j = 0; j < 52; j++)
            (new_distribution[player] as hand_distribution).draw_matrix[i, j] = (collective_range[player] as hand_distribution).draw_matrix[i, j];
        }
      }

      // Current-street percentile of every combo, filled symmetrically by whichever branch runs
      // below. The range-narrowing loops after each action compare against it to separate value
      // combos from draws.
      float[,] post_absolute_percentiles = new float[52,52];

      // On the flop the incoming range is a preflop one, so membership of each combo is decided by
      // its preflop group's thresholds rather than by a previous board's percentile.
      if (street == 1)
      {
        // Refreshes handHistory.absolute_percentile for the flop board. The lookups in this loop,
        // and the hero's percentile read further down, depend on this running first.
        handHistory.update_absolute_percentiles (street);

        // i runs 1 to 51 and j stays below i, so each unordered pair of distinct cards is visited
        // once and then mirrored into [j, i].
        for (int i = 1; i < 52; i++)
        {
          for (int j = 0; j < i; j++)
          {
            string group;
            // Card indices are grouped in blocks of 13 by i / 13, and their rank comes from i %
            // 13. Two cards from the same block are looked up under a suited group key, others
            // under an offsuit one, built with fixed suit letters. Example: i = 14 and j = 1 lie
            // in blocks 1 and 0 and both have rank AllCards[1], so an offsuit key with equal ranks
            // is requested.
            if ((i / 13) == (j / 13))
              group = handHistory.preflop_group (Card.AllCards[i % 13].ToString () + "s" + Card.AllCards[j % 13].ToString () + "s");
            else
              group = handHistory.preflop_group (Card.AllCards[i % 13].ToString () + "h" + Card.AllCards[j % 13].ToString () + "c");

            // Three percentile thresholds for the combo's group. Each one that the player's
            // preflop hand_range reaches counts the combo in once more.
            float jam_threshold = (float)Convert.ToDouble (HandHistory.jam_percentile [group]);
            float deep_stack_threshold   = (float)Convert.ToDouble (HandHistory.deepstack_percentile [group]);
            float short_stack_threshold  = (float)Convert.ToDouble (HandHistory.shortstack_percentile [group]);

            // The combo key is rank then suit of the higher index followed by the lower one. This
            // is the same shape used for every absolute_percentile lookup in this method.
            string cards = Card.CardName [i].ToString () + Card.CardSuit [i].ToString () + Card.CardName [j].ToString () + Card.CardSuit [j].ToString ();
            float abs_percentile = (float)Convert.ToDouble (handHistory.absolute_percentile [cards]);
            post_absolute_percentiles[i,j] = post_absolute_percentiles[j,i] = abs_percentile;

            foreach (string player in handHistory.Players.Keys)
            {
              (new_distribution[player] as hand_distribution).draw_matrix[i, j] = 0;
              // Worked case: a preflop hand_range of 0.20 against group thresholds 0.05, 0.15 and
              // 0.25 passes the first two tests. The combo then gets draw weight 2/3, its
              // percentile is added twice to hand_range, and preflop_mods grows by 2. Weights can
              // therefore only be 0, 1/3, 2/3 or 1.
              if(jam_threshold <= ((collective_range[player] as hand_distribution).hand_range))
              {
                (new_distribution[player] as hand_distribution).hand_range += abs_percentile;
                preflop_mods[player] = Convert.ToDouble (preflop_mods[player]) + 1;
                (new_distribution[player] as hand_distribution).draw_matrix[i, j] += 1f / 3f;
              }
              if(deep_stack_threshold <= ((collective_range[player] as hand_distribution).hand_range))
              {
                (new_distribution[player] as hand_distribution).hand_range += abs_percentile;
                preflop_mods[player] = Convert.ToDouble (preflop_mods[player]) + 1;
                (new_distribution[player] as hand_distribution).draw_matrix[i, j] += 1f / 3f;
              }
              if(short_stack_threshold <= ((collective_range[player] as hand_distribution).hand_range))
              {
                (new_distribution[player] as hand_distribution).hand_range += abs_percentile;
                preflop_mods[player] = Convert.ToDouble (preflop_mods[player]) + 1;
                (new_distribution[player] as hand_distribution).draw_matrix[i, j] += 1f / 3f;
              }
              (new_distribution[player] as hand_distribution).draw_matrix[j, i] = (new_distribution[player] as hand_distribution).draw_matrix[i, j];
            }
          }
        }

        // Turns the sum of included percentiles into twice their weighted average. If included
        // combos spread evenly from 0 to R, their average is R/2, so doubling estimates R. For
        // example, percentiles 0.1 and 0.3 counted once each give 0.4 × 2 / 2 = 0.4.
        foreach (string player in handHistory.Players.Keys)
        {

          (new_distribution[player] as hand_distribution).hand_range *= 2f;

          // When no combo passed any threshold there is nothing to average, so the range falls
          // back to 1, the whole deck, instead of dividing by zero.
          if (Convert.ToDouble (preflop_mods[player]) > 0)
            (new_distribution[player] as hand_distribution).hand_range /= (float)Convert.ToDouble (preflop_mods[player]);
          else
            (new_distribution[player] as hand_distribution).hand_range = 1f;
        }

      }
      else
      {

        // The turn and river need the previous board's percentiles too, and absolute_percentile
        // holds only one board at a time. So the previous street is computed and copied out first,
        // and the current street is computed over it afterwards. Only the lower triangle (j < i)
        // is filled, which matches how it is read.
        float[,] prev_post_absolute_percentiles = new float[52,52];
        handHistory.update_absolute_percentiles (street - 1);

        for (int i = 1; i < 52; i++)
        {
          for (int j = 0; j < i; j++)
          {
            string cards = Card.CardName [i].ToString () + Card.CardSuit [i].ToString () + Card.CardName [j].ToString () + Card.CardSuit [j].ToString ();
            prev_post_absolute_percentiles[i,j] = (float)Convert.ToDouble (handHistory.absolute_percentile [cards]);
          }
        }

        // From here on absolute_percentile reflects the current street, and the hero lookups
        // further down rely on that.
        handHistory.update_absolute_percentiles (street);

        for (int i = 1; i < 52; i++)
        {
          for (int j = 0; j < i; j++)
          {
            string cards = Card.CardName [i].ToString () + Card.CardSuit [i].ToString () + Card.CardName [j].ToString () + Card.CardSuit [j].ToString ();
            float abs_percentile = (float)Convert.ToDouble (handHistory.absolute_percentile [cards]);
            post_absolute_percentiles[i,j] = post_absolute_percentiles[j,i] = abs_percentile;

            foreach (string player in handHistory.Players.Keys)
            {
              // A combo that was inside the player's previous range, judged by its previous-street
              // percentile, counts with full weight. One outside it counts only with its carried
              // draw weight, so draws kept alive last street stay in the range proportionally.
              // Example: draw weight 0.5 and current percentile 0.3 add 0.15 to hand_range and 0.5
              // to preflop_mods.
              if(prev_post_absolute_percentiles[i,j] <= ((collective_range[player] as hand_distribution).hand_range))
              {
                (new_distribution[player] as hand_distribution).hand_range += abs_percentile;
                preflop_mods[player] = Convert.ToDouble (preflop_mods[player]) + 1;
              }
              else
              {
                (new_distribution[player] as hand_distribution).hand_range += ((new_distribution[player] as hand_distribution).draw_matrix[i, j] * abs_percentile);
                preflop_mods[player] = Convert.ToDouble (preflop_mods[player]) + ((new_distribution[player] as hand_distribution).draw_matrix[i, j] * 1f);
              }
            }
          }
        }

        // Same doubling-of-the-average normalisation as on the flop, with the fallback to 1 when
        // the summed weight is 0.
        foreach (string player in handHistory.Players.Keys)
        {
          (new_distribution[player] as hand_distribution).hand_range *= 2f;

          if (Convert.ToDouble (preflop_mods[player]) > 0)
            (new_distribution[player] as hand_distribution).hand_range /= (float)Convert.ToDouble (preflop_mods[player]);
          else
            (new_distribution[player] as hand_distribution).hand_range = 1f;
        }
      }

      // Outs count per combo for the current board. It is used as the first index into
      // GameRules.drawing_outs when ranges are narrowed after each action, and it stays 0 for
      // every combo on the river.
      int[,] drawing_at_street = new int[52, 52];

      for (int i = 1; i < 52; i++)
      {
        for (int j = 0; j < i; j++)
        {
          string cards = Card.CardName [i].ToString () + Card.CardSuit [i].ToString () + Card.CardName [j].ToString () + Card.CardSuit [j].ToString ();
          if (street == 1)
          {
            // The flop passes only the three flop cards; the turn passes the flop and turn strings
            // concatenated.
            drawing_at_street[i, j] = drawing_at_street[j, i] = drawingOuts (handHistory.CommunityCards[1], cards, street);
          }
          else if (street == 2)
          {
            drawing_at_street[i, j] = drawing_at_street[j, i] = drawingOuts (handHistory.CommunityCards[1] + handHistory.CommunityCards[2], cards, street);
          }
          else
          {
            // just a place holder, nobody actually draws on the river.
            drawing_at_street[i, j] = drawing_at_street[j, i] = 0;
          }
        }
      }

      if (handHistory.PostflopActions [street].Count > 0 && (bool)handHistory.PostflopActions[street][0].InHand[handHistory.HeroName])
      {
      }

      // Running product of the per-folder factors computed when an action is a fold. It is passed
      // into postflop_raise for every later action and reset to 1 after any bet or raise.
      float avg_equity_fold = 1f;
      string advice = "";
      string strategy = "";
      string player_advice = "";
      // loop through all post flop player actions.
      for (int actionIndex = 0; actionIndex < handHistory.PostflopActions[street].Count; actionIndex++)
      {
        // Per-action outputs are cleared, so no text or action from the previous action leaks into
        // this one's result.
        correct_action = ""; advice = ""; strategy = "";  player_advice = "";

        // Returns actions get no analysis and no range update; only the display row at the bottom
        // of the loop is built for them.
        if (handHistory.PostflopActions[street][actionIndex].SAction != "Returns")
        {

          // summary supplies the pot, the amount to call, the effective stacks and the in-position
          // and out-of-position player counts at this decision point.
          PreAction summary = decisionSummary (handHistory, handHistory.PostflopActions[street][actionIndex]);

          List<String> advanced_advices = new List<string>();
          // postflop_raise produces the ranges and sizes that every later rule compares against:
          // raise, call, bluff and game-theory ranges, bet and raise sizes, and optional custom
          // advice. It sees new_distribution as already narrowed by the earlier actions on this
          // street.
          postflop_advice pfa = postflop_raise (handHistory, handHistory.PostflopActions[street][actionIndex], new_distribution, avg_equity_fold, advanced_advices);

          // Each of the three values is 0 when nobody qualifying bet or raised, 1 when the current
          // actor did, and 2 when someone else did; the last qualifying action wins.
          // last_street_action scans preflop, this_street_action the flop, and
          // future_street_action the turn. lsa keeps the other aggressor from the street just
          // before this one.
          int last_street_action = 0, this_street_action = 0, future_street_action = 0;
          string lsa = "";
          for (int i = 0; i < handHistory.PreflopActions.Count; i++)
          {
            // Actions by a player whose LastStreetCommitment had already reached his starting
            // stack are ignored.
            if(Convert.ToDouble(handHistory.PreflopActions [i].LastStreetCommitment[handHistory.PreflopActions [i].PlayerName]) < (handHistory.Players[handHistory.PreflopActions [i].PlayerName] as Player).StartingStack)
            {
              if (handHistory.PreflopActions [i].SAction == "Bets" || handHistory.PreflopActions [i].SAction == "Raises")
              {
                if (handHistory.PreflopActions [i].PlayerName == handHistory.PostflopActions [street][actionIndex].PlayerName)
                  last_street_action = 1;
                else
                {
                  last_street_action = 2;
                  if (street == 1)
                    lsa = handHistory.PreflopActions [i].PlayerName;
                }
              }
            }
          }

          // Only streets before the current one are scanned. On the flop this loop does nothing,
          // on the turn it covers the flop, and on the river it covers the flop and turn.
          for (int i = 1; i < street; i++)
          {
            for (int j = 0; j < handHistory.PostflopActions [i].Count; j++)
            {
              if(Convert.ToDouble(handHistory.PostflopActions [i][j].LastStreetCommitment[handHistory.PostflopActions [i][j].PlayerName])  < (handHistory.Players[handHistory.PostflopActions [i][j].PlayerName] as Player).StartingStack)
              {
                if (handHistory.PostflopActions [i][j].SAction == "Bets" || handHistory.PostflopActions [i][j].SAction == "Raises")
                {
                  if (handHistory.PostflopActions [i][j].PlayerName == handHistory.PostflopActions [street][actionIndex].PlayerName)
                  {
                    if (i == 1)
                      this_street_action = 1;
                    else if (i == 2)
                      future_street_action = 1;
                  }
                  else
                  {
                    if (i == 1)
                      this_street_action = 2;
                    else if (i == 2)
                      future_street_action = 2;

                    // lsa tracks another player's last bet or raise only on the street immediately
                    // preceding this one, for example the turn's when the river is analysed.
                    if (street == (i + 1))
                      lsa = handHistory.PostflopActions [i][j].PlayerName;
                  }
                }
              }
            }
          }

          // Share of players out of position, from 0 to 1. It weights the out-of-position and
          // in-position halves of each modifier formula below. Example: 1 player out of position
          // and 3 in position give 0.25.
          float hero_position = (float) summary.Players_oop/(summary.Players_oop + summary.Players_ip);

          // When the previous street's aggressor was someone else and inPosition holds for the
          // actor against lsa, the position weight is recomputed. The new weight comes from the
          // number of in-hand players for whom inPosition holds against lsa.
          if ((street == 1 && last_street_action == 2) || (street == 2 && this_street_action == 2) || (street == 3 && future_street_action == 2))
          {
            if (inPosition (handHistory, lsa, handHistory.PostflopActions[street][actionIndex].PlayerName))
            {
              int playersOOP = 0;
              foreach (string name in handHistory.PostflopActions[street][actionIndex].ThisStreetCommitment.Keys)
              {
                if (!(bool)handHistory.PostflopActions[street][actionIndex].InHand[name])
                  continue;
                if (inPosition (handHistory, lsa, name))
                  playersOOP++;
              }
              
              // Example: 3 counted players with Players_oop 1 and Players_ip 2 give (3 - 1 - 1) /
              // 3 ≈ 0.33.
              hero_position = (float)(playersOOP - summary.Players_oop - 1)/(summary.Players_oop + summary.Players_ip);
            }
          }

          float modifier = 0;
          
          // True when the current action is this player's first action on the street, meaning the
          // first action bearing his name sits at actionIndex. It does not test whether he acted
          // first at the table.
          bool isFirstActor = true;
          for (int i = 0; i < handHistory.PostflopActions [street].Count; i++)
          {
            if (handHistory.PostflopActions [street] [i].PlayerName == handHistory.PostflopActions [street] [actionIndex].PlayerName)
            {
              if(i != actionIndex)
                isFirstActor = false;
              break;
            }
          }

          
          // The modifier is only set for a player's first action with nothing to call; otherwise
          // it stays 0. Each formula blends an out-of-position value (weight 1 - hero_position)
          // with an in-position value (weight hero_position).
          if (isFirstActor)
          {
            if (summary.To_call == 0)
            {
              if (street == 1)
              {
                if (last_street_action == 0)
                {
                  // Example: hero_position 0.5 gives -0.5 × 0.5 + 0.25 × 0.5 = -0.125.
                  modifier = -0.5f * (1 - hero_position) + 0.25f * hero_position;
                }
                else if (last_street_action == 1)
                {
                  modifier = 0.25f * (1 - hero_position) + 0.75f * hero_position;
                }
                else if (last_street_action == 2)
                {
                  modifier = -0.8f * (1 - hero_position) + 0f * hero_position;
                }
              }
              else if (street == 2)
              {
                // On the turn, last_street_action 2 with no flop aggression matches none of these
                // cases, so the modifier stays 0.
                if (last_street_action == 0 && this_street_action == 0)
                {
                  modifier = 0f * (1 - hero_position) + 0.25f * hero_position;
                }
                else if (last_street_action == 1 && this_street_action == 0)
                {
                  modifier = 0.25f * (1 - hero_position) + 0.25f * hero_position;
                }
                else if (this_street_action == 1)
                {
                  modifier = 0.25f * (1 - hero_position) + 0.25f * hero_position;
                }
                else if (this_street_action == 2)
                {
                  modifier = -0.5f * (1 - hero_position) + 0.25f * hero_position;
                }
              }
              else if (street == 3)
              {
                // On the river, only turn aggression by someone else lowers the out-of-position
                // part to 0; any other history gives a flat 0.25.
                if (future_street_action == 2)
                {
                  modifier = 0f * (1 - hero_position) + 0.25f * hero_position;
                }
                else
                {
                  modifier = 0.25f * (1 - hero_position) + 0.25f * hero_position;
                }
              }
            }
          }
          
          // Everything from here to the recorded result runs only for the hero's own actions.
          // Other players' actions go straight to the range narrowing.
          if (handHistory.PostflopActions [street][actionIndex].PlayerName == handHistory.HeroName)
          {
            // Refreshed per hero action, so the deltas recorded below are measured against the
            // counter as it stood before this action.
            temp_missed_bets = missed_bets;
            HandStreetResult handStreetResult = new HandStreetResult ();
            handStreetResult.Street = street;
            // Heading text naming the hero's cards and the board dealt so far.
            if (street == 1)
              advice = string.Format ("<u>Hand Analysis</u>: {0} + {1}<br/><br/>",
                                      (handHistory.Players[handHistory.HeroName] as Player).Cards,
                                      handHistory.CommunityCards[1]);
            else if (street == 2)
              advice = string.Format ("<u>Hand Analysis</u>: {0} + {1} {2}<br/><br/>",
                                      (handHistory.Players[handHistory.HeroName] as Player).Cards,
                                      handHistory.CommunityCards[1],
                                      handHistory.CommunityCards[2]);
            else if (street == 3)
              advice = string.Format ("<u>Hand Analysis</u>: {0} + {1} {2} {3}<br/><br/>",
                                      (handHistory.Players[handHistory.HeroName] as Player).Cards,
                                      handHistory.CommunityCards[1],
                                      handHistory.CommunityCards[2],
                                      handHistory.CommunityCards[3]);

            // strategy and player_advice are rebuilt for each hero action; the override rules
            // below append their action text to player_advice.
            strategy = "<u>Recommended Strategy</u>:<br/><br/>";

            player_advice = "<p align=\"center\"><u>Advice</u>:";
            // pe holds equity against the current ranges: heads-up against the strongest opponent,
            // against all opponents, and the suckout figure later turned into outs.
            pot_equity pe = equitySimulation2 (handHistory, handHistory.PostflopActions [street][actionIndex], new_distribution, PostflopEquitySims, street, true);
            Hashtable adjusted_distribution = new Hashtable();
            // Chips the hero would add, on top of what he already committed this street, to reach
            // the suggested raise size. The value is truncated to int.
            int raise_amount = (int)(pfa.raise_size - Convert.ToDouble (handHistory.PostflopActions [street][actionIndex].ThisStreetCommitment[handHistory.HeroName]));
            float avg_opp_equity_fold = 1f;
            // Builds a copy of every range in which hand_range and each draw weight are scaled by
            // 1 - pe.postflop_equity_hup. That same equity is multiplied into avg_opp_equity_fold
            // once per entry of new_distribution, hero included, so with n entries the product is
            // the equity to the power n.
            foreach (string name in new_distribution.Keys)
            {
              hand_distribution hist = new_distribution [name] as hand_distribution;
              float opp_eq_fold = (float)raise_amount/(summary.Pot + raise_amount);
              opp_eq_fold = pe.postflop_equity_hup;
              hand_distribution adj_hist = new hand_distribution();
              adj_hist.hand_range = hist.hand_range * (1 - opp_eq_fold);
              for (int i = 0; i < 52; i++)
              {
                for (int j = 0; j < 52; j++)
                {
                  adj_hist.draw_matrix[i, j] = hist.draw_matrix[i, j] * (1 - opp_eq_fold);
                }
              }
              
              adjusted_distribution.Add (name, adj_hist);
              avg_opp_equity_fold *= opp_eq_fold;
            }

            // A second simulation against the scaled ranges gives pe2, the equity used for the
            // called case of ev_raise.
            pot_equity pe2 = equitySimulation1 (handHistory, handHistory.PostflopActions [street][actionIndex], adjusted_distribution, PostflopEquitySims, street);

            // ev_fold = equity × pot - (1 - equity) × to_call. Example: equity 0.4, pot 1000 and
            // to_call 500 give 400 - 300 = 100.
            float ev_fold = pe.postflop_equity_all * summary.Pot - (1 - pe.postflop_equity_all) * summary.To_call;
            // ev_raise weights winning the pot outright by avg_opp_equity_fold and the called case
            // by the rest. Example: fold factor 0.3, pot 1000, raise_amount 1500, to_call 500 and
            // pe2 equity 0.5 give 300 + 0.7 × (0.5 × 2000 - 0.5 × 1500) = 300 + 175 = 475.
            float ev_raise = avg_opp_equity_fold * summary.Pot + (1 - avg_opp_equity_fold) * (pe2.postflop_equity_all * (summary.Pot + raise_amount - summary.To_call) - (1 - pe2.postflop_equity_all) * raise_amount);

            if (debug_mode)
            {
              action_string = string.Format ("DEBUG: All opponents (random/postflop): {0}% / {1}%",
                                              GetLabelNumber (pe.random_equity_all * 100, 0),
                                              GetLabelNumber (pe.postflop_equity_all * 100, 0));
              action_string = string.Format("DEBUG: {0} (random/postflop): {1}% / {2}%",
                                             pe.strongest_man,
                                             GetLabelNumber (pe.random_equity_hup * 100, 0),
                                             GetLabelNumber (pe.postflop_equity_hup * 100, 0));
              action_string = pfa.debug;
            }

            Player hero_player = (handHistory.Players[handHistory.HeroName] as Player);
            // Hero's percentile on the current board; lower is stronger, and it is shown as a Top
            // X% hand.
            double hero_hand_percentile = Convert.ToDouble (handHistory.absolute_percentile[(handHistory.Players[handHistory.HeroName] as Player).Cards] );

            handStreetResult.TopHand = hero_hand_percentile * 100;
            handStreetResult.TopHandMsg = string.Format("Top {0}% hand on given board", GetLabelNumber(hero_hand_percentile * 100, 0));

            advice = string.Format("{0}<bullet>  Top {1}% hand on given board</bullet>", advice, GetLabelNumber(hero_hand_percentile * 100, 0));
            // When the simulation names no strongest opponent, the same heads-up equity is
            // labelled as being against one opponent.
            if (pe.strongest_man != "")
            {
              advice = string.Format("{0}<bullet>  {1}% pot equity against {2}</bullet>",
                                     advice,
                                     GetLabelNumber(pe.postflop_equity_hup * 100, 0),
                                     pe.strongest_man);
              handStreetResult.PotEquityOpponent = pe.postflop_equity_hup * 100;
              handStreetResult.PotEquityOpponentMsg = string.Format("{0}% pot equity against {1}", GetLabelNumber(pe.postflop_equity_hup * 100, 0), pe.strongest_man);
            }
            else
            {
              advice = string.Format("{0}<bullet>  {1}% pot equity against one opponent</bullet>",
                                     advice,
                                     GetLabelNumber(pe.postflop_equity_hup * 100, 0));
              handStreetResult.PotEquityOpponent = pe.postflop_equity_hup * 100;
              handStreetResult.PotEquityOpponentMsg = string.Format("{0}% pot equity against one opponent", GetLabelNumber(pe.postflop_equity_hup * 100, 0));
            }

            // Active players minus the hero. The all-opponents equity line is only added in
            // multiway pots.
            int num_players = GetActivePlayersNB(handHistory, handHistory.PostflopActions [street][actionIndex]) - 1;
            if (num_players > 1)
            {
              advice = string.Format("{0}<bullet>  {1}% pot equity against all {2} remaining opponents</bullet>",
                                     advice,
                                     GetLabelNumber(pe.postflop_equity_all * 100, 0),
                                     num_players);
              handStreetResult.PotEquityAll = pe.postflop_equity_all * 100;
              handStreetResult.PotEquityAllMsg = string.Format("{0}% pot equity against all {1} remaining opponents", GetLabelNumber(pe.postflop_equity_all * 100, 0), num_players);
            }

            // Converts the suckout equity into an approximate outs count and draw probabilities.
            // As the advice texts below show, prob[1] is used for drawing two more cards on the
            // flop and prob[0] for one more card. Outs are only reported when there is at least
            // one.
            suckout eq_to_outs = equity_to_outs (pe.suckout_equity_all, street);
            if (eq_to_outs.outs >= 1)
            {
              advice = string.Format("{0}<bullet>  Approx. {1} live outs to draw to if behind</bullet>", advice, Math.Round (eq_to_outs.outs));
              handStreetResult.OutsMsg = string.Format("Approx. {0} live outs to draw to if behind", Math.Round (eq_to_outs.outs));
            }

            // Sizes are in hundredths, so raise_size / 100.0 is the dollar figure passed to
            // GetLabelNumber with 2 decimals; for example 2350 becomes 23.5.
            strategy = string.Format("{0}<bullet>  Raising range: Top {1}% (Raise to ${2})</bullet>",
                                   strategy,
                                   GetLabelNumber(pfa.optimal_raise_range * 100, 0),
                                   GetLabelNumber(pfa.raise_size/100.0, 2));


            handStreetResult.RaisingRangeTop = pfa.optimal_raise_range * 100;
            handStreetResult.RaisingRangeRaiseTo = pfa.raise_size / 100.0;
            handStreetResult.RaisingRangeMsg = string.Format("Raising range: Top {0}% (Raise to ${1})", GetLabelNumber(pfa.optimal_raise_range * 100, 0), GetLabelNumber(pfa.raise_size / 100.0, 2));

            // A call_range of 1 or more means calling with anything, so no calling line is shown.
            if (pfa.call_range < 1)
            {
              strategy = string.Format("{0}<bullet>  Calling range: Top {1}%", strategy, GetLabelNumber(pfa.call_range * 100, 0));
              handStreetResult.CallingRangeTop = pfa.call_range * 100;
              handStreetResult.CallingRangeMsg = string.Format("Calling range: Top {0}%", GetLabelNumber(pfa.call_range * 100, 0));
            }

            float hero_hand_percentile_float = (float)Convert.ToDouble (handHistory.absolute_percentile[(handHistory.Players[handHistory.HeroName] as Player).Cards] );
            // bluff_range only shrinks, and only for a negative modifier, by the factor 1 +
            // modifier; for example -0.25 keeps 75% of it.
            float bluff_range = pfa.optimal_bluff_range;
            
            // A positive modifier becomes bluff_zero_to_one and a negative one becomes
            // madstep_zero_to_one, as its magnitude, so at most one of the two is non-zero. They
            // select the frequency wording bands in the advice tables below.
            float bluff_zero_to_one = 0;
            float madstep_zero_to_one = 0;
            if (modifier > 0)
              bluff_zero_to_one = modifier;
            else if (modifier < 0)
            {
              madstep_zero_to_one = -modifier;
              bluff_range *= ((modifier)+1);
            }

            bool should_jam = false;
            bool should_bluff = false;
            bool should_semi_bluff = false;
            bool should_value_bet = false;
            bool should_monster_semi_bluff = false;
            bool should_exploit = false;

            // Every test compares the hero's percentile, where smaller is stronger, with range
            // fractions. Example with raise range 0.30, bluff range 0.10 and call range 0.40: a
            // 0.15 hand sets should_jam, should_bluff (0.15 ≤ 0.20) and should_value_bet.
            // should_semi_bluff needs the percentile between 0.40 - bluff_range and 0.40.
            if (hero_hand_percentile_float <= pfa.optimal_raise_range)
              should_jam = true;
            if (hero_hand_percentile_float <= (pfa.optimal_raise_range - pfa.optimal_bluff_range))
              should_bluff = true;
            if (hero_hand_percentile_float <= (pfa.call_range) && hero_hand_percentile_float >= (pfa.call_range - bluff_range))
              should_semi_bluff = true;
            if (hero_hand_percentile_float <= (pfa.call_range))
              should_value_bet = true;
            if (hero_hand_percentile_float > (1.2) * Math.Max(pfa.call_range, pfa.optimal_raise_range))
              should_monster_semi_bluff = true;
            // The hero's percentile divided by the acting player's hand_range is checked against
            // gametheory_call. should_exploit is set only when the opponent has not check-raised.
            if ((hero_hand_percentile_float / (new_distribution[handHistory.PostflopActions [street][actionIndex].PlayerName] as hand_distribution).hand_range) <= pfa.gametheory_call)
            {
              if (!pfa.OpponentCheckRaised)
                should_exploit = true;
              if (should_exploit)
              {
                if (AllOpponentsAre (handHistory, handHistory.PostflopActions [street][actionIndex], new string[] {"fish", "whale"}))
                {
                  bool should_flat_not_exploit = true;
                  foreach (Player player in GetPlayersInHand (handHistory, handHistory.PostflopActions [street][actionIndex], false))
                  {
                    if (player.Stats.Agg > 2.5)
                    {
                      should_flat_not_exploit = false;
                      break;
                    }
                  }
                }
              }
            }

            // Once any custom rule sets blockSoloModification, the general threshold table below
            // is skipped and that rule's action stands. The later override rules can still change
            // it.
            bool blockSoloModification = false;
            // Hero's percentile as a rounded whole percent, for example 0.234 becomes 23. The
            // custom rules compare ranges against it in percent.
            int hero_hand = (int)Math.Round (Convert.ToDouble (handHistory.absolute_percentile[(handHistory.Players[handHistory.HeroName] as Player).Cards]) * 100);
            int stack = GetPlayerStackOnStreet(handHistory, handHistory.PostflopActions[street][actionIndex].PlayerName, handHistory.PostflopActions[street][actionIndex]);

            // skipCustom turns off every hand-written rule in this block and in the second
            // override block after the threshold table.
            if (!skipCustom)
            {
              // On the turn and river a semi-bluff is cancelled when the hero's hand lies inside
              // the calling range (call_range × 100 ≥ hero_hand). This happens always on the turn,
              // and on the river only when every other in-hand player is modelled fish, whale or
              // maniac. Example: call range 0.30 and hero_hand 25 give 30 - 25 ≥ 0, so it is
              // cancelled.
              if ((street == 2 || street == 3) && should_semi_bluff)
              {
                bool should_block = true;
                foreach (string name in handHistory.Players.Keys)
                {
                  if (name.Equals (handHistory.HeroName))
                    continue;
                  if (!(bool)handHistory.PostflopActions[street][actionIndex].InHand[name])
                    continue;

                  string player_model = Player.GetPlayerModel(handHistory.Is6Max, (handHistory.Players[name] as Player)).ToLower();
                  if (!player_model.Equals ("fish") && !player_model.Equals ("whale") && !player_model.Equals ("maniac"))
                  {
                    should_block = false;
                    break;
                  }
                }

                if (should_block || street == 2)
                {
                  if( (pfa.call_range * 100 - hero_hand) >= 0 )
                    should_semi_bluff = false;
                }
              }

              if (should_semi_bluff)
              {
                // The semi-bluff is dropped when the hero's hand is strictly inside both the call
                // range and the raise range.
                if (pfa.call_range * 100 > hero_hand && pfa.optimal_raise_range * 100 > hero_hand)
                  should_semi_bluff = false;


                // A semi-bluff whose raise size is below pot plus the call becomes custom advice:
                // check when the hero may check, otherwise fold.
                if (should_semi_bluff && pfa.raise_size < (summary.Pot + summary.To_call))
                {
                  pfa.custom_advice = PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, handHistory.PostflopActions[street][actionIndex]) ? "check" : "fold";
                  Debug ("Bluff Raise=true BUT raise size<Pot -> " + pfa.custom_advice.ToUpper());
                }
                else
                {
                  // The threshold is three quarters of the pot, for example 750 for a pot of 1000.
                  // The flag stays true only if no player returned by GetPlayersInHand has a stack
                  // on this street below that amount. When it stays true, the semi-bluff is
                  // dropped.
                  double pot_Pct = 0.75;
                  double pot_Amt = pot_Pct * summary.Pot;

                  bool iCanNotBet75PercentOfPotOrMore = true;
                  foreach (Player player in GetPlayersInHand(handHistory, handHistory.PostflopActions[street][actionIndex], true))
                  {
                    if (GetPlayerStackOnStreet(handHistory, player.PlayerName, handHistory.PostflopActions[street][actionIndex]) < pot_Amt)
                    {
                      iCanNotBet75PercentOfPotOrMore = false;
                      break;
                    }
                  }

                  if (iCanNotBet75PercentOfPotOrMore)
                  {
                    should_semi_bluff = false;
                    Debug("AI advised to bluff, but we should only be bluffing if hero can make at least a 3/4ths pot size raise.");
                  }

                }
              }

              // Custom advice, from postflop_raise or from the rule just above, maps to a fixed
              // action. Bet and check are honoured only when the hero is first to act or checked
              // to; any other value falls through to the general logic.
              if (pfa.custom_advice != null)
              {
                if (pfa.custom_advice.Equals ("fold"))
                {
                  correct_action = "Fold";
                  // The fold delta is minus what the hero actually put in, the chips that need not
                  // have been spent.
                  missed_bets -= needsDivBy100 ? handHistory.PostflopActions[street][actionIndex].Amount : 0;
                  player_advice = "Fold";
                  handStreetResult.Advice = "Fold";
                  blockSoloModification = true;
                }
                else if (pfa.custom_advice.Equals ("bet") && PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, handHistory.PostflopActions[street][actionIndex]))
                {
                  correct_action = "Bet";
                  // Bet delta = (advised bet size - hero's commitment already this street) -
                  // hero's actual amount. Example: bet size 600, nothing committed and a check for
                  // 0 give +600.
                  missed_bets += needsDivBy100 ? (((int)(pfa.bet_size - Convert.ToDouble (handHistory.PostflopActions [street][actionIndex].ThisStreetCommitment[handHistory.HeroName]))) - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                  player_advice = string.Format("{0} <b> Bet - bet ${1}</b></p>",
                                                player_advice,
                                                GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                  handStreetResult.Advice = string.Format("Bet - bet ${0}", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                  blockSoloModification = true;
                }
                else if (pfa.custom_advice.Equals ("raise"))
                {
                  correct_action = "Raise";
                  // Raise delta uses the same shape as the bet delta, with raise_size in place of
                  // bet_size.
                  missed_bets += needsDivBy100 ? (((int)(pfa.raise_size - Convert.ToDouble (handHistory.PostflopActions [street][actionIndex].ThisStreetCommitment[handHistory.HeroName]))) - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                  player_advice = string.Format("{0} <b> Raise - Raise to ${1}</b>",
                                                player_advice,
                                                GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));

                  handStreetResult.Advice = string.Format("Raise - Raise to ${0}", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                  blockSoloModification = true;
                }
                else if (pfa.custom_advice.Equals ("check") && PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, handHistory.PostflopActions[street][actionIndex]))
                {
                  correct_action = "Check";
                  // Check delta = To_call - actual amount, which is minus the amount when nothing
                  // was to call.
                  missed_bets += needsDivBy100 ? (summary.To_call - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                  player_advice = string.Format("{0} <b> Check</b></p>",
                                                player_advice);
                  handStreetResult.Advice = "Check";
                  blockSoloModification = true;
                }
              }

              
              // Flop rule: the hero raised a limper preflop, may bet, and BoardIsCoordinated with
              // 300 reports no coordination, so the advice becomes a bet.
              if (street == 1)
              {
                if (HeroRaisedLimperPreflop(handHistory)
                  && PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, handHistory.PostflopActions[street][actionIndex])
                  && !HandAnalyzer.BoardIsCoordinated(handHistory, 300, street, false))
                {
                  Debug("Hero raised limper preflop + is first to act or is checked to + board not coordinated -> Bet");
                  correct_action = "Bet";
                  missed_bets += needsDivBy100 ? (((int)(pfa.bet_size - Convert.ToDouble (handHistory.PostflopActions [street][actionIndex].ThisStreetCommitment[handHistory.HeroName]))) - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                  player_advice = string.Format("{0} <b> Bet - bet ${1}</b></p>",
                                                player_advice,
                                                GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));

                  handStreetResult.Advice = string.Format("Bet - bet ${0}", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                  blockSoloModification = true;
                }
              }
              else if (street == 2)
              {
                // Finds the hero's first flop action, which the paired-turn scenario check needs;
                // without one the rule is skipped.
                Action actionOnFlop = null;
                foreach (Action flopAct in handHistory.PostflopActions[1])
                {
                  if (flopAct.PlayerName.Equals(handHistory.HeroName))
                  {
                    actionOnFlop = flopAct;
                    break;
                  }
                }
                if (actionOnFlop != null && FlopChecked_HeroBetsTurn_Paired_Scenario(actionOnFlop, handHistory, collective_range)
                    && PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, handHistory.PostflopActions[street][actionIndex]))
                {
                  Debug("We need to add logic that if hero has a pocket pair or any pair to the board, and the flop is checked, then hero bets the turn if hero has => 51% pot equity in the hand, and the board is now paired. EX: Hero has: 22  - board is  Q87Q - the flop was checked, and hero is first to act (or it can be checked to hero) - then hero bets 100% of the time.");
                  correct_action = "Bet";
                  missed_bets += needsDivBy100 ? (((int)(pfa.bet_size - Convert.ToDouble (handHistory.PostflopActions [street][actionIndex].ThisStreetCommitment[handHistory.HeroName]))) - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                  player_advice = string.Format ("{0} <b> Bet</b></p>",
                                                 player_advice);

                  handStreetResult.Advice = string.Format("Bet - bet ${0}", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                  blockSoloModification = true;
                }
              }
              
              // No-pair rule: the bet is confirmed when postflop_raise's custom advice is bet,
              // AnalyzeHand finds no made pair, heads-up equity is over 50% and the hero may bet.
              if (street == 1 || street == 2 || street == 3)
              {
                boardinfo de = Talvotor.AnalyzeHand(handHistory, street, true);
                if (de.madehand == postflophand.kNoPair)
                {
                  if(pfa.custom_advice != null && pfa.custom_advice.Equals("bet"))
                  {
                    if (pe.postflop_equity_hup*100 > 50
                        && PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, handHistory.PostflopActions[street][actionIndex]))
                    {
                      correct_action = "Bet";
                      missed_bets += needsDivBy100 ? (((int)(pfa.bet_size - Convert.ToDouble (handHistory.PostflopActions [street][actionIndex].ThisStreetCommitment[handHistory.HeroName]))) - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                      player_advice = string.Format("{0} <b> Bet - bet ${1}</b></p>",
                                                    player_advice,
                                                    GetLabelNumber(pfa.bet_size / 100.0, 2, handHistory));

                      handStreetResult.Advice = string.Format("Bet - bet ${0}", GetLabelNumber(pfa.bet_size / 100.0, 2, handHistory));
                      blockSoloModification = true;
                    }
                  }
                }
              }

              // Fallback rules, used only when nothing above decided: a flop with no pair and no
              // draw, and a river with no pair and no ace.
              if (!blockSoloModification)
              {
                if (street == 1)
                {
                  boardinfo de = Talvotor.AnalyzeHand(handHistory, street, true);
                  if (de.madehand == postflophand.kNoPair)
                  {
                    if (de.drawtype == 0)
                    {
                      // Applies only when the hero checked earlier on this street, before this
                      // action. He then checks when allowed and otherwise folds, rather than
                      // check-calling.
                      if (PlayerCheckedBeforeAction(handHistory, handHistory.HeroName, handHistory.PostflopActions[street][actionIndex]))
                      {
                        if(PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, handHistory.PostflopActions[street][actionIndex]))
                        {
                          Debug("If you have no pair, and no draw you should never be checking and calling.");
                          correct_action = "Check";
                          missed_bets += needsDivBy100 ? (summary.To_call - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                          player_advice = string.Format("{0} <b> Check</b></p>",
                                                        player_advice);

                          handStreetResult.Advice = "Check";
                          blockSoloModification = true;
                        }
                        else
                        {
                          Debug("If you have no pair, and no draw you should never be checking and calling. Should be in THIS particular scenario to check / fold the flop.");
                          correct_action = "Fold";
                          missed_bets -= needsDivBy100 ? handHistory.PostflopActions [street][actionIndex].Amount : 0;
                          player_advice = "Fold";

                          handStreetResult.Advice = "Fold";
                          blockSoloModification = true;
                        }
                        
                      }
                    }
                  }
                }
                else if (street == 3)
                {
                  boardinfo de = Talvotor.AnalyzeHand(handHistory, street, true);
                  
                  // Hole cards are stored as rank-suit pairs, like the combo keys built above, so
                  // indices 0 and 2 are the two ranks compared with the character A.
                  if (de.madehand == postflophand.kNoPair
                      && !hero_player.Cards[0].Equals('A') && !hero_player.Cards[2].Equals('A'))
                  {
                    Debug("If hero does not have at least one pair using his hole cards, then do not value bet on the river unless hero has an ace in his hand.");
                    if (PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, handHistory.PostflopActions[street][actionIndex]))
                    {
                      correct_action = "Check";
                      missed_bets += needsDivBy100 ? (summary.To_call - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                      player_advice = string.Format("{0} <b> Check</b></p>",
                                                    player_advice);
                      handStreetResult.Advice = "Check";
                      blockSoloModification = true;
                    }
                    else
                    {
                      correct_action = "Fold";
                      missed_bets -= needsDivBy100 ? handHistory.PostflopActions [street][actionIndex].Amount : 0;
                      player_advice = "Fold";
                      handStreetResult.Advice = "Fold";
                      blockSoloModification = true;
                    }
                  }
                }
              }
            }


            // should_flat marks the pot-odds call in the last fallback, and the override block
            // later reads it. CanRaisePostflop gates every raise advice below.
            bool should_flat = false;
            bool bet_size_less_than_opp_stacks = CanRaisePostflop(handHistory, handHistory.PostflopActions[street][actionIndex]);

            // General threshold table, reached only when no custom rule decided. Branches are
            // tried in order: should_bluff, then the semi-bluff, then a flop monster draw, then
            // value, exploit and odds-based play.
            if (!blockSoloModification && should_bluff)
            {
              if (summary.To_call > 0)
              {
                // Raises when madstep_zero_to_one is at most 0.5 and raising is possible,
                // otherwise calls. The wording comes from bands at 0.01, 0.17, 0.33, 0.5, 0.67,
                // 0.83 and 0.99, and the first four also require being able to raise. So with
                // raising impossible, even madstep 0 lands on the Sometimes smooth-call wording
                // while correct_action is Call.
                if (madstep_zero_to_one <= 0.5 && bet_size_less_than_opp_stacks)
                {
                  correct_action = "Raise";
                  missed_bets += needsDivBy100 ? (((int)(pfa.raise_size - Convert.ToDouble (handHistory.PostflopActions [street][actionIndex].ThisStreetCommitment[handHistory.HeroName]))) - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                }
                else
                {
                  correct_action = "Call";
                  missed_bets += needsDivBy100 ? (summary.To_call - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                }
                if (bet_size_less_than_opp_stacks && madstep_zero_to_one < 0.01)
                  handStreetResult.Advice = string.Format("Raise for value - Raise to ${0}", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                else if (bet_size_less_than_opp_stacks && madstep_zero_to_one < 0.17)
                  handStreetResult.Advice = string.Format("Raise for value - Raise to ${0} \r\n(Occasionally smooth-call)", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                else if (bet_size_less_than_opp_stacks && madstep_zero_to_one < 0.33)
                  handStreetResult.Advice = string.Format("Usually raise for value - Raise to ${0} \r\n(Sometimes smooth-call)", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                else if (bet_size_less_than_opp_stacks && madstep_zero_to_one <= 0.5)
                  handStreetResult.Advice = string.Format("Sometimes raise for value - Raise to ${0} \r\n(Sometimes smooth-call)", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                else if (madstep_zero_to_one < 0.67)
                  handStreetResult.Advice = string.Format("Sometimes smooth-call \r\n(Sometimes raise for value - Raise to ${0})", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                else if (madstep_zero_to_one < 0.83)
                  handStreetResult.Advice = string.Format("Usually smooth-call \r\n(Sometimes raise for value - Raise to ${0})", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                else if (madstep_zero_to_one < 0.99)
                  handStreetResult.Advice = string.Format("Smooth-call \r\n(Occasionally raise for value - Raise to ${0})", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                else
                  handStreetResult.Advice = string.Format("Smooth-call for deception");
              }
              else
              {
                // With nothing to call, the same bands choose between bet and check. For example,
                // madstep 0.4 bets with the Sometimes bet for value wording.
                if (madstep_zero_to_one <= 0.5)
                {
                  correct_action = "Bet";
                  missed_bets += needsDivBy100 ? (((int)(pfa.bet_size - Convert.ToDouble (handHistory.PostflopActions [street][actionIndex].ThisStreetCommitment[handHistory.HeroName]))) - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                }
                else
                {
                  correct_action = "Check";
                  missed_bets += needsDivBy100 ? (summary.To_call - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                }
                if (madstep_zero_to_one < 0.01)
                  handStreetResult.Advice = string.Format("Bet for value - bet ${0}", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                else if (madstep_zero_to_one < 0.17)
                  handStreetResult.Advice = string.Format("Bet for value - bet ${0} \r\n(Occasionally check for deception)", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                else if (madstep_zero_to_one < 0.33)
                  handStreetResult.Advice = string.Format("Usually bet for value - bet ${0} \r\n(Sometimes check for deception)", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                else if (madstep_zero_to_one <= 0.5)
                  handStreetResult.Advice = string.Format("Sometimes bet for value - bet ${0} \r\n(Sometimes check for deception)", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                else if (madstep_zero_to_one < 0.67)
                  handStreetResult.Advice = string.Format("Sometimes check for deception \r\n(Sometimes bet for value - bet ${0})", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                else if (madstep_zero_to_one < 0.83)
                  handStreetResult.Advice = string.Format("Usually check for deception \r\n(Sometimes bet for value - bet ${0})", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                else if (madstep_zero_to_one < 0.99)
                  handStreetResult.Advice = string.Format("Check for deception \r\n(Occasionally bet for value - bet ${0})", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                else
                  handStreetResult.Advice = string.Format("Check for deception");
              }
            }
            else if (!blockSoloModification && bet_size_less_than_opp_stacks && !blockSoloModification && should_semi_bluff)
            {
              if (summary.To_call > 0)
              {
                correct_action = "Raise";

                if (!should_jam)
                  handStreetResult.Advice = string.Format("Raise as a bluff - Raise to ${0}", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                else
                  handStreetResult.Advice = string.Format("Raise - Raise to ${0}", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));

                missed_bets += needsDivBy100 ? (((int)(pfa.raise_size - Convert.ToDouble (handHistory.PostflopActions [street][actionIndex].ThisStreetCommitment[handHistory.HeroName]))) - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
              }
              else
              {
                correct_action = "Bet";

                if (!should_jam)
                  handStreetResult.Advice = string.Format("Bet as a bluff - bet ${0}", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                else
                  handStreetResult.Advice = string.Format("Bet - bet ${0}", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));

                missed_bets += needsDivBy100 ? (((int)(pfa.bet_size - Convert.ToDouble (handHistory.PostflopActions [street][actionIndex].ThisStreetCommitment[handHistory.HeroName]))) - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
              }
            }
            else if (!blockSoloModification && bet_size_less_than_opp_stacks && street == 1 && eq_to_outs.prob[1] >= .5)
            {
              if (summary.To_call > 0)
              {
                correct_action = "Raise";
                handStreetResult.Advice = string.Format("Raise - Raise to ${0} \r\n(Monster-draws can be raised for value)", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));

                missed_bets += needsDivBy100 ? (((int)(pfa.raise_size - Convert.ToDouble (handHistory.PostflopActions [street][actionIndex].ThisStreetCommitment[handHistory.HeroName]))) - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
              }
              else
              {
                correct_action = "Bet";
                handStreetResult.Advice = string.Format("Raise - Raise to ${0} \r\n(Monster-draws can be bet for value)", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));

                missed_bets += needsDivBy100 ? (((int)(pfa.bet_size - Convert.ToDouble (handHistory.PostflopActions [street][actionIndex].ThisStreetCommitment[handHistory.HeroName]))) - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
              }
            }
            else if (!blockSoloModification)
            {
              // Value hands use bluff_zero_to_one: at most 0.5 calls or checks, and above it
              // raises or bets. Example: 0.6 facing a bet raises with Sometimes raise wording;
              // with should_jam the keep-the-pot-small wording is used instead.
              if (should_value_bet)
              {
                if (summary.To_call > 0)
                {
                  if (bluff_zero_to_one <= 0.5)
                  {
                    correct_action = "Call";
                    missed_bets += needsDivBy100 ? (summary.To_call - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                  }
                  else
                  {
                    correct_action = "Raise";
                    missed_bets += needsDivBy100 ? (((int)(pfa.raise_size - Convert.ToDouble (handHistory.PostflopActions [street][actionIndex].ThisStreetCommitment[handHistory.HeroName]))) - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                  }
                  if (should_jam)
                  {
                    if (bluff_zero_to_one < 0.01)
                      handStreetResult.Advice = string.Format("Call to keep the pot small");
                    else if (bluff_zero_to_one < 0.17)
                      handStreetResult.Advice = string.Format("Call to keep the pot small \r\n(Occasionally raise)");
                    else if (bluff_zero_to_one < 0.33)
                      handStreetResult.Advice = string.Format("Usually call to keep the pot small \r\n(Sometimes raise - Raise to ${0})", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                    else if (bluff_zero_to_one <= 0.5)
                      handStreetResult.Advice = string.Format("Sometimes call to keep the pot small \r\n(Sometimes raise - Raise to ${0})", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                    else if (bluff_zero_to_one < 0.67)
                      handStreetResult.Advice = string.Format("Sometimes raise \r\n(Sometimes call to keep the pot small)");
                    else if (bluff_zero_to_one < 0.83)
                      handStreetResult.Advice = string.Format("Usually raise \r\n(Sometimes call to keep the pot small)");
                    else if (bluff_zero_to_one < 0.99)
                      handStreetResult.Advice = string.Format("Raise - Raise to ${0} \r\n(Occasionally call to keep the pot small)", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                    else
                      handStreetResult.Advice = string.Format("Raise", player_advice);
                  }
                  else
                  {
                    if (bluff_zero_to_one < 0.01)
                      handStreetResult.Advice = string.Format("Call");
                    else if (bluff_zero_to_one < 0.17)
                      handStreetResult.Advice = string.Format("Call \r\n(Occasionally raise - Raise to ${0})", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                    else if (bluff_zero_to_one < 0.33)
                      handStreetResult.Advice = string.Format("Usually call \r\n(Sometimes raise - Raise to ${0})", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                    else if (bluff_zero_to_one <= 0.5)
                      handStreetResult.Advice = string.Format("Sometimes call \r\n(Sometimes raise - Raise to ${0})", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                    else if (bluff_zero_to_one < 0.67)
                      handStreetResult.Advice = string.Format("Sometimes raise - Raise to ${0} \r\n(Sometimes call)", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                    else if (bluff_zero_to_one < 0.83)
                      handStreetResult.Advice = string.Format("Usually raise \r\n(Sometimes call)");
                    else if (bluff_zero_to_one < 0.99)
                      handStreetResult.Advice = string.Format("Raise \r\n(Occasionally call)");
                    else
                      handStreetResult.Advice = string.Format("Raise - Raise to ${0}", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                  }
                }
                else
                {
                  if (bluff_zero_to_one <= 0.5)
                  {
                    correct_action = "Check";
                    missed_bets += needsDivBy100 ? (summary.To_call - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                  }
                  else
                  {
                    correct_action = "Bet";
                    missed_bets += needsDivBy100 ? (((int)(pfa.bet_size - Convert.ToDouble (handHistory.PostflopActions [street][actionIndex].ThisStreetCommitment[handHistory.HeroName]))) - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                  }
                  if (should_jam)
                  {
                    if (bluff_zero_to_one < 0.01)
                      handStreetResult.Advice = string.Format("Check to keep the pot small");
                    else if (bluff_zero_to_one < 0.17)
                      handStreetResult.Advice = string.Format("Check to keep the pot small \r\n(Occasionally bet - bet ${0})", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                    else if (bluff_zero_to_one < 0.33)
                      handStreetResult.Advice = string.Format("Usually check to keep the pot small \r\n(Sometimes bet - bet ${0})", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                    else if (bluff_zero_to_one <= 0.5)
                      handStreetResult.Advice = string.Format("Sometimes check to keep the pot small \r\n(Sometimes bet - bet ${0})", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                    else if (bluff_zero_to_one < 0.67)
                      handStreetResult.Advice = string.Format("Sometimes bet - bet ${0} \r\n(Sometimes check to keep the pot small)", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                    else if (bluff_zero_to_one < 0.83)
                      handStreetResult.Advice = string.Format("Usually bet - bet ${0} \r\n(Sometimes check to keep the pot small)", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                    else if (bluff_zero_to_one < 0.99)
                      handStreetResult.Advice = string.Format("Bet - bet ${0} \r\n(Occasionally check to keep the pot small)", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                    else
                      handStreetResult.Advice = string.Format("Bet - bet ${0}", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                  }
                  else
                  {
                    if (bluff_zero_to_one < 0.01)
                      handStreetResult.Advice = string.Format("Check");
                    else if (bluff_zero_to_one < 0.17)
                      handStreetResult.Advice = string.Format("Check \r\n(Occasionally bet - bet ${0})", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                    else if (bluff_zero_to_one < 0.33)
                      handStreetResult.Advice = string.Format("Usually check \r\n(Sometimes bet - bet ${0})", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                    else if (bluff_zero_to_one <= 0.5)
                      handStreetResult.Advice = string.Format("Sometimes check \r\n(Sometimes bet - bet ${0})", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                    else if (bluff_zero_to_one < 0.67)
                      handStreetResult.Advice = string.Format("Sometimes bet - bet ${0} \r\n(Sometimes check)", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                    else if (bluff_zero_to_one < 0.83)
                      handStreetResult.Advice = string.Format("Usually bet - bet ${0} \r\n(Sometimes check)", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                    else if (bluff_zero_to_one < 0.99)
                      handStreetResult.Advice = string.Format("Bet - bet ${0} \r\n(Occasionally check)", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                    else
                      handStreetResult.Advice = string.Format("Bet - bet ${0}", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                  }
                }
              }
              else if (should_exploit)
              {
                // Exploit hands follow the same bands and actions as value hands, with wording
                // about not being exploitable.
                if (summary.To_call > 0)
                {
                  if (bluff_zero_to_one <= 0.5)
                  {
                    correct_action = "Call";
                    missed_bets += needsDivBy100 ? (summary.To_call - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                  }
                  else
                  {
                    correct_action = "Raise";
                    missed_bets += needsDivBy100 ? (((int)(pfa.raise_size - Convert.ToDouble (handHistory.PostflopActions [street][actionIndex].ThisStreetCommitment[handHistory.HeroName]))) - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                  }
                  if (bluff_zero_to_one < 0.01)
                    handStreetResult.Advice = string.Format("Call to avoid being exploitable");
                  else if (bluff_zero_to_one < 0.17)
                    handStreetResult.Advice = string.Format("Call to avoid being exploitable \r\n(Occasionally raise - Raise to ${0})", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                  else if (bluff_zero_to_one < 0.33)
                    handStreetResult.Advice = string.Format("Usually call to avoid being exploitable \r\n(Sometimes raise - Raise to ${0})", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                  else if (bluff_zero_to_one <= 0.5)
                    handStreetResult.Advice = string.Format("Sometimes call to avoid being exploitable \r\n(Sometimes raise - Raise to ${0})", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                  else if (bluff_zero_to_one < 0.67)
                    handStreetResult.Advice = string.Format("Sometimes raise - Raise to ${0} \r\n(Sometimes call to avoid being exploitable)", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                  else if (bluff_zero_to_one < 0.83)
                    handStreetResult.Advice = string.Format("Usually raise - Raise to ${0} \r\n(Sometimes call to avoid being exploitable)", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                  else if (bluff_zero_to_one < 0.99)
                    handStreetResult.Advice = string.Format("Raise - Raise to ${0} \r\n(Occasionally call to avoid being exploitable)", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                  else
                    handStreetResult.Advice = string.Format("Raise - Raise to ${0}", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                }
                else
                {
                  if (bluff_zero_to_one <= 0.5)
                  {
                    correct_action = "Check";
                    missed_bets += needsDivBy100 ? (summary.To_call - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                  }
                  else
                  {
                    correct_action = "Bet";
                    missed_bets += needsDivBy100 ? (((int)(pfa.bet_size - Convert.ToDouble (handHistory.PostflopActions [street][actionIndex].ThisStreetCommitment[handHistory.HeroName]))) - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                  }
                  if (bluff_zero_to_one < 0.01)
                    handStreetResult.Advice = string.Format("Check");
                  else if (bluff_zero_to_one < 0.17)
                    handStreetResult.Advice = string.Format("Check \r\n(Occasionally bet - bet ${0})", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                  else if (bluff_zero_to_one < 0.33)
                    handStreetResult.Advice = string.Format("Usually check \r\n(Sometimes bet - bet ${0})", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                  else if (bluff_zero_to_one <= 0.5)
                    handStreetResult.Advice = string.Format("Sometimes check \r\n(Sometimes bet - bet ${0})", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                  else if (bluff_zero_to_one < 0.67)
                    handStreetResult.Advice = string.Format("Sometimes bet - bet ${0} \r\n(Sometimes check)", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                  else if (bluff_zero_to_one < 0.83)
                    handStreetResult.Advice = string.Format("Usually bet - bet ${0} \r\n(Sometimes check)", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                  else if (bluff_zero_to_one < 0.99)
                    handStreetResult.Advice = string.Format("Bet - bet ${0} \r\n(Occasionally check)", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                  else
                    handStreetResult.Advice = string.Format("Bet - bet ${0}", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                }
              }
              else
              {
                // Remaining hands facing a bet are judged on draw odds, tried in order. The tests
                // are two-card odds on the flop against the whole remaining stack, one-card pot
                // odds, one-card implied odds, and finally plain pot equity.
                if (summary.To_call > 0)
                {
                  // Effective stack left after the actor's LastStreetCommitment and
                  // ThisStreetCommitment. Example: Eff_stacks 3000 with 500 and 500 committed
                  // leaves 2000.
                  int mp4ci = (int)(summary.Eff_stacks - (Convert.ToDouble (handHistory.PostflopActions [street][actionIndex].LastStreetCommitment[handHistory.PostflopActions [street][actionIndex].PlayerName]) + Convert.ToDouble (handHistory.PostflopActions [street][actionIndex].ThisStreetCommitment[handHistory.PostflopActions [street][actionIndex].PlayerName])));

                  // Implied-odds factor, blending multiples of √2 - 1 (≈ 0.414) by in-position and
                  // out-of-position counts: weights 2 and 3 on the flop, 1 and 2 on the turn. All
                  // in position on the flop gives ≈ 0.83, all out of position ≈ 1.24. It stays 0
                  // on the river, which reduces the implied-odds test to the pot-odds test.
                  float xx = 0;
                  if (street == 1)
                    xx = (float)(2 * (Math.Sqrt(2) - 1) * summary.Players_ip + 3 * (Math.Sqrt(2) - 1) * summary.Players_oop)/(summary.Players_ip + summary.Players_oop);
                  else if(street == 2)
                    xx = (float)(1 * (Math.Sqrt(2) - 1) * summary.Players_ip + 2 * (Math.Sqrt(2) - 1) * summary.Players_oop)/(summary.Players_ip + summary.Players_oop);

                  // The two-card test treats the call as committing the rest of the stack: mp4ci /
                  // (mp4ci + pot + mp4ci - to_call). Example: 2000 left, pot 1000 and 500 to call
                  // need 2000 / 4500 ≈ 0.44.
                  if (street == 1 && eq_to_outs.prob[1] >= mp4ci/(float)(mp4ci + summary.Pot + (mp4ci - summary.To_call)))
                  {
                    if (bluff_zero_to_one <= 0.5)
                    {
                      correct_action = "Call";
                      missed_bets += needsDivBy100 ? (summary.To_call - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                    }
                    else
                    {
                      correct_action = "Raise";
                      missed_bets += needsDivBy100 ? (((int)(pfa.raise_size - Convert.ToDouble (handHistory.PostflopActions [street][actionIndex].ThisStreetCommitment[handHistory.HeroName]))) - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                    }
                    if (bluff_zero_to_one < 0.01)
                      handStreetResult.Advice = string.Format("Call due to good enough pot odds for drawing 2 more cards");
                    else if (bluff_zero_to_one < 0.17)
                      handStreetResult.Advice = string.Format("Call due to good pot odds \r\n(Occasionally raise - Raise to ${0})", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                    else if (bluff_zero_to_one < 0.33)
                      handStreetResult.Advice = string.Format("Usually call due to good pot odds \r\n(Sometimes raise - Raise to ${0})", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                    else if (bluff_zero_to_one <= 0.5)
                      handStreetResult.Advice = string.Format("Sometimes call due to good pot odds \r\n(Sometimes raise - Raise to ${0})", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                    else if (bluff_zero_to_one < 0.67)
                      handStreetResult.Advice = string.Format("Sometimes raise - Raise to ${0} \r\n(Sometimes call due to good pot odds)", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                    else if (bluff_zero_to_one < 0.83)
                      handStreetResult.Advice = string.Format("Usually raise - Raise to ${0} \r\n(Sometimes call due to good pot odds)", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                    else if (bluff_zero_to_one < 0.99)
                      handStreetResult.Advice = string.Format("Raise - Raise to ${0} \r\n(Occasionally call due to good pot odds)", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                    else
                      handStreetResult.Advice = string.Format("Raise - Raise to ${0}", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                  }
                  else if (eq_to_outs.prob[0] >= summary.To_call/(float)(summary.To_call + summary.Pot))
                  {
                    if (bluff_zero_to_one <= 0.5)
                    {
                      correct_action = "Call";
                      missed_bets += needsDivBy100 ? (summary.To_call - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                    }
                    else
                    {
                      correct_action = "Raise";
                      missed_bets += needsDivBy100 ? (((int)(pfa.raise_size - Convert.ToDouble (handHistory.PostflopActions [street][actionIndex].ThisStreetCommitment[handHistory.HeroName]))) - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                    }
                    if (bluff_zero_to_one < 0.01)
                      handStreetResult.Advice = string.Format("Call due to good enough pot odds for drawing 1 more card");
                    else if (bluff_zero_to_one < 0.17)
                      handStreetResult.Advice = string.Format("Call due to good pot odds \r\n(Occasionally raise - Raise to ${0})", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                    else if (bluff_zero_to_one < 0.33)
                      handStreetResult.Advice = string.Format("Usually call due to good pot odds \r\n(Sometimes raise - Raise to ${0})", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                    else if (bluff_zero_to_one <= 0.5)
                      handStreetResult.Advice = string.Format("Sometimes call due to good pot odds \r\n(Sometimes raise - Raise to ${0})", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                    else if (bluff_zero_to_one < 0.67)
                      handStreetResult.Advice = string.Format("Sometimes raise - Raise to ${0} \r\n(Sometimes call due to good pot odds)", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                    else if (bluff_zero_to_one < 0.83)
                      handStreetResult.Advice = string.Format("Usually raise - Raise to ${0} \r\n(Sometimes call due to good pot odds)", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                    else if (bluff_zero_to_one < 0.99)
                      handStreetResult.Advice = string.Format("Raise - Raise to ${0} \r\n(Occasionally call due to good pot odds)", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                    else
                      handStreetResult.Advice = string.Format("Raise - Raise to ${0}", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                  }
                  else if (eq_to_outs.prob[0] >= summary.To_call/(float)(summary.To_call + summary.Pot + Math.Min (xx * (summary.To_call + summary.Pot), mp4ci - summary.To_call)))
                  {
                    if (bluff_zero_to_one <= 0.5)
                    {
                      correct_action = "Call";
                      missed_bets += needsDivBy100 ? (summary.To_call - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                    }
                    else
                    {
                      correct_action = "Raise";
                      missed_bets += needsDivBy100 ? (((int)(pfa.raise_size - Convert.ToDouble (handHistory.PostflopActions [street][actionIndex].ThisStreetCommitment[handHistory.HeroName]))) - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                    }
                    if (bluff_zero_to_one < 0.01)
                      handStreetResult.Advice = string.Format("Call due to good enough implied odds for drawing 1 more card");
                    else if (bluff_zero_to_one < 0.17)
                      handStreetResult.Advice = string.Format("Call due to implied odds \r\n(Occasionally raise - Raise to ${0})", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                    else if (bluff_zero_to_one < 0.33)
                      handStreetResult.Advice = string.Format("Usually call due to implied odds \r\n(Sometimes raise - Raise to ${0})", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                    else if (bluff_zero_to_one <= 0.5)
                      handStreetResult.Advice = string.Format("Sometimes call due to implied odds \r\n(Sometimes raise - Raise to ${0})", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                    else if (bluff_zero_to_one < 0.67)
                      handStreetResult.Advice = string.Format("Sometimes raise - Raise to ${0} \r\n(Sometimes call due to implied odds)", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                    else if (bluff_zero_to_one < 0.83)
                      handStreetResult.Advice = string.Format("Usually raise - Raise to ${0} \r\n(Sometimes call due to implied odds)", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                    else if (bluff_zero_to_one < 0.99)
                      handStreetResult.Advice = string.Format("Raise - Raise to ${0} \r\n(Occasionally call due to implied odds)", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                    else
                      handStreetResult.Advice = string.Format("Raise - Raise to ${0}", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                  }
                  else
                  {
                   // The last resort compares pot odds in percent with the heads-up pot equity
                   // percent stored above. Example: 500 to call into 1000 is 33.3%, so 40% equity
                   // calls and sets should_flat, while 30% folds.
                   if(summary.To_call/((double)summary.To_call + (double)summary.Pot) * 100 < handStreetResult.PotEquityOpponent)
                    {
                      should_flat = true;
                      correct_action = "Call";
                      missed_bets += needsDivBy100 ? (summary.To_call - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                      player_advice = string.Format("{0} <b> Call </b></p>",
                                                    player_advice);
                      handStreetResult.Advice = "Call";
                    }
                    else
                    {
                      correct_action = "Fold";
                      player_advice = string.Format("{0} <b> Fold</b></p>",
                                                    player_advice);
                      handStreetResult.Advice = "Fold";
                      missed_bets -= needsDivBy100 ? handHistory.PostflopActions [street][actionIndex].Amount : 0;
                    }
                  }
                }
                else
                {
                  // Nothing to call: check or bet by the same bluff_zero_to_one bands.
                  if (bluff_zero_to_one <= 0.5)
                  {
                    correct_action = "Check";
                    missed_bets += needsDivBy100 ? (summary.To_call - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                  }
                  else
                  {
                    correct_action = "Bet";
                    missed_bets += needsDivBy100 ? (((int)(pfa.bet_size - Convert.ToDouble (handHistory.PostflopActions [street][actionIndex].ThisStreetCommitment[handHistory.HeroName]))) - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                  }
                  if (bluff_zero_to_one < 0.01)
                    handStreetResult.Advice = string.Format("Check");
                  else if (bluff_zero_to_one < 0.17)
                    handStreetResult.Advice = string.Format("Check \r\n(Occasionally bet - bet ${0})", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                  else if (bluff_zero_to_one < 0.33)
                    handStreetResult.Advice = string.Format("Usually check \r\n(Sometimes bet - bet ${0})", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                  else if (bluff_zero_to_one <= 0.5)
                    handStreetResult.Advice = string.Format("Sometimes check \r\n(Sometimes bet - bet ${0})", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                  else if (bluff_zero_to_one < 0.67)
                    handStreetResult.Advice = string.Format("Sometimes bet - bet ${0} \r\n(Sometimes check)", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                  else if (bluff_zero_to_one < 0.83)
                    handStreetResult.Advice = string.Format("Usually bet - bet ${0} \r\n(Sometimes check)", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                  else if (bluff_zero_to_one < 0.99)
                    handStreetResult.Advice = string.Format("Bet - bet ${0} \r\n(Occasionally check)", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                  else
                    handStreetResult.Advice = string.Format("Bet - bet ${0}", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                }

              }
            }
            // Second set of overrides, applied to whatever the table or the custom rules chose.
            // Each rule that changes the action restores missed_bets to the baseline before adding
            // its own delta, so the last matching rule determines the recorded amount.
            if (!skipCustom)
            {
              // River raises are turned into calls unless the hero's hand is in roughly the top 4%
              // (hero_hand below 5).
              if (street == 3 && correct_action.Equals("Raise") && hero_hand >= 5)
              {
                correct_action = "Call";
                missed_bets = temp_missed_bets;
                missed_bets += needsDivBy100 ? (summary.To_call - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                player_advice = string.Format("{0} <b> Call </b></p>",
                player_advice);
                handStreetResult.Advice = "Call";
              }
              
              // A flop or turn fold becomes a call when player-model adjustments are on, the hero
              // has an open-ended straight draw and faces a bet, and the aggressor is modelled
              // fish, whale or gambler. The bet must also be at most the pot, with at least 4.5
              // times it left in the aggressor's stack; for example 400 to call needs 1800 behind.
              if ( (street == 1 || street == 2) && correct_action.Equals("Fold") )
              {
                Player aggressor = (handHistory.Players[handHistory.PostflopActions[street][actionIndex].Attacker] as Player);
                
                if (!Settings.CurrentSettings.TurnOffPlayerModelAdjustments) {
                  if (PlayerHasOESD(handHistory, handHistory.HeroName, street)) {
                    if (summary.To_call > 0) {
                      string aggressorModel = Player.GetPlayerModel(handHistory.Is6Max, aggressor).ToLower();
                      if (aggressorModel.Equals ("fish") || aggressorModel.Equals ("whale") || aggressorModel.Equals ("gambler")) {
                        int oppStack = GetPlayerStackOnStreet(handHistory, aggressor.PlayerName, handHistory.PostflopActions [street] [actionIndex]);
                        if (summary.To_call <= summary.Pot && oppStack >= 4.5 * summary.To_call) {

                          Debug ("Rule - Against fish/whales/gambler we can call flop and/or turn bets against them with open ended straight draws if their bet is the size of the pot or less AND they have at least 4.5x the bet amount they are betting left in their stack.");
                          handStreetResult.AdvancedAdvices.Add("Against players that offer high implied odds such as fish, whales, or gamblers, you can with open ended straight draws more liberally.");
                          missed_bets = temp_missed_bets;
                          correct_action = "Call";
                          missed_bets = temp_missed_bets;
                          missed_bets += needsDivBy100 ? (summary.To_call - handHistory.PostflopActions[street][actionIndex].Amount) : 0;
                          player_advice = string.Format ("{0} <b> Call </b></p>",
                                                        player_advice);
                          handStreetResult.Advice = "Call";
                        }
                      }
                    }
                  }
                }
              }
              
              // Raises with a top-2% hand become calls when the hero was not the preflop raiser
              // and BoardIsCoordinated with 200 reports no coordination.
              if (correct_action.Equals("Raise") && hero_hand <= 2 && !PlayerIsPreflopRaiser(handHistory, hero_player, false) && !BoardIsCoordinated(handHistory, 200, street, false))
              {
                correct_action = "Call";
                missed_bets = temp_missed_bets;
                missed_bets += needsDivBy100 ? (summary.To_call - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                player_advice = string.Format("{0} <b> Call </b></p>",
                player_advice);
                handStreetResult.Advice = "Call";
              }

              // moveAllIn starts true and is cleared as soon as an in-hand opponent's stack
              // exceeds the chip amount of the chosen action. That amount is to_call, raise size
              // or bet size, and 0 for fold and check. With no opponent in hand it stays true.
              pfa.moveAllIn = true;
              int bet_size_temp = correct_action.Equals("Call") ? summary.To_call : correct_action.Equals("Raise") ? pfa.raise_size : correct_action.Equals("Bet") ? pfa.bet_size : 0;

              foreach (string name in handHistory.Players.Keys)
              {
                if (name.Equals (handHistory.HeroName))
                  continue;
                if (!(bool)handHistory.PostflopActions [street][actionIndex].InHand [name])
                  continue;

                int stack_size_temp = GetPlayerStackOnStreet(handHistory, name, handHistory.PostflopActions[street][actionIndex]);

                if (bet_size_temp < stack_size_temp)
                {
                  pfa.moveAllIn = false;
                  break;
                }
              }

              int hero_stack_size_temp = GetPlayerStackOnStreet(handHistory, handHistory.HeroName, handHistory.PostflopActions [street] [actionIndex]);

              // A raise also counts as all-in when the hero's actual amount equals his stack and
              // does not exceed the suggested raise size.
              if (!pfa.moveAllIn && correct_action.Equals("Raise"))
              {
                int tac = handHistory.PostflopActions [street][actionIndex].Amount;
                if (tac == hero_stack_size_temp && tac <= pfa.raise_size)
                {
                  pfa.moveAllIn = true;
                }
              }

              bool opps_no_money_left = false;

              // opps_no_money_left ends true only if every in-hand opponent has a stack of 0 on
              // this street. The first opponent with chips stops the loop with false, and it is
              // also false when no opponent is in hand.
              foreach (string name in handHistory.Players.Keys)
              {
                if (!name.Equals (handHistory.HeroName))
                {
                  if ((bool)handHistory.PostflopActions [street] [actionIndex].InHand [name])
                  {
                    int stack_size_temp = GetPlayerStackOnStreet(handHistory, name, handHistory.PostflopActions [street][actionIndex]);
                    opps_no_money_left = stack_size_temp == 0;
                    if (!opps_no_money_left)
                    {
                      break;
                    }
                  }
                }
              }

              if (opps_no_money_left)
              {
                int hand_stack_size_temp = GetPlayerStackOnStreet(handHistory, handHistory.HeroName, handHistory.PostflopActions[street][actionIndex]);
                Debug("Player has no more money left (and no more players left to act). Should be call all-in.");
                pfa.callAllIn = true;
              }

              // Call or raise advice turns into an all-in call when to_call is above the hero's
              // stack on this street; the Call All In rewrite below then applies.
              if ( (correct_action.Equals("Call") || correct_action.Equals("Raise")) && summary.To_call > hero_stack_size_temp)
              {
                // Hero gets to call all-in.
                pfa.callAllIn = true;
              }

              if (street == 3)
              {
                // River: with moveAllIn set, the advice becomes a call when hero_hand is 25 or
                // worse, the call range lies within 3 points of it and an opponent is betting.
                // Example: hero_hand 28 with call range 0.30 (30, inside 25 to 31) qualifies.
                if (pfa.moveAllIn && hero_hand >= 25 && (pfa.call_range*100) >= hero_hand-3 && (pfa.call_range*100) <= hero_hand+3 && GetOpponentBettingPostflop(handHistory, handHistory.PostflopActions [street][actionIndex]) != null)
                {
                  Debug ("ON RIVER ONLY: If hand value % is => 25% AND calling range is within +/- 3 percentage points of the hand value percentage, and opponent is facing a bet, AND the advice is to move all-in, then call instead.");
                  correct_action = "Call";
                  missed_bets = temp_missed_bets;
                  missed_bets += needsDivBy100 ? (summary.To_call - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                  player_advice = string.Format("{0} <b> Call </b></p>",
                                                player_advice);
                  handStreetResult.Advice = "Call";
                }
              }

              // River with model adjustments on and usually check / sometimes bet advice: the bet
              // becomes the main advice when a hole card pairs the board, hero_hand is 26 or
              // better and all opponents are fish, whale or gambler.
              if (street == 3 && !Settings.CurrentSettings.TurnOffPlayerModelAdjustments)
              {
                if (handStreetResult.Advice.ToLower().Contains("usually check")
                    && handStreetResult.Advice.ToLower().Contains("sometimes bet"))
                {
                  //Check if Hero has pair using his hole cards
                  string heroHoleCards = hero_player.Cards;
                  // Ranks are the even characters: 0 and 2 of the hole cards, and 0, 2, 4, 6 and 8
                  // of the flop, turn and river strings joined.
                  char[] heroHoleCardsSplit = {heroHoleCards[0], heroHoleCards[2]};
                  string board = handHistory.CommunityCards[1] + handHistory.CommunityCards[2] + handHistory.CommunityCards[3];
                  char[] boardSplit = {board[0], board[2], board[4], board[6], board[8]};
                  bool paired = false;

                  foreach (char heroHole in heroHoleCardsSplit)
                  {
                    int coo = 0;
                    // A hole rank counts as paired only when it matches exactly one board rank; a
                    // rank appearing twice on the board gives coo 2 and is skipped. Example: a
                    // hole 7 on board 7 7 K 2 3 does not pair by that card, while a hole K does.
                    foreach (char boardCard in boardSplit)
                    {
                      if(heroHole.Equals(boardCard))
                      {
                        coo++;
                        if (coo > 1) break;
                      }
                    }
                    if (coo == 1) { paired = true; break; }
                  }
                  
                  if (paired)
                  {
                    bool opponentsFishWhaleGambler = false;
                    if (hero_hand <= 26)
                      opponentsFishWhaleGambler = AllOpponentsAre(handHistory, handHistory.PostflopActions[street][actionIndex], new string[] { "fish", "whale", "gambler" });

                    if (opponentsFishWhaleGambler)
                    {
                      Debug("On the river, if APC advice is usually check / sometimes bet AND Hero has at least a pair (using at least one of his hole cards), AND Hero is against fish/whale/gambler, AND Hero's hand value is 26% or less, then change the advice to bet");
                      missed_bets = temp_missed_bets;
                      correct_action = "Bet";
                      missed_bets += needsDivBy100 ? (((int)(pfa.bet_size - Convert.ToDouble(handHistory.PostflopActions[street][actionIndex].ThisStreetCommitment[handHistory.HeroName]))) - handHistory.PostflopActions[street][actionIndex].Amount) : 0;
                      player_advice = string.Format("{0} <b> Bet - bet ${1}</b></p>",
                                                    player_advice,
                                                    GetLabelNumber(pfa.bet_size / 100.0, 2, handHistory));

                      handStreetResult.Advice = string.Format("Bet - bet ${0}", GetLabelNumber(pfa.bet_size / 100.0, 2, handHistory));
                    }
                  }
                }
              }

              // When should_flat is set and no all-in call applies, the pot-odds call from the
              // fallback table is replaced by a fold. Here the actual amount is subtracted
              // regardless of needsDivBy100.
              if (!pfa.callAllIn && should_flat) {
                missed_bets = temp_missed_bets;
                correct_action = "Fold";
                player_advice = string.Format ("{0} <b> Fold</b></p>",
                                               player_advice);
                handStreetResult.Advice = "Fold";
                missed_bets -= handHistory.PostflopActions [street][actionIndex].Amount;
              }
              else if (should_flat)
              {
                Debug ("If pot odds<pot equity -> CALL");
              }

              // An all-in call takes precedence over a move all-in and over any bet or raise; fold
              // and check advice are left as they are.
              if (pfa.callAllIn
                  && (!correct_action.Equals("Fold")
                    && !correct_action.Equals("Check")
                  )
                )
              {
                correct_action = "Call";
                missed_bets = temp_missed_bets;
                missed_bets += needsDivBy100 ? (summary.To_call - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                player_advice = string.Format("{0} <b> Call All In</b></p>",
                                              player_advice);
                handStreetResult.Advice = "Call All In";
              }
              else if (pfa.moveAllIn && (!correct_action.Equals("Fold") && !correct_action.Equals("Check")))
              {
                Debug("APC ADVICE: " + correct_action + " + " + correct_action + " amount=" + (bet_size_temp/100.0) + " > opponents Stack");
               
                
                // An all-in is worded as a bet when the hero may open the betting, and as a raise
                // otherwise.
                if (PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, handHistory.PostflopActions[street][actionIndex]))
                  correct_action = "Bet";
                else
                  correct_action = "Raise";

                missed_bets = temp_missed_bets;

                int add_bet_to_missed_bets = 0;

                // The raise delta is added only when the hero's actual amount was not his whole
                // stack, and only when it is positive.
                if (hero_stack_size_temp != handHistory.PostflopActions [street] [actionIndex].Amount)
                  add_bet_to_missed_bets = needsDivBy100 ? (((int)(pfa.raise_size - Convert.ToDouble (handHistory.PostflopActions [street][actionIndex].ThisStreetCommitment[handHistory.HeroName]))) - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                if (add_bet_to_missed_bets > 0)
                  missed_bets += add_bet_to_missed_bets;

                player_advice = string.Format("{0} <b> Move all-in for ${1}</b></p>",
                                              player_advice,
                                              GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
                // A semi-bluff that ends in an all-in is prefixed with the profitable-bluffing
                // text.
                handStreetResult.Advice = string.Format((should_semi_bluff ? "Profitable bluffing situation: " : "") + "Move all-in for ${0}", GetLabelNumber(pfa.raise_size/100.0, 2, handHistory));
              }
              else if (correct_action.Equals("Bet"))
              {
                // Hands outside the top 30% drop the bet for value wording and keep a plain Bet.
                if (hero_hand > 30)
                {
                  if (handStreetResult.Advice.ToLower().Contains("bet for value"))
                  {
                    player_advice = string.Format("{0} <b> Bet - bet ${1}</b></p>",
                                                  player_advice,
                                                  GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                    handStreetResult.Advice = string.Format("Bet - bet ${0}", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                    Debug ("General rule - If hand analysis value is 30% or less (meaning 31-100) on the flop or later streets, and the AI advice is to bet... then we just say bet, and not bet for value. This hand is saying bet for value, but it should just say bet on the turn.");
                  }
                }
              }
              else
              {
                
                // The advice counts as bluff-first when it mentions bluff and either has no
                // sometimes or has its first sometimes after the first bluff. Against only fish or
                // whale opponents, with model adjustments on, such advice becomes a check when the
                // hero may check.
                if (handStreetResult.Advice.ToLower().Contains("bluff") &&
                    (!handStreetResult.Advice.ToLower().Contains("sometimes") ||
                     (handStreetResult.Advice.ToLower().Contains("sometimes") &&
                      handStreetResult.Advice.ToLower().IndexOf("sometimes") >
                      handStreetResult.Advice.ToLower().IndexOf("bluff"))))
                {
                  
                  
                  bool allOppsFishWhale = true;
                  foreach (string name in handHistory.Players.Keys)
                  {
                    if (name.Equals(hero_player.PlayerName))
                      continue;
                    if (!(bool)handHistory.PostflopActions[street][actionIndex].InHand[name])
                      continue;

                    Player oppy_player = (handHistory.Players[name] as Player);


                    string player_model = Player.GetPlayerModel(handHistory.Is6Max,
                                                                 (handHistory.Players[name] as Player));
                    if (Settings.CurrentSettings.TurnOffPlayerModelAdjustments)
                      player_model = "";
                    // && binds tighter than ||, so the test reads (not fish and not whale) or
                    // adjustments off.
                    if (!player_model.ToLower().Equals ("fish") && !player_model.ToLower().Equals ("whale") || Settings.CurrentSettings.TurnOffPlayerModelAdjustments)
                    {
                      allOppsFishWhale = false;
                      break;
                    }
                    
                  }
                  if (allOppsFishWhale && PlayerIsFirstToActOrIsCheckedToPostFlop(handHistory, handHistory.PostflopActions [street][actionIndex]))
                  {
                    Debug ("AI returns bluff as yes against a fish or whale, then we need to change this to check");
                    missed_bets = temp_missed_bets;
                    correct_action = "Check";
                    missed_bets += needsDivBy100 ? (summary.To_call - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                    player_advice = string.Format("{0} <b> Check</b></p>",
                                                  player_advice);
                    handStreetResult.Advice = "Check";
                  }
                }

                // A flop check with usually check / sometimes bet wording becomes a bet for value
                // against a single fish, whale or maniac opponent from HeadsUpOrOneOpponent.
                // Without a single opponent, it does so when all in-hand opponents are fish or
                // whale.
                if (street == 1 && correct_action.Equals("Check"))
                {
                  if (handStreetResult.Advice.ToLower().Contains("usually check")
                      && handStreetResult.Advice.ToLower().Contains("sometimes bet"))
                  {
                    Player currentOpp = HeadsUpOrOneOpponent(handHistory, handHistory.PostflopActions[street][actionIndex]);
                    bool was_opp_fish_whale = false;

                    if (currentOpp != null)
                    {
                      string player_model = Player.GetPlayerModel(handHistory.Is6Max, currentOpp).ToLower();
                      if (player_model.Equals("fish") || player_model.Equals("whale") || player_model.Equals("maniac"))
                        was_opp_fish_whale = true;
                    }
                    else
                    {
                      // is it against all fish/whale?
                      bool allOppsFishWhaleManiac = true;
                      foreach (string name in handHistory.Players.Keys)
                      {
                        if (name.Equals(hero_player.PlayerName))
                          continue;
                        if (!(bool)handHistory.PostflopActions[street][actionIndex].InHand[name])
                          continue;

                        Player oppy_player = (handHistory.Players[name] as Player);


                        string player_model = Player.GetPlayerModel(handHistory.Is6Max,
                                                                     (handHistory.Players[name] as Player));
                        if (!player_model.ToLower().Equals("fish") && !player_model.ToLower().Equals("whale") || Settings.CurrentSettings.TurnOffPlayerModelAdjustments)
                        {
                          allOppsFishWhaleManiac = false;
                          break;
                        }
                      }
                      was_opp_fish_whale = allOppsFishWhaleManiac;
                    }


                    if (was_opp_fish_whale)
                    {
                      Debug ("On the flop, if hero is facing a fish,whale or maniac heads up, or all opponents in the pot are fish/whale, and if the advice is sometimes bet... swap the sometimes as the primary advice.");
                      missed_bets = temp_missed_bets;
                      correct_action = "Bet";
                      missed_bets += needsDivBy100 ? (((int)(pfa.bet_size - Convert.ToDouble (handHistory.PostflopActions [street][actionIndex].ThisStreetCommitment[handHistory.HeroName]))) - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                      player_advice = string.Format("{0} <b> Bet for value - bet ${1}</b></p>",
                                                    player_advice,
                                                    GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                      handStreetResult.Advice = string.Format("Bet for value - bet ${0}", GetLabelNumber(pfa.bet_size/100.0, 2, handHistory));
                    }
                  }
                }
              }

            }
            // advice_street collects, per street, the final correct action of every hero decision.
            advice_street[street].Add(correct_action);


            // Bet advice is shown as a band one big blind either side of bet_size. Example: bet
            // 600 with big blind 100 gives 500 to 700 hundredths, that is $5 to $7.
            if (correct_action.Equals ("Bet"))
            {
              string betting_action = handStreetResult.Advice.ToLower().Contains ("bet for value") ? "Bet for value" : "Bet";
              player_advice = string.Format ("{0} <b> " + betting_action + " - bet ${1}-${2}</b></p>",
                                             player_advice,
                                             GetLabelNumber((pfa.bet_size - handHistory.BigBlindAmount)/100.0, 2, handHistory),
                                             GetLabelNumber((pfa.bet_size + handHistory.BigBlindAmount)/100.0, 2, handHistory));
              handStreetResult.Advice = string.Format(betting_action + " - bet ${0}-${1}",
                                                      GetLabelNumber((pfa.bet_size - handHistory.BigBlindAmount)/100.0, 2, handHistory),
                                                      GetLabelNumber((pfa.bet_size + handHistory.BigBlindAmount)/100.0, 2, handHistory));
            }


            // ev_raise is kept on the result because a later hero action on the same street reads
            // it back when re-charging an earlier check.
            handStreetResult.ev_raise = ev_raise;
            Action currentAction = handHistory.PostflopActions [street][actionIndex];
            string action = currentAction.SAction;

            // When the hero bet or raised as advised and every later action by someone else on
            // this street is a fold, the deltas are wiped. needsDivBy100 is then cleared, so later
            // missed-bet ternaries in this call add 0.
            bool canHeroBet = false;
            if ((correct_action.Equals ("Bet") && action.Equals ("Bets")) || (correct_action.Equals ("Raise") && action.Equals ("Raises")))
            {
              // HERO BET
              canHeroBet = true;
              bool isPastHeroAction = false;
              // The current action is found by reference. Actions before it, and the hero's own
              // later actions, do not clear canHeroBet.
              foreach (Action actionLoop in handHistory.PostflopActions[street])
              {
                if (isPastHeroAction && !actionLoop.PlayerName.Equals (handHistory.HeroName) && !actionLoop.SAction.Equals ("Folds"))
                {
                  canHeroBet = false;
                  break;
                }
                
                if (actionLoop == handHistory.PostflopActions[street][actionIndex])
                  isPastHeroAction = true;
              }
              if (canHeroBet)
              {
                missed_bets = temp_missed_bets;
                needsDivBy100 = false;
              }
            }


            {

              int missedBetEvCalcSet = street;

              // Substring test in lower case: bets contains bet, checks check, calls call, raises
              // raise and folds fold. A match therefore means the hero did what was advised.
              if (!action.ToLower ().Contains (correct_action.ToLower ()))
              {
                if (handStreetResult.Advice.ToLower().Contains("sometimes"))
                {
                  // Mixed advice that mentions the hero's actual action (the action name without
                  // its final s, such as Bet for Bets) is treated as followed, and the delta is
                  // recomputed for that action. Example: Sometimes check advice when the hero Bets
                  // exactly bet_size with nothing committed gives a delta of 0.
                  if (handStreetResult.Advice.ToLower().Contains(action.Substring(0, action.Length - 1).ToLower()))
                  {
                    missed_bets = temp_missed_bets;
                    if (action.Equals("Bets"))
                      missed_bets += needsDivBy100 ? (((int)(pfa.bet_size - Convert.ToDouble (handHistory.PostflopActions [street][actionIndex].ThisStreetCommitment[handHistory.HeroName]))) - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                    else if (action.Equals("Raises"))
                      missed_bets += needsDivBy100 ? (((int)(pfa.raise_size - Convert.ToDouble (handHistory.PostflopActions [street][actionIndex].ThisStreetCommitment[handHistory.HeroName]))) - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                    else if (action.Equals("Checks"))
                      missed_bets += needsDivBy100 ? (summary.To_call - handHistory.PostflopActions [street][actionIndex].Amount) : 0;
                  }
                }
                else
                {
                  // Outright misses are charged in EV terms. A check instead of a bet, and a fold
                  // or call instead of a raise, cost |ev_raise|; a fold instead of a call costs
                  // |ev_fold|.
                  if (action.Equals("Checks") && correct_action.Equals("Bet"))
                  {
                    missed_bets = temp_missed_bets;
                    missed_bets += (int)Math.Abs(ev_raise);
                    // River in street-by-street EV mode: the check is charged only if every
                    // opponent in hand had a previous range of 30% or less.
                    if (street == 3 && Settings.CurrentSettings.MissedEVCalculation_StreetByStreet)
                    {
                      bool allOppsAre30PercentRiverRangeOrLess = true;
                      foreach (Player player in GetPlayersInHand(handHistory, handHistory.PostflopActions[street][actionIndex], false))
                      {
                        if ((collective_range [player.PlayerName] as hand_distribution).hand_range * 100 > 30)
                        {
                          allOppsAre30PercentRiverRangeOrLess = false;
                          break;
                        }
                      }

                      if (!allOppsAre30PercentRiverRangeOrLess)
                        missed_bets = temp_missed_bets;
                    }

                  }
                  else if (action.Equals("Folds") && correct_action.Equals("Call"))
                  {
                    missed_bets = temp_missed_bets;
                    missed_bets += (int)Math.Abs(ev_fold);
                  }
                  else if (action.Equals("Folds") && correct_action.Equals("Raise"))
                  {
                    missed_bets = temp_missed_bets;
                    missed_bets += (int)Math.Abs(ev_raise);
                  }
                  else if (action.Equals("Calls") && correct_action.Equals("Raise"))
                  {
                    missed_bets = temp_missed_bets;
                    missed_bets += (int)Math.Abs(ev_raise);
                  }
                }
              }
              else
              {
                // A matched action after the hero checked earlier on this street, where the
                // previous result advised a bet or raise. That earlier charge is removed from the
                // baseline and zeroed in missed_bets_street, and the new charge is the earlier
                // |ev_raise| minus what the hero puts in now, if positive.
                if (handHistory.handResults[handHistory.handResults.Count - 1].Street == currentAction.Street)
                {
                  Action prevAction = null;
                  foreach (Action actionLoop in handHistory.PostflopActions[street])
                  {
                    if (actionLoop.Equals(currentAction))
                      break;
                    if (actionLoop.PlayerName.Equals(handHistory.HeroName))
                      prevAction = actionLoop;
                  }
                  if (prevAction != null &&
                      (handHistory.handResults[handHistory.handResults.Count - 1].CorrectAction.Equals("Bet") || handHistory.handResults[handHistory.handResults.Count - 1].CorrectAction.Equals("Raise"))
                      && prevAction.SAction.Equals("Checks"))
                  {
                    temp_missed_bets -= missed_bets_street[street][missed_bets_street[street].Count - 1];
                    missed_bets_street[street][missed_bets_street[street].Count - 1] = 0;
                    missed_bets = temp_missed_bets;
                    
                    int oddRaised = (int)Math.Abs(handHistory.handResults[handHistory.handResults.Count - 1].ev_raise) -
                                    currentAction.Amount;
                    if (oddRaised > 0)
                      missed_bets += oddRaised;
                  }
                }
              }

              // A negative net delta means the hero put in more than advised. It is corrected by
              // the part of his amount that the smallest-stacked opponent could not match.
              // effStack is first set only from an opponent whose stack is below the amount, then
              // lowered by any smaller stack. Example: amount 3000 against an opponent with 2000
              // adds back 1000.
              int effStack = -1;
              int accMissedBets = missed_bets - temp_missed_bets;
              if (accMissedBets < 0)
              {
                accMissedBets *= -1;
                foreach (string name in handHistory.Players.Keys)
                {
                  if (name.Equals(handHistory.HeroName))
                    continue;

                  if (!(bool)handHistory.PostflopActions[street][actionIndex].InHand[name])
                    continue;

                  int playerStack = GetPlayerStackOnStreet(handHistory, name, handHistory.PostflopActions[street][actionIndex]);
                  if ((handHistory.PostflopActions[street][actionIndex].Amount > playerStack && effStack == -1) || playerStack < effStack)
                  {
                    effStack = (int)playerStack;
                  }
                }

                if (effStack != -1)
                {
                  int adOns = correct_action.Equals("Bet") ? (int)pfa.bet_size : (int)pfa.raise_size;

                  missed_bets += ((int)handHistory.PostflopActions[street][actionIndex].Amount - (int)effStack);
                }
              }
              
              // With a top-2% hand, over-committing through a bet or raise is not charged when
              // someone called after it, before the hero's next action.
              if (hero_hand <= 2) {
                if (action.Equals ("Raises") || action.Equals ("Bets"))
                {
                  if (missed_bets < 0)
                  {
                    bool wasHeroBeforeLookingForCall = false;
                    foreach (Action actionLoop in GetAllPostflopActionsOnStreetAfter(handHistory, handHistory.PostflopActions[street][actionIndex]))
                    {
                      if (actionLoop.PlayerName.Equals(handHistory.HeroName))
                        break;
                      if (actionLoop.SAction.Equals("Calls"))
                      {
                        wasHeroBeforeLookingForCall = true;
                        break;
                      }
                    }
                    if (wasHeroBeforeLookingForCall)
                      missed_bets = temp_missed_bets;
                  }
                }
              }

              // The result records the actual action, the sizes and the final correct action;
              // later hero actions read it back through handResults.
              handStreetResult.HeroAction = handHistory.PostflopActions [street][actionIndex].SAction;
              handStreetResult.Action = handHistory.PostflopActions [street][actionIndex];
              handStreetResult.BetSize = pfa.bet_size;
              handStreetResult.RaiseSize = pfa.raise_size;
              handStreetResult.CorrectAction = correct_action;

              // missed_bets_final gets the delta before the resets below, so those resets only
              // reach missed_bets and missed_bets_street.
              missed_bets_final[street].Add (missed_bets - temp_missed_bets);
              if (!Settings.CurrentSettings.MissedEVCalculation_StreetByStreet)
              {
                // Outside street-by-street mode, a correct check, or a raise where a fold was
                // advised, is not charged when every later action on the street is a fold by
                // someone else, or when there is none.
                if ((handStreetResult.CorrectAction.Equals("Check") && handStreetResult.HeroAction.Equals("Checks"))
                    || (handStreetResult.CorrectAction.Equals("Fold") && handStreetResult.HeroAction.Equals("Raises")))
                {
                  bool isFold = true;
                  foreach (Action act in GetAllPostflopActionsOnStreetAfter(handHistory, handStreetResult.Action))
                  {
                    if (act.PlayerName.Equals(handHistory.HeroName) || !act.SAction.Equals("Folds"))
                    {
                      isFold = false;
                      break;
                    }
                  }
                  if (isFold)
                  {
                    missed_bets = temp_missed_bets;
                  }
                }
                // A river all-in clears every positive earlier-street entry in missed_bets_final.
                // The counter restarts whenever the street changes, so the k-th result of a street
                // maps to index k of that street's list.
                if (handStreetResult.Street == 3)
                {
                  if (HeroMovedAllIn(handHistory, handHistory.PostflopActions[street][actionIndex]))
                  {
                    int count = 0;
                    int prev_street = -1;
                    foreach (HandStreetResult hss in handHistory.handResults)
                    {
                      if (hss.Street == 3)
                        continue;

                      if (hss.Street != prev_street)
                      {
                        count = 0;
                        prev_street = hss.Street;
                      }

                      if (missed_bets_final[hss.Street][count] > 0)
                      {
                        missed_bets_final[hss.Street][count] = 0;
                      }

                      count++;
                    }
                  }
                }
              }
              // missed_bets_street gets the delta after the resets above.
              missed_bets_street[street].Add (missed_bets - temp_missed_bets);

              handStreetResult.AdvancedAdvices.AddRange(advanced_advices);
              // Added last, this result becomes handResults' final entry, which the next hero
              // action on this street inspects.
              handHistory.handResults.Add (handStreetResult);
            }
          }

          if (debug_mode)
          {
            action_string = string.Format ("{0} ({1}) is {2}%: {3}% -> ${4} and {5}% -> Call",
                                           GameRules.position_names[handHistory.Players.Count, (handHistory.Players[handHistory.PostflopActions[street][actionIndex].PlayerName] as Player).Position],
                                           handHistory.PostflopActions[street][actionIndex].PlayerName,
                                           GetLabelNumber((new_distribution[handHistory.PostflopActions[street][actionIndex].PlayerName] as hand_distribution).hand_range/2 * 100, 0),
                                           GetLabelNumber(pfa.optimal_raise_range * 100, 0),
                                           GetLabelNumber(pfa.raise_size/100.0, 2),
                                           GetLabelNumber(pfa.call_range * 100, 0));
          }

          // The actor's effective stack left after his commitments. It is the stake in the
          // draw-odds thresholds of the narrowing below, for hero and opponents alike.
          int adj_eff_stack = (int)(summary.Eff_stacks - (Convert.ToDouble (handHistory.PostflopActions [street][actionIndex].LastStreetCommitment[handHistory.PostflopActions [street][actionIndex].PlayerName]) + Convert.ToDouble (handHistory.PostflopActions [street][actionIndex].ThisStreetCommitment[handHistory.PostflopActions [street][actionIndex].PlayerName])));

          float count_draw = 0;
          float total_count = 0;
          // count_draw becomes the share of the actor's draw weight held by combos outside the
          // value part of the raise range whose drawing chance meets adj_eff_stack / (pot -
          // to_call + 2 × adj_eff_stack). The flop reads column 1 of drawing_outs and the turn
          // column 0; nothing qualifies on the river. Example threshold: 2000 left, pot 1000 and 0
          // to call give 0.4.
          for (int i = 0; i < 52; i++)
          {
            for (int j = 0; j < 52; j++)
            {
              if (i == j)
                continue;
              
              total_count += (new_distribution [handHistory.PostflopActions [street][actionIndex].PlayerName] as hand_distribution).draw_matrix [i, j];
              if (post_absolute_percentiles [i, j] <= pfa.optimal_raise_range - pfa.optimal_bluff_range)
                continue;
              
              if ((street == 1 && GameRules.drawing_outs [drawing_at_street [i, j], 1] >= (float)adj_eff_stack / (float)(summary.Pot - summary.To_call + 2 * adj_eff_stack)) ||
                  (street == 2 && GameRules.drawing_outs [drawing_at_street [i, j], 0] >= (float)adj_eff_stack / (float)(summary.Pot - summary.To_call + 2 * adj_eff_stack)))
              {
                count_draw += (new_distribution [handHistory.PostflopActions [street][actionIndex].PlayerName] as hand_distribution).draw_matrix [i, j];
              }
            }
          }
          if (total_count > 0)
            count_draw /= total_count;

          // Bet or raise: the range is capped at the raise range, widened for a positive modifier.
          // Value combos keep their draw weight, drawing combos that meet the threshold are
          // rescaled so they supply the bluff share of the range, and all other combos are zeroed.
          if (handHistory.PostflopActions[street][actionIndex].SAction == "Raises" || handHistory.PostflopActions[street][actionIndex].SAction == "Bets")
          {
            // adj_multiplier = (actual bluff range / hand_range) / count_draw, or 1 when no draw
            // weight qualifies. Example: bluff range 0.05, hand_range 0.5 and count_draw 0.2 give
            // 0.1 / 0.2 = 0.5.
            float fraction = pfa.actual_bluff_range / (new_distribution[handHistory.PostflopActions[street][actionIndex].PlayerName] as hand_distribution).hand_range;
            float adj_multiplier = 1;
            if (count_draw > 0)
              adj_multiplier = fraction/count_draw;

            float modified_optimal_raise_range = pfa.actual_raise_range;
            // A positive modifier widens the range to 1 - (1 - r)(1 - m); for example r 0.3 and m
            // 0.25 give 1 - 0.7 × 0.75 = 0.475.
            if (modifier > 0)
              modified_optimal_raise_range = 1 - (1 - modified_optimal_raise_range) * (1 - modifier);
            
            (new_distribution [handHistory.PostflopActions [street][actionIndex].PlayerName] as hand_distribution).hand_range = Math.Min ((new_distribution [handHistory.PostflopActions [street][actionIndex].PlayerName] as hand_distribution).hand_range, modified_optimal_raise_range);

            // A new bet resets the fold product, so only folds after it count.
            avg_equity_fold = 1;
            
            
            for (int i = 0; i < 52; i++)
            {
              for (int j = 0; j < 52; j++)
              {
                if (i == j)
                  continue;

                // Combos in the value part, with a percentile at or below actual raise range minus
                // optimal bluff range, are left as they are; the diagonal is skipped throughout.
                if (post_absolute_percentiles [i, j] <= pfa.actual_raise_range - pfa.optimal_bluff_range)
                  continue;
                
                if ((street == 1 && GameRules.drawing_outs [drawing_at_street [i, j], 1] >= (float)adj_eff_stack / (float)(summary.Pot - summary.To_call + 2 * adj_eff_stack)) ||
                    (street == 2 && GameRules.drawing_outs [drawing_at_street [i, j], 0] >= (float)adj_eff_stack / (float)(summary.Pot - summary.To_call + 2 * adj_eff_stack)))
                {
                  (new_distribution [handHistory.PostflopActions [street][actionIndex].PlayerName] as hand_distribution).draw_matrix [i, j] = Math.Min (adj_multiplier * (new_distribution [handHistory.PostflopActions [street][actionIndex].PlayerName] as hand_distribution).draw_matrix [i, j], 1);
                }
                else
                {
                  (new_distribution [handHistory.PostflopActions [street][actionIndex].PlayerName] as hand_distribution).draw_matrix [i, j] = 0;
                }
              }
            }
            if (debug_mode)
            {
              if (handHistory.PostflopActions[street][actionIndex].SAction == "Bets")
                action_string = string.Format("{0} ({1}) bet -> avg. {2}%",
                                              GameRules.position_names[handHistory.Players.Count, (handHistory.Players[handHistory.PostflopActions[street][actionIndex].PlayerName] as Player).Position],
                                              handHistory.PostflopActions[street][actionIndex].PlayerName,
                                              GetLabelNumber((new_distribution[handHistory.PostflopActions[street][actionIndex].PlayerName] as hand_distribution).hand_range/2 * 100, 0));
              else if (handHistory.PostflopActions[street][actionIndex].SAction == "Raises")
                action_string = string.Format("{0} ({1}) raised -> avg. {2}%",
                                              GameRules.position_names[handHistory.Players.Count, (handHistory.Players[handHistory.PostflopActions[street][actionIndex].PlayerName] as Player).Position],
                                              handHistory.PostflopActions[street][actionIndex].PlayerName,
                                              GetLabelNumber((new_distribution[handHistory.PostflopActions[street][actionIndex].PlayerName] as hand_distribution).hand_range/2 * 100, 0));
            }
          }
          else if (handHistory.PostflopActions[street][actionIndex].SAction == "Calls" || handHistory.PostflopActions[street][actionIndex].SAction == "Checks")
          {
            // Check or call: the range becomes min(raise range, hand_range) + min(call_range,
            // hand_range), for example 0.2 + 0.4 = 0.6 with hand_range 0.6. Value combos are
            // removed, qualifying draws are reduced by the bluff share, and draws too weak for the
            // implied-odds price are zeroed.
            float fraction = pfa.optimal_bluff_range / (new_distribution[handHistory.PostflopActions[street][actionIndex].PlayerName] as hand_distribution).hand_range;
            float adj_multiplier = 1;
            if (count_draw > 0)
              adj_multiplier = fraction / count_draw;

            float modified_optimal_raise_range = pfa.optimal_raise_range;
            if (modifier > 0)
              modified_optimal_raise_range = 1 - (1 - modified_optimal_raise_range) * (1 - modifier);

            (new_distribution [handHistory.PostflopActions [street][actionIndex].PlayerName] as hand_distribution).hand_range = (Math.Min (modified_optimal_raise_range, (new_distribution [handHistory.PostflopActions [street][actionIndex].PlayerName] as hand_distribution).hand_range) + Math.Min (pfa.call_range, (new_distribution [handHistory.PostflopActions [street][actionIndex].PlayerName] as hand_distribution).hand_range));
            // di is the turn-style implied-odds factor, with weights 1 and 2 on √2 - 1; for
            // example all players out of position give ≈ 0.83.
            float di = (float)((Math.Sqrt(2) - 1) * summary.Players_ip + 2 * (Math.Sqrt(2) - 1) * summary.Players_oop)/(summary.Players_ip + summary.Players_oop);

            for (int i = 0; i < 52; i++)
            {
              for (int j = 0; j < 52; j++)
              {
                if (i == j)
                  continue;
                
                // The tests are ordered. Value combos go to 0. Draws meeting the stack-odds
                // threshold are scaled by 1 - adj_multiplier, floored at 0. Combos whose one-card
                // chance is below to_call / ((pot + to_call)(1 + di)) go to 0. Anything else keeps
                // its weight.
                if (post_absolute_percentiles [i, j] <= pfa.optimal_raise_range - pfa.optimal_bluff_range)
                  (new_distribution [handHistory.PostflopActions [street][actionIndex].PlayerName] as hand_distribution).draw_matrix [i, j] = 0;
                else if ((street == 1 && GameRules.drawing_outs [drawing_at_street [i, j], 1] >= (float)adj_eff_stack / (float)(adj_eff_stack + summary.Pot + (adj_eff_stack - summary.To_call))) ||
                         (street == 2 && GameRules.drawing_outs [drawing_at_street [i, j], 0] >= (float)adj_eff_stack / (float)(adj_eff_stack + summary.Pot + (adj_eff_stack - summary.To_call))))
                {
                  (new_distribution [handHistory.PostflopActions [street][actionIndex].PlayerName] as hand_distribution).draw_matrix [i, j] = Math.Max ((1 - adj_multiplier) * (new_distribution [handHistory.PostflopActions [street][actionIndex].PlayerName] as hand_distribution).draw_matrix [i, j], 0);
                }
                else if (GameRules.drawing_outs [drawing_at_street [i, j], 0] < summary.To_call/((float)(summary.Pot + summary.To_call) * (1 + di)))
                {
                  (new_distribution [handHistory.PostflopActions [street][actionIndex].PlayerName] as hand_distribution).draw_matrix [i, j] = 0;
                }

              }
            }
            if (debug_mode)
            {
              if (handHistory.PostflopActions[street][actionIndex].SAction == "Checks")
                action_string = string.Format("{0} ({1}) checked -> avg. {2}%",
                                              GameRules.position_names[handHistory.Players.Count, (handHistory.Players[handHistory.PostflopActions[street][actionIndex].PlayerName] as Player).Position],
                                              handHistory.PostflopActions[street][actionIndex].PlayerName,
                                              GetLabelNumber((new_distribution[handHistory.PostflopActions[street][actionIndex].PlayerName] as hand_distribution).hand_range/2 * 100, 0));
              else if (handHistory.PostflopActions[street][actionIndex].SAction == "Calls")
                action_string = string.Format("{0} ({1}) called -> avg. {2}%",
                                              GameRules.position_names[handHistory.Players.Count, (handHistory.Players[handHistory.PostflopActions[street][actionIndex].PlayerName] as Player).Position],
                                              handHistory.PostflopActions[street][actionIndex].PlayerName,
                                              GetLabelNumber((new_distribution[handHistory.PostflopActions[street][actionIndex].PlayerName] as hand_distribution).hand_range/2 * 100, 0));
            }
          }
          else if (handHistory.PostflopActions[street][actionIndex].SAction == "Folds")
          {
            // Each fold multiplies in 1 - min(max(raise range, call range) / attacker's
            // hand_range, 1). For example 0.2 against an attacker range of 0.5 gives 0.6, and the
            // factor is 0 once the ratio reaches 1.
            avg_equity_fold *= 1 - Math.Min (Math.Max (pfa.optimal_raise_range, pfa.call_range)/(new_distribution[handHistory.PostflopActions[street][actionIndex].Attacker] as hand_distribution).hand_range, 1);
          }

          if (handHistory.PostflopActions [street][actionIndex].PlayerName != handHistory.HeroName)
          {
            // For other players' actions, correct_action holds the displayed range estimate: half
            // of hand_range, in percent.
            correct_action = string.Format ("~{0}%", (new_distribution [handHistory.PostflopActions [street] [actionIndex].PlayerName] as hand_distribution).hand_range / 2 * 100);
          }

          if (handHistory.PostflopActions [street] [actionIndex].PlayerName != handHistory.HeroName)
          {
            // Applied once per opponent per street, at his first action on it.
            bool firstOfTwoAction = false;
            foreach (Action act in handHistory.PostflopActions [street])
            {
              if (act.PlayerName.Equals (handHistory.PostflopActions [street] [actionIndex].PlayerName)) {
                firstOfTwoAction = act == handHistory.PostflopActions [street] [actionIndex];
                break;
              }
            }
            if (firstOfTwoAction) {
              // True when the flop's three suit characters (indices 1, 3 and 5) are equal. All
              // three board tests here read the flop, even on the turn and river.
              bool heroFlopChecked = handHistory.CommunityCards [1] [1].Equals (handHistory.CommunityCards [1] [3]) && handHistory.CommunityCards [1] [1].Equals (handHistory.CommunityCards [1] [5]);

              int playersCount = 0;
              // Counts preflop Raises actions; exactly 3 sets the flag.
              foreach (Action act in handHistory.PreflopActions) if (act.SAction.Equals ("Raises")) playersCount++;

              bool noPreflopRaisers = playersCount == 3;

              // True when any two of the flop's rank characters (indices 0, 2 and 4) are equal.
              bool heroTurnChecked = handHistory.CommunityCards [1] [0].Equals (handHistory.CommunityCards [1] [2]) || handHistory.CommunityCards [1] [0].Equals (handHistory.CommunityCards [1] [4])  || handHistory.CommunityCards [1] [2].Equals (handHistory.CommunityCards [1] [4]);

              if (noPreflopRaisers)
              {
                (new_distribution [handHistory.PostflopActions [street] [actionIndex].PlayerName] as hand_distribution).hand_range *=
                  ModMultOpponent4BetPreflop;
              }
              if (heroFlopChecked)
              {
                (new_distribution [handHistory.PostflopActions [street] [actionIndex].PlayerName] as hand_distribution).hand_range *=
                  ModMultOpponentThreeToAFlush;
              }
              if (heroTurnChecked)
              {
                (new_distribution [handHistory.PostflopActions [street] [actionIndex].PlayerName] as hand_distribution).hand_range *=
                  ModMultOpponentPairedBoard;
              }
              bool isReRaiser = false;
              // One more multiplier by preflop pot type: reraised, else unraised, else
              // single-raised. The product is then capped at 1.
              float mmm = PotIsReraisedPreflop (handHistory, out isReRaiser) ? ModMultOpponentReRaised : PotIsUnraisedPreflop (handHistory) ? ModMultOpponentUnraised : ModMultOpponentSingleRaised;
              (new_distribution [handHistory.PostflopActions [street] [actionIndex].PlayerName] as hand_distribution).hand_range *= mmm;
              if ((new_distribution [handHistory.PostflopActions [street] [actionIndex].PlayerName] as hand_distribution).hand_range > 1) (new_distribution [handHistory.PostflopActions [street] [actionIndex].PlayerName] as hand_distribution).hand_range = 1;
            }
          }
        }
        // Display row for the action, built for every action including Returns.
        row_title = string.Format ("{0} - {1}", GameRules.position_names[handHistory.Players.Count, (handHistory.Players[handHistory.PostflopActions[street][actionIndex].PlayerName] as Player).Position], handHistory.PostflopActions[street][actionIndex].PlayerName);
        row_detail = string.Format ("{0}", handHistory.PostflopActions [street][actionIndex].SAction);
        if (handHistory.PostflopActions [street][actionIndex].Amount > 0)
        {
          // When the amount is a whole number of dollars, a raise is shown as the amount plus the
          // player's commitment this street, divided by 100. Other actions are shown as whole
          // dollars by integer division, for example 1500 as 15.
          if (handHistory.PostflopActions [street][actionIndex].Amount % 100 == 0) {
            if (handHistory.PostflopActions [street] [actionIndex].SAction == "Raises")
              row_amount = ((handHistory.PostflopActions [street] [actionIndex].Amount + Convert.ToDouble (handHistory.PostflopActions [street] [actionIndex].ThisStreetCommitment [handHistory.PostflopActions [street] [actionIndex].PlayerName])) / 100).ToString ();
            else
              row_amount = ((int)(handHistory.PostflopActions [street] [actionIndex].Amount / 100)).ToString ();
          }
          else {
            if (handHistory.PostflopActions [street] [actionIndex].SAction == "Raises")
              row_amount = (handHistory.PostflopActions [street] [actionIndex].Amount + Convert.ToDouble (handHistory.PostflopActions [street] [actionIndex].ThisStreetCommitment [handHistory.PostflopActions [street] [actionIndex].PlayerName]) / 100).ToString ();
            else
              row_amount = (handHistory.PostflopActions [street] [actionIndex].Amount / 100f).ToString ();
          }
        }
        else
          row_amount = "";
        // Row icon code: 3 for folds and returns, 4 for calls and checks, 5 for bets and raises, 0
        // otherwise.
        int gif_row = 0;
        if (handHistory.PostflopActions [street][actionIndex].SAction == "Folds" || handHistory.PostflopActions [street][actionIndex].SAction == "Returns")
          gif_row = 3;
        else if (handHistory.PostflopActions [street][actionIndex].SAction == "Calls" || handHistory.PostflopActions [street][actionIndex].SAction == "Checks")
          gif_row = 4;
        else if (handHistory.PostflopActions [street][actionIndex].SAction == "Raises" || handHistory.PostflopActions [street][actionIndex].SAction == "Bets")
          gif_row = 5;
      }
      // Returns the ranges built and narrowed in this call; the code of this method does not
      // modify collective_range's values.
      return new_distribution;
    }
  }
}
