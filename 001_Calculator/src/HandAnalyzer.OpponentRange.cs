/*
 * Classifies two-card holdings against the board and builds the preflop ranges that opponent hands
 * are drawn from. Board cards come from handHistory.CommunityCards: index 1 is the six-character
 * flop, and indexes 2 and 3 are the turn and river, added only when street is at least 2 or 3.
 * Most testers pass these cards and the two hole cards to AnalyzeHand and read the boardinfo
 * result (madehand, holesused and the draw fields). GetOpponentHandRange and
 * ShouldRemoveFromEquityCalculation check the preflop action flags in the same order to pick one
 * range list; the first returns that list and the second tests one hand against it.
 * FilterBluffHands ranks and trims the shared bluffHands table in place, using the draw testers
 * and the street action checks.
 */
using System;
using System.Windows.Forms;

using System.Xml.XPath;
using System.Collections;
using System.Collections.Generic;
using Jacob = Calculator.Talvotor;



namespace Calculator
{
    internal partial class HandAnalyzer
    { 
        // The modifiers to use as multipliers for raw hand equity
        public static float ModMultOpponentReRaised = 0.3f;
        /// <summary>
        /// Each multiplier starts at 0.3. Because these fields are static and writable, a change
        /// made anywhere is seen by every HandAnalyzer instance.
        /// </summary>
        public static float ModMultOpponentSingleRaised = 0.3f;
        public static float ModMultOpponentUnraised = 0.3f;
        public static float ModMultOpponentThreeToAFlush = 0.3f;
        public static float ModMultOpponentPairedBoard = 0.3f;
        public static float ModMultOpponent4BetPreflop = 0.3f;


        // The number of villain hands to try for each player
        private static int PostflopEquitySims = 20000;


        // Statistics to check for bet sizing errors (or in this case,deprecated)
        private int missed_bets = 0;
        /// <summary>
        /// Each HandAnalyzer instance starts with its own zero counter and its own empty lists.
        /// </summary>
        private List<List<int>> missed_bets_street = new List<List<int>>();
        private List<List<int>> missed_bets_final = new List<List<int>>();
        private List<List<String>> advice_street = new List<List<String>>();


        /// <summary>
        /// Starts empty for each instance and is internal, so other code in the assembly can read
        /// or fill it.
        /// </summary>
        internal List<string> StrongestOpponentHands = new List<string>();


        private bool debug_mode = false;
        private bool skipCustom = false;


        /// <summary>
        /// Keys are four-character hands (two two-character cards, which FilterBluffHands splits
        /// with Substring(0, 2) and Substring(2, 2)), and values are placeholders. FilterBluffHands
        /// copies the keys and then assigns a new table holding only the hands it keeps, so any
        /// reference to the old table no longer matches the filtered set.
        /// </summary>
        private Hashtable bluffHands = new Hashtable();


        private Hashtable handsToRemoveFromEquityCalculation = new Hashtable();


        /// <summary>
        /// One generator per instance, reused by GetRandom, so successive draws continue one
        /// sequence instead of creating a new generator each time.
        /// </summary>
        private Random rand = new Random();


        /// <summary>
        /// Static, so a value set here applies to every HandAnalyzer at once.
        /// </summary>
        internal static bool reduceRaiseSize = false;


