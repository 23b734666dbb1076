/*
 * Picks hands out of a player's hand history that fit fixed postflop patterns and turns them into
 * labelled findings. Each predicate checks a hand against sets of made-hand codes for the flop,
 * turn and river, preflop facing-player codes, the action codes that MapActionsToCode returns for
 * indexes 1 to 3, and a street metric. Each Find method raises its label as a message first. It
 * then wraps a predicate in a HandFilter and passes it to CollectMatchingHands with the caller's
 * stake, options, filter text, date range and count. Finally it sets the label and a tag, and
 * returns the finding only if it passes a check on hand count or margin, otherwise null.
 */
using HoldemManager.Infrastructure.Enums.Services.Poker;
using CalleDor._5;
using System;
using System.Runtime.CompilerServices;

namespace App.PokerSpots
{
	internal partial class LeakFinding
	{
		/// <summary>
		/// True only when every gate passes in order: facing-player code 1 or 2, a seat in middle
		/// position, cutoff or button, hole cards among the table strings, an allowed flop
		/// made-hand code, and both VPIP and PFR; the result is then the hand's own flop
		/// continuation-bet flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsFlopContinuationBetMade(HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand hand)
		{
			// Only facing-player codes 1 and 2 go on; a hand with code 0 or 3, for example,
			// returns false here before any card check runs.
			if (HoldemHandFilters.PreflopHandFilters.MapPreflopFacingPlayer(hand) != 1 && HoldemHandFilters.PreflopHandFilters.MapPreflopFacingPlayer(hand) != 2)
			{
				return false;
			}
			if (!CollectionHelpers.WindowUtilities.ContainsObject(Categories.HandResult.GetSeatPosition(hand), new object[] { Categories.HandResult.SeatPosition.MiddlePosition, Categories.HandResult.SeatPosition.Cutoff, Categories.HandResult.SeatPosition.Button }))
			{
				return false;
			}
			// The hole-card string must equal one of the strings fetched from the string table, so
			// any hand whose cards are not in this list is dropped here.
			if (!CollectionHelpers.WindowUtilities.ContainsObject(hand.HoleCardString, new string[]
			{
				StringTable.StringTable.GetString2(806852), StringTable.StringTable.GetString2(806862), StringTable.StringTable.GetString2(806872), StringTable.StringTable.GetString2(806882), StringTable.StringTable.GetString2(806892),
				StringTable.StringTable.GetString2(806902), StringTable.StringTable.GetString2(806912), StringTable.StringTable.GetString2(806922), StringTable.StringTable.GetString2(806932), StringTable.StringTable.GetString2(806942),
				StringTable.StringTable.GetString2(806952), StringTable.StringTable.GetString2(806962), StringTable.StringTable.GetString2(806972), StringTable.StringTable.GetString2(806982), StringTable.StringTable.GetString2(806992),
				StringTable.StringTable.GetString2(807002), StringTable.StringTable.GetString2(807012), StringTable.StringTable.GetString2(807022), StringTable.StringTable.GetString2(807032), StringTable.StringTable.GetString2(807042),
				StringTable.StringTable.GetString2(807052), StringTable.StringTable.GetString2(807062), StringTable.StringTable.GetString2(807072), StringTable.StringTable.GetString2(807082), StringTable.StringTable.GetString2(807092),
				StringTable.StringTable.GetString2(807102), StringTable.StringTable.GetString2(807112), StringTable.StringTable.GetString2(807122), StringTable.StringTable.GetString2(807132), StringTable.StringTable.GetString2(807142),
				StringTable.StringTable.GetString2(807152), StringTable.StringTable.GetString2(807162), StringTable.StringTable.GetString2(807172), StringTable.StringTable.GetString2(807182), StringTable.StringTable.GetString2(807192),
				StringTable.StringTable.GetString2(807202), StringTable.StringTable.GetString2(807212), StringTable.StringTable.GetString2(807222), StringTable.StringTable.GetString2(807232), StringTable.StringTable.GetString2(807242),
				StringTable.StringTable.GetString2(807252), StringTable.StringTable.GetString2(807262), StringTable.StringTable.GetString2(807272), StringTable.StringTable.GetString2(807282), StringTable.StringTable.GetString2(807292),
				StringTable.StringTable.GetString2(807302), StringTable.StringTable.GetString2(807312), StringTable.StringTable.GetString2(807322), StringTable.StringTable.GetString2(807332), StringTable.StringTable.GetString2(807342),
				StringTable.StringTable.GetString2(807352), StringTable.StringTable.GetString2(807362), StringTable.StringTable.GetString2(807372), StringTable.StringTable.GetString2(807382), StringTable.StringTable.GetString2(807392),
				StringTable.StringTable.GetString2(807402), StringTable.StringTable.GetString2(807412), StringTable.StringTable.GetString2(807422), StringTable.StringTable.GetString2(807432), StringTable.StringTable.GetString2(807442),
				StringTable.StringTable.GetString2(807452), StringTable.StringTable.GetString2(807462), StringTable.StringTable.GetString2(807472), StringTable.StringTable.GetString2(807482), StringTable.StringTable.GetString2(807492),
				StringTable.StringTable.GetString2(807502), StringTable.StringTable.GetString2(807512), StringTable.StringTable.GetString2(807522), StringTable.StringTable.GetString2(807532), StringTable.StringTable.GetString2(807542),
				StringTable.StringTable.GetString2(807552), StringTable.StringTable.GetString2(807562), StringTable.StringTable.GetString2(807572), StringTable.StringTable.GetString2(807582), StringTable.StringTable.GetString2(807592),
				StringTable.StringTable.GetString2(807602), StringTable.StringTable.GetString2(807612), StringTable.StringTable.GetString2(807622), StringTable.StringTable.GetString2(807632), StringTable.StringTable.GetString2(807642),
				StringTable.StringTable.GetString2(807652), StringTable.StringTable.GetString2(807662), StringTable.StringTable.GetString2(807672), StringTable.StringTable.GetString2(807682), StringTable.StringTable.GetString2(807692),
				StringTable.StringTable.GetString2(807702), StringTable.StringTable.GetString2(807712), StringTable.StringTable.GetString2(807722), StringTable.StringTable.GetString2(807732), StringTable.StringTable.GetString2(807742),
				StringTable.StringTable.GetString2(807752), StringTable.StringTable.GetString2(807762), StringTable.StringTable.GetString2(807772), StringTable.StringTable.GetString2(807782), StringTable.StringTable.GetString2(807792),
				StringTable.StringTable.GetString2(807802), StringTable.StringTable.GetString2(807812), StringTable.StringTable.GetString2(807822), StringTable.StringTable.GetString2(807832), StringTable.StringTable.GetString2(807842),
				StringTable.StringTable.GetString2(807852), StringTable.StringTable.GetString2(807862), StringTable.StringTable.GetString2(807872), StringTable.StringTable.GetString2(807882), StringTable.StringTable.GetString2(807892),
				StringTable.StringTable.GetString2(807902), StringTable.StringTable.GetString2(807912), StringTable.StringTable.GetString2(807922), StringTable.StringTable.GetString2(807932), StringTable.StringTable.GetString2(807942)
			}))
			{
				return false;
			}
			// The flop made-hand code must be one of 10, 11, 0, 30, 31 or 32; any other code ends
			// the check.
			if (!CollectionHelpers.WindowUtilities.ContainsObject(hand.FlopMadeHandValueInt, new object[] { 10, 11, 0, 30, 31, 32 }))
			{
				return false;
			}
			// The hand is rejected unless the player both entered the pot voluntarily and raised
			// preflop, so the continuation-bet flag is read only for the preflop raiser.
			if (!hand.DidVPIP || !hand.DidPFR)
			{
				return false;
			}
			return hand.FlopContinuationBetMade;
		}

