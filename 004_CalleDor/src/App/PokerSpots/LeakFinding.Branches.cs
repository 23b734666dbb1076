/*
 * Builds leak findings for a chosen street by running hand filters over the module's selected
 * player hands and picking which filtered result to report. BuildBranches dispatches on street to
 * a fixed set of builder methods, and builders such as BuildPrimaryBranch and ChooseBetterBranch
 * call CollectMatchingHands once per filter. CollectMatchingHands walks the hands returned by
 * HandQuery.FilterHandsFromList, keeps those the filter accepts, and totals their winnings and
 * all-in equity into a new finding. The builders then compare margins and hand counts between a
 * broad and a narrower filter, attach tags, and return one finding or null. FormatMessages later
 * turns a finding's message lines into localized text.
 */
namespace App.PokerSpots
{
    using Localization;
    using CollectionHelpers;
    using HoldemHandFilters;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;

    internal partial class LeakFinding
    {
        /// <summary>
        /// Predicate that decides whether a single player hand belongs in a finding;
        /// CollectMatchingHands invokes it once per candidate hand.
        /// </summary>
        private delegate bool HandFilter(HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand hand);

        /// <summary>
        /// Starts every finding with empty message and hand lists so callers can add to them
        /// without null checks; BaselineValue begins as NaN, so any ordered comparison against it
        /// is false until it is assigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LeakFinding()
        {
            MessageLines = new List<KeyValuePair<string, string[]>>();
            BaselineValue = double.NaN;
            Hands2 = new List<Categories.HandResult>();
        }

        /// <summary>
        /// Runs two filters over the same hand set, tags both, and returns one of them. If the
        /// first finding loses money, the second is preferred when it holds at least half as many
        /// hands, using integer division (7 first hands gives 3, so a second with 3 or more wins);
        /// otherwise the first is returned. If the first does not lose, a losing second wins
        /// outright, and otherwise the one with more hands wins, with ties going to the second.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static LeakFinding ChooseBetterBranch(CalleDor._5.Stake stake, bool optionA, bool optionB, bool optionC, string text, bool optionD, DateTime startDate, DateTime endDate, int value)
        {
            string label = StringTable.StringTable.GetString2(814422);
            string category = StringTable.StringTable.GetString2(814542);
            RaiseMessage(label);
            string firstTag = StringTable.StringTable.GetString2(814766);
            string secondTag = StringTable.StringTable.GetString2(814778);
            // Both findings receive the same label and category; only their tags differ.
            LeakFinding first = CollectMatchingHands(new HandFilter(IsTwoPairHand), stake, optionA, optionB, optionC, text, optionD, startDate, endDate, value);
            AddTag(first, firstTag);
            first.Category = category;
            first.Label = label;
            // The rounded equity tag is added only above 50; Math.Round uses banker's rounding by
            // default, so 52.5 becomes 52.
            if (first.AverageEquity > 50d)
            {
                AddTagWithValue(first, StringTable.StringTable.GetString2(814790), Math.Round(first.AverageEquity).ToString());
            }
            LeakFinding second = CollectMatchingHands(new HandFilter(IsTwoPairFilteredHand), stake, optionA, optionB, optionC, text, optionD, startDate, endDate, value);
            AddTag(second, secondTag);
            second.Category = category;
            second.Label = label;
            if (second.AverageEquity > 50d)
            {
                AddTagWithValue(second, StringTable.StringTable.GetString2(814802), Math.Round(second.AverageEquity).ToString());
            }
            if (first.Margin < 0d)
            {
                if (second.Hands2.Count >= (first.Hands2.Count / 2))
                {
                    return second;
                }
                if (first.Margin < 0d)
                {
                    return first;
                }
            }
            else
            {
                if (second.Margin < 0d)
                {
                    return second;
                }
                if (first.Hands2.Count <= second.Hands2.Count)
                {
                    return second;
                }
                return first;
            }
            return null;
        }