        /// <summary>
        /// Checks if the hand is a made hand (equal to and above top pair), an OESD, or a flush draw
        /// Orders from highest absolute to lowest relative hand strength.
        /// Uses the handanalyzer tool
        /// </summary>
        private bool handIsTopPairOrBetterOrOESDOrFlushDraw(HandHistory handHistory, String oppCard1, String oppCard2, int street, bool orOverPair)
        {
            // If we have an overpair, we should test to make sure we aren't facing one
            if (orOverPair && oppCard1[0].Equals(oppCard2[0]) &&
                Card.AllCardsList.IndexOf(oppCard1[0].ToString()) >= Card.AllCardsList.IndexOf("J"))
            {
                // Ranks are compared by their position in Card.AllCardsList, so any pocket pair
                // whose rank sits at or after J counts here before the board is read at all. For
                // example, with orOverPair set, QQ returns true even on an ace-high board.
                return true;
            }
            else
            {
                // The flop must be present. Each board card is two characters, rank then suit, cut
                // from the six-character flop string, and a null flop would make Substring throw.
                String board1 = handHistory.CommunityCards[1].Substring(0, 2);
                String board2 = handHistory.CommunityCards[1].Substring(2, 2);
                String board3 = handHistory.CommunityCards[1].Substring(4, 2);

                // oppCard and oppCard4 hold the turn and river here. They stay null before streets
                // 2 and 3, and AnalyzeHand receives the nulls for the cards not yet dealt.
                String oppCard = street >= 2 ? handHistory.CommunityCards[2] : null;
                String oppCard4 = street >= 3 ? handHistory.CommunityCards[3] : null;

                boardinfo hand = Jacob.AnalyzeHand(board1, board2, board3, oppCard, oppCard4, oppCard1, oppCard2);

                // For a plain pair, decide whether it is the top pair. Gather the rank of every
                // community card that is set (this list is not limited by street) and, for a
                // pocket pair, the pair's rank twice, then find the highest rank by its position
                // in Card.CardName.
                if (hand.madehand == postflophand.kPair)
                {
                    List<String> tempList = new List<String>();
                    if (handHistory.CommunityCards[1] != null)
                    {
                        tempList.Add(handHistory.CommunityCards[1][0].ToString());
                        tempList.Add(handHistory.CommunityCards[1][2].ToString());
                        tempList.Add(handHistory.CommunityCards[1][4].ToString());
                    }
                    if (handHistory.CommunityCards[2] != null)
                        tempList.Add(handHistory.CommunityCards[2][0].ToString());
                    if (handHistory.CommunityCards[3] != null)
                        tempList.Add(handHistory.CommunityCards[3][0].ToString());
                    if (oppCard1[0].Equals(oppCard2[0]))
                    {
                        tempList.Add(oppCard1[0].ToString());
                        tempList.Add(oppCard2[0].ToString());
                    }
                    // -1 means no rank has matched yet. Each string is matched case-insensitively
                    // against Card.CardName, and only the first matching position is used.
                    int maxIndex = -1;
                    foreach (String s in tempList)
                    {
                        for (int ex = 0; ex < Card.CardName.Length; ex++)
                        {
                            String currCard = Card.CardName[ex].ToString();
                            if (s.ToLower().Equals(currCard.ToLower()))
                            {
                                if (ex > maxIndex)
                                    maxIndex = ex;
                                break;
                            }
                        }
                    }

                    // Now we'll check if there's a pair on another street or an overpair
                    String topCard1 = Card.CardName[maxIndex].ToString();
                    // True when a hole card has the highest rank found. On Ks7d2c, K9 pairs the
                    // top card and AA is a pocket pair above it, so both return true. 77 leaves K
                    // on top and falls through, ending as false.
                    if (oppCard1[0].ToString().ToLower().Equals(topCard1.ToLower()) ||
                        oppCard2[0].ToString().ToLower().Equals(topCard1.ToLower()))
                    {
                        return true;
                    }

                }
                // These stronger made hands return true whether or not a hole card takes part in
                // them.
                if (hand.madehand == postflophand.k2Pair ||
                    hand.madehand == postflophand.k3ofKind ||
                    hand.madehand == postflophand.k4ofKind ||
                    hand.madehand == postflophand.kFlush ||
                    hand.madehand == postflophand.kFullHouse ||
                    hand.madehand == postflophand.kStraight ||
                    hand.madehand == postflophand.kStraightFlush)
                    return true;

                // A hand one card short of a flush counts only when at least one hole card is of
                // that suit.
                if (hand.drawflushcardsmissing == 1)
                {
                    if (hand.drawflushholesused > 0)
                        return true;
                }
                // Any straight draw returns true unless its drawtype is 2; a drawtype 2 draw
                // returns false right here.
                if (hand.ifstraightdraw)
                    return hand.drawtype != 2;
            }
            return false;
        }


        // Determines the number of 2-card combos that can make a straight or straight flush using a hole card,
        // or a flush, on the current board
        private int[] GetNbFlushStraightsPossible(HandHistory handHistory, int street)
        {
            // The board is read the same way as in the other testers, so CommunityCards[1] must be
            // set.
            String board1 = handHistory.CommunityCards[1].Substring(0, 2);
            String board2 = handHistory.CommunityCards[1].Substring(2, 2);
            String board3 = handHistory.CommunityCards[1].Substring(4, 2);

            String oppCard = street >= 2 ? handHistory.CommunityCards[2] : null;
            String oppCard4 = street >= 3 ? handHistory.CommunityCards[3] : null;
            int nbFlushes = 0;
            int nbStraights = 0;


            // Each rank in Card.AllCardsList is combined with each of these four suits for both
            // hole cards. AnalyzeHand therefore runs once for every ordered pair of cards not on
            // the board, so the cost grows with the square of the deck size.
            String[] suits = { "s", "c", "h", "d" };
            // Keyed by the two cards joined together. Checking both orders makes AhKh and KhAh
            // count as one combo, so both counts are of unordered two-card hands.
            Hashtable straightsPossible = new Hashtable();
            Hashtable flushesPossible = new Hashtable();
            List<String> boardCards = GetBoardCards(handHistory, street);
            foreach (String c1 in Card.AllCardsList)
            {
                foreach (String c1suit in suits)
                {
                    String card1 = c1 + c1suit;
                    foreach (String c2 in Card.AllCardsList)
                    {
                        foreach (String c2suit in suits)
                        {
                            String card2 = c2 + c2suit;
                            // Board cards are compared as exact two-character strings, so this
                            // exclusion depends on the board using the same rank and suit spelling
                            // as the generated cards.
                            if (card1.Equals(card2) || boardCards.Contains(card1) || boardCards.Contains(card2))
                                continue;

                            boardinfo hand = Jacob.AnalyzeHand(board1, board2, board3, oppCard, oppCard4, card1, card2);
                            // A straight counts only when a hole card takes part, while any flush
                            // result counts, including one made by the board alone.
                            if ((hand.madehand == postflophand.kStraight || hand.madehand == postflophand.kStraightFlush)
                                && hand.holesused > 0)
                            {
                                if (!straightsPossible.ContainsKey(card1 + card2) && !straightsPossible.ContainsKey(card2 + card1))
                                {
                                    straightsPossible.Add(card1 + card2, "");
                                    nbStraights++;
                                }
                            }

                            if (hand.madehand == postflophand.kFlush)
                            {
                                if (!flushesPossible.ContainsKey(card1 + card2) && !flushesPossible.ContainsKey(card2 + card1))
                                {
                                    flushesPossible.Add(card1 + card2, "");
                                    nbFlushes++;
                                }
                            }
                        }
                    }
                }
            }
            // Index 0 holds the flush count and index 1 the straight count.
            return new int[] { nbFlushes, nbStraights };
        }


