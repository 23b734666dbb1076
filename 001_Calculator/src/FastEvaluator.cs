/*
 * Poker hand evaluator on int card codes: each code holds the rank prime (bits 0-7), the rank 0..12
 * for 2..A (bits 8-11), one suit bit (spades 1<<12, hearts 1<<13, diamonds 1<<14, clubs 1<<15) and
 * the rank bit (1<<(16+rank)). A five-card hand scores 1 (royal flush) to 7462 (7-5-4-3-2), lower
 * being better; the six- and seven-card scores are the best five-card score among their cards.
 */
using System;
using System.Collections.Generic;

namespace PokerAssistant.Library
{
    internal static class FastEvaluator
    {
        static readonly int[] primes = { 2, 3, 5, 7, 11, 13, 17, 19, 23, 29, 31, 37, 41 };
        // flush scores by rank bits; every other score by the product of the five rank primes
        static readonly Dictionary<int, short> flushes = new Dictionary<int, short>();
        static readonly Dictionary<int, short> products = new Dictionary<int, short>();
        static readonly Random random = new Random();

        static FastEvaluator()
        {
            // Hand classes from best to worst, each class numbered in turn.
            List<int[]> straights = new List<int[]>();
            for (int top = 12; top >= 3; top--)
                straights.Add(top == 3 ? new int[] { 3, 2, 1, 0, 12 } : new int[] { top, top - 1, top - 2, top - 3, top - 4 });
            List<int[]> noStraights = new List<int[]>();
            for (int a = 12; a >= 4; a--)
                for (int b = a - 1; b >= 3; b--)
                    for (int c = b - 1; c >= 2; c--)
                        for (int d = c - 1; d >= 1; d--)
                            for (int e = d - 1; e >= 0; e--)
                                if (a - e != 4 && !(a == 12 && b == 3))
                                    noStraights.Add(new int[] { a, b, c, d, e });
            short n = 0;
            foreach (int[] s in straights) flushes[Bits(s)] = ++n;
            for (int q = 12; q >= 0; q--)
                for (int k = 12; k >= 0; k--)
                    if (k != q) products[Product(q, q, q, q, k)] = ++n;
            for (int t = 12; t >= 0; t--)
                for (int p = 12; p >= 0; p--)
                    if (p != t) products[Product(t, t, t, p, p)] = ++n;
            foreach (int[] s in noStraights) flushes[Bits(s)] = ++n;
            foreach (int[] s in straights) products[Product(s)] = ++n;
            for (int t = 12; t >= 0; t--)
                for (int k1 = 12; k1 >= 0; k1--)
                    for (int k2 = k1 - 1; k2 >= 0; k2--)
                        if (k1 != t && k2 != t) products[Product(t, t, t, k1, k2)] = ++n;
            for (int h = 12; h >= 0; h--)
                for (int l = h - 1; l >= 0; l--)
                    for (int k = 12; k >= 0; k--)
                        if (k != h && k != l) products[Product(h, h, l, l, k)] = ++n;
            for (int p = 12; p >= 0; p--)
                for (int k1 = 12; k1 >= 0; k1--)
                    for (int k2 = k1 - 1; k2 >= 0; k2--)
                        for (int k3 = k2 - 1; k3 >= 0; k3--)
                            if (k1 != p && k2 != p && k3 != p) products[Product(p, p, k1, k2, k3)] = ++n;
            foreach (int[] s in noStraights) products[Product(s)] = ++n;
        }

        static int Bits(int[] ranks)
        {
            int bits = 0;
            foreach (int r in ranks) bits |= 1 << r;
            return bits;
        }

        static int Product(params int[] ranks)
        {
            int product = 1;
            foreach (int r in ranks) product *= primes[r];
            return product;
        }

        internal static int RANK(int card)
        {
            return (card >> 8) & 0xF;
        }

        internal static int SUIT(int card)
        {
            return card & 0xF000;
        }

        /// <summary>Fills the 52 codes: clubs 2..A, then diamonds, hearts and spades.</summary>
        internal static void init_deck(int[] deck)
        {
            int n = 0, suit = 0x8000;
            for (int i = 0; i < 4; i++, suit >>= 1)
                for (int j = 0; j < 13; j++)
                    deck[n++] = primes[j] | (j << 8) | suit | (1 << (16 + j));
        }

        /// <summary>Index in the deck of the card with this rank (0..12) and suit bit, or -1.</summary>
        internal static int find_card(int rank, int suit, int[] deck)
        {
            for (int i = 0; i < deck.Length; i++)
                if ((deck[i] & suit) != 0 && RANK(deck[i]) == rank) return i;
            return -1;
        }

        /// <summary>Shuffles the deck from the given index on; the cards before it stay in place.</summary>
        internal static void shuffle_deck(int[] deck, int startIndex)
        {
            for (int i = deck.Length - 1; i > startIndex; i--)
            {
                int j = startIndex + random.Next(i - startIndex + 1);
                int t = deck[i];
                deck[i] = deck[j];
                deck[j] = t;
            }
        }

        static short Eval5(int c1, int c2, int c3, int c4, int c5)
        {
            short score;
            bool found = (c1 & c2 & c3 & c4 & c5 & 0xF000) != 0
                ? flushes.TryGetValue((c1 | c2 | c3 | c4 | c5) >> 16, out score)
                : products.TryGetValue((c1 & 0xFF) * (c2 & 0xFF) * (c3 & 0xFF) * (c4 & 0xFF) * (c5 & 0xFF), out score);
            // a card given twice makes a hand no deck holds: it scores as the worst hand
            return found ? score : (short)7462;
        }

        static short Best(int[] cards, int count)
        {
            short best = 9999;
            int[] five = new int[5];
            for (int a = 0; a < count; a++)
                for (int b = a + 1; b <= count; b++)
                {
                    // seven cards: drop a and b; six cards: drop a alone (b == count)
                    if ((count == 7) == (b == count)) continue;
                    int m = 0;
                    for (int i = 0; i < count; i++)
                        if (i != a && i != b) five[m++] = cards[i];
                    short s = Eval5(five[0], five[1], five[2], five[3], five[4]);
                    if (s < best) best = s;
                }
            return best;
        }

        internal static short eval_5hand(int[] cards)
        {
            return Eval5(cards[0], cards[1], cards[2], cards[3], cards[4]);
        }

        internal static short eval_6hand(int[] cards)
        {
            return Best(cards, 6);
        }

        internal static short eval_7hand(int[] cards)
        {
            return Best(cards, 7);
        }
    }
}
