/*
 * Static predicates that classify one IHM2PlayerHand for hand filtering. Each reads properties of
 * the hand, some also call the class's MapActionsToCode or MapPreflopFacingPlayer, and the tests
 * are joined with short-circuit && or ||. Later tests, including further mapping calls and
 * GetString2 lookups, therefore run only when earlier ones allow it. Set membership goes through
 * CollectionHelpers.WindowUtilities.ContainsObject with freshly built object arrays. No predicate
 * keeps state between calls.
 */
using HoldemHandFilters;
using Categories;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using Npgsql;
using CollectionHelpers;
using System;
using System.Windows.Forms;

namespace HoldemHandFilters
{
	internal partial class PreflopHandFilters
	{
		/// <summary>
		/// Runs once, before the first use of any static member, so CultureName is set before any
		/// predicate here can run.
		/// </summary>
		static PreflopHandFilters()
		{
			PreflopHandFilters.CultureName = StringTable.StringTable.GetString2(597814);
		}

		/// <summary>
		/// Five conditions must all hold: seat position in two values, first raiser's position in
		/// five, facing-action type in two, hole cards among 39 string-table entries, and
		/// DidColdCall. The 39 lookups happen only for hands that pass the three position checks.
		/// </summary>
		public static bool IsColdCallVsEarlyRaise(IHM2PlayerHand e)
		{
			return CollectionHelpers.WindowUtilities.ContainsObject(HandResult.GetSeatPosition(e), new object[]
			{
				(HandResult.SeatPosition)5,
				(HandResult.SeatPosition)6
			}) && CollectionHelpers.WindowUtilities.ContainsObject(e.FirstRaiserPositionType, new object[]
			{
				(short)6,
				(short)1,
				(short)2,
				(short)3,
				(short)4
			}) && CollectionHelpers.WindowUtilities.ContainsObject(e.PreflopActionFacingPlayer, new object[]
			{
				(PreflopActionFacingPlayerType)4,
				(PreflopActionFacingPlayerType)6
			}) && CollectionHelpers.WindowUtilities.ContainsObject(e.HoleCardString, new object[]
			{
				StringTable.StringTable.GetString2(596976),
				StringTable.StringTable.GetString2(596986),
				StringTable.StringTable.GetString2(596996),
				StringTable.StringTable.GetString2(597006),
				StringTable.StringTable.GetString2(597016),
				StringTable.StringTable.GetString2(597026),
				StringTable.StringTable.GetString2(597036),
				StringTable.StringTable.GetString2(597046),
				StringTable.StringTable.GetString2(597056),
				StringTable.StringTable.GetString2(597066),
				StringTable.StringTable.GetString2(597076),
				StringTable.StringTable.GetString2(597086),
				StringTable.StringTable.GetString2(597096),
				StringTable.StringTable.GetString2(597106),
				StringTable.StringTable.GetString2(597116),
				StringTable.StringTable.GetString2(597126),
				StringTable.StringTable.GetString2(597136),
				StringTable.StringTable.GetString2(597146),
				StringTable.StringTable.GetString2(597156),
				StringTable.StringTable.GetString2(597166),
				StringTable.StringTable.GetString2(597176),
				StringTable.StringTable.GetString2(597186),
				StringTable.StringTable.GetString2(597196),
				StringTable.StringTable.GetString2(597206),
				StringTable.StringTable.GetString2(597216),
				StringTable.StringTable.GetString2(597226),
				StringTable.StringTable.GetString2(597236),
				StringTable.StringTable.GetString2(597246),
				StringTable.StringTable.GetString2(597256),
				StringTable.StringTable.GetString2(597266),
				StringTable.StringTable.GetString2(597276),
				StringTable.StringTable.GetString2(597286),
				StringTable.StringTable.GetString2(597296),
				StringTable.StringTable.GetString2(597306),
				StringTable.StringTable.GetString2(597316),
				StringTable.StringTable.GetString2(597326),
				StringTable.StringTable.GetString2(597336),
				StringTable.StringTable.GetString2(597346),
				StringTable.StringTable.GetString2(597356)
			}) && e.DidColdCall;
		}