        // Tester function to determine which hole card made a pair with the board
        private String HandIsPaired(HandHistory handHistory, String oppCard1, String oppCard2, int street)
        {
            // Returns a hole card only for a one-pair result that uses a hole card; every other
            // result gives null.
            String board1 = handHistory.CommunityCards[1].Substring(0, 2);
            String board2 = handHistory.CommunityCards[1].Substring(2, 2);
            String board3 = handHistory.CommunityCards[1].Substring(4, 2);

            String oppCard = street >= 2 ? handHistory.CommunityCards[2] : null;
            String oppCard4 = street >= 3 ? handHistory.CommunityCards[3] : null;
            String fullBoard = board1 + board2 + board3 + (oppCard == null ? "" : oppCard) +
                                (oppCard4 == null ? "" : oppCard4);

            boardinfo hand = Jacob.AnalyzeHand(board1, board2, board3, oppCard, oppCard4, oppCard1, oppCard2);

            if (hand.madehand == postflophand.kPair && hand.holesused > 0)
            {
                // Returns the hole card whose rank character appears anywhere in the board string,
                // otherwise the second card. On Ks7d2c, 7h9c returns "7h", while pocket nines
                // match nothing and return oppCard2. The search covers the whole board string,
                // suit letters included.
                return fullBoard.Contains(oppCard1[0].ToString()) ? oppCard1 : oppCard2;
            }
            return null;
        }


        // Tester function to determine if the hand has made a straight
        private Boolean HandIsStraight(HandHistory handHistory, String oppCard1, String oppCard2, int street)
        {
            String board1 = handHistory.CommunityCards[1].Substring(0, 2);
            String board2 = handHistory.CommunityCards[1].Substring(2, 2);
            String board3 = handHistory.CommunityCards[1].Substring(4, 2);

            String oppCard = street >= 2 ? handHistory.CommunityCards[2] : null;
            String oppCard4 = street >= 3 ? handHistory.CommunityCards[3] : null;
            String fullBoard = board1 + board2 + board3 + (oppCard == null ? "" : oppCard) +
                                (oppCard4 == null ? "" : oppCard4);

            boardinfo hand = Jacob.AnalyzeHand(board1, board2, board3, oppCard, oppCard4, oppCard1, oppCard2);

            // Only a straight or straight flush that uses at least one hole card counts; a
            // straight made entirely by the board gives false.
            if ((hand.madehand == postflophand.kStraight || hand.madehand == postflophand.kStraightFlush) && hand.holesused > 0)
            {
                return true;
            }
            return false;
        }


        // Tester function to determine if the hand has a chance to make a nut flush
        private Boolean HandIsNutFlushDraw(HandHistory handHistory, String oppCard1, String oppCard2, int street)
        {
            String board1 = handHistory.CommunityCards[1].Substring(0, 2);
            String board2 = handHistory.CommunityCards[1].Substring(2, 2);
            String board3 = handHistory.CommunityCards[1].Substring(4, 2);

            String oppCard = street >= 2 ? handHistory.CommunityCards[2] : null;
            String oppCard4 = street >= 3 ? handHistory.CommunityCards[3] : null;
            String fullBoard = board1 + board2 + board3 + (oppCard == null ? "" : oppCard) +
                                (oppCard4 == null ? "" : oppCard4);

            boardinfo hand = Jacob.AnalyzeHand(board1, board2, board3, oppCard, oppCard4, oppCard1, oppCard2);

            // First, require a flush draw one card short that is built with a hole card and has
            // not already made a flush or straight flush.
            if (hand.ifflushdraw && hand.drawflushcardsmissing == 1 && hand.drawflushholesused > 0 &&
                hand.madehand != postflophand.kFlush && hand.madehand != postflophand.kStraightFlush)
            {
                String allCards = fullBoard + oppCard1 + oppCard2;
                // Then one hole card must be an ace whose suit appears at least four times among
                // the board and both hole cards. On Kh7h2c, Ah5h counts four hearts and returns
                // true, while Kh5h fails because neither card is an ace.
                return (oppCard1[0].Equals('A') && CountSuit(allCards, oppCard1[1]) >= 4) ||
                       (oppCard2[0].Equals('A') && CountSuit(allCards, oppCard2[1]) >= 4);
            }
            return false;
        }

        // Counts the cards of the given suit in a string of two-character cards
        private static int CountSuit(String cards, char suit)
        {
            int count = 0;
            // Reads every second character starting at index 1, so each card must take exactly two
            // characters, rank then suit. For "AhKd", positions 1 and 3 are checked. An empty
            // string gives 0.
            for (int i = 1; i < cards.Length; i += 2)
            {
                if (cards[i] == suit)
                    count++;
            }
            return count;
        }

