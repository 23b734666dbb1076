using System.Drawing;

namespace OddsAndOuts
{
    /// <summary>
    /// A seat at the table: where its cards, bets and dealer button are drawn, its position, its
    /// two cards and its last action.
    /// </summary>
    class Player
    {
        public Point pCard1;
        public Point BetPosition;
        public Point p6MaxBet;
        public Point pHeadsUpBet;
        public Point pHeadsUpCard1;
        public Point p6MaxCard1;
        public Rectangle pDeal;
        public Rectangle pHeadsUpDeal;
        public Rectangle p6MaxDeal;

        public GameRules.hand_position Position;
        public PlayerHand Hand;
        public GameRules.action_types Action;
        public bool Human;
        public int Seat;
        public bool Folded;
        public bool WillingToCheckCall;
        public bool WillingToCheckRaise;
        public bool WillingToCheckRaiseAllIn;

        public Player()
        {
            Position = GameRules.hand_position.NONE;
            Hand = new PlayerHand();
            Action = GameRules.action_types.ACTION_NONE;
        }
    }
}
