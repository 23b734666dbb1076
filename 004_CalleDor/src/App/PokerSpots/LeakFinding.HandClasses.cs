/*
 * Judges a player's hand history for possible leaks. It defines yes/no tests on single hands and
 * two search routines that hand those tests, as HandFilter delegates, to CollectMatchingHands.
 * Each test joins checks on the flop made-hand value, VPIP/PFR flags and codes from
 * PreflopHandFilters with short-circuit &&. Each search routine calls RaiseMessage with its title
 * first. It then collects one finding per test, tags it, gives it the title as its Label, and
 * returns the finding whose Margin is negative. It returns null when none is. The stake, option,
 * player, date and sample-size arguments go unchanged to every collection.
 */
namespace App.PokerSpots
{
    using Categories;
    using CollectionHelpers;
    using HoldemHandFilters;
    using HoldemManager.Infrastructure.Enums.Services.Poker;
    using HoldemManager.Infrastructure.Interfaces.Services.Poker;
    using CalleDor._5;
    using System;
    using System.Runtime.CompilerServices;

    internal partial class LeakFinding
    {
        /// <summary>
        /// Accepts a hand only if all of these hold: its hole-card string is in a fixed list of
        /// table strings, its flop made-hand value is one of 26, 27, 28, 29, 44 or 45, the player
        /// voluntarily put money in, the player called a preflop three-bet, and
        /// MapActionsToCode(hand, 1) returns 11. Because &amp;&amp; short-circuits, the later
        /// checks run only after the hole-card lookup succeeds. The flop, VPIP and code checks
        /// match IsVpipFlopHand, so every hand accepted here is also accepted there.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsCallerVersusThreeBet(IHM2PlayerHand hand)
        {
            return (WindowUtilities.ContainsObject(hand.HoleCardString, new string[] { 
                    StringTable.StringTable.GetString2(812578), StringTable.StringTable.GetString2(812586), StringTable.StringTable.GetString2(812594), StringTable.StringTable.GetString2(812602), StringTable.StringTable.GetString2(812610), StringTable.StringTable.GetString2(812618), StringTable.StringTable.GetString2(812626), StringTable.StringTable.GetString2(812634),
                    StringTable.StringTable.GetString2(812644), StringTable.StringTable.GetString2(812654), StringTable.StringTable.GetString2(812664), StringTable.StringTable.GetString2(812674), StringTable.StringTable.GetString2(812684), StringTable.StringTable.GetString2(812694),
                    StringTable.StringTable.GetString2(812704), StringTable.StringTable.GetString2(812714), StringTable.StringTable.GetString2(812724), StringTable.StringTable.GetString2(812734), StringTable.StringTable.GetString2(812744), StringTable.StringTable.GetString2(812754), StringTable.StringTable.GetString2(812764), StringTable.StringTable.GetString2(812774), StringTable.StringTable.GetString2(812784), StringTable.StringTable.GetString2(812794),
                    StringTable.StringTable.GetString2(812804), StringTable.StringTable.GetString2(812814), StringTable.StringTable.GetString2(812824), StringTable.StringTable.GetString2(812834), StringTable.StringTable.GetString2(812844), StringTable.StringTable.GetString2(812854), StringTable.StringTable.GetString2(812864), StringTable.StringTable.GetString2(812874), StringTable.StringTable.GetString2(812884), StringTable.StringTable.GetString2(812894),
                    StringTable.StringTable.GetString2(812904), StringTable.StringTable.GetString2(812914), StringTable.StringTable.GetString2(812924), StringTable.StringTable.GetString2(812934), StringTable.StringTable.GetString2(812944), StringTable.StringTable.GetString2(812954), StringTable.StringTable.GetString2(812964), StringTable.StringTable.GetString2(812974), StringTable.StringTable.GetString2(812984), StringTable.StringTable.GetString2(812994),
                    StringTable.StringTable.GetString2(813004), StringTable.StringTable.GetString2(813014), StringTable.StringTable.GetString2(813024), StringTable.StringTable.GetString2(813034), StringTable.StringTable.GetString2(813044), StringTable.StringTable.GetString2(813054), StringTable.StringTable.GetString2(813064), StringTable.StringTable.GetString2(813074), StringTable.StringTable.GetString2(813084), StringTable.StringTable.GetString2(813094),
                    StringTable.StringTable.GetString2(813104), StringTable.StringTable.GetString2(813114), StringTable.StringTable.GetString2(813124), StringTable.StringTable.GetString2(813134), StringTable.StringTable.GetString2(813144), StringTable.StringTable.GetString2(813154), StringTable.StringTable.GetString2(813164), StringTable.StringTable.GetString2(813174), StringTable.StringTable.GetString2(813184), StringTable.StringTable.GetString2(813194),
                    StringTable.StringTable.GetString2(813204), StringTable.StringTable.GetString2(813214), StringTable.StringTable.GetString2(813224), StringTable.StringTable.GetString2(813234), StringTable.StringTable.GetString2(813244), StringTable.StringTable.GetString2(813254), StringTable.StringTable.GetString2(813264), StringTable.StringTable.GetString2(813274), StringTable.StringTable.GetString2(813284), StringTable.StringTable.GetString2(813294),
                    StringTable.StringTable.GetString2(813304), StringTable.StringTable.GetString2(813314), StringTable.StringTable.GetString2(813324), StringTable.StringTable.GetString2(813334), StringTable.StringTable.GetString2(813344), StringTable.StringTable.GetString2(813354), StringTable.StringTable.GetString2(813364), StringTable.StringTable.GetString2(813374), StringTable.StringTable.GetString2(813384), StringTable.StringTable.GetString2(813394),
                    StringTable.StringTable.GetString2(813404), StringTable.StringTable.GetString2(813414), StringTable.StringTable.GetString2(813424), StringTable.StringTable.GetString2(813434), StringTable.StringTable.GetString2(813444), StringTable.StringTable.GetString2(813454), StringTable.StringTable.GetString2(813464), StringTable.StringTable.GetString2(813474), StringTable.StringTable.GetString2(813484), StringTable.StringTable.GetString2(813494),
                    StringTable.StringTable.GetString2(813504), StringTable.StringTable.GetString2(813514), StringTable.StringTable.GetString2(813524), StringTable.StringTable.GetString2(813534), StringTable.StringTable.GetString2(813544), StringTable.StringTable.GetString2(813554), StringTable.StringTable.GetString2(813564), StringTable.StringTable.GetString2(813574), StringTable.StringTable.GetString2(813584), StringTable.StringTable.GetString2(813594),
                    StringTable.StringTable.GetString2(813604), StringTable.StringTable.GetString2(813614), StringTable.StringTable.GetString2(813624), StringTable.StringTable.GetString2(813634), StringTable.StringTable.GetString2(813644), StringTable.StringTable.GetString2(813654), StringTable.StringTable.GetString2(813664), StringTable.StringTable.GetString2(813674), StringTable.StringTable.GetString2(813684), StringTable.StringTable.GetString2(813694),
                    StringTable.StringTable.GetString2(813704), StringTable.StringTable.GetString2(813714), StringTable.StringTable.GetString2(813724), StringTable.StringTable.GetString2(813734), StringTable.StringTable.GetString2(813744), StringTable.StringTable.GetString2(813754), StringTable.StringTable.GetString2(813764), StringTable.StringTable.GetString2(813774), StringTable.StringTable.GetString2(813784), StringTable.StringTable.GetString2(813794),
                    StringTable.StringTable.GetString2(813804), StringTable.StringTable.GetString2(813814), StringTable.StringTable.GetString2(813824), StringTable.StringTable.GetString2(813834), StringTable.StringTable.GetString2(813844), StringTable.StringTable.GetString2(813854), StringTable.StringTable.GetString2(813864), StringTable.StringTable.GetString2(813874), StringTable.StringTable.GetString2(813884), StringTable.StringTable.GetString2(813894),
                    StringTable.StringTable.GetString2(813904), StringTable.StringTable.GetString2(813914), StringTable.StringTable.GetString2(813924), StringTable.StringTable.GetString2(813934), StringTable.StringTable.GetString2(813944), StringTable.StringTable.GetString2(813954), StringTable.StringTable.GetString2(813964), StringTable.StringTable.GetString2(813974), StringTable.StringTable.GetString2(813984), StringTable.StringTable.GetString2(813994),
                    StringTable.StringTable.GetString2(814004), StringTable.StringTable.GetString2(814014), StringTable.StringTable.GetString2(814024), StringTable.StringTable.GetString2(814034), StringTable.StringTable.GetString2(814044), StringTable.StringTable.GetString2(814054), StringTable.StringTable.GetString2(814064), StringTable.StringTable.GetString2(814074), StringTable.StringTable.GetString2(814084), StringTable.StringTable.GetString2(814094),
                    StringTable.StringTable.GetString2(814104)
                }) && WindowUtilities.ContainsObject(hand.FlopMadeHandValueInt, new object[] { 26, 27, 28, 29, 44, 45 })) && (hand.DidVPIP && hand.CalledPreflopThreeBet) && (PreflopHandFilters.MapActionsToCode(hand, 1) == 11);
        }

