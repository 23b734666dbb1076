// Draws a bet as a stack of chips: the fewest chips of the suite's values (1 cent to 5M) that make it.
using System;
using System.Collections.Generic;
using System.Drawing;
using Replayer.Properties;

namespace Replayer
{
    internal static class BetImageCreator
    {
        static readonly long[] Cents = { 500000000, 100000000, 50000000, 10000000, 2500000, 500000, 100000, 50000, 10000, 2500, 500, 100, 25, 5, 1 };
        static readonly string[] Chips = { "dBet_5M", "dBet_1M", "dBet_500k", "dBet_100k", "dBet_25k", "dBet_5k", "dBet_1k", "dBet_500", "dBet_100", "dBet_25", "dBet_5", "dBet_1", "dBet_25cent", "dBet_5cent", "dBet_1cent" };

        /// <summary>The chips of amount stacked 3 pixels apart, the biggest at the bottom; null for no chips.</summary>
        internal static Image GetBetImage(double amount)
        {
            List<Image> chips = new List<Image>();
            long left = (long)Math.Round(amount * 100);
            for (int i = 0; i < Cents.Length; i++)
                for (; left >= Cents[i]; left -= Cents[i])
                    chips.Add((Image)Resources.ResourceManager.GetObject(Chips[i]));
            if (chips.Count == 0) return null;
            Bitmap stack = new Bitmap(chips[0].Width, chips[0].Height + 3 * (chips.Count - 1));
            using (Graphics g = Graphics.FromImage(stack))
                for (int i = 0; i < chips.Count; i++)
                    g.DrawImage(chips[i], 0, stack.Height - chips[i].Height - 3 * i);
            return stack;
        }
    }
}