        /// <summary>
        /// Works the same as the way the hand ranges that I passed to the calculator to determine hand equities
        /// worked, although this was meant to determine the strongest hand that I was holding. Needed to be upgraded to
        /// use the handanalyzer library when it became clear that I could not just check my cards against the board for a specific
        /// pair (T8o only has a top pair if I hold an 8, but K3s where 3s represent the only backdoor flush draw left has a top
        /// pair w/ flush draw, which must be taken into account)
        /// </summary>
        private Boolean HandIsTopPairOrBetter(HandHistory handHistory, String oppCard1, String oppCard2, int street,
            bool betterThanTopPair, bool betterThanMiddlePair,
            out string topCard,
            bool orOverPair, bool onlyStraightOrFlush)
        {
            // Assigned first so that the overpair shortcut below returns with topCard null.
            topCard = null;

            // If we have an overpair, we should test to make sure we aren't facing one
            if (orOverPair && oppCard1[0].Equals(oppCard2[0]) &&
                Card.AllCardsList.IndexOf(oppCard1[0].ToString()) >= Card.AllCardsList.IndexOf("J"))
            {
                return true;
            }
            else
            {
                // The flop is required here as well; a null flop makes Substring throw.
                String board1 = handHistory.CommunityCards[1].Substring(0, 2);
                String board2 = handHistory.CommunityCards[1].Substring(2, 2);
                String board3 = handHistory.CommunityCards[1].Substring(4, 2);

                String oppCard = street >= 2 ? handHistory.CommunityCards[2] : null;
                String oppCard4 = street >= 3 ? handHistory.CommunityCards[3] : null;

                boardinfo hand = Jacob.AnalyzeHand(board1, board2, board3, oppCard, oppCard4, oppCard1, oppCard2);

                // Board cards in deal order, limited by street. They are used only to seed
                // topCard.
                List<String> allCards = new List<string>();
                allCards.Add(board1);
                allCards.Add(board2);
                allCards.Add(board3);
                if (oppCard != null)
                    allCards.Add(oppCard);
                if (oppCard4 != null)
                    allCards.Add(oppCard4);

                // Keeps the highest board card, but resets topCard to null and stops as soon as a
                // card repeats the rank held at that moment. Ks7c7d keeps Ks, while KsKd7c and
                // 7cKsKd both end with null. The pair branch below may still overwrite this value.
                foreach (String card in allCards)
                {
                    if (topCard != null && card[0] == topCard[0])
                    {
                        topCard = null;
                        break;
                    }
                    if (topCard == null)
                        topCard = card;
                    else if (Card.AllCardsList.IndexOf(card[0].ToString()) > Card.AllCardsList.IndexOf(topCard[0].ToString()))
                        topCard = card;
                }

                // Now we'll check if there's a pair on another street or an overpair
                if (!betterThanTopPair &&
                    !onlyStraightOrFlush &&
                    (hand.madehand == postflophand.kPair ||
                        (hand.madehand == postflophand.k2Pair && oppCard1[0].Equals(oppCard2[0]))) &&
                    hand.holesused > 0)
                {
                    // This branch is reached only when neither betterThanTopPair nor
                    // onlyStraightOrFlush is set and the hand is one pair, or two pair made with a
                    // pocket pair, using a hole card. Unlike the first tester, the turn and river
                    // ranks are added only when the street includes them.
                    List<string> tempList = new List<string>();
                    if (handHistory.CommunityCards[1] != null)
                    {
                        tempList.Add(handHistory.CommunityCards[1][0].ToString());
                        tempList.Add(handHistory.CommunityCards[1][2].ToString());
                        tempList.Add(handHistory.CommunityCards[1][4].ToString());
                    }
                    if (handHistory.CommunityCards[2] != null && street >= 2)
                        tempList.Add(handHistory.CommunityCards[2][0].ToString());
                    if (handHistory.CommunityCards[3] != null && street == 3)
                        tempList.Add(handHistory.CommunityCards[3][0].ToString());

                    // The top board rank and the hole ranks are located by position in
                    // Card.AllCards, while the middle card below is located in Card.AllCardsList.
                    List<string> headToHeadOrder = new List<string>(Card.AllCards);

                    int maxIndex = -1;
                    foreach (string s in tempList)
                    {
                        if (headToHeadOrder.IndexOf(s) > maxIndex)
                            maxIndex = headToHeadOrder.IndexOf(s);
                    }
                    // Leaving this at -1 drops the middle card from every test below.
                    int middleCardIndex = -1;
                    string middleCardOnBoard = null;
                    if (betterThanMiddlePair)
                    {
                        middleCardOnBoard = GetMiddleCardOnStreet(handHistory, street);
                        if (middleCardOnBoard != null)
                            middleCardIndex = Card.AllCardsList.IndexOf(middleCardOnBoard[0].ToString());
                    }
                    int oppCard1Index = headToHeadOrder.IndexOf(oppCard1[0].ToString());
                    int oppCard2Index = headToHeadOrder.IndexOf(oppCard2[0].ToString());

                    // The hand neither pairs the top (or middle) card nor holds a pocket pair above it
                    bool noPairWithBoard = (maxIndex != oppCard1Index && maxIndex != oppCard2Index) &&
                        (oppCard1Index <= maxIndex || oppCard1Index != oppCard2Index) &&
                        (middleCardIndex == -1 ||
                            (middleCardIndex != oppCard1Index && middleCardIndex != oppCard2Index &&
                             (oppCard1Index <= middleCardIndex || oppCard1Index != oppCard2Index)));

                    // The method returns here when the hand pairs the top card or holds a pocket
                    // pair above it. With betterThanMiddlePair set, the same applies to pairing or
                    // beating the middle card. Any other pair falls through to the stronger-hand
                    // checks, where a lone pair returns false.
                    if (!noPairWithBoard)
                    {
                        // an overpair (or a pocket pair above the middle card) uses its own rank, a pair with
                        // the top card that card, else the middle card
                        int idx = oppCard1Index == oppCard2Index && (oppCard1Index > maxIndex || middleCardIndex != -1) ? oppCard1Index :
                            maxIndex == oppCard1Index || maxIndex == oppCard2Index || middleCardIndex == -1 ? maxIndex : middleCardIndex;

                        // topCard now holds an entry of headToHeadOrder rather than a board card.
                        // On Ks9d4c with Kh5c, the K gives maxIndex and matches oppCard1's index,
                        // so topCard becomes the entry at that index and the method returns true
                        // if a hole card starts with it.
                        topCard = headToHeadOrder[idx];

                        return oppCard1.StartsWith(topCard) || oppCard2.StartsWith(topCard);
                    }
                }
                // With onlyStraightOrFlush set, only a flush, straight or straight flush using a
                // hole card is true.
                if (onlyStraightOrFlush)
                {
                    if ((hand.madehand == postflophand.kFlush ||
                         hand.madehand == postflophand.kStraight ||
                         hand.madehand == postflophand.kStraightFlush) &&
                        hand.holesused > 0)
                        return true;
                    return false;

                }
                else if ((
                        (hand.madehand == postflophand.k2Pair && oppCard1[0] != oppCard2[0]) ||
                        hand.madehand == postflophand.k3ofKind ||
                        hand.madehand == postflophand.k4ofKind ||
                        hand.madehand == postflophand.kFlush ||
                        hand.madehand == postflophand.kFullHouse ||
                        hand.madehand == postflophand.kStraight ||
                        hand.madehand == postflophand.kStraightFlush) && hand.holesused > 0)
                    return true;
                // Otherwise, true needs two pair not made from a pocket pair, or trips or better,
                // with a hole card in use. As a result, when betterThanTopPair is set, every
                // one-pair hand returns false.
                return false;
            }
        }


