/*
 * Tests a single player's hand record against fixed conditions, with one static predicate per
 * condition that takes an IHM2PlayerHand and returns a bool. Each predicate joins checks with &&.
 * It matches hole-card strings loaded from StringTable, or integer hand-value codes, against fixed
 * lists through ContainsObject, and reads flags on the hand. Several predicates also call the
 * class's MapPreflopFacingPlayer, GetStreetIndex and MapActionsToCode helpers. The predicates hold
 * no state of their own. Because && short-circuits, each test runs only after the earlier ones
 * pass, and in four of the five filters that read a street's action code, a GetStreetIndex test
 * comes first.
 */
using System;
using System.Runtime.CompilerServices;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

namespace HoldemHandFilters
{
    internal partial class PreflopHandFilters
    {
        /// <summary>
        /// Returns true only when the hole-card string matches the fixed list of StringTable
        /// entries and the hand's RaisedPreflopThreeBet flag is set. NoInlining keeps the JIT from
        /// inlining this method, and each filter below, into its callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsPreflopThreeBetPremium(IHM2PlayerHand e)
        {
            // Every GetString2 lookup runs and a new object array is allocated on each call,
            // before ContainsObject is invoked. RaisedPreflopThreeBet is read only if the
            // hole-card match succeeds, so the flag never decides anything for hands outside the
            // list.
            return CollectionHelpers.WindowUtilities.ContainsObject(e.HoleCardString, new object[]
            {
                StringTable.StringTable.GetString2(595064),
                StringTable.StringTable.GetString2(595072),
                StringTable.StringTable.GetString2(595080),
                StringTable.StringTable.GetString2(595088),
                StringTable.StringTable.GetString2(595096),
                StringTable.StringTable.GetString2(595104),
                StringTable.StringTable.GetString2(595112),
                StringTable.StringTable.GetString2(595120),
                StringTable.StringTable.GetString2(595128),
                StringTable.StringTable.GetString2(595138),
                StringTable.StringTable.GetString2(595148),
                StringTable.StringTable.GetString2(595158),
                StringTable.StringTable.GetString2(595168),
                StringTable.StringTable.GetString2(595178),
                StringTable.StringTable.GetString2(595188),
                StringTable.StringTable.GetString2(595198),
                StringTable.StringTable.GetString2(595208),
                StringTable.StringTable.GetString2(595218),
                StringTable.StringTable.GetString2(595228),
                StringTable.StringTable.GetString2(595238),
                StringTable.StringTable.GetString2(595248),
                StringTable.StringTable.GetString2(595258),
                StringTable.StringTable.GetString2(595268),
                StringTable.StringTable.GetString2(595278),
                StringTable.StringTable.GetString2(595288),
                StringTable.StringTable.GetString2(595298),
                StringTable.StringTable.GetString2(595308),
                StringTable.StringTable.GetString2(595318),
                StringTable.StringTable.GetString2(595328),
                StringTable.StringTable.GetString2(595338),
                StringTable.StringTable.GetString2(595348),
                StringTable.StringTable.GetString2(595358),
                StringTable.StringTable.GetString2(595368),
                StringTable.StringTable.GetString2(595378),
                StringTable.StringTable.GetString2(595388),
                StringTable.StringTable.GetString2(595398),
                StringTable.StringTable.GetString2(595408),
                StringTable.StringTable.GetString2(595418),
                StringTable.StringTable.GetString2(595428),
                StringTable.StringTable.GetString2(595438),
                StringTable.StringTable.GetString2(595448),
                StringTable.StringTable.GetString2(595458),
                StringTable.StringTable.GetString2(595468),
                StringTable.StringTable.GetString2(595478),
                StringTable.StringTable.GetString2(595488),
                StringTable.StringTable.GetString2(595498),
                StringTable.StringTable.GetString2(595508),
                StringTable.StringTable.GetString2(595518),
                StringTable.StringTable.GetString2(595528),
                StringTable.StringTable.GetString2(595538),
                StringTable.StringTable.GetString2(595548),
                StringTable.StringTable.GetString2(595558),
                StringTable.StringTable.GetString2(595568),
                StringTable.StringTable.GetString2(595578),
                StringTable.StringTable.GetString2(595588),
                StringTable.StringTable.GetString2(595598),
                StringTable.StringTable.GetString2(595608),
                StringTable.StringTable.GetString2(595618),
                StringTable.StringTable.GetString2(595628),
                StringTable.StringTable.GetString2(595638),
                StringTable.StringTable.GetString2(595648),
                StringTable.StringTable.GetString2(595658),
                StringTable.StringTable.GetString2(595668),
                StringTable.StringTable.GetString2(595678),
                StringTable.StringTable.GetString2(595688),
                StringTable.StringTable.GetString2(595698),
                StringTable.StringTable.GetString2(595708),
                StringTable.StringTable.GetString2(595718),
                StringTable.StringTable.GetString2(595728),
                StringTable.StringTable.GetString2(595738),
                StringTable.StringTable.GetString2(595748),
                StringTable.StringTable.GetString2(595758),
                StringTable.StringTable.GetString2(595768),
                StringTable.StringTable.GetString2(595778),
                StringTable.StringTable.GetString2(595788),
                StringTable.StringTable.GetString2(595798),
                StringTable.StringTable.GetString2(595808),
                StringTable.StringTable.GetString2(595818),
                StringTable.StringTable.GetString2(595828),
                StringTable.StringTable.GetString2(595838),
                StringTable.StringTable.GetString2(595848),
                StringTable.StringTable.GetString2(595858),
                StringTable.StringTable.GetString2(595868),
                StringTable.StringTable.GetString2(595878),
                StringTable.StringTable.GetString2(595888),
                StringTable.StringTable.GetString2(595898),
                StringTable.StringTable.GetString2(595908),
                StringTable.StringTable.GetString2(595918),
                StringTable.StringTable.GetString2(595928),
                StringTable.StringTable.GetString2(595938),
                StringTable.StringTable.GetString2(595948),
                StringTable.StringTable.GetString2(595958),
                StringTable.StringTable.GetString2(595968),
                StringTable.StringTable.GetString2(595978),
                StringTable.StringTable.GetString2(595988),
                StringTable.StringTable.GetString2(595998),
                StringTable.StringTable.GetString2(596008),
                StringTable.StringTable.GetString2(596018),
                StringTable.StringTable.GetString2(596028),
                StringTable.StringTable.GetString2(596038),
                StringTable.StringTable.GetString2(596048),
                StringTable.StringTable.GetString2(596058),
                StringTable.StringTable.GetString2(596068),
                StringTable.StringTable.GetString2(596078),
                StringTable.StringTable.GetString2(596088),
                StringTable.StringTable.GetString2(596098),
                StringTable.StringTable.GetString2(596108),
                StringTable.StringTable.GetString2(596118),
                StringTable.StringTable.GetString2(596128),
                StringTable.StringTable.GetString2(596138),
                StringTable.StringTable.GetString2(596148),
                StringTable.StringTable.GetString2(596158),
                StringTable.StringTable.GetString2(596168),
                StringTable.StringTable.GetString2(596178),
                StringTable.StringTable.GetString2(596188),
                StringTable.StringTable.GetString2(596198),
                StringTable.StringTable.GetString2(596208),
                StringTable.StringTable.GetString2(596218),
                StringTable.StringTable.GetString2(596228),
                StringTable.StringTable.GetString2(596238),
                StringTable.StringTable.GetString2(596248),
                StringTable.StringTable.GetString2(596258),
                StringTable.StringTable.GetString2(596268),
                StringTable.StringTable.GetString2(596278),
                StringTable.StringTable.GetString2(596288),
                StringTable.StringTable.GetString2(596298),
                StringTable.StringTable.GetString2(596308),
                StringTable.StringTable.GetString2(596318),
                StringTable.StringTable.GetString2(596328),
                StringTable.StringTable.GetString2(596338),
                StringTable.StringTable.GetString2(596348),
                StringTable.StringTable.GetString2(596358),
                StringTable.StringTable.GetString2(596368),
                StringTable.StringTable.GetString2(596378),
                StringTable.StringTable.GetString2(596388),
                StringTable.StringTable.GetString2(596398),
                StringTable.StringTable.GetString2(596408),
                StringTable.StringTable.GetString2(596418),
                StringTable.StringTable.GetString2(596428),
                StringTable.StringTable.GetString2(596438),
                StringTable.StringTable.GetString2(596448),
                StringTable.StringTable.GetString2(596458),
                StringTable.StringTable.GetString2(596468),
                StringTable.StringTable.GetString2(596478),
                StringTable.StringTable.GetString2(596488),
                StringTable.StringTable.GetString2(596498),
                StringTable.StringTable.GetString2(596508),
                StringTable.StringTable.GetString2(596518),
                StringTable.StringTable.GetString2(596528),
                StringTable.StringTable.GetString2(596538),
                StringTable.StringTable.GetString2(596548),
                StringTable.StringTable.GetString2(596558),
                StringTable.StringTable.GetString2(596568),
                StringTable.StringTable.GetString2(596578),
                StringTable.StringTable.GetString2(596588),
                StringTable.StringTable.GetString2(596598),
                StringTable.StringTable.GetString2(596608),
                StringTable.StringTable.GetString2(596618),
                StringTable.StringTable.GetString2(596628),
                StringTable.StringTable.GetString2(596638),
            }) && e.RaisedPreflopThreeBet;
        }