		/// <summary>
		/// Three branches test the same made-hand sets and action codes. Branches one and two
		/// differ only in the string-table prefix they check, and each returns true at once. Branch
		/// three is reached only when both fail, and it also needs the river metric below 3. For
		/// example, a hand with facing code 3 whose actions start with the first prefix but not the
		/// second fails branch one, passes branch two and returns true.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool MatchesCheckCallLeak(HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand hand)
		{
			// The flop set includes 45 but the turn and river sets do not, so a hand whose turn or
			// river code is 45 fails every branch.
			if (CollectionHelpers.WindowUtilities.ContainsObject(hand.FlopMadeHandValueInt, new object[] { 20, 23, 24, 25, 43, 44, 45, 46, 47, 48 })
				&& CollectionHelpers.WindowUtilities.ContainsObject(hand.TurnMadeHandValueInt, new object[] { 20, 23, 24, 25, 43, 44, 46, 47, 48 })
				&& CollectionHelpers.WindowUtilities.ContainsObject(hand.RiverMadeHandValueInt, new object[] { 20, 23, 24, 25, 43, 44, 46, 47, 48 })
				&& !hand.FacingPreflopThreeBet
				&& !(HoldemHandFilters.PreflopHandFilters.MapPreflopFacingPlayer(hand) >= 3 && HoldemHandFilters.PreflopHandFilters.MapPreflopFacingPlayer(hand) <= 4 && hand.PreflopActionsString.StartsWith(StringTable.StringTable.GetString2(807952)))
				&& HoldemHandFilters.PreflopHandFilters.MapActionsToCode(hand, 1) == 44
				&& HoldemHandFilters.PreflopHandFilters.MapActionsToCode(hand, 2) == 22
				&& CollectionHelpers.WindowUtilities.ContainsObject(HoldemHandFilters.PreflopHandFilters.MapActionsToCode(hand, 3), new object[] { 1, 22 }))
			{
				return true;
			}
			if (CollectionHelpers.WindowUtilities.ContainsObject(hand.FlopMadeHandValueInt, new object[] { 20, 23, 24, 25, 43, 44, 45, 46, 47, 48 })
				&& CollectionHelpers.WindowUtilities.ContainsObject(hand.TurnMadeHandValueInt, new object[] { 20, 23, 24, 25, 43, 44, 46, 47, 48 })
				&& CollectionHelpers.WindowUtilities.ContainsObject(hand.RiverMadeHandValueInt, new object[] { 20, 23, 24, 25, 43, 44, 46, 47, 48 })
				&& !hand.FacingPreflopThreeBet
				&& !(HoldemHandFilters.PreflopHandFilters.MapPreflopFacingPlayer(hand) >= 3 && HoldemHandFilters.PreflopHandFilters.MapPreflopFacingPlayer(hand) <= 4 && hand.PreflopActionsString.StartsWith(StringTable.StringTable.GetString2(807958)))
				&& HoldemHandFilters.PreflopHandFilters.MapActionsToCode(hand, 1) == 44
				&& HoldemHandFilters.PreflopHandFilters.MapActionsToCode(hand, 2) == 22
				&& CollectionHelpers.WindowUtilities.ContainsObject(HoldemHandFilters.PreflopHandFilters.MapActionsToCode(hand, 3), new object[] { 1, 22 }))
			{
				return true;
			}
			// This clause is the first two branches' exclusion rewritten by De Morgan's law, with
			// a third prefix string; it passes when the facing code is below 3, above 4, or the
			// prefix is absent.
			if (CollectionHelpers.WindowUtilities.ContainsObject(hand.FlopMadeHandValueInt, new object[] { 20, 23, 24, 25, 43, 44, 45, 46, 47, 48 })
				&& CollectionHelpers.WindowUtilities.ContainsObject(hand.TurnMadeHandValueInt, new object[] { 20, 23, 24, 25, 43, 44, 46, 47, 48 })
				&& CollectionHelpers.WindowUtilities.ContainsObject(hand.RiverMadeHandValueInt, new object[] { 20, 23, 24, 25, 43, 44, 46, 47, 48 })
				&& !hand.FacingPreflopThreeBet
				&& (HoldemHandFilters.PreflopHandFilters.MapPreflopFacingPlayer(hand) < 3 || HoldemHandFilters.PreflopHandFilters.MapPreflopFacingPlayer(hand) > 4 || !hand.PreflopActionsString.StartsWith(StringTable.StringTable.GetString2(807964)))
				&& HoldemHandFilters.PreflopHandFilters.MapActionsToCode(hand, 1) == 44
				&& HoldemHandFilters.PreflopHandFilters.MapActionsToCode(hand, 2) == 22
				&& CollectionHelpers.WindowUtilities.ContainsObject(HoldemHandFilters.PreflopHandFilters.MapActionsToCode(hand, 3), new object[] { 1, 22 }))
			{
				// Uses the default StraightType on the river, so a metric of 2 passes and 3 fails.
				return InvokeStreetMetric(hand, default(StraightType), StreetType.River) < 3;
			}
			return false;
		}

