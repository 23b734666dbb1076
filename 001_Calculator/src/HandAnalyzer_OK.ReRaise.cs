using System;
using System.Collections;

namespace Calculator
{
    partial class HandAnalyzer_OK
    {
        #region re_raise
         RaiseAdvice re_raise(HandHistory handHistory, Action action, Hashtable collective_range, float squeeze_fold_p)
         {
             // Preset output to handle exceptional cases
             string position_name = GameRules.position_names[handHistory.Players.Count, (handHistory.Players[action.PlayerName] as Player).Position];


             RaiseAdvice ret;
             ret = new RaiseAdvice();
             ret.Debug = "";
             ret.GametheoryCall = 0f;
             ret.StackDepth = GameRules.stack_depths.DEEP_STACK;
             ret.PocketPairOdds = false;
             ret.SuitedConnectorOdds = false;
             ret.SuitedGapperOdds = false;

             // ----- PRECOMPUTATIONS -----

             // The best hand range seen so far. This variable will also tell us how to adjust other ranges
             float call_range = 0f;

             // The players in position & out of position - players who will act after & before the player respectively
             int in_position = 0, out_position = 0;

             // The player with the deepest stack
             int deepest_stack = 0;

             // The size of the raise action we are responding to, plus old pot size
             int all_callers_commitments = 0, this_all_callers_commitments;

             // Size of the largest raise
             int max_commitment = 0;

             foreach (string key in action.ThisStreetCommitment.Keys)
             {
                 // Compute pot size
                 this_all_callers_commitments = Math.Min((int)action.LastStreetCommitment[key] + (int)action.ThisStreetCommitment[key], (handHistory.Players[action.PlayerName] as Player).StartingStack);
                 all_callers_commitments += this_all_callers_commitments;

                 // Regular action
                 if ((bool)action.InHand[key])
                 {
                     // Reject the current player, that wouldn't make sense
                     if (key == action.PlayerName) continue;

                     // Find the player in position & the player out of position
                     if (inPosition(handHistory, action.PlayerName, key)) in_position++;
                     else out_position++;

                     // Find the deepest stack
                     if ((handHistory.Players[key] as Player).StartingStack > deepest_stack) deepest_stack = (handHistory.Players[key] as Player).StartingStack;

                     // Find the max commitment
                     if ((int)action.ThisStreetCommitment[key] > max_commitment) max_commitment = (int)action.ThisStreetCommitment[key];

                     // Find the hand range
                     if (call_range == 0 || (float)Convert.ToDouble(collective_range[key]) + 0.0008f < call_range) call_range = (float)Convert.ToDouble(collective_range[key]) + 0.0008f;
                 }
             }

             // Get the stack depths of the two corresponding players out of the handhistory
             deepest_stack = Math.Min(deepest_stack, (handHistory.Players[action.PlayerName] as Player).StartingStack);


             // Compute our own ramp size
             max_commitment -= (int)action.ThisStreetCommitment[action.PlayerName];


             // Compute how many chips we'll have left
             int stack_after_max_commitment = deepest_stack - max_commitment - (int)action.LastStreetCommitment[action.PlayerName] - (int)action.ThisStreetCommitment[action.PlayerName];
             if (stack_after_max_commitment < 0)
             {
                 max_commitment += stack_after_max_commitment;
                 action.AttackerRisk += stack_after_max_commitment;
                 stack_after_max_commitment = 0;
             }

             // ----- ALGORITHM -----

             // Compute optimal calling range
             // Use the formula for the vanguard of a defended beachhead
             ret.CallRange = call_range * (1f - 1f / ((float)all_callers_commitments / (float)max_commitment + 1f));

             // Compute game theory call
             if (action.Defender == action.PlayerName)
             {
                 float attacker_risk = (float)Math.Min(Math.Sqrt(2) * max_commitment, (float)stack_after_max_commitment + max_commitment) - max_commitment;


                 attacker_risk *= (float)out_position / (float)(in_position + out_position);
                 if (action.Street == GameRules.Streets.RIVER || stack_after_max_commitment == 0) attacker_risk = 0;
                 if (stack_after_max_commitment == 0) attacker_risk -= action.AttackerRisk * 0.25f;
                 else attacker_risk -= action.AttackerRisk * 0.2f;
                 ret.GametheoryCall = 1f - (action.AttackerRisk + attacker_risk) / (all_callers_commitments + attacker_risk);
                 if (squeeze_fold_p > 0) ret.GametheoryCall = (float)Math.Max(1f - (1f - ret.GametheoryCall) / (squeeze_fold_p), 0);
             }
             else
             {
                 // Expected cost of a bluff for an isolated bluff raiser against a blind defender
                 // Isolated bluff raiser potentially draws an extra call, which will hurt them - so subtract it:
                 // newrange = cur_range*2(sqrt(2)-1)
                 // newrange*(sqrt(2)-1) = cur_range
                 // cur_range*2(sqrt(2)-1)*(sqrt(2)-1) = cur_range
                 // cur_range*2(sqrt(2)-1)^2 = cur_range
                 // cur_range*(6-4sqrt(2)) = cur_range - the new optimal raise range
                 if (stack_after_max_commitment > 0) ret.CallRange *= (float)(2 * (Math.Sqrt(2) - 1));
             }

             // Compute optimal calling range for squeeze play
             // If true for n players in pot, multiply call_range by (sqrt(2))^(n/l) and break
             if (stack_after_max_commitment - max_commitment >= Math.Sqrt(2) * (all_callers_commitments + max_commitment))
             {
                 ret.CallRange *= (float)Math.Pow(Math.Pow(Math.Sqrt(2), (double)in_position) / Math.Pow(Math.Sqrt(2), (double)out_position), 1f / (in_position + out_position));
             }

             // Ensure that the call range is at max 1
             if (ret.CallRange > 1f) ret.CallRange = 1f;

             // Compute pot odds for pocket pairs, suited connectors & suited gappers
             float call_ratio = (float)max_commitment / (all_callers_commitments + max_commitment + stack_after_max_commitment);
             float call_ratio_relative_to_position = (float)in_position / (float)(in_position + out_position);
             if (call_ratio <= call_ratio_relative_to_position / 14f + (1f - call_ratio_relative_to_position) / 20f) ret.PocketPairOdds = true;
             if (call_ratio <= call_ratio_relative_to_position / 50f + (1f - call_ratio_relative_to_position) / 70f) ret.SuitedConnectorOdds = true;
             if (call_ratio <= call_ratio_relative_to_position / 100f + (1f - call_ratio_relative_to_position) / 140f) ret.SuitedGapperOdds = true;

             // Compute new ramp - half the blue area for a raise
             int raise_ramp = all_callers_commitments + 2 * max_commitment;

             // Compute optimal raising range - call it a gutshot bluff if the stack after max commitment is less than what we're betting
             if (stack_after_max_commitment - max_commitment < (Math.Sqrt(2) * 3 + 1) * (all_callers_commitments + max_commitment))
             {
                 // Is this a semi-bluff or complete-bluff?
                 if (stack_after_max_commitment - max_commitment < 2 * Math.Sqrt(2) * (all_callers_commitments + max_commitment)) {
                     ret.OptimalRaiseRange = call_range * (1f - 1f / ((float)all_callers_commitments / (float)(max_commitment + stack_after_max_commitment) + 1f));
                     ret.ActualRaiseRange = ret.OptimalRaiseRange;
                     ret.CallRange = ret.OptimalRaiseRange;
                     ret.RaiseSize = (int)action.ThisStreetCommitment[action.PlayerName] + max_commitment + stack_after_max_commitment;

                     // set to short stack
                     if (stack_after_max_commitment < Math.Sqrt(2) * (all_callers_commitments + max_commitment)) ret.StackDepth = GameRules.stack_depths.SHORT_STACK;
                 }
                 else
                 {
                     // Set to medium stack
                     ret.StackDepth = GameRules.stack_depths.MEDIUM_STACK;

                     ret.OptimalRaiseRange = call_range * (1f - 1f / ((float)all_callers_commitments / (float)(max_commitment + stack_after_max_commitment) + 1f));
                     ret.ActualRaiseRange = call_range * (1f - 1f / ((float)all_callers_commitments / (float)action.Amount + 1f));
                     ret.RaiseSize = (int)action.ThisStreetCommitment[action.PlayerName] + raise_ramp;
                 }
                     
             }
             else
             {
                 // Expected cost if an isolated bluff raiser is attacked by a blind defender
                 // Isolated bluff raiser potentially draws an extra call, which will hurt them - so subtract it:
                 // newrange = cur_range*2(sqrt(2)-1)
                 // newrange*(sqrt(2)-1) = cur_range
                 // newrange*(sqrt(2)-1)*(sqrt(2)-1) = cur_range
                 // newrange*(sqrt(2)-1)^2 = cur_range
                 // newrange*(6-4sqrt(2)) = cur_range - the max range this hand can bluff safely with.
                 ret.OptimalRaiseRange = call_range * (1f - 1f / ((float)all_callers_commitments / (float)raise_ramp + 1f));
                 ret.OptimalRaiseRange *= (float)(2 * (Math.Sqrt(2) - 1));

                 // Compute optimal calling range for squeeze play
                 // If true for n players in the pot, multiply the range by (sqrt(2))^(n/l) and break
                 ret.OptimalRaiseRange *= (float)Math.Pow(Math.Pow(Math.Sqrt(2), (double)in_position) / Math.Pow(Math.Sqrt(2), (double)out_position), 1f / (in_position + out_position));                 

                 // Compute actual raising range
                 ret.ActualRaiseRange = call_range * (1f - 1f / ((float)all_callers_commitments / (float)action.Amount + 1f));

                 ret.ActualRaiseRange *= (float)(2 * (Math.Sqrt(2) - 1));

                 // Compute optimal calling range for squeeze play
                 // If true for n players in the pot, multiply the range by (sqrt(2))^(n/l) and break
                 ret.ActualRaiseRange *= (float)Math.Pow(Math.Pow(Math.Sqrt(2), (double)in_position) / Math.Pow(Math.Sqrt(2), (double)out_position), 1f / (in_position + out_position));

                 // Set the resulting optimal raise size to whatever the player just did, or the optimal raise size if that's smaller
                 ret.RaiseSize = (int)action.ThisStreetCommitment[action.PlayerName] + raise_ramp;
             }


             // Enlarge the raising range if it's a hand vs hand situation, don't do the same for the other components
             // because then there'll be no bluffs and those are important too. The player can work those out for himself

             int previous_raisers = 0;

             // Preflop raises?
             foreach (Action previous_action in handHistory.PreflopActions)
             {
                 if (Object.ReferenceEquals(previous_action,action)) break;

                 if (previous_action.SAction.Equals("Raises")) previous_raisers++;
             }

             if (previous_raisers >= 2)
             {
                 ret.OptimalRaiseRange *= 2.6f;
                 ret.ActualRaiseRange *= 2.6f;
             }

             return ret;
         }
        #endregion

