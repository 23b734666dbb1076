/*
 * Finds draw-play leaks: each public evaluator runs CollectMatchingHands once per hand predicate,
 * with the same stake, flag, persona, date-range and level arguments. It labels every result with
 * a shared description and tags it with a per-predicate string. It then picks one finding, or
 * null, by comparing Margin signs and, for straight draws, AverageBigBlindsWon. The private
 * predicates test per-hand draw values, hole-card strings from the string table and action codes
 * from PreflopHandFilters. RaiseMessage runs with the description before any query starts.
 */
using System;
using CalleDor._5;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using HoldemHandFilters;
using CollectionHelpers;

namespace App.PokerSpots
{
    internal partial class LeakFinding
    {
        /// <summary>
        /// Checks the flop predicate first and runs the turn and range queries only when the flop
        /// Margin is negative; otherwise returns null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static LeakFinding EvaluateFlushDraw(Stake stake, bool iq, bool ip, bool ap, string persona, bool all, DateTime startDate, DateTime endDate, int hm2Level)
        {
            string description = StringTable.StringTable.GetString2(810382);
            RaiseMessage(description);
            string flopTag = StringTable.StringTable.GetString2(810474);
            string turnTag = StringTable.StringTable.GetString2(810486);
            string rangeTag = StringTable.StringTable.GetString2(810498);
            LeakFinding flopFinding = CollectMatchingHands(new HandFilter(HasFlopFlushDrawOverCard), stake, iq, ip, ap, persona, all, startDate, endDate, hm2Level);
            flopFinding.Label = description;
            AddTag(flopFinding, flopTag);
            // A flop Margin of zero or above stops here and returns null, so the other two queries
            // never run.
            if (flopFinding.Margin < 0.0)
            {
                LeakFinding turnFinding = CollectMatchingHands(new HandFilter(IsTurnFlushDrawCheck), stake, iq, ip, ap, persona, all, startDate, endDate, hm2Level);
                turnFinding.Label = description;
                AddTag(turnFinding, turnTag);
                LeakFinding rangeFinding = CollectMatchingHands(new HandFilter(IsInHoleCardRange2), stake, iq, ip, ap, persona, all, startDate, endDate, hm2Level);
                rangeFinding.Label = description;
                AddTag(rangeFinding, rangeTag);
                // Picks a result by the turn and range Margins: range if both are negative, else
                // turn if it is negative, else flop. For example, flop -0.5, turn 0.3 and range
                // -0.1 return flopFinding, because a negative range Margin alone is not enough.
                if (turnFinding.Margin < 0.0 && rangeFinding.Margin < 0.0)
                {
                    return rangeFinding;
                }
                if (turnFinding.Margin < 0.0)
                {
                    return turnFinding;
                }
                return flopFinding;
            }
            return null;
        }

        /// <summary>
        /// Matches a hand when its flop flush-draw value is FourFlushCardDraw, its turn flush-draw
        /// value as an int is one of 1 to 5, and MapActionsToCode(e, 2) gives 2 or 11.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool IsNutFlushDraw(IHM2PlayerHand e)
        {
            if (e.FlopFlushDrawValue == FlushDrawType.FourFlushCardDraw && WindowUtilities.ContainsObject((int)e.TurnFlushDrawValue, new object[] { 1, 2, 3, 4, 5 }) && WindowUtilities.ContainsObject(PreflopHandFilters.MapActionsToCode(e, 2), new object[] { 2, 11 }))
                return true;
            return false;
        }

        /// <summary>
        /// Matches on the turn straight-draw value as an int in 1 to 4, with the same 2 or 11
        /// action-code test as IsNutFlushDraw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool IsTurnStraightDraw(IHM2PlayerHand e)
        {
            if (WindowUtilities.ContainsObject((int)e.TurnStraightDrawValue, new object[] { 1, 2, 3, 4 }) && WindowUtilities.ContainsObject(PreflopHandFilters.MapActionsToCode(e, 2), new object[] { 2, 11 }))
                return true;
            return false;
        }