        /// <summary>
        /// Puts each message line on its own line. A key with no arguments is translated as is;
        /// otherwise the translation is used as a composite format string filled with the line's
        /// values, so {0} takes the first value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string FormatMessages(LeakFinding finding)
        {
            string result = "";
            foreach (KeyValuePair<string, string[]> line in finding.MessageLines)
            {
                // The separator is added only once the accumulated text holds non-whitespace, so
                // lines that translate to blank at the start produce no leading newline.
                if (!string.IsNullOrWhiteSpace(result))
                {
                    result += Environment.NewLine;
                }
                if (line.Value.Length == 0)
                {
                    result += LocalizationManager.TranslateWithFallback(line.Key);
                }
                else
                {
                    result += string.Format(LocalizationManager.TranslateWithFallback(line.Key), (object[])line.Value);
                }
            }
            return result;
        }

        /// <summary>
        /// Accepts a hand whose flop made-hand value is 21 or 22, where the player voluntarily put
        /// money in, whose action code for street 1 is 28 or 33, and whose highest flop card rank
        /// is 11, 10, 9 or 8. The integer comparison runs first, so hands failing it never reach
        /// the helper lookups.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MatchesFlopPattern(HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand hand)
        {
            if (hand.FlopMadeHandValueInt == 21 || hand.FlopMadeHandValueInt == 22)
            {
                if (hand.DidVPIP && WindowUtilities.ContainsObject((object)PreflopHandFilters.MapActionsToCode(hand, 1), new object[] { 28, 33 }))
                {
                    return WindowUtilities.ContainsObject((object)PreflopHandFilters.GetHighestFlopCardRank(hand), new object[] { 11, 10, 9, 8 });
                }
            }
            return false;
        }

        /// <summary>
        /// Same test as MatchesFlopPattern plus the condition that HandResult.IsExcluded is false,
        /// so every hand it accepts is also accepted by MatchesFlopPattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MatchesFlopPatternExcluded(HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand hand)
        {
            if (hand.FlopMadeHandValueInt == 21 || hand.FlopMadeHandValueInt == 22)
            {
                if (hand.DidVPIP && !Categories.HandResult.IsExcluded(hand) && WindowUtilities.ContainsObject((object)PreflopHandFilters.MapActionsToCode(hand, 1), new object[] { 28, 33 }))
                {
                    return WindowUtilities.ContainsObject((object)PreflopHandFilters.GetHighestFlopCardRank(hand), new object[] { 11, 10, 9, 8 });
                }
            }
            return false;
        }

        /// <summary>
        /// Narrows MatchesFlopPatternExcluded further by requiring StreetWentAllInAsInt to equal 2,
        /// so its matches are a subset of both earlier filters.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MatchesFlopPatternAllIn(HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand hand)
        {
            if (hand.FlopMadeHandValueInt == 21 || hand.FlopMadeHandValueInt == 22)
            {
                if (hand.DidVPIP && !Categories.HandResult.IsExcluded(hand) && hand.StreetWentAllInAsInt == 2 && WindowUtilities.ContainsObject((object)PreflopHandFilters.MapActionsToCode(hand, 1), new object[] { 28, 33 }))
                {
                    return WindowUtilities.ContainsObject((object)PreflopHandFilters.GetHighestFlopCardRank(hand), new object[] { 11, 10, 9, 8 });
                }
            }
            return false;
        }

