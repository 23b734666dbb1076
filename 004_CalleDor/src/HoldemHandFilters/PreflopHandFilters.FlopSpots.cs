/*
 * Boolean filters classify an IHM2PlayerHand into preflop, flop and turn spots, and a set of
 * helpers builds text around the current player ID. Each filter is one short-circuited conjunction
 * over the hand's properties, the codes returned by MapPreflopFacingPlayer and MapActionsToCode,
 * GetStreetIndex, and strings from StringTable. Many filters repeat one guard: a facing code in a
 * set, a first-raiser position of 0–5, no facing code 3–4 with an action string that starts with a
 * table prefix, and no facing 3-bet or 4-bet. The shown methods assign nothing outside their
 * locals, and they can be called in any order.
 */
using System;
using System.Linq;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

namespace HoldemHandFilters
{
    internal partial class PreflopHandFilters
    {
        /* some helper functions */
        public static string GetPlayerLookupText() { return StringTable.StringTable.GetString2(581662) + PlayerSession.SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(581710); }



        /// <summary>
        /// Like the lookup helper, this builds its text as table prefix + CurrentPlayerID + table
        /// suffix. The ID is read on every call, so the text follows whatever player the session
        /// holds at that moment. If the ID is null, C# concatenation inserts nothing between the
        /// two table strings.
        /// </summary>
        public static string GetPlayerSearchText() { return StringTable.StringTable.GetString2(582352) + PlayerSession.SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(582400); }


        /// <summary>
        /// This has the same shape as the other text helpers; only the pair of table indexes
        /// differs.
        /// </summary>
        public static string GetPlayerQueryText() { return StringTable.StringTable.GetString2(582800) + PlayerSession.SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(582848); }


        public static string GetPlayerTagText() { return StringTable.StringTable.GetString2(583350) + PlayerSession.SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(583398); }


        public static string GetPlayerAliasText() { return StringTable.StringTable.GetString2(583864) + PlayerSession.SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(583912); }


        public static string GetPlayerFilterText() { return StringTable.StringTable.GetString2(584312) + PlayerSession.SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(584360); }


        public static string GetPlayerHistoryText() { return StringTable.StringTable.GetString2(584760) + PlayerSession.SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(584808); }



        /// <summary>
        /// Reduces each flop card int with % 13 and keeps the largest result, starting from 0. For
        /// example, cards 14, 38 and 5 give 1, 12 and 5, so the result is 12. An empty array
        /// returns 0. A negative int gives a remainder of zero or less, so Max against the 0 start
        /// ignores it. A null array throws from the foreach.
        /// </summary>
        internal static int GetHighestFlopCardRank(IHM2PlayerHand e)
        {
            int h = 0;
            foreach (int num in e.FlopCardsAsIntArray)
            {
                h = Math.Max(h, num % 13);

            }

            return h;
        }

        /// <summary>
        /// True only when the flop, turn and river made-hand codes each fall in 23–25 and the hand
        /// reached the river. The codes may differ between streets: flop 23, turn 25, river 24
        /// still passes.
        /// </summary>
        public static bool IsMadeHandOnAllStreetsShowdown(IHM2PlayerHand e)
        {
            return (e.FlopMadeHandValueInt == 23 || e.FlopMadeHandValueInt == 24 || e.FlopMadeHandValueInt == 25) && (e.TurnMadeHandValueInt == 23 || e.TurnMadeHandValueInt == 24 || e.TurnMadeHandValueInt == 25) && (e.RiverMadeHandValueInt == 23 || e.RiverMadeHandValueInt == 24 || e.RiverMadeHandValueInt == 25) && e.MaxStreetSeen == HoldemManager.Infrastructure.Enums.Services.Poker.StreetType.River;
        }

        /// <summary>
        /// Requires flop made-hand code 20 plus the shared preflop guard. The negated clause
        /// removes a hand only when the facing code is 3 or 4 and PreflopActionsString starts with
        /// the table prefix. Facing codes 0–2 pass whatever the prefix. Short-circuiting means
        /// StartsWith runs only for codes 3–4.
        /// </summary>
        internal static bool IsFlopSingleRaiserPlay(IHM2PlayerHand e)
        {
            return CollectionHelpers.WindowUtilities.ContainsObject(MapPreflopFacingPlayer(e), new object[] { 0, 1, 2, 3, 4 }) && CollectionHelpers.WindowUtilities.ContainsObject((int)e.FirstRaiserPositionType, new object[] { 0, 1, 2, 3, 4, 5 }) && e.FlopMadeHandValueInt == 20 && !((MapPreflopFacingPlayer(e) >= 3 && MapPreflopFacingPlayer(e) <= 4) && e.PreflopActionsString.StartsWith(StringTable.StringTable.GetString2(585208))) && !e.FacingPreflopThreeBet && !e.FacingPreflopFourBet;
        }

