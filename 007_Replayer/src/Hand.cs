// Hole cards and board cards of a replayed hand: their images, and the positions at a table of n players.
using System;
using System.Drawing;
using Replayer.Properties;

namespace Replayer
{
    internal class Hand
    {
        internal enum hand_position { POS_BTN, POS_SB, POS_BB, POS_UTG, POS_UTG_1, POS_MP_1, POS_MP_2, POS_LP, POS_CO, NONE }

        // Positions[n][i]: the position of the i-th player after the button at a table of n (2 to 10) players.
        internal static hand_position[][] Positions;

        internal static void InitPositions()
        {
            hand_position[] middle = { hand_position.POS_UTG, hand_position.POS_UTG_1, hand_position.POS_MP_1, hand_position.POS_MP_2, hand_position.POS_LP, hand_position.POS_CO };
            Positions = new hand_position[11][];
            Positions[2] = new[] { hand_position.POS_SB, hand_position.POS_BB };
            for (int n = 3; n <= 10; n++)
            {
                Positions[n] = new hand_position[n];
                for (int i = 0; i < n; i++)
                    Positions[n][i] = i < 3 ? (hand_position)i : middle[i == n - 1 ? 5 : Math.Min(i - 3, 4)];
            }
        }

        /// <summary>The image of a card named like "Ah" or "7c".</summary>
        internal static Image GetCardImage(string card)
        {
            return (Image)Resources.ResourceManager.GetObject(card);
        }

        /// <summary>The images of the two hole cards written like "AhKd"; two empty entries when they are unknown.</summary>
        internal static Bitmap[] GetHoleCardsImages(string cards)
        {
            return cards == null ? new Bitmap[2] : new[] { (Bitmap)GetCardImage(cards.Substring(0, 2)), (Bitmap)GetCardImage(cards.Substring(2, 2)) };
        }
    }
}
