/*
 * Preflop predicates, each taking one IHM2PlayerHand and returning true or false from three kinds
 * of fact about it. The first is either the value MapPreflopFacingPlayer gives for the hand or the
 * full-ring seat from Categories.HandResult.GetFullRingSeatPosition. The second is whether
 * HoleCardString matches a fixed list of strings fetched from StringTable by integer key. The
 * third is the preflop action record: a PreflopActionsString prefix or the DidThreeBet flag. The
 * methods share no state and none calls another, so callers may use them in any order. Every list
 * is rebuilt on each call, and because && stops at the first false test, later lookups run only
 * when earlier tests pass.
 */
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using System;
using System.Runtime.CompilerServices;

namespace HoldemHandFilters
{
    internal partial class PreflopHandFilters
    {
        /// <summary>
        /// Returns true only when MapPreflopFacingPlayer gives 4, HoleCardString matches an entry
        /// of the long key list, and PreflopActionsString begins with the string at key 588670;
        /// every other path ends at the final return false. NoInlining stops the runtime from
        /// inlining this method into its callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsBroadPreflopRange(IHM2PlayerHand e)
        {
            // The mapped value is tested first, so when it is not 4 the && short-circuits and none
            // of the GetString2 calls for the hole-card array are made. Each call allocates this
            // array afresh.
            if (MapPreflopFacingPlayer(e) == 4 && CollectionHelpers.WindowUtilities.ContainsObject(e.HoleCardString, new object[]
            {
                StringTable.StringTable.GetString2(587182),
                StringTable.StringTable.GetString2(587190),
                StringTable.StringTable.GetString2(587198),
                StringTable.StringTable.GetString2(587206),
                StringTable.StringTable.GetString2(587214),
                StringTable.StringTable.GetString2(587222),
                StringTable.StringTable.GetString2(587230),
                StringTable.StringTable.GetString2(587240),
                StringTable.StringTable.GetString2(587250),
                StringTable.StringTable.GetString2(587260),
                StringTable.StringTable.GetString2(587270),
                StringTable.StringTable.GetString2(587280),
                StringTable.StringTable.GetString2(587290),
                StringTable.StringTable.GetString2(587300),
                StringTable.StringTable.GetString2(587310),
                StringTable.StringTable.GetString2(587320),
                StringTable.StringTable.GetString2(587330),
                StringTable.StringTable.GetString2(587340),
                StringTable.StringTable.GetString2(587350),
                StringTable.StringTable.GetString2(587360),
                StringTable.StringTable.GetString2(587370),
                StringTable.StringTable.GetString2(587380),
                StringTable.StringTable.GetString2(587390),
                StringTable.StringTable.GetString2(587400),
                StringTable.StringTable.GetString2(587410),
                StringTable.StringTable.GetString2(587420),
                StringTable.StringTable.GetString2(587430),
                StringTable.StringTable.GetString2(587440),
                StringTable.StringTable.GetString2(587450),
                StringTable.StringTable.GetString2(587460),
                StringTable.StringTable.GetString2(587470),
                StringTable.StringTable.GetString2(587480),
                StringTable.StringTable.GetString2(587490),
                StringTable.StringTable.GetString2(587500),
                StringTable.StringTable.GetString2(587510),
                StringTable.StringTable.GetString2(587520),
                StringTable.StringTable.GetString2(587530),
                StringTable.StringTable.GetString2(587540),
                StringTable.StringTable.GetString2(587550),
                StringTable.StringTable.GetString2(587560),
                StringTable.StringTable.GetString2(587570),
                StringTable.StringTable.GetString2(587580),
                StringTable.StringTable.GetString2(587590),
                StringTable.StringTable.GetString2(587600),
                StringTable.StringTable.GetString2(587610),
                StringTable.StringTable.GetString2(587620),
                StringTable.StringTable.GetString2(587630),
                StringTable.StringTable.GetString2(587640),
                StringTable.StringTable.GetString2(587650),
                StringTable.StringTable.GetString2(587660),
                StringTable.StringTable.GetString2(587670),
                StringTable.StringTable.GetString2(587680),
                StringTable.StringTable.GetString2(587690),
                StringTable.StringTable.GetString2(587700),
                StringTable.StringTable.GetString2(587710),
                StringTable.StringTable.GetString2(587720),
                StringTable.StringTable.GetString2(587730),
                StringTable.StringTable.GetString2(587740),
                StringTable.StringTable.GetString2(587750),
                StringTable.StringTable.GetString2(587760),
                StringTable.StringTable.GetString2(587770),
                StringTable.StringTable.GetString2(587780),
                StringTable.StringTable.GetString2(587790),
                StringTable.StringTable.GetString2(587800),
                StringTable.StringTable.GetString2(587810),
                StringTable.StringTable.GetString2(587820),
                StringTable.StringTable.GetString2(587830),
                StringTable.StringTable.GetString2(587840),
                StringTable.StringTable.GetString2(587850),
                StringTable.StringTable.GetString2(587860),
                StringTable.StringTable.GetString2(587870),
                StringTable.StringTable.GetString2(587880),
                StringTable.StringTable.GetString2(587890),
                StringTable.StringTable.GetString2(587900),
                StringTable.StringTable.GetString2(587910),
                StringTable.StringTable.GetString2(587920),
                StringTable.StringTable.GetString2(587930),
                StringTable.StringTable.GetString2(587940),
                StringTable.StringTable.GetString2(587950),
                StringTable.StringTable.GetString2(587960),
                StringTable.StringTable.GetString2(587970),
                StringTable.StringTable.GetString2(587980),
                StringTable.StringTable.GetString2(587990),
                StringTable.StringTable.GetString2(588000),
                StringTable.StringTable.GetString2(588010),
                StringTable.StringTable.GetString2(588020),
                StringTable.StringTable.GetString2(588030),
                StringTable.StringTable.GetString2(588040),
                StringTable.StringTable.GetString2(588050),
                StringTable.StringTable.GetString2(588060),
                StringTable.StringTable.GetString2(588070),
                StringTable.StringTable.GetString2(588080),
                StringTable.StringTable.GetString2(588090),
                StringTable.StringTable.GetString2(588100),
                StringTable.StringTable.GetString2(588110),
                StringTable.StringTable.GetString2(588120),
                StringTable.StringTable.GetString2(588130),
                StringTable.StringTable.GetString2(588140),
                StringTable.StringTable.GetString2(588150),
                StringTable.StringTable.GetString2(588160),
                StringTable.StringTable.GetString2(588170),
                StringTable.StringTable.GetString2(588180),
                StringTable.StringTable.GetString2(588190),
                StringTable.StringTable.GetString2(588200),
                StringTable.StringTable.GetString2(588210),
                StringTable.StringTable.GetString2(588220),
                StringTable.StringTable.GetString2(588230),
                StringTable.StringTable.GetString2(588240),
                StringTable.StringTable.GetString2(588250),
                StringTable.StringTable.GetString2(588260),
                StringTable.StringTable.GetString2(588270),
                StringTable.StringTable.GetString2(588280),
                StringTable.StringTable.GetString2(588290),
                StringTable.StringTable.GetString2(588300),
                StringTable.StringTable.GetString2(588310),
                StringTable.StringTable.GetString2(588320),
                StringTable.StringTable.GetString2(588330),
                StringTable.StringTable.GetString2(588340),
                StringTable.StringTable.GetString2(588350),
                StringTable.StringTable.GetString2(588360),
                StringTable.StringTable.GetString2(588370),
                StringTable.StringTable.GetString2(588380),
                StringTable.StringTable.GetString2(588390),
                StringTable.StringTable.GetString2(588400),
                StringTable.StringTable.GetString2(588410),
                StringTable.StringTable.GetString2(588420),
                StringTable.StringTable.GetString2(588430),
                StringTable.StringTable.GetString2(588440),
                StringTable.StringTable.GetString2(588450),
                StringTable.StringTable.GetString2(588460),
                StringTable.StringTable.GetString2(588470),
                StringTable.StringTable.GetString2(588480),
                StringTable.StringTable.GetString2(588490),
                StringTable.StringTable.GetString2(588500),
                StringTable.StringTable.GetString2(588510),
                StringTable.StringTable.GetString2(588520),
                StringTable.StringTable.GetString2(588530),
                StringTable.StringTable.GetString2(588540),
                StringTable.StringTable.GetString2(588550),
                StringTable.StringTable.GetString2(588560),
                StringTable.StringTable.GetString2(588570),
                StringTable.StringTable.GetString2(588580),
                StringTable.StringTable.GetString2(588590),
                StringTable.StringTable.GetString2(588600),
                StringTable.StringTable.GetString2(588610),
                StringTable.StringTable.GetString2(588620),
                StringTable.StringTable.GetString2(588630),
                StringTable.StringTable.GetString2(588640),
                StringTable.StringTable.GetString2(588650),
                StringTable.StringTable.GetString2(588660)
            }))
            {
                // Control reaches this test only after the outer condition already required a
                // mapped value of 4, so it holds whenever it is evaluated. For example, with a
                // mapped value of 4 and listed hole cards, the method's result is exactly the
                // StartsWith result below.
                if (MapPreflopFacingPlayer(e) == 3 || MapPreflopFacingPlayer(e) == 4)
                {
                    // string.StartsWith(string) compares using the current culture. If
                    // PreflopActionsString is null, the call throws NullReferenceException rather
                    // than returning false.
                    return e.PreflopActionsString.StartsWith(StringTable.StringTable.GetString2(588670));
                }
            }
            // Reached when the mapped value is not 4 or when the hole cards match no entry in the
            // list.
            return false;
        }

