/*
 * Holds the state of one table seat: screen rectangles for each drawn element, activity flags,
 * counters and a CardGame.CardPairComparer created per seat, plus a mapping from position number
 * to category.
 */
namespace Poker.Seating
{
    class TableSeat
    {
        public System.Drawing.Rectangle NameBounds;
        public System.Drawing.Rectangle StackBounds;
        public System.Drawing.Rectangle FirstCardBounds;
        public System.Drawing.Rectangle CardBounds;
        public System.Drawing.Rectangle ButtonBounds;
        public System.Drawing.Rectangle ActionBounds;
        public System.Drawing.Rectangle TimerBounds;
        public System.Drawing.Rectangle AvatarBounds;

        public bool IsActive;
        public bool IsDealer;
        public bool IsFolded;

        public int Position;
        public int Seat;
        public int Chips;
        public CardGame.CardPairComparer Status;
        public int Wins;
        public int Hands;
        public int Rank;

        /// <summary>
        /// Maps Position through fixed lists: 0 or 8 gives 2, 5 to 7 gives 1, 3 or 4 gives 0, and 1
        /// gives 3, while any other value, such as 2, 9 or -1, falls through to 4.
        /// </summary>
        public int GetPositionCategory()
        {
            if (Position == 0 || Position == 8)
                return 2;
            if (Position == 5 || Position == 6 || Position == 7)
                return 1;
            if (Position == 3 || Position == 4)
                return 0;
            if (Position == 1)
                return 3;
            return 4;
        }

        public TableSeat()
        {
            Status = new CardGame.CardPairComparer();
        }
    }
}