        /// <summary>
        /// Applies the three nested flop filters from broadest to narrowest. A non-losing broad
        /// finding is returned when it has any hands, else null. A losing one triggers the
        /// exclusion filter; if that keeps at most half the hands (10 broad hands allow up to 5),
        /// the all-in filter's finding is returned, otherwise the excluded finding is.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static LeakFinding BuildPrimaryBranch(CalleDor._5.Stake stake, bool optionA, bool optionB, bool optionC, string text, bool optionD, DateTime startDate, DateTime endDate, int value)
        {
            string label = StringTable.StringTable.GetString2(814814);
            string category = StringTable.StringTable.GetString2(814984);
            RaiseMessage(label);
            LeakFinding all = CollectMatchingHands(new HandFilter(MatchesFlopPattern), stake, optionA, optionB, optionC, text, optionD, startDate, endDate, value);
            all.Category = category;
            all.Label = label;
            if (all.Margin < 0d)
            {
                LeakFinding excluded = CollectMatchingHands(new HandFilter(MatchesFlopPatternExcluded), stake, optionA, optionB, optionC, text, optionD, startDate, endDate, value);
                excluded.Category = category;
                excluded.Label = label;
                if (excluded.Hands2.Count <= (all.Hands2.Count / 2))
                {
                    LeakFinding allIn = CollectMatchingHands(new HandFilter(MatchesFlopPatternAllIn), stake, optionA, optionB, optionC, text, optionD, startDate, endDate, value);
                    allIn.Category = category;
                    allIn.Label = label;
                    // AverageEquity stays 0 when no hand had all-in equity, so such a finding
                    // takes the 40-or-below tag; the value is appended unrounded here, unlike in
                    // ChooseBetterBranch.
                    if (allIn.AverageEquity <= 40d)
                    {
                        AddTagWithValue(allIn, StringTable.StringTable.GetString2(815188), allIn.AverageEquity.ToString());
                    }
                    else
                    {
                        AddTagWithValue(allIn, StringTable.StringTable.GetString2(815200), allIn.AverageEquity.ToString());
                    }
                    return allIn;
                }
                AddTag(excluded, StringTable.StringTable.GetString2(815212));
                return excluded;
            }
            if (all.Hands2.Count > 0)
            {
                AddTag(all, StringTable.StringTable.GetString2(815224));
                return all;
            }
            return null;
        }

        /// <summary>
        /// Chooses the builders for street 0 to 3 and calls each once with the same filter
        /// arguments, in list order; any other street yields an empty list. Entries can be null
        /// because builders such as BuildPrimaryBranch return null when nothing qualifies, so
        /// callers must check each item.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<LeakFinding> BuildBranches(int street, CalleDor._5.Stake stake, bool optionA, bool optionB, bool optionC, string text, bool optionD, DateTime startDate, DateTime endDate, int value)
        {
            List<LeakFinding> findings = new List<LeakFinding>();
            if (street == 0)
            {
                findings.Add(EvaluateSpot(stake, optionA, optionB, optionC, text, optionD, startDate, endDate, value));
                findings.Add(FindLeak(stake, optionA, optionB, optionC, text, optionD, startDate, endDate, value));
                findings.Add(SelectPreflopLeak(stake, optionA, optionB, optionC, text, optionD, startDate, endDate, value));
                findings.Add(SelectMissedRaiseLeak(stake, optionA, optionB, optionC, text, optionD, startDate, endDate, value));
                findings.Add(Evaluate(stake, optionA, optionB, optionC, text, optionD, startDate, endDate, value));
            }
            else if (street == 1)
            {
                findings.Add(BuildPrimaryBranch(stake, optionA, optionB, optionC, text, optionD, startDate, endDate, value));
                findings.Add(ChooseBetterBranch(stake, optionA, optionB, optionC, text, optionD, startDate, endDate, value));
                findings.Add(FindPreflopLeak(stake, optionA, optionB, optionC, text, optionD, startDate, endDate, value));
                findings.Add(FindCallingLeak(stake, optionA, optionB, optionC, text, optionD, startDate, endDate, value));
                findings.Add(AnalyzeStake(stake, optionA, optionB, optionC, text, optionD, startDate, endDate, value));
                findings.Add(FindRiverDrawLeak(stake, optionA, optionB, optionC, text, optionD, startDate, endDate, value));
                findings.Add(FindFlopCheckLeak(stake, optionA, optionB, optionC, text, optionD, startDate, endDate, value));
            }
            else if (street == 2)
            {
                findings.Add(EvaluateFlushDraw(stake, optionA, optionB, optionC, text, optionD, startDate, endDate, value));
                findings.Add(EvaluateStraightDraw(stake, optionA, optionB, optionC, text, optionD, startDate, endDate, value));
                findings.Add(EvaluateGutshotDraw(stake, optionA, optionB, optionC, text, optionD, startDate, endDate, value));
            }
            else if (street == 3)
            {
                findings.Add(FindRiverCallDownLeak(stake, optionA, optionB, optionC, text, optionD, startDate, endDate, value));
                findings.Add(FindCheckCallLeak(stake, optionA, optionB, optionC, text, optionD, startDate, endDate, value));
                findings.Add(FindTripsLeak(stake, optionA, optionB, optionC, text, optionD, startDate, endDate, value));
                findings.Add(FindRiverThinValueLeak(stake, optionA, optionB, optionC, text, optionD, startDate, endDate, value));
            }
            foreach (LeakFinding finding in findings)
            {
                // Each finding is logged with its message line count and hand count, with fixed
                // replacement text for null entries so the loop does not dereference them.
                CalleDor.Shell.Logger.Log(StringTable.StringTable.GetString2(815236) + (finding == null ? StringTable.StringTable.GetString2(815270) : finding.MessageLines.Count.ToString()) + StringTable.StringTable.GetString2(815282) + (finding == null ? StringTable.StringTable.GetString2(815306) : finding.Hands2.Count.ToString()));
            }
            return findings;
        }

