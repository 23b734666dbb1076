/*
 * These are static hand predicates and a method that runs two of them through hand collection,
 * then picks one result. Each predicate first checks the hand's HoleCardString against a fixed
 * list of table strings using ContainsObject. It then applies action flags read from the same
 * hand. EvaluateSpot wraps IsFourBetHand and MatchesFourBetSpot in HandFilter delegates and passes
 * both, with identical arguments, to CollectMatchingHands. It returns one finding or null,
 * depending on the sign of each finding's Margin. InvokeStreetMetric looks up a per-street method
 * on the hand's runtime type by reflection, and MatchesDrawingSpot's second alternative uses its
 * result.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

namespace App.PokerSpots
{
	internal partial class LeakFinding
	{
		/// <summary>
		/// This returns true only when three things hold: the hole cards match one of the listed
		/// strings, DidFourBet is true, and StreetWentAllInAsInt is not 1. Because &amp;&amp;
		/// short-circuits, the two flags are read only for hands whose cards are in the list. For
		/// example, a listed hand that four-bet but has StreetWentAllInAsInt equal to 1 is
		/// rejected, while the same hand with any other value there is accepted.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool MatchesFourBetSpot(HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand hand)
		{
			// The array is rebuilt on every call, so GetString2 runs once per entry for each hand
			// tested. Keep this in mind when the predicate is applied across a large hand set.
			return CollectionHelpers.WindowUtilities.ContainsObject(hand.HoleCardString, new string[]
			{
				StringTable.StringTable.GetString2(798878),
				StringTable.StringTable.GetString2(798886),
				StringTable.StringTable.GetString2(798894),
				StringTable.StringTable.GetString2(798902),
				StringTable.StringTable.GetString2(798910),
				StringTable.StringTable.GetString2(798918),
				StringTable.StringTable.GetString2(798926),
				StringTable.StringTable.GetString2(798934),
				StringTable.StringTable.GetString2(798942),
				StringTable.StringTable.GetString2(798952),
				StringTable.StringTable.GetString2(798962),
				StringTable.StringTable.GetString2(798972),
				StringTable.StringTable.GetString2(798982),
				StringTable.StringTable.GetString2(798992),
				StringTable.StringTable.GetString2(799002),
				StringTable.StringTable.GetString2(799012),
				StringTable.StringTable.GetString2(799022),
				StringTable.StringTable.GetString2(799032),
				StringTable.StringTable.GetString2(799042),
				StringTable.StringTable.GetString2(799052),
				StringTable.StringTable.GetString2(799062),
				StringTable.StringTable.GetString2(799072),
				StringTable.StringTable.GetString2(799082),
				StringTable.StringTable.GetString2(799092),
				StringTable.StringTable.GetString2(799102),
				StringTable.StringTable.GetString2(799112),
				StringTable.StringTable.GetString2(799122),
				StringTable.StringTable.GetString2(799132),
				StringTable.StringTable.GetString2(799142),
				StringTable.StringTable.GetString2(799152),
				StringTable.StringTable.GetString2(799162),
				StringTable.StringTable.GetString2(799172),
				StringTable.StringTable.GetString2(799182),
				StringTable.StringTable.GetString2(799192),
				StringTable.StringTable.GetString2(799202),
				StringTable.StringTable.GetString2(799212),
				StringTable.StringTable.GetString2(799222),
				StringTable.StringTable.GetString2(799232),
				StringTable.StringTable.GetString2(799242),
				StringTable.StringTable.GetString2(799252),
				StringTable.StringTable.GetString2(799262),
				StringTable.StringTable.GetString2(799272),
				StringTable.StringTable.GetString2(799282),
				StringTable.StringTable.GetString2(799292),
				StringTable.StringTable.GetString2(799302),
				StringTable.StringTable.GetString2(799312),
				StringTable.StringTable.GetString2(799322),
				StringTable.StringTable.GetString2(799332),
				StringTable.StringTable.GetString2(799342),
				StringTable.StringTable.GetString2(799352),
				StringTable.StringTable.GetString2(799362),
				StringTable.StringTable.GetString2(799372),
				StringTable.StringTable.GetString2(799382),
				StringTable.StringTable.GetString2(799392),
				StringTable.StringTable.GetString2(799402),
				StringTable.StringTable.GetString2(799412),
				StringTable.StringTable.GetString2(799422),
				StringTable.StringTable.GetString2(799432),
				StringTable.StringTable.GetString2(799442),
				StringTable.StringTable.GetString2(799452),
				StringTable.StringTable.GetString2(799462),
				StringTable.StringTable.GetString2(799472),
				StringTable.StringTable.GetString2(799482),
				StringTable.StringTable.GetString2(799492),
				StringTable.StringTable.GetString2(799502),
				StringTable.StringTable.GetString2(799512),
				StringTable.StringTable.GetString2(799522),
				StringTable.StringTable.GetString2(799532),
				StringTable.StringTable.GetString2(799542),
				StringTable.StringTable.GetString2(799552),
				StringTable.StringTable.GetString2(799562),
				StringTable.StringTable.GetString2(799572),
				StringTable.StringTable.GetString2(799582),
				StringTable.StringTable.GetString2(799592),
				StringTable.StringTable.GetString2(799602),
				StringTable.StringTable.GetString2(799612),
				StringTable.StringTable.GetString2(799622),
				StringTable.StringTable.GetString2(799632),
				StringTable.StringTable.GetString2(799642),
				StringTable.StringTable.GetString2(799652),
				StringTable.StringTable.GetString2(799662),
				StringTable.StringTable.GetString2(799672),
				StringTable.StringTable.GetString2(799682),
				StringTable.StringTable.GetString2(799692),
				StringTable.StringTable.GetString2(799702),
				StringTable.StringTable.GetString2(799712),
				StringTable.StringTable.GetString2(799722),
				StringTable.StringTable.GetString2(799732),
				StringTable.StringTable.GetString2(799742),
				StringTable.StringTable.GetString2(799752),
				StringTable.StringTable.GetString2(799762),
				StringTable.StringTable.GetString2(799772),
				StringTable.StringTable.GetString2(799782),
				StringTable.StringTable.GetString2(799792),
				StringTable.StringTable.GetString2(799802),
				StringTable.StringTable.GetString2(799812),
				StringTable.StringTable.GetString2(799822),
				StringTable.StringTable.GetString2(799832),
				StringTable.StringTable.GetString2(799842),
				StringTable.StringTable.GetString2(799852),
				StringTable.StringTable.GetString2(799862),
				StringTable.StringTable.GetString2(799872),
				StringTable.StringTable.GetString2(799882),
				StringTable.StringTable.GetString2(799892),
				StringTable.StringTable.GetString2(799902),
				StringTable.StringTable.GetString2(799912),
				StringTable.StringTable.GetString2(799922),
				StringTable.StringTable.GetString2(799932),
				StringTable.StringTable.GetString2(799942),
				StringTable.StringTable.GetString2(799952),
				StringTable.StringTable.GetString2(799962),
				StringTable.StringTable.GetString2(799972),
				StringTable.StringTable.GetString2(799982),
				StringTable.StringTable.GetString2(799992),
				StringTable.StringTable.GetString2(800002),
				StringTable.StringTable.GetString2(800012),
				StringTable.StringTable.GetString2(800022),
				StringTable.StringTable.GetString2(800032),
				StringTable.StringTable.GetString2(800042),
				StringTable.StringTable.GetString2(800052),
				StringTable.StringTable.GetString2(800062),
				StringTable.StringTable.GetString2(800072),
				StringTable.StringTable.GetString2(800082),
				StringTable.StringTable.GetString2(800092),
				StringTable.StringTable.GetString2(800102),
				StringTable.StringTable.GetString2(800112),
				StringTable.StringTable.GetString2(800122),
				StringTable.StringTable.GetString2(800132),
				StringTable.StringTable.GetString2(800142),
				StringTable.StringTable.GetString2(800152),
				StringTable.StringTable.GetString2(800162),
				StringTable.StringTable.GetString2(800172),
				StringTable.StringTable.GetString2(800182),
				StringTable.StringTable.GetString2(800192),
				StringTable.StringTable.GetString2(800202),
				StringTable.StringTable.GetString2(800212),
				StringTable.StringTable.GetString2(800222),
				StringTable.StringTable.GetString2(800232),
				StringTable.StringTable.GetString2(800242),
				StringTable.StringTable.GetString2(800252),
				StringTable.StringTable.GetString2(800262),
				StringTable.StringTable.GetString2(800272),
				StringTable.StringTable.GetString2(800282),
				StringTable.StringTable.GetString2(800292),
				StringTable.StringTable.GetString2(800302),
				StringTable.StringTable.GetString2(800312),
				StringTable.StringTable.GetString2(800322),
				StringTable.StringTable.GetString2(800332),
				StringTable.StringTable.GetString2(800342),
				StringTable.StringTable.GetString2(800352),
				StringTable.StringTable.GetString2(800362),
				StringTable.StringTable.GetString2(800372),
				StringTable.StringTable.GetString2(800382),
				StringTable.StringTable.GetString2(800392),
				StringTable.StringTable.GetString2(800402),
				StringTable.StringTable.GetString2(800412),
				StringTable.StringTable.GetString2(800422),
				StringTable.StringTable.GetString2(800432),
				StringTable.StringTable.GetString2(800442),
				StringTable.StringTable.GetString2(800452)
			}) && (hand.DidFourBet && !(hand.StreetWentAllInAsInt == 1));
		}

		/// <summary>
		/// The stake, flags, text, date range and count go unchanged into both CollectMatchingHands
		/// calls, so the two findings cover exactly the same hands. They differ only in filter and
		/// tag. Both findings get the same Label and Category.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static LeakFinding EvaluateSpot(CalleDor._5.Stake stake, bool firstFlag, bool secondFlag, bool thirdFlag, string text, bool fourthFlag, DateTime fromDate, DateTime toDate, int count)
		{
			CalleDor.Shell.Logger.LogIfAdvanced(StringTable.StringTable.GetString2(800462));
			string label = StringTable.StringTable.GetString2(800564);
			string category = StringTable.StringTable.GetString2(800616);
			CalleDor.Shell.Logger.LogIfAdvanced(StringTable.StringTable.GetString2(800764));
			// RaiseMessage receives the label before either collection starts.
			RaiseMessage(label);
			string firstTag = StringTable.StringTable.GetString2(800788);
			string secondTag = StringTable.StringTable.GetString2(800800);
			CalleDor.Shell.Logger.LogIfAdvanced(StringTable.StringTable.GetString2(800812));
			// The first pass filters with IsFourBetHand. Its finding gets firstTag, and its Margin
			// decides whether anything is returned at all.
			LeakFinding firstFinding = CollectMatchingHands(new HandFilter(IsFourBetHand), stake, firstFlag, secondFlag, thirdFlag, text, fourthFlag, fromDate, toDate, count);
			firstFinding.Label = label;
			firstFinding.Category = category;
			AddTag(firstFinding, firstTag);
			CalleDor.Shell.Logger.LogIfAdvanced(StringTable.StringTable.GetString2(800842));
			// The second pass filters with MatchesFourBetSpot, which adds the hole-card list and
			// all-in street condition shown above. Its finding is returned only when the first
			// finding's Margin is negative and this one's is positive.
			LeakFinding secondFinding = CollectMatchingHands(new HandFilter(MatchesFourBetSpot), stake, firstFlag, secondFlag, thirdFlag, text, fourthFlag, fromDate, toDate, count);
			secondFinding.Label = label;
			secondFinding.Category = category;
			AddTag(secondFinding, secondTag);
			CalleDor.Shell.Logger.Log(StringTable.StringTable.GetString2(800872));
			// This is the decision table. If first.Margin is -2.5 and second.Margin is 1.0, the
			// second finding is returned. If they are -2.5 and -0.5, the first is returned. If
			// first.Margin is 0.0, positive or NaN, the comparison is false and the method logs
			// and returns null, whatever the second finding holds.
			if (firstFinding.Margin < 0.0)
			{
				if (secondFinding.Margin > 0.0)
				{
					return secondFinding;
				}
				return firstFinding;
			}
			CalleDor.Shell.Logger.LogIfAdvanced(StringTable.StringTable.GetString2(800912));
			// Null means no finding for this spot, so callers must check for it before using the
			// result.
			return null;
		}

		/// <summary>
		/// This passes only when the hole cards are one of six listed strings,
		/// CalledPreflopThreeBet is true and Categories.HandResult.IsExcluded returns false. The
		/// list is checked first, so the exclusion test runs only for listed hands.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool MatchesCalledThreeBetSpot2(HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand hand)
		{
			return CollectionHelpers.WindowUtilities.ContainsObject(hand.HoleCardString, new string[]
			{
				StringTable.StringTable.GetString2(800938),
				StringTable.StringTable.GetString2(800946),
				StringTable.StringTable.GetString2(800954),
				StringTable.StringTable.GetString2(800962),
				StringTable.StringTable.GetString2(800970),
				StringTable.StringTable.GetString2(800978)
			}) && (hand.CalledPreflopThreeBet && !Categories.HandResult.IsExcluded(hand));
		}

		/// <summary>
		/// Because &amp;&amp; binds tighter than ||, this is two alternatives joined by OR. The
		/// first needs a card from the first list, a called preflop three-bet, no exclusion, and
		/// MapActionsToCode(hand, 1) equal to 11. The second needs a card from the second list, the
		/// same three conditions, and InvokeStreetMetric for StraightType 0 and StreetType 4 to
		/// return a value from 0 to 9.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool MatchesDrawingSpot(HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand hand)
		{
			// The metric is boxed and compared with ContainsObject against boxed ints 0 through 9.
			// InvokeStreetMetric returns 0 when it finds no method or gets a non-int result, so in
			// those cases the metric check passes. For example, a metric of 3 or a fallback 0
			// passes, while 12 or -1 fails.
			return CollectionHelpers.WindowUtilities.ContainsObject(hand.HoleCardString, new string[]
			{
				StringTable.StringTable.GetString2(800986),
				StringTable.StringTable.GetString2(800994),
				StringTable.StringTable.GetString2(801002),
				StringTable.StringTable.GetString2(801010),
				StringTable.StringTable.GetString2(801018),
				StringTable.StringTable.GetString2(801026)
			}) && (hand.CalledPreflopThreeBet && !Categories.HandResult.IsExcluded(hand) && HoldemHandFilters.PreflopHandFilters.MapActionsToCode(hand, 1) == 11) || (CollectionHelpers.WindowUtilities.ContainsObject(hand.HoleCardString, new string[]
			{
				StringTable.StringTable.GetString2(801034),
				StringTable.StringTable.GetString2(801042),
				StringTable.StringTable.GetString2(801050),
				StringTable.StringTable.GetString2(801058),
				StringTable.StringTable.GetString2(801066),
				StringTable.StringTable.GetString2(801074)
			}) && (hand.CalledPreflopThreeBet && !Categories.HandResult.IsExcluded(hand) && HoldemHandFilters.PreflopHandFilters.MapActionsToCode(hand, 1) == 11 && CollectionHelpers.WindowUtilities.ContainsObject((object)InvokeStreetMetric(hand, (StraightType)0, (StreetType)4), new object[]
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
			})));
		}

		/// <summary>
		/// The method's result comes from the hand's concrete type, not from the interface. It
		/// tries two names in turn, and each must be a public instance method taking exactly
		/// (StraightType, StreetType) in that order. Nothing is cached, so the lookup is repeated
		/// for every hand. Any exception thrown inside the invoked method reaches the caller
		/// wrapped in a TargetInvocationException, because Invoke is not guarded here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static int InvokeStreetMetric(HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand hand, StraightType straightType, StreetType street)
		{
			// GetType returns the runtime class, so only members declared public on that class or
			// its bases can be found. Explicit interface implementations do not qualify.
			Type type = ((object)hand).GetType();
			MethodInfo method = type.GetMethod(StringTable.StringTable.GetString2(801082), BindingFlags.Instance | BindingFlags.Public, null, CallingConventions.Any, new Type[]
			{
				typeof(StraightType),
				typeof(StreetType)
			}, null);
			if (method == null)
			{
				// The second name is tried only when the first lookup returns null. It uses the
				// same flags and parameter types.
				method = type.GetMethod(StringTable.StringTable.GetString2(801154), BindingFlags.Instance | BindingFlags.Public, null, CallingConventions.Any, new Type[]
				{
					typeof(StraightType),
					typeof(StreetType)
				}, null);
			}
			if (method == null)
			{
				// If neither method exists, the result is 0, which callers cannot tell apart from
				// a real 0.
				return 0;
			}
			// The street and straight arguments are boxed enums matched by the signature above.
			// The "as int?" conversion succeeds only when the returned object is a boxed int; any
			// other type or null gives an empty value.
			int? num = method.Invoke(hand, new object[]
			{
				straightType,
				street
			}) as int?;
			if (!num.HasValue)
			{
				// A non-int or null return also falls back to 0, just like a missing method.
				return 0;
			}
			return num.Value;
		}
	}
}