		/// <summary>
		/// Same shape as IsColdCallVsEarlyRaise, but the first raiser must be in two of that
		/// method's five values, and the hole cards are checked against a separate block of 39
		/// entries.
		/// </summary>
		public static bool IsColdCallVsMiddleRaise(IHM2PlayerHand e)
		{
			return CollectionHelpers.WindowUtilities.ContainsObject(HandResult.GetSeatPosition(e), new object[]
			{
				(HandResult.SeatPosition)5,
				(HandResult.SeatPosition)6
			}) && CollectionHelpers.WindowUtilities.ContainsObject(e.FirstRaiserPositionType, new object[]
			{
				(short)3,
				(short)4
			}) && CollectionHelpers.WindowUtilities.ContainsObject(e.PreflopActionFacingPlayer, new object[]
			{
				(PreflopActionFacingPlayerType)4,
				(PreflopActionFacingPlayerType)6
			}) && CollectionHelpers.WindowUtilities.ContainsObject(e.HoleCardString, new object[]
			{
				StringTable.StringTable.GetString2(597366),
				StringTable.StringTable.GetString2(597376),
				StringTable.StringTable.GetString2(597386),
				StringTable.StringTable.GetString2(597396),
				StringTable.StringTable.GetString2(597406),
				StringTable.StringTable.GetString2(597416),
				StringTable.StringTable.GetString2(597426),
				StringTable.StringTable.GetString2(597436),
				StringTable.StringTable.GetString2(597446),
				StringTable.StringTable.GetString2(597456),
				StringTable.StringTable.GetString2(597466),
				StringTable.StringTable.GetString2(597476),
				StringTable.StringTable.GetString2(597486),
				StringTable.StringTable.GetString2(597496),
				StringTable.StringTable.GetString2(597506),
				StringTable.StringTable.GetString2(597516),
				StringTable.StringTable.GetString2(597526),
				StringTable.StringTable.GetString2(597536),
				StringTable.StringTable.GetString2(597546),
				StringTable.StringTable.GetString2(597556),
				StringTable.StringTable.GetString2(597566),
				StringTable.StringTable.GetString2(597576),
				StringTable.StringTable.GetString2(597586),
				StringTable.StringTable.GetString2(597596),
				StringTable.StringTable.GetString2(597606),
				StringTable.StringTable.GetString2(597616),
				StringTable.StringTable.GetString2(597626),
				StringTable.StringTable.GetString2(597636),
				StringTable.StringTable.GetString2(597646),
				StringTable.StringTable.GetString2(597656),
				StringTable.StringTable.GetString2(597666),
				StringTable.StringTable.GetString2(597676),
				StringTable.StringTable.GetString2(597686),
				StringTable.StringTable.GetString2(597696),
				StringTable.StringTable.GetString2(597706),
				StringTable.StringTable.GetString2(597716),
				StringTable.StringTable.GetString2(597726),
				StringTable.StringTable.GetString2(597736),
				StringTable.StringTable.GetString2(597746)
			}) && e.DidColdCall;
		}

		/// <summary>
		/// The ten-value river check runs first, so a hand failing it never reads the flags. Every
		/// street needs both its Possible and its Made flag, so a street where no continuation bet
		/// was possible fails the line.
		/// </summary>
		public static bool IsFullContinuationBetLine(IHM2PlayerHand e)
		{
			return CollectionHelpers.WindowUtilities.ContainsObject(e.RiverMadeHandValueInt, new object[]
			{
				10,
				11,
				0,
				27,
				28,
				29,
				30,
				31,
				32,
				49
			}) && e.DidPFR && e.FlopContinuationBetPossible && e.FlopContinuationBetMade && e.TurnContinuationBetPossible && e.TurnContinuationBetMade && e.RiverContinuationBetPossible && e.RiverContinuationBetMade;
		}

		/// <summary>
		/// Accepts the first seven values of the IsFullContinuationBetLine set, and the codes for
		/// arguments 1, 2 and 3 must be 44, 22 and 44. For example, codes 44, 22, 11 fail on the
		/// third comparison after all three mapping calls.
		/// </summary>
		public static bool IsRiverValueLine(IHM2PlayerHand e)
		{
			return CollectionHelpers.WindowUtilities.ContainsObject(e.RiverMadeHandValueInt, new object[]
			{
				10,
				11,
				0,
				27,
				28,
				29,
				30
			}) && PreflopHandFilters.MapActionsToCode(e, 1) == 44 && PreflopHandFilters.MapActionsToCode(e, 2) == 22 && PreflopHandFilters.MapActionsToCode(e, 3) == 44;
		}

		/// <summary>
		/// Only action codes are checked, with no made-hand test: 44, 44, 66.
		/// </summary>
		public static bool IsPassiveRiverLine(IHM2PlayerHand e)
		{
			return PreflopHandFilters.MapActionsToCode(e, 1) == 44 && PreflopHandFilters.MapActionsToCode(e, 2) == 44 && PreflopHandFilters.MapActionsToCode(e, 3) == 66;
		}