        /// <summary>
        /// Requires all of the following: MapPreflopFacingPlayer returns 3, the flop made-hand code
        /// is 10, 11 or 0, DidPFR is false, FacingFlopContinuationBet is true, the street index is
        /// at least 1, and the street-1 action code is exactly 66.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsFlopPairFacingContinuationBet(IHM2PlayerHand e)
        {
            // The preflop mapping is tested first, so any value other than 3 returns false before
            // any list is built. MapActionsToCode(e, 1) runs only after GetStreetIndex reports
            // index 1 or more. A hand whose MaxStreetSeen maps to 0 therefore returns false
            // without its flop action code being read.
            return MapPreflopFacingPlayer(e) == 3 && CollectionHelpers.WindowUtilities.ContainsObject(e.FlopMadeHandValueInt, new object[]
            {
                10,
                11,
                0
            }) && !e.DidPFR && e.FacingFlopContinuationBet && GetStreetIndex(e.MaxStreetSeen) >= 1 && MapActionsToCode(e, 1) == 66;
        }

        /// <summary>
        /// Matches when the preflop mapping is 3, the flop made-hand, flush-draw and straight-draw
        /// codes each fall in their own fixed list, and the street-1 action code is 66. Every
        /// condition must hold. A code of 0 is accepted in each of the three lists.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsFlopComboDraw(IHM2PlayerHand e)
        {
            // FlopFlushDrawValue and FlopStraightDrawValue are cast to int, so the values handed
            // to ContainsObject have the same type as the boxed int literals in their lists. Here
            // the street-1 action code is read right after the three list checks, with no
            // GetStreetIndex test before it.
            return MapPreflopFacingPlayer(e) == 3 && CollectionHelpers.WindowUtilities.ContainsObject(e.FlopMadeHandValueInt, new object[]
            {
                10,
                11,
                0
            }) && CollectionHelpers.WindowUtilities.ContainsObject((int)e.FlopFlushDrawValue, new object[]
            {
                6,
                7,
                8,
                9,
                0
            }) && CollectionHelpers.WindowUtilities.ContainsObject((int)e.FlopStraightDrawValue, new object[]
            {
                2,
                4,
                5,
                0
            }) && MapActionsToCode(e, 1) == 66;
        }

