/*
 * Hand and board analyser (also called Jacob by the analysis code). Cards are ints 0..51 as in
 * Card's tables (rank + 13 * suit, suits h, d, c, s), -1 for a card not known; AnalyzeBoard fills a
 * boardinfo with the made hand, its strength, the draws and the board texture.
 */
using System;
using System.Collections.Generic;
using PokerAssistant.Library;

namespace Calculator
{
    internal static class Talvotor
    {
        const string Ranks = "23456789TJQKA";
        const string Suits = "hdcs";
        // the evaluator's suit bit of each suit above
        static readonly int[] SuitBits = { 0x2000, 0x4000, 0x8000, 0x1000 };

        /// <summary>The card's number, or -1 when the rank or the suit is unknown.</summary>
        internal static int TranslateCard(char rank, char suit)
        {
            int r = Ranks.IndexOf(char.ToUpper(rank)), s = Suits.IndexOf(char.ToLower(suit));
            return r < 0 || s < 0 ? -1 : r + 13 * s;
        }

        /// <summary>The card's rank value, 2 for a deuce up to 14 for an ace.</summary>
        internal static int TranslateCard1(char rank, char suit)
        {
            return Ranks.IndexOf(char.ToUpper(rank)) + 2;
        }

        static int Translate(string card)
        {
            return card == null || card.Length < 2 ? -1 : TranslateCard(card[0], card[1]);
        }

        internal static boardinfo AnalyzeHand(string board1, string board2, string board3, string board4, string board5, string hole1, string hole2)
        {
            boardinfo info = new boardinfo();
            AnalyzeBoard(Translate(hole1), Translate(hole2), Translate(board1), Translate(board2), Translate(board3), Translate(board4), Translate(board5), info);
            return info;
        }

        /// <summary>The board up to the street, with the hero's hole cards or none.</summary>
        internal static boardinfo AnalyzeHand(HandHistory handHistory, int street, bool withHero)
        {
            string cards = withHero ? (handHistory.Players[handHistory.HeroName] as Player).Cards : "";
            return AnalyzeHandCustomHoleCards(handHistory, street, withHero, cards.Length < 4 ? null : cards.Substring(0, 2), cards.Length < 4 ? null : cards.Substring(2, 2));
        }

        internal static boardinfo AnalyzeHand(HandHistory handHistory, int street, string hole1, string hole2)
        {
            return AnalyzeHandCustomHoleCards(handHistory, street, true, hole1, hole2);
        }

        internal static boardinfo AnalyzeHandCustomHoleCards(HandHistory handHistory, int street, bool withHoleCards, string hole1, string hole2)
        {
            string board = "";
            for (int s = 1; s <= street && s <= 3; s++) board += handHistory.CommunityCards[s];
            string[] b = new string[5];
            for (int i = 0; i < 5 && 2 * i + 2 <= board.Length; i++) b[i] = board.Substring(2 * i, 2);
            return AnalyzeHand(b[0], b[1], b[2], b[3], b[4], withHoleCards ? hole1 : null, withHoleCards ? hole2 : null);
        }

