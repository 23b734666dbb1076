/*
 * Pairs two cards and sorts them into numbered groups from 1 to 11 by rank and by whether their
 * suits match. The rank-and-suit table in GetGroup is the only logic. The other fields are plain
 * data filled in by callers.
 */
namespace PreflopTrainer
{
    class Hand
    {
        /// <summary>
        /// Starts at 11, the same as GetGroup's last fallback. GetGroup returns its result and
        /// never writes this field.
        /// </summary>
        public int Group;
        public bool Suited;
        public int Position;
        public Card Card1;
        public Card Card2;

        /// <summary>
        /// An if/else chain is tested top-down and the first match wins. Each two-rank test checks
        /// both card orders, so swapping Card1 and Card2 never changes the result. "Suited" here
        /// just means equal Suit values. In expressions like "A &amp;&amp; B || C &amp;&amp; D",
        /// &amp;&amp; binds tighter than ||, so each half is one card order. Where a combination
        /// only counts when suited, the extra parentheses keep the suit test applied to both
        /// orders. Worked example: Card1 7 and Card2 9 of different suits reaches the 9/7 branch
        /// and returns 11.
        /// </summary>
        public int GetGroup()
        {
            // Value 14 is the highest rank the table tests. Its cases come first, and the same
            // pattern then repeats for 13, 12 and so on downward.
            if (Card1.Value == 14 && Card2.Value == 14)
                return 1;
            else if (Card1.Value == 14 && Card2.Value == 13 || Card2.Value == 14 && Card1.Value == 13)
                return (Card1.Suit == Card2.Suit) ? 1 : 2;
            else if (Card1.Value == 14 && Card2.Value == 12 || Card2.Value == 14 && Card1.Value == 12)
                return (Card1.Suit == Card2.Suit) ? 2 : 3;
            else if (Card1.Value == 14 && Card2.Value == 11 || Card2.Value == 14 && Card1.Value == 11)
                return (Card1.Suit == Card2.Suit) ? 2 : 4;
            else if (Card1.Value == 14 && Card2.Value == 10 || Card2.Value == 14 && Card1.Value == 10)
                return (Card1.Suit == Card2.Suit) ? 3 : 6;
            else if (Card1.Value == 14 && Card2.Value == 9 || Card2.Value == 14 && Card1.Value == 9)
                return (Card1.Suit == Card2.Suit) ? 5 : 8;
            else if ((Card1.Value == 14 || Card2.Value == 14) && Card1.Suit == Card2.Suit)
                return 5;
            else if (Card1.Value == 13 && Card2.Value == 13)
                return 1;
            else if (Card1.Value == 13 && Card2.Value == 12 || Card2.Value == 13 && Card1.Value == 12)
                return (Card1.Suit == Card2.Suit) ? 2 : 4;
            else if (Card1.Value == 13 && Card2.Value == 11 || Card2.Value == 13 && Card1.Value == 11)
                return (Card1.Suit == Card2.Suit) ? 3 : 5;
            else if (Card1.Value == 13 && Card2.Value == 10 || Card2.Value == 13 && Card1.Value == 10)
                return (Card1.Suit == Card2.Suit) ? 4 : 6;
            else if (Card1.Value == 13 && Card2.Value == 9 || Card2.Value == 13 && Card1.Value == 9)
                return (Card1.Suit == Card2.Suit) ? 6 : 8;
            else if ((Card1.Value == 13 || Card2.Value == 13) && Card1.Suit == Card2.Suit)
                return 7;
            else if (Card1.Value == 12 && Card2.Value == 12)
                return 1;
            else if (Card1.Value == 12 && Card2.Value == 11 || Card2.Value == 12 && Card1.Value == 11)
                return (Card1.Suit == Card2.Suit) ? 3 : 5;
            else if (Card1.Value == 12 && Card2.Value == 10 || Card2.Value == 12 && Card1.Value == 10)
                return (Card1.Suit == Card2.Suit) ? 4 : 6;
            else if (Card1.Value == 12 && Card2.Value == 9 || Card2.Value == 12 && Card1.Value == 9)
                return (Card1.Suit == Card2.Suit) ? 5 : 8;
            else if ((Card1.Value == 12 && Card2.Value == 8 || Card2.Value == 12 && Card1.Value == 8) && Card1.Suit == Card2.Suit)
                return 7;
            else if (Card1.Value == 11 && Card2.Value == 11)
                return 1;
            else if (Card1.Value == 11 && Card2.Value == 10 || Card2.Value == 11 && Card1.Value == 10)
                return (Card1.Suit == Card2.Suit) ? 3 : 5;
            else if (Card1.Value == 11 && Card2.Value == 9 || Card2.Value == 11 && Card1.Value == 9)
                return (Card1.Suit == Card2.Suit) ? 4 : 7;
            else if (Card1.Value == 11 && Card2.Value == 8 || Card2.Value == 11 && Card1.Value == 8)
                return (Card1.Suit == Card2.Suit) ? 6 : 8;
            else if ((Card1.Value == 11 && Card2.Value == 7 || Card2.Value == 11 && Card1.Value == 7) && Card1.Suit == Card2.Suit)
                return 8;
            else if (Card1.Value == 10 && Card2.Value == 10)
                return 2;
            else if (Card1.Value == 10 && Card2.Value == 9 || Card2.Value == 10 && Card1.Value == 9)
                return (Card1.Suit == Card2.Suit) ? 4 : 7;
            else if (Card1.Value == 10 && Card2.Value == 8 || Card2.Value == 10 && Card1.Value == 8)
                return (Card1.Suit == Card2.Suit) ? 5 : 8;
            else if ((Card1.Value == 10 && Card2.Value == 7 || Card2.Value == 10 && Card1.Value == 7) && Card1.Suit == Card2.Suit)
                return 7;
            else if (Card1.Value == 9 && Card2.Value == 9)
                return 3;
            else if (Card1.Value == 9 && Card2.Value == 8 || Card2.Value == 9 && Card1.Value == 8)
                return (Card1.Suit == Card2.Suit) ? 4 : 7;
            else if (Card1.Value == 9 && Card2.Value == 7 || Card2.Value == 9 && Card1.Value == 7)
                return (Card1.Suit == Card2.Suit) ? 5 : 11;
            else if ((Card1.Value == 9 && Card2.Value == 6 || Card2.Value == 9 && Card1.Value == 6) && Card1.Suit == Card2.Suit)
                return 8;
            else if (Card1.Value == 8 && Card2.Value == 8)
                return 4;
            else if (Card1.Value == 8 && Card2.Value == 7 || Card2.Value == 8 && Card1.Value == 7)
                return (Card1.Suit == Card2.Suit) ? 5 : 8;
            else if (Card1.Value == 8 && Card2.Value == 6 || Card2.Value == 8 && Card1.Value == 6)
                return (Card1.Suit == Card2.Suit) ? 6 : 11;
            else if ((Card1.Value == 8 && Card2.Value == 5 || Card2.Value == 8 && Card1.Value == 5) && Card1.Suit == Card2.Suit)
                return 8;
            else if (Card1.Value == 7 && Card2.Value == 7)
                return 5;
            else if (Card1.Value == 7 && Card2.Value == 6 || Card2.Value == 7 && Card1.Value == 6)
                return (Card1.Suit == Card2.Suit) ? 5 : 8;
            else if (Card1.Value == 7 && Card2.Value == 5 || Card2.Value == 7 && Card1.Value == 5)
                return (Card1.Suit == Card2.Suit) ? 6 : 11;
            else if ((Card1.Value == 7 && Card2.Value == 4 || Card2.Value == 7 && Card1.Value == 4) && Card1.Suit == Card2.Suit)
                return 8;
            else if (Card1.Value == 6 && Card2.Value == 6)
                return 6;
            else if (Card1.Value == 6 && Card2.Value == 5 || Card2.Value == 6 && Card1.Value == 5)
                return (Card1.Suit == Card2.Suit) ? 5 : 8;
            else if (Card1.Value == 6 && Card2.Value == 4 || Card2.Value == 6 && Card1.Value == 4)
                return (Card1.Suit == Card2.Suit) ? 7 : 11;
            else if (Card1.Value == 5 && Card2.Value == 5)
                return 6;
            else if (Card1.Value == 5 && Card2.Value == 4 || Card2.Value == 5 && Card1.Value == 4)
                return (Card1.Suit == Card2.Suit) ? 6 : 8;
            else if (Card1.Value == 5 && Card2.Value == 3 || Card2.Value == 5 && Card1.Value == 3)
                return (Card1.Suit == Card2.Suit) ? 7 : 11;
            else if (Card1.Value == 4 && Card2.Value == 4)
                return 7;
            else if (Card1.Value == 4 && Card2.Value == 3 || Card2.Value == 4 && Card1.Value == 3)
                return (Card1.Suit == Card2.Suit) ? 7 : 11;
            else if (Card1.Value == 4 && Card2.Value == 2 || Card2.Value == 4 && Card1.Value == 2)
                return (Card1.Suit == Card2.Suit) ? 8 : 11;
            else if (Card1.Value == 3 && Card2.Value == 3)
                return 7;
            else if (Card1.Value == 3 && Card2.Value == 2 || Card2.Value == 3 && Card1.Value == 2)
                return (Card1.Suit == Card2.Suit) ? 8 : 11;
            else if (Card1.Value == 2 && Card2.Value == 2)
                return 7;
            else if (Card1.Value == 14 || Card2.Value == 14)
                return 9;
            else if (Card1.Suit == Card2.Suit)
                return 10;
            else
                return 11;
        }

        /// <summary>
        /// Both cards are created so GetGroup never dereferences null on a fresh hand. Their
        /// defaults, Value 0 and Suit 0, count as suited, so GetGroup on a fresh hand returns 10
        /// while Group says 11.
        /// </summary>
        public Hand()
        {
            Card1 = new Card();
            Card2 = new Card();
            Group = 11;
            Position = 0;
        }
    }
}
