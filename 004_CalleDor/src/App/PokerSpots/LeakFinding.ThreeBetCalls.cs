/*
 * Defines checks that decide whether one player hand fits a spot built around a preflop three-bet,
 * and FindLeak, which runs several of these checks over the hand set and picks one result by the
 * signs of their margins. Each check pairs hand flags with a list of hole-card strings fetched
 * from StringTable by numeric key. FindLeak first builds a base result and stops there unless its
 * Margin is negative. Only then does it build three more results and compare their margins.
 * GetStraightValue reads a value by reflection rather than through the interface.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

using Categories;

using CollectionHelpers;

using HoldemManager.Infrastructure.Enums.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

using CalleDor._5;

namespace App.PokerSpots
{
    internal partial class LeakFinding
    {
        /// <summary>
        /// Looks up a public instance method on the hand's concrete type that takes exactly one
        /// StraightType, trying a second name if the first is absent, and invokes it with h. It
        /// returns 0 when neither method exists or the return value is not an int, so callers
        /// cannot tell "no such method" from a real 0.
        /// </summary>
        private static int GetStraightValue(IHM2PlayerHand e, StraightType h)
        {
            // GetType gives the runtime class, so methods that exist only on the implementing type
            // can be found; a null hand throws here.
            var type = e.GetType();
            // The parameter-type array makes the lookup match only an overload with a single
            // StraightType parameter, and the null binder means the default binder is used.
            var method = type.GetMethod(StringTable.StringTable.GetString2(801240),
                BindingFlags.Public | BindingFlags.Instance, null, CallingConventions.Any, new[] { typeof(StraightType) }, null);
            if (method == null)
            {
                // This is the fallback name, tried only when the first lookup found nothing.
                method = type.GetMethod(StringTable.StringTable.GetString2(801292),
                    BindingFlags.Public | BindingFlags.Instance, null, CallingConventions.Any, new[] { typeof(StraightType) }, null);
            }
            if (method == null)
                return 0;
            // The "as int?" cast turns any non-int return into null. Exceptions thrown inside the
            // invoked method surface as TargetInvocationException, and nothing here catches them.
            var result = method.Invoke(e, new object[] { h }) as int?;
            if (!result.HasValue)
                return 0;

            return result.Value;
        }

        /// <summary>
        /// True only when all four conditions hold, checked left to right with short-circuiting.
        /// These are: the stack ratio exceeds 130, the player called a preflop three-bet, the hole
        /// cards are in the listed set, and the hand is not excluded.
        /// </summary>
        internal static bool IsDeepStackThreeBetCall(IHM2PlayerHand e)
        {
            // The stack is multiplied by 100 as a long before the cast to decimal, so the division
            // keeps fractions and cannot overflow int. For example, a stack of 150 and a
            // HandBigBlindSize of 100 give 150*100/100 = 150, which passes. With a
            // HandBigBlindSize of 0, decimal division throws DivideByZeroException.
            return (decimal)(e.EffectiveStackSizeInCents * 100L) / e.HandBigBlindSize > 130 &&
                   e.CalledPreflopThreeBet &&
                   WindowUtilities.ContainsObject(e.HoleCardString, new string[] { StringTable.StringTable.GetString2(801352), StringTable.StringTable.GetString2(801360), StringTable.StringTable.GetString2(801368), StringTable.StringTable.GetString2(801376), StringTable.StringTable.GetString2(801384), StringTable.StringTable.GetString2(801392) }) &&
                   !HandResult.IsExcluded(e);
        }

        /// <summary>
        /// Matches a hand where the first three-bet came from position type 2, 3, 4 or 5 and the
        /// hole cards are in the listed set. The player must also have raised preflop, faced a
        /// three-bet and folded to it. Unlike the other checks, this one does not consult
        /// HandResult.IsExcluded.
        /// </summary>
        internal static bool IsFoldedToThreeBetFromPosition(IHM2PlayerHand e)
        {
            // The positions are passed as boxed ints in an object array, so the match depends on
            // how ContainsObject compares them with FirstThreebetPositionType.
            return WindowUtilities.ContainsObject(e.FirstThreebetPositionType, new object[] { 2, 3, 4, 5 }) &&
                   WindowUtilities.ContainsObject(e.HoleCardString, new string[] { StringTable.StringTable.GetString2(801400), StringTable.StringTable.GetString2(801408), StringTable.StringTable.GetString2(801416), StringTable.StringTable.GetString2(801424), StringTable.StringTable.GetString2(801432), StringTable.StringTable.GetString2(801440) }) &&
                   e.FacingPreflopThreeBet && e.DidPFR && e.FoldedToPreflopThreeBet;
        }

        /// <summary>
        /// Every parameter is passed unchanged to each CollectMatchingHands call, so all results
        /// cover the same stake, filters, date range and limit. The method returns one of the four
        /// results, or null when the base Margin is not negative or no margin pattern matches.
        /// </summary>
        internal static LeakFinding FindLeak(Stake stake, bool option1, bool option2, bool option3, string filter,
            bool option4, DateTime startDate, DateTime endDate, int limit)
        {
            // The same fetched string serves as the progress message and as the Label of every
            // result built below.
            var heroName = StringTable.StringTable.GetString2(801448);
            // The message is raised before any hand collection starts.
            RaiseMessage(heroName);

            var result = CollectMatchingHands(new HandFilter(MatchesCalledThreeBetSpot2), stake, option1, option2, option3, filter, option4, startDate, endDate, limit);
            result.Label = heroName;
            AddTag(result, StringTable.StringTable.GetString2(801534));

            // Zero counts as not negative, so a base Margin of exactly 0 returns null without
            // building the follow-up results.
            if (result.Margin < 0)
            {
                var result2 = CollectMatchingHands(new HandFilter(MatchesDrawingSpot), stake, option1, option2, option3, filter, option4, startDate, endDate, limit);
                result2.Label = heroName;
                AddTag(result2, StringTable.StringTable.GetString2(801546));
                // Each follow-up result gets its own copy of the base result's Hands2 list,
                // replacing the list it collected. Changing one result's list therefore does not
                // change the others.
                result2.Hands2 = new List<HandResult>(result.Hands2);

                var result3 = CollectMatchingHands(new HandFilter(IsDeepStackThreeBetCall), stake, option1, option2, option3, filter, option4, startDate, endDate, limit);
                result3.Label = heroName;
                AddTag(result3, StringTable.StringTable.GetString2(801558));
                result3.Hands2 = new List<HandResult>(result.Hands2);

                var result4 = CollectMatchingHands(new HandFilter(IsFoldedToThreeBetFromPosition), stake, option1, option2, option3, filter, option4, startDate, endDate, limit);
                result4.Label = heroName;
                AddTag(result4, StringTable.StringTable.GetString2(801570));
                result4.Hands2 = new List<HandResult>(result.Hands2);

                // Margins are compared only with strict < 0 and > 0, so a zero on any follow-up
                // result makes its branch fail and falls through to null. For example, with
                // result2 at -5, result3 at -2 and result4 at -1, result4 is returned. With
                // result4 at +1 instead, result2 is returned.
                if (result2.Margin < 0)
                {
                    // The case where result3 is positive and result4 is negative has no branch and
                    // ends in null.
                    if (result3.Margin < 0 && result4.Margin < 0)
                        return result4;
                    else if (result3.Margin < 0 && result4.Margin > 0)
                        return result2;
                    else if (result3.Margin > 0 && result4.Margin > 0)
                        return result;
                }
                else if (result3.Margin < 0 && result4.Margin > 0)
                {
                    // This branch is reached only when result2's Margin is zero or positive and
                    // result3 and result4 have opposite signs, negative and positive.
                    return result3;
                }
            }

            // Callers must handle null, which covers both "no negative base margin" and "no margin
            // pattern matched".
            return null;
        }

        /// <summary>
        /// Same shape as IsDeepStackThreeBetCall but without the stack-depth test, and with a much
        /// longer hole-card list. It matches a called preflop three-bet with listed hole cards on a
        /// hand that is not excluded.
        /// </summary>
        internal static bool IsWideThreeBetCall(IHM2PlayerHand e)
        {
            // The array is built, and every string is fetched from StringTable, on each call, so
            // this cost repeats for every hand tested.
            return WindowUtilities.ContainsObject(e.HoleCardString, new string[] {
                StringTable.StringTable.GetString2(801582), StringTable.StringTable.GetString2(801590), StringTable.StringTable.GetString2(801598), StringTable.StringTable.GetString2(801606), StringTable.StringTable.GetString2(801614), StringTable.StringTable.GetString2(801622),
                StringTable.StringTable.GetString2(801630), StringTable.StringTable.GetString2(801638), StringTable.StringTable.GetString2(801648), StringTable.StringTable.GetString2(801658), StringTable.StringTable.GetString2(801668), StringTable.StringTable.GetString2(801678),
                StringTable.StringTable.GetString2(801688), StringTable.StringTable.GetString2(801698), StringTable.StringTable.GetString2(801708), StringTable.StringTable.GetString2(801718), StringTable.StringTable.GetString2(801728), StringTable.StringTable.GetString2(801738),
                StringTable.StringTable.GetString2(801748), StringTable.StringTable.GetString2(801758), StringTable.StringTable.GetString2(801768), StringTable.StringTable.GetString2(801778), StringTable.StringTable.GetString2(801788), StringTable.StringTable.GetString2(801798),
                StringTable.StringTable.GetString2(801808), StringTable.StringTable.GetString2(801818), StringTable.StringTable.GetString2(801828), StringTable.StringTable.GetString2(801838), StringTable.StringTable.GetString2(801848), StringTable.StringTable.GetString2(801858),
                StringTable.StringTable.GetString2(801868), StringTable.StringTable.GetString2(801878), StringTable.StringTable.GetString2(801888), StringTable.StringTable.GetString2(801898), StringTable.StringTable.GetString2(801908), StringTable.StringTable.GetString2(801918),
                StringTable.StringTable.GetString2(801928), StringTable.StringTable.GetString2(801938), StringTable.StringTable.GetString2(801948), StringTable.StringTable.GetString2(801958), StringTable.StringTable.GetString2(801968), StringTable.StringTable.GetString2(801978),
                StringTable.StringTable.GetString2(801988), StringTable.StringTable.GetString2(801998), StringTable.StringTable.GetString2(802008), StringTable.StringTable.GetString2(802018), StringTable.StringTable.GetString2(802028), StringTable.StringTable.GetString2(802038),
                StringTable.StringTable.GetString2(802048), StringTable.StringTable.GetString2(802058), StringTable.StringTable.GetString2(802068), StringTable.StringTable.GetString2(802078), StringTable.StringTable.GetString2(802088), StringTable.StringTable.GetString2(802098),
                StringTable.StringTable.GetString2(802108), StringTable.StringTable.GetString2(802118), StringTable.StringTable.GetString2(802128), StringTable.StringTable.GetString2(802138), StringTable.StringTable.GetString2(802148), StringTable.StringTable.GetString2(802158),
                StringTable.StringTable.GetString2(802168), StringTable.StringTable.GetString2(802178), StringTable.StringTable.GetString2(802188), StringTable.StringTable.GetString2(802198), StringTable.StringTable.GetString2(802208), StringTable.StringTable.GetString2(802218),
                StringTable.StringTable.GetString2(802228), StringTable.StringTable.GetString2(802238), StringTable.StringTable.GetString2(802248), StringTable.StringTable.GetString2(802258), StringTable.StringTable.GetString2(802268), StringTable.StringTable.GetString2(802278),
                StringTable.StringTable.GetString2(802288), StringTable.StringTable.GetString2(802298), StringTable.StringTable.GetString2(802308), StringTable.StringTable.GetString2(802318), StringTable.StringTable.GetString2(802328), StringTable.StringTable.GetString2(802338),
                StringTable.StringTable.GetString2(802348), StringTable.StringTable.GetString2(802358), StringTable.StringTable.GetString2(802368), StringTable.StringTable.GetString2(802378), StringTable.StringTable.GetString2(802388), StringTable.StringTable.GetString2(802398),
                StringTable.StringTable.GetString2(802408), StringTable.StringTable.GetString2(802418), StringTable.StringTable.GetString2(802428), StringTable.StringTable.GetString2(802438), StringTable.StringTable.GetString2(802448), StringTable.StringTable.GetString2(802458),
                StringTable.StringTable.GetString2(802468), StringTable.StringTable.GetString2(802478), StringTable.StringTable.GetString2(802488), StringTable.StringTable.GetString2(802498), StringTable.StringTable.GetString2(802508), StringTable.StringTable.GetString2(802518),
                StringTable.StringTable.GetString2(802528), StringTable.StringTable.GetString2(802538), StringTable.StringTable.GetString2(802548), StringTable.StringTable.GetString2(802558), StringTable.StringTable.GetString2(802568), StringTable.StringTable.GetString2(802578),
                StringTable.StringTable.GetString2(802588), StringTable.StringTable.GetString2(802598), StringTable.StringTable.GetString2(802608), StringTable.StringTable.GetString2(802618), StringTable.StringTable.GetString2(802628), StringTable.StringTable.GetString2(802638),
                StringTable.StringTable.GetString2(802648), StringTable.StringTable.GetString2(802658), StringTable.StringTable.GetString2(802668), StringTable.StringTable.GetString2(802678), StringTable.StringTable.GetString2(802688), StringTable.StringTable.GetString2(802698),
                StringTable.StringTable.GetString2(802708), StringTable.StringTable.GetString2(802718), StringTable.StringTable.GetString2(802728), StringTable.StringTable.GetString2(802738), StringTable.StringTable.GetString2(802748), StringTable.StringTable.GetString2(802758),
                StringTable.StringTable.GetString2(802768), StringTable.StringTable.GetString2(802778), StringTable.StringTable.GetString2(802788), StringTable.StringTable.GetString2(802798), StringTable.StringTable.GetString2(802808), StringTable.StringTable.GetString2(802818),
                StringTable.StringTable.GetString2(802828), StringTable.StringTable.GetString2(802838), StringTable.StringTable.GetString2(802848), StringTable.StringTable.GetString2(802858), StringTable.StringTable.GetString2(802868), StringTable.StringTable.GetString2(802878),
                StringTable.StringTable.GetString2(802888), StringTable.StringTable.GetString2(802898), StringTable.StringTable.GetString2(802908), StringTable.StringTable.GetString2(802918), StringTable.StringTable.GetString2(802928), StringTable.StringTable.GetString2(802938),
                StringTable.StringTable.GetString2(802948), StringTable.StringTable.GetString2(802958), StringTable.StringTable.GetString2(802968), StringTable.StringTable.GetString2(802978), StringTable.StringTable.GetString2(802988), StringTable.StringTable.GetString2(802998),
                StringTable.StringTable.GetString2(803008), StringTable.StringTable.GetString2(803018), StringTable.StringTable.GetString2(803028), StringTable.StringTable.GetString2(803038), StringTable.StringTable.GetString2(803048), StringTable.StringTable.GetString2(803058),
                StringTable.StringTable.GetString2(803068), StringTable.StringTable.GetString2(803078), StringTable.StringTable.GetString2(803088), StringTable.StringTable.GetString2(803098), StringTable.StringTable.GetString2(803108), StringTable.StringTable.GetString2(803118) })
                   && e.CalledPreflopThreeBet && !HandResult.IsExcluded(e);
        }
    }
}