        // Tester function to determine how many broadway cards make up the board texture
        private int GetBroadwayNBOnBoard(HandHistory handHistory)
        {
            // Uses every community card that is set, whatever the street, and reads only each
            // card's rank character.
            List<string> cards = new List<string>();
            if (handHistory.CommunityCards[1] != null)
            {
                cards.Add(handHistory.CommunityCards[1][0].ToString());
                cards.Add(handHistory.CommunityCards[1][2].ToString());
                cards.Add(handHistory.CommunityCards[1][4].ToString());
            }
            if (handHistory.CommunityCards[2] != null)
            {
                cards.Add(handHistory.CommunityCards[2][0].ToString());
            }
            if (handHistory.CommunityCards[3] != null)
            {
                cards.Add(handHistory.CommunityCards[3][0].ToString());
            }

            // One counter for each of the four ranks; any other rank, T included, is ignored.
            Hashtable boardCardCount = new Hashtable();

            // Also, these cards represent the broadway cards, face cards with A,K,Q,J
            boardCardCount.Add("J", 0);
            boardCardCount.Add("Q", 0);
            boardCardCount.Add("K", 0);
            boardCardCount.Add("A", 0);

            foreach (String s in cards)
            {
                if (boardCardCount.ContainsKey(s))
                {
                    boardCardCount[s] = (int)boardCardCount[s] + 1;
                }
            }

            // Counts how many of the four ranks appear, not how many cards. Kd Kh 7c Js gives 2 (K
            // and J), so the result is always 0 to 4.
            int nbissue = 0;
            foreach (String s in boardCardCount.Keys)
            {
                if ((int)boardCardCount[s] >= 1)
                    nbissue++;
            }

            return nbissue;
        }


        // Tester function to determine if the hand is a flush or straight draw
        private bool canMakeDrawWithHand(HandHistory handHistory, String oppCard1, String oppCard2, int street)
        {
            // With no flop there is no board to draw against, so the answer is false.
            if (handHistory.CommunityCards[1] == null)
                return false;
            String board1 = handHistory.CommunityCards[1].Substring(0, 2);
            String board2 = handHistory.CommunityCards[1].Substring(2, 2);
            String board3 = handHistory.CommunityCards[1].Substring(4, 2);

            String oppCard = street >= 2 ? handHistory.CommunityCards[2] : null;
            String oppCard4 = street >= 3 ? handHistory.CommunityCards[3] : null;

            boardinfo hand = Jacob.AnalyzeHand(board1, board2, board3, oppCard, oppCard4, oppCard1, oppCard2);

            // True for a flush draw one card short that uses a hole card and is not yet a flush,
            // or for a straight draw using a hole card that is not yet a straight.
            if ((hand.ifflushdraw && hand.drawflushcardsmissing == 1 && hand.drawflushholesused > 0 &&
                hand.madehand != postflophand.kFlush && hand.madehand != postflophand.kStraightFlush) ||
                (hand.ifstraightdraw && hand.drawstraightholesused > 0 && hand.madehand != postflophand.kStraight &&
                hand.madehand != postflophand.kStraightFlush))
            {
                return true;
            }
            return false;
        }


        // Tester function to determine if the hand is an OESD
        private bool canMakeOESDWithHand(HandHistory handHistory, String oppCard1, String oppCard2, int street)
        {
            if (handHistory.CommunityCards[1] == null)
                return false;
            String board1 = handHistory.CommunityCards[1].Substring(0, 2);
            String board2 = handHistory.CommunityCards[1].Substring(2, 2);
            String board3 = handHistory.CommunityCards[1].Substring(4, 2);

            String oppCard = street >= 2 ? handHistory.CommunityCards[2] : null;
            String oppCard4 = street >= 3 ? handHistory.CommunityCards[3] : null;

            boardinfo hand = Jacob.AnalyzeHand(board1, board2, board3, oppCard, oppCard4, oppCard1, oppCard2);

            // Unlike canMakeDrawWithHand, this test does not look at drawstraightholesused; any
            // straight draw passes unless its drawtype is 2.
            if (hand.ifstraightdraw && hand.drawtype != 2)
            {
                return true;
            }
            return false;
        }

        #region bluff hand methods

