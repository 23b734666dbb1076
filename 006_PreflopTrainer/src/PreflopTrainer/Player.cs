/*
 * Holds one seat's state: screen rectangles for two table layouts, fold/acted flags, bet amounts
 * and a hand. It also maps a seat position number onto a small category.
 */
using System;
using System.Drawing;

namespace PreflopTrainer
{
    class Player
    {
        public Rectangle pDeal;
        public Rectangle pBet;
        public Rectangle pRect;
        public Rectangle pRect2;
        public Rectangle p6MaxDeal;
        public Rectangle p6MaxBet;
        public Rectangle p6MaxRect;
        public Rectangle p6MaxRect2;

	    public bool Human;
	    public bool Fold;
	    public bool Acted;

	    public int Position;
	    public int Bet;
	    public int Willing;
	    public Hand Hand;
	    public int Roll;
	    public int Action;
        public int Seat;

	    /// <summary>
	    /// Maps Position to a category from 0 to 4. 0 and 8 give 2, 5 to 7 give 1, and 3 and 4 give
	    /// 0. 1 gives 3, and every other value, such as 2, 9 or a negative, gives 4.
	    /// </summary>
	    public int GetPosition()
	    {
    		if(Position == 0 || Position == 8)
                return 2;
            else if (Position == 5 || Position == 6 || Position == 7)
                return 1;
            else if (Position == 3 || Position == 4)
                return 0;
            else if (Position == 1)
                return 3;
            else
                return 4;
	    }

	    public Player()
	    {
		    this.Hand = new Hand();
	    }
    }
}