        /// <summary>
        /// The allowed turn codes skip 20, 23 and 1–9, and the hand must reach the river. This
        /// separates it from IsTurnMadeHandCheckedDown, which takes 20, 23 or 24 and excludes the
        /// river.
        /// </summary>
        internal static bool IsTurnMadeHandShowdownSpot(IHM2PlayerHand e)
        {
            return CollectionHelpers.WindowUtilities.ContainsObject(MapPreflopFacingPlayer(e), new object[] { 0, 1, 2, 3, 4 }) && CollectionHelpers.WindowUtilities.ContainsObject((int)e.FirstRaiserPositionType, new object[] { 0, 1, 2, 3, 4, 5 }) && CollectionHelpers.WindowUtilities.ContainsObject(e.TurnMadeHandValueInt, new object[] { 10, 11, 0, 21, 22, 24, 25, 26, 27, 28, 29, 30, 31, 32 }) && !((MapPreflopFacingPlayer(e) >= 3 && MapPreflopFacingPlayer(e) <= 4) && e.PreflopActionsString.StartsWith(StringTable.StringTable.GetString2(585214))) && !e.FacingPreflopThreeBet && !e.FacingPreflopFourBet && e.MaxStreetSeen == HoldemManager.Infrastructure.Enums.Services.Poker.StreetType.River;
        }


