/*
 * Declares the nested enums that GameRules uses to describe preflop play: table texture, game type
 * and table size, card suits and ranks, player actions, position groups, bet sizes and individual
 * seats.
 */
using System.Windows.Forms;

namespace PreflopTrainer
{
    partial class GameRules
    {
        public enum texture_types { TEXTURE_NORMAL, TEXTURE_LOOSE_PASSIVE, TEXTURE_LOOSE_AGGRESSIVE, TEXTURE_TIGHT_PASSIVE, TEXTURE_TIGHT_AGGRESSIVE };

        public enum e_game_type { GAME_LIMIT, GAME_NOLIMIT };
        public enum e_game_players { PLAYERS_6MAX, PLAYERS_FULL_RING };
        public enum esuits { SPADE, CLUB, HEART, DIAMOND };
        /// <summary>
        /// Ranks carry their face values, from ACE = 14 down to DEUCE = 2, so comparing the numeric
        /// values orders cards by rank.
        /// </summary>
        public enum evalue { ACE = 14, KING = 13, QUEEN = 12, JACK = 11, TEN = 10, NINE = 9, EIGHT = 8, SEVEN = 7, SIX = 6, FIVE = 5, FOUR = 4, THREE = 3, DEUCE = 2 };

        public enum action_types { ACTION_NONE, ACTION_BLINDS, ACTION_FOLD, ACTION_CHECK, ACTION_CALL, ACTION_RAISE, ACTION_RERAISE, ACTION_CALLNC, ACTION_RAISEWP, ACTION_CALL5_10, ACTION_CALLWP, ACTION_LIMP };
        /// <summary>
        /// These are broad seat groups; hand_position below names the individual seats.
        /// </summary>
        public enum positions { EARLY_POSITION, MIDDLE_POSITION, LATE_POSITION, SMALL_BLIND, BIG_BLIND };

        public enum bet_types { BET_NONE, BET_SB, BET_BB, BET_2X, BET_3X, BET_4X };
        public enum hand_position { POS_BUT, POS_SB, POS_BB, POS_UTG, POS_UTG_1, POS_MP_1, POS_MP_2, POS_LP, POS_CO };
        public GameRules()
        {
        }
    }
}