		/// <summary>
		/// Scans hands with MatchesCheckCallLeak and returns null when nothing matched, so callers
		/// must handle a null finding.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static LeakFinding FindCheckCallLeak(Stake stake, bool option1, bool option2, bool option3, string filterText, bool option4, DateTime fromDate, DateTime toDate, int count)
		{
			string label = StringTable.StringTable.GetString2(807970);
			// The label is raised before the scan, and the same string is then stored on the
			// result.
			RaiseMessage(label);
			LeakFinding finding = CollectMatchingHands(new HandFilter(MatchesCheckCallLeak), stake, option1, option2, option3, filterText, option4, fromDate, toDate, count);
			finding.Label = label;
			AddTag(finding, StringTable.StringTable.GetString2(808132));
			// Success here depends on the number of matched hands, not on margin as in the trips
			// and call-down finders.
			if (finding.Hands2.Count > 0)
			{
				return finding;
			}
			return null;
		}

		/// <summary>
		/// Accepts a hand when its river code is in the allowed set, the river bet is below 0.3 of
		/// the pot, the stack-to-pot ratio is above 0.35, the index-3 action code is 33 or 44, and
		/// the straight value is below 2.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool IsRiverThinValueSpot(HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand hand)
		{
			if (!CollectionHelpers.WindowUtilities.ContainsObject(hand.RiverMadeHandValueInt, new object[] { 20, 23, 24, 40, 41, 42, 60, 61, 62, 63, 64, 65, 66, 67, 68, 80, 81, 82, 83, 100, 101, 102, 103, 120, 121, 122, 140, 141, 142, 160, 161 }))
			{
				return false;
			}
			// The bound is exclusive, so a value of exactly 0.3 is rejected; a value of 0.29 goes
			// on.
			if (hand.RiverMadeBetPctOfPot >= 0.3)
			{
				return false;
			}
			// A ratio of exactly 0.35 is rejected; only values strictly above it continue.
			if (hand.RiverStackToPotRatio <= 0.35)
			{
				return false;
			}
			if (!CollectionHelpers.WindowUtilities.ContainsObject(HoldemHandFilters.PreflopHandFilters.MapActionsToCode(hand, 3), new object[] { 33, 44 }))
			{
				return false;
			}
			// With the default StraightType, values 0 and 1 pass and anything from 2 up fails.
			return GetStraightValue(hand, default(StraightType)) < 2;
		}

