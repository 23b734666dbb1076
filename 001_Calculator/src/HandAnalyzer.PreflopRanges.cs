/*
 * The preflop range tables (grouped hands as in GetHandsTo3BetWith) and the preflop line tests that
 * the opponent-range code asks for, with the two-argument GetLabelNumber.
 */
using System.Collections;
using System.Collections.Generic;

namespace Calculator
{
    internal partial class HandAnalyzer
    {
        public static string GetLabelNumber(double d, int v)
        {
            return GetLabelNumber(d, v, null);
        }

        private Hashtable GetHandsToOpenRaiseWith()
        {
            string[] early = new string[]
            {
                "66", "77", "88", "99", "TT", "JJ", "QQ", "KK", "AA",
                "ATs", "AJs", "AQs", "AKs", "KTs", "KJs", "KQs", "QTs", "QJs", "JTs", "T9s",
                "AJo", "AQo", "AKo", "KQo"
            };
            string[] middle = new string[]
            {
                "55", "66", "77", "88", "99", "TT", "JJ", "QQ", "KK", "AA",
                "A9s", "ATs", "AJs", "AQs", "AKs", "KTs", "KJs", "KQs", "QTs", "QJs", "JTs", "T9s", "98s",
                "ATo", "AJo", "AQo", "AKo", "KJo", "KQo"
            };
            string[] cutoff = new string[]
            {
                "22", "33", "44", "55", "66", "77", "88", "99", "TT", "JJ", "QQ", "KK", "AA",
                "A2s", "A3s", "A4s", "A5s", "A6s", "A7s", "A8s", "A9s", "ATs", "AJs", "AQs", "AKs",
                "K9s", "KTs", "KJs", "KQs", "Q9s", "QTs", "QJs", "J9s", "JTs", "T8s", "T9s", "97s", "98s", "87s", "76s", "65s",
                "A8o", "A9o", "ATo", "AJo", "AQo", "AKo", "KTo", "KJo", "KQo", "QTo", "QJo", "JTo"
            };
            string[] button = new string[]
            {
                "22", "33", "44", "55", "66", "77", "88", "99", "TT", "JJ", "QQ", "KK", "AA",
                "A2s", "A3s", "A4s", "A5s", "A6s", "A7s", "A8s", "A9s", "ATs", "AJs", "AQs", "AKs",
                "K5s", "K6s", "K7s", "K8s", "K9s", "KTs", "KJs", "KQs", "Q7s", "Q8s", "Q9s", "QTs", "QJs",
                "J7s", "J8s", "J9s", "JTs", "T7s", "T8s", "T9s", "96s", "97s", "98s", "86s", "87s", "75s", "76s", "65s", "54s",
                "A2o", "A3o", "A4o", "A5o", "A6o", "A7o", "A8o", "A9o", "ATo", "AJo", "AQo", "AKo",
                "K9o", "KTo", "KJo", "KQo", "Q9o", "QTo", "QJo", "J9o", "JTo", "T9o", "98o"
            };
            string[] blinds = new string[]
            {
                "22", "33", "44", "55", "66", "77", "88", "99", "TT", "JJ", "QQ", "KK", "AA",
                "A2s", "A3s", "A4s", "A5s", "A6s", "A7s", "A8s", "A9s", "ATs", "AJs", "AQs", "AKs",
                "K7s", "K8s", "K9s", "KTs", "KJs", "KQs", "Q8s", "Q9s", "QTs", "QJs", "J8s", "J9s", "JTs", "T8s", "T9s", "97s", "98s", "87s", "76s", "65s",
                "A7o", "A8o", "A9o", "ATo", "AJo", "AQo", "AKo", "KTo", "KJo", "KQo", "QTo", "QJo", "JTo"
            };
            Hashtable ranges = new Hashtable();
            ranges.Add("UTG", new List<string>(early));
            ranges.Add("EP", new List<string>(early));
            ranges.Add("MP", new List<string>(middle));
            ranges.Add("CO", new List<string>(cutoff));
            ranges.Add("BTN", new List<string>(button));
            ranges.Add("SB", new List<string>(blinds));
            ranges.Add("BB", new List<string>(blinds));
            return ranges;
        }

