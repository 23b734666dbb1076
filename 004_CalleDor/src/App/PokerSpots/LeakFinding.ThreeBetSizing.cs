/*
 * Looks for a three-bet sizing leak in one stake's hands. AnalyzeStake sends a progress message
 * through changedHandler, then runs CollectMatchingHands twice with the same stake, player, date
 * and limit arguments but different hand predicates. It keeps whichever resulting finding has a
 * negative margin, with the passive-VPIP finding checked first. A chosen range finding is tagged
 * with a rounded figure that CalculateEquity reads from a row built by
 * PreflopHandFilters.BuildRow. When neither margin is negative, nothing is reported and null comes
 * back.
 */
namespace App.PokerSpots
{
    using System;
    using CollectionHelpers;
    using HoldemHandFilters;
    using HoldemManager.Infrastructure.Interfaces.Services.Poker;
    using CalleDor._5;
    using Localization;
    using StringTable;

    internal partial class LeakFinding
    {
        /// <summary>
        /// Predicate passed to CollectMatchingHands as a HandFilter. A hand passes only if all of
        /// these hold: its hole-card string is in the list, its flop made-hand code is one of six
        /// listed values, DidVPIP is set, the facing-player mapping is 3 or 4, its preflop actions
        /// start with "C/R", and the action code for index 1 is 11.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool IsInHoleCardRange(IHM2PlayerHand hand)
        {
            // The literal entries and the StringTable lookups form one array that is rebuilt on
            // every call; WindowUtilities.ContainsObject matches HoleCardString against it, and
            // the && chain stops at the first failed test.
            if (
                WindowUtilities.ContainsObject(hand.HoleCardString, new string[]
                                              {
                                                  "67o", "76o", "78o", "87o", "89o", "98o", "9Ts",
                                                  "T9s",
                                                  "TJs", "JTs", "JQs", "QJs", "J9s", "QTs", "KJs", "KQs", "KTs", "K9s",
                                                  "T8s",
                                                  "97s", "87s", "86s", "76s", "75s", "65s", "54s", "Q9s", "J8s", "T7s",
                                                  "96s",
                                                  "Q8s", "J7s", "T6s", "95s", "85s", "75o", "65o", "54o", "J9o",
                                                  "Q9o",
                                                  StringTable.GetString2(811240), StringTable.GetString2(811250), StringTable.GetString2(811260),
                                                  StringTable.GetString2(811270), StringTable.GetString2(811280), StringTable.GetString2(811290),
                                                  StringTable.GetString2(811300), StringTable.GetString2(811310), StringTable.GetString2(811320),
                                                  StringTable.GetString2(811330), StringTable.GetString2(811340), StringTable.GetString2(811350),
                                                  StringTable.GetString2(811360), StringTable.GetString2(811370), StringTable.GetString2(811380),
                                                  StringTable.GetString2(811390), StringTable.GetString2(811400), StringTable.GetString2(811410),
                                                  StringTable.GetString2(811420), StringTable.GetString2(811430), StringTable.GetString2(811440),
                                                  StringTable.GetString2(811450), StringTable.GetString2(811460), StringTable.GetString2(811470),
                                                  StringTable.GetString2(811480), StringTable.GetString2(811490), StringTable.GetString2(811500),
                                                  StringTable.GetString2(811510), StringTable.GetString2(811520), StringTable.GetString2(811530),
                                                  StringTable.GetString2(811540), StringTable.GetString2(811550), StringTable.GetString2(811560),
                                                  StringTable.GetString2(811570), StringTable.GetString2(811580), StringTable.GetString2(811590),
                                                  StringTable.GetString2(811600), StringTable.GetString2(811610), StringTable.GetString2(811620),
                                                  StringTable.GetString2(811630), StringTable.GetString2(811640), StringTable.GetString2(811650),
                                                  StringTable.GetString2(811660), StringTable.GetString2(811670), StringTable.GetString2(811680),
                                                  StringTable.GetString2(811690), StringTable.GetString2(811700), StringTable.GetString2(811710),
                                                  StringTable.GetString2(811720), StringTable.GetString2(811730), StringTable.GetString2(811740),
                                                  StringTable.GetString2(811750), StringTable.GetString2(811760), StringTable.GetString2(811770),
                                                  StringTable.GetString2(811780), StringTable.GetString2(811790), StringTable.GetString2(811800),
                                                  StringTable.GetString2(811810), StringTable.GetString2(811820), StringTable.GetString2(811830),
                                                  StringTable.GetString2(811840), StringTable.GetString2(811850), StringTable.GetString2(811860),
                                                  StringTable.GetString2(811870), StringTable.GetString2(811880), StringTable.GetString2(811890),
                                                  StringTable.GetString2(811900), StringTable.GetString2(811910), StringTable.GetString2(811920),
                                                  StringTable.GetString2(811930), StringTable.GetString2(811940), StringTable.GetString2(811950),
                                                  StringTable.GetString2(811960), StringTable.GetString2(811970), StringTable.GetString2(811980),
                                                  StringTable.GetString2(811990), StringTable.GetString2(812000), StringTable.GetString2(812010),
                                                  StringTable.GetString2(812020), StringTable.GetString2(812030), StringTable.GetString2(812040),
                                                  StringTable.GetString2(812050), StringTable.GetString2(812060), StringTable.GetString2(812070),
                                                  StringTable.GetString2(812080), StringTable.GetString2(812090), StringTable.GetString2(812100),
                                                  StringTable.GetString2(812110), StringTable.GetString2(812120), StringTable.GetString2(812130),
                                                  StringTable.GetString2(812140), StringTable.GetString2(812150), StringTable.GetString2(812160),
                                                  StringTable.GetString2(812170), StringTable.GetString2(812180), StringTable.GetString2(812190),
                                                  StringTable.GetString2(812200), StringTable.GetString2(812210), StringTable.GetString2(812220),
                                                  StringTable.GetString2(812230), StringTable.GetString2(812240), StringTable.GetString2(812250),
                                                  StringTable.GetString2(812260), StringTable.GetString2(812270), StringTable.GetString2(812280),
                                                  StringTable.GetString2(812290), StringTable.GetString2(812300), StringTable.GetString2(812310),
                                                  StringTable.GetString2(812320), StringTable.GetString2(812330), StringTable.GetString2(812340),
                                                  StringTable.GetString2(812350), StringTable.GetString2(812360), StringTable.GetString2(812370),
                                                  StringTable.GetString2(812380)
                                              }) &&
                WindowUtilities.ContainsObject(hand.FlopMadeHandValueInt, new object[] { 26, 27, 28, 29, 44,
                                               45 }) && hand.DidVPIP)
            {
                // Both 3 and 4 are accepted; the mapping is computed a second time only when the
                // first call does not return 3.
                if (PreflopHandFilters.MapPreflopFacingPlayer(hand) == 3 || PreflopHandFilters.MapPreflopFacingPlayer(hand) == 4)
                {
                    // Hands that pass the card, flop and VPIP tests but whose action string has a
                    // different prefix fall through to false.
                    if (hand.PreflopActionsString.StartsWith("C/R"))
                    {
                        // Once every earlier test has passed, this comparison alone decides the
                        // result.
                        return PreflopHandFilters.MapActionsToCode(hand, 1) == 11;
                    }
                }
            }
            // Reached whenever any outer or nested condition fails.
            return false;
        }