        /// <summary>Fills the boardinfo and returns 100 times the most cards of one suit among all the cards.</summary>
        internal static int AnalyzeBoard(int hole1, int hole2, int board1, int board2, int board3, int board4, int board5, boardinfo info)
        {
            List<int> holes = new List<int>(), board = new List<int>();
            foreach (int c in new int[] { hole1, hole2 }) if (c >= 0) holes.Add(c);
            foreach (int c in new int[] { board1, board2, board3, board4, board5 }) if (c >= 0) board.Add(c);
            // board cards first, so the made hand takes a board card before a hole card of the same rank
            List<int> all = new List<int>(board);
            all.AddRange(holes);

            List<int> core = MadeHand(all, info);
            info.holesused = 0;
            foreach (int c in core) if (holes.Contains(c)) info.holesused++;
            info.weight = all.Count < 5 ? 0 : 7463 - Score(all);

            int[] boardSuits = new int[4], allSuits = new int[4];
            foreach (int c in board) boardSuits[c / 13]++;
            foreach (int c in all) allSuits[c / 13]++;
            foreach (int n in boardSuits) info.samesuitcards = Math.Max(info.samesuitcards, n);
            int boardRanks = RankBits(board);
            for (int top = 3; top <= 12; top++)
            {
                int inWindow = 0;
                foreach (int r in StraightRanks(top)) if ((boardRanks & 1 << r) != 0) inWindow++;
                if (inWindow >= 3) info.ifmadestraights = true;
            }
            if (holes.Count > 0) info.boardhigher1 = Higher(board, holes[0]);
            if (holes.Count > 1) info.boardhigher2 = Higher(board, holes[1]);

            // draws: only while cards are still to come, and only with a hole card
            int flushSuit = 0;
            for (int s = 1; s < 4; s++)
                if (allSuits[s] > allSuits[flushSuit] || allSuits[s] == allSuits[flushSuit] && SuitCount(holes, s) > SuitCount(holes, flushSuit)) flushSuit = s;
            info.drawflushcardsmissing = Math.Max(0, 5 - allSuits[flushSuit]);
            info.drawflushholesused = SuitCount(holes, flushSuit);
            bool drawing = holes.Count > 0 && board.Count >= 3 && all.Count < 7;
            info.ifflushdraw = drawing && info.drawflushcardsmissing == 1 && info.drawflushholesused > 0;
            bool straightOrBetter = info.madehand == postflophand.kStraight || info.madehand == postflophand.kFlush || info.madehand == postflophand.kFullHouse ||
                info.madehand == postflophand.k4ofKind || info.madehand == postflophand.kStraightFlush || info.madehand == postflophand.kRoyalFlush;
            int outs = 0;
            if (drawing && !straightOrBetter)
            {
                for (int r = 0; r < 13; r++)
                {
                    int used = StraightHolesUsed(board, holes, r, -1);
                    if (used > 0) outs++;
                    info.drawstraightholesused = Math.Max(info.drawstraightholesused, used);
                }
                info.ifstraightdraw = outs > 0;
            }
            if (info.ifflushdraw)
                for (int r = 0; r < 13; r++)
                    if (StraightHolesUsed(board, holes, r, flushSuit) > 0) info.ifstraightflushdraw = true;
            info.drawtype = outs > 1 ? 1 : outs == 1 ? 2 : info.ifflushdraw ? 3 : 0;
            int most = 0;
            foreach (int n in allSuits) most = Math.Max(most, n);
            return 100 * most;
        }

        /// <summary>A value of one or more that grows with the gaps between the board's ranks (0 = no card).</summary>
        internal static int GetBoardCoordination(int rank3, int rank4, int rank5, int rank6, int rank7, int flushValue)
        {
            List<int> ranks = new List<int>();
            foreach (int r in new int[] { rank3, rank4, rank5, rank6, rank7 })
                if (r > 0 && !ranks.Contains(r)) ranks.Add(r);
            if (ranks.Count == 0) return 1;
            ranks.Sort();
            return Math.Max(1, ranks[ranks.Count - 1] - ranks[0] - ranks.Count + 2);
        }

        static int SuitCount(List<int> cards, int suit)
        {
            int n = 0;
            foreach (int c in cards) if (c / 13 == suit) n++;
            return n;
        }

        static int Higher(List<int> board, int card)
        {
            int n = 0;
            foreach (int c in board) if (c % 13 > card % 13) n++;
            return n;
        }

        static int RankBits(List<int> cards)
        {
            int bits = 0;
            foreach (int c in cards) bits |= 1 << c % 13;
            return bits;
        }

        static int[] StraightRanks(int top)
        {
            return top == 3 ? new int[] { 3, 2, 1, 0, 12 } : new int[] { top, top - 1, top - 2, top - 3, top - 4 };
        }

        /// <summary>The highest straight's top rank among the rank bits, or -1.</summary>
        static int StraightTop(int bits)
        {
            for (int top = 12; top >= 3; top--)
            {
                bool all = true;
                foreach (int r in StraightRanks(top)) all &= (bits & 1 << r) != 0;
                if (all) return top;
            }
            return -1;
        }