        // Utility function for manual bluff generation
        private List<string> GetBoardCards(HandHistory handHistory, int street)
        {
            // Returns the flop's three cards, then the turn and river as the street allows, each
            // as a two-character string. A null flop makes Substring throw.
            String board1 = handHistory.CommunityCards[1].Substring(0, 2);
            String board2 = handHistory.CommunityCards[1].Substring(2, 2);
            String board3 = handHistory.CommunityCards[1].Substring(4, 2);

            String oppCard = street >= 2 ? handHistory.CommunityCards[2] : null;
            String oppCard4 = street >= 3 ? handHistory.CommunityCards[3] : null;
            List<String> cardsOnBoard = new List<string>();
            cardsOnBoard.Add(board1);
            cardsOnBoard.Add(board2);
            cardsOnBoard.Add(board3);
            if (oppCard != null)
                cardsOnBoard.Add(oppCard);
            if (oppCard4 != null)
                cardsOnBoard.Add(oppCard4);

            return cardsOnBoard;
        }


        // For manual bluff generation
        private void FilterBluffHands(HandHistory handHistory, double drawBluffPrct, int street,
            bool noGutshotDraw, Player strongestOpponentPlayer)
        {
            // An empty table has nothing to rank or trim, so it is left as it is.
            if (bluffHands.Count == 0)
                return;

            // Method to filter bluffs that we generate by taking bluffHands
            // and creating a new one out of the hands that we calculate to be cards to keep
            // (hands to bluff with)
            List<string> bluffCardsToKeep = new List<string>();
            // The keys are copied to a list so they can be reordered by index.
            List<string> bluffHandList = new List<string>();
            foreach (object bluffHandObj in bluffHands.Keys)
            {
                string hand = (string)bluffHandObj;
                bluffHandList.Add(hand);
            }

            // All these action checks look at strongestOpponentPlayer: a check-check on street 1,
            // a bet-call on street 2 under two flag settings, and a raise on street 3.
            bool playerCheckedFlop = CheckCheckScenarioOnStreet(handHistory, strongestOpponentPlayer, 1);

            bool opponentFloat = BetCallScenarioOnStreet(handHistory, 2, strongestOpponentPlayer, false, false);
            bool uvBluffFlop = BetCallScenarioOnStreet(handHistory, 2, strongestOpponentPlayer, true, false);
            bool opponentFloatTurn = PlayerRaisedOnStreet(handHistory, strongestOpponentPlayer, 3);

            string suit;

            // A suit is returned only when exactly three board cards share it; otherwise the
            // result is null, which blocks the suit-based branch below.
            suit = GetSuitWithXOccurrencesOnTheBoard(handHistory, street, 3);

            string pairBonusXofAKind = "";

            List<string> cardCantBluffExcludes = new List<string>();

            // Selection sort, highest handRank first: each pass scans from position i onward,
            // picks the first hand with the largest rank and swaps it to position i. The same pass
            // also scores exclusions, so a hand is checked once for every pass that reaches it,
            // and the Contains checks keep the exclusion list free of repeats. With a single hand
            // the loop does not run and nothing is excluded.
            for (int i = 0; i < bluffHandList.Count - 1; i++)
            {
                int top = i;
                int topHandRank = int.MinValue;
                for (int j = i; j < bluffHandList.Count; j++)
                {
                    // Here we sort our bluffHandList with the best hands to bluff with first

                    string hand = bluffHandList[j];

                    // The base rank is the sum of both hole ranks' positions in Card.AllCardsList,
                    // read from characters 0 and 2 of the four-character hand.
                    int handRank = Card.AllCardsList.IndexOf(bluffHandList[j][0].ToString())
                                    + Card.AllCardsList.IndexOf(bluffHandList[j][2].ToString());

                    // Prefer straight draw bluffs
                    if (canMakeOESDWithHand(handHistory, bluffHandList[j].Substring(0, 2),
                        bluffHandList[j].Substring(2, 2), street))
                        handRank += 50;

                    string cantBluffLater = bluffHandList[j];

                    // A hand escapes exclusion only when all of these hold: the flop was checked
                    // through, opponentFloat is true, the board holds exactly three cards of one
                    // suit, the opponent did not raise the turn, the hand holds a card of that
                    // suit, and HandIsPaired finds a hole card pairing the board. Such a hand also
                    // gains 80, and every other hand is listed for removal.
                    if (playerCheckedFlop && opponentFloat != false && suit != null && opponentFloatTurn == false &&
                        (bluffHandList[j][1].ToString().Equals(suit) || bluffHandList[j][3].ToString().Equals(suit)))
                    {
                        // Now next to check is if there's pair

                        if (HandIsPaired(handHistory, bluffHandList[j].Substring(0, 2),
                            bluffHandList[j].Substring(2, 2), street) != null)
                        {
                            handRank += 80;
                            pairBonusXofAKind += cantBluffLater + "," ;
                        }
                        else
                        {
                            // The card we decide that we can't bluff and must remove
                            if (!cardCantBluffExcludes.Contains(cantBluffLater))
                                cardCantBluffExcludes.Add(cantBluffLater);
                        }
                    }
                    else
                    {
                        if (!cardCantBluffExcludes.Contains(cantBluffLater))
                            cardCantBluffExcludes.Add(cantBluffLater);
                    }

                    // Strict greater-than keeps the earlier hand when two ranks tie.
                    if (handRank > topHandRank)
                    {
                        top = j;
                        topHandRank = handRank;
                    }
                }
                string tempHand = bluffHandList[i];
                bluffHandList[i] = bluffHandList[top];
                bluffHandList[top] = tempHand;
            }


            // Hands are removed only if at least one would survive; if every hand is excluded, the
            // whole sorted list is kept. For example, with 5 hands and 5 exclusions, 5 - 5 = 0, so
            // nothing is removed.
            if (bluffHandList.Count - cardCantBluffExcludes.Count > 0)
            {
                for (int i = 0; i < cardCantBluffExcludes.Count; i++)
                {
                    String card = cardCantBluffExcludes[i];
                    bluffHandList.Remove(card);
                }
            }

            // here we keep the top share of the sorted bluff hands
            for (int i = 0; i < drawBluffPrct * bluffHandList.Count; i++)
            {
                // The loop bound i < drawBluffPrct * Count rounds up: 10 hands at 0.25 gives 2.5,
                // so indexes 0, 1 and 2 are visited. With noGutshotDraw set, a hand with no "A" in
                // its string is skipped but still uses up one of those visits.
                if (noGutshotDraw && bluffHandList[i].Contains("A") == false)
                {
                    continue;
                }
                bluffCardsToKeep.Add(bluffHandList[i].ToString());
            }

            // Replaces the shared table instead of clearing it; the stored values are
            // placeholders.
            bluffHands = new Hashtable();
            foreach (string card in bluffCardsToKeep)
            {
                String hand = (string)card;
                if (!bluffHands.ContainsKey(hand))
                {
                    bluffHands.Add(hand, 0);
                }
            }
        }

