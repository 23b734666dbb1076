/*
 * Defines predicates that test one player hand, and finders that run some of them over a set of
 * hands through CollectMatchingHands. Each predicate is a chain of && checks, most of them
 * ContainsObject membership tests on numeric hand-value, flush-draw or action codes, plus preflop
 * facing and action-string checks. Each finder fetches its label and tag text from the string
 * table and announces the label through RaiseMessage before collecting. It then stamps the label
 * and tag on the LeakFinding, and returns null when its acceptance test fails.
 */
using System;
using System.Runtime.CompilerServices;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using CalleDor._5;

namespace App.PokerSpots
{
	internal partial class LeakFinding
	{
		/// <summary>
		/// Accepts a hand through either of two condition chains. Both need the same flop made-hand
		/// code set, a flop bet under 60% of the pot and no preflop three-bet faced. Both also need
		/// a street-1 action code of 33, 43 or 44. They differ in which table string the preflop
		/// action prefix is compared against.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool IsFlopCheckSpot(IHM2PlayerHand e)
		{
			// MapPreflopFacingPlayer is called twice here, so the prefix test only matters when it
			// returns 3 or 4; any other value passes this clause without reading
			// PreflopActionsString.
			if (CollectionHelpers.WindowUtilities.ContainsObject(e.FlopMadeHandValueInt, new object[]
			{
				40,
				41,
				42,
				60,
				61,
				62,
				63,
				64,
				65,
				66,
				67,
				68
			}) && e.FlopMadeBetPctOfPot < 0.6 && !e.FacingPreflopThreeBet && (HoldemHandFilters.PreflopHandFilters.MapPreflopFacingPlayer(e) < 3 || HoldemHandFilters.PreflopHandFilters.MapPreflopFacingPlayer(e) > 4 || !e.PreflopActionsString.StartsWith(StringTable.StringTable.GetString2(808634))) && CollectionHelpers.WindowUtilities.ContainsObject(HoldemHandFilters.PreflopHandFilters.MapActionsToCode(e, 1), new object[]
			{
				33,
				43,
				44
			}))
			{
				// The first chain is enough on its own; the river metric is not consulted on this
				// path.
				return true;
			}
			// Fallback chain: same tests but with a different prefix string, and it also requires
			// the river street metric from InvokeStreetMetric to be one of 0 to 9.
			return CollectionHelpers.WindowUtilities.ContainsObject(e.FlopMadeHandValueInt, new object[]
			{
				40,
				41,
				42,
				60,
				61,
				62,
				63,
				64,
				65,
				66,
				67,
				68
			}) && e.FlopMadeBetPctOfPot < 0.6 && !e.FacingPreflopThreeBet && (HoldemHandFilters.PreflopHandFilters.MapPreflopFacingPlayer(e) < 3 || HoldemHandFilters.PreflopHandFilters.MapPreflopFacingPlayer(e) > 4 || !e.PreflopActionsString.StartsWith(StringTable.StringTable.GetString2(808640))) && CollectionHelpers.WindowUtilities.ContainsObject(HoldemHandFilters.PreflopHandFilters.MapActionsToCode(e, 1), new object[]
			{
				33,
				43,
				44
			}) && CollectionHelpers.WindowUtilities.ContainsObject(InvokeStreetMetric(e, 0, StreetType.River), new object[]
			{
				0,
				1,
				2,
				3,
				4,
				5,
				6,
				7,
				8,
				9
			});
		}