		/// <summary>
		/// Works like FindCheckCallLeak, with IsRiverThinValueSpot as the predicate, and returns
		/// null when no hands matched.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static LeakFinding FindRiverThinValueLeak(Stake stake, bool option1, bool option2, bool option3, string filterText, bool option4, DateTime fromDate, DateTime toDate, int count)
		{
			string label = StringTable.StringTable.GetString2(808144);
			RaiseMessage(label);
			LeakFinding finding = CollectMatchingHands(new HandFilter(IsRiverThinValueSpot), stake, option1, option2, option3, filterText, option4, fromDate, toDate, count);
			finding.Label = label;
			AddTag(finding, StringTable.StringTable.GetString2(808220));
			if (finding.Hands2.Count > 0)
			{
				return finding;
			}
			return null;
		}

		/// <summary>
		/// Needs a river made-hand code from the listed set and an action code of 11 at each of
		/// indexes 1, 2 and 3; any other code at any index gives false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool IsRiverTripsMatchingHole(HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand hand)
		{
			if (!CollectionHelpers.WindowUtilities.ContainsObject(hand.RiverMadeHandValueInt, new object[] { 10, 11, 0, 21, 22, 24, 25, 26, 27 }))
			{
				return false;
			}
			if (HoldemHandFilters.PreflopHandFilters.MapActionsToCode(hand, 1) != 11)
			{
				return false;
			}
			if (HoldemHandFilters.PreflopHandFilters.MapActionsToCode(hand, 2) != 11)
			{
				return false;
			}
			return HoldemHandFilters.PreflopHandFilters.MapActionsToCode(hand, 3) == 11;
		}

		/// <summary>
		/// The flop code must be in both sets, so only 24 and 25 can pass; for example 23 passes
		/// the first set but fails the second and returns false. The action codes must then all be
		/// 11, as in the river version.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsFlopTripsSpot(HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand hand)
		{
			if (!CollectionHelpers.WindowUtilities.ContainsObject(hand.FlopMadeHandValueInt, new object[] { 20, 23, 24, 25 }))
			{
				return false;
			}
			if (CollectionHelpers.WindowUtilities.ContainsObject(hand.FlopMadeHandValueInt, new object[] { 21, 22, 24, 25, 26, 27 }))
			{
				if (HoldemHandFilters.PreflopHandFilters.MapActionsToCode(hand, 1) == 11)
				{
					if (HoldemHandFilters.PreflopHandFilters.MapActionsToCode(hand, 2) == 11)
					{
						return HoldemHandFilters.PreflopHandFilters.MapActionsToCode(hand, 3) == 11;
					}
					return false;
				}
				return false;
			}
			return false;
		}

