// A player of a replayed hand: seat, name, starting stack, the cards the hand history shows, and where the
// replayer draws the player's cards, dealer button, bets and last action on the table picture.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Replayer
{
    internal class Player
    {
        internal string Name;
        internal int Seat, SeatIndex;
        internal double StartingStack;
        internal bool Hero;
        internal string HandShownInHH;
        internal Point CardPosition, DealerPosition, BetPosition, ActionPosition;

        /// <summary>
        /// Seats the players (in seat order) round a table picture of tableSize: 6 places up to 6 players, else
        /// 9 or more, spread evenly, the first at the top left and going anticlockwise.
        /// </summary>
        internal static void RefreshPlayersPositions(List<Player> players, Size tableSize)
        {
            int places = players.Count <= 6 ? 6 : Math.Max(players.Count, 9);
            int cx = tableSize.Width / 2, cy = tableSize.Height * 2 / 5;
            for (int i = 0; i < players.Count; i++)
            {
                Player p = players[i];
                p.SeatIndex = i * places / players.Count;
                double angle = (240 - 360.0 * p.SeatIndex / places) * Math.PI / 180, cos = Math.Cos(angle), sin = Math.Sin(angle);
                p.CardPosition = new Point(cx + (int)(cos * tableSize.Width * 0.4) - TableConfig.CardSize.Width / 2 - 10, cy + (int)(sin * tableSize.Height * 0.36) - TableConfig.CardSize.Height / 2);
                p.BetPosition = new Point(cx + (int)(cos * tableSize.Width * 0.25), cy + (int)(sin * tableSize.Height * 0.2));
                p.DealerPosition = new Point(p.BetPosition.X + 30, p.BetPosition.Y);
                p.ActionPosition = new Point(cos < 0 ? p.CardPosition.X + TableConfig.CardSize.Width + 22 : p.CardPosition.X - 75, p.CardPosition.Y);
            }
        }

        /// <summary>The stack after currentAction: the starting stack less the chips put in, plus what was won.</summary>
        internal double GetStackLeft(Game game, Action currentAction)
        {
            double stack = StartingStack;
            foreach (Action action in game.StreetActions)
            {
                if (action.Player == this)
                    stack += action.ActionType == Action.action_types.ACTION_WIN ? action.TotAmount : -action.Amount;
                if (action == currentAction) break;
            }
            return stack;
        }

        /// <summary>The chips put in on the street of actions[actionIndex], up to that action.</summary>
        internal double GetTotalBetsOnStreet(List<Action> actions, int actionIndex)
        {
            double total = 0;
            for (int i = 0; i <= actionIndex; i++)
                if (actions[i].Player == this && actions[i].Street == actions[actionIndex].Street) total += actions[i].Amount;
            return total;
        }

        /// <summary>The position at the table, counted from the player on the button seat.</summary>
        internal Hand.hand_position GetPosition(Game game)
        {
            int n = game.Players.Count, button = game.Players.FindIndex(p => p.Seat == game.ButtonSeat);
            return Hand.Positions[n][(game.Players.IndexOf(this) - button + n) % n];
        }
    }
}