        /// <summary>
        /// Besides the shared guard, StreetWentAllInAsInt must not be 1 and MaxStreetSeen must be
        /// any street other than River.
        /// </summary>
        internal static bool IsTurnMadeHandCheckedDown(IHM2PlayerHand e)
        {
            return CollectionHelpers.WindowUtilities.ContainsObject(MapPreflopFacingPlayer(e), new object[] { 0, 1, 2, 3, 4 }) && CollectionHelpers.WindowUtilities.ContainsObject((int)e.FirstRaiserPositionType, new object[] { 0, 1, 2, 3, 4, 5 }) && CollectionHelpers.WindowUtilities.ContainsObject(e.TurnMadeHandValueInt, new object[] { 20, 23, 24 }) && !((MapPreflopFacingPlayer(e) >= 3 && MapPreflopFacingPlayer(e) <= 4) && e.PreflopActionsString.StartsWith(StringTable.StringTable.GetString2(585220))) && !e.FacingPreflopThreeBet && !e.FacingPreflopFourBet && e.StreetWentAllInAsInt != 1 && e.MaxStreetSeen != HoldemManager.Infrastructure.Enums.Services.Poker.StreetType.River;
        }
        /// <summary>
        /// Exactly two players saw the flop, the street index is at least 1, and the all-in code is
        /// not 1. This is the only one of the three adjacent one-liners without a facing or
        /// action-code check.
        /// </summary>
        internal static bool IsHeadsUpFlopSeen(IHM2PlayerHand e) { return e.NumberOfPlayersSawFlop == 2 && GetStreetIndex(e.MaxStreetSeen) >= 1 && e.StreetWentAllInAsInt != 1; } // PLAYERS SAW FLOP
        /// <summary>
        /// The street-0 action code must be 22 or 66, with a facing code of 0–2 and no preflop
        /// raise. IsMultiwayFlopCallerSpot below is identical except that it needs more than two
        /// flop players, so a hand matches at most one of the two.
        /// </summary>
        internal static bool IsHeadsUpCallerFlop(IHM2PlayerHand e) { return CollectionHelpers.WindowUtilities.ContainsObject(MapPreflopFacingPlayer(e), new object[] { 0, 1, 2 }) && e.NumberOfPlayersSawFlop == 2 && GetStreetIndex(e.MaxStreetSeen) >= 1 && !e.DidPFR && CollectionHelpers.WindowUtilities.ContainsObject(MapActionsToCode(e, 0), new object[] { 22, 66 }); } // !DID PFR
        internal static bool IsMultiwayFlopCallerSpot(IHM2PlayerHand e) { return CollectionHelpers.WindowUtilities.ContainsObject(MapPreflopFacingPlayer(e), new object[] { 0, 1, 2 }) && e.NumberOfPlayersSawFlop > 2 && GetStreetIndex(e.MaxStreetSeen) >= 1 && !e.DidPFR && CollectionHelpers.WindowUtilities.ContainsObject(MapActionsToCode(e, 0), new object[] { 22, 66 }); } // !DID PFR, WENT TO FLOP
        /// <summary>
        /// HoleCardString must equal one of ten table entries, and the street-0 action code must be
        /// in the listed set. No facing or position check applies.
        /// </summary>
        internal static bool HasSelectedHoleCards(IHM2PlayerHand e)
        {
            return CollectionHelpers.WindowUtilities.ContainsObject(e.HoleCardString, new object[] {
                StringTable.StringTable.GetString2(585226), StringTable.StringTable.GetString2(585236), StringTable.StringTable.GetString2(585246), StringTable.StringTable.GetString2(585256), StringTable.StringTable.GetString2(585266),
                StringTable.StringTable.GetString2(585276), StringTable.StringTable.GetString2(585286), StringTable.StringTable.GetString2(585296), StringTable.StringTable.GetString2(585306), StringTable.StringTable.GetString2(585316) })
                && CollectionHelpers.WindowUtilities.ContainsObject(MapActionsToCode(e, 0), new object[] { 22, 56, 60, 65, 66, 88 });
        }
        /// <summary>
        /// Facing code exactly 3 with an action string starting with a table prefix. This is the
        /// combination that the shared guard elsewhere excludes.
        /// </summary>
        internal static bool IsSelectedHoleCardsThreeBetFlop(IHM2PlayerHand e)
        {
            return CollectionHelpers.WindowUtilities.ContainsObject(e.HoleCardString, new object[] {
                StringTable.StringTable.GetString2(585326), StringTable.StringTable.GetString2(585336), StringTable.StringTable.GetString2(585346), StringTable.StringTable.GetString2(585356), StringTable.StringTable.GetString2(585366),
                StringTable.StringTable.GetString2(585376), StringTable.StringTable.GetString2(585386), StringTable.StringTable.GetString2(585396), StringTable.StringTable.GetString2(585406), StringTable.StringTable.GetString2(585416) })
                && MapPreflopFacingPlayer(e) == 3 && e.PreflopActionsString.StartsWith(StringTable.StringTable.GetString2(585426));
        }
        /// <summary>
        /// Like HasSelectedHoleCards, but the action-code set leaves out 56 and the ten hole-card
        /// entries come from different table indexes.
        /// </summary>
        internal static bool IsSelectedHoleCardsHeadsUpOpen(IHM2PlayerHand e)
        {
            return CollectionHelpers.WindowUtilities.ContainsObject(e.HoleCardString, new object[] {
                StringTable.StringTable.GetString2(585432), StringTable.StringTable.GetString2(585442), StringTable.StringTable.GetString2(585452), StringTable.StringTable.GetString2(585462), StringTable.StringTable.GetString2(585472),
                StringTable.StringTable.GetString2(585482), StringTable.StringTable.GetString2(585492), StringTable.StringTable.GetString2(585502), StringTable.StringTable.GetString2(585512), StringTable.StringTable.GetString2(585522) })
                && CollectionHelpers.WindowUtilities.ContainsObject(MapActionsToCode(e, 0), new object[] { 22, 60, 65, 66, 88 });
        }
        /// <summary>
        /// Takes twelve hole-card entries instead of ten; otherwise it repeats the facing-code-3
        /// and prefix test of IsSelectedHoleCardsThreeBetFlop.
        /// </summary>
        internal static bool IsSelectedHoleCardsThreeBetCall(IHM2PlayerHand e)
        {
            return CollectionHelpers.WindowUtilities.ContainsObject(e.HoleCardString, new object[] {
                StringTable.StringTable.GetString2(585532), StringTable.StringTable.GetString2(585542), StringTable.StringTable.GetString2(585552), StringTable.StringTable.GetString2(585562), StringTable.StringTable.GetString2(585572), StringTable.StringTable.GetString2(585582),
                StringTable.StringTable.GetString2(585592), StringTable.StringTable.GetString2(585602), StringTable.StringTable.GetString2(585612), StringTable.StringTable.GetString2(585622), StringTable.StringTable.GetString2(585632), StringTable.StringTable.GetString2(585642) })
                && MapPreflopFacingPlayer(e) == 3 && e.PreflopActionsString.StartsWith(StringTable.StringTable.GetString2(585652));
        }