        private List<string> GetHandsToCall3BetWithIP()
        {
            string[] pocket = new string[]
            {
                "77", "88", "99", "TT", "JJ", "QQ",
                "ATs", "AJs", "AQs", "KJs", "KQs", "QJs", "JTs", "T9s", "98s",
                "AQo"
            };

            return new List<string>(pocket);
        }

        private List<string> GetHandsToCall3BetWithOOP()
        {
            string[] pocket = new string[]
            {
                "99", "TT", "JJ", "QQ",
                "AJs", "AQs", "KQs",
                "AQo"
            };

            return new List<string>(pocket);
        }

        private List<string> GetHandsToCall4BetWith()
        {
            string[] pocket = new string[]
            {
                "JJ", "QQ", "KK", "AA",
                "AQs", "AKs",
                "AKo"
            };

            return new List<string>(pocket);
        }

        private List<string> GetHandsToLimpCallWith()
        {
            string[] pocket = new string[]
            {
                "22", "33", "44", "55", "66", "77", "88", "99",
                "A2s", "A3s", "A4s", "A5s", "A6s", "A7s", "A8s", "A9s",
                "K9s", "KTs", "Q9s", "QTs", "J9s", "JTs", "T9s", "98s", "87s", "76s", "65s", "54s",
                "ATo", "KTo", "KJo", "QTo", "QJo", "JTo"
            };

            return new List<string>(pocket);
        }

        private List<string> GetHandsCallUnraisedPotWith()
        {
            string[] pocket = new string[]
            {
                "22", "33", "44", "55", "66", "77", "88", "99", "TT", "JJ",
                "A2s", "A3s", "A4s", "A5s", "A6s", "A7s", "A8s", "A9s", "ATs", "AJs", "AQs",
                "K2s", "K3s", "K4s", "K5s", "K6s", "K7s", "K8s", "K9s", "KTs", "KJs", "KQs",
                "Q5s", "Q6s", "Q7s", "Q8s", "Q9s", "QTs", "QJs", "J6s", "J7s", "J8s", "J9s", "JTs",
                "T6s", "T7s", "T8s", "T9s", "95s", "96s", "97s", "98s", "85s", "86s", "87s", "74s", "75s", "76s", "64s", "65s", "53s", "54s", "43s",
                "A2o", "A3o", "A4o", "A5o", "A6o", "A7o", "A8o", "A9o", "ATo", "AJo",
                "K8o", "K9o", "KTo", "KJo", "KQo", "Q8o", "Q9o", "QTo", "QJo", "J8o", "J9o", "JTo", "T8o", "T9o", "97o", "98o", "87o", "76o"
            };

            return new List<string>(pocket);
        }

        /// <summary>The blinds' calling ranges by the position of the open raiser.</summary>
        private Hashtable GetHandsToCallWithWhenBlindsOpenRaised()
        {
            string[] againstEarly = new string[]
            {
                "22", "33", "44", "55", "66", "77", "88", "99", "TT", "JJ",
                "ATs", "AJs", "AQs", "KTs", "KJs", "KQs", "QTs", "QJs", "JTs", "T9s", "98s", "87s",
                "AJo", "AQo", "KQo"
            };
            string[] againstLate = new string[]
            {
                "22", "33", "44", "55", "66", "77", "88", "99", "TT", "JJ",
                "A2s", "A3s", "A4s", "A5s", "A6s", "A7s", "A8s", "A9s", "ATs", "AJs", "AQs",
                "K8s", "K9s", "KTs", "KJs", "KQs", "Q8s", "Q9s", "QTs", "QJs", "J8s", "J9s", "JTs",
                "T8s", "T9s", "97s", "98s", "86s", "87s", "75s", "76s", "65s", "54s",
                "A8o", "A9o", "ATo", "AJo", "AQo", "KTo", "KJo", "KQo", "QTo", "QJo", "JTo"
            };
            Hashtable ranges = new Hashtable();
            foreach (string position in new string[] { "UTG", "EP", "MP" })
                ranges.Add(position, new List<string>(againstEarly));
            foreach (string position in new string[] { "CO", "BTN", "SB", "BB" })
                ranges.Add(position, new List<string>(againstLate));
            return ranges;
        }

