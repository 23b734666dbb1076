/*
 * Holds one player's two hole cards, the hand's ID, whether it was won and its standardized
 * history text.
 */
using System;

namespace Calculator
{
    class Hand
    {
        internal string Card1;
        internal string Card2;
        internal int NCard1;
        internal int NCard2;

        internal string HandID;

        internal bool Won;

        internal string TimeStamp;

        internal double NetAmountWon;

        internal Double APCMissedValue;

        internal HandHistory HandHistory;

        internal String StandardizedHandHistory;

        internal Hand(String cards, bool won, String handID, String standardizedHandHistory)
        {
            // The cards string needs at least four characters, two per card: "AhKd" gives Card1
            // "Ah" and Card2 "Kd". Shorter input makes Substring throw.
            Card1 = cards.Substring(0, 2);
            Card2 = cards.Substring(2, 2);

            Won = won;

            HandID = handID;

            StandardizedHandHistory = standardizedHandHistory;
        }

        /// <summary>
        /// Leaves every field at its default, so Card1 and Card2 stay null until set.
        /// </summary>
        public Hand()
        {
        }

    }
}