		/// <summary>
		/// The first pass uses the river predicate; a margin of zero or more returns null without a
		/// flop pass. When the river margin is negative, a second pass with the flop predicate
		/// runs, and the flop finding is returned only if its margin is also negative.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static LeakFinding FindTripsLeak(Stake stake, bool option1, bool option2, bool option3, string filterText, bool option4, DateTime fromDate, DateTime toDate, int count)
		{
			string label = StringTable.StringTable.GetString2(808232);
			RaiseMessage(label);
			LeakFinding finding = CollectMatchingHands(new HandFilter(IsRiverTripsMatchingHole), stake, option1, option2, option3, filterText, option4, fromDate, toDate, count);
			finding.Label = label;
			AddTag(finding, StringTable.StringTable.GetString2(808342));
			if (finding.Margin < 0.0)
			{
				// The flop pass reuses every argument from the first pass, so both findings cover
				// the same stake, options, dates and count.
				LeakFinding flopFinding = CollectMatchingHands(new HandFilter(IsFlopTripsSpot), stake, option1, option2, option3, filterText, option4, fromDate, toDate, count);
				flopFinding.Label = label;
				// One category string is assigned to the river finding and copied to the flop
				// finding, so whichever is returned carries the same category.
				string category = (finding.Category = StringTable.StringTable.GetString2(808366));
				flopFinding.Category = category;
				AddTag(flopFinding, StringTable.StringTable.GetString2(808354));
				// The negated comparison also sends a NaN flop margin to the river finding, since
				// NaN < 0.0 is false.
				if (!(flopFinding.Margin < 0.0))
				{
					return finding;
				}
				return flopFinding;
			}
			return null;
		}

		/// <summary>
		/// Requires a river code from the listed set, VPIP, action codes 44 then 22, an index-3
		/// action code among 12, 21, 23, 34, 44 or 67, and a flop metric from 0 through 9.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool IsRiverCallDownSpot(HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand hand)
		{
			if (!CollectionHelpers.WindowUtilities.ContainsObject(hand.RiverMadeHandValueInt, new object[] { 10, 11, 0, 26, 27, 28, 29, 30, 31, 32, 44, 45, 49, 69 }))
			{
				return false;
			}
			if (!hand.DidVPIP)
			{
				return false;
			}
			if (HoldemHandFilters.PreflopHandFilters.MapActionsToCode(hand, 1) != 44)
			{
				return false;
			}
			if (HoldemHandFilters.PreflopHandFilters.MapActionsToCode(hand, 2) != 22)
			{
				return false;
			}
			if (!CollectionHelpers.WindowUtilities.ContainsObject(HoldemHandFilters.PreflopHandFilters.MapActionsToCode(hand, 3), new object[] { 12, 21, 23, 34, 44, 67 }))
			{
				return false;
			}
			// The flop metric uses the default StraightType; a value of 10, or any negative value,
			// falls outside the listed 0 to 9 and fails.
			return CollectionHelpers.WindowUtilities.ContainsObject(InvokeStreetMetric(hand, default(StraightType), StreetType.Flop), new object[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 });
		}

		/// <summary>
		/// Returns the finding only when its margin is below zero; a finding with matched hands but
		/// a zero or positive margin still gives null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static LeakFinding FindRiverCallDownLeak(Stake stake, bool option1, bool option2, bool option3, string filterText, bool option4, DateTime fromDate, DateTime toDate, int count)
		{
			string label = StringTable.StringTable.GetString2(808532);
			RaiseMessage(label);
			LeakFinding finding = CollectMatchingHands(new HandFilter(IsRiverCallDownSpot), stake, option1, option2, option3, filterText, option4, fromDate, toDate, count);
			finding.Label = label;
			AddTag(finding, StringTable.StringTable.GetString2(808622));
			if (finding.Margin < 0.0)
			{
				return finding;
			}
			return null;
		}
	}

}
