/*
 * Records one betting move: the street fixed at construction, the acting player, the amount, a
 * forced flag, and a type whose display text SetActionType keeps in step with it. GetChipImage is
 * a separate lookup that maps a chip number to a bet image from the project resources.
 */
using System;
using System.Drawing;

namespace OddsAndOuts
{
    public class Action
    {
        /// <summary>
        /// Private so that every change goes through SetActionType, which updates ActionText at the
        /// same time.
        /// </summary>
        private GameRules.action_types actionType;
        internal string ActionText;
        internal int Amount;
        internal Player ActingPlayer;
        internal bool IsForced;
        /// <summary>
        /// Street index as OddsReport reads it: 0 before the flop, 1 for the flop, 2 for the turn.
        /// </summary>
        internal int Street;

        internal Action(int street)
        {
            Street = street;
        }

        /// <summary>
        /// The type is stored in every case. Any value not listed below leaves ActionText as an
        /// empty string.
        /// </summary>
        internal void SetActionType(GameRules.action_types value)
        {
            actionType = value;
            switch (actionType)
            {
                case GameRules.action_types.ACTION_SB:
                    ActionText = "SB";
                    break;
                case GameRules.action_types.ACTION_BB:
                    ActionText = "BB";
                    break;
                case GameRules.action_types.ACTION_FOLD:
                    ActionText = "Fold";
                    break;
                case GameRules.action_types.ACTION_CHECK:
                    ActionText = "Check";
                    break;
                case GameRules.action_types.ACTION_CALL:
                    ActionText = "Call";
                    break;
                case GameRules.action_types.ACTION_RAISE:
                    ActionText = "Raise";
                    break;
                case GameRules.action_types.ACTION_BET:
                    ActionText = "Bet";
                    break;
                default:
                    ActionText = "";
                    break;
            }
        }

        internal GameRules.action_types GetActionType()
        {
            return actionType;
        }

        /// <summary>
        /// Each check compares against one exact number, so their order does not matter. 12 returns
        /// bet12, 0 returns null meaning no image, and an unlisted number such as 11 falls through
        /// to noPic.
        /// </summary>
        internal static Image GetChipImage(int nChipNum)
        {
            if (nChipNum == 0)
                return null;
            if (nChipNum == 12)
                return OddsAndOuts.Properties.Resources.bet12;
            if (nChipNum == 1)
                return OddsAndOuts.Properties.Resources.bet1;
            if (nChipNum == 105)
                return OddsAndOuts.Properties.Resources.bet105;
            if (nChipNum == 18)
                return OddsAndOuts.Properties.Resources.bet18;
            if (nChipNum == 10)
                return OddsAndOuts.Properties.Resources.bet10;
            if (nChipNum == 21)
                return OddsAndOuts.Properties.Resources.bet21;
            if (nChipNum == 2)
                return OddsAndOuts.Properties.Resources.bet2;
            if (nChipNum == 20)
                return OddsAndOuts.Properties.Resources.bet20;
            if (nChipNum == 37)
                return OddsAndOuts.Properties.Resources.bet37;
            if (nChipNum == 25)
                return OddsAndOuts.Properties.Resources.bet25;
            if (nChipNum == 33)
                return OddsAndOuts.Properties.Resources.bet33;
            if (nChipNum == 3)
                return OddsAndOuts.Properties.Resources.bet3;
            if (nChipNum == 50)
                return OddsAndOuts.Properties.Resources.bet50;
            if (nChipNum == 28)
                return OddsAndOuts.Properties.Resources.bet28;
            if (nChipNum == 4)
                return OddsAndOuts.Properties.Resources.bet4;
            if (nChipNum == 5)
                return OddsAndOuts.Properties.Resources.bet5;
            if (nChipNum == 72)
                return OddsAndOuts.Properties.Resources.bet72;
            if (nChipNum == 58)
                return OddsAndOuts.Properties.Resources.bet58;
            if (nChipNum == 6)
                return OddsAndOuts.Properties.Resources.bet6;
            if (nChipNum == 7)
                return OddsAndOuts.Properties.Resources.bet7;
            if (nChipNum == 80)
                return OddsAndOuts.Properties.Resources.bet80;
            if (nChipNum == 8)
                return OddsAndOuts.Properties.Resources.bet8;

            // This fallback covers every number not matched above, including negatives.
            return OddsAndOuts.Properties.Resources.noPic;
        }
    }
}
