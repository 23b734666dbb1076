// One hand of the player as the leak finder shows it: the host's hand, its hole-card key in
// the layout of step 6's 13x13 matrix, its result, its position; and the static helpers the steps call to pick such hands.
// The hands of each of step 6's twelve spots (SpotKind 1-12, its radios from top to bottom) follow
// the host's preflop flags: 1 open raise, 2 limp, 3 cold call, 4 3-bet, 5 call of a 3-bet, 6 4-bet,
// 7 squeeze, 8 preflop all-in; 9-12 early, middle, late position and blinds, where the first spot is a raise and the
// second (IsSecondSpot) a call.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using CalleDor._5;
using DataAccess;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

namespace Categories
{
    internal partial class HandResult
    {
        internal enum SeatPosition
        {
            None, EarlyPosition, MiddlePosition, Cutoff, Button, SmallBlind, BigBlind, LatePosition, MP2,
            UnderTheGun = EarlyPosition, MP = MiddlePosition, Middle = MiddlePosition,
            Preflop = 20, Flop, Turn, River, Showdown, NonShowdown,
            Fold = 30, Check, Call, Bet, RaisedOrReraised, Blind,
            AllInPreFlop = 40, AllInOnFlop, AllInOnTurn, AllInOnRiver, AllInOnTwoStreets, AllInOnThreeStreets
        }

        internal IHM2PlayerHand PlayerHand;
        internal string HoleCards;
        internal string HandName;
        internal string PositionType;
        internal float NetAmountWon;
        internal float EvAmountWon;
        internal double BigBlindsWon;
        internal int HandsPlayed;
        private bool secondSpot;

        internal bool IsSecondSpot()
        {
            return secondSpot;
        }

        // The host's seat of the player (PositionType): 0 = button, 1 = cutoff, 2, 3, ... seats before, 8 = small blind, 9 = big blind.
        internal static SeatPosition GetSeatPosition(IHM2PlayerHand hand)
        {
            switch (hand.PositionType)
            {
                case 8: return SeatPosition.SmallBlind;
                case 9: return SeatPosition.BigBlind;
                case 0: return SeatPosition.Button;
                case 1: return SeatPosition.Cutoff;
                case 2: return SeatPosition.MiddlePosition;
            }
            return hand.PositionType < 0 ? SeatPosition.None : SeatPosition.EarlyPosition;
        }

        // The same seat under the full-ring names: the two seats before the cutoff are MP2 and MP.
        internal static SeatPosition GetFullRingSeatPosition(IHM2PlayerHand hand)
        {
            if (hand.NumberOfPlayers > 6 && hand.PositionType == 2)
                return SeatPosition.MP2;
            if (hand.NumberOfPlayers > 6 && hand.PositionType == 3)
                return SeatPosition.MP;
            return GetSeatPosition(hand);
        }

        // Multiway pots stay out of the leak finder's narrower checks.
        internal static bool IsExcluded(IHM2PlayerHand hand)
        {
            return hand.NumberOfPlayersSawFlop > 2;
        }

        internal static SeatPosition GetPlayerAction(IHM2PlayerHand hand)
        {
            if (hand.DidPFR || hand.DidThreeBet || hand.DidFourBet)
                return SeatPosition.RaisedOrReraised;
            if (hand.DidVPIP)
                return SeatPosition.Call;
            return GetSeatPosition(hand) == SeatPosition.BigBlind && hand.SawFlop ? SeatPosition.Check : SeatPosition.Fold;
        }

        internal static SeatPosition GetAllInSituation(IHM2PlayerHand hand)
        {
            switch (hand.StreetWentAllIn)
            {
                case StreetType.Preflop: return SeatPosition.AllInPreFlop;
                case StreetType.Flop: return SeatPosition.AllInOnFlop;
                case StreetType.Turn: return SeatPosition.AllInOnTurn;
                case StreetType.River: return SeatPosition.AllInOnRiver;
            }
            return SeatPosition.None;
        }

        internal static string EquitySplitStr(IHM2PlayerHand hand)
        {
            return hand.EVEquityString;
        }

        internal static string AllInEvStr(IHM2PlayerHand hand)
        {
            return Math.Round(hand.EVDifferenceInCents / 100d, 2).ToString();
        }

        // The matrix key of a hand: high rank, low rank (DatabaseQuery.LookupKeys, rank = card % 13) and, unless a pair, the
        // suited or offsuit mark that step 6 puts on its tiles.
        internal static string GetComboKey(int[] holeCards)
        {
            if (holeCards == null || holeCards.Length != 2)
                return "";
            int high = Math.Max(holeCards[0] % 13, holeCards[1] % 13);
            int low = Math.Min(holeCards[0] % 13, holeCards[1] % 13);
            string key = DatabaseQuery.LookupKeys[high] + DatabaseQuery.LookupKeys[low];
            if (high == low)
                return key;
            return key + (holeCards[0] / 13 == holeCards[1] / 13 ? StringTable.StringTable.GetString2(764658) : StringTable.StringTable.GetString2(764652));
        }