        /// <summary>
        /// Always collects both the three-bet-spot finding and the caller finding before comparing
        /// them, so both collections run even when only one would be returned. The result is one of
        /// those two findings or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static LeakFinding FindCallingLeak(Stake stake, bool optionOne, bool optionTwo, bool optionThree, string playerFilter, bool dateFilterEnabled, DateTime startDate, DateTime endDate, int sampleSize)
        {
            // The same title is raised as a progress message and then reused as the Label of both
            // findings, so both report under one heading.
            string title = StringTable.StringTable.GetString2(814114);
            RaiseMessage(title);
            string threeBetTag = StringTable.StringTable.GetString2(814260);
            string callerTag = StringTable.StringTable.GetString2(814272);
            // The nine collection arguments are forwarded unchanged, so the two findings differ
            // only in the filter and the tag.
            LeakFinding threeBetFinding = CollectMatchingHands(new HandFilter(IsThreeBetSpot), stake, optionOne, optionTwo, optionThree, playerFilter, dateFilterEnabled, startDate, endDate, sampleSize);
            AddTag(threeBetFinding, threeBetTag);
            threeBetFinding.Label = title;
            LeakFinding callerFinding = CollectMatchingHands(new HandFilter(IsCallerVersusThreeBet), stake, optionOne, optionTwo, optionThree, playerFilter, dateFilterEnabled, startDate, endDate, sampleSize);
            AddTag(callerFinding, callerTag);
            callerFinding.Label = title;
            // The check is "< 0.0", so a zero margin counts as not negative and so does NaN,
            // because any comparison with NaN is false.
            if ((threeBetFinding.Margin < 0.0))
            {
                // With both margins negative, the caller finding wins only if its hand count is at
                // least half the three-bet count, using integer division. Example: with 40
                // three-bet hands the threshold is 20. Then 25 caller hands returns the caller
                // finding and 15 returns the three-bet finding. With 41 three-bet hands the
                // threshold is still 20. If the caller margin is not negative, the three-bet
                // finding is returned at once.
                return ((!(callerFinding.Margin < 0.0)) || (callerFinding.Hands2.Count < (threeBetFinding.Hands2.Count / 2))) ? threeBetFinding : callerFinding;
            }
            // Reached only when the three-bet margin is not negative.
            if ((callerFinding.Margin < 0.0))
            {
                return callerFinding;
            }
            // Null means neither margin was negative, and callers must handle it.
            return null;
        }

