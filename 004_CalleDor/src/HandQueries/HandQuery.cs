/*
 * Narrows player hands down to those that match table size, date range, game type, seat action and
 * a pro-or-trial check, and returns the matches in a new BlockingCollection. Two wrappers feed
 * FilterHands: one copies a BlockingCollection into a list, and the other passes a list with the
 * action filter switched off. When a Stake is supplied, its own hands and stake test replace the
 * list-based filtering entirely. A nested comparer orders hands newest first, so that a hand cap
 * keeps the most recent matches.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using System.Linq;
using System.Data;
using Npgsql;
using CalleDor._5;
using HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters;
using HoldemManager.Infrastructure.Filters;

namespace HandQueries
{
    internal partial class HandQuery
    {
        /// <summary>
        /// ToList produces a separate list, so any sort inside FilterHands reorders that copy and
        /// not the caller's collection.
        /// </summary>
        internal static BlockingCollection<IHM2PlayerHand> FilterHandsFromCollection(bool onlyShorthandHand, bool onlyFiveHandedHand, bool onlyFullRingHand, bool selectAllStudySessionHand, DateTime dtFrom, DateTime dtTo, string strLbHandType, Stake selectedStake, int maxHandCounts, Categories.HandResult.SeatPosition handActions, BlockingCollection<IHM2PlayerHand> allHands)
        {
            return FilterHands(onlyShorthandHand, onlyFiveHandedHand, onlyFullRingHand, selectAllStudySessionHand, dtFrom, dtTo, strLbHandType, selectedStake, maxHandCounts, handActions, allHands.ToList());
        }
        /// <summary>
        /// Passing SeatPosition.None disables the action check in FilterHands. The caller's list is
        /// handed over directly, so it can be sorted in place.
        /// </summary>
        internal static BlockingCollection<IHM2PlayerHand> FilterHandsFromList(bool onlyShorthandHand, bool onlyFiveHandedHand, bool onlyFullRingHand, bool selectAllStudySessionHand, DateTime dtFrom, DateTime dtTo, string strLbHandType, Stake selectedStake, int maxHandCounts, List<IHM2PlayerHand> allHands)
        {
            return FilterHands(onlyShorthandHand, onlyFiveHandedHand, onlyFullRingHand, selectAllStudySessionHand, dtFrom, dtTo, strLbHandType, selectedStake, maxHandCounts, Categories.HandResult.SeatPosition.None, allHands);
        }
        /// <summary>
        /// When selectedStake is null, strLbHandType must be non-null, because Equals is called on
        /// it. The allHands list is sorted in place whenever maxHandCounts is positive.
        /// </summary>
        internal static BlockingCollection<IHM2PlayerHand> FilterHands(bool onlyShorthandHand, bool onlyFiveHandedHand, bool onlyFullRingHand, bool selectAllStudySessionHand, DateTime dtFrom, DateTime dtTo, string strLbHandType, Stake selectedStake, int maxHandCounts, Categories.HandResult.SeatPosition handActions, List<IHM2PlayerHand> allHands)
        {
            // Study-session mode overrides the supplied dates and covers every hand up to the
            // current time.
            if (selectAllStudySessionHand)
            {
                dtFrom = DateTime.MinValue;
                dtTo = DateTime.Now;
            }

            HandTimestampComparer studyHandComparer = new HandTimestampComparer(HandTimestampComparer.SortOrder.Desc);
            // Sorting newest first only matters when a cap applies. With maxHandCounts 3 and
            // passing hands from days 1 to 5, the kept hands are days 5, 4 and 3.
            if (maxHandCounts > 0)
                allHands.Sort(studyHandComparer);

            BlockingCollection<IHM2PlayerHand> result = new BlockingCollection<IHM2PlayerHand>();
            // A stake takes precedence. Its hands are kept only if they pass the stake test, a
            // strict date range that excludes both endpoints, and the pro-or-trial check. Table
            // size, game type, action and the cap are all ignored, and allHands goes unused apart
            // from the earlier sort.
            if (selectedStake != null)
            {
                foreach (IHM2PlayerHand hand in selectedStake.AllHands.Where(selectedStake.IsStakeSutisfied).Where(h => h.HandTimestamp > dtFrom && h.HandTimestamp < dtTo))
                {
                    if (CalleDor._5.HandProFilter.IsSutisfiedForProOrTrial(hand))
                    {
                        result.Add(hand);
                    }
                }
                return result;
            }


            // A label selects a game type when it equals either of two string-table entries. A
            // label that matches none leaves gameTypes empty, so the loop below adds nothing.
            List<GameType> gameTypes = new List<GameType>();
            if (strLbHandType.Equals(StringTable.StringTable.GetString2(671140)) || strLbHandType.Equals(StringTable.StringTable.GetString2(671162)))
                gameTypes.Add(GameType.HoldemNoLimit);
            if (strLbHandType.Equals(StringTable.StringTable.GetString2(671184)) || strLbHandType.Equals(StringTable.StringTable.GetString2(671206)))
                gameTypes.Add(GameType.Hold81Hidden);
            if (strLbHandType.Equals(StringTable.StringTable.GetString2(671218)) || strLbHandType.Equals(StringTable.StringTable.GetString2(671240)))
                gameTypes.Add(GameType.Holdem811);
             if (strLbHandType.Equals(StringTable.StringTable.GetString2(671252)) || strLbHandType.Equals(StringTable.StringTable.GetString2(671274)))
                gameTypes.Add(GameType.Hold6Hidden);
             if (strLbHandType.Equals(StringTable.StringTable.GetString2(671284)) || strLbHandType.Equals(StringTable.StringTable.GetString2(671306)))
                gameTypes.Add(GameType.HoldemStud);

            int cnt = 0;
            foreach (IHM2PlayerHand hand in allHands)
            {
                // Shorthand together with five-handed keeps exactly 5 players, and shorthand alone
                // keeps 5 or 6. Full ring keeps 7 to 10, so setting it together with shorthand
                // rejects every hand.
                if (onlyShorthandHand && onlyFiveHandedHand)
                {
                    if (hand.NumberOfPlayers != 5)
                        continue;
                }
                if (onlyShorthandHand && !onlyFiveHandedHand)
                {
                    if (hand.NumberOfPlayers < 5 || hand.NumberOfPlayers > 6)
                        continue;
                }
                if (onlyFullRingHand)
                {
                    if (hand.NumberOfPlayers < 7 || hand.NumberOfPlayers > 10)
                        continue;
                }
                // Both bounds are inclusive on this path, so a hand stamped exactly at dtFrom or
                // dtTo is kept.
                if (hand.HandTimestamp < dtFrom)
                    continue;
                if (hand.HandTimestamp > dtTo)
                    continue;
                // Hands with fewer than 5 or more than 10 players are dropped even when no
                // table-size flag is set.
                if (hand.NumberOfPlayers < 5 || hand.NumberOfPlayers > 10)
                    continue;
                if (handActions != Categories.HandResult.SeatPosition.None && Categories.HandResult.GetPlayerAction(hand) != handActions)
                    continue;
                // Tournament hands never pass. cnt only counts accepted hands. When maxHandCounts
                // is 0 or below, cnt is already 1 after the first add and never equals it, so no
                // cap applies.
                if (!hand.IsTourney && gameTypes.Contains(hand.HandPokerGame))
                {
                    if (CalleDor._5.HandProFilter.IsSutisfiedForProOrTrial(hand))
                    {
                        result.Add(hand);
                        cnt++;
                        if (cnt == maxHandCounts)
                            break;
                    }
                }
            }

            return result;
        }

        private partial class HandTimestampComparer : IComparer<IHM2PlayerHand>
        {
            internal enum SortOrder { Asc, Desc }

            private SortOrder sortOrder;

            public HandTimestampComparer(SortOrder sortOrder)
            {
                this.sortOrder = sortOrder;
            }

            /// <summary>
            /// The parameterless constructor defaults to ascending, oldest-first order.
            /// </summary>
            public HandTimestampComparer()
            {
                sortOrder = SortOrder.Asc;
            }

            /// <summary>
            /// In Asc order, a later x returns 1; Desc flips both signs so later hands sort first.
            /// Equal timestamps return 0, and List.Sort is unstable, so the order among such hands
            /// is not preserved.
            /// </summary>
            public int Compare(IHM2PlayerHand x, IHM2PlayerHand y)
            {
                if (sortOrder == SortOrder.Asc)
                {
                    if (x.HandTimestamp > y.HandTimestamp)
                        return 1;
                    if (x.HandTimestamp < y.HandTimestamp)
                        return -1;
                    return 0;
                }
                if (x.HandTimestamp < y.HandTimestamp)
                    return 1;
                if (x.HandTimestamp > y.HandTimestamp)
                    return -1;
                return 0;
            }
        }
    }
}
