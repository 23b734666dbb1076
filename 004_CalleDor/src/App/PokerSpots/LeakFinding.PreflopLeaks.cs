/*
 * Builds preflop leak findings by running hand predicates over a player's hands and choosing which
 * result to report. Each selector collects hands through CollectMatchingHands, gives every result
 * the same label and category, tags it, and returns a result whose Margin is negative, or null
 * when none is. The Matches methods are plain predicates on one hand, passed in as HandFilter
 * delegates.
 */
using System;
using System.Runtime.CompilerServices;
using CalleDor._5;

namespace App.PokerSpots
{
    internal partial class LeakFinding
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
		  internal static bool MatchesCalledThreeBetSpot(global::HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand e)
		  {
		  	// The stack ratio is 100 times the effective stack divided by the big blind size. For
		  	// example, a 40-cent stack with a big blind size of 100 gives 40, which is inside the
		  	// 0.01 to 85 window. The hand must also be one of the listed holdings, have called a
		  	// three-bet, and not be excluded.
		  	return (100L * e.EffectiveStackSizeInCents) / (double) e.HandBigBlindSize >= 0.01d && (100L * e.EffectiveStackSizeInCents) / (double) e.HandBigBlindSize < 85.0d && CollectionHelpers.WindowUtilities.ContainsObject(e.HoleCardString, new string[] {
		  		"AA", "KK", "QQ", "JJ", "TT", "99", "88", "77", "66", "55", "44", "33", "22", "AKs", "KQs", "AKo", "AKs", "KQs", "QJs", "AQs", "JTs", "ATs", "KJs", "QTs", "T9s", "A9s", "J9s", "K9s", "98s", "Q9s", "T8s", "A8s", "J8s", "K8s", "Q8s", "97s", "T7s", "A7s", "J7s", "K7s", "87s", "Q7s", "T6s", "A6s", "J6s", "96s", "K6s", "Q6s", "86s", "T5s", "A5s", "J5s", "95s", "K5s", "Q5s", "85s", "T4s", "J4s", "K4s", "94s", "Q4s", "T3s", "J3s", "93s", "K3s", "Q3s", "T2s", "J2s", "92s", "K2s", "Q2s"
		  	}) && e.CalledPreflopThreeBet && !Categories.HandResult.IsExcluded(e);
		  }
        [MethodImpl(MethodImplOptions.NoInlining)]
		  internal static LeakFinding SelectPreflopLeak(Stake e, bool h, bool i, bool o, string p, bool s, DateTime t, DateTime x, int @as)
		  {
		  	string by = "eR30Ijfl";
		  	string @do = "19/07/13 02:03:18";
		  	// RaiseMessage receives the label before any hands are collected.
		  	RaiseMessage(by);
		  	string ho = "F4AE_1#PipHands";
		  	string hp = "F4AE_1#PpHands";
		  	// Both findings use the same filter arguments, so they differ only in their hand
		  	// predicate and tag.
		  	LeakFinding hq = CollectMatchingHands(new HandFilter(IsWideThreeBetCall), e, h, i, o, p, s, t, x, @as);
		  	hq.Label = by;
		  	hq.Category = @do;
		  	AddTag(hq, ho);
		  	LeakFinding hr = CollectMatchingHands(new HandFilter(MatchesCalledThreeBetSpot), e, h, i, o, p, s, t, x, @as);
		  	hr.Label = by;
		  	hr.Category = @do;
		  	AddTag(hr, hp);
		  	// The second finding takes priority: a negative hr.Margin wins whatever hq holds. hq
		  	// is returned only when it alone is negative, and null means neither is. For example,
		  	// an hq.Margin of -2 with an hr.Margin of 1 returns hq.
		  	if (hq.Margin < 0.0)
		  	{
		  		if (hr.Margin < 0.0)
		  		{
		  			return hr;
		  		}
		  		return hq;
		  	}
		  	else
		  	{
		  		if (hr.Margin < 0.0)
		  		{
		  			return hr;
		  		}
		  		return null;
		  	}
		  }
        [MethodImpl(MethodImplOptions.NoInlining)]
		  internal static bool MatchesOpenRaiseSpot(global::HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand e)
		  {
		  	// The hand also needs MapPreflopFacingPlayer to return 0, a late seat, a listed
		  	// holding, and the player to have both put money in voluntarily and raised preflop.
		  	return HoldemHandFilters.PreflopHandFilters.MapPreflopFacingPlayer(e) == 0 && Categories.HandResult.GetSeatPosition(e) == Categories.HandResult.SeatPosition.LatePosition && CollectionHelpers.WindowUtilities.ContainsObject(e.HoleCardString, new string[] {
		  		"AK", "AQ", "AJ", "AT", "KQ", "KJ", "KT", "QJ", "QT", "JT", "A9s", "KJs", "KTs", "K2s", "QJs", "QTs", "Q2s", "JTs", "T9s", "KQ", "AQ"
		  	}) && e.DidVPIP && e.DidPFR;
		  }
        [MethodImpl(MethodImplOptions.NoInlining)]
		  internal static bool MatchesFlopContinuationSpot(global::HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand e)
		  {
		  	// This applies the same preflop conditions as MatchesOpenRaiseSpot, plus a listed flop
		  	// made-hand value and a flop continuation bet.
		  	return HoldemHandFilters.PreflopHandFilters.MapPreflopFacingPlayer(e) == 0 && Categories.HandResult.GetSeatPosition(e) == Categories.HandResult.SeatPosition.LatePosition && CollectionHelpers.WindowUtilities.ContainsObject(e.HoleCardString, new string[] {
		  		"AK", "AQ", "AJ", "AT", "KQ", "KJ", "KT", "QJ", "QT", "JT", "A9s", "KJs", "KTs", "K2s", "QJs", "QTs", "Q2s", "JTs", "T9s"
		  	}) && CollectionHelpers.WindowUtilities.ContainsObject(e.FlopMadeHandValueInt, new object[] {
		  		10,
		  		11,
		  		0,
		  		30,
		  		31,
		  		32
		  	}) && e.DidVPIP && e.DidPFR && e.FlopContinuationBetMade;
		  }
        [MethodImpl(MethodImplOptions.NoInlining)]
		  internal static LeakFinding SelectMissedRaiseLeak(Stake e, bool h, bool i, bool o, string p, bool s, DateTime t, DateTime x, int @as)
		  {
		  	string by = "DJ4G9XTh";
		  	string @do = "19/07/13 02:03:18";
		  	RaiseMessage(by);
		  	string ho = "E3PipCoHands";
		  	string hp = "E3PpCoHands";
		  	LeakFinding hq = CollectMatchingHands(new HandFilter(MatchesOpenRaiseSpot), e, h, i, o, p, s, t, x, @as);
		  	hq.Label = by;
		  	hq.Category = @do;
		  	AddTag(hq, ho);
		  	// The flop predicate runs only when the open-raise finding is negative. Otherwise null
		  	// is returned without collecting any more hands.
		  	if (hq.Margin < 0.0)
		  	{
		  		LeakFinding hr = CollectMatchingHands(new HandFilter(MatchesFlopContinuationSpot), e, h, i, o, p, s, t, x, @as);
		  		hr.Label = by;
		  		hr.Category = @do;
		  		AddTag(hr, hp);
		  		// When both findings are negative, the flop finding is returned; otherwise the
		  		// open-raise one is returned.
		  		if (hr.Margin < 0.0)
		  		{
		  			return hr;
		  		}
		  		return hq;
		  	}
		  	return null;
		  }
    }
}
