/*
 * Holds one player action in a hand: its type and display text, amount, acting player, all-in flag
 * and street. Setting ActionType also rewrites the SAction label, while CreateCopy copies the
 * fields directly so it can attach a different Player. GetAmountImage is a static helper that
 * turns a bet amount into a chip image resource, snapping unlisted amounts to the nearest listed
 * one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OddsAndOuts;

namespace EquityTrainer
{
    [System.Serializable]
    class Action
    {
        /// <summary>
        /// Backing field for ActionType; assigned directly only by CreateCopy, which skips the
        /// setter's label logic.
        /// </summary>
        GameRules.action_types actionType;
        /// <summary>
        /// Display label, normally written by the ActionType setter; any later direct assignment
        /// survives until the type is set again.
        /// </summary>
        internal string SAction;
        internal double Amount;
        internal Player Player;
        internal bool AllIn;
        internal int Street;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal Action CreateCopy(Player copyPlayer)
        {
            // Street goes through the constructor; every other field is copied below, except
            // Player, which becomes the caller's copyPlayer.
            Action a = new Action(this.Street);
            a.actionType = actionType;
            a.Amount = Amount;
            // Copied on its own because writing the backing field above does not regenerate the
            // label.
            a.SAction = SAction;
            a.AllIn = AllIn;
            a.Player = copyPlayer;
            return a;
        }

        internal GameRules.action_types ActionType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return actionType;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                actionType = value;
                // Enum values without a case, if any, leave an empty label rather than the
                // previous one.
                switch (actionType)
                {
                    case GameRules.action_types.ACTION_SB:
                        SAction = "SB";
                        break;
                    case GameRules.action_types.ACTION_BB:
                        SAction = "BB";
                        break;
                    case GameRules.action_types.ACTION_FOLD:
                        SAction = "Fold";
                        break;
                    case GameRules.action_types.ACTION_CHECK:
                        SAction = "Check";
                        break;
                    case GameRules.action_types.ACTION_CALL:
                        SAction = "Call";
                        break;
                    case GameRules.action_types.ACTION_RAISE:
                        SAction = "Raise";
                        break;
                    case GameRules.action_types.ACTION_BET:
                        SAction = "Bet";
                        break;
                    default:
                        SAction = "";
                        break;
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Image GetAmountImage(double amount)
        {
            // Exact double equality, so only whole amounts with a listed image match here;
            // anything else, such as 2.5, drops to the nearest-match search.
            if (amount == 0.0)
                return null;
            else if (amount == 1.0)
                return global::EquityTrainer.Properties.Resources.bet1;
            else if (amount == 2.0)
                return global::EquityTrainer.Properties.Resources.bet2;
            else if (amount == 3.0)
                return global::EquityTrainer.Properties.Resources.bet3;
            else if (amount == 4.0)
                return global::EquityTrainer.Properties.Resources.bet4;
            else if (amount == 5.0)
                return global::EquityTrainer.Properties.Resources.bet5;
            else if (amount == 6.0)
                return global::EquityTrainer.Properties.Resources.bet6;
            else if (amount == 7.0)
                return global::EquityTrainer.Properties.Resources.bet7;
            else if (amount == 8.0)
                return global::EquityTrainer.Properties.Resources.bet8;
            else if (amount == 18.0)
                return global::EquityTrainer.Properties.Resources.bet18;
            else if (amount == 20.0)
                return global::EquityTrainer.Properties.Resources.bet20;
            else if (amount == 21.0)
                return global::EquityTrainer.Properties.Resources.bet21;
            else if (amount == 25.0)
                return global::EquityTrainer.Properties.Resources.bet25;
            else if (amount == 28.0)
                return global::EquityTrainer.Properties.Resources.bet28;
            else if (amount == 37.0)
                return global::EquityTrainer.Properties.Resources.bet37;
            else if (amount == 10.0)
                return global::EquityTrainer.Properties.Resources.bet10;
            else if (amount == 33.0)
                return global::EquityTrainer.Properties.Resources.bet33;
            else if (amount == 50.0)
                return global::EquityTrainer.Properties.Resources.bet50;
            else if (amount == 58.0)
                return global::EquityTrainer.Properties.Resources.bet58;
            else if (amount == 72.0)
                return global::EquityTrainer.Properties.Resources.bet72;
            else if (amount == 80.0)
                return global::EquityTrainer.Properties.Resources.bet80;
            else if (amount == 105.0)
                return global::EquityTrainer.Properties.Resources.bet105;
            else if (amount == 12.0)
                return global::EquityTrainer.Properties.Resources.bet12;
            else if (amount == 55.0)
                return global::EquityTrainer.Properties.Resources.bet55;
            else if (amount == 60.0)
                return global::EquityTrainer.Properties.Resources.bet60;
            else if (amount == 75.0)
                return global::EquityTrainer.Properties.Resources.bet75;
            else if (amount == 125.0)
                return global::EquityTrainer.Properties.Resources.bet125;
            else
            {
                // Must list exactly the amounts handled above, in any order: the recursive call
                // below then always hits an exact branch and ends after one step.
                int[] arr = new int[]{0,1,2,3,4,5,6,7,8,18,20,21,25,28,37,10,33,50,58,72,80,105,12,55,60,75,125};
                // Despite its name, this holds the closest candidate found so far; it starts at 0,
                // so negative or NaN amounts stay at 0 and yield null.
                int maxdiff = 0;
                // Strict less-than keeps the earlier array entry on a tie: for 15, 18 (diff 3) is
                // found before 12 (diff 3), so 18 wins; for 14, 18 is later beaten by 12 (diff 2).
                foreach (int i in arr)
                    if (Math.Abs(i-amount)<Math.Abs(maxdiff-amount))
                        maxdiff = i;
                return Action.GetAmountImage(maxdiff);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal Action(int street)
        {
            Street = street;
        }
    }
}
