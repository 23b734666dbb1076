// The pieces of HandResult that steps 4 and 5 call: the player's hands at a seat under a
// step's filter, grouped by hole-card key, and step 5's hands of a seat group and preflop line. The filter arguments come in
// the order the callers pass them; the step 4 factor names are hidden strings, so they select no narrower set of hands.
using System;
using System.Collections.Generic;
using System.Linq;
using CalleDor._5;
using HandAnalysis;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

namespace Categories
{
    internal partial class HandResult
    {
        private static IEnumerable<IHM2PlayerHand> FilteredHands(Stake stake, string preset, bool isUnbounded, int customAmount, bool sixMax, bool includeSuffix, DateTime start, DateTime end)
        {
            return HandQueries.HandQuery.FilterHandsFromList(sixMax, includeSuffix, !sixMax, isUnbounded, start, end, preset, stake, customAmount, LeakBusterModule.Instance.SelectedPlayerHands.ToList());
        }

        // Step 4: the player's hands at one seat.
        internal static List<HandResult> HandsAtSeat(Stake stake, string preset, bool isUnbounded, int customAmount, bool sixMax, bool includeSuffix, DateTime start, DateTime end, string factorType, SeatPosition seat)
        {
            return FilteredHands(stake, preset, isUnbounded, customAmount, sixMax, includeSuffix, start, end).Where(h => GetSeatPosition(h) == seat).Select(h => FromHand(h, false)).ToList();
        }

        // Step 4: the same hands of one hole-card key.
        internal static List<HandResult> HandsAtSeatWithHoleCards(Stake stake, string preset, bool isUnbounded, bool sixMax, bool includeSuffix, int customAmount, DateTime start, DateTime end, string factorType, SeatPosition seat, string holeCards)
        {
            return HandsAtSeat(stake, preset, isUnbounded, customAmount, sixMax, includeSuffix, start, end, factorType, seat).Where(h => h.HoleCards == holeCards).ToList();
        }

        // Step 4: one result per hole-card key (its hands, net won and big blinds summed), the biggest losses first.
        internal static List<HandResult> GroupByHoleCards(List<HandResult> hands)
        {
            return hands.GroupBy(h => h.HoleCards).Select(g => new HandResult
            {
                PlayerHand = g.First().PlayerHand,
                HoleCards = g.Key,
                HandName = g.First().HandName,
                PositionType = g.First().PositionType,
                NetAmountWon = g.Sum(h => h.NetAmountWon),
                EvAmountWon = g.Sum(h => h.EvAmountWon),
                BigBlindsWon = g.Sum(h => h.BigBlindsWon),
                HandsPlayed = g.Sum(h => h.HandsPlayed)
            }).OrderBy(h => h.BigBlindsWon).ToList();
        }

        // Step 4: the big blinds the grouped hands lost (negative) or won.
        internal static double SumBigBlindsWon(List<HandResult> hands)
        {
            return hands.Sum(h => h.BigBlindsWon);
        }

        // Step 5: the player's hands of a seat group whose preflop line is the row's; their net won and big blinds won.
        internal static List<IHM2PlayerHand> GetHands(Stake stake, string preflopLine, HandAnalysisForm.SeatGroup seatGroup, ref double netAmountWon, ref double bigBlindsWon,
            bool sixMax, bool includeSuffix, string preset, bool isUnbounded, int customAmount, DateTime start, DateTime end)
        {
            List<IHM2PlayerHand> hands = FilteredHands(stake, preset, isUnbounded, customAmount, sixMax, includeSuffix, start, end)
                .Where(h => h.PreflopActionsString == preflopLine && InSeatGroup(GetSeatPosition(h), seatGroup)).ToList();
            netAmountWon = (double)hands.Sum(h => h.NetAmountWon);
            bigBlindsWon = (double)hands.Sum(h => h.NetBigBlindsWon);
            return hands;
        }

        private static bool InSeatGroup(SeatPosition seat, HandAnalysisForm.SeatGroup seatGroup)
        {
            switch (seatGroup)
            {
                case HandAnalysisForm.SeatGroup.EarlyPosition: return seat == SeatPosition.EarlyPosition;
                case HandAnalysisForm.SeatGroup.MiddlePosition: return seat == SeatPosition.MiddlePosition;
                case HandAnalysisForm.SeatGroup.Cutoff: return seat == SeatPosition.Cutoff;
                case HandAnalysisForm.SeatGroup.Button: return seat == SeatPosition.Button;
            }
            return seat == SeatPosition.SmallBlind || seat == SeatPosition.BigBlind;
        }
    }
}
