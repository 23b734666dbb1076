/*
 * Helpers that read a hand history around one action. The first tells whether a player already
 * checked earlier on the same postflop street. The second turns an ev figure into a fractional
 * outs count and two probabilities by interpolating in GameRules.drawing_outs. The third sums up
 * the spot facing the acting player: pot, amount to call, effective stack and how many opponents
 * are still in the hand. None of them share state; each reads only its arguments.
 */
namespace Calculator
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    internal partial class HandAnalyzer_BK
    {
        /// <summary>
        /// Returns true at the first action from GetAllPostflopActionsOnStreetBefore that is a
        /// "Checks" by the named player, and false if no such action exists, including when the
        /// list is empty.
        /// </summary>
        private bool PlayerCheckedBeforeAction(HandHistory handHistory, string playerName, Action action)
        {
            foreach (Action action2 in GetAllPostflopActionsOnStreetBefore(handHistory, action))
            {
                if (action2.PlayerName.Equals(playerName) && action2.SAction.Equals("Checks"))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Reads column 2 - street of GameRules.drawing_outs, so street 1 uses column 1 and street
        /// 2 uses column 0.
        /// </summary>
        private suckout equity_to_outs(float ev, int street)
        {
            suckout suckout = new suckout();
            suckout.outs = 0f;
            suckout.prob[0] = 0f;
            suckout.prob[1] = 0f;

            // Streets other than 1 and 2, and an ev of zero or less, return zero outs and zero
            // probabilities.
            if (street < 1 || street > 2) return suckout;
            if (ev <= 0.0f) return suckout;

            for (int i = 1; i < 20; i++)
            {
                // The first row whose value reaches ev is paired with the row before it, which
                // treats the column as rising with the row index.
                if (ev <= GameRules.drawing_outs[i, 2 - street])
                {
                    float delta = (GameRules.drawing_outs[i, 2 - street] - ev) /
                                  (GameRules.drawing_outs[i, 2 - street] - GameRules.drawing_outs[i - 1, 2 - street]);

                    suckout.potOdds = GameRules.drawing_outs[i, 2 - street];
                    // This equals i - delta. For example, neighbouring values 0.20 and 0.30 with
                    // ev 0.25 give delta 0.5 and outs i - 0.5. Both probabilities blend columns 0
                    // and 1 with the same weights.
                    suckout.outs = delta * (i - 1) + (1.0f - delta) * i;
                    suckout.prob[0] = delta * GameRules.drawing_outs[i - 1, 0] + (1.0f - delta) * GameRules.drawing_outs[i, 0];
                    suckout.prob[1] = delta * GameRules.drawing_outs[i - 1, 1] + (1.0f - delta) * GameRules.drawing_outs[i, 1];
                    return suckout;
                }
            };

            // An ev above every row up to 19 is clamped to 19 outs, and potOdds is left unset.
            suckout.outs = (float)19.0;
            suckout.prob[0] = GameRules.drawing_outs[19, 0];
            suckout.prob[1] = GameRules.drawing_outs[19, 1];

            return suckout;
        }

        private PreAction decisionSummary(HandHistory handHistory, Action action)
        {
            PreAction preAction = default(PreAction);

            preAction.Pot = 0;
            preAction.TotalAnte = 0;
            preAction.To_call = 0;
            preAction.Eff_stacks = 0;
            preAction.Players_ip = 0;
            preAction.Players_oop = 0;

            IEnumerator enumerator = action.ThisStreetCommitment.Keys.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    string playerName = (string)enumerator.Current;
                    // Each key adds its last-street plus this-street commitment, capped at the
                    // acting player's starting stack, plus the ante when PlayerIsInPreflop holds.
                    // This runs before the in-hand and self checks, so folded players and the
                    // actor still count toward the pot.
                    preAction.Pot += Math.Min((int)(System.Convert.ToDouble(action.LastStreetCommitment[playerName])
                                             + System.Convert.ToDouble(action.ThisStreetCommitment[playerName])), 
                                              ((Player)handHistory.Players[action.PlayerName]).StartingStack);
                    if (PlayerIsInPreflop(handHistory, playerName))
                        preAction.Pot += ((int)handHistory.Ante);
                    if (!((bool)action.InHand[playerName]))
                        continue;
                    if (playerName == action.PlayerName)
                        continue;

                    // Every other player still in the hand is counted on one side, depending on
                    // the inPosition result against the actor.
                    if (inPosition(handHistory, action.PlayerName, playerName))
                        preAction.Players_oop++;
                    else
                        preAction.Players_ip++;

                    // This keeps the largest opponent starting stack, which is later capped at the
                    // actor's own stack.
                    if (((Player)handHistory.Players[playerName]).StartingStack > preAction.Eff_stacks)
                        preAction.Eff_stacks = ((Player)handHistory.Players[playerName]).StartingStack;

                    if (System.Convert.ToDouble(action.ThisStreetCommitment[playerName]) > preAction.To_call)
                        preAction.To_call = ((int)System.Convert.ToDouble(action.ThisStreetCommitment[playerName]));
                }
            }
            finally
            {
                IDisposable disposable;
                if ((disposable = enumerator as IDisposable) != null)
                {
                    disposable.Dispose();
                }
            }
            // For example, opponents with 300 and 800 and an actor with 500 give 500.
            preAction.Eff_stacks = Math.Min(preAction.Eff_stacks, ((Player)handHistory.Players[action.PlayerName]).StartingStack);
            // To call is the largest opponent commitment this street minus the actor's own
            // commitment; for example, 100 against 40 gives 60.
            preAction.To_call -= ((int)System.Convert.ToDouble(action.ThisStreetCommitment[action.PlayerName]));
            return preAction;
        }

    } // class HandAnalyzer_BK.
} // namespace Calculator.
