/*
 * Scans a hand history's postflop actions for checks, turns a showdown equity into an estimated
 * count of outs by interpolating rows of GameRules.drawing_outs, and sums up what a player faces
 * at a given action. The check helpers match actions by player name and the "Checks" action text.
 * The summary reads the per-player commitment and in-hand tables carried on the Action.
 */
using System;
using System.Linq;

namespace Calculator
{
    partial class HandAnalyzer
    {
        #region player status checks

        /// <summary>
        /// Returns true as soon as any action on this street index is a check by the player; an
        /// empty street gives false.
        /// </summary>
        bool PlayerCheckedOnStreet(HandHistory handHistory, Player player, int street)
        {
            foreach (Action a in handHistory.PostflopActions[street])
            {
                if (a.PlayerName.Equals(player.PlayerName) && a.SAction.Equals("Checks"))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Looks only at the actions GetAllPostflopActionsOnStreetBefore returns for this action,
        /// so the player is matched by name string.
        /// </summary>
        bool PlayerCheckedBeforeAction(HandHistory handHistory, string playerName, Action action)
        {
            foreach (Action a in GetAllPostflopActionsOnStreetBefore(handHistory, action))
            {
                if (a.PlayerName.Equals(playerName) && a.SAction.Equals("Checks"))
                {
                    return true;
                }
            }

            return false;
        }

        #endregion

        #region helper routines
        // suppose the hero has some certain equity (P_win) to win by now by showdown, 
        // this routine is to guess how many outs (approximately, the remaining cards that s/he '
        // thinks can help him/her win until the next street. 
        // It assumes that the hero is going to take 2 or 1 more cards till showdown.
        private suckout equity_to_outs(float ev, int street)
        {
            suckout prob = new suckout();

            prob.outs = 0;
            prob.prob[0] = 0;
            prob.prob[1] = 0;

            // Only streets 1 and 2 are handled, and column 2 - street picks the table column; any
            // other street or a non-positive equity returns zero outs.
            if (street < 1 || street > 2)
                return prob;

            if (ev <= 0)
                return prob;

            for (int i = 1; i < 20; i++) // two/one more card to go.
            {
                // Takes the first row i whose value reaches ev and interpolates between rows i-1
                // and i; if row 3 held 0.30 and row 4 held 0.40, ev 0.33 gives p 0.7 and outs
                // 0.7*3 + 0.3*4 = 3.3.
                if (ev <= GameRules.drawing_outs[i, 2 - street])
                {
                    float p = (float)(GameRules.drawing_outs[i, 2 - street] -
                                      (double)ev)
                              / (float)(
                                  GameRules.drawing_outs[i,
                                                                      2 - street] -
                                  GameRules.drawing_outs[i - 1,
                                                                      2 - street]);
                    prob.potOdds = GameRules.drawing_outs[i, 2 - street];
                    prob.outs = p * (i - 1) + (1 - p) * (i);
                    prob.prob[0] = p * GameRules.drawing_outs[i - 1, 0] +
                                   (1 - p) * GameRules.drawing_outs[i, 0];
                    prob.prob[1] = p * GameRules.drawing_outs[i - 1, 1] +
                                   (1 - p) * GameRules.drawing_outs[i, 1];
                    return prob;
                }
            }
            // An equity above every row from 1 to 19 is capped at 19 outs.
            prob.outs = 19;
            prob.prob[0] = GameRules.drawing_outs[19, 0];
            prob.prob[1] = GameRules.drawing_outs[19, 1];
            return prob;
        }

        private PreAction decisionSummary(HandHistory handHistory, Action action)
        {
            PreAction ret = default(PreAction);
            ret.Pot = 0;
            ret.TotalAnte = 0;
            ret.To_call = 0;
            ret.Eff_stacks = 0;
            ret.Players_ip = 0;
            ret.Players_oop = 0;
            foreach (string name in action.ThisStreetCommitment.Keys)
            {
                // Each player's contribution is last-street plus this-street commitment, capped at
                // the acting player's starting stack, plus the ante when PlayerIsInPreflop holds.
                ret.Pot += Math.Min(
                    (int)(Convert.ToDouble(action.LastStreetCommitment[name]) + Convert.ToDouble(action.ThisStreetCommitment[name])),
                    ((Player)handHistory.Players[action.PlayerName]).StartingStack);
                if (PlayerIsInPreflop(handHistory, name))
                    ret.Pot += (int)handHistory.Ante;
                // Players not in hand and the actor still feed the pot but are left out of the
                // counts, stacks and call amount.
                if (!(bool)action.InHand[name] || name == action.PlayerName) continue;

                if (inPosition(handHistory, action.PlayerName, name))
                    ret.Players_oop += 1;
                else
                    ret.Players_ip += 1;

                if (((Player)handHistory.Players[name]).StartingStack > ret.Eff_stacks )
                    ret.Eff_stacks = ((Player)handHistory.Players[name]).StartingStack;
                if (Convert.ToDouble(action.ThisStreetCommitment[name]) > ret.To_call)
                    ret.To_call = (int)Convert.ToDouble(action.ThisStreetCommitment[name]);
            }
            // Effective stack is the largest live opponent stack limited by the actor's; the call
            // is the largest opponent commitment minus the actor's, so 300 against 100 gives 200.
            ret.Eff_stacks = Math.Min(ret.Eff_stacks, ((Player)handHistory.Players[action.PlayerName]).StartingStack);
            ret.To_call -= (int)Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]);
            return ret;
        }

        #endregion
    }
}