        /// <summary>
        /// Broadest of the flop tests: any hand with a flop made-hand value in the six-value set,
        /// VPIP, and action code 11 for argument 1. The six values are written out again in each
        /// test, so changing them here changes no other test.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsVpipFlopHand(IHM2PlayerHand hand)
        {
            return (WindowUtilities.ContainsObject(hand.FlopMadeHandValueInt, new object[] { 26, 27, 28, 29, 44, 45 }) && (hand.DidVPIP && (PreflopHandFilters.MapActionsToCode(hand, 1) == 11)));
        }

        /// <summary>
        /// Adds the DidPFR flag to IsVpipFlopHand's conditions, so every hand it accepts is also
        /// accepted by IsVpipFlopHand.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsPfrFlopHand(IHM2PlayerHand hand)
        {
            return ((WindowUtilities.ContainsObject(hand.FlopMadeHandValueInt, new object[] { 26, 27, 28, 29, 44, 45 }) && hand.DidVPIP) && (hand.DidPFR && (PreflopHandFilters.MapActionsToCode(hand, 1) == 11)));
        }

        /// <summary>
        /// Adds two checks to IsVpipFlopHand's conditions: MapPreflopFacingPlayer must return 3,
        /// and the preflop action string must start with a table string. The prefix check uses
        /// StartsWith, so the action string must not be null when the earlier checks pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsPreflopActionHand(IHM2PlayerHand hand)
        {
            return (((WindowUtilities.ContainsObject(hand.FlopMadeHandValueInt, new object[] { 26, 27, 28, 29, 44, 45 }) && hand.DidVPIP) && ((PreflopHandFilters.MapPreflopFacingPlayer(hand) == 3) && hand.PreflopActionsString.StartsWith(StringTable.StringTable.GetString2(814284)))) && (PreflopHandFilters.MapActionsToCode(hand, 1) == 11));
        }

        /// <summary>
        /// Same shape as IsPreflopActionHand but with a different prefix string. It also requires
        /// InvokeStreetMetric(hand, 0, StreetType.Preflop) to equal one of 0 through 9, compared as
        /// boxed objects through ContainsObject. The metric check runs last, only after every
        /// cheaper condition holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsStraightPreflopHand(IHM2PlayerHand hand)
        {
            return (((WindowUtilities.ContainsObject(hand.FlopMadeHandValueInt, new object[] { 26, 27, 28, 29, 44, 45 }) && hand.DidVPIP) && ((PreflopHandFilters.MapPreflopFacingPlayer(hand) == 3) && hand.PreflopActionsString.StartsWith(StringTable.StringTable.GetString2(814290)))) && ((PreflopHandFilters.MapActionsToCode(hand, 1) == 11) && WindowUtilities.ContainsObject(InvokeStreetMetric(hand, 0, StreetType.Preflop), new object[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 })));
        }