        /// <summary>
        /// Sends a message to the changedHandler subscriber with a null second argument; with no
        /// subscriber it does nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void RaiseMessage(string message)
        {
            if (changedHandler != null)
            {
                changedHandler(message, null);
            }
        }

        /// <summary>
        /// Returns at most one finding. A negative margin on the passive finding takes priority
        /// over one on the range finding, and null means neither finding showed a loss.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static LeakFinding AnalyzeStake(Stake stake, bool optionA, bool optionB,
            bool optionC, string playerName, bool optionD,
            DateTime startDate, DateTime endDate, int
                limit)
        {
            // The same label is both broadcast as the progress message and assigned to both
            // collected findings.
            string label = "HoldemFocus";
            RaiseMessage(label);
            // All three tags are translated before any branch runs, so every return path can
            // attach its tag directly.
            string leakBustersTag = LocalizationManager.TranslateWithFallback(">>> Leak Busters"),
                   sizingLeakTag = LocalizationManager.TranslateWithFallback(">>> 3 Bet Sizing Leak"),
                   bluffTooSmallTag = LocalizationManager.TranslateWithFallback(">>> 3 Bet Bluff Too Small");
            // Both collections run before either margin is examined, so the second query is paid
            // for even when the first finding is the one returned.
            var passiveFinding =
                CollectMatchingHands(new HandFilter(IsPassiveVpipHand), stake, optionA, optionB,
                                 optionC, playerName, optionD,
                                 startDate, endDate, limit);
            passiveFinding.Label = label;
            var rangeFinding =
                CollectMatchingHands(new HandFilter(IsInHoleCardRange), stake, optionA, optionB,
                                 optionC, playerName, optionD,
                                 startDate, endDate, limit);
            rangeFinding.Label = label;
            // The passive finding is tested first; the range finding is considered alone only when
            // this margin is zero or positive.
            if (passiveFinding.Margin < 0)
            {
                // The range finding wins when it holds at least as many hands. With 12 range hands
                // against 10 passive, the range finding is returned with an equity tag; with 8
                // against 10, the passive finding gets the Leak Busters tag.
                if (rangeFinding.Hands2.Count >= passiveFinding.Hands2.Count / 1)
                {
                    // Rounding happens before the threshold test. A raw 5.996 becomes 6.00 and
                    // gets the sizing-leak tag, while 5.994 becomes 5.99 and gets the
                    // bluff-too-small tag.
                    double equity = Math.Round(CalculateEquity(stake, optionA, optionB, optionC, playerName, optionD, startDate, endDate), 2);
                    if (equity >= 6)
                    {
                        // The rounded value is attached as text through ToString, so its
                        // formatting follows the current culture.
                        AddTagWithValue(rangeFinding, sizingLeakTag, equity.ToString());
                    }
                    else
                    {
                        AddTagWithValue(rangeFinding, bluffTooSmallTag, equity.ToString());
                    }
                    return rangeFinding;
                }
                // Only the tag is added here, with no equity value, and CalculateEquity is never
                // called on this path.
                AddTag(passiveFinding, leakBustersTag);
                return passiveFinding;
            }
            // Reached only when the passive margin is not negative; the equity tagging then
            // repeats the logic of the first branch.
            if (rangeFinding.Margin < 0)
            {
                double equity = Math.Round(CalculateEquity(stake, optionA, optionB, optionC, playerName, optionD, startDate, endDate), 2);
                if (equity >= 6)
                {
                    AddTagWithValue(rangeFinding, sizingLeakTag, equity.ToString());
                }
                else
                {
                    AddTagWithValue(rangeFinding, bluffTooSmallTag, equity.ToString());
                }

                return rangeFinding;
            }
            // Callers must handle null, which means no leak was found for these arguments.
            return null;
        }

