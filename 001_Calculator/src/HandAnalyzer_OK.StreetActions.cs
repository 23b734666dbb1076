/*
 * Answers yes/no questions about one street of a HandHistory and reads ranks off the board for the
 * hand analyzer. The action predicates walk PreflopActions or PostflopActions[street] in order,
 * matching player names and the action strings "Raises", "Calls", "Checks" and "Bets". The board
 * readers split CommunityCards into two-character cards whose first character is the rank, ordered
 * by its index in Card.AllCardsList. HandHasMiddlePairOnStreet and HandHasBottomPairOnStreet build
 * on GetMiddleCardOnStreet and GetBottomCardOnStreet. drawingOuts converts card text with
 * Talvotor.TranslateCard, lets Talvotor.AnalyzeBoard fill a boardinfo, and turns its fields into
 * an estimated count of outs.
 */
using System;
using System.Collections.Generic;

namespace Calculator
{
    internal partial class HandAnalyzer_OK
    {
        /// <summary>
        /// True as soon as any action on the street by someone other than the player is a raise.
        /// The raise's position relative to the player's own actions is not checked, so a raise
        /// made before the player acted also counts.
        /// </summary>
        private bool PlayerWasRaisedOnStreet(HandHistory handHistory, Player player, int street)
        {
            foreach (Action action in handHistory.PostflopActions[street])
            {
                if (!player.PlayerName.Equals(action.PlayerName) && action.SAction.Equals("Raises"))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The first "Raises" sets foundRaise and the second sets foundReraise, and a "Calls" after
        /// that returns true. Bets are not counted as raises and calls before the reraise are
        /// ignored. For example, Bets, Raises, Raises, Calls gives true, while Bets, Raises, Calls
        /// gives false.
        /// </summary>
        private bool RaiseReraiseCallOnStreet(HandHistory handHistory, int street)
        {
            bool foundRaise = false;
            bool foundReraise = false;

            foreach (Action action in handHistory.PostflopActions[street])
            {
                if (action.SAction.Equals("Raises"))
                {
                    if (foundRaise)
                        foundReraise = true;
                    else
                        foundRaise = true;
                }
                else if (action.SAction.Equals("Calls"))
                {
                    if (foundReraise)
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Only the player's own actions are read. A check arms foundCheck, and the player's next
        /// non-check action decides: a raise returns true, and anything else clears the flag. So
        /// check, call, then raise is not a check-raise, while check, check, raise is.
        /// </summary>
        private bool PlayerCheckRaisedOnStreet(HandHistory handHistory, Player player, int street)
        {
            bool foundCheck = false;
            foreach (Action action in handHistory.PostflopActions[street])
            {
                if (action.PlayerName.Equals(player.PlayerName))
                {
                    if (action.SAction.Equals("Checks"))
                        foundCheck = true;
                    else
                    {
                        if (foundCheck && action.SAction.Equals("Raises"))
                            return true;
                        foundCheck = false;
                    }
                }
            }
            return false;
        }
        private String GetHighestCardOnTheBoard(HandHistory handHistory, int street)
        {
            String highest = null;
            // CommunityCards[1] holds the flop as one six-character string of three two-character
            // cards, and [2] and [3] hold the turn and the river.
            String card1 = handHistory.CommunityCards[1].Substring(0, 2);
            String card2 = handHistory.CommunityCards[1].Substring(2, 2);
            String card3 = handHistory.CommunityCards[1].Substring(4, 2);
            // Street 1 reads the flop only, street 2 adds the turn and street 3 adds both turn and
            // river; here the turn and river strings are used whole rather than cut to two
            // characters.
            String card4 = ((street >= 2) ? handHistory.CommunityCards[2] : null);
            String card5 = ((street >= 3) ? handHistory.CommunityCards[3] : null);
            List<String> flop = new List<String>();
            flop.Add(card1);
            flop.Add(card2);
            flop.Add(card3);
            if (card4 != null)
                flop.Add(card4);
            if (card5 != null)
                flop.Add(card5);

            foreach (string card in flop)
            {
                // A card whose rank is already held is skipped, and replacement needs a strictly
                // larger index, so the first board card of the top rank is the one returned. For
                // example, flop "KhQd2c" with turn "Ks" gives "Kh".
                if ((highest != null) && (card[0] == highest[0]))
                    continue;
                if (highest == null)
                    highest = card;
                else if (Card.AllCardsList.IndexOf(card[0].ToString()) > Card.AllCardsList.IndexOf(highest[0].ToString()))
                    highest = card;

            }
            // The three flop cards always enter the list, so highest is set by the first pass of
            // the loop.
            return highest;
        }


        /// <summary>
        /// Each call the player makes on the street is compared with the stack
        /// GetPlayerStackOnStreet reports for that action, and the method is true when any such
        /// call amount is at least that stack.
        /// </summary>
        private bool PlayerCalledOffHisStack(HandHistory handHistory, Player player, int street)
        {
            foreach (Action action in handHistory.PostflopActions[street])
            {
                if (action.PlayerName.Equals(player.PlayerName) && action.SAction.Equals("Calls"))
                {
                    int PlayerStack = GetPlayerStackOnStreet(handHistory, player.PlayerName, action);
                    if (PlayerStack <= action.Amount)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Only raises count; a bet by the player does not.
        /// </summary>
        private bool PlayerRaisedOnStreet(HandHistory handHistory, Player player, int street)
        {
            foreach (Action action in handHistory.PostflopActions[street])
            {
                if (action.PlayerName.Equals(player.PlayerName) && action.SAction.Equals("Raises"))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Bets and raises from all players are counted together, so a single bet followed by a
        /// raise (count 2) already makes the street count as reraised, while a lone bet does not.
        /// </summary>
        private bool PostflopStreetIsReraised(HandHistory handHistory, int street)
        {
            int count = 0;
            foreach (Action action in handHistory.PostflopActions[street])
            {
                if (action.SAction.Equals("Raises") || action.SAction.Equals("Bets"))
                    count += 1;
            }
            return count > 1;
        }

        /// <summary>
        /// Builds the three to five board cards for the street and returns the full card of the
        /// lowest rank. It returns null when that rank appears more than once: flop "9h5d5c" gives
        /// null, while "9h5d2c" gives "2c".
        /// </summary>
        private String GetBottomCardOnStreet(HandHistory handHistory, int street)
        {
            List<String> flop = new List<String>();
            flop.Add((handHistory.CommunityCards[1].Substring(0, 2)));
            flop.Add((handHistory.CommunityCards[1].Substring(2, 2)));
            flop.Add((handHistory.CommunityCards[1].Substring(4, 2)));
            if (street >= 2)
                flop.Add((handHistory.CommunityCards[2].Substring(0, 2)));
            if (street >= 3)
                flop.Add((handHistory.CommunityCards[3].Substring(0, 2)));

            string bottomCard = flop[0];

            foreach (String card in flop)
            {
                // A strictly smaller index is required to replace, so among cards of equal lowest
                // rank the first one found is kept.
                if (Card.AllCardsList.IndexOf(card[0].ToString()) < Card.AllCardsList.IndexOf(bottomCard[0].ToString()))
                    bottomCard = card;
            }

            int cntofCards = 0;

            foreach (String card in flop)
            {
                if (card[0].Equals(bottomCard[0]))
                    cntofCards++;
            }

            if (cntofCards == 1)
                return bottomCard;
            else
                return null;
        }

        /// <summary>
        /// Returns rank strings, not full cards: the distinct board ranks with the lowest and the
        /// highest removed, minus any rank that is paired on the board. For example, a board of K,
        /// 9, 9, 5, 2 gives ranks 2, 5, 9, K, then middle ranks 5 and 9, then just 5 once the
        /// paired 9 is dropped.
        /// </summary>
        private List<String> GetMiddleBoardCardsBetweenTopAndBottom(HandHistory handHistory, int street)
        {
            List<String> flop = new List<String>();
            flop.Add((handHistory.CommunityCards[1].Substring(0, 2)));
            flop.Add((handHistory.CommunityCards[1].Substring(2, 2)));
            flop.Add((handHistory.CommunityCards[1].Substring(4, 2)));
            if (street >= 2)
                flop.Add((handHistory.CommunityCards[2].Substring(0, 2)));
            if (street >= 3)
                flop.Add((handHistory.CommunityCards[3].Substring(0, 2)));

            List<String> cardCompleteListKind = new List<String>();
            foreach (String card in flop)
            {
                if (!cardCompleteListKind.Contains(card[0].ToString()))
                    cardCompleteListKind.Add(card[0].ToString());
            }
            //sort this list
            for (int i = 0; i < cardCompleteListKind.Count - 1; i++)
            {
                // Selection sort by Card.AllCardsList index: position i receives the smallest
                // remaining rank, leaving cardCompleteListKind ordered lowest rank first.
                int min = i;
                for (int j = (i + 1); j < cardCompleteListKind.Count; j++)
                {
                    if (Card.AllCardsList.IndexOf(cardCompleteListKind[j]) < Card.AllCardsList.IndexOf(cardCompleteListKind[min]))
                    {
                        min = j;
                    }
                }
                if (min != i)
                {
                    String tmp = cardCompleteListKind[min];
                    cardCompleteListKind[min] = cardCompleteListKind[i];
                    cardCompleteListKind[i] = tmp;
                }
            }
            List<String> limitedList = new List<String>();
            // With two or fewer distinct ranks nothing lies between top and bottom, so an empty
            // list is returned.
            if (cardCompleteListKind.Count <= 2)
                return new List<String>();
            for (int i = 1; i < (cardCompleteListKind.Count - 1); i++)
            {
                limitedList.Add(cardCompleteListKind[i]);
            }
            for (int i = 0; i < limitedList.Count; i++)
            {
                String part = limitedList[i];
                int cnt = 0;
                foreach (String card in flop)
                {
                    // Counts how many board cards share this rank; only the count is used
                    // afterwards.
                    if (card[0].Equals(part[0]))
                    {
                        part = card;
                        cnt++;
                    }
                }
                if (cnt > 1)
                {
                    // Removes a paired rank; stepping i back makes the loop look again at the
                    // element that moved into this slot instead of skipping it.
                    limitedList.RemoveAt(i);
                    i--;
                }
            }
            return limitedList;
        }

        /// <summary>
        /// Works on the flop alone and returns the rank strings of every distinct rank except the
        /// highest, then drops paired ranks. For example, "Qs7d3h" gives 3 and 7, while "Qs7d7h"
        /// gives ranks 7 and Q, keeps 7 and then drops it as paired, leaving an empty list.
        /// </summary>
        private List<String> GetBottomCardsOnFlop(HandHistory handHistory)
        {
            List<String> flop = new List<String>();
            flop.Add((handHistory.CommunityCards[1].Substring(0, 2)));
            flop.Add((handHistory.CommunityCards[1].Substring(2, 2)));
            flop.Add((handHistory.CommunityCards[1].Substring(4, 2)));

            List<String> cardCompleteListKind = new List<String>();
            foreach (String card in flop)
            {
                if (!cardCompleteListKind.Contains(card[0].ToString()))
                    cardCompleteListKind.Add(card[0].ToString());
            }
            //sort this list
            for (int i = 0; i < cardCompleteListKind.Count - 1; i++)
            {
                // Same ascending selection sort as in GetMiddleBoardCardsBetweenTopAndBottom, so
                // the highest rank ends up last and is left out below.
                int min = i;
                for (int j = (i + 1); j < cardCompleteListKind.Count; j++)
                {
                    if (Card.AllCardsList.IndexOf(cardCompleteListKind[j]) < Card.AllCardsList.IndexOf(cardCompleteListKind[min]))
                    {
                        min = j;
                    }
                }
                if (min != i)
                {
                    String tmp = cardCompleteListKind[min];
                    cardCompleteListKind[min] = cardCompleteListKind[i];
                    cardCompleteListKind[i] = tmp;
                }
            }
            List<String> limitedList = new List<String>();
            if (cardCompleteListKind.Count < 1)
                return new List<String>();
            for (int i = 0; i < cardCompleteListKind.Count - 1; i++)
            {
                limitedList.Add(cardCompleteListKind[i]);
            }
            for (int i = 0; i < limitedList.Count; i++)
            {
                String part = limitedList[i];
                int cnt = 0;
                foreach (String card in flop)
                {
                    if (card[0].Equals(part[0]))
                    {
                        part = card;
                        cnt++;
                    }
                }
                if (cnt > 1)
                {
                    limitedList.RemoveAt(i);
                    i--;
                }
            }
            return limitedList;
        }

        /// <summary>
        /// Picks one rank from the sorted distinct ranks at index floor(count / 2). Three ranks
        /// give index 1, four give index 2 (the upper of the two middle ranks) and five give index
        /// 2. The matching board card is returned only if that rank is unpaired.
        /// </summary>
        private String GetMiddleCardOnStreet(HandHistory handHistory, int street)
        {
            List<String> flop = new List<String>();
            flop.Add((handHistory.CommunityCards[1].Substring(0, 2)));
            flop.Add((handHistory.CommunityCards[1].Substring(2, 2)));
            flop.Add((handHistory.CommunityCards[1].Substring(4, 2)));
            if (street >= 2)
                flop.Add((handHistory.CommunityCards[2].Substring(0, 2)));
            if (street >= 3)
                flop.Add((handHistory.CommunityCards[3].Substring(0, 2)));

            List<String> cardCompleteListKind = new List<String>();
            foreach (String card in flop)
            {
                if (!cardCompleteListKind.Contains(card[0].ToString()))
                    cardCompleteListKind.Add(card[0].ToString());
            }
            //sort this list
            for (int i = 0; i < cardCompleteListKind.Count - 1; i++)
            {
                int min = i;
                for (int j = (i + 1); j < cardCompleteListKind.Count; j++)
                {
                    if (Card.AllCardsList.IndexOf(cardCompleteListKind[j]) < Card.AllCardsList.IndexOf(cardCompleteListKind[min]))
                    {
                        min = j;
                    }
                }
                if (min != i)
                {
                    String tmp = cardCompleteListKind[min];
                    cardCompleteListKind[min] = cardCompleteListKind[i];
                    cardCompleteListKind[i] = tmp;
                }
            }

            // With two or fewer distinct ranks there is no middle rank, so the result is null.
            if (cardCompleteListKind.Count <= 2)
                return null;
            String middle = cardCompleteListKind[(int)Math.Floor((double)(cardCompleteListKind.Count / (double)2))];
            String realCard = null;
            int cnt1 = 0;
            foreach (String card in flop)
            {
                if (card[0].Equals(middle[0]))
                {
                    realCard = card;
                    cnt1++;
                }
            }
            // If the middle rank appears twice on the board the result is null, even though
            // realCard was found.
            if (cnt1 == 1)
                return realCard;
            else
                return null;
        }



        /// <summary>
        /// True only for exactly one preflop raise; no raise or two or more raises both give false.
        /// </summary>
        private Boolean PotIsSingleRaisedPreflop(HandHistory handHistory)
        {
            int cnt = 0;
            foreach (Action action in handHistory.PreflopActions)
            {
                if (action.SAction.Equals("Raises"))
                    cnt += 1;
            }
            return cnt == 1;
        }

        /// <summary>
        /// Only the player's first action on the street decides the result, so check then raise
        /// gives false.
        /// </summary>
        private bool PlayerBetOrRaisedOnStreet(HandHistory handHistory, Player player, int street)
        {
            foreach (Action action in handHistory.PostflopActions[street])
            {
                if (action.PlayerName.Equals(player.PlayerName))
                    return action.SAction.Equals("Bets") || action.SAction.Equals("Raises");
            }
            return false;
        }

        /// <summary>
        /// Once the player has checked, any later call by the player returns true, even with
        /// another action between. Unlike PlayerCheckRaisedOnStreet, the check flag is never
        /// cleared.
        /// </summary>
        private bool PlayerCheckCalledOnStreet(HandHistory handHistory, Player player, int street)
        {
            Boolean checkFound = false;
            foreach (Action action in handHistory.PostflopActions[street])
            {
                if (action.PlayerName.Equals(player.PlayerName))
                {
                    if (action.SAction.Equals("Checks"))
                        checkFound = true;
                    if (checkFound && action.SAction.Equals("Calls"))
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// As in PlayerBetOrRaisedOnStreet, the player's first action on the street decides, and
        /// only "Bets" makes it true.
        /// </summary>
        private bool PlayerBetOnStreet(HandHistory handHistory, Player player, int street)
        {
            foreach (Action action in handHistory.PostflopActions[street])
            {
                if (action.PlayerName.Equals(player.PlayerName))
                    return action.SAction.Equals("Bets");
            }
            return false;
        }

        /// <summary>
        /// The last preflop raiser is the aggressor; with no raise the name stays null and the
        /// result is false.
        /// </summary>
        private bool PlayerIsPreflopAggressor(HandHistory handHistory, Player player)
        {
            String aggressorName = null;
            foreach (Action action in handHistory.PreflopActions)
            {
                if (action.SAction.Equals("Raises"))
                    aggressorName = action.PlayerName;
            }
            return (aggressorName != null) && aggressorName.Equals(player.PlayerName);
        }

        /// <summary>
        /// Keeps whether the latest action of the hero and of the given opponent was a check, and
        /// is true as soon as both latest actions are checks, in either order. Other players'
        /// actions are ignored, and a later bet by either side clears that side's flag.
        /// </summary>
        private bool CheckCheckScenarioOnStreet(HandHistory handHistory, Player strongestOpponentPlayer, int street)
        {
            bool playerCheckingFound = false;
            bool opponentCheckingFound = false;

            foreach (Action action in handHistory.PostflopActions[street])
            {
                if (action.PlayerName.Equals(handHistory.HeroName))
                {         
                    playerCheckingFound = action.SAction.Equals("Checks");
                    if (playerCheckingFound && opponentCheckingFound)
                        return true;
                }
                else if (action.PlayerName.Equals(strongestOpponentPlayer.PlayerName))
                {
                    opponentCheckingFound = action.SAction.Equals("Checks");
                    if (playerCheckingFound && opponentCheckingFound)
                        return true;
                }
            }
            return false;
        }

        private bool HandHasMiddlePairOnStreet(HandHistory handHistory, int street, string oppCard1, string oppCard2)
        {
            String middle;
            middle = GetMiddleCardOnStreet(handHistory, street);
            // Only ranks (first characters) are compared; a null middle card (too few distinct
            // ranks or a paired middle rank) gives false.
            if ((middle != null) && (oppCard1[0].Equals(middle[0]) || oppCard2[0].Equals(middle[0])))
            {
                return true;
            }
            else
                return false;
        }

        private bool HandHasBottomPairOnStreet(HandHistory handHistory, int street, string oppCard1, string oppCard2)
        {
            String bottom;
            bottom = GetBottomCardOnStreet(handHistory, street);
            // A null bottom card, which happens when the lowest board rank is paired, gives false.
            if ((bottom != null) && (oppCard1[0].Equals(bottom[0]) || oppCard2[0].Equals(bottom[0])))
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Reads only the hero's and the opponent's actions. heroCalled picks the direction: true
        /// asks whether the hero calls right after the opponent's aggression, and false asks
        /// whether the opponent calls right after the hero's. "Bets" always counts as aggression,
        /// and "Raises" counts only when betOrRaised is true.
        /// </summary>
        private bool BetCallScenarioOnStreet(HandHistory handHistory, int street, Player strongestOpponentPlayer, bool heroCalled, bool betOrRaised)
        {
            bool opponentBettedOrRaised = false;
            bool heroBettedOrRaised = false;
            foreach (Action action in handHistory.PostflopActions[street])
            {
                if (action.PlayerName.Equals(handHistory.HeroName) || action.PlayerName.Equals(strongestOpponentPlayer.PlayerName))
                {
                    String sAction = action.SAction;
                    // Each call is checked against the flag left by the previous relevant action
                    // before that action updates the flags.
                    if (opponentBettedOrRaised && action.PlayerName.Equals(handHistory.HeroName) && sAction.Equals("Calls") && heroCalled)
                        return true;
                    if (heroBettedOrRaised && action.PlayerName.Equals(strongestOpponentPlayer.PlayerName) && sAction.Equals("Calls") && !heroCalled)
                        return true;
                    if (action.PlayerName.Equals(handHistory.HeroName))
                    {
                        // An action by one side clears the other side's flag, so the call has to
                        // be the very next action among these two players. For example, with
                        // heroCalled true and betOrRaised false, opponent Bets then hero Calls is
                        // true, while opponent Raises then hero Calls is false.
                        heroBettedOrRaised = sAction.Equals("Bets") || ((betOrRaised) && sAction.Equals("Raises"));
                        opponentBettedOrRaised = false;
                    }
                    else
                    {
                        opponentBettedOrRaised = sAction.Equals("Bets") || ((betOrRaised) && sAction.Equals("Raises"));
                        heroBettedOrRaised = false;
                    }
                }
            }
            return false;
        }



        public List<String> GetEquityCards(HandHistory handHistory, int action)
        {
            List<String> equityCards = new List<String>();
            return equityCards;
        }







        // drawingOuts works with the current setup of board, preflop has 0 outs
        //street: 1 is the flop, 2 is the turn, anything else has 0 outs
        private int drawingOuts(String board_cards, String hole_cards, int street)
        {
            boardinfo quickboard = new boardinfo();
            int[] hole_cards_int = new int[2];
            int[] board_cards_int = new int[5];
            // hole_cards is read as four characters, two per card.
            hole_cards_int[0] = Talvotor.TranslateCard(hole_cards[0], hole_cards[1]);
            hole_cards_int[1] = Talvotor.TranslateCard(hole_cards[2], hole_cards[3]);

            if (street == 1)//flop
            {
                // board_cards is read as two characters per card. Unused slots past the street are
                // set to -1, and AnalyzeBoard receives all five slots.
                if (board_cards != null && board_cards.Length >= 1) board_cards_int[0] = Talvotor.TranslateCard(board_cards[0], board_cards[1]);
                if (board_cards != null && board_cards.Length >= 3) board_cards_int[1] = Talvotor.TranslateCard(board_cards[2], board_cards[3]);
                if (board_cards != null && board_cards.Length >= 5) board_cards_int[2] = Talvotor.TranslateCard(board_cards[4], board_cards[5]);
                board_cards_int[3] = -1;
                board_cards_int[4] = -1;
            }
            else if (street == 2)//turn
            {
                if (board_cards != null && board_cards.Length >= 1) board_cards_int[0] = Talvotor.TranslateCard(board_cards[0], board_cards[1]);
                if (board_cards != null && board_cards.Length >= 3) board_cards_int[1] = Talvotor.TranslateCard(board_cards[2], board_cards[3]);
                if (board_cards != null && board_cards.Length >= 5) board_cards_int[2] = Talvotor.TranslateCard(board_cards[4], board_cards[5]);
                if (board_cards != null && board_cards.Length >= 7) board_cards_int[3] = Talvotor.TranslateCard(board_cards[6], board_cards[7]);
                board_cards_int[4] = -1;
            }
            else //not flop or turn
            {
                return 0;
            }

            // make sure the hole cards and the board cards don't duplicate
            if (hole_cards_int[0] == board_cards_int[0] ||
                hole_cards_int[0] == board_cards_int[1] ||
                hole_cards_int[0] == board_cards_int[2] ||
                hole_cards_int[0] == board_cards_int[3] ||
                hole_cards_int[1] == board_cards_int[0] ||
                hole_cards_int[1] == board_cards_int[1] ||
                hole_cards_int[1] == board_cards_int[2] ||
                hole_cards_int[1] == board_cards_int[3])
            {
                // Slot 4 is always -1 at this point, so only the first four slots are compared.
                return 0;
            }
            // let's break everything down
            Talvotor.AnalyzeBoard(hole_cards_int[0], hole_cards_int[1],
                               board_cards_int[0], board_cards_int[1], board_cards_int[2], board_cards_int[3], board_cards_int[4],
                               quickboard);

            int outs_made_hand = 0;
            int outs_flush = 0;
            int outs_straight = 0;
            int outs_anyother = 0;

            // on a board with three to a suit or a made straight, a set or two pair gets outs to improve to a full house or better
            if (quickboard.samesuitcards >= 3 || quickboard.ifmadestraights)
            {
                // Only streets 1 and 2 reach this point, so a set gets 7 outs on the flop and 10
                // on the turn, and two pair gets 4.
                if (quickboard.madehand == postflophand.k3ofKind)
                {
                    if (street == 1) outs_made_hand = 7;
                    else if (street == 2) outs_made_hand = 10;
                }
                else if (quickboard.madehand == postflophand.k2Pair) { outs_made_hand = 4; }
            }

            // make sure we have not already made a flush, full house or quads
            if (quickboard.madehand != postflophand.kNoMadeHand && quickboard.madehand != postflophand.k4ofKind && quickboard.madehand != postflophand.kFullHouse && quickboard.madehand != postflophand.kFlush && quickboard.samesuitcards < 4)
            {
                // A straight-flush draw or a combined flush and straight draw gets 9 flush outs.
                // The 6 straight outs here are added only when no straight is made and fewer than
                // three suited cards are present.
                if (quickboard.ifstraightflushdraw && quickboard.drawtype != 2       // straight flush (1)
                    || (quickboard.ifflushdraw && quickboard.drawflushcardsmissing == 1 && quickboard.ifstraightdraw && quickboard.drawtype != 2))
                {
                    outs_flush = 9;
                    if (quickboard.madehand != postflophand.kStraight && quickboard.samesuitcards < 3) outs_straight = 6;
                }
                else if (quickboard.ifstraightflushdraw && quickboard.drawtype == 2
                         || (quickboard.ifflushdraw && quickboard.drawflushcardsmissing == 1 && quickboard.ifstraightdraw && quickboard.drawtype == 2)) // straight flush (2, i.e. gutshot)
                {
                    outs_flush = 9;
                    if (quickboard.madehand != postflophand.kStraight && quickboard.samesuitcards < 3) outs_straight = 3;
                }
                else
                {
                    // Without a combined draw, a flush draw missing one card wins over any
                    // straight draw; otherwise an open-ended draw scores 8 and a gutshot scores 4.
                    if (quickboard.ifflushdraw && quickboard.drawflushcardsmissing == 1) outs_flush = 9;
                    else if (quickboard.ifstraightdraw && quickboard.drawtype != 2 && quickboard.madehand != postflophand.kStraight && quickboard.samesuitcards < 3) outs_straight = 8; // straight OESD
                    else if (quickboard.ifstraightdraw && quickboard.drawtype == 2 && quickboard.madehand != postflophand.kStraight && quickboard.samesuitcards < 3) outs_straight = 4; // gutshot straight draw	
                }
            }

            // if you've got a pair
            if (quickboard.madehand == postflophand.kPair)
            {
                // Two hole cards in the pair give 2 outs and one hole card gives 5.
                if (quickboard.holesused == 2) outs_anyother = 2;
                else if (quickboard.holesused == 1) outs_anyother = 5;
            }
            else if (quickboard.madehand == postflophand.kNoPair) // no pair 
            {
                // The two boardhigher fields decide this: both zero gives 6, exactly one zero
                // gives 3, and none gives 0.
                if (quickboard.boardhigher1 == 0 && quickboard.boardhigher2 == 0) outs_anyother = 6;
                else if (quickboard.boardhigher1 == 0 || quickboard.boardhigher2 == 0) outs_anyother = 3;
            }

            // suited boards make the other outs worth less
            if (quickboard.samesuitcards == 4) outs_anyother = 0;
            else if (quickboard.samesuitcards == 3) outs_anyother -= 2;
            else if (quickboard.samesuitcards == 2) outs_anyother--;

            // a made straight on board takes away one more of the other outs
            if (quickboard.ifmadestraights) outs_anyother--;
            // The suit and straight deductions can push the value below zero, for example a pair
            // worth 2 on a three-suited board with a made straight gives 2 - 2 - 1 = -1, so it is
            // floored at 0. As a full trace, a flop with madehand kNoPair, a flush draw missing
            // one card, no straight draw, both boardhigher values 0 and samesuitcards 2 gives 9 +
            // 6 - 1 = 14.
            if (outs_anyother < 0) outs_anyother = 0;

            // return the total number of outs for this hand, capped at 21
            return Math.Min(outs_made_hand + outs_flush + outs_straight + outs_anyother, 21);
        }
    }
}