		/// <summary>
		/// MapPreflopFacingPlayer must give 3 or 4 before any action code is mapped, and then the
		/// codes must be 44, 11, 11.
		/// </summary>
		public static bool IsFlopPatternLine(IHM2PlayerHand e)
		{
			return CollectionHelpers.WindowUtilities.ContainsObject(PreflopHandFilters.MapPreflopFacingPlayer(e), new object[]
			{
				3,
				4
			}) && PreflopHandFilters.MapActionsToCode(e, 1) == 44 && PreflopHandFilters.MapActionsToCode(e, 2) == 11 && PreflopHandFilters.MapActionsToCode(e, 3) == 11;
		}

		public static bool IsAllPassiveLine(IHM2PlayerHand e)
		{
			return PreflopHandFilters.MapActionsToCode(e, 1) == 11 && PreflopHandFilters.MapActionsToCode(e, 2) == 11 && PreflopHandFilters.MapActionsToCode(e, 3) == 11;
		}

		/// <summary>
		/// Differs from IsFlopCallThenPassive only in the first code (22 against 11), so no hand
		/// passes both.
		/// </summary>
		public static bool IsFlopBetThenPassive(IHM2PlayerHand e)
		{
			return PreflopHandFilters.MapActionsToCode(e, 1) == 22 && PreflopHandFilters.MapActionsToCode(e, 2) == 44 && PreflopHandFilters.MapActionsToCode(e, 3) == 44;
		}

		public static bool IsFlopCallThenPassive(IHM2PlayerHand e)
		{
			return PreflopHandFilters.MapActionsToCode(e, 1) == 11 && PreflopHandFilters.MapActionsToCode(e, 2) == 44 && PreflopHandFilters.MapActionsToCode(e, 3) == 44;
		}

		/// <summary>
		/// Exact comparison with three string-table entries. Equals is called on the hand's
		/// strings, so reaching a null action string throws NullReferenceException rather than
		/// returning false.
		/// </summary>
		public static bool HasPassiveActionSequence(IHM2PlayerHand e)
		{
			return e.FlopActionsString.Equals(StringTable.StringTable.GetString2(597756)) && e.TurnActionsString.Equals(StringTable.StringTable.GetString2(597764)) && e.RiverActionsString.Equals(StringTable.StringTable.GetString2(597770));
		}

		public static bool HasAlternateActionSequence(IHM2PlayerHand e)
		{
			return e.FlopActionsString.Equals(StringTable.StringTable.GetString2(597776)) && e.TurnActionsString.Equals(StringTable.StringTable.GetString2(597784)) && e.RiverActionsString.Equals(StringTable.StringTable.GetString2(597790));
		}

		/// <summary>
		/// Seven-value river set plus DidVPIP and SawShowdown. It shares 27, 28, 29 and 49 with
		/// IsFullContinuationBetLine and adds 21, 22 and 26.
		/// </summary>
		public static bool IsShowdownValueHand(IHM2PlayerHand e)
		{
			return CollectionHelpers.WindowUtilities.ContainsObject(e.RiverMadeHandValueInt, new object[]
			{
				21,
				22,
				26,
				27,
				28,
				29,
				49
			}) && e.DidVPIP && e.SawShowdown;
		}

		/// <summary>
		/// Either test suffices. A flop value in the set passes without reading FlopActionsString,
		/// and any other value leads to the string comparison, which throws if that string is null.
		/// </summary>
		public static bool IsFlopWeakOrCheckedHand(IHM2PlayerHand e)
		{
			return CollectionHelpers.WindowUtilities.ContainsObject(e.FlopMadeHandValueInt, new object[]
			{
				10,
				11,
				0,
				21,
				22,
				25,
				26,
				27,
				28,
				29
			}) || e.FlopActionsString.Equals(StringTable.StringTable.GetString2(597798));
		}

		/// <summary>
		/// Same value set as IsFlopWeakOrCheckedHand and only a different string-table entry, so
		/// both give the same answer for every hand whose flop value is in the set.
		/// </summary>
		public static bool IsFlopMissOrCheckedHand(IHM2PlayerHand e)
		{
			return CollectionHelpers.WindowUtilities.ContainsObject(e.FlopMadeHandValueInt, new object[]
			{
				10,
				11,
				0,
				21,
				22,
				25,
				26,
				27,
				28,
				29
			}) || e.FlopActionsString.Equals(StringTable.StringTable.GetString2(597806));
		}
	}
}