		/// <summary>
		/// Builds the flop finding from hands that pass IsFlopCheckSpot. The filter parameters are
		/// passed through to CollectMatchingHands unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static LeakFinding FindFlopCheckLeak(Stake e, bool h, bool i, bool o, string p, bool s, DateTime t, DateTime x, int @as)
		{
			string by = StringTable.StringTable.GetString2(808646);
			// The label is raised before the collection runs, so listeners see it even when the
			// result turns out empty.
			RaiseMessage(by);
			string @do = StringTable.StringTable.GetString2(808848);
			// The HandFilter delegate wraps IsFlopCheckSpot, so CollectMatchingHands decides per
			// hand with that predicate.
			LeakFinding ho = CollectMatchingHands(new HandFilter(IsFlopCheckSpot), e, h, i, o, p, s, t, x, @as);
			ho.Label = by;
			AddTag(ho, @do);
			// Only the hand count decides here; unlike FindRiverDrawLeak, Margin is not checked.
			bool flag = ho.Hands2.Count > 0;
			LeakFinding result;
			if (flag)
			{
				result = ho;
			}
			else
			{
				// An empty collection yields null, so callers must handle a missing finding.
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Requires a river made-hand code in the listed set, a flop flush-draw value from 1 to 6,
		/// and that the player voluntarily entered the pot. The hand must not be excluded by
		/// HandResult.IsExcluded, and its street-1 action code must be 11. The street-3 code must
		/// fall in the listed set, which does not include 22.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool IsRiverFlushDrawMissed(IHM2PlayerHand e)
		{
			return CollectionHelpers.WindowUtilities.ContainsObject(e.RiverMadeHandValueInt, new object[]
			{
				10,
				11,
				0,
				28,
				29,
				30,
				31,
				32
			}) && CollectionHelpers.WindowUtilities.ContainsObject((int)e.FlopFlushDrawValue, new object[]
			{
				1,
				2,
				3,
				4,
				5,
				6
			}) && e.DidVPIP && !Categories.HandResult.IsExcluded(e) && HoldemHandFilters.PreflopHandFilters.MapActionsToCode(e, 1) == 11 && CollectionHelpers.WindowUtilities.ContainsObject(HoldemHandFilters.PreflopHandFilters.MapActionsToCode(e, 3), new object[]
			{
				21,
				23,
				43,
				44,
				87,
				88
			});
		}

		/// <summary>
		/// Same as IsRiverFlushDrawMissed except that the street-3 action code must be exactly 22.
		/// A hand therefore never passes both predicates.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool IsRiverFlushDrawWithPair(IHM2PlayerHand e)
		{
			return CollectionHelpers.WindowUtilities.ContainsObject(e.RiverMadeHandValueInt, new object[]
			{
				10,
				11,
				0,
				28,
				29,
				30,
				31,
				32
			}) && CollectionHelpers.WindowUtilities.ContainsObject((int)e.FlopFlushDrawValue, new object[]
			{
				1,
				2,
				3,
				4,
				5,
				6
			}) && e.DidVPIP && !Categories.HandResult.IsExcluded(e) && HoldemHandFilters.PreflopHandFilters.MapActionsToCode(e, 1) == 11 && HoldemHandFilters.PreflopHandFilters.MapActionsToCode(e, 3) == 22;
		}

		/// <summary>
		/// Collects hands that pass IsRiverFlushDrawMissed and keeps the result only when its
		/// Margin is negative. It then collects the street-3 code 22 hands as a second finding, and
		/// returns whichever of the two the size test selects.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static LeakFinding FindRiverDrawLeak(Stake e, bool h, bool i, bool o, string p, bool s, DateTime t, DateTime x, int @as)
		{
			string by = StringTable.StringTable.GetString2(808860);
			RaiseMessage(by);
			string @do = StringTable.StringTable.GetString2(808936);
			// Tag used only for the second collection, so the caller can tell which finding came
			// back.
			string ho = StringTable.StringTable.GetString2(808948);
			LeakFinding hp = CollectMatchingHands(new HandFilter(IsRiverFlushDrawMissed), e, h, i, o, p, s, t, x, @as);
			hp.Label = by;
			AddTag(hp, @do);
			// A Margin of exactly 0 counts as no leak and returns null without running the second
			// collection.
			bool flag = hp.Margin < 0.0;
			LeakFinding result;
			if (flag)
			{
				// The second collection runs over the same filter parameters, so both counts cover
				// the same range of hands.
				LeakFinding hq = CollectMatchingHands(new HandFilter(IsRiverFlushDrawWithPair), e, h, i, o, p, s, t, x, @as);
				hq.Label = by;
				AddTag(hq, ho);
				// The second finding wins when it has at most 20% as many hands as the first. For
				// example, 50 first-pass hands give a limit of 10, so 8 hands return hq and 11
				// return hp. With 0 first-pass hands the limit is 0, and hq is returned only when
				// it is also empty.
				bool flag2 = hq.Hands2.Count <= 0.2 * (double)hp.Hands2.Count;
				if (flag2)
				{
					result = hq;
				}
				else
				{
					result = hp;
				}
			}
			else
			{
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Needs a flop made-hand code in the listed set, a voluntary pot entry and action code 11
		/// on both streets 1 and 2. The turn street metric must be from 0 to 9, and the turn
		/// flush-draw value must be 2, 3 or Nut.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool IsTurnFlushDrawCheck(IHM2PlayerHand e)
		{
			return CollectionHelpers.WindowUtilities.ContainsObject(e.FlopMadeHandValueInt, new object[]
			{
				26,
				27,
				28,
				29,
				44,
				45
			}) && e.DidVPIP && HoldemHandFilters.PreflopHandFilters.MapActionsToCode(e, 1) == 11 && HoldemHandFilters.PreflopHandFilters.MapActionsToCode(e, 2) == 11 && CollectionHelpers.WindowUtilities.ContainsObject(InvokeStreetMetric(e, 0, StreetType.Turn), new object[]
			{
				0,
				1,
				2,
				3,
				4,
				5,
				6,
				7,
				8,
				9
			}) && (e.TurnFlushDrawValue == (FlushDrawType)2 || e.TurnFlushDrawValue == (FlushDrawType)3 || e.TurnFlushDrawValue == FlushDrawType.Nut);
		}

		/// <summary>
		/// Needs a flop flush-draw value from 1 to 5 and a street-2 action code of 2 or 11. Value
		/// 6, which the river predicates accept, is excluded here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool HasFlopFlushDrawOverCard(IHM2PlayerHand e)
		{
			return CollectionHelpers.WindowUtilities.ContainsObject((int)e.FlopFlushDrawValue, new object[]
			{
				1,
				2,
				3,
				4,
				5
			}) && CollectionHelpers.WindowUtilities.ContainsObject(HoldemHandFilters.PreflopHandFilters.MapActionsToCode(e, 2), new object[]
			{
				2,
				11
			});
		}

		/// <summary>
		/// Every clause must hold. The hole cards must match one of the table strings listed, and
		/// the flop made-hand value must be in the same code set as IsTurnFlushDrawCheck. The
		/// player must have entered the pot voluntarily with a facing-player code of 1, the preflop
		/// actions must start with a table string, and the action codes on streets 1 and 2 must
		/// both be 11.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool IsInHoleCardRange2(IHM2PlayerHand e)
		{
			// The string list is rebuilt from the string table on each call, before the cheaper
			// numeric checks run.
			return CollectionHelpers.WindowUtilities.ContainsObject(e.HoleCardString, new string[]
			{
				StringTable.StringTable.GetString2(808960),
				StringTable.StringTable.GetString2(808968),
				StringTable.StringTable.GetString2(808976),
				StringTable.StringTable.GetString2(808984),
				StringTable.StringTable.GetString2(808992),
				StringTable.StringTable.GetString2(809000),
				StringTable.StringTable.GetString2(809008),
				StringTable.StringTable.GetString2(809016),
				StringTable.StringTable.GetString2(809026),
				StringTable.StringTable.GetString2(809036),
				StringTable.StringTable.GetString2(809046),
				StringTable.StringTable.GetString2(809056),
				StringTable.StringTable.GetString2(809066),
				StringTable.StringTable.GetString2(809076),
				StringTable.StringTable.GetString2(809086),
				StringTable.StringTable.GetString2(809096),
				StringTable.StringTable.GetString2(809106),
				StringTable.StringTable.GetString2(809116),
				StringTable.StringTable.GetString2(809126),
				StringTable.StringTable.GetString2(809136),
				StringTable.StringTable.GetString2(809146),
				StringTable.StringTable.GetString2(809156),
				StringTable.StringTable.GetString2(809166),
				StringTable.StringTable.GetString2(809176),
				StringTable.StringTable.GetString2(809186),
				StringTable.StringTable.GetString2(809196),
				StringTable.StringTable.GetString2(809206),
				StringTable.StringTable.GetString2(809216),
				StringTable.StringTable.GetString2(809226),
				StringTable.StringTable.GetString2(809236),
				StringTable.StringTable.GetString2(809246),
				StringTable.StringTable.GetString2(809256),
				StringTable.StringTable.GetString2(809266),
				StringTable.StringTable.GetString2(809276),
				StringTable.StringTable.GetString2(809286),
				StringTable.StringTable.GetString2(809296),
				StringTable.StringTable.GetString2(809306),
				StringTable.StringTable.GetString2(809316),
				StringTable.StringTable.GetString2(809326),
				StringTable.StringTable.GetString2(809336),
				StringTable.StringTable.GetString2(809346),
				StringTable.StringTable.GetString2(809356),
				StringTable.StringTable.GetString2(809366),
				StringTable.StringTable.GetString2(809376),
				StringTable.StringTable.GetString2(809386),
				StringTable.StringTable.GetString2(809396),
				StringTable.StringTable.GetString2(809406),
				StringTable.StringTable.GetString2(809416),
				StringTable.StringTable.GetString2(809426),
				StringTable.StringTable.GetString2(809436),
				StringTable.StringTable.GetString2(809446),
				StringTable.StringTable.GetString2(809456),
				StringTable.StringTable.GetString2(809466),
				StringTable.StringTable.GetString2(809476),
				StringTable.StringTable.GetString2(809486),
				StringTable.StringTable.GetString2(809496),
				StringTable.StringTable.GetString2(809506),
				StringTable.StringTable.GetString2(809516),
				StringTable.StringTable.GetString2(809526),
				StringTable.StringTable.GetString2(809536),
				StringTable.StringTable.GetString2(809546),
				StringTable.StringTable.GetString2(809556),
				StringTable.StringTable.GetString2(809566),
				StringTable.StringTable.GetString2(809576),
				StringTable.StringTable.GetString2(809586),
				StringTable.StringTable.GetString2(809596),
				StringTable.StringTable.GetString2(809606),
				StringTable.StringTable.GetString2(809616),
				StringTable.StringTable.GetString2(809626),
				StringTable.StringTable.GetString2(809636),
				StringTable.StringTable.GetString2(809646),
				StringTable.StringTable.GetString2(809656),
				StringTable.StringTable.GetString2(809666),
				StringTable.StringTable.GetString2(809676),
				StringTable.StringTable.GetString2(809686),
				StringTable.StringTable.GetString2(809696),
				StringTable.StringTable.GetString2(809706),
				StringTable.StringTable.GetString2(809716),
				StringTable.StringTable.GetString2(809726),
				StringTable.StringTable.GetString2(809736),
				StringTable.StringTable.GetString2(809746),
				StringTable.StringTable.GetString2(809756),
				StringTable.StringTable.GetString2(809766),
				StringTable.StringTable.GetString2(809776),
				StringTable.StringTable.GetString2(809786),
				StringTable.StringTable.GetString2(809796),
				StringTable.StringTable.GetString2(809806),
				StringTable.StringTable.GetString2(809816),
				StringTable.StringTable.GetString2(809826),
				StringTable.StringTable.GetString2(809836),
				StringTable.StringTable.GetString2(809846),
				StringTable.StringTable.GetString2(809856),
				StringTable.StringTable.GetString2(809866),
				StringTable.StringTable.GetString2(809876),
				StringTable.StringTable.GetString2(809886),
				StringTable.StringTable.GetString2(809896),
				StringTable.StringTable.GetString2(809906),
				StringTable.StringTable.GetString2(809916),
				StringTable.StringTable.GetString2(809926),
				StringTable.StringTable.GetString2(809936),
				StringTable.StringTable.GetString2(809946),
				StringTable.StringTable.GetString2(809956),
				StringTable.StringTable.GetString2(809966),
				StringTable.StringTable.GetString2(809976),
				StringTable.StringTable.GetString2(809986),
				StringTable.StringTable.GetString2(809996),
				StringTable.StringTable.GetString2(810006),
				StringTable.StringTable.GetString2(810016),
				StringTable.StringTable.GetString2(810026),
				StringTable.StringTable.GetString2(810036),
				StringTable.StringTable.GetString2(810046),
				StringTable.StringTable.GetString2(810056),
				StringTable.StringTable.GetString2(810066),
				StringTable.StringTable.GetString2(810076),
				StringTable.StringTable.GetString2(810086),
				StringTable.StringTable.GetString2(810096),
				StringTable.StringTable.GetString2(810106),
				StringTable.StringTable.GetString2(810116),
				StringTable.StringTable.GetString2(810126),
				StringTable.StringTable.GetString2(810136),
				StringTable.StringTable.GetString2(810146),
				StringTable.StringTable.GetString2(810156),
				StringTable.StringTable.GetString2(810166),
				StringTable.StringTable.GetString2(810176),
				StringTable.StringTable.GetString2(810186),
				StringTable.StringTable.GetString2(810196),
				StringTable.StringTable.GetString2(810206),
				StringTable.StringTable.GetString2(810216),
				StringTable.StringTable.GetString2(810226),
				StringTable.StringTable.GetString2(810236),
				StringTable.StringTable.GetString2(810246),
				StringTable.StringTable.GetString2(810256),
				StringTable.StringTable.GetString2(810266),
				StringTable.StringTable.GetString2(810276),
				StringTable.StringTable.GetString2(810286),
				StringTable.StringTable.GetString2(810296),
				StringTable.StringTable.GetString2(810306),
				StringTable.StringTable.GetString2(810316),
				StringTable.StringTable.GetString2(810326),
				StringTable.StringTable.GetString2(810336),
				StringTable.StringTable.GetString2(810346),
				StringTable.StringTable.GetString2(810356),
				StringTable.StringTable.GetString2(810366)
			}) && CollectionHelpers.WindowUtilities.ContainsObject((int)e.FlopMadeHandValue, new object[]
			{
				26,
				27,
				28,
				29,
				44,
				45
			}) && e.DidVPIP && HoldemHandFilters.PreflopHandFilters.MapPreflopFacingPlayer(e) == 1 && e.PreflopActionsString.StartsWith(StringTable.StringTable.GetString2(810376)) && HoldemHandFilters.PreflopHandFilters.MapActionsToCode(e, 1) == 11 && HoldemHandFilters.PreflopHandFilters.MapActionsToCode(e, 2) == 11;
		}
	}
}
