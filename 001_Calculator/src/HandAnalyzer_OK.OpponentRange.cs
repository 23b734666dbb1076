/*
 * Classifies opponents' two-card holdings against the board and narrows which holdings count in
 * win-chance runs. Every evaluator takes the flop from CommunityCards[1] as one six-character
 * string, adds the turn (CommunityCards[2]) when street is at least 2 and the river
 * (CommunityCards[3]) when street is 3, and passes these with the two hole cards to
 * Talvotor.AnalyzeHand. The helpers then read the returned made-hand and draw fields. Preflop
 * actions pick a starting-hand range, which GetOpponentHandRange returns and
 * ShouldRemoveFromEquityCalculation tests against. FilterBluffHands ranks and trims the shared
 * bluffHands table in place.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Calculator
{
    internal partial class HandAnalyzer_OK
    {
        /// <summary>
        /// Counts the distinct two-card holdings that make a flush, and those that make a straight,
        /// on the board as dealt up to street, and returns them as { flushes, straights }. It walks
        /// every rank-and-suit card against every other one, so each unordered pair is seen twice.
        /// The hashtables keep the second sighting from being counted again. Straights count only
        /// when a hole card is used; flushes count whenever the made hand is a flush.
        /// </summary>
        private int[] GetNbFlushStraightsPossible(HandHistory handHistory, int street)
        {

            //get board cards

            string flop1 = handHistory.CommunityCards[1].Substring(0, 2);
            string flop2 = handHistory.CommunityCards[1].Substring(2, 2);
            string flop3 = handHistory.CommunityCards[1].Substring(4, 2);

            string turn = street >= 2 ? handHistory.CommunityCards[2] : null;
            string river = street >= 3 ? handHistory.CommunityCards[3] : null;

            int nbFlushPossible = 0;
            int nbStraightPossible = 0;


            string[] suits = { "s", "c", "h", "d"  };


            Hashtable straightsPossible = new Hashtable();
            Hashtable flushesPossible = new Hashtable();
            List<string> boardCardsDealt = GetBoardCards(handHistory, street);

            foreach (string card1 in Card.AllCardsList) {

                foreach (string suit1 in suits) {

                    string cardStr = card1 + suit1;

                    foreach (string card2 in Card.AllCardsList)
                    {
                        foreach (string suit2 in suits)
                        {
                            string card2Str = card2 + suit2;

                            // A card paired with itself, or a card already on the board, is not a
                            // real holding, so it is skipped before the evaluator is called.
                            if (cardStr.Equals(card2Str) || boardCardsDealt.Contains(cardStr) || boardCardsDealt.Contains(card2Str)) {
                                continue;
                            }

                            boardinfo info = Talvotor.AnalyzeHand(flop1, flop2, flop3, turn, river, cardStr, card2Str);

                            if ((info.madehand == postflophand.kStraight || info.madehand == postflophand.kStraightFlush) && info.holesused > 0)
                            {
                                //More than one can be made with the same two cards
                                if (!straightsPossible.ContainsKey(cardStr + card2Str) && !straightsPossible.ContainsKey(card2Str + cardStr))
                                {
                                    straightsPossible.Add(cardStr + card2Str, "");
                                    nbStraightPossible++;
                                }
                            }
                            else if(info.madehand == postflophand.kFlush) {
                                //More than one can be made with the same two cards
                                if (!flushesPossible.ContainsKey(cardStr + card2Str) && !flushesPossible.ContainsKey(card2Str + cardStr))
                                {
                                    flushesPossible.Add(cardStr + card2Str, "");
                                    nbFlushPossible++;
                                }
                            }
                        }
                    }
                }
                
            }
            return new int[] { nbFlushPossible, nbStraightPossible };
        }

        /// <summary>
        /// Returns the hole card whose rank appears on the board when the holding makes exactly one
        /// pair with a hole card, otherwise null. Example: board Kh 8c 3d with Ks Qd gives "Ks".
        /// </summary>
        private string HandIsPaired(HandHistory handHistory, string oppCard1, string oppCard2, int street)
        {

            string flop1 = handHistory.CommunityCards[1].Substring(0, 2);
            string flop2 = handHistory.CommunityCards[1].Substring(2, 2);
            string flop3 = handHistory.CommunityCards[1].Substring(4, 2);

            string turn = street >= 2 ? handHistory.CommunityCards[2] : null;
            string river = street >= 3 ? handHistory.CommunityCards[3] : null;

            string boardString = flop1 + flop2 + flop3 + (turn == null ? "" : turn) + (river == null ? "" : river);

            boardinfo info = Talvotor.AnalyzeHand(flop1, flop2, flop3, turn, river, oppCard1, oppCard2);

            if (info.madehand == postflophand.kPair && info.holesused > 0)
            {
                // The test is on the rank character alone, so any board card of that rank matches.
                // When the first hole card's rank is absent, the second card is returned without
                // its own check.
                return boardString.Contains(oppCard1[0].ToString()) ? oppCard1 : oppCard2;
            }
            return null;
        }

        /// <summary>
        /// True only for a straight or straight flush that uses at least one hole card. A straight
        /// lying entirely on the board returns false.
        /// </summary>
        private bool HandIsStraight(HandHistory handHistory, string oppCard1, string oppCard2, int street)
        {

            string flop1 = handHistory.CommunityCards[1].Substring(0, 2);
            string flop2 = handHistory.CommunityCards[1].Substring(2, 2);
            string flop3 = handHistory.CommunityCards[1].Substring(4, 2);

            string turn = street >= 2 ? handHistory.CommunityCards[2] : null;
            string river = street >= 3 ? handHistory.CommunityCards[3] : null;

            string boardString = flop1 + flop2 + flop3 + (turn == null ? "" : turn) + (river == null ? "" : river);

            boardinfo info = Talvotor.AnalyzeHand(flop1, flop2, flop3, turn, river, oppCard1, oppCard2);

            if ((info.madehand == postflophand.kStraight || info.madehand == postflophand.kStraightFlush) && info.holesused > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// A flush draw that is one card short, uses a hole card and is not already a flush
        /// qualifies. The result then depends on whether a hole card is the ace of the draw suit.
        /// </summary>
        private bool HandIsNutFlushDraw(HandHistory handHistory, string oppCard1, string oppCard2, int street)
        {

            string flop1 = handHistory.CommunityCards[1].Substring(0, 2);
            string flop2 = handHistory.CommunityCards[1].Substring(2, 2);
            string flop3 = handHistory.CommunityCards[1].Substring(4, 2);

            string turn = street >= 2 ? handHistory.CommunityCards[2] : null;
            string river = street >= 3 ? handHistory.CommunityCards[3] : null;

            string boardString = flop1 + flop2 + flop3 + (turn == null ? "" : turn) + (river == null ? "" : river);

            boardinfo info = Talvotor.AnalyzeHand(flop1, flop2, flop3, turn, river, oppCard1, oppCard2);

            if (info.ifflushdraw && info.drawflushcardsmissing == 1 && info.drawflushholesused > 0 && info.madehand != postflophand.kFlush && info.madehand != postflophand.kStraightFlush)
            {
                string drawCards = boardString + oppCard1 + oppCard2;
                return (oppCard1[0].Equals('A') && drawCards.Count(c => c == oppCard1[1]) >= 4) || (oppCard2[0].Equals('A') && drawCards.Count(c => c == oppCard2[1]) >= 4);
            }
            return false;
        }

        /// <summary>
        /// Decides whether a holding is at least top pair in the sense the flags select. orOverPair
        /// accepts a pocket pair of rank J or higher before the board is read. The pair test runs
        /// only when betterThanTopPair and onlyStraightOrFlush are both false. topCard comes back
        /// as the highest board card, as null, or as a bare rank string when the pair branch
        /// decides.
        /// </summary>
        private bool HandIsTopPairOrBetter(HandHistory handHistory, string oppCard1, string oppCard2, int street, bool betterThanTopPair, bool betterThanMiddlePair, out string topCard, bool orOverPair, bool onlyStraightOrFlush)
        {
            topCard = null;

            // The rank comparison uses positions in Card.AllCardsList, where a higher index means
            // a higher rank. So "QQ" passes and "TT" does not.
            if (orOverPair && oppCard1[0].Equals(oppCard2[0]) && Card.AllCardsList.IndexOf(oppCard1[0].ToString()) >= Card.AllCardsList.IndexOf("J"))
            {
                return true;
            }

            string flop1 = handHistory.CommunityCards[1].Substring(0, 2);
            string flop2 = handHistory.CommunityCards[1].Substring(2, 2);
            string flop3 = handHistory.CommunityCards[1].Substring(4, 2);

            string turn = street >= 2 ? handHistory.CommunityCards[2] : null;
            string river = street >= 3 ? handHistory.CommunityCards[3] : null;

            boardinfo info = Talvotor.AnalyzeHand(flop1, flop2, flop3, turn, river, oppCard1, oppCard2);

            List<string> boardCards = new List<string>();

            boardCards.Add(flop1);
            boardCards.Add(flop2);
            boardCards.Add(flop3);
            if (turn != null) boardCards.Add(turn);
            if (river != null) boardCards.Add(river);

            // Tracks the highest board card so far, but clears topCard and stops when a card
            // repeats the current top rank. Example: Ks 7d Kh ends with null, while 7d Ks 7h ends
            // with Ks because the second seven is compared only against the king.
            foreach (string boardCard in boardCards)
            {
                if (topCard != null && boardCard[0] == topCard[0])
                {
                    topCard = null;
                    break;
                }
                if (topCard == null) topCard = boardCard;
                else if (Card.AllCardsList.IndexOf(boardCard[0].ToString()) > Card.AllCardsList.IndexOf(topCard[0].ToString()))
                {
                    topCard = boardCard;
                }
            }
            // A two-pair result from a pocket pair means the board itself is paired. It is handled
            // here like a single pair, not as two pair.
            if (!betterThanTopPair && !onlyStraightOrFlush && ((info.madehand == postflophand.kPair || (info.madehand == postflophand.k2Pair && oppCard1[0].Equals(oppCard2[0]))) && info.holesused > 0))
            {
                //Get the rank of the board cards
                List<string> boardRanks = new List<string>();

                if (handHistory.CommunityCards[1] != null)
                {
                    boardRanks.Add(handHistory.CommunityCards[1][0].ToString());
                    boardRanks.Add(handHistory.CommunityCards[1][2].ToString());
                    boardRanks.Add(handHistory.CommunityCards[1][4].ToString());
                }
                // This list is built from the street bounds, so with street 2 a dealt river is
                // ignored. The river is added only when street is exactly 3.
                if (handHistory.CommunityCards[2] != null && street >= 2) boardRanks.Add(handHistory.CommunityCards[2][0].ToString());
                if (handHistory.CommunityCards[3] != null && street == 3) boardRanks.Add(handHistory.CommunityCards[3][0].ToString());

                List<string> valueList = new List<string>(Card.AllCards);
                int topRankIndex = -1;

                //Get the higher rank
                foreach (string b in boardRanks)
                {
                    if (valueList.IndexOf(b) > topRankIndex) topRankIndex = valueList.IndexOf(b);
                }

                int middleRankIndex = -1;
                string middleCard = null;

                // The middle-card rank is looked up in Card.AllCardsList, while the other rank
                // indexes here come from valueList built from Card.AllCards.
                if (betterThanMiddlePair)
                {
                    //Get the middle rank
                    middleCard = GetMiddleCardOnStreet(handHistory, street);
                    if (middleCard != null) middleRankIndex = Card.AllCardsList.IndexOf(middleCard[0].ToString());
                }

                int oppRankIndex1 = valueList.IndexOf(oppCard1[0].ToString());
                int oppRankIndex2 = valueList.IndexOf(oppCard2[0].ToString());

                // The branch is entered when a hole rank equals the top board rank, when a pocket
                // pair sits above it, or (with a middle rank present) when the hand pairs the
                // middle card or is a pocket pair above it.
                if (!(topRankIndex != oppRankIndex1 && topRankIndex != oppRankIndex2 //Not paired the top card
                    && (oppRankIndex1 <= topRankIndex || oppRankIndex1 != oppRankIndex2) //Not an over pair
                    && (middleRankIndex == -1 || (middleRankIndex != oppRankIndex1 && middleRankIndex != oppRankIndex2 && (oppRankIndex1 <= middleRankIndex || oppRankIndex1 != oppRankIndex2))))) //Not paired either the middle card if exists
                {
                    // An overpair, or a pocket pair above the middle card, reports its own rank; a pair
                    // with the top card that rank, else the middle rank. Example: board K 8 3 with 9 9
                    // and middle card 8 reports "9" and the result is true.
                    int topValue = oppRankIndex1 == oppRankIndex2 && (oppRankIndex1 > topRankIndex || middleRankIndex != -1) ? oppRankIndex1 :
                        topRankIndex == oppRankIndex1 || topRankIndex == oppRankIndex2 || middleRankIndex == -1 ? topRankIndex : middleRankIndex;
                    topCard = valueList[topValue];
                    return oppCard1.StartsWith(topCard) || oppCard2.StartsWith(topCard);
                }
            }

            // With onlyStraightOrFlush, only a flush, straight or straight flush using a hole card
            // counts. Otherwise two pair from unpaired hole cards and every stronger hand counts,
            // provided a hole card is used.
            if (onlyStraightOrFlush)
            {
                if ((info.madehand == postflophand.kFlush || info.madehand == postflophand.kStraight || info.madehand == postflophand.kStraightFlush) && info.holesused > 0) return true;
                else return false;
            }
            else if (((info.madehand == postflophand.k2Pair && oppCard1[0] != oppCard2[0]) || info.madehand == postflophand.k3ofKind || info.madehand == postflophand.k4ofKind || info.madehand == postflophand.kFlush || info.madehand == postflophand.kFullHouse || info.madehand == postflophand.kStraight || info.madehand == postflophand.kStraightFlush) && info.holesused > 0) return true;
            return false;
        }

        /// <summary>
        /// Counts how many of J, Q, K and A appear among all dealt board cards, whatever the
        /// street. Example: A A K Q J gives 4; tens never count.
        /// </summary>
        private int GetBroadwayNBOnBoard(HandHistory handHistory)
        {
            List<string> boardRanks = new List<string>();

            if (handHistory.CommunityCards[1] != null)
            {
                boardRanks.Add(handHistory.CommunityCards[1][0].ToString());
                boardRanks.Add(handHistory.CommunityCards[1][2].ToString());
                boardRanks.Add(handHistory.CommunityCards[1][4].ToString());
            }
            if (handHistory.CommunityCards[2] != null)
            {
                boardRanks.Add(handHistory.CommunityCards[2][0].ToString());
            }
            if (handHistory.CommunityCards[3] != null)
            {
                boardRanks.Add(handHistory.CommunityCards[3][0].ToString());
            }

            Hashtable broadwayCards = new Hashtable();
            broadwayCards.Add("J", 0);
            broadwayCards.Add("Q", 0);
            broadwayCards.Add("K", 0);
            broadwayCards.Add("A", 0);


            foreach (string boardRank in boardRanks)
            {
                if (broadwayCards.ContainsKey(boardRank))
                {
                    broadwayCards[boardRank] = (int)broadwayCards[boardRank] + 1;
                }
            }

            int nbBroadway = 0;

            foreach (string broadwayRank in broadwayCards.Keys)
            {
                if ((int)broadwayCards[broadwayRank] >= 1) nbBroadway++;
            }

            return nbBroadway;
        }

        /// <summary>
        /// True for a one-card-short flush draw or a straight draw that uses a hole card, as long
        /// as that draw's hand is not already made. Without a flop it returns false before reading
        /// any board string.
        /// </summary>
        private bool canMakeDrawWithHand(HandHistory handHistory, string oppCard1, string oppCard2, int street)
        {
            //Get the rank of the board cards
            if (handHistory.CommunityCards[1] == null) return false;
            string flop1 = handHistory.CommunityCards[1].Substring(0, 2);
            string flop2 = handHistory.CommunityCards[1].Substring(2, 2);
            string flop3 = handHistory.CommunityCards[1].Substring(4, 2);

            string turn = street >= 2 ? handHistory.CommunityCards[2] : null;
            string river = street >= 3 ? handHistory.CommunityCards[3] : null;

            boardinfo info = Talvotor.AnalyzeHand(flop1, flop2, flop3, turn, river, oppCard1, oppCard2);

            if ((info.ifflushdraw && info.drawflushcardsmissing == 1 && info.drawflushholesused > 0 && info.madehand != postflophand.kFlush && info.madehand != postflophand.kStraightFlush)
                || (info.ifstraightdraw && info.drawstraightholesused > 0 && info.madehand != postflophand.kStraight && info.madehand != postflophand.kStraightFlush))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Any straight draw whose drawtype is not 2 counts here, and the use of hole cards is not
        /// checked.
        /// </summary>
        private bool canMakeOESDWithHand(HandHistory handHistory, string oppCard1, string oppCard2, int street)
        {
            //Get the rank of the board cards
            if (handHistory.CommunityCards[1] == null) return false;
            string flop1 = handHistory.CommunityCards[1].Substring(0, 2);
            string flop2 = handHistory.CommunityCards[1].Substring(2, 2);
            string flop3 = handHistory.CommunityCards[1].Substring(4, 2);

            string turn = street >= 2 ? handHistory.CommunityCards[2] : null;
            string river = street >= 3 ? handHistory.CommunityCards[3] : null;

            boardinfo info = Talvotor.AnalyzeHand(flop1, flop2, flop3, turn, river, oppCard1, oppCard2);

            if ( (info.ifstraightdraw && info.drawtype != 2) )
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the board cards in deal order, bounded by street in the same way the evaluators
        /// bound them.
        /// </summary>
        private List<string> GetBoardCards(HandHistory handHistory, int street)
        {
            string flop1 = handHistory.CommunityCards[1].Substring(0, 2);
            string flop2 = handHistory.CommunityCards[1].Substring(2, 2);
            string flop3 = handHistory.CommunityCards[1].Substring(4, 2);

            string turn = street >= 2 ? handHistory.CommunityCards[2] : null;
            string river = street >= 3 ? handHistory.CommunityCards[3] : null;

            List<string> boardCards = new List<string>();

            boardCards.Add(flop1);
            boardCards.Add(flop2);
            boardCards.Add(flop3);
            if (turn != null) boardCards.Add(turn);
            if (river != null) boardCards.Add(river);

            return boardCards;
        }

        /// <summary>
        /// Rewrites bluffHands with a ranked subset of its own keys, which are four-character hands
        /// of two rank-suit cards. drawBluffPrct sets the share that is kept and must stay within 0
        /// to 1, since the count bounds indexes into bluffList. The scenario flags and the
        /// three-of-a-suit board test choose which hands earn the pair bonus.
        /// </summary>
        private void FilterBluffHands(HandHistory handHistory, double drawBluffPrct, int street, bool noGutshotDraw, Player strongestOpponentPlayer)
        {
            if (bluffHands.Count == 0) return;
            List<string> bluffToUse = new List<string>();
            List<string> strongestFirst = new List<string>();

            string key;

            List<string> bluffList = new List<string>();

            foreach (object key_oblj in bluffHands.Keys)
            {
                key = (string)key_oblj;
                bluffList.Add(key);
            }

            bool checkCheck = CheckCheckScenarioOnStreet(handHistory, strongestOpponentPlayer, 1);
            bool betCall = BetCallScenarioOnStreet(handHistory, 2, strongestOpponentPlayer, false, false);
            bool betRaised = BetCallScenarioOnStreet(handHistory, 2, strongestOpponentPlayer, true, false);
            bool playerRaisedOnFlop = PlayerRaisedOnStreet(handHistory, strongestOpponentPlayer, 3);

            string tripFlopSuit = GetSuitWithXOccurrencesOnTheBoard(handHistory, street, 3);

            string tempKey;

            string handsWithPairs = "";

            // Works like a selection sort. The score of candidate j is the sum of its two rank
            // indexes, plus 50 for a straight draw and plus 80 when it pairs the board under the
            // flagged three-suit scenario. It is compared against the same score of the current
            // best, and the winner is swapped into position i.
            for (int i = 0; i < bluffList.Count - 1; i++)
            {
                int lowestKeyIndexYet = i;
                int bestOrderValue = int.MinValue;

                for (int j = i; j < bluffList.Count; j++)
                {
                    key = bluffList[j];
                    int orderValue = (Card.AllCardsList.IndexOf(bluffList[j][0].ToString()) + Card.AllCardsList.IndexOf(bluffList[j][2].ToString()));
                    if (canMakeOESDWithHand(handHistory, bluffList[j].Substring(0, 2), bluffList[j].Substring(2, 2), street)) orderValue += 50;

                    string hand = bluffList[j];
                    // Every hand scanned here that does not earn the pair bonus goes into
                    // strongestFirst. When the scenario flags are off, that is every hand visited.
                    if (checkCheck && betCall && tripFlopSuit != null && !playerRaisedOnFlop && (bluffList[j][1].ToString().Equals(tripFlopSuit) || bluffList[j][3].ToString().Equals(tripFlopSuit)))
                    {
                        if (HandIsPaired(handHistory, bluffList[j].Substring(0, 2), bluffList[j].Substring(2, 2), street) != null)
                        {
                            orderValue += 80;
                            handsWithPairs += hand + ",";
                        }
                        else if (!strongestFirst.Contains(hand)) strongestFirst.Add(hand);
                    }
                    else if (!strongestFirst.Contains(hand)) strongestFirst.Add(hand);

                    

                    int lowestKeyIndexYetOrderValue = bestOrderValue;

                    if (orderValue > lowestKeyIndexYetOrderValue)
                    {
                        lowestKeyIndexYet = j; //Including in compare
                        bestOrderValue = orderValue;
                    }
                }
                //Swap

                tempKey = bluffList[i];
                bluffList[i] = bluffList[lowestKeyIndexYet];
                bluffList[lowestKeyIndexYet] = tempKey;



            }

            // Removal happens only when some hands are outside strongestFirst, so the list is
            // never emptied this way. Example: with all hands in strongestFirst nothing is
            // removed, and with two bonus hands out of ten, those two remain.
            if (bluffList.Count - strongestFirst.Count > 0)
            {
                foreach (string handEntry in strongestFirst)
                {
                    string hand = handEntry;
                    bluffList.Remove(hand);
                }
            }

            // The bound is a double, so the count rounds up: 0.25 of 10 hands keeps indexes 0 to
            // 2. With noGutshotDraw, hands without an ace are skipped but still use up slots.
            for (int i = 0; i < drawBluffPrct * bluffList.Count; i++)
            {
                if (noGutshotDraw && !bluffList[i].Contains("A")) continue;
                bluffToUse.Add(bluffList[i].ToString());
            }

            // A new table replaces the old one, and the 0 values are placeholders; only the keys
            // are read.
            bluffHands = new Hashtable();

            foreach (string key2 in bluffToUse)
            {
                key = key2;
                if (!bluffHands.ContainsKey(key))
                {
                    bluffHands.Add(key, 0);
                }
            }
        }


        /// <summary>
        /// Picks the opponent's starting-hand range from the first true flag, in this order: called
        /// a 4-bet, 4-bet, called a 3-bet, 3-bet, open-raised, limp-called, called someone's raise.
        /// An empty list means no range applies, and a null player also gives an empty list.
        /// </summary>
        private List<string> GetOpponentHandRange(HandHistory handHistory, Player player, Player opponentPreflopRaiser, bool playerDid3BetPreflop, bool playerDid4BetPreflop, bool playerIsPreflopRaiser, bool playerCalled3BetPreflop, bool playerCalled4BetPreflop, bool playerLimpedThenCallPreflop)
        {
            if (player == null) return new List<string>();

            // The position name depends on both the table size and the seat, so the same seat can
            // map to different names at different player counts.
            string pos = GameRules.position_names[handHistory.Players.Count, player.Position];

            if (playerCalled4BetPreflop)
            {
                List<string> hands = GetHandsToCall4BetWith();
                return hands;
            }else if (playerDid4BetPreflop)
            {
                List<string> hands = GetHandsTo4BetWith();
                return hands;
            }
            else if (playerCalled3BetPreflop)
            {
                List<string> hands = GetHandsToCall3BetWith();
                return hands;
            }
            else if (playerDid3BetPreflop)
            {
                List<string> hands = GetHandsTo3BetWith();
                return hands;
            }
            else if (playerIsPreflopRaiser)
            {
                Hashtable hashTable = GetHandsToOpenRaiseWith();
                if (hashTable.ContainsKey(pos))
                {
                    List<string> hands = hashTable[pos] as List<string>;
                    return hands;
                }
            }
            else if (playerLimpedThenCallPreflop)
            {
                List<string> hands = GetHandsToLimpCallWith();
                return hands;
            }
            else if(opponentPreflopRaiser != null)
            {
                string oppPreflopRaiser = GameRules.position_names[handHistory.Players.Count, opponentPreflopRaiser.Position];

                // Callers in the small or big blind use a different table from other callers. Both
                // tables are keyed by the raiser's position name, not by the caller's.
                if (pos.Equals("SB") || pos.Equals("BB"))
                {
                    Hashtable hashTable = GetHandsToCallWithWhenBlindsOpenRaised();
                    if (hashTable.ContainsKey(oppPreflopRaiser))
                    {
                        List<string> hands = hashTable[oppPreflopRaiser] as List<string>;
                        return hands;
                    }
                }
                else
                {
                    Hashtable hashTable = GetHandsToCallWithWhenNonBlindsOpenRaised();
                    if (hashTable.ContainsKey(oppPreflopRaiser))
                    {
                        List<string> hands = hashTable[oppPreflopRaiser] as List<string>;
                        return hands;
                    }
                }
            }

            return new List<string>();
        }

        /// <summary>
        /// Returns the first suit, checked in h, c, s, d order, that appears exactly nbOccurences
        /// times on the board up to street, else null. Example: Ah 7h 2h Kc with 3 gives "h", but
        /// four hearts give null for 3.
        /// </summary>
        private string GetSuitWithXOccurrencesOnTheBoard(HandHistory handHistory, int street, int nbOccurences)
        {
            List<string> boardCards = GetBoardCards(handHistory, street);

            string[] suits = { "h", "c", "s", "d"};

            foreach(string suit in suits)
            {
                int cardsFound = 0;
                foreach(string card in boardCards)
                {
                    if (card.EndsWith(suit)) cardsFound++;
                }

                if (cardsFound == nbOccurences)
                {
                    return suit;
                }
            }

            return null;
 
        }

        /// <summary>
        /// Uses the same flag order as GetOpponentHandRange and returns true when the hand's
        /// shorthand is outside the chosen range. It returns false when no range applies or when
        /// the table lacks the position.
        /// </summary>
        private bool ShouldRemoveFromEquityCalculation(HandHistory handHistory, Player player, string hand, Player opponentPreflopRaiser, bool playerDid3BetPreflop, bool playerDid4BetPreflop, bool playerIsPreflopRaiser, bool playerCalled3BetPreflop, bool playerCalled4BetPreflop, bool playerLimpedThenCalledPreflop)
        {
            if (player == null) return false;

            List<string> hands = new List<string>();

            string r1 = hand.Substring(0, 2);
            string r2 = hand.Substring(2, 2);


            // Builds both rank orders, so the range lists can hold either order. The suffix is
            // empty for a pair, "s" for suited and "o" for offsuit. Example: "AhKh" gives "AKs"
            // and "KAs", and "7c7d" gives "77" twice.
            string orderedHand1 = r1[0].ToString() + r2[0].ToString() + (r1[0].Equals(r2[0]) ? "" : r1[1].Equals(r2[1]) ? "s" : "o");
            string orderedHand2 = r2[0].ToString() + r1[0].ToString() + (r1[0].Equals(r2[0]) ? "" : r1[1].Equals(r2[1]) ? "s" : "o");

            bool shouldRemove = false;

            string pos = GameRules.position_names[handHistory.Players.Count, player.Position];



            if (playerCalled4BetPreflop)
            {
                List<string> hands2 = GetHandsToCall4BetWith();
                if (!hands2.Contains(orderedHand1) && !hands2.Contains(orderedHand2)) shouldRemove = true;
            }
            else if (playerDid4BetPreflop)
            {
                List<string> hands2 = GetHandsTo4BetWith();
                if (!hands2.Contains(orderedHand1) && !hands2.Contains(orderedHand2)) shouldRemove = true;
            }
            else if (playerCalled3BetPreflop)
            {
                List<string> hands2 = GetHandsToCall3BetWith();
                if (!hands2.Contains(orderedHand1) && !hands2.Contains(orderedHand2)) shouldRemove = true;
            }
            else if (playerDid3BetPreflop)
            {
                List<string> hands2 = GetHandsTo3BetWith();
                if (!hands2.Contains(orderedHand1) && !hands2.Contains(orderedHand2)) shouldRemove = true;
            }
            else if (playerIsPreflopRaiser)
            {
                Hashtable hashTable = GetHandsToOpenRaiseWith();
                if (hashTable.ContainsKey(pos))
                {
                    List<string> hands2 = hashTable[pos] as List<string>;
                    if (!hands2.Contains(orderedHand1) && !hands2.Contains(orderedHand2)) shouldRemove = true;
                }
            }
            else if (playerLimpedThenCalledPreflop)
            {
                List<string> hands2 = GetHandsToLimpCallWith();
                if (!hands2.Contains(orderedHand1) && !hands2.Contains(orderedHand2)) shouldRemove = true;
            }
            else if (opponentPreflopRaiser != null)
            {
                string oppPreflopRaiser = GameRules.position_names[handHistory.Players.Count, opponentPreflopRaiser.Position];

                if (pos.Equals("SB") || pos.Equals("BB"))
                {
                    Hashtable hashTable = GetHandsToCallWithWhenBlindsOpenRaised();
                    if (hashTable.ContainsKey(oppPreflopRaiser))
                    {
                        List<string> hands2 = hashTable[oppPreflopRaiser] as List<string>;
                        if (!hands2.Contains(orderedHand1) && !hands2.Contains(orderedHand2)) shouldRemove = true;
                    }
                }
                else
                {
                    Hashtable hashTable = GetHandsToCallWithWhenNonBlindsOpenRaised();
                    if (hashTable.ContainsKey(oppPreflopRaiser))
                    {
                        List<string> hands2 = hashTable[oppPreflopRaiser] as List<string>;
                        if (!hands2.Contains(orderedHand1) && !hands2.Contains(orderedHand2)) shouldRemove = true;
                    }
                }
            }


            return shouldRemove;
        }
        
        /// <summary>
        /// Both bounds are inclusive because Random.Next excludes its upper bound. Example:
        /// GetRandom(1, 6) yields 1 to 6, and max must stay below int.MaxValue so that max + 1 does
        /// not wrap.
        /// </summary>
        int GetRandom(int min, int max)
        {
            return rand.Next(min, max + 1);
        }




        private int missed_bets = 0;

        private List<List<int>> missed_bets_street = new List<List<int>>();
        private List<List<int>> missed_bets_final = new List<List<int>>();

        private List<List<string>> advice_street = new List<List<string>>();
        internal List<string> StrongestOpponentHands = new List<string>();


        /// <summary>
        /// These multipliers are static and publicly writable, so a change applies to every
        /// analyzer instance at once.
        /// </summary>
        public static float ModMultOpponentReRaised = 0.30f;
        public static float ModMultOpponentSingleRaised = 0.30f;
        public static float ModMultOpponentUnraised = 0.30f;
        public static float ModMultOpponentThreeToAFlush = 0.30f;
        public static float ModMultOpponentPairedBoard = 0.30f;
        public static float ModMultOpponent4BetPreflop = 0.30f;
        private static int PostflopEquitySims = 20000;
        private bool debug_mode = false;
        internal static bool reduceRaiseSize = false;

        private bool skipCustom = false;

        /// <summary>
        /// Shared state between the code that fills it and FilterBluffHands, which replaces the
        /// whole table instead of editing it.
        /// </summary>
        private Hashtable bluffHands = new Hashtable();

        private Hashtable handsToRemoveFromEquityCalculation = new Hashtable();



        /// <summary>
        /// One generator per analyzer, so repeated GetRandom calls draw from a single seeded
        /// sequence.
        /// </summary>
        private Random rand = new Random();
    }
}