        /// <summary>
        /// Hole cards used by a straight that a card of rank r (of the suit, or of any suit when the
        /// suit is -1) would complete, or 0 when it completes none or none with a hole card.
        /// </summary>
        static int StraightHolesUsed(List<int> board, List<int> holes, int r, int suit)
        {
            List<int> b = new List<int>(), h = new List<int>();
            foreach (int c in board) if (suit < 0 || c / 13 == suit) b.Add(c);
            foreach (int c in holes) if (suit < 0 || c / 13 == suit) h.Add(c);
            int boardBits = RankBits(b), holeBits = RankBits(h);
            if (((boardBits | holeBits) & 1 << r) != 0) return 0;
            int top = StraightTop(boardBits | holeBits | 1 << r);
            if (top < 0 || StraightTop(boardBits | holeBits) >= top) return 0;
            int used = 0;
            foreach (int s in StraightRanks(top)) if ((holeBits & 1 << s) != 0 && (boardBits & 1 << s) == 0) used++;
            return used;
        }

        /// <summary>Sets info.madehand and returns the cards that make it.</summary>
        static List<int> MadeHand(List<int> cards, boardinfo info)
        {
            List<int>[] byRank = new List<int>[13], bySuit = new List<int>[4];
            for (int i = 0; i < 13; i++) byRank[i] = new List<int>();
            for (int i = 0; i < 4; i++) bySuit[i] = new List<int>();
            foreach (int c in cards)
            {
                byRank[c % 13].Add(c);
                bySuit[c / 13].Add(c);
            }
            List<int> core = new List<int>();
            if (cards.Count == 0) return core;
            foreach (List<int> suited in bySuit)
            {
                if (suited.Count < 5) continue;
                int top = StraightTop(RankBits(suited));
                if (top >= 0)
                {
                    info.madehand = top == 12 ? postflophand.kRoyalFlush : postflophand.kStraightFlush;
                    foreach (int r in StraightRanks(top)) core.Add(suited.Find(c => c % 13 == r));
                    return core;
                }
            }
            List<int> quads = new List<int>(), trips = new List<int>(), pairs = new List<int>();
            for (int r = 12; r >= 0; r--)
            {
                if (byRank[r].Count == 4) quads.Add(r);
                else if (byRank[r].Count == 3) trips.Add(r);
                else if (byRank[r].Count == 2) pairs.Add(r);
            }
            if (quads.Count > 0)
            {
                info.madehand = postflophand.k4ofKind;
                core.AddRange(byRank[quads[0]]);
                return core;
            }
            if (trips.Count > 0 && trips.Count + pairs.Count > 1)
            {
                info.madehand = postflophand.kFullHouse;
                int pair = trips.Count > 1 && (pairs.Count == 0 || trips[1] > pairs[0]) ? trips[1] : pairs[0];
                core.AddRange(byRank[trips[0]]);
                core.AddRange(byRank[pair].GetRange(0, 2));
                return core;
            }
            foreach (List<int> suited in bySuit)
            {
                if (suited.Count < 5) continue;
                info.madehand = postflophand.kFlush;
                suited.Sort((x, y) => y % 13 - x % 13);
                core.AddRange(suited.GetRange(0, 5));
                return core;
            }
            int straight = StraightTop(RankBits(cards));
            if (straight >= 0)
            {
                info.madehand = postflophand.kStraight;
                foreach (int r in StraightRanks(straight)) core.Add(byRank[r][0]);
                return core;
            }
            if (trips.Count > 0)
            {
                info.madehand = postflophand.k3ofKind;
                core.AddRange(byRank[trips[0]]);
            }
            else if (pairs.Count > 1)
            {
                info.madehand = postflophand.k2Pair;
                core.AddRange(byRank[pairs[0]]);
                core.AddRange(byRank[pairs[1]]);
            }
            else if (pairs.Count == 1)
            {
                info.madehand = postflophand.kPair;
                core.AddRange(byRank[pairs[0]]);
            }
            else info.madehand = postflophand.kNoPair;
            return core;
        }

        /// <summary>The evaluator's score (1 best .. 7462) of the best five of five to seven cards.</summary>
        static int Score(List<int> cards)
        {
            int[] codes = new int[7], deck = new int[52];
            FastEvaluator.init_deck(deck);
            for (int i = 0; i < cards.Count && i < 7; i++)
                codes[i] = deck[FastEvaluator.find_card(cards[i] % 13, SuitBits[cards[i] / 13], deck)];
            return cards.Count == 5 ? FastEvaluator.eval_5hand(codes) : cards.Count == 6 ? FastEvaluator.eval_6hand(codes) : FastEvaluator.eval_7hand(codes);
        }
    }
}