        /// <summary>
        /// Builds one row from optionB, optionC, a fixed true flag, the date range, the player
        /// name, -1 and the stake, then returns its Metric83 value. optionA and optionD are
        /// accepted but not passed on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static float CalculateEquity(Stake stake, bool optionA, bool optionB, bool optionC, string playerName,
                                         bool optionD, DateTime startDate,
                                         DateTime endDate)
        {
            var row = PreflopHandFilters.BuildRow(optionB, optionC, true, startDate, endDate, playerName, -1, stake);
            if (row != null)
            {
                return row.Metric83;
            }
            // With no row, the result is 0. Because 0 is below 6, AnalyzeStake then attaches the
            // bluff-too-small tag with the value "0".
            return 0;
        }

        /// <summary>
        /// Repeats the flop made-hand, VPIP and action-code tests of IsInHoleCardRange. In place of
        /// the hole-card list, the facing-player check and the "C/R" prefix, it requires
        /// CalledPreflopThreeBet.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsThreeBetSpot(IHM2PlayerHand hand)
        {
            return WindowUtilities.ContainsObject(hand.FlopMadeHandValueInt, new object[] { 26, 27, 28, 29, 44,
                                                  45 }) && hand.DidVPIP &&
                   hand.CalledPreflopThreeBet && PreflopHandFilters.MapActionsToCode(hand, 1) == 11;
        }
    }
}
