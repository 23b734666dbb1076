/*
 * Converts one player's hand data into small integer codes, report columns and filtered hand sets
 * for the preflop filters. The action-code mapper picks one street's action string and tests it
 * against patterns read from the string table, first as prefixes, then as exact matches, so the
 * order of the tests decides the result. A second mapper turns the preflop facing-action enum into
 * 0 to 5, or -1 for anything else. Stat rows pair localized entry names with metric fields by
 * position. The filtering path copies the module's selected hands, narrows them with a hand query,
 * sorts them by net amount won and keeps those that pass the one predicate chosen by a numeric id.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using HandQueries;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using CalleDor._5;


namespace HoldemHandFilters
{
    internal partial class PreflopHandFilters
    {
        /// <summary>
        /// Returns a code for how the action string of one street begins or reads; the first
        /// matching test wins, so moving a test changes which code overlapping patterns produce.
        /// Across both blocks, each integer from 0 to 88 is returned by exactly one branch, so
        /// results are 0 to 88 or the -1 fallback.
        /// </summary>
        internal static int MapActionsToCode(IHM2PlayerHand hand, int street)
        {
            // Sentinel returned when no pattern matches; callers can tell it from real codes
            // because every real code is 0 or greater.
            int unknownCode = -1;

            string streetActions;
            // Street numbering used here: 0 preflop, 1 flop, 2 turn; any other value reads the
            // river string.
            switch (street)
            {
                case 2:
                    streetActions = hand.TurnActionsString;
                    break;
                case 1:
                    streetActions = hand.FlopActionsString;
                    break;
                case 0:
                    streetActions = hand.PreflopActionsString;
                    break;
                // The default covers 3 and also any out-of-range street such as -1 or 7, which
                // therefore silently map to river actions instead of failing.
                default:
                    streetActions = hand.RiverActionsString;
                    break;
            }
            // A null action string makes the first StartsWith call throw a NullReferenceException,
            // so each street string must be non-null for this method to return.
            string actions = streetActions;

            // Prefix block: codes here come in runs of three (3, 4, 5 then 7, 8, 9 and so on,
            // stepping by 4, 6 or 2 between runs), and the exact-match block supplies the codes in
            // between. StartsWith(string) uses current-culture comparison by default.
            if (actions.StartsWith(StringTable.StringTable.GetString2(542416)))
            {
                return 3;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542428)))
            {
                return 4;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542440)))
            {
                return 5;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542452)))
            {
                return 7;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542464)))
            {
                return 8;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542476)))
            {
                return 9;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542488)))
            {
                return 13;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542500)))
            {
                return 14;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542512)))
            {
                return 15;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542524)))
            {
                return 17;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542536)))
            {
                return 18;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542548)))
            {
                return 19;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542560)))
            {
                return 25;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542572)))
            {
                return 26;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542584)))
            {
                return 27;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542596)))
            {
                return 29;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542608)))
            {
                return 30;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542620)))
            {
                return 31;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542632)))
            {
                return 35;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542644)))
            {
                return 36;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542656)))
            {
                return 37;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542668)))
            {
                return 39;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542680)))
            {
                return 40;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542692)))
            {
                return 41;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542704)))
            {
                return 47;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542716)))
            {
                return 48;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542728)))
            {
                return 49;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542740)))
            {
                return 51;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542752)))
            {
                return 52;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542764)))
            {
                return 53;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542776)))
            {
                return 57;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542788)))
            {
                return 58;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542800)))
            {
                return 59;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542812)))
            {
                return 61;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542824)))
            {
                return 62;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542836)))
            {
                return 63;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542848)))
            {
                return 69;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542860)))
            {
                return 70;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542872)))
            {
                return 71;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542884)))
            {
                return 73;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542896)))
            {
                return 74;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542908)))
            {
                return 75;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542920)))
            {
                return 79;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542932)))
            {
                return 80;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542944)))
            {
                return 81;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542956)))
            {
                return 83;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542968)))
            {
                return 84;
            }
            if (actions.StartsWith(StringTable.StringTable.GetString2(542980)))
            {
                return 85;
            }
            // Exact-match block, reached only when no prefix above matched; an action string that
            // both starts with one of the prefix patterns and equals one of these values gets the
            // prefix code. string.Equals(string) is an ordinal, case-sensitive comparison, unlike
            // the culture-sensitive StartsWith calls above.
            if (actions.Equals(StringTable.StringTable.GetString2(542992)))
            {
                return 12;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543002)))
            {
                return 6;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543012)))
            {
                return 50;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543022)))
            {
                return 28;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543032)))
            {
                return 54;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543042)))
            {
                return 56;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543052)))
            {
                return 16;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543062)))
            {
                return 2;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543072)))
            {
                return 32;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543082)))
            {
                return 60;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543092)))
            {
                return 34;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543102)))
            {
                return 10;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543112)))
            {
                return 64;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543122)))
            {
                return 68;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543132)))
            {
                return 20;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543142)))
            {
                return 38;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543152)))
            {
                return 72;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543162)))
            {
                return 76;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543172)))
            {
                return 78;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543182)))
            {
                return 42;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543192)))
            {
                return 82;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543202)))
            {
                return 46;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543212)))
            {
                return 24;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543222)))
            {
                return 86;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543232)))
            {
                return 21;
            }
            // From here on the table keys step by 8 and later by 6 instead of 10; only the key
            // order matters to this method, since each key is fetched and compared on its own.
            if (actions.Equals(StringTable.StringTable.GetString2(543240)))
            {
                return 23;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543248)))
            {
                return 65;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543256)))
            {
                return 77;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543264)))
            {
                return 67;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543272)))
            {
                return 43;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543280)))
            {
                return 33;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543288)))
            {
                return 45;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543296)))
            {
                return 11;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543304)))
            {
                return 55;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543312)))
            {
                return 1;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543320)))
            {
                return 87;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543328)))
            {
                return 0;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543334)))
            {
                return 44;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543340)))
            {
                return 66;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543346)))
            {
                return 22;
            }
            if (actions.Equals(StringTable.StringTable.GetString2(543352)))
            {
                return 88;
            }
            // Reached only after every prefix and exact test fails, including for an empty action
            // string unless one of the table patterns matches it.
            return unknownCode;
        }
        /// <summary>
        /// Maps the facing-action enum to a fixed code: APlayerOpenRaised 0,
        /// SomebodyCalledOrIncompleted 1, FacingA3Bet 2, FacingA4Bet 3, FacingA5BetOrAllin 4, Walk
        /// 5. The nested inequality checks act like a lookup table, and the property is read again
        /// at each level, up to six times.
        /// </summary>
        internal static int MapPreflopFacingPlayer(IHM2PlayerHand hand)
        {
            if (hand.PreflopActionFacingPlayer != PreflopActionFacingPlayerType.APlayerOpenRaised)
            {
                if (hand.PreflopActionFacingPlayer != PreflopActionFacingPlayerType.SomebodyCalledOrIncompleted)
                {
                    if (hand.PreflopActionFacingPlayer != PreflopActionFacingPlayerType.FacingA3Bet)
                    {
                        if (hand.PreflopActionFacingPlayer != PreflopActionFacingPlayerType.FacingA4Bet)
                        {
                            if (hand.PreflopActionFacingPlayer != PreflopActionFacingPlayerType.FacingA5BetOrAllin)
                            {
                                if (hand.PreflopActionFacingPlayer != PreflopActionFacingPlayerType.Walk)
                                {
                                    // Any enum value outside the six listed ones falls through
                                    // every check and returns -1, the same sentinel
                                    // MapActionsToCode uses.
                                    return -1;
                                }
                                return 5;
                            }
                            return 4;
                        }
                        return 3;
                    }
                    return 2;
                }
                return 1;
            }
            return 0;
        }
        /// <summary>
        /// Builds two-column rows of name and float, pairing the i-th localized entry name with the
        /// i-th metric value. The loop runs over names.Length, so the names for the chosen list
        /// must number no more than the value array (36 full, 18 short) or indexing throws
        /// IndexOutOfRangeException. Extra values beyond the name count are dropped, and any
        /// reordering of either side changes which number appears beside which label.
        /// </summary>
        internal List<object[]> BuildStatValues(bool shortList)
        {
            // The shortList flag is passed through, so the names returned are expected to line up
            // with the array chosen below; the second argument is fixed at false.
            string[] names = Localization.LocalizationManager.GetEntryNames(shortList, false);

            if (!shortList)
            {
                // Full list: metric fields from Metric80 through Metric117, in field order,
                // without Metric107 and Metric113, giving 36 values. Position in this array is the
                // only link to a name.
                float[] values = new float[36]
                {
                    Metric80, Metric81, Metric82, Metric83, Metric84, Metric85, Metric86, Metric87, Metric88, Metric89,
                    Metric90, Metric91, Metric92, Metric93, Metric94, Metric95, Metric96, Metric97, Metric98, Metric99,
                    Metric100, Metric101, Metric102, Metric103, Metric104, Metric105, Metric106, Metric108, Metric109, Metric110,
                    Metric111, Metric112, Metric114, Metric115, Metric116, Metric117
                };
                // Each row is an object array of {name, value}, with the float boxed; for example,
                // index 0 pairs names[0] with Metric80.
                List<object[]> rows = new List<object[]>();
                for (int index = 0; index < names.Length; index++)
                {
                    rows.Add(new object[2]
                    {
                        names[index],
                        values[index]
                    });
                }
                return rows;
            }
            // Short list uses its own order rather than field order. For example, index 2 is
            // Metric95, index 3 is Metric97 and index 7 is Metric32, so the third short-list name
            // is shown beside Metric95.
            float[] shortValues = new float[18]
            {
                Metric80, Metric81, Metric95, Metric97, Metric83, Metric86, Metric85, Metric32, Metric87, Metric88,
                Metric89, Metric90, Metric91, Metric92, Metric93, Metric94, Metric108, Metric118
            };
            List<object[]> shortRows = new List<object[]>();
            // Same pairing loop as the full list; an empty names array yields an empty list rather
            // than null.
            for (int index = 0; index < names.Length; index++)
            {
                shortRows.Add(new object[2]
                {
                    names[index],
                    shortValues[index]
                });
            }
            return shortRows;
        }
        /// <summary>
        /// Loads a report by a key from the string table, feeds it the given hands and returns the
        /// column stats of the first report row. The loop body returns on its first pass, so later
        /// rows are never looked at, and null comes back when the report has no rows. Callers must
        /// check for null.
        /// </summary>
        public static List<IStat> ComputeReportColumns(BlockingCollection<IHM2PlayerHand> playerHands)
        {
            IReport val = LeakBusterModule.LoadReport(StringTable.StringTable.GetString2(543358));
            val.ProcessPlayerHands(playerHands);
            // Results is read into a discard after processing and its value is not used by this
            // method.
            DataTable _ = val.Results;
            foreach (Tuple<string, IReportRow> item in val.ViewModel.ReportRows)
            {
                return item.Item2.RowColumns;
            }
            return null;
        }
        /// <summary>
        /// Returns a new collection of hands taken from the module's current selection that pass a
        /// hand query and the predicate picked by filterId (1 to 53). Any other filterId returns an
        /// empty collection, not null. The output is in ascending NetAmountWon order, so the hands
        /// with the lowest net result come first.
        /// </summary>
        public static BlockingCollection<IHM2PlayerHand> FilterHandsByCriteria(int filterId, bool optionA, bool optionB, bool optionC, int amount, DateTime startDate, DateTime endDate, string filterText, Stake stake)
        {
            // BlockingCollection enumeration through ToList below reads the items without removing
            // them, so the module's selection is left as it was.
            BlockingCollection<IHM2PlayerHand> selectedPlayerHands = LeakBusterModule.Instance.SelectedPlayerHands;
            // Argument order differs from this method's parameters: amount is passed last, and the
            // third flag is always the inverse of optionA, so exactly one of those two is true.
            // OrderBy is stable, so hands with equal NetAmountWon keep the order the query
            // returned.
            List<IHM2PlayerHand> list = (from hand in HandQuery.FilterHandsFromList(optionA, optionB, !optionA, optionC, startDate, endDate, filterText, stake, amount, selectedPlayerHands.ToList()).ToArray()
                                         orderby hand.NetAmountWon
                                         select hand).ToList();
            // A fresh collection, so adding to it never touches the module's selected hands.
            BlockingCollection<IHM2PlayerHand> blockingCollection = new BlockingCollection<IHM2PlayerHand>();
            foreach (IHM2PlayerHand item in list)
            {
                // Each clause pairs one id with one predicate. Because && short-circuits, only the
                // predicate whose id equals filterId runs for each hand. For example, filterId 5
                // evaluates IsHeadsUpFlopSeen alone, and a hand is kept only when it returns true.
                if (filterId == 1 && IsMadeHandOnAllStreetsShowdown(item) || (filterId == 2 && IsFlopSingleRaiserPlay(item)) || (filterId == 3 && IsTurnMadeHandShowdownSpot(item)) || (filterId == 4 && IsTurnMadeHandCheckedDown(item)) || (filterId == 5 && IsHeadsUpFlopSeen(item)) || (filterId == 6 && IsHeadsUpCallerFlop(item)) || (filterId == 7 && IsMultiwayFlopCallerSpot(item)) || (filterId == 8 && HasSelectedHoleCards(item)) || (filterId == 9 && IsSelectedHoleCardsThreeBetFlop(item)) || (filterId == 10 && IsSelectedHoleCardsHeadsUpOpen(item)) || (filterId == 11 && IsSelectedHoleCardsThreeBetCall(item)) || (filterId == 12 && IsFlopFlushDrawRaiserSpot(item)) || (filterId == 13 && IsFlopFlushDrawCallerSpot(item)) || (filterId == 14 && IsFlopStraightDrawSpot(item)) || (filterId == 15 && IsPfrFlopContinuationBetSpot(item)) || (filterId == 16 && IsFlopSetFacingRaise(item)) || (filterId == 17 && IsPfrContinuationSpot(item)) || (filterId == 18 && IsFlopNoDrawCbetSpot(item)) || (filterId == 19 && IsFlopCallerBarrelSpot(item)) || (filterId == 20 && IsTurnBarrelAfterPfrSpot(item)) || (filterId == 21 && IsPreflopThreeBetter(item)) || (filterId == 22 && IsPreflopThreeBetCaller(item)) || (filterId == 23 && IsPremiumThreeBetHand(item)) || (filterId == 24 && IsBroadPreflopRange(item)) || (filterId == 25 && IsEarlyPositionRaiseRange(item)) || (filterId == 26 && IsThreeBetFromLatePosition(item)) || (filterId == 27 && IsThreeBetHandSubset(item)) || (filterId == 28 && IsThreeBetPremiumHand(item)) || (filterId == 29 && IsPreflopThreeBetCall(item)) || (filterId == 30 && IsThreeBetRangeHand(item)) || (filterId == 31 && IsPreflopColdCall(item)) || (filterId == 32 && IsColdCallOnSelectedHands(item)) || (filterId == 33 && IsColdCallVersusRaise(item)) || (filterId == 34 && DidFourBet(item)) || (filterId == 35 && IsPreflopThreeBetPremium(item)) || (filterId == 36 && IsFlopPairFacingContinuationBet(item)) || (filterId == 37 && IsFlopComboDraw(item)) || (filterId == 38 && IsRiverMediumStrengthHand(item)) || (filterId == 39 && IsRiverStrongHand(item)) || (filterId == 40 && IsFlopCallerOfContinuationBet(item)) || (filterId == 41 && IsSpecificHoleCardsHand(item)) || (filterId == 42 && IsShortStackPreflopLimpHand(item)) || (filterId == 43 && IsRiverSpecificMadeHand(item)) || (filterId == 44 && IsColdCallVsEarlyRaise(item)) || (filterId == 45 && IsColdCallVsMiddleRaise(item)) || (filterId == 46 && IsFullContinuationBetLine(item)) || (filterId == 47 && IsRiverValueLine(item)) || (filterId == 48 && IsPassiveRiverLine(item)) || (filterId == 49 && IsFlopPatternLine(item)) || (filterId == 50 && IsAllPassiveLine(item)) || (filterId == 51 && IsFlopBetThenPassive(item)) || (filterId == 52 && IsFlopCallThenPassive(item)) || filterId == 53 && HasPassiveActionSequence(item))
                {
                    blockingCollection.Add(item);
                }
            }
            // The collection keeps the sorted order because items are added in the sorted loop
            // order.
            return blockingCollection;
        }
    }
}
