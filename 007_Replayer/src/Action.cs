// One step of a replayed hand: a player's action, or (with no player) the dealing of a street.
namespace Replayer
{
    internal class Action
    {
        internal enum action_types { ACTION_NONE, ACTION_SB, ACTION_BB, ACTION_FOLD, ACTION_CHECK, ACTION_CALL, ACTION_BET, ACTION_RAISE, ACTION_WIN }

        internal action_types ActionType;
        internal Player Player;
        internal int Street;
        // The chips the action puts in; TotAmount is the player's total on the street after it (for a win, the amount won).
        internal double Amount, TotAmount;
        internal string SAction = "";
    }
}