        /// <summary>
        /// Accepts a river made-hand code among 10, 11, 0, 28 and 29, a street index of at least 3,
        /// and a street-3 action code in the inclusive range 23 to 44.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsRiverMediumStrengthHand(IHM2PlayerHand e)
        {
            // Both bounds are inclusive: a code of 23 or 44 passes, while 22 or 45 fails.
            // MapActionsToCode(e, 3) is called once per bound. Both calls run only after the
            // street-index test has passed.
            return CollectionHelpers.WindowUtilities.ContainsObject(e.RiverMadeHandValueInt, new object[]
            {
                10,
                11,
                0,
                28,
                29
            }) && GetStreetIndex(e.MaxStreetSeen) >= 3 && MapActionsToCode(e, 3) >= 23 && MapActionsToCode(e, 3) <= 44;
        }

        /// <summary>
        /// Follows the same shape as IsRiverMediumStrengthHand, but its made-hand list also
        /// includes 26 and 27, and its action-code window is 67 to 88 inclusive. The two windows do
        /// not overlap, so one hand cannot fall in both action ranges.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsRiverStrongHand(IHM2PlayerHand e)
        {
            // For example, a river made-hand code of 26, a street index of 3 and an action code of
            // 70 give true. The same hand with an action code of 66 or 89 falls outside the window
            // and returns false.
            return CollectionHelpers.WindowUtilities.ContainsObject(e.RiverMadeHandValueInt, new object[]
            {
                10,
                11,
                0,
                26,
                27,
                28,
                29
            }) && GetStreetIndex(e.MaxStreetSeen) >= 3 && MapActionsToCode(e, 3) >= 67 && MapActionsToCode(e, 3) <= 88;
        }