        /// <summary>
        /// Always runs both queries, then chooses between them by Margin sign and
        /// AverageBigBlindsWon.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static LeakFinding EvaluateStraightDraw(Stake stake, bool iq, bool ip, bool ap, string persona, bool all, DateTime startDate, DateTime endDate, int hm2Level)
        {
            string description = StringTable.StringTable.GetString2(810510);
            RaiseMessage(description);
            string flushTag = StringTable.StringTable.GetString2(810586);
            string straightTag = StringTable.StringTable.GetString2(810598);
            LeakFinding flushFinding = CollectMatchingHands(new HandFilter(IsNutFlushDraw), stake, iq, ip, ap, persona, all, startDate, endDate, hm2Level);
            flushFinding.Label = description;
            AddTag(flushFinding, flushTag);
            LeakFinding straightFinding = CollectMatchingHands(new HandFilter(IsTurnStraightDraw), stake, iq, ip, ap, persona, all, startDate, endDate, hm2Level);
            straightFinding.Label = description;
            AddTag(straightFinding, straightTag);
            // If exactly one Margin is negative, that finding wins. When both Margins are
            // negative, or both are zero or above, the code falls through to the
            // AverageBigBlindsWon tests.
            if (flushFinding.Margin < 0.0 && straightFinding.Margin >= 0.0)
            {
                return flushFinding;
            }
            else if (straightFinding.Margin < 0.0 && flushFinding.Margin >= 0.0)
            {
                return straightFinding;
            }
            else if (flushFinding.AverageBigBlindsWon >= 0.0 && straightFinding.AverageBigBlindsWon >= 0.0)
            {
                return null;
            }
            else if (flushFinding.AverageBigBlindsWon < straightFinding.AverageBigBlindsWon)
            {
                return flushFinding;
            }
            return straightFinding;
        }

        /// <summary>
        /// Matches a hand whose HoleCardString equals one of five string-table entries and whose
        /// MapActionsToCode(e, 2) value is 2, 11 or 66.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool HasPremiumHoleCards(IHM2PlayerHand e)
        {
            if (WindowUtilities.ContainsObject(e.HoleCardString, new string[] { StringTable.StringTable.GetString2(810610), StringTable.StringTable.GetString2(810618), StringTable.StringTable.GetString2(810626), StringTable.StringTable.GetString2(810634), StringTable.StringTable.GetString2(810642) }) && WindowUtilities.ContainsObject(PreflopHandFilters.MapActionsToCode(e, 2), new object[] { 2, 11, 66 }))
                return true;
            return false;
        }

        /// <summary>
        /// Adds two turn tests to the hole-card and action-code tests. InvokeStreetMetric, given
        /// StraightType.None and StreetType.Turn, must return 0 to 9. The turn flush-draw value
        /// must be FourFlushCardDraw, FourFourFive or FourFour. Every condition must hold, and the
        /// &amp;&amp; chain stops at the first one that fails.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool HasComboDraw(IHM2PlayerHand e)
        {
            if (WindowUtilities.ContainsObject(e.HoleCardString, new string[] { StringTable.StringTable.GetString2(810650), StringTable.StringTable.GetString2(810658), StringTable.StringTable.GetString2(810666), StringTable.StringTable.GetString2(810674), StringTable.StringTable.GetString2(810682) }) && WindowUtilities.ContainsObject(PreflopHandFilters.MapActionsToCode(e, 2), new object[] { 2, 11, 66 }) && WindowUtilities.ContainsObject(InvokeStreetMetric(e, StraightType.None, StreetType.Turn), new object[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 }) && (e.TurnFlushDrawValue == FlushDrawType.FourFlushCardDraw || e.TurnFlushDrawValue == FlushDrawType.FourFourFive || e.TurnFlushDrawValue == FlushDrawType.FourFour))
                return true;
            return false;
        }

