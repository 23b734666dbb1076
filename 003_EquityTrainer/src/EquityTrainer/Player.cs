/*
 * Holds one seat's layout points, hand, position, last action, stats and betting flags, and
 * computes money figures from a game's action list. Stack and street totals are not stored: they
 * are rebuilt each time by summing this player's Action amounts against StartingStack. CreateCopy
 * produces an independent copy whose Hand and Stats are copied as well. GetPosition folds the
 * detailed position enum into five numeric buckets.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using OddsAndOuts;

namespace EquityTrainer
{
    [System.Serializable]
    class Player
    {
        public Rectangle pDeal;
        public Point pBet;
        public Point pCard1;
        public Point pHeadsUpCard1;
        public Rectangle p6MaxDeal;
        public Rectangle pHeadsUpDeal;
        public Point p6MaxBet;
        public Point pHeadsUpBet;
        
        public Point p6MaxCard1;

        public GameRules.hand_position Position;
        public Hand Hand;
        public GameRules.action_types Action;
        public bool Human;
        public int Seat;
        public bool Folded; 

        /// <summary>
        /// Not set by the constructor, so it must be assigned before CreateCopy, which calls
        /// Stats.CreateCopy unconditionally.
        /// </summary>
        internal Stats Stats;

        public double TotBetsOnStreet; 
        public bool WillingToCheckCall;
        public bool WillingToCheckRaise;
        public bool WillingToCheckRaiseAllIn;

        /// <summary>
        /// Every stack figure starts from this value; for example, with 200 and two own actions of
        /// 50 and 30, GetStackLeft returns 120.
        /// </summary>
        public double StartingStack = 200;

        internal Player CreateCopy()
        {
            Player player = new Player();

            player.StartingStack = this.StartingStack;
            player.pDeal = pDeal;
            player.pBet = pBet;
            player.pCard1 = pCard1;
            player.pHeadsUpCard1 = pHeadsUpCard1;
            player.p6MaxDeal = p6MaxDeal;
            player.pHeadsUpDeal = pHeadsUpDeal;
            player.p6MaxBet = p6MaxBet;
            player.pHeadsUpBet = pHeadsUpBet;
            player.p6MaxCard1 = p6MaxCard1;
            player.Position = Position;
            // Hand and Stats get copies of their own, while the Point and Rectangle fields are
            // structs and copy by value.
            player.Hand = this.Hand.CreateCopy();
            player.Action = this.Action;
            player.Human = Human;
            player.Seat = Seat;
            player.Folded = Folded;
            player.Stats = this.Stats.CreateCopy();
            player.TotBetsOnStreet = TotBetsOnStreet;
            player.WillingToCheckCall = WillingToCheckCall;
            player.WillingToCheckRaise = WillingToCheckRaise;
            player.WillingToCheckRaiseAllIn = WillingToCheckRaiseAllIn;

            return player; 
        }

        /// <summary>
        /// Sums this player's amounts in StreetActions up to and including the entry equal to
        /// currentAction, then stops. If currentAction is not in the list, every action is counted,
        /// as in the overload below.
        /// </summary>
        public double GetStackLeft(Game game, Action currentAction)
        {
            double result = this.StartingStack;
            foreach (Action action in game.StreetActions)
            {
                if (action.Player == this)
                {
                    result -= action.Amount;
                }
                if (action == currentAction)
                {
                    break;
                }
            }
            // The result is clamped at zero, so overspending never yields a negative stack.
            if (result < 0) return 0;

            return result;
        }

        public double GetStackLeft(Game game)
        {
            double result = this.StartingStack;
            foreach (Action action in game.StreetActions)
            {
                if (action.Player == this)
                {
                    result -= action.Amount;
                }
            }
            if (result < 0) result = 0;

            return result;
        }

        /// <summary>
        /// Walks actions 0 through actionIndex inclusive and restarts the sum whenever the Street
        /// value differs from the previous entry's, whoever acted. The result is this player's
        /// total on the street of actions[actionIndex]. Example: [street 0 me 2, street 1 other 10,
        /// street 1 me 20] at index 2 resets at index 1 and returns 20.
        /// </summary>
        public double GetTotalBetsOnStreet(List<Action> actions, int actionIndex)
        {
            double result = 0;
            int preStreetNum = -1;

            // actionIndex must be below actions.Count, or the indexer throws.
            for (int i = 0; i <= actionIndex; i ++)
            {
                if (preStreetNum != actions[i].Street) result = 0;
                preStreetNum = actions[i].Street;
                if (actions[i].Player == this)
                {
                    result += actions[i].Amount;
                }
            }
            return result;
        }

        public Player()
        {
            Position = GameRules.hand_position.NONE;
            this.Hand = new Hand();
            this.Action = GameRules.action_types.ACTION_NONE;
        }

        /// <summary>
        /// Buckets: value 0 or POS_CO give 2; POS_MP_1, POS_MP_2 and POS_LP give 1; POS_UTG and
        /// POS_UTG_1 give 0; POS_SB gives 3; every other value gives 4. The checks run in this
        /// order, so the 0 test wins if an enum member equals 0.
        /// </summary>
        public int GetPosition()
        {

            if (Position == 0 || Position == GameRules.hand_position.POS_CO) return 2;
            else if (Position == GameRules.hand_position.POS_MP_1 || Position == GameRules.hand_position.POS_MP_2 || Position == GameRules.hand_position.POS_LP) return 1;
            else if (Position == GameRules.hand_position.POS_UTG || Position == GameRules.hand_position.POS_UTG_1) return 0;
            else if (Position == GameRules.hand_position.POS_SB) return 3;
            else return 4;
        }
    }
}