        /// <summary>
        /// True only when MapPreflopFacingPlayer gives 3, the first raiser's position type has a
        /// numeric value from 0 through 5, HoleCardString matches one of five listed strings, and
        /// PreflopActionsString begins with the string at key 588726.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsEarlyPositionRaiseRange(IHM2PlayerHand e)
        {
            // FirstRaiserPositionType is cast to int, so it is matched against boxed ints 0 to 5
            // by numeric value rather than against enum members. A position type of 6, for
            // example, fails here, and the hole-card strings are never fetched. The tests run in
            // the order mapped value, position, hole cards.
            if (MapPreflopFacingPlayer(e) == 3 && CollectionHelpers.WindowUtilities.ContainsObject((int)e.FirstRaiserPositionType, new object[]
            {
                0,
                1,
                2,
                3,
                4,
                5
            }) && CollectionHelpers.WindowUtilities.ContainsObject(e.HoleCardString, new object[]
            {
                StringTable.StringTable.GetString2(588676),
                StringTable.StringTable.GetString2(588686),
                StringTable.StringTable.GetString2(588696),
                StringTable.StringTable.GetString2(588706),
                StringTable.StringTable.GetString2(588716)
            }))
            {
                // The outer test has already fixed the mapped value at 3, so this condition holds
                // whenever it is reached, and only the prefix check decides the result.
                if (MapPreflopFacingPlayer(e) == 3 || MapPreflopFacingPlayer(e) == 4)
                {
                    // The prefix comes from a different key than the one in IsBroadPreflopRange.
                    // The same culture-sensitive comparison applies, and so does the exception on
                    // a null actions string.
                    return e.PreflopActionsString.StartsWith(StringTable.StringTable.GetString2(588726));
                }
            }
            // Covers a mapped value other than 3, a position type outside 0 to 5, and hole cards
            // not in the five-entry list.
            return false;
        }

