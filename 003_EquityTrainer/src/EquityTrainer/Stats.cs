using System;
using System.Collections.Generic;

namespace EquityTrainer
{
    /// <summary>
    /// A player's preflop tendencies: the share of hands played (VPIP) and raised (PFR), in percent. They
    /// decide the opponents' preflop actions and, read back, the range of hands each opponent holds.
    /// The 169 starting-hand classes are ranked strongest first by a points count (high card, pair,
    /// suited, gap), so "the top x %" is the strongest classes holding x % of the 1326 combinations.
    /// </summary>
    [Serializable]
    class Stats
    {
        internal double VPIP;
        internal double PFR;

        const string Ranks = "23456789TJQKA";
        const string Suits = "cdhs";
        static readonly List<string> classes = new List<string>();
        static readonly Dictionary<string, double> classTop = new Dictionary<string, double>();

        internal Stats CreateCopy()
        {
            return new Stats() { VPIP = VPIP, PFR = PFR };
        }

        internal static Stats CreateRandom(Random random)
        {
            Stats stats = new Stats();
            stats.VPIP = random.Next(12, 46);
            stats.PFR = random.Next(5, (int)stats.VPIP);
            return stats;
        }

        static Stats()
        {
            List<KeyValuePair<string, double>> scored = new List<KeyValuePair<string, double>>();
            for (int hi = 12; hi >= 0; hi--)
            {
                for (int lo = hi; lo >= 0; lo--)
                {
                    double points = hi == 12 ? 10 : hi == 11 ? 8 : hi == 10 ? 7 : hi == 9 ? 6 : (hi + 2) / 2.0;
                    int gap = hi - lo - 1;
                    if (hi == lo)
                    {
                        scored.Add(new KeyValuePair<string, double>("" + Ranks[hi] + Ranks[lo], Math.Max(5, points * 2)));
                        continue;
                    }
                    points -= gap == 0 ? 0 : gap == 1 ? 1 : gap == 2 ? 2 : gap == 3 ? 4 : 5;
                    if (gap <= 1 && hi < 10) points += 1;
                    scored.Add(new KeyValuePair<string, double>("" + Ranks[hi] + Ranks[lo] + "s", points + 2));
                    scored.Add(new KeyValuePair<string, double>("" + Ranks[hi] + Ranks[lo] + "o", points));
                }
            }
            // Stable: equal points keep the order above (higher cards first).
            List<KeyValuePair<string, double>> sorted = new List<KeyValuePair<string, double>>();
            foreach (var kv in scored)
            {
                int i = sorted.FindIndex(x => x.Value < kv.Value);
                sorted.Insert(i < 0 ? sorted.Count : i, kv);
            }
            double combos = 0;
            foreach (var kv in sorted)
            {
                combos += kv.Key.Length == 2 ? 6 : kv.Key[2] == 's' ? 4 : 12;
                classes.Add(kv.Key);
                classTop.Add(kv.Key, combos / 1326);
            }
        }

        /// <summary>
        /// "AhKh" gives "AKs", "AhKd" gives "AKo", "QhQd" gives "QQ".
        /// </summary>
        internal static string ClassOf(string card1, string card2)
        {
            if (Ranks.IndexOf(card1[0]) < Ranks.IndexOf(card2[0]))
            {
                string c = card1; card1 = card2; card2 = c;
            }
            return "" + card1[0] + card2[0] + (card1[0] == card2[0] ? "" : card1[1] == card2[1] ? "s" : "o");
        }

        /// <summary>
        /// The share (0..1) of all combinations that are as strong as this hand or stronger.
        /// </summary>
        internal static double HandRank(string card1, string card2)
        {
            return classTop[ClassOf(card1, card2)];
        }

        /// <summary>
        /// Every combination ("AhKh") of the strongest classes that together hold at most percent % of all
        /// combinations, leaving out those that use a dead card.
        /// </summary>
        internal static List<string> Combos(double percent, ICollection<string> deadCards)
        {
            List<string> result = new List<string>();
            foreach (string c in classes)
            {
                if (classTop[c] > percent / 100) break;
                result.AddRange(ClassCombos(c, deadCards));
            }
            return result;
        }

        /// <summary>
        /// The combinations of one class ("AKs" gives "AcKc", "AdKd", ...) that use no dead card.
        /// </summary>
        internal static List<string> ClassCombos(string handClass, ICollection<string> deadCards)
        {
            List<string> result = new List<string>();
            for (int s1 = 0; s1 < 4; s1++)
            {
                for (int s2 = 0; s2 < 4; s2++)
                {
                    bool fits = handClass.Length == 2 ? s1 < s2 : handClass[2] == 's' ? s1 == s2 : s1 != s2;
                    string card1 = "" + handClass[0] + Suits[s1], card2 = "" + handClass[1] + Suits[s2];
                    if (fits && !deadCards.Contains(card1) && !deadCards.Contains(card2))
                        result.Add(card1 + card2);
                }
            }
            return result;
        }
    }
}