        /// <summary>
        /// Unlike the other predicates, this one also needs MapActionsToCode(e, 1) to equal 11. It
        /// then applies the 2 or 11 test to MapActionsToCode(e, 2).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool HasAceKicker(IHM2PlayerHand e)
        {
            if (WindowUtilities.ContainsObject(e.HoleCardString, new string[] { StringTable.StringTable.GetString2(810690), StringTable.StringTable.GetString2(810698), StringTable.StringTable.GetString2(810706), StringTable.StringTable.GetString2(810714), StringTable.StringTable.GetString2(810722) }) && PreflopHandFilters.MapActionsToCode(e, 1) == 11 && WindowUtilities.ContainsObject(PreflopHandFilters.MapActionsToCode(e, 2), new object[] { 2, 11 }))
                return true;
            return false;
        }

        /// <summary>
        /// Follows the same gating as EvaluateFlushDraw: the combo and kicker queries run only when
        /// the premium Margin is negative.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static LeakFinding EvaluateGutshotDraw(Stake stake, bool iq, bool ip, bool ap, string persona, bool all, DateTime startDate, DateTime endDate, int hm2Level)
        {
            string description = StringTable.StringTable.GetString2(810730);
            RaiseMessage(description);
            string premiumTag = StringTable.StringTable.GetString2(810812);
            string comboTag = StringTable.StringTable.GetString2(810824);
            string kickerTag = StringTable.StringTable.GetString2(810836);
            LeakFinding premiumFinding = CollectMatchingHands(new HandFilter(HasPremiumHoleCards), stake, iq, ip, ap, persona, all, startDate, endDate, hm2Level);
            premiumFinding.Label = description;
            AddTag(premiumFinding, premiumTag);
            if (premiumFinding.Margin < 0.0)
            {
                LeakFinding comboFinding = CollectMatchingHands(new HandFilter(HasComboDraw), stake, iq, ip, ap, persona, all, startDate, endDate, hm2Level);
                comboFinding.Label = description;
                AddTag(comboFinding, comboTag);
                LeakFinding kickerFinding = CollectMatchingHands(new HandFilter(HasAceKicker), stake, iq, ip, ap, persona, all, startDate, endDate, hm2Level);
                kickerFinding.Label = description;
                AddTag(kickerFinding, kickerTag);
                // Both Margins negative returns kickerFinding, and only combo negative returns
                // comboFinding. The next test covers every remaining case, so a negative premium
                // Margin always returns a finding. A negative kicker Margin alone falls back to
                // premiumFinding.
                if (comboFinding.Margin < 0.0 && kickerFinding.Margin < 0.0)
                {
                    return kickerFinding;
                }
                if (comboFinding.Margin < 0.0)
                {
                    return comboFinding;
                }
                if (comboFinding.Margin >= 0.0)
                {
                    return premiumFinding;
                }
            }
            // Reached only when the premium Margin is zero or above, because the branch above
            // returns in every case.
            return null;
        }

        /// <summary>
        /// Matches when all of these hold: FlopMadeHandValueInt is one of 26–29, 44 or 45; DidVPIP
        /// is set; MapPreflopFacingPlayer returns 3 or 4; PreflopActionsString starts with a
        /// string-table prefix; and MapActionsToCode(e, 1) is 11.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool IsPassiveVpipHand(IHM2PlayerHand e)
        {
            // MapPreflopFacingPlayer can be called twice here, once for each comparison, because
            // of the || test.
            if (WindowUtilities.ContainsObject(e.FlopMadeHandValueInt, new object[] { 26, 27, 28, 29, 44, 45 }) && e.DidVPIP && (PreflopHandFilters.MapPreflopFacingPlayer(e) == 3 || PreflopHandFilters.MapPreflopFacingPlayer(e) == 4) && e.PreflopActionsString.StartsWith(StringTable.StringTable.GetString2(810848)) && PreflopHandFilters.MapActionsToCode(e, 1) == 11)
                return true;
            return false;
        }
    }
}