        /// <summary>
        /// True when the full-ring seat is MP or MP2, HoleCardString matches one of six listed
        /// strings, and DidThreeBet is set. No MapPreflopFacingPlayer value or action prefix is
        /// consulted here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsThreeBetFromLatePosition(IHM2PlayerHand e)
        {
            // DidThreeBet comes last in this chain, so the six hole-card strings are fetched even
            // for hands that did not three-bet. The two methods below test DidThreeBet before
            // building their lists. Seat values are passed as boxed SeatPosition enum members.
            return CollectionHelpers.WindowUtilities.ContainsObject(Categories.HandResult.GetFullRingSeatPosition(e), new object[]
            {
                Categories.HandResult.SeatPosition.MP,
                Categories.HandResult.SeatPosition.MP2
            }) && CollectionHelpers.WindowUtilities.ContainsObject(e.HoleCardString, new object[]
            {
                StringTable.StringTable.GetString2(588732),
                StringTable.StringTable.GetString2(588742),
                StringTable.StringTable.GetString2(588752),
                StringTable.StringTable.GetString2(588762),
                StringTable.StringTable.GetString2(588772),
                StringTable.StringTable.GetString2(588782)
            }) && e.DidThreeBet;
        }

        /// <summary>
        /// Uses the same seat and three-bet tests as IsThreeBetFromLatePosition but has its own
        /// four-entry hole-card list. A hand passes both methods only if its HoleCardString appears
        /// in both lists.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsThreeBetHandSubset(IHM2PlayerHand e)
        {
            // Checking DidThreeBet before the list means a hand that did not three-bet skips the
            // four GetString2 lookups. A seat other than MP or MP2 stops evaluation before either
            // later test runs.
            return CollectionHelpers.WindowUtilities.ContainsObject(Categories.HandResult.GetFullRingSeatPosition(e), new object[]
            {
                Categories.HandResult.SeatPosition.MP,
                Categories.HandResult.SeatPosition.MP2
            }) && e.DidThreeBet && CollectionHelpers.WindowUtilities.ContainsObject(e.HoleCardString, new object[]
            {
                StringTable.StringTable.GetString2(588792),
                StringTable.StringTable.GetString2(588802),
                StringTable.StringTable.GetString2(588812),
                StringTable.StringTable.GetString2(588822)
            });
        }

        /// <summary>
        /// Has the same structure as IsThreeBetHandSubset, and only the four hole-card keys differ,
        /// so the two predicates can disagree only on which hole-card strings they accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsThreeBetPremiumHand(IHM2PlayerHand e)
        {
            // For example, a hand seated at MP2 with DidThreeBet true returns true exactly when
            // HoleCardString matches one of the strings at keys 588832 through 588856. A hand
            // seated anywhere else, or one without a three-bet, returns false and never fetches
            // those strings.
            return CollectionHelpers.WindowUtilities.ContainsObject(Categories.HandResult.GetFullRingSeatPosition(e), new object[]
            {
                Categories.HandResult.SeatPosition.MP,
                Categories.HandResult.SeatPosition.MP2
            }) && e.DidThreeBet && CollectionHelpers.WindowUtilities.ContainsObject(e.HoleCardString, new object[]
            {
                StringTable.StringTable.GetString2(588832),
                StringTable.StringTable.GetString2(588840),
                StringTable.StringTable.GetString2(588848),
                StringTable.StringTable.GetString2(588856)
            });
        }
    }
}