        /// <summary>
        /// Uses neither the street helpers nor the preflop mapping. It needs a flop made-hand code
        /// from the nine-value list, FacingPreflopThreeBet false and CalledFlopContinuationBet
        /// true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsFlopCallerOfContinuationBet(IHM2PlayerHand e)
        {
            // This list is a superset of the 10, 11, 0 list used by the other two flop filters.
            // Any flop made-hand code those filters accept also passes the made-hand test here.
            // The two flags are read only after that test succeeds.
            return CollectionHelpers.WindowUtilities.ContainsObject(e.FlopMadeHandValueInt, new object[]
            {
                10,
                11,
                0,
                21,
                22,
                26,
                27,
                28,
                29
            }) && !e.FacingPreflopThreeBet && e.CalledFlopContinuationBet;
        }

        /// <summary>
        /// Checks only the hole-card string against four StringTable entries, with no street,
        /// action or stack condition.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsSpecificHoleCardsHand(IHM2PlayerHand e)
        {
            // With no earlier condition to short-circuit on, all four lookups and the array are
            // built on every call before ContainsObject runs.
            return CollectionHelpers.WindowUtilities.ContainsObject(e.HoleCardString, new object[]
            {
                StringTable.StringTable.GetString2(596648),
                StringTable.StringTable.GetString2(596656),
                StringTable.StringTable.GetString2(596664),
                StringTable.StringTable.GetString2(596672)
            });
        }

        /// <summary>
        /// Needs all of the following: the preflop mapping is 4, the stack is under 25 big blinds,
        /// the hole cards are in a 29-entry StringTable list, and the preflop action string starts
        /// with one further StringTable entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsShortStackPreflopLimpHand(IHM2PlayerHand e)
        {
            // The stack test divides StackSize by HandBigBlindSize and compares the result
            // strictly with 25M. For example, 2000 over 100 gives 20 and passes, while 2500 over
            // 100 gives exactly 25 and fails. A HandBigBlindSize of zero makes the division throw
            // DivideByZeroException, but only once the preflop mapping is 4, because the first
            // term short-circuits. The hole-card list is built only after both numeric tests pass.
            // The second MapPreflopFacingPlayer(e) == 4 test calls the helper again before the
            // prefix check runs.
            return MapPreflopFacingPlayer(e) == 4 && e.StackSize / e.HandBigBlindSize < 25M && CollectionHelpers.WindowUtilities.ContainsObject(e.HoleCardString, new object[]
            {
                StringTable.StringTable.GetString2(596680),
                StringTable.StringTable.GetString2(596690),
                StringTable.StringTable.GetString2(596700),
                StringTable.StringTable.GetString2(596710),
                StringTable.StringTable.GetString2(596720),
                StringTable.StringTable.GetString2(596730),
                StringTable.StringTable.GetString2(596740),
                StringTable.StringTable.GetString2(596750),
                StringTable.StringTable.GetString2(596760),
                StringTable.StringTable.GetString2(596770),
                StringTable.StringTable.GetString2(596780),
                StringTable.StringTable.GetString2(596790),
                StringTable.StringTable.GetString2(596800),
                StringTable.StringTable.GetString2(596810),
                StringTable.StringTable.GetString2(596820),
                StringTable.StringTable.GetString2(596830),
                StringTable.StringTable.GetString2(596840),
                StringTable.StringTable.GetString2(596850),
                StringTable.StringTable.GetString2(596860),
                StringTable.StringTable.GetString2(596870),
                StringTable.StringTable.GetString2(596880),
                StringTable.StringTable.GetString2(596890),
                StringTable.StringTable.GetString2(596900),
                StringTable.StringTable.GetString2(596910),
                StringTable.StringTable.GetString2(596920),
                StringTable.StringTable.GetString2(596930),
                StringTable.StringTable.GetString2(596940),
                StringTable.StringTable.GetString2(596950),
                StringTable.StringTable.GetString2(596960)
            }) && MapPreflopFacingPlayer(e) == 4 && e.PreflopActionsString.StartsWith(StringTable.StringTable.GetString2(596970));
        }

        /// <summary>
        /// True when the river made-hand code is 20, 23, 24 or 25, the street index is at least 3,
        /// and the street-3 action code is exactly 22.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsRiverSpecificMadeHand(IHM2PlayerHand e)
        {
            // This made-hand list shares no value with the lists in IsRiverMediumStrengthHand or
            // IsRiverStrongHand, so a hand matching this filter never matches either of them. The
            // action code 22 also sits just below the 23-to-44 window. Here, too, MapActionsToCode
            // runs only after GetStreetIndex reports index 3 or more.
            return CollectionHelpers.WindowUtilities.ContainsObject(e.RiverMadeHandValueInt, new object[]
            {
                20,
                23,
                24,
                25
            }) && GetStreetIndex(e.MaxStreetSeen) >= 3 && MapActionsToCode(e, 3) == 22;
        }
    }
}