        /// <summary>
        /// Unlike the two filters below, this one has no facing-code set. Any facing code passes
        /// unless it is 3–4 with the excluded prefix, and the flop flush draw must be TwoOfTheSuit.
        /// </summary>
        internal static bool IsFlopFlushDrawRaiserSpot(IHM2PlayerHand e) { return CollectionHelpers.WindowUtilities.ContainsObject((int)e.FirstRaiserPositionType, new object[] { 0, 1, 2, 3, 4, 5 }) && e.FlopFlushDrawValue == HoldemManager.Infrastructure.Enums.Services.Poker.FlushDrawType.TwoOfTheSuit && !(MapPreflopFacingPlayer(e) >= 3 && MapPreflopFacingPlayer(e) <= 4 && e.PreflopActionsString.StartsWith(StringTable.StringTable.GetString2(585658))) && !e.FacingPreflopThreeBet && !e.FacingPreflopFourBet; }
        /// <summary>
        /// The facing set {3, 4} combined with the negated prefix clause admits only facing codes
        /// 3–4 whose action string does not start with the table prefix. The flush draw must be
        /// ThreeOfTheSuit.
        /// </summary>
        internal static bool IsFlopFlushDrawCallerSpot(IHM2PlayerHand e) { return CollectionHelpers.WindowUtilities.ContainsObject(MapPreflopFacingPlayer(e), new object[] { 3, 4 }) && CollectionHelpers.WindowUtilities.ContainsObject((int)e.FirstRaiserPositionType, new object[] { 0, 1, 2, 3, 4, 5 }) && e.FlopFlushDrawValue == HoldemManager.Infrastructure.Enums.Services.Poker.FlushDrawType.ThreeOfTheSuit && !(MapPreflopFacingPlayer(e) >= 3 && MapPreflopFacingPlayer(e) <= 4 && e.PreflopActionsString.StartsWith(StringTable.StringTable.GetString2(585664))) && !e.FacingPreflopThreeBet && !e.FacingPreflopFourBet; }
        /// <summary>
        /// Uses the shared guard and requires the flop straight draw to be OESD.
        /// </summary>
        internal static bool IsFlopStraightDrawSpot(IHM2PlayerHand e) { return CollectionHelpers.WindowUtilities.ContainsObject(MapPreflopFacingPlayer(e), new object[] { 0, 1, 2, 3, 4 }) && CollectionHelpers.WindowUtilities.ContainsObject((int)e.FirstRaiserPositionType, new object[] { 0, 1, 2, 3, 4, 5 }) && e.FlopStraightDrawValue == HoldemManager.Infrastructure.Enums.Services.Poker.StraightDrawType.OESD && !(MapPreflopFacingPlayer(e) >= 3 && MapPreflopFacingPlayer(e) <= 4 && e.PreflopActionsString.StartsWith(StringTable.StringTable.GetString2(585670))) && !e.FacingPreflopThreeBet && !e.FacingPreflopFourBet; } // STRAIGHT DRAW


        /// <summary>
        /// The street-1 action code must fall in 24–33 inclusive, with flop made-hand code 20 and a
        /// flop c-bet by the preflop raiser. Only FacingPreflopThreeBet is checked here, not the
        /// four-bet flag.
        /// </summary>
        internal static bool IsPfrFlopContinuationBetSpot(IHM2PlayerHand e) { return CollectionHelpers.WindowUtilities.ContainsObject(MapPreflopFacingPlayer(e), new object[] { 0, 1, 2 }) && e.FlopMadeHandValueInt == 20 && e.DidPFR && !e.FacingPreflopThreeBet && e.FlopContinuationBetMade && MapActionsToCode(e, 1) >= 24 && MapActionsToCode(e, 1) <= 33; } // (C-BET)

        /// <summary>
        /// Compares FlopMadeHandValue with Set through Equals, so it boxes the enum. No preflop
        /// condition applies.
        /// </summary>
        internal static bool IsFlopSetFacingRaise(IHM2PlayerHand e) { return e.FlopMadeHandValue.Equals(HoldemManager.Infrastructure.Enums.Services.Poker.MadeHandType.Set) && e.FlopContinuationBetMade && e.FlopFacingRaise; } // FLOPPED SET, C-BET, FACING FLOP RAISE

