/*
 * Computes poker statistics for one player over a set of hand records: net winnings, win rate in
 * big blinds and action frequencies. The constructor keeps the hand sequence and counts it once.
 * Each method filters that sequence again and divides one count by either the stored total or the
 * number of hands that reached a street.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

using System.Linq.Expressions;
using System.Collections;

namespace PokerStatistics
{
    class PlayerHandStatistics
    {

        #region Variables

        #region Database Connection

        #endregion

        #region Hands

        private IEnumerable<IHM2PlayerHand> hands;
        #endregion

        #region Player

        private readonly int handCount;

        #endregion


        #endregion

        public PlayerHandStatistics(IEnumerable<IHM2PlayerHand> hm2PlayerHands)
        {
            Hands = hm2PlayerHands;
            // Counted once here, and the percentage methods divide by this stored value rather
            // than counting again.
            handCount = hands.Count();
        }

        private IEnumerable<IHM2PlayerHand> Hands
        {
            get { return hands; }
            set { hands = value; }
        }

        private int TotalHands { get { return handCount; } }

        #region Functions

        public int GetHandCount()
        {
            return TotalHands;
        }

        public float TotalNetWon()
        {
            return Convert.ToSingle(hands.Select(h => h.NetAmountWon).Sum());
        }

        public float AverageBigBlindsWonPercent()
        {
            // Each hand's net amount is divided by that hand's own big blind before summing, so
            // hands at different stakes weigh alike. For example, winning 4 with a big blind of 2
            // adds 2, and a sum of 2 over 4 hands gives 50.
            return (float)(hands.Select(h => (float)h.NetAmountWon / (float)h.HandBigBlindSize).Sum() * 100d / GetHandCount());
        }

        public float VpipPercent()
        {
            // Returns a fraction from 0 to 1 without scaling by 100, so 15 VPIP hands out of 60
            // gives 0.25.
            return (hands.Where(h => h.DidVPIP).Select(h => h.HandPokerGameAsInt).Count()) / (float)TotalHands;
        }

        public float PfrPercent()
        {
            return (hands.Where(h => h.DidPFR).Select(h => h.HandPokerGameAsInt).Count()) / (float)TotalHands;
        }

        public float ThreeBetPercent()
        {
            return (hands.Where(h => h.DidThreeBet).Select(h => h.HandPokerGameAsInt).Count()) / (float)TotalHands;
        }
        public float WonWhenSawFlopPercent()
        {
            int div = hands.Where(h => h.SawFlop).Select(h => h.HandPokerGameAsInt).Count();
            // Returns 0 when no hand saw the flop, instead of dividing by zero.
            if (div == 0) return 0f;
            return (hands.Where(h => h.SawFlop && h.WonHand).Select(h => h.HandPokerGameAsInt).Count())
                / (float)div;
        }
        public float PostflopBetRaiseFrequency()
        {
            int hy = hands.Where(h => h.FlopTotalBetsAndRaises > 0).Select(h => 1).Count();
            int turn = hands.Where(h => h.TurnTotalBetsAndRaises > 0).Select(h => 1).Count();
            int rv = hands.Where(h => h.RiverTotalBetsAndRaises > 0).Select(h => 1).Count();

            int div = hands.Where(h => h.SawFlop).Select(h => h.HandPokerGameAsInt).Count();
            int div2 = hands.Where(h => h.SawTurn).Select(h => h.HandPokerGameAsInt).Count();
            int div3 = hands.Where(h => h.SawRiver).Select(h => h.HandPokerGameAsInt).Count();
            // The three streets are pooled rather than averaged. With 3, 2 and 1 hands betting or
            // raising on flop, turn and river, and 10, 6 and 4 hands seeing those streets, the
            // result is 6 / 20 = 0.3.
            return (float)(hy + turn + rv) / (float)(div + div2 + div3);
        }
        #endregion
    }
}