        /// <summary>The calling ranges of the players outside the blinds by the position of the open raiser.</summary>
        private Hashtable GetHandsToCallWithWhenNonBlindsOpenRaised()
        {
            string[] againstEarly = new string[]
            {
                "22", "33", "44", "55", "66", "77", "88", "99", "TT", "JJ",
                "AJs", "AQs", "KQs", "QJs", "JTs",
                "AQo"
            };
            string[] againstLate = new string[]
            {
                "22", "33", "44", "55", "66", "77", "88", "99", "TT", "JJ",
                "A9s", "ATs", "AJs", "AQs", "KTs", "KJs", "KQs", "QTs", "QJs", "JTs", "T9s", "98s", "87s", "76s",
                "AJo", "AQo", "KQo"
            };
            Hashtable ranges = new Hashtable();
            foreach (string position in new string[] { "UTG", "EP", "MP" })
                ranges.Add(position, new List<string>(againstEarly));
            foreach (string position in new string[] { "CO", "BTN", "SB", "BB" })
                ranges.Add(position, new List<string>(againstLate));
            return ranges;
        }

        /// <summary>The number of preflop raises before each of the player's actions.</summary>
        private static List<KeyValuePair<Action, int>> PreflopActionsWithRaisesBefore(HandHistory handHistory, Player player)
        {
            List<KeyValuePair<Action, int>> result = new List<KeyValuePair<Action, int>>();
            int raises = 0;
            foreach (Action a in handHistory.PreflopActions)
            {
                if (a.PlayerName.Equals(player.PlayerName)) result.Add(new KeyValuePair<Action, int>(a, raises));
                if (a.SAction.Equals("Raises")) raises++;
            }
            return result;
        }

        private static bool PlayerActedPreflopFacingRaises(HandHistory handHistory, Player player, string sAction, int raises)
        {
            foreach (KeyValuePair<Action, int> a in PreflopActionsWithRaisesBefore(handHistory, player))
                if (a.Key.SAction.Equals(sAction) && a.Value == raises) return true;
            return false;
        }

        private static bool PlayerDid3BetPreflop(HandHistory handHistory, Player player)
        {
            return PlayerActedPreflopFacingRaises(handHistory, player, "Raises", 1);
        }

        private static bool PlayerDid4BetPreflop(HandHistory handHistory, Player player)
        {
            return PlayerActedPreflopFacingRaises(handHistory, player, "Raises", 2);
        }

        private static bool PlayerCalled3BetPreflop(HandHistory handHistory, Player player)
        {
            return PlayerActedPreflopFacingRaises(handHistory, player, "Calls", 2);
        }

        private static bool PlayerCalled4BetPreflop(HandHistory handHistory, Player player)
        {
            return PlayerActedPreflopFacingRaises(handHistory, player, "Calls", 3);
        }

        /// <summary>The player limped and then called a raise.</summary>
        private static bool PlayerLimpedThenCalledPreflop(HandHistory handHistory, Player player)
        {
            bool limped = false;
            foreach (KeyValuePair<Action, int> a in PreflopActionsWithRaisesBefore(handHistory, player))
            {
                if (a.Key.SAction.Equals("Calls") && a.Value == 0) limped = true;
                else if (limped && a.Key.SAction.Equals("Calls")) return true;
            }
            return false;
        }

        /// <summary>The open raiser whose raise the player called, or null.</summary>
        private static Player PlayerCalledOpenRaisePreflop(HandHistory handHistory, Player player)
        {
            if (!PlayerActedPreflopFacingRaises(handHistory, player, "Calls", 1)) return null;
            foreach (Action a in handHistory.PreflopActions)
                if (a.SAction.Equals("Raises")) return handHistory.Players[a.PlayerName] as Player;
            return null;
        }
    }
}