        #endregion bluff hand methods


        /// <summary>
        /// Picks one preflop range from the first flag that is set, in this order: called a 4-bet,
        /// 4-bet, called a 3-bet (blinds get the out-of-position list), 3-bet, opened. After that
        /// it tries limp-called, an unraised pot, then called an open raise, where the list comes
        /// from a blinds or non-blinds table keyed by the raiser's position. An empty list is
        /// returned for a null player, a position missing from the chosen table, or when no case
        /// applies.
        /// </summary>
        private List<String> GetOpponentHandRange(HandHistory handHistory, Player player,
            Player opponentPreflopRaiser, bool playerDid3BetPreflop, bool playerDid4BetPreflop,
            bool playerIsPreflopRaiser, bool playerCalled3BetPreflop, bool playerCalled4BetPreflop,
            bool playerLimpedThenCallPreflop)
        {
            if (player == null)
                return new List<string>();

            // Position names come from a table indexed by player count and seat position; "SB" and
            // "BB" are the only names tested here.
            String playerPosition = GameRules.position_names[handHistory.Players.Count, player.Position];

            if (playerCalled4BetPreflop)
            {
                return GetHandsToCall4BetWith();
            }
            else if (playerDid4BetPreflop)
            {
                return GetHandsTo4BetWith();
            }
            else if (playerCalled3BetPreflop)
            {
                List<String> hands = (playerPosition.Equals("SB") || playerPosition.Equals("BB")) ?
                    GetHandsToCall3BetWithOOP() : GetHandsToCall3BetWithIP();
                return hands;
            }
            else if (playerDid3BetPreflop)
            {
                return GetHandsTo3BetWith();
            }
            else if (playerIsPreflopRaiser)
            {
                // now we're going to search our datatable for hands to open raise w/ for the position
                Hashtable openRaiseRange = GetHandsToOpenRaiseWith();

                // An opener whose position is not in the table gets the empty list at the end,
                // without trying the calling cases.
                if (openRaiseRange.ContainsKey(playerPosition))
                {
                    return openRaiseRange[playerPosition] as List<string>;
                }
            }
            else
            {
                // Opponent either limped preflop and has either
                // hero or a blind as the preflop raiser and is calling us
                if (playerLimpedThenCallPreflop)
                {
                    return GetHandsToLimpCallWith();
                }
                else if (PotIsUnraisedPreflop(handHistory))
                {
                    return GetHandsCallUnraisedPotWith();
                }
                else if (opponentPreflopRaiser != null)
                {
                    string preflopRaisedPosition = GameRules.position_names[handHistory.Players.Count,
                                                        opponentPreflopRaiser.Position];
                    if (playerPosition.Equals("SB") || playerPosition.Equals("BB"))
                    {
                        Hashtable callWhenOpenRaisedRangeBlinds = GetHandsToCallWithWhenBlindsOpenRaised();
                        if (callWhenOpenRaisedRangeBlinds.ContainsKey(preflopRaisedPosition))
                        {
                            return callWhenOpenRaisedRangeBlinds[preflopRaisedPosition] as List<string>;
                        }
                    }
                    else
                    {
                        Hashtable callWhenOpenRaisedRangeNonBlinds = GetHandsToCallWithWhenNonBlindsOpenRaised();
                        if (callWhenOpenRaisedRangeNonBlinds.ContainsKey(preflopRaisedPosition))
                        {
                            return callWhenOpenRaisedRangeNonBlinds[preflopRaisedPosition] as List<string>;
                        }
                    }
                }
            }
            return new List<string>();
        }



        /// <summary>
        /// Suits are tried in the order h, c, s, d, and the first with exactly nbOccurences board
        /// cards is returned, so four hearts do not answer a request for three. The result is null
        /// when no suit matches, and each card is matched by its last character.
        /// </summary>
        private String GetSuitWithXOccurrencesOnTheBoard(HandHistory handHistory, int street, int nbOccurences)
        {
            List<string> cardsOnBoard = GetBoardCards(handHistory, street);

            string[] suits = new string[] {"h", "c", "s", "d"};

            foreach (String suit in suits)
            {
                int nbCards = 0;
                foreach (String cardOnBoard in cardsOnBoard)
                {
                    if (cardOnBoard.EndsWith(suit))
                        nbCards++;
                }
                if (nbCards == nbOccurences)
                {
                    return suit;
                }
            }
            return null;
        }