        /// <summary>
        /// Runs a cascade in which each later, narrower collection runs only when an earlier one
        /// showed a negative margin. The more specific finding is preferred where it too is
        /// negative, except when the PFR and preflop-action findings are both negative.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static LeakFinding FindPreflopLeak(Stake stake, bool optionOne, bool optionTwo, bool optionThree, string playerFilter, bool dateFilterEnabled, DateTime startDate, DateTime endDate, int sampleSize)
        {
            string title = StringTable.StringTable.GetString2(814296);
            RaiseMessage(title);
            string vpipTag = StringTable.StringTable.GetString2(814374);
            string pfrTag = StringTable.StringTable.GetString2(814386);
            string preflopActionTag = StringTable.StringTable.GetString2(814398);
            string straightTag = StringTable.StringTable.GetString2(814410);
            LeakFinding vpipFinding = CollectMatchingHands(new HandFilter(IsVpipFlopHand), stake, optionOne, optionTwo, optionThree, playerFilter, dateFilterEnabled, startDate, endDate, sampleSize);
            AddTag(vpipFinding, vpipTag);
            vpipFinding.Label = title;
            // If the VPIP finding is not negative, the method returns null without running any
            // other collection.
            if ((vpipFinding.Margin < 0.0))
            {
                LeakFinding pfrFinding = CollectMatchingHands(new HandFilter(IsPfrFlopHand), stake, optionOne, optionTwo, optionThree, playerFilter, dateFilterEnabled, startDate, endDate, sampleSize);
                AddTag(pfrFinding, pfrTag);
                pfrFinding.Label = title;
                LeakFinding preflopActionFinding = CollectMatchingHands(new HandFilter(IsPreflopActionHand), stake, optionOne, optionTwo, optionThree, playerFilter, dateFilterEnabled, startDate, endDate, sampleSize);
                AddTag(preflopActionFinding, preflopActionTag);
                preflopActionFinding.Label = title;
                // When both narrower findings are negative, the broad VPIP finding is returned
                // rather than either narrower one.
                if (((pfrFinding.Margin < 0.0) && (preflopActionFinding.Margin < 0.0)))
                {
                    return vpipFinding;
                }
                // A negative PFR finding with a non-negative preflop-action finding returns the
                // PFR finding. The straight test is never collected on this path.
                if ((pfrFinding.Margin < 0.0))
                {
                    return pfrFinding;
                }
                // Only the case with a negative preflop-action finding and a non-negative PFR
                // finding reaches the fourth collection.
                if ((preflopActionFinding.Margin < 0.0))
                {
                    LeakFinding straightFinding = CollectMatchingHands(new HandFilter(IsStraightPreflopHand), stake, optionOne, optionTwo, optionThree, playerFilter, dateFilterEnabled, startDate, endDate, sampleSize);
                    AddTag(straightFinding, straightTag);
                    straightFinding.Label = title;
                    // Returns the straight finding when its margin is negative and otherwise falls
                    // back to the preflop-action finding, so this branch never returns null.
                    return ((!(straightFinding.Margin < 0.0)) ? preflopActionFinding : straightFinding);
                }
            }
            // Reached when the VPIP margin is not negative, or when it is negative but neither
            // narrower finding is.
            return null;
        }

        /// <summary>
        /// Accepts a hand only if its flop made-hand value is exactly 20 and the player voluntarily
        /// put money in. MapActionsToCode(hand, 1) must also return 28 or 33, and
        /// GetHighestFlopCardRank must return 11, 10, 9 or 8.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsTwoPairHand(IHM2PlayerHand hand)
        {
            return (((hand.FlopMadeHandValueInt == 20) && hand.DidVPIP) && (WindowUtilities.ContainsObject(PreflopHandFilters.MapActionsToCode(hand, 1), new object[] { 28, 33 }) && WindowUtilities.ContainsObject(PreflopHandFilters.GetHighestFlopCardRank(hand), new object[] { 11, 10, 9, 8 })));
        }

        /// <summary>
        /// Same conditions as IsTwoPairHand plus a check that HandResult.IsExcluded returns false.
        /// That check runs before the two lookup calls, so excluded hands skip them, and every
        /// accepted hand is also accepted by IsTwoPairHand.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsTwoPairFilteredHand(IHM2PlayerHand hand)
        {
            return ((((hand.FlopMadeHandValueInt == 20) && hand.DidVPIP) && !HandResult.IsExcluded(hand)) && (WindowUtilities.ContainsObject(PreflopHandFilters.MapActionsToCode(hand, 1), new object[] { 28, 33 }) && WindowUtilities.ContainsObject(PreflopHandFilters.GetHighestFlopCardRank(hand), new object[] { 11, 10, 9, 8 })));
        }
    }
}