        /// <summary>
        /// Builds a fresh finding from every hand that survives the query filters and the given
        /// predicate. Margin sums NetAmountWon, AverageBigBlindsWon is big blinds per 100 hands,
        /// and AverageEquity averages only hands with nonzero all-in equity. For example, hands
        /// winning 1.5, -0.5 and 2 big blinds give 3 × 100 / 3 = 100; all-in equities of 60 and 30
        /// plus one zero give 90 / 2 = 45.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static LeakFinding CollectMatchingHands(HandFilter filter, CalleDor._5.Stake stake, bool optionA, bool optionB, bool optionC, string text, bool optionD, DateTime startDate, DateTime endDate, int value)
        {
            CalleDor.Shell.Logger.Log(StringTable.StringTable.GetString2(815318));
            LeakFinding finding = new LeakFinding();
            try
            {
                // Totals start at zero so the averages below stay 0 when no hand, or no all-in
                // hand, qualifies, and no division by zero occurs.
                finding.Margin = finding.AverageEquity = 0d;
                finding.Threshold3 = 0d;
                finding.EquityCount = 0d;
                double bigBlindsWon = 0d;
                CalleDor.Shell.Logger.Log(StringTable.StringTable.GetString2(815352));
                // The selected hands are materialized with ToList before filtering; optionB is
                // passed both as is and negated in the third position.
                foreach (HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand hand in HandQueries.HandQuery.FilterHandsFromList(optionB, optionC, !optionB, optionD, startDate, endDate, text, stake, value, CalleDor._5.LeakBusterModule.Instance.SelectedPlayerHands.ToList<HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand>()))
                {
                    if (filter.Invoke(hand))
                    {
                        Categories.HandResult result = new Categories.HandResult();
                        result.PlayerHand = hand;
                        bigBlindsWon += (double)hand.NetBigBlindsWon;
                        finding.Margin += (double)hand.NetAmountWon;
                        // Zero is treated as no all-in equity, so such hands add to the money
                        // totals but not to the equity average.
                        if (hand.EquityPCTWhenAllin != 0)
                        {
                            finding.EquityCount++;
                            finding.Threshold3 += hand.EquityPCTWhenAllin;
                        }
                        finding.Hands2.Add(result);
                    }
                }
                CalleDor.Shell.Logger.Log(StringTable.StringTable.GetString2(815386));
                if (finding.Hands2.Count > 0)
                {
                    finding.AverageBigBlindsWon = (bigBlindsWon * 100d) / finding.Hands2.Count;
                }
                if (finding.EquityCount > 0d)
                {
                    finding.AverageEquity = finding.Threshold3 / finding.EquityCount;
                }
            }
            catch (Exception ex)
            {
                // Failures are logged in full before being rethrown, so a failing query or filter
                // aborts the whole builder rather than returning a partial finding.
                CalleDor.Shell.Logger.LogIfAdvanced(ex.ToString());
                throw ex;
            }
            return finding;
        }
    }
}