        /// <summary>
        /// Has the same conditions as IsPfrFlopContinuationBetSpot without the flop made-hand code
        /// 20, so it admits every hand that filter does and more.
        /// </summary>
        internal static bool IsPfrContinuationSpot(IHM2PlayerHand e) { return CollectionHelpers.WindowUtilities.ContainsObject(MapPreflopFacingPlayer(e), new object[] { 0, 1, 2 }) && e.DidPFR && !e.FacingPreflopThreeBet && e.FlopContinuationBetMade && MapActionsToCode(e, 1) >= 24 && MapActionsToCode(e, 1) <= 33; } // (C-BET)
        /// <summary>
        /// FlopMadeHandValue is cast to int and must be 10, 11 or 0, with no flush or straight
        /// draw. The action codes must be exactly 88 on street 0 and 44 on street 1, and the flop
        /// c-bet must be both possible and made.
        /// </summary>
        internal static bool IsFlopNoDrawCbetSpot(IHM2PlayerHand e) { return CollectionHelpers.WindowUtilities.ContainsObject((int)e.FlopMadeHandValue, new object[] { 10, 11, 0 }) && e.FlopFlushDrawValue == HoldemManager.Infrastructure.Enums.Services.Poker.FlushDrawType.NoneOfTheSuit && e.FlopStraightDrawValue == HoldemManager.Infrastructure.Enums.Services.Poker.StraightDrawType.DesignatorNone && e.FlopContinuationBetPossible && e.FlopContinuationBetMade && MapActionsToCode(e, 0) == 88 && MapActionsToCode(e, 1) == 44; } // !FLUSH DRAW, !STRAIGHT DRAW, C-BET
        /// <summary>
        /// Needs a street index of at least 2 and a street-2 action code of 11 or any value in
        /// 23–43, on top of the shared facing guard. It has no first-raiser position check.
        /// </summary>
        internal static bool IsFlopCallerBarrelSpot(IHM2PlayerHand e) { return CollectionHelpers.WindowUtilities.ContainsObject(MapPreflopFacingPlayer(e), new object[] { 0, 1, 2, 3, 4 }) && !((MapPreflopFacingPlayer(e) >= 3 && MapPreflopFacingPlayer(e) <= 4) && e.PreflopActionsString.StartsWith(StringTable.StringTable.GetString2(585676))) && !e.FacingPreflopThreeBet && !e.FacingPreflopFourBet && GetStreetIndex(e.MaxStreetSeen) >= 2 && CollectionHelpers.WindowUtilities.ContainsObject(MapActionsToCode(e, 2), new object[] { 11, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 36, 37, 38, 39, 40, 41, 42, 43 }); }

        /// <summary>
        /// The made-hand codes are taken from the turn, but the no-draw conditions read the flop
        /// draw values. The c-bet must be both possible and made on the flop and on the turn.
        /// </summary>
        internal static bool IsTurnBarrelAfterPfrSpot(IHM2PlayerHand e) { return CollectionHelpers.WindowUtilities.ContainsObject((int)e.TurnMadeHandValue, new object[] { 10, 11, 0 }) && e.FlopFlushDrawValue == HoldemManager.Infrastructure.Enums.Services.Poker.FlushDrawType.NoneOfTheSuit && e.FlopStraightDrawValue == HoldemManager.Infrastructure.Enums.Services.Poker.StraightDrawType.DesignatorNone && e.DidPFR && !e.FacingPreflopThreeBet && !(MapPreflopFacingPlayer(e) >= 3 && MapPreflopFacingPlayer(e) <= 4 && e.PreflopActionsString.StartsWith(StringTable.StringTable.GetString2(585682))) && e.FlopContinuationBetPossible && e.FlopContinuationBetMade && e.TurnContinuationBetPossible && e.TurnContinuationBetMade; } // !FLUSH DRAW, !STRAIGHT DRAW, C-BET FLOP/TURN
        /// <summary>
        /// This returns DidThreeBet unchanged.
        /// </summary>
        internal static bool IsPreflopThreeBetter(IHM2PlayerHand e) { return e.DidThreeBet; } // THREE BET 
        internal static bool IsPreflopThreeBetCaller(IHM2PlayerHand e) { return e.CalledPreflopThreeBet; } // CALLED PREFLOP THREE BET 
    }
}
