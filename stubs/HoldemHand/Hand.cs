// Stand-in for the outside HoldemHand evaluator library (no registry serves it): cards as bit masks,
// the rank of the best five of 5 to 7 cards, random hands, exhaustive hand odds and outs, with the
// members that 003 (EquityCalculator) and 005 (HandDealer, OutsCalculator) call.
using System;
using System.Collections.Generic;

namespace HoldemHand
{
    public class Hand
    {
        /// <summary>
        /// True: Outs lists single next cards only. False: on the flop it also lists two-card
        /// (runner-runner) outs.
        /// </summary>
        public static bool simpleView = true;

        // A card is bit suit * 13 + rank, rank 0 being the deuce.
        const string Ranks = "23456789TJQKA", Suits = "cdhs";
        static readonly Random random = new Random();

        /// <summary>
        /// "AhKs" (spaces allowed) as a card mask; text that is no list of cards throws
        /// ArgumentException.
        /// </summary>
        public static ulong ParseHand(string hand)
        {
            hand = hand.Replace(" ", "");
            if (hand.Length % 2 != 0)
                throw new ArgumentException("Not a list of cards: " + hand);
            ulong mask = 0;
            for (int i = 0; i < hand.Length; i += 2)
            {
                int rank = Ranks.IndexOf(char.ToUpper(hand[i])), suit = Suits.IndexOf(char.ToLower(hand[i + 1]));
                if (rank < 0 || suit < 0)
                    throw new ArgumentException("Not a card: " + hand.Substring(i, 2));
                mask |= 1UL << (suit * 13 + rank);
            }
            return mask;
        }

        static string MaskToString(ulong mask)
        {
            string text = "";
            for (int bit = 0; bit < 52; bit++)
                if ((mask >> bit & 1) != 0)
                    text += Ranks[bit % 13].ToString() + Suits[bit / 13];
            return text;
        }

        public static int BitCount(ulong mask)
        {
            int count = 0;
            for (; mask != 0; mask &= mask - 1)
                count++;
            return count;
        }

        public static uint Evaluate(ulong cards)
        {
            return Evaluate(cards, BitCount(cards));
        }

        /// <summary>
        /// Rank of the best five cards: the category (0 high card, 1 pair, 2 two pair, 3 trips,
        /// 4 straight, 5 flush, 6 full house, 7 quads, 8 straight flush) times 2^20, plus the
        /// deciding ranks as 4-bit digits, highest first. A greater value is a better hand.
        /// numberOfCards is the mask's card count; the rank is read from the mask alone.
        /// </summary>
        public static uint Evaluate(ulong cards, int numberOfCards)
        {
            int all = 0, flush = 0, ones = 0, pairs = 0, trips = 0, quads = 0;
            for (int suit = 0; suit < 4; suit++)
            {
                int ranks = (int)(cards >> (suit * 13)) & 0x1FFF;
                if (BitCount((ulong)ranks) >= 5)
                    flush = ranks;
                // A rank held by this suit too moves from once to twice, three and four times.
                quads |= trips & ranks;
                trips = (trips & ~ranks) | (pairs & ranks);
                pairs = (pairs & ~ranks) | (ones & ranks);
                ones = (ones & ~ranks) | (ranks & ~all);
                all |= ranks;
            }
            int top;
            if (flush != 0 && (top = StraightTop(flush)) >= 0)
                return Value(8, (uint)top, 1);
            if (quads != 0)
                return Value(7, (uint)Highest(quads) << 4 | Top(all & ~(1 << Highest(quads)), 1), 2);
            if (trips != 0 && ((trips & ~(1 << Highest(trips))) | pairs) != 0)
                return Value(6, (uint)Highest(trips) << 4 | (uint)Highest((trips & ~(1 << Highest(trips))) | pairs), 2);
            if (flush != 0)
                return Value(5, Top(flush, 5), 5);
            if ((top = StraightTop(all)) >= 0)
                return Value(4, (uint)top, 1);
            if (trips != 0)
                return Value(3, (uint)Highest(trips) << 8 | Top(all & ~trips, 2), 3);
            if (BitCount((ulong)pairs) >= 2)
            {
                int two = (1 << Highest(pairs)) | (1 << Highest(pairs & ~(1 << Highest(pairs))));
                return Value(2, Top(two, 2) << 4 | Top(all & ~two, 1), 3);
            }
            if (pairs != 0)
                return Value(1, (uint)Highest(pairs) << 12 | Top(all & ~pairs, 3), 4);
            return Value(0, Top(all, 5), 5);
        }

        static uint Value(int category, uint digits, int count)
        {
            return (uint)category << 20 | digits << (4 * (5 - count));
        }

        static int Highest(int ranks)
        {
            int rank = 12;
            while (rank >= 0 && (ranks >> rank & 1) == 0)
                rank--;
            return rank;
        }

        // The n highest ranks as 4-bit digits; missing ones (fewer cards) count as zeros below.
        static uint Top(int ranks, int n)
        {
            uint digits = 0;
            for (int i = 0; i < n; i++)
            {
                int rank = Highest(ranks);
                digits = digits << 4 | (uint)Math.Max(rank, 0);
                if (rank >= 0)
                    ranks &= ~(1 << rank);
            }
            return digits;
        }