        // Creates HandDistr objects from the ranges and runs equitySimulation2 on them
        pot_equity equitySimulation1(HandHistory handHistory, Action action, Hashtable collective_range, int simulations, int street)
        {
            // Add the relevant information to the HandDistribution objects
            Hashtable collective_HD = new Hashtable();
            foreach (string key in collective_range.Keys)
            {
                collective_HD.Add(key, new hand_distribution());
                try
                {
                    if (collective_range[key] is int) ((hand_distribution)collective_HD[key]).hand_range = (int)collective_range[key];
                    else ((hand_distribution)collective_HD[key]).hand_range = (float)Convert.ToDouble(collective_range[key]);
                }
                catch (Exception) {

                }
            }

            return equitySimulation2(handHistory, action, collective_HD, simulations, street, false);
        }

        // Get deck card number with a string
        int GetNumberByCard(string card, int[] deck)
        {
            int suit = 0;

            if (card[1] == 's') suit = 4096;
            else if (card[1] == 'h') suit = 8192;
            else if (card[1] == 'd') suit = 16384;
            else if (card[1] == 'c') suit = 32768;

            int card_ind = FastEvaluator.find_card((int)Card.CardValues[card[0].ToString()], suit, deck);            
            return deck[card_ind];
        }

        string GetCardByNumber(int n, int[] deck)
        {
            string[] ranks = new string[] { "2", "3", "4", "5", "6", "7", "8", "9", "T", "J", "Q", "K", "A" };
            string[] suits = new string[] { "s", "h", "c", "d" };

            foreach (string rank in ranks)
                foreach (string suit in suits)
                    if (GetNumberByCard(rank + suit, deck) == n) return rank + suit;

            return "";
        }
    }
}
