namespace OddsAndOuts
{
    /// <summary>
    /// Table rules shared by 005 and 003: seat positions, action kinds, the 52 card names (a
    /// card's deck id is its index) and the size of the table's card and dealer images.
    /// </summary>
    public static class GameRules
    {
        public enum hand_position { POS_BTN, POS_SB, POS_BB, POS_UTG, POS_UTG_1, POS_MP_1, POS_MP_2, POS_LP, POS_CO, NONE };
        public enum action_types { ACTION_NONE, ACTION_SB, ACTION_BB, ACTION_POST_SB, ACTION_POST_BB, ACTION_FOLD, ACTION_CHECK, ACTION_CALL, ACTION_RAISE, ACTION_BET };

        // Seat i of a table gets entry i: the blinds first, the button last.
        public static readonly hand_position[] hand_6max_position = { hand_position.POS_SB, hand_position.POS_BB, hand_position.POS_UTG, hand_position.POS_MP_1, hand_position.POS_CO, hand_position.POS_BTN };
        public static readonly hand_position[] hand_FR_position = { hand_position.POS_SB, hand_position.POS_BB, hand_position.POS_UTG, hand_position.POS_UTG_1, hand_position.POS_MP_1, hand_position.POS_MP_2, hand_position.POS_LP, hand_position.POS_CO, hand_position.POS_BTN };

        public const int CARDW = 50;
        public const int CARDH = 72;
        public const int DEALW = 22;
        public const int DEALH = 22;

        const string Ranks = "23456789TJQKA";

        /// <summary>
        /// "2c", "2d", "2h", "2s", "3c" ... "As".
        /// </summary>
        public static readonly string[] card_names = new string[52];

        static GameRules()
        {
            for (int i = 0; i < 52; i++)
                card_names[i] = Ranks[i / 4].ToString() + "cdhs"[i % 4];
        }

        /// <summary>
        /// 2..14 to its rank letter ("T", "A"), null for other numbers.
        /// </summary>
        public static string GetCardNameByNumber(int n)
        {
            return n >= 2 && n <= 14 ? Ranks[n - 2].ToString() : null;
        }

        /// <summary>
        /// A rank letter to 2..14 (ace high); 1 for anything that is no rank.
        /// </summary>
        public static int GetNumberByCardName(string s)
        {
            return Ranks.IndexOf(s.ToUpper()) + 2;
        }
    }
}