        internal static HandResult FromHand(IHM2PlayerHand hand, bool isSecondSpot)
        {
            HandResult result = new HandResult();
            result.PlayerHand = hand;
            result.HoleCards = GetComboKey(hand.HoleCardsAsIntArray);
            result.HandName = hand.HoleCardString;
            result.PositionType = GetSeatPosition(hand).ToString();
            result.NetAmountWon = (float)hand.NetAmountWon;
            result.BigBlindsWon = (double)hand.NetBigBlindsWon;
            result.HandsPlayed = 1;
            result.secondSpot = isSecondSpot;
            return result;
        }

        // Step 8: the hands of a finding saved by game number.
        internal static List<HandResult> FromHands(List<string> gameNumbers)
        {
            return LeakBusterModule.Instance.SelectedPlayerHands.Where(h => gameNumbers.Contains(h.GameNumber.ToString())).Select(h => FromHand(h, false)).ToList();
        }

        private static bool IsSpot(int spot, IHM2PlayerHand hand)
        {
            switch (spot)
            {
                case 1: return hand.DidPFR && !hand.DidThreeBet && !hand.DidFourBet;
                case 2: return hand.DidVPIP && !hand.DidPFR && !hand.DidColdCall;
                case 3: return hand.DidColdCall;
                case 4: return hand.DidThreeBet;
                case 5: return hand.CalledPreflopThreeBet;
                case 6: return hand.DidFourBet;
                case 7: return hand.DidSqueeze;
                case 8: return hand.StreetWentAllIn == StreetType.Preflop;
            }
            return false;
        }

        private static bool IsInPositionGroup(int group, IHM2PlayerHand hand)
        {
            SeatPosition seat = GetSeatPosition(hand);
            switch (group)
            {
                case 9: return seat == SeatPosition.EarlyPosition;
                case 10: return seat == SeatPosition.MiddlePosition;
                case 11: return seat == SeatPosition.Cutoff || seat == SeatPosition.Button;
                case 12: return seat == SeatPosition.SmallBlind || seat == SeatPosition.BigBlind;
            }
            return false;
        }

        // Step 6: the selected hands of the spot whose radio is checked (the form passes its spot radios in the order 6, 1, 2, 3,
        // 4, 5, 7, 8, then for each position group its raise and its call), optionally of one matrix key only.
        internal static List<HandResult> LoadHands(Stake stake, bool spot6, bool spot1, bool spot2, bool spot3, bool spot4, bool spot5, bool spot7, bool spot8,
            bool earlyRaise, bool earlyCall, bool middleRaise, bool middleCall, bool lateRaise, bool lateCall, bool blindsRaise, bool blindsCall,
            bool sixMax, bool includeSuffix, int customAmount, string preset, DateTime start, DateTime end, bool isSecondSpot, string comboKey)
        {
            bool[] spots = { spot1, spot2, spot3, spot4, spot5, spot6, spot7, spot8 };
            bool[] raises = { earlyRaise, middleRaise, lateRaise, blindsRaise };
            bool[] calls = { earlyCall, middleCall, lateCall, blindsCall };
            List<HandResult> result = new List<HandResult>();
            foreach (IHM2PlayerHand hand in HandQueries.HandQuery.FilterHandsFromList(sixMax, includeSuffix, !sixMax, false, start, end, preset, stake, customAmount, LeakBusterModule.Instance.SelectedPlayerHands.ToList()))
            {
                bool match = false;
                for (int i = 0; i < spots.Length; i++)
                    match |= spots[i] && IsSpot(i + 1, hand);
                for (int i = 0; i < raises.Length; i++)
                {
                    match |= raises[i] && IsInPositionGroup(i + 9, hand) && hand.DidPFR;
                    match |= calls[i] && IsInPositionGroup(i + 9, hand) && hand.DidVPIP && !hand.DidPFR;
                }
                if (match)
                {
                    HandResult item = FromHand(hand, isSecondSpot);
                    if (comboKey == null || comboKey.Equals(item.HoleCards))
                        result.Add(item);
                }
            }
            return result;
        }

        // The hands whose matrix key is one of the combos (all when null), the losing ones only when asked.
        internal static List<HandResult> FilterByCombos(List<HandResult> hands, string[] combos, bool losingOnly = false)
        {
            return hands.Where(h => (combos == null || combos.Contains(h.HoleCards)) && (!losingOnly || h.NetAmountWon < 0f)).ToList();
        }

        internal static List<HandResult> CombineHands(List<HandResult> first, List<HandResult> second)
        {
            return first.Concat(second).ToList();
        }

        internal static List<HandResult> Sort(List<HandResult> hands)
        {
            return hands.OrderByDescending(h => h.NetAmountWon).ToList();
        }

        // Each card is a blank card placeholder, side by side.
        internal static Image GetCardsImage(string[] cards)
        {
            return DrawCards(cards, 15, 20);
        }

        internal static Image GetLargeImage(string[] cards)
        {
            return DrawCards(cards, 30, 40);
        }

        private static Image DrawCards(string[] cards, int width, int height)
        {
            int count = cards.Count(c => int.TryParse(c, out int card) && card >= 0);
            Bitmap image = new Bitmap(Math.Max(1, count * (width + 2)), height);
            using (Graphics graphics = Graphics.FromImage(image))
            {
                for (int i = 0; i < count; i++)
                {
                    graphics.FillRectangle(Brushes.White, i * (width + 2), 0, width, height - 1);
                    graphics.DrawRectangle(Pens.Gray, i * (width + 2), 0, width, height - 1);
                }
            }
            return image;
        }
    }
}