        // Top rank of the best straight in the ranks, -1 when there is none; the ace also plays low.
        static int StraightTop(int ranks)
        {
            int low = ranks << 1 | (ranks >> 12 & 1);
            for (int top = 12; top >= 3; top--)
                if ((low >> (top - 3) & 0x1F) == 0x1F)
                    return top;
            return -1;
        }

        /// <summary>
        /// ncards random cards, none of them in dead.
        /// </summary>
        public static ulong GetRandomHand(ulong dead, int ncards)
        {
            if (52 - BitCount(dead) < ncards)
                throw new ArgumentException("Not enough cards left");
            ulong hand = 0;
            while (BitCount(hand) < ncards)
                hand |= (1UL << random.Next(52)) & ~dead;
            return hand;
        }

        /// <summary>
        /// trials random hands of ncards cards, each holding the shared cards and none of the dead.
        /// </summary>
        public static IEnumerable<ulong> RandomHands(ulong shared, ulong dead, int ncards, double trials)
        {
            for (int i = 0; i < trials; i++)
                yield return shared | GetRandomHand(dead | shared, ncards - BitCount(shared));
        }

        /// <summary>
        /// Deals every way of completing the board to five cards (no card of the pockets, the board
        /// or dead) and counts, per pocket, the boards it wins alone, ties for the best hand, and
        /// loses. Cards dealt twice throw ArgumentException.
        /// </summary>
        public static void HandOdds(string[] pockets, string board, string dead, long[] wins, long[] ties, long[] losses, ref long totalHands)
        {
            ulong[] pocketMasks = new ulong[pockets.Length];
            ulong used = ParseHand(board) | ParseHand(dead);
            int cardCount = BitCount(ParseHand(board)) + BitCount(ParseHand(dead));
            for (int i = 0; i < pockets.Length; i++)
            {
                pocketMasks[i] = ParseHand(pockets[i]);
                if (BitCount(pocketMasks[i]) != 2)
                    throw new ArgumentException("A pocket needs two cards: " + pockets[i]);
                used |= pocketMasks[i];
                cardCount += 2;
            }
            if (BitCount(used) != cardCount || BitCount(ParseHand(board)) > 5)
                throw new ArgumentException("A card is dealt twice, or the board has more than five cards");

            uint[] values = new uint[pockets.Length];
            foreach (ulong fullBoard in Boards(ParseHand(board), used, 0))
            {
                uint best = 0;
                for (int i = 0; i < pockets.Length; i++)
                    best = Math.Max(best, values[i] = Evaluate(pocketMasks[i] | fullBoard));
                int winners = Array.FindAll(values, v => v == best).Length;
                for (int i = 0; i < pockets.Length; i++)
                {
                    if (values[i] < best) losses[i]++;
                    else if (winners == 1) wins[i]++;
                    else ties[i]++;
                }
                totalHands++;
            }
        }

        // Every five-card board holding board, adding cards above bit `from` that are not in dead.
        static IEnumerable<ulong> Boards(ulong board, ulong dead, int from)
        {
            if (BitCount(board) == 5)
            {
                yield return board;
                yield break;
            }
            for (int bit = from; bit < 52; bit++)
                if (((board | dead) >> bit & 1) == 0)
                    foreach (ulong fullBoard in Boards(board | 1UL << bit, dead, bit + 1))
                        yield return fullBoard;
        }

        /// <summary>
        /// Outs of the pocket cards against the opponents' pockets on the flop (street 1) or the
        /// turn (street 2): every unseen card that as the next card puts the pocket ahead of every
        /// opponent, as (card, 1); and on the flop, unless simpleView, every pair of unseen cards,
        /// neither an out alone, that does so as turn and river, as (both cards, that pair's chance
        /// in percent). odds gets the number of single-card outs.
        /// </summary>
        public static List<KeyValuePair<string, double>> Outs(ulong pocket, ulong board, int street, ref double odds, params ulong[] opponents)
        {
            ulong seen = pocket | board;
            foreach (ulong opponent in opponents)
                seen |= opponent;
            List<ulong> unseen = new List<ulong>();
            for (int bit = 0; bit < 52; bit++)
                if ((seen >> bit & 1) == 0)
                    unseen.Add(1UL << bit);

            List<KeyValuePair<string, double>> outs = new List<KeyValuePair<string, double>>();
            ulong singles = 0;
            foreach (ulong card in unseen)
                if (Ahead(pocket, board | card, opponents))
                {
                    singles |= card;
                    outs.Add(new KeyValuePair<string, double>(MaskToString(card), 1));
                }
            odds = outs.Count;

            if (street == 1 && !simpleView)
            {
                double chance = 100.0 / (unseen.Count * (unseen.Count - 1) / 2);
                for (int i = 0; i < unseen.Count; i++)
                    for (int j = i + 1; j < unseen.Count; j++)
                        if (((unseen[i] | unseen[j]) & singles) == 0 && Ahead(pocket, board | unseen[i] | unseen[j], opponents))
                            outs.Add(new KeyValuePair<string, double>(MaskToString(unseen[i] | unseen[j]), chance));
            }
            return outs;
        }

        static bool Ahead(ulong pocket, ulong board, ulong[] opponents)
        {
            uint value = Evaluate(pocket | board);
            foreach (ulong opponent in opponents)
                if (Evaluate(opponent | board) >= value)
                    return false;
            return true;
        }
    }
}