        /// <summary>
        /// Follows GetOpponentHandRange's branch order but tests one four-character hand, returning
        /// true when that hand lies outside the chosen range. A null player, a position missing
        /// from the table, or no matching case gives false, so the hand stays in.
        /// </summary>
        private Boolean ShouldRemoveFromEquityCalculation(HandHistory handHistory, Player player,
            string hand,
            Player opponentPreflopRaiser, bool playerDid3BetPreflop,
            bool playerDid4BetPreflop, bool playerIsPreflopRaiser,
            bool playerCalled3BetPreflop, bool playerCalled4BetPreflop,
            bool playerLimpedThenCalledPreflop)
        {
            if (player == null)
                return false;

            List<String> handsToRemove = new List<string>();

            String card1 = hand.Substring(0, 2);
            String card2 = hand.Substring(2, 2);

            // The hand is written in short form: both ranks, then "s" or "o", or no suffix for a
            // pair. It is built in both rank orders because the list may store either. Ah5h gives
            // "A5s" and "5As", and KdKc gives "KK" twice.
            String handRegular = card1[0].ToString() + card2[0].ToString() +
                    (card1[0].Equals(card2[0]) ? "" : card1[1].Equals(card2[1]) ? "s" : "o");
            String handReg = card2[0].ToString() + card1[0].ToString() +
                    (card1[0].Equals(card2[0]) ? "" : card1[1].Equals(card2[1]) ? "s" : "o");

            bool shouldRemove = false;

            // Blinds are recognised by the names "SB" and "BB", and that choice selects the
            // out-of-position list and the blinds calling table below.
            String playerPosition = GameRules.position_names[handHistory.Players.Count, player.Position];

            if (playerCalled4BetPreflop)
            {
                List<string> hands = GetHandsToCall4BetWith();
                if (!hands.Contains(handRegular) && !hands.Contains(handReg))
                    shouldRemove = true;
            }
            else if (playerDid4BetPreflop)
            {
                List<string> hands = GetHandsTo4BetWith();
                if (!hands.Contains(handRegular) && !hands.Contains(handReg))
                    shouldRemove = true;
            }
            else if (playerCalled3BetPreflop)
            {
                List<String> hands = (playerPosition.Equals("SB") || playerPosition.Equals("BB")) ?
                    GetHandsToCall3BetWithOOP() : GetHandsToCall3BetWithIP();
                if (!hands.Contains(handRegular) && !hands.Contains(handReg))
                    shouldRemove = true;
            }
            else if (playerDid3BetPreflop)
            {
                List<string> hands = GetHandsTo3BetWith();
                if (!hands.Contains(handRegular) && !hands.Contains(handReg))
                    shouldRemove = true;
            }
            else if (playerIsPreflopRaiser)
            {
                // now we're going to search our datatable for hands to open raise w/ for the position
                Hashtable openRaiseRange = GetHandsToOpenRaiseWith();

                if (openRaiseRange.ContainsKey(playerPosition))
                {
                    List<string> range = openRaiseRange[playerPosition] as List<string>;

                    if (!range.Contains(handRegular) && !range.Contains(handReg))
                        shouldRemove = true;
                }
            }
            else
            {
                // Opponent either limped preflop and has either
                // hero or a blind as the preflop raiser and is calling us
                if (playerLimpedThenCalledPreflop)
                {
                    List<string> hands = GetHandsToLimpCallWith();
                    if (!hands.Contains(handRegular) && !hands.Contains(handReg))
                        shouldRemove = true;
                }
                else if (PotIsUnraisedPreflop(handHistory))
                {
                    List<string> hands = GetHandsCallUnraisedPotWith();
                    if (!hands.Contains(handRegular) && !hands.Contains(handReg))
                        shouldRemove = true;
                }
                else if (opponentPreflopRaiser != null)
                {
                    string preflopRaisedPosition = GameRules.position_names[handHistory.Players.Count,
                                                        opponentPreflopRaiser.Position];
                    if (playerPosition.Equals("SB") || playerPosition.Equals("BB"))
                    {
                        Hashtable callWhenOpenRaisedRangeBlinds = GetHandsToCallWithWhenBlindsOpenRaised();
                        if (callWhenOpenRaisedRangeBlinds.ContainsKey(preflopRaisedPosition))
                        {
                            List<string> hands = callWhenOpenRaisedRangeBlinds[preflopRaisedPosition] as List<string>;
                            if (!hands.Contains(handRegular) && !hands.Contains(handReg))
                                shouldRemove = true;
                        }
                    }
                    else
                    {
                        Hashtable callWhenOpenRaisedRangeNonBlinds = GetHandsToCallWithWhenNonBlindsOpenRaised();
                        if (callWhenOpenRaisedRangeNonBlinds.ContainsKey(preflopRaisedPosition))
                        {
                            List<string> hands = callWhenOpenRaisedRangeNonBlinds[preflopRaisedPosition] as List<string>;
                            if (!hands.Contains(handRegular) && !hands.Contains(handReg))
                                shouldRemove = true;
                        }
                    }
                }
            }

            return shouldRemove;
        }


        /// <summary>
        /// Random.Next excludes its upper bound, so adding 1 makes max inclusive: GetRandom(1, 6)
        /// yields a value from 1 to 6.
        /// </summary>
        private int GetRandom(int min, int max)
        {
            return rand.Next(min, max + 1);
        }

    }
}
