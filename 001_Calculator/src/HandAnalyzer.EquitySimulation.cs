/*
 * Estimates how often the acting player's two cards win or tie at showdown against the opponents
 * still in the hand. It fixes those cards and the known board at the front of a 52-card deck,
 * builds per-opponent inclusion tables from collective_range, and picks the opponent with the
 * smallest range value as the one whose cards come from an estimated range list, one combination
 * per shuffled deal. A first pass over the deals uses that opponent's preflop and postflop betting
 * to fill the shared handsToRemoveFromEquityCalculation and bluffHands tables and a removal
 * weight, which then go to FilterBluffHands. A second pass replays the identical stored deals,
 * skips excluded combinations, records the kept ones in StrongestOpponentHands, and turns
 * win-and-tie points into the fields of the returned pot_equity.
 */
using System;
using System.Collections.Generic;
using Jacob = Calculator.Talvotor;
using System.Collections;

namespace Calculator
{
    partial class HandAnalyzer
    {
        /// <summary>
        /// Returns a new pot_equity and also writes instance state: StrongestOpponentHands and
        /// StrongestOpponentName are replaced, handsToRemoveFromEquityCalculation is added to and
        /// trimmed without being cleared here, and bluffHands is rebuilt from its filtered entries.
        /// street sets how many board cards are fixed (0 none, 1 the flop, 2 adds the Turn entry, 3
        /// adds the ThirdCard entry) and which partial-hand scores are computed. The simulations
        /// argument is overwritten below by the size of the strongest opponent's combination list,
        /// so the caller's value does not set the number of deals.
        /// </summary>
        private pot_equity equitySimulation2(HandHistory handHistory, Action action, Hashtable collective_range, long simulations, int street, bool calculateAPDEquity)
        {
            // StrongestOpponentHands collects each combination that survives filtering in the
            // second pass, in first-seen order; villainHash is its duplicate guard, checked under
            // both card orders so that "AhKd" and "KdAh" are listed once.
            StrongestOpponentHands = new List<string>();
            Hashtable villainHash = new Hashtable();
            int[] cardsc = new int[52];

            // cardsc becomes the working deck in FastEvaluator's integer encoding; the loops below
            // move known cards to its front by swapping, so the array remains a permutation of the
            // 52 cards.
            PokerAssistant.Library.FastEvaluator.init_deck(cardsc);

            // Moves the acting player's two cards into slots 0 and 1. Cards is read as a rank
            // character followed by a suit character per card, so card i2 sits at characters 2*i2
            // and 2*i2+1.
            for (int i2 = 0; i2 < 2; i2++)
            {
                int suitc = 0;
                // Suit letters map to single bits: s to 1<<12, h to 1<<13, d to 1<<14 and c to
                // 1<<15. Any other letter leaves suitc at 0, and find_card receives that 0.
                if ((handHistory.Players[action.PlayerName] as Player).Cards[2 * i2 + 1] == 's') suitc = 1 << 12;
                else if ((handHistory.Players[action.PlayerName] as Player).Cards[2 * i2 + 1] == 'h') suitc = 1 << 13;
                else if ((handHistory.Players[action.PlayerName] as Player).Cards[2 * i2 + 1] == 'd') suitc = 1 << 14;
                else if ((handHistory.Players[action.PlayerName] as Player).Cards[2 * i2 + 1] == 'c') suitc = 1 << 15;

                // find_card returns the deck position of the card with this rank value and suit
                // bit; swapping it with slot i2 rather than overwriting keeps every card present
                // exactly once. Example: if the second hole card sits at position 40, positions 40
                // and 1 exchange contents.
                int nc = PokerAssistant.Library.FastEvaluator.find_card((int)Card.CardValues[(handHistory.Players[action.PlayerName] as Player).Cards[2 * i2].ToString()], suitc, cardsc);
                int tc = cardsc[nc];
                cardsc[nc] = cardsc[i2];
                cardsc[i2] = tc;
            }

            // Board text is built street by street at two characters per card: street 1 gives the
            // three flop cards (6 characters), street 2 adds the Turn entry (8) and street 3 adds
            // the ThirdCard entry (10). On street 0 it stays empty and no board card is fixed.
            String boardCards = "";
            if (street >= 1) boardCards += handHistory.CommunityCards[(int)BoardCardsIndexes.Flop];
            if (street >= 2) boardCards += handHistory.CommunityCards[(int)BoardCardsIndexes.Turn];
            if (street >= 3) boardCards += handHistory.CommunityCards[(int)BoardCardsIndexes.ThirdCard];

            // Each known board card is swapped into slot 2 + i2, so on the Turn the four known
            // cards fill slots 2 to 5 and slot 6 is not fixed here.
            for (int i2 = 0; i2 < boardCards.Length / 2; i2++)
            {
                int suitc = 0;
                if (boardCards[2 * i2 + 1] == 's') suitc = 1 << 12;
                else if (boardCards[2 * i2 + 1] == 'h') suitc = 1 << 13;
                else if (boardCards[2 * i2 + 1] == 'd') suitc = 1 << 14;
                else if (boardCards[2 * i2 + 1] == 'c') suitc = 1 << 15;

                int nc = PokerAssistant.Library.FastEvaluator.find_card((int)Card.CardValues[boardCards[2 * i2].ToString()], suitc, cardsc);
                int tc = cardsc[nc];
                cardsc[nc] = cardsc[2 + i2];
                cardsc[2 + i2] = tc;
            }

            pot_equity temp = new pot_equity();

            // Per-opponent tables whose first index is the opponent's id; with 10 slots, an
            // eleventh counted opponent would index past the end. In the 13x13 preflop tables the
            // diagonal holds pairs, cells with row greater than column hold suited hands and cells
            // with row less than column hold offsuit hands. draws uses one 0..51 index per card: 1
            // means inside the cut, other values come from the opponent's draw_matrix, and an
            // exact 0 rules that holding out.
            bool[, ,] in_preflop = new bool[10, 52, 52], in_preflop_shortstack = new bool[10, 52, 52];
            float[, ,] draws = new float[10, 52, 52];
            // id counts the opponents admitted by the loop and becomes their table index;
            // strongest_man_id remembers which of those indexes gets its cards from the range list
            // during the deals.
            int strongest_man_id = 0;
            int id = 0;

            // -1 marks that no opponent has been seen yet, so the first admitted opponent always
            // becomes the strongest.
            float strongest_man_range = -1;

            // Candidates are the players with a commitment entry on this street; those whose
            // InHand flag is false and the acting player are skipped, so ids run 0, 1, 2 only over
            // live opponents.
            foreach (String villain in action.ThisStreetCommitment.Keys)
            {
                if ((bool)action.InHand[villain] == false)
                    continue;

                if (villain == action.PlayerName)
                {
                    continue;
                }

                // hand_range carries two encodings. At or below 1 it is a percentile cut and a
                // holding counts when its percentile is at most the cut; above 1 the cut becomes 1
                // - 1/hand_range and a holding counts when its percentile is at least that.
                // Example: 0.2 admits percentiles up to 0.2, while 4 gives 1 - 0.25 = 0.75 and
                // admits 0.75 and above.
                float villain_percentile = (collective_range[villain] as hand_distribution).hand_range;
                if ((collective_range[villain] as hand_distribution).hand_range <= 1)
                {
                    if (street == 0)
                    {
                        // Preflop, hand classes are keyed like "AA", "AKs" and "AKo" from
                        // Card.AllCards, and each class is tested against the deep-stack and
                        // short-stack percentile tables into separate matrices. i2 is the row of
                        // the first rank, so suited classes land at [i2, j2] below the diagonal
                        // and offsuit ones at [j2, i2] above it.
                        for (int i2 = 0; i2 < 13; i2++)
                        {
                            if ((float)HandHistory.deepstack_percentile[Card.AllCards[i2] + Card.AllCards[i2]] <= villain_percentile) in_preflop[id, i2, i2] = true;
                            if ((float)HandHistory.shortstack_percentile[Card.AllCards[i2] + Card.AllCards[i2]] <= villain_percentile) in_preflop_shortstack[id, i2, i2] = true;
                            for (int j2 = 0; j2 < i2; j2++)
                            {
                                if ((float)HandHistory.deepstack_percentile[Card.AllCards[i2] + Card.AllCards[j2] + "s"] <= villain_percentile) in_preflop[id, i2, j2] = true;
                                if ((float)HandHistory.deepstack_percentile[Card.AllCards[i2] + Card.AllCards[j2] + "o"] <= villain_percentile) in_preflop[id, j2, i2] = true;
                                if ((float)HandHistory.shortstack_percentile[Card.AllCards[i2] + Card.AllCards[j2] + "s"] <= villain_percentile) in_preflop_shortstack[id, i2, j2] = true;
                                if ((float)HandHistory.shortstack_percentile[Card.AllCards[i2] + Card.AllCards[j2] + "o"] <= villain_percentile) in_preflop_shortstack[id, j2, i2] = true;
                            }
                        }
                    }
                    else
                    {
                        // MadeHands tests the HeroName player's cards, which need not be the
                        // acting player's, against this opponent's cut; it is reassigned for every
                        // postflop opponent, so the stored value is the one for the last opponent
                        // processed.
                        String hero = (handHistory.Players[handHistory.HeroName] as Player).Cards;
                        bool _made = false;
                        if ((float)handHistory.absolute_percentile[hero] <= villain_percentile) _made = true;
                        temp.MadeHands = _made;

                        // Walks each unordered pair of the 52 card indexes once (j2 < i2) and
                        // writes both orders. A pair inside the percentile cut scores 1; outside
                        // it the opponent's draw_matrix value for that order is copied, so draw
                        // holdings can still count later while an exact 0 excludes the pair.
                        for (int i2 = 1; i2 < 52; i2++)
                        {
                            for (int j2 = 0; j2 < i2; j2++)
                            {
                                // key is rank and suit text of both cards taken from Card.CardName
                                // and Card.CardSuit, the same format absolute_percentile is
                                // indexed with for the hero's Cards string above.
                                String key = Card.CardName[i2].ToString() + Card.CardSuit[i2].ToString() + Card.CardName[j2].ToString() + Card.CardSuit[j2].ToString();
                                if ((float)handHistory.absolute_percentile[key] <= villain_percentile)
                                {
                                    draws[id, i2, j2] = 1;
                                    draws[id, j2, i2] = 1;
                                }
                                else
                                {
                                    draws[id, i2, j2] = (collective_range[villain] as hand_distribution).draw_matrix[i2, j2];
                                    draws[id, j2, i2] = (collective_range[villain] as hand_distribution).draw_matrix[j2, i2];
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Same table fills as the branch above, but with the cut 1 - 1/hand_range and
                    // a greater-or-equal test; for example hand_range 2 admits holdings with
                    // percentile 0.5 or higher.
                    if (street == 0)
                    {
                        for (int i2 = 0; i2 < 13; i2++)
                        {
                            if ((float)HandHistory.deepstack_percentile[Card.AllCards[i2] + Card.AllCards[i2]] >= (1 - 1 / villain_percentile)) in_preflop[id, i2, i2] = true;
                            if ((float)HandHistory.shortstack_percentile[Card.AllCards[i2] + Card.AllCards[i2]] >= (1 - 1 / villain_percentile)) in_preflop_shortstack[id, i2, i2] = true;
                            for (int j2 = 0; j2 < i2; j2++)
                            {
                                if ((float)HandHistory.deepstack_percentile[Card.AllCards[i2] + Card.AllCards[j2] + "s"] >= (1 - 1 / villain_percentile)) in_preflop[id, i2, j2] = true;
                                if ((float)HandHistory.deepstack_percentile[Card.AllCards[i2] + Card.AllCards[j2] + "o"] >= (1 - 1 / villain_percentile)) in_preflop[id, j2, i2] = true;
                                if ((float)HandHistory.shortstack_percentile[Card.AllCards[i2] + Card.AllCards[j2] + "s"] >= (1 - 1 / villain_percentile)) in_preflop_shortstack[id, i2, j2] = true;
                                if ((float)HandHistory.shortstack_percentile[Card.AllCards[i2] + Card.AllCards[j2] + "o"] >= (1 - 1 / villain_percentile)) in_preflop_shortstack[id, j2, i2] = true;
                            }
                        }
                    }
                    else
                    {
                        String hero = (handHistory.Players[handHistory.HeroName] as Player).Cards;
                        bool _made = false;
                        if ((float)handHistory.absolute_percentile[hero] >= (1 - 1 / villain_percentile)) _made = true;
                        temp.MadeHands = _made;

                        for (int i2 = 1; i2 < 52; i2++)
                        {
                            for (int j2 = 0; j2 < i2; j2++)
                            {
                                String key = Card.CardName[i2].ToString() + Card.CardSuit[i2].ToString() + Card.CardName[j2].ToString() + Card.CardSuit[j2].ToString();
                                if ((float)handHistory.absolute_percentile[key] >= (1 - 1 / villain_percentile))
                                {
                                    draws[id, i2, j2] = 1;
                                    draws[id, j2, i2] = 1;
                                }
                                else
                                {
                                    draws[id, i2, j2] = (collective_range[villain] as hand_distribution).draw_matrix[i2, j2];
                                    draws[id, j2, i2] = (collective_range[villain] as hand_distribution).draw_matrix[j2, i2];
                                }
                            }
                        }
                    }
                }


                // The smallest hand_range marks the strongest opponent. On an exact tie with the
                // current best, strongest_man_id keeps the earlier opponent but the name is
                // blanked, so a tie leaves no named opponent unless a later, smaller value
                // replaces it. Example: values 0.3, 0.3, 0.1 end with id 2 and the third player's
                // name.
                if (villain_percentile < strongest_man_range || strongest_man_range < 0)
                {
                    strongest_man_id = id;
                    strongest_man_range = villain_percentile;

                    temp.strongest_man = villain;
                }
                else if (strongest_man_range == villain_percentile) temp.strongest_man = "";


                // id advances only for opponents that passed the skips above, keeping the table
                // rows contiguous.
                id++;
            }

            // seed equals the number of cards fixed at the front of the deck, two hole cards plus
            // the known board, for example 5 on the flop and 7 with the ThirdCard entry. It is
            // handed to shuffle_deck; later code reads slots 0 to 6 as the acting player's seven
            // cards and slots from 7 on as the opponents' cards.
            int seed = 2 + boardCards.Length / 2;

            // Tallies against all opponents together. A deal adds 2 points for a win, 1 for a tie
            // and 0 for a loss, and each counted variable tracks how many deals entered its tally,
            // so equity is points / 2 / counted; for example 3 wins, 1 tie and 1 loss give 7 / 2 /
            // 5 = 0.7. The pairs differ only in which deals qualify: every kept deal, deep-stack
            // range, short-stack range, draws range, and deals where the acting player was behind
            // on an earlier street.
            long deep_equity_all = 0;
            long deep_equity_counted_all = 0;
            long short_equity_all = 0;
            long short_equity_counted_all = 0;
            long postflop_equity_all = 0;
            long postflop_equity_counted_all = 0;
            long random_equity_all = 0;
            long random_equity_counted_all = 0;
            long suckout_equity_all = 0;
            long suckout_equity_counted_all = 0;

            // Same scoring, but against the strongest opponent alone instead of the best score
            // among all opponents.
            long deep_equity_hup = 0;
            long deep_equity_counted_hup = 0;
            long short_equity_hup = 0;
            long short_equity_counted_hup = 0;
            long postflop_equity_hup = 0;
            long postflop_equity_counted_hup = 0;
            long random_equity_hup = 0;


            // When the name picked above finds no Player (a blank name after a tie, for example),
            // the as cast yields null and the fallback below takes the first player returned by
            // GetPlayersInHand.
            Player villainPlayer1 = handHistory.Players[temp.strongest_man] as Player;

            if (villainPlayer1 == null)
            {
                // s is the latest street with more than one postflop action, checking ThirdCard,
                // then Turn, and otherwise Flop. When the HoleCard action list is empty, the first
                // preflop action is passed instead of the first action of that street.
                int s = handHistory.PostflopActions[(int)BoardCardsIndexes.ThirdCard].Count > 1 ? (int)BoardCardsIndexes.ThirdCard : handHistory.PostflopActions[(int)BoardCardsIndexes.Turn].Count > 1 ? (int)BoardCardsIndexes.Turn : (int)BoardCardsIndexes.Flop;
                List<Player> playersInHand = GetPlayersInHand(handHistory, handHistory.PostflopActions[(int)BoardCardsIndexes.HoleCard].Count == 0 ? handHistory.PreflopActions[0] : handHistory.PostflopActions[s][0], false);
                villainPlayer1 = playersInHand[0];
            }

            // StrongestOpponentName exposes the chosen opponent; every range and betting test from
            // here on is about villainPlayer1.
            StrongestOpponentName = villainPlayer1.PlayerName;

            
            // Set to true and not reassigned in this method, so every block it guards runs on each
            // call.
            bool shouldCalculateEquityForPlayer1 = true;

            bool playerIsPreflopRaiser = false;
            bool playerDid3BetPreflop = false;
            bool playerDid4BetPreflop = false;
            bool playerCalled3BetPreflop = false;
            bool playerCalled4BetPreflop = false;
            bool playerLimpedThenCalledPreflop = false;
            Player playerCalledOpenRaisePreflop = null;

            if (shouldCalculateEquityForPlayer1)
            {
                // Classifies the opponent's preflop line: open raiser, 3-bettor, 4-bettor, caller
                // of a 3-bet or 4-bet, limp then call, and the open raise it called, returned as a
                // Player or null. These results choose the opponent's range and steer the filters
                // and weights below.
                playerIsPreflopRaiser = villainPlayer1 == null ? false : PlayerIsPreflopRaiser(handHistory, villainPlayer1, false);
                playerDid3BetPreflop = villainPlayer1 == null ? false : PlayerDid3BetPreflop(handHistory, villainPlayer1);
                playerDid4BetPreflop = villainPlayer1 == null ? false : PlayerDid4BetPreflop(handHistory, villainPlayer1);

                playerCalled3BetPreflop = villainPlayer1 == null ? false : PlayerCalled3BetPreflop(handHistory, villainPlayer1);
                playerCalled4BetPreflop = villainPlayer1 == null ? false : PlayerCalled4BetPreflop(handHistory, villainPlayer1);
                playerCalledOpenRaisePreflop = villainPlayer1 == null ? null : PlayerCalledOpenRaisePreflop(handHistory, villainPlayer1);
                playerLimpedThenCalledPreflop = villainPlayer1 == null ? false : PlayerLimpedThenCalledPreflop(handHistory, villainPlayer1);
            }


            // cards keeps a copy of every shuffled deck from the first pass so the second pass can
            // replay exactly the same deals.
            List<Int32[]> cards = new List<Int32[]>();
            List<String> opponentRange = new List<string>();
            // ungroupedRange holds concrete four-character combinations, rank and suit per card,
            // one per deal; opponentRange keeps grouped class keys such as "AKs", which are
            // matched against the inPreflopKey strings.
            List<String> ungroupedRange = new List<string>();
            // range3betAsAggressor is the combination set the flag_narrows tests check; it becomes
            // either the open-raise list or a copy of the opponent's own combinations.
            List<String> range3betAsAggressor = new List<string>();
            bool playerHaveMade3betFolding2betFilter = false;
            bool playerHaveMade4betFolding3betFilter = false;
            // Counts the flop, Turn and ThirdCard streets on which villainPlayer1 bet, so it
            // ranges from 0 to 3.
            int numberOfFlopPostflopBetsOrRaisesThatTheVillainThinksAreAForwardBetByThePlayer = 0;
            int nbFlopBoardFlushesPossibleForVillain = 0;
            int nbFlopBoardStraightsPossibleForVillain = 0;
            int nbTurnBoardFlushesPossibleForVillain = 0;
            int nbTurnBoardStraightsPossibleForVillain = 0;
            bool flopBetByVillain = false;
            bool turnBetByVillain = false;
            bool riverBetByVillain = false;
            bool checkedBehindOnTheFlop = false;
            bool checkedBehindOnTheTurn = false;
            bool checkedBehindOnTheRiver = false;
            bool betOrRaiseOnCurrentStreet = false;

            bool calledOffAtFlopStack = false;
            bool calledOffAtTurnStack = false;
            bool calledOffAtRiverStack = false;

            if (shouldCalculateEquityForPlayer1)
            {
                // Either making or calling a 3-bet turns on the 3-bet filter, and the same holds
                // for 4-bets.
                playerHaveMade3betFolding2betFilter = playerDid3BetPreflop || playerCalled3BetPreflop;
                playerHaveMade4betFolding3betFilter = playerDid4BetPreflop || playerCalled4BetPreflop;

                // The opponent's range comes back as grouped hand classes; UngroupHands expands
                // them into concrete combinations for the deals.
                opponentRange = GetOpponentHandRange(handHistory, villainPlayer1, playerCalledOpenRaisePreflop, playerDid3BetPreflop, playerDid4BetPreflop, playerIsPreflopRaiser, playerCalled3BetPreflop, playerCalled4BetPreflop, playerLimpedThenCalledPreflop);

                ungroupedRange.AddRange(UngroupHands(opponentRange, handHistory));

                // For a preflop raiser the combinations from the "CO" entry of
                // GetHandsToOpenRaiseWith are appended to the deal list and also become
                // range3betAsAggressor; otherwise range3betAsAggressor is a copy of the opponent's
                // combinations. Appended combinations that repeat existing ones get an extra deal
                // each.
                if (playerIsPreflopRaiser)
                {
                    range3betAsAggressor = UngroupHands(GetHandsToOpenRaiseWith()["CO"] as List<string>, handHistory);

                    ungroupedRange.AddRange(range3betAsAggressor);
                }
                else
                    range3betAsAggressor.AddRange(ungroupedRange);

                // The deal count is the combination count, and deal i gives the strongest opponent
                // combination i. Example: 40 range combinations plus 60 open-raise combinations
                // make 100 deals, whatever simulations held on entry.
                simulations = (long)ungroupedRange.Count;


                // Board texture and the opponent's street actions are read only when postflop
                // actions exist. Element 0 of each result is stored as the straight count and
                // element 1 as the flush count; the filters compare these with 16 and with each
                // other.
                if (handHistory.PostflopActions[0].Count > 0)
                {
                    int[] result = GetNbFlushStraightsPossible(handHistory, (int)BoardCardsIndexes.Flop);

                    nbFlopBoardStraightsPossibleForVillain = result[0];
                    nbFlopBoardFlushesPossibleForVillain = result[1];

                    int[] result2 = GetNbFlushStraightsPossible(handHistory, (int)BoardCardsIndexes.Turn);

                    nbTurnBoardStraightsPossibleForVillain = result2[0];
                    nbTurnBoardFlushesPossibleForVillain = result2[1];

                    // Records bets on each street, check-calls (kept in the checkedBehind
                    // variables), a bet or raise on the acting street, and calling off the stack
                    // on each street; the called-off results later cancel narrowing flags and set
                    // the removal weight to 0.
                    flopBetByVillain = PlayerBetOnStreet(handHistory, villainPlayer1, (int)BoardCardsIndexes.Flop);
                    turnBetByVillain = PlayerBetOnStreet(handHistory, villainPlayer1, (int)BoardCardsIndexes.Turn);
                    riverBetByVillain = PlayerBetOnStreet(handHistory, villainPlayer1, (int)BoardCardsIndexes.ThirdCard);
                    checkedBehindOnTheFlop = PlayerCheckCalledOnStreet(handHistory, villainPlayer1, (int)BoardCardsIndexes.Flop);
                    checkedBehindOnTheTurn = PlayerCheckCalledOnStreet(handHistory, villainPlayer1, (int)BoardCardsIndexes.Turn);
                    checkedBehindOnTheRiver = PlayerCheckCalledOnStreet(handHistory, villainPlayer1, (int)BoardCardsIndexes.ThirdCard);
                    betOrRaiseOnCurrentStreet = PlayerBetOrRaisedOnStreet(handHistory, villainPlayer1, action.Street);

                    calledOffAtFlopStack = PlayerCalledOffHisStack(handHistory, villainPlayer1, (int)BoardCardsIndexes.Flop);
                    calledOffAtTurnStack = PlayerCalledOffHisStack(handHistory, villainPlayer1, (int)BoardCardsIndexes.Turn);
                    calledOffAtRiverStack = PlayerCalledOffHisStack(handHistory, villainPlayer1, (int)BoardCardsIndexes.ThirdCard);

                    // Reset before counting so the value reflects only the three bet results just
                    // read.
                    numberOfFlopPostflopBetsOrRaisesThatTheVillainThinksAreAForwardBetByThePlayer = 0;

                    if (flopBetByVillain) numberOfFlopPostflopBetsOrRaisesThatTheVillainThinksAreAForwardBetByThePlayer++;
                    if (turnBetByVillain) numberOfFlopPostflopBetsOrRaisesThatTheVillainThinksAreAForwardBetByThePlayer++;
                    if (riverBetByVillain) numberOfFlopPostflopBetsOrRaisesThatTheVillainThinksAreAForwardBetByThePlayer++;
                }
            }

            // Keys are combinations already run through the filters in the first pass, so a
            // repeated combination is analysed once.
            Hashtable simulatedVillainHands = new Hashtable();

            

            // Removal weight handed to FilterBluffHands. It starts at 0.75, or 0.5 when a 3-bet
            // was made or called, and is overwritten by several filters inside the loop and then
            // by the rules after it; whichever assignment runs last decides the value.
            double weightRatioRemovalHand = 0.75;

            if (playerDid3BetPreflop || playerCalled3BetPreflop) weightRatioRemovalHand = 0.5;
            
            
            // First pass: builds each deal and, for the strongest opponent's combination, records
            // removal and bluff decisions; the equity totals that are returned come from the
            // second pass.
            for (Int64 i = 0; i < simulations; i++)
            {
                boardinfo board1;

                // shuffle_deck works on cardsc starting from the previous deal's order, and a copy
                // is stored; the List<int> constructor copies the array, so later shuffles leave
                // stored deals unchanged.
                PokerAssistant.Library.FastEvaluator.shuffle_deck(cardsc, seed);

                List<int> ss = new List<int>(cardsc);
                cards.Add(ss.ToArray());

                // Slots 0 to 6 form the acting player's seven cards: the two fixed hole cards and
                // five board slots, the unknown ones supplied by the shuffle. Throughout, a lower
                // evaluator score than the opponent's counts as a win for the acting player.
                int[] k = new int[7] { cardsc[0], cardsc[1], cardsc[2], cardsc[3], cardsc[4], cardsc[5], cardsc[6] };
                short score = PokerAssistant.Library.FastEvaluator.eval_7hand(k);
                // score5 is computed only on the flop (street 1) and score6 only on the flop or
                // Turn (street 2); otherwise both stay 0.
                short score5 = 0, score6 = 0;
                if (street == 1)
                    score5 = PokerAssistant.Library.FastEvaluator.eval_5hand(k);
                if (street == 1 || street == 2)
                    score6 = PokerAssistant.Library.FastEvaluator.eval_6hand(k);
                // The five board slots are kept while slots 0 and 1 are overwritten with each
                // opponent's cards in turn. The 9999 values start the search for the lowest
                // opponent score, and the bd flags start true until an opponent's holding falls
                // outside a table.
                k = new int[7] { 0, 0, k[2], k[3], k[4], k[5], k[6] };
                short score_strongest_man = 9999;
                short score5_strongest_man = 9999;
                short score6_strongest_man = 9999;
                bool bd0 = true, bd2 = true, bd3 = true;

                // Opponent i2 takes deck slots 7 + 2*i2 and 8 + 2*i2, so opponent 1 gets slots 9
                // and 10.
                for (int i2 = 0; i2 < id; i2++)
                {

                    k[0] = cardsc[7 + i2 * 2];
                    k[1] = cardsc[8 + i2 * 2];

                    if (i2 == strongest_man_id)
                    {

                        // The strongest opponent's pair is replaced by combination i of
                        // ungroupedRange, located in the current deck with GetNumberByCard.
                        k[0] = GetNumberByCard(ungroupedRange[(int)i].Substring(0, 2), cardsc);
                        k[1] = GetNumberByCard(ungroupedRange[(int)i].Substring(2, 2), cardsc);
                    }

                    short s = PokerAssistant.Library.FastEvaluator.eval_7hand(k);
                    if (s < score_strongest_man) score_strongest_man = s;

                    if (street == 1)
                    {
                        short s5 = PokerAssistant.Library.FastEvaluator.eval_5hand(k);
                        if (s5 < score5_strongest_man) score5_strongest_man = s5;
                    }
                    if (street == 1 || street == 2)
                    {
                        short s6 = PokerAssistant.Library.FastEvaluator.eval_6hand(k);
                        if (s6 < score6_strongest_man) score6_strongest_man = s6;
                    }

                    // c1 and c2 index the 13x13 preflop tables in the layout filled above: a
                    // suited holding puts the higher rank first (below the diagonal), an offsuit
                    // one the lower rank first (above it), and a pair's equal ranks land on the
                    // diagonal.
                    int c1, c2;

                    if (PokerAssistant.Library.FastEvaluator.SUIT(k[0]) == PokerAssistant.Library.FastEvaluator.SUIT(k[1]))
                    {
                        c1 = Math.Max(PokerAssistant.Library.FastEvaluator.RANK(k[0]), PokerAssistant.Library.FastEvaluator.RANK(k[1]));
                        c2 = Math.Min(PokerAssistant.Library.FastEvaluator.RANK(k[0]), PokerAssistant.Library.FastEvaluator.RANK(k[1]));
                    }
                    else
                    {
                        c1 = Math.Min(PokerAssistant.Library.FastEvaluator.RANK(k[0]), PokerAssistant.Library.FastEvaluator.RANK(k[1]));
                        c2 = Math.Max(PokerAssistant.Library.FastEvaluator.RANK(k[0]), PokerAssistant.Library.FastEvaluator.RANK(k[1]));
                    }

                    // u1 and u2 flatten rank and suit into 0..51 for the draws table: suit bit
                    // 1<<13 adds 0, 1<<14 adds 13, 1<<15 adds 26 and 1<<12 adds 39. Example: RANK
                    // 5 with suit bit 1<<15 gives 31.
                    int u1 = PokerAssistant.Library.FastEvaluator.RANK(k[0]);
                    int u2 = PokerAssistant.Library.FastEvaluator.RANK(k[1]);


                    switch (PokerAssistant.Library.FastEvaluator.SUIT(k[0]))
                    {
                        case 1 << 14:
                            u1 += 13;
                            break;
                        case 1 << 15:
                            u1 += 26;
                            break;
                        case 1 << 12:
                            u1 += 39;
                            break;
                    }

                    switch (PokerAssistant.Library.FastEvaluator.SUIT(k[1]))
                    {
                        case 1 << 14:
                            u2 += 13;
                            break;
                        case 1 << 15:
                            u2 += 26;
                            break;
                        case 1 << 12:
                            u2 += 39;
                            break;
                    }

                    // bd0, bd2 and bd3 stay true only if every opponent's holding lies in its
                    // deep-stack, short-stack and draws table respectively; one holding outside
                    // clears the flag for the deal.
                    if (in_preflop[i2, c1, c2] == false)
                        bd0 = false;
                    if (in_preflop_shortstack[i2, c1, c2] == false)
                        bd2 = false;
                    if (draws[i2, u1, u2] == 0)
                        bd3 = false;

                    // Compares the acting player's seven-card score with this opponent's alone,
                    // adding 2 for a lower score and 1 for a tie.
                    if (i2 == strongest_man_id)
                    {
                        if (score < s) random_equity_hup += 2;
                        else if (score == s) random_equity_hup += 1;


                        if (shouldCalculateEquityForPlayer1)
                        {

                            // The combination is converted back to card text, and
                            // simulatedVillainHands, checked in both orders, lets each distinct
                            // combination through the filters once.
                            string card_1 = GetCardByNumber(k[0], cardsc);
                            string card_2 = GetCardByNumber(k[1], cardsc);

                            if (simulatedVillainHands.ContainsKey(card_1 + card_2) || simulatedVillainHands.ContainsKey(card_2 + card_1)) { }
                            else
                            {
                                simulatedVillainHands.Add(card_1 + card_2, "");

                                // flag_narrows (flop) and flag_narrows2 (Turn) are set for
                                // combinations in range3betAsAggressor when that street was not
                                // checked through; flag_narrows3 (ThirdCard) needs the opponent to
                                // have bet or raised that street.
                                bool flag_narrows = ((range3betAsAggressor.Contains(card_1 + card_2) || range3betAsAggressor.Contains(card_2 + card_1)) && !CheckCheckScenarioOnStreet(handHistory, villainPlayer1, (int)BoardCardsIndexes.Flop));
                                bool flag_narrows2 = ((range3betAsAggressor.Contains(card_1 + card_2) || range3betAsAggressor.Contains(card_2 + card_1)) && !CheckCheckScenarioOnStreet(handHistory, villainPlayer1, (int)BoardCardsIndexes.Turn));
                                bool flag_narrows3 = ((range3betAsAggressor.Contains(card_1 + card_2) || range3betAsAggressor.Contains(card_2 + card_1)) && PlayerBetOrRaisedOnStreet(handHistory, villainPlayer1, (int)BoardCardsIndexes.ThirdCard));

                                // Calling off the stack on a street cancels the narrowing flag of
                                // that street and of every earlier one: flop clears the first,
                                // Turn the first two, ThirdCard all three.
                                if (calledOffAtFlopStack) flag_narrows = false;

                                if (calledOffAtTurnStack)
                                {
                                    flag_narrows = false;
                                    flag_narrows2 = false;
                                }

                                if (calledOffAtRiverStack)
                                {
                                    flag_narrows = false;
                                    flag_narrows2 = false;
                                    flag_narrows3 = false;
                                }

                                // True when any street flag survived; it admits the combination to
                                // the filters even if its class is not in opponentRange.
                                bool flag_narrows_hand = (flag_narrows || flag_narrows2 || flag_narrows3) && (range3betAsAggressor.Contains(card_1 + card_2) || range3betAsAggressor.Contains(card_2 + card_1));

                                // Builds the grouped class key in both rank orders, with no suffix
                                // for a pair, "s" for equal suits and "o" otherwise: "Kh" with
                                // "Qh" gives "KQs" and "QKs", so opponentRange matches whichever
                                // order it stores.
                                string inPreflopKey1 = card_1[0].ToString() + card_2[0].ToString() + (card_1[0].Equals(card_2[0]) ? "" : (card_1[1].Equals(card_2[1]) ? "s" : "o"));
                                string inPreflopKey2 = card_2[0].ToString() + card_1[0].ToString() + (card_1[0].Equals(card_2[0]) ? "" : (card_1[1].Equals(card_2[1]) ? "s" : "o"));

                                // Protection flag: once set, every removal recorded for this
                                // combination is undone at the end of the block.
                                bool flag_narrows_in_preflop_range = false;
                                string strongest_man_best_hand;

                                // Postflop filtering applies only to combinations in the
                                // opponent's grouped range or flagged by the narrowing tests; on
                                // street 0 nothing is recorded here.
                                if (street > 0 && (opponentRange.Contains(inPreflopKey1) || opponentRange.Contains(inPreflopKey2) || flag_narrows_hand))
                                {
                                    if (!flag_narrows_hand && !opponentRange.Contains(inPreflopKey1) && !opponentRange.Contains(inPreflopKey2))
                                    {
                                        if (!handsToRemoveFromEquityCalculation.ContainsKey(card_1 + card_2)) handsToRemoveFromEquityCalculation.Add(card_1 + card_2, 0);
                                    }
                                    else
                                    {

                                        // With exactly two opponent bets and a Turn flush or
                                        // straight count above 16: a combination pairing the flop
                                        // with a card placed no later than "8" in
                                        // Card.AllCardsList is removed at the Turn unless it
                                        // passes canMakeOESDWithHand on the flop and the opponent
                                        // did not call off there; an unpaired combination is
                                        // removed at the Turn unless it passes
                                        // HandIsTopPairOrBetter on the Turn.
                                        if (numberOfFlopPostflopBetsOrRaisesThatTheVillainThinksAreAForwardBetByThePlayer == 2 && (nbTurnBoardFlushesPossibleForVillain > 16 || nbTurnBoardStraightsPossibleForVillain > 16))
                                        {
                                            string pairedCard = null;

                                            if ((pairedCard = HandIsPaired(handHistory, card_1, card_2, (int)BoardCardsIndexes.Flop)) != null)
                                            {
                                                if (Card.AllCardsList.IndexOf(pairedCard[0].ToString()) <= Card.AllCardsList.IndexOf("8") && (!canMakeOESDWithHand(handHistory, card_1, card_2, (int)BoardCardsIndexes.Flop) || calledOffAtFlopStack))
                                                {
                                                    // Each removal stores a street index (or the
                                                    // literals 0 and 1), and bluff entries store a
                                                    // street index too; the two values are compared when
                                                    // bluff candidates are filtered after the loop.
                                                    if (!handsToRemoveFromEquityCalculation.ContainsKey(card_1 + card_2)) handsToRemoveFromEquityCalculation.Add(card_1 + card_2, (int)BoardCardsIndexes.Turn);
                                                }
                                            }
                                            else if (!HandIsTopPairOrBetter(handHistory, card_1, card_2, (int)BoardCardsIndexes.Turn, false, false, out strongest_man_best_hand, false, false))
                                            {
                                                if (!handsToRemoveFromEquityCalculation.ContainsKey(card_1 + card_2)) handsToRemoveFromEquityCalculation.Add(card_1 + card_2, (int)BoardCardsIndexes.Turn);
                                            }
                                        }

                                        // Acting on ThirdCard after three opponent bets, or bets
                                        // on both Turn and ThirdCard, drops the weight to 0.35;
                                        // passing HandIsTopPairOrBetter on the flop, Turn and
                                        // ThirdCard after three bets protects the combination.
                                        if (action.Street == (int)BoardCardsIndexes.ThirdCard)
                                        {
                                            if (numberOfFlopPostflopBetsOrRaisesThatTheVillainThinksAreAForwardBetByThePlayer == 3 || (turnBetByVillain && riverBetByVillain))
                                            {
                                                weightRatioRemovalHand = 0.35;

                                                if (numberOfFlopPostflopBetsOrRaisesThatTheVillainThinksAreAForwardBetByThePlayer == 3 && HandIsTopPairOrBetter(handHistory, card_1, card_2, (int)BoardCardsIndexes.Flop, false, false, out strongest_man_best_hand, false, false) && HandIsTopPairOrBetter(handHistory, card_1, card_2, (int)BoardCardsIndexes.Turn, false, false, out strongest_man_best_hand, false, false) && HandIsTopPairOrBetter(handHistory, card_1, card_2, (int)BoardCardsIndexes.ThirdCard, false, false, out strongest_man_best_hand, false, false))
                                                {
                                                    flag_narrows_in_preflop_range = true;
                                                }

                                                if (flag_narrows && canMakeDrawWithHand(handHistory, card_1, card_2, (int)BoardCardsIndexes.Flop))
                                                {
                                                    if (!bluffHands.ContainsKey(card_1 + card_2))
                                                    {
                                                        bluffHands.Add(card_1 + card_2, (int)BoardCardsIndexes.Flop);
                                                    }
                                                }
                                            }
                                        }

                                        // A flop-narrowed combination that passes
                                        // canMakeDrawWithHand on the flop becomes a bluff
                                        // candidate at the Flop index; an existing entry is kept
                                        // as is.
                                        if (flag_narrows && canMakeDrawWithHand(handHistory, card_1, card_2, (int)BoardCardsIndexes.Flop))
                                        {
                                            if (!bluffHands.ContainsKey(card_1 + card_2))
                                            {
                                                bluffHands.Add(card_1 + card_2, (int)BoardCardsIndexes.Flop);
                                            }
                                        }

                                        // Check-check results per street choose among the flop
                                        // filters below and feed the Turn and ThirdCard filters.
                                        bool flopCheckCalled = CheckCheckScenarioOnStreet(handHistory, villainPlayer1, (int)BoardCardsIndexes.Flop);
                                        bool turnCheckCalled = CheckCheckScenarioOnStreet(handHistory, villainPlayer1, (int)BoardCardsIndexes.Turn);
                                        bool riverCheckCalled = CheckCheckScenarioOnStreet(handHistory, villainPlayer1, (int)BoardCardsIndexes.ThirdCard);

                                        bool noFilter = false;

                                        // Against a 3-bet line where the flop was not checked
                                        // through, the weight becomes 0.5 and a combination
                                        // without a middle pair on the flop is removed at the Turn
                                        // and loses its bluff entry. Pocket pairs placed at or
                                        // after "T" in Card.AllCardsList are exempt; unpaired
                                        // combinations are tested.
                                        if (playerHaveMade3betFolding2betFilter && !flopCheckCalled)
                                        {
                                            weightRatioRemovalHand = 0.5;

                                            bool flag_narrows_playerHaveMade3betFolding2betFilter;

                                            if (Card.AllCardsList.IndexOf(card_1[0].ToString()) < Card.AllCardsList.IndexOf("T") || !card_1[0].Equals(card_2[0]))
                                            {
                                                flag_narrows_playerHaveMade3betFolding2betFilter = !HandHasMiddlePairOnStreet(handHistory, (int)BoardCardsIndexes.Flop, card_1, card_2);
                                            }
                                            else
                                            {
                                                flag_narrows_playerHaveMade3betFolding2betFilter = false;
                                            }

                                            if (flag_narrows_playerHaveMade3betFolding2betFilter)
                                            {
                                                if (!handsToRemoveFromEquityCalculation.ContainsKey(card_1 + card_2)) handsToRemoveFromEquityCalculation.Add(card_1 + card_2, (int)BoardCardsIndexes.Turn);
                                                if (bluffHands.ContainsKey(card_1 + card_2)) bluffHands.Remove(card_1 + card_2);
                                            }
                                        }
                                        else
                                        {
                                            // No flop filter is applied when the opponent was not
                                            // the preflop aggressor, the flop was checked through
                                            // and the opponent made the first flop action.
                                            if (!PlayerIsPreflopAggressor(handHistory, villainPlayer1) && flopCheckCalled == true && handHistory.PostflopActions[(int)BoardCardsIndexes.Flop][0].PlayerName.Equals(villainPlayer1.PlayerName))
                                            {
                                                
                                            }
                                            else
                                            {
                                                // Flop checked through: a combination passing
                                                // HandIsTopPairOrBetter on the flop is removed with
                                                // the literal 1 unless an exception applies.
                                                // strongest_man_best_hand is the rank that made the
                                                // pair, so tFlag is the other hole card's rank, and
                                                // a kicker placed no later than "9" in
                                                // Card.AllCardsList keeps the combination.
                                                if (flopCheckCalled)
                                                {
                                                    string flopBoard = handHistory.CommunityCards[(int)BoardCardsIndexes.Flop];

                                                    strongest_man_best_hand = null;

                                                    if (HandIsTopPairOrBetter(handHistory, card_1, card_2, (int)BoardCardsIndexes.Flop, false, false, out strongest_man_best_hand, false, false))
                                                    {
                                                        bool shouldRemoveHand = true;

                                                        if (strongest_man_best_hand != null)
                                                        {
                                                            string tFlag = card_1[0].ToString().Equals(strongest_man_best_hand) ? card_2[0].ToString() : card_1[0].ToString();

                                                            if (Card.AllCardsList.IndexOf(tFlag) <= Card.AllCardsList.IndexOf("9"))
                                                            {
                                                                shouldRemoveHand = false;
                                                            }
                                                        }

                                                        // Jacob is a local alias for Calculator.Talvotor.
                                                        // Second exception: on a flop whose suit characters
                                                        // 1, 3 and 5 all differ and whose flush count is
                                                        // below 16, three of a kind using at least one hole
                                                        // card keeps the combination; the analysis runs only
                                                        // when the earlier tests hold, because && stops at
                                                        // the first false test.
                                                        board1 = new boardinfo();
                                                            
                                                        if (handHistory.CommunityCards[(int)BoardCardsIndexes.Flop][1] != handHistory.CommunityCards[(int)BoardCardsIndexes.Flop][3] &&
                                                            handHistory.CommunityCards[(int)BoardCardsIndexes.Flop][1] != handHistory.CommunityCards[(int)BoardCardsIndexes.Flop][5] &&
                                                            handHistory.CommunityCards[(int)BoardCardsIndexes.Flop][3] != handHistory.CommunityCards[(int)BoardCardsIndexes.Flop][5] &&
                                                            nbFlopBoardFlushesPossibleForVillain < 16 && ((board1 = Jacob.AnalyzeHandCustomHoleCards(handHistory, (int)BoardCardsIndexes.Flop, true, card_1, card_2)).madehand == postflophand.k3ofKind))
                                                        {
                                                            if (board1.holesused > 0)
                                                            {
                                                                shouldRemoveHand = false;
                                                            }
                                                        }

                                                        if (shouldRemoveHand && flag_narrows_in_preflop_range == false)
                                                        {
                                                            if (!handsToRemoveFromEquityCalculation.ContainsKey(card_1 + card_2)) handsToRemoveFromEquityCalculation.Add(card_1 + card_2, 1);
                                                            if (bluffHands.ContainsKey(card_1 + card_2)) bluffHands.Remove(card_1 + card_2);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // Flop not checked through: the weight becomes 0.25
                                                    // when the opponent was the preflop aggressor and
                                                    // matches the flop bet-call test with both flags
                                                    // true, otherwise 0.5.
                                                    bool villainPlayerIsAggressor = PlayerIsPreflopAggressor(handHistory, villainPlayer1) && BetCallScenarioOnStreet(handHistory, (int)BoardCardsIndexes.Flop, villainPlayer1, true, true);

                                                    if (villainPlayerIsAggressor) weightRatioRemovalHand = 0.25;
                                                    else weightRatioRemovalHand = 0.50;

                                                    // On a flop with two equal ranks (characters 0, 2
                                                    // and 4) where the opponent did not bet and the
                                                    // combination fails canMakeDrawWithHand, a class in
                                                    // overCardsList is exempt from the filters below.
                                                    List<String> overCardsList = new List<string>() { "22", "33", "44", "55", "66", "77", "88", "99", "TT", "JJ", "QQ", "KK", "AA", "AJo", "AQo", "AKo", "AJs", "AQs", "AKs" };

                                                    strongest_man_best_hand = null;

                                                    bool shouldFilterHand = true;

                                                    if (handHistory.CommunityCards[(int)BoardCardsIndexes.Flop][0].Equals(handHistory.CommunityCards[(int)BoardCardsIndexes.Flop][2]) || handHistory.CommunityCards[(int)BoardCardsIndexes.Flop][0].Equals(handHistory.CommunityCards[(int)BoardCardsIndexes.Flop][4]) || handHistory.CommunityCards[(int)BoardCardsIndexes.Flop][2].Equals(handHistory.CommunityCards[(int)BoardCardsIndexes.Flop][4]))
                                                        if (!flopBetByVillain && !canMakeDrawWithHand(handHistory, card_1, card_2, (int)BoardCardsIndexes.Flop))
                                                            shouldFilterHand = !overCardsList.Contains(inPreflopKey1) && !overCardsList.Contains(inPreflopKey2);

                                                    if (shouldFilterHand)
                                                    {
                                                        // Inside the filter a flop-narrowed combination that
                                                        // passes canMakeDrawWithHand becomes a bluff
                                                        // candidate instead of being examined for removal.
                                                        if (flag_narrows && canMakeDrawWithHand(handHistory, card_1, card_2, (int)BoardCardsIndexes.Flop))
                                                        {
                                                            if (!bluffHands.ContainsKey(card_1 + card_2))
                                                            {
                                                                bluffHands.Add(card_1 + card_2, (int)BoardCardsIndexes.Flop);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            bool shouldConsiderHand;

                                                            // Pocket pairs are considered only when placed
                                                            // before the flop's middle card in Card.AllCardsList
                                                            // (or no middle card exists) and not matching the
                                                            // bottom card; other pairs skip removal. Unpaired
                                                            // combinations are always considered.
                                                            if (card_1[0].Equals(card_2[0]))
                                                            {
                                                                if (GetMiddleCardOnStreet(handHistory, (int)BoardCardsIndexes.Flop) == null || Card.AllCardsList.IndexOf(card_1[0].ToString()) < Card.AllCardsList.IndexOf(GetMiddleCardOnStreet(handHistory, (int)BoardCardsIndexes.Flop)[0].ToString()))
                                                                    shouldConsiderHand = GetBottomCardOnStreet(handHistory, (int)BoardCardsIndexes.Flop) == null || !card_1[0].Equals(GetBottomCardOnStreet(handHistory, (int)BoardCardsIndexes.Flop)[0]);
                                                                else
                                                                    shouldConsiderHand = false;
                                                            }
                                                            else
                                                            {
                                                                shouldConsiderHand = true;
                                                            }

                                                            // A considered combination failing
                                                            // HandIsTopPairOrBetter on the flop is removed with
                                                            // the literal 1, except pocket pairs against an
                                                            // aggressor opponent and, through sss, pairs placed
                                                            // at or after "T" in 3-bet or 4-bet lines where the
                                                            // Turn (and on later streets also ThirdCard) was
                                                            // checked through.
                                                            if (shouldConsiderHand && !HandIsTopPairOrBetter(handHistory, card_1, card_2, (int)BoardCardsIndexes.Flop, false, false, out strongest_man_best_hand, false, false))
                                                            {
                                                                if (!(villainPlayerIsAggressor && card_1[0].Equals(card_2[0])))
                                                                {
                                                                    bool sss = (playerHaveMade3betFolding2betFilter || playerHaveMade4betFolding3betFilter) && card_1[0].Equals(card_2[0]) && Card.AllCardsList.IndexOf(card_1[0].ToString()) >= Card.AllCardsList.IndexOf("T") && ((action.Street > (int)BoardCardsIndexes.Turn && turnCheckCalled && riverCheckCalled) || (action.Street == (int)BoardCardsIndexes.Turn && turnCheckCalled));

                                                                    if (!sss)
                                                                    {
                                                                        bool shouldRemove;

                                                                        // In a single-raised pot with a flop bet-call by the
                                                                        // opponent, a pocket pair on a flop with a middle
                                                                        // card is removed only when placed before that
                                                                        // middle card; any other combination here is
                                                                        // removed. Protected combinations are not added.
                                                                        if (PotIsSingleRaisedPreflop(handHistory) && BetCallScenarioOnStreet(handHistory, (int)BoardCardsIndexes.Flop, villainPlayer1, false, true) && card_1[0].Equals(card_2[0]) && GetMiddleCardOnStreet(handHistory, (int)BoardCardsIndexes.Flop) != null)
                                                                            shouldRemove = Card.AllCardsList.IndexOf(card_1[0].ToString()) < Card.AllCardsList.IndexOf(GetMiddleCardOnStreet(handHistory, (int)BoardCardsIndexes.Flop)[0].ToString());
                                                                        else
                                                                            shouldRemove = true;

                                                                        if (shouldRemove && !handsToRemoveFromEquityCalculation.ContainsKey(card_1 + card_2) && flag_narrows_in_preflop_range == false) handsToRemoveFromEquityCalculation.Add(card_1 + card_2, 1);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }

                                        }
                                        // Turn-level filters run when acting on the Turn or later;
                                        // a Turn-narrowed combination passing canMakeDrawWithHand
                                        // on the Turn becomes a bluff candidate at the Turn index.
                                        if (action.Street >= (int)BoardCardsIndexes.Turn)
                                        {
                                            if (flag_narrows2 && canMakeDrawWithHand(handHistory, card_1, card_2, (int)BoardCardsIndexes.Turn))
                                            {
                                                if (!bluffHands.ContainsKey(card_1 + card_2))
                                                {
                                                    bluffHands.Add(card_1 + card_2, (int)BoardCardsIndexes.Turn);
                                                }
                                            }

                                            if (turnCheckCalled)
                                            {

                                                string previousBoardCards = handHistory.CommunityCards[(int)BoardCardsIndexes.Flop];
                                                previousBoardCards += handHistory.CommunityCards[(int)BoardCardsIndexes.Turn];

                                                strongest_man_best_hand = null;

                                                bool shouldRemoveHand = true;

                                                // After a raise, re-raise and call on the flop, a
                                                // combination is protected when an unpaired hand
                                                // holds the flop's highest rank with the other card
                                                // at or after "Q" in Card.AllCardsList, makes k2Pair
                                                // on the flop, or makes a full house or quads on a
                                                // Turn that paired a previously unpaired board; the
                                                // rest are removed at the Turn.
                                                if (RaiseReraiseCallOnStreet(handHistory, (int)BoardCardsIndexes.Flop))
                                                {
                                                    string highestCardOnFlop = GetHighestCardOnTheBoard(handHistory, (int)BoardCardsIndexes.Flop);

                                                    if (highestCardOnFlop != null && (card_1[0].Equals(highestCardOnFlop[0]) || card_2[0].Equals(highestCardOnFlop[0])))
                                                    {
                                                        if (!card_1[0].Equals(card_2[0]))
                                                        {
                                                            if (card_1[0].Equals(highestCardOnFlop[0]) && Card.AllCardsList.IndexOf(card_2[0].ToString()) >= Card.AllCardsList.IndexOf("Q"))
                                                            {
                                                                flag_narrows_in_preflop_range = true;
                                                            }
                                                            else if (card_2[0].Equals(highestCardOnFlop[0]) && Card.AllCardsList.IndexOf(card_1[0].ToString()) >= Card.AllCardsList.IndexOf("Q"))
                                                            {
                                                                flag_narrows_in_preflop_range = true;
                                                            }
                                                        }
                                                    }

                                                    board1 = Jacob.AnalyzeHand(handHistory, (int)BoardCardsIndexes.Flop, card_1, card_2);

                                                    if (board1.madehand == postflophand.k2Pair)
                                                    {
                                                        flag_narrows_in_preflop_range = true;
                                                    }

                                                    // These two analyses look at the board without hole
                                                    // cards; kNoPair on the flop followed by kPair on
                                                    // the Turn means the Turn card paired the board.
                                                    board1 = Jacob.AnalyzeHand(handHistory, (int)BoardCardsIndexes.Flop, false);
                                                    boardinfo board2 = Jacob.AnalyzeHand(handHistory, (int)BoardCardsIndexes.Turn, false);

                                                    if (board1.madehand == postflophand.kNoPair && board2.madehand == postflophand.kPair)
                                                    {
                                                        boardinfo board3 = Jacob.AnalyzeHand(handHistory, (int)BoardCardsIndexes.Turn, card_1, card_2);

                                                        if (board3.madehand == postflophand.kFullHouse || board3.madehand == postflophand.k4ofKind)
                                                        {
                                                            flag_narrows_in_preflop_range = true;
                                                        }
                                                    }

                                                    if (flag_narrows_in_preflop_range == false)
                                                    {                                                                                                                
                                                        if (!handsToRemoveFromEquityCalculation.ContainsKey(card_1 + card_2)) handsToRemoveFromEquityCalculation.Add(card_1 + card_2, (int)BoardCardsIndexes.Turn);
                                                    }
                                                }
                                                else if (PlayerRaisedOnStreet(handHistory, villainPlayer1, (int)BoardCardsIndexes.Flop))
                                                {
                                                    // Opponent raised the flop on a board with zero
                                                    // flush and straight counts: a combination passing
                                                    // HandIsTopPairOrBetter on the Turn is removed. A
                                                    // weaker one is examined only when the Turn entry is
                                                    // the board's highest card, and is kept if unpaired
                                                    // and holding the flop's highest rank, a pocket pair
                                                    // placed before the Turn card, paired on the flop,
                                                    // or an ace with a card at or after "J"; otherwise
                                                    // removed.
                                                    if (nbFlopBoardFlushesPossibleForVillain == 0 && nbFlopBoardStraightsPossibleForVillain == 0)
                                                    {
                                                        
                                                        if (!HandIsTopPairOrBetter(handHistory, card_1, card_2, (int)BoardCardsIndexes.Turn, false, false, out strongest_man_best_hand, false, false))
                                                        {
                                                            string t1 = GetHighestCardOnTheBoard(handHistory, (int)BoardCardsIndexes.Turn);
                                                            string t2 = GetHighestCardOnTheBoard(handHistory, (int)BoardCardsIndexes.Flop);

                                                            if (t1 != null && t1.Equals(handHistory.CommunityCards[(int)BoardCardsIndexes.Turn]))
                                                            {
                                                                if (!card_1[0].Equals(card_2[0]) && (card_1[0].Equals(t2[0]) || card_2[0].Equals(t2[0])))
                                                                {
                                                                    flag_narrows_in_preflop_range = true;
                                                                }
                                                                else if (card_1[0].Equals(card_2[0]) && Card.AllCardsList.IndexOf(card_1[0].ToString()) < Card.AllCardsList.IndexOf(t1[0].ToString()))
                                                                {
                                                                    flag_narrows_in_preflop_range = true;
                                                                }
                                                                else if (HandIsPaired(handHistory, card_1, card_2, (int)BoardCardsIndexes.Flop) != null)
                                                                {
                                                                    flag_narrows_in_preflop_range = true;
                                                                }
                                                                else if ((card_1[0].Equals('A') && Card.AllCardsList.IndexOf(card_2[0].ToString()) >= Card.AllCardsList.IndexOf("J")) || (card_2[0].Equals('A') && Card.AllCardsList.IndexOf(card_1[0].ToString()) >= Card.AllCardsList.IndexOf("J")))
                                                                {
                                                                    flag_narrows_in_preflop_range = true;
                                                                }
                                                                else
                                                                {
                                                                    if (!handsToRemoveFromEquityCalculation.ContainsKey(card_1 + card_2)) handsToRemoveFromEquityCalculation.Add(card_1 + card_2, (int)BoardCardsIndexes.Turn);
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (!handsToRemoveFromEquityCalculation.ContainsKey(card_1 + card_2)) handsToRemoveFromEquityCalculation.Add(card_1 + card_2, (int)BoardCardsIndexes.Turn);
                                                        }
                                                    }

                                                    // A protected combination is cleared from the
                                                    // removal table in both card orders.
                                                    if (flag_narrows_in_preflop_range)
                                                    {
                                                        if (handsToRemoveFromEquityCalculation.ContainsKey(card_1 + card_2)) handsToRemoveFromEquityCalculation.Remove(card_1 + card_2);
                                                        if (handsToRemoveFromEquityCalculation.ContainsKey(card_2 + card_1)) handsToRemoveFromEquityCalculation.Remove(card_2 + card_1);
                                                    }
                                                }

                                                // After the Turn was checked through, a combination
                                                // passing HandIsTopPairOrBetter on the Turn is
                                                // removed at the Turn unless shouldRemoveHand is
                                                // cleared by: a kicker placed no later than "9"; a
                                                // bottom pair on the Turn or middle pair on the flop
                                                // with a flop bet-call; the opponent acting first on
                                                // the Turn after check-calling the flop; or a 3-bet
                                                // or 4-bet line with both Turn counts below 16.
                                                if (HandIsTopPairOrBetter(handHistory, card_1, card_2, (int)BoardCardsIndexes.Turn, false, false, out strongest_man_best_hand, false, false))
                                                {
                                                    if (strongest_man_best_hand != null)
                                                    {
                                                        string tFlag = card_1[0].ToString().Equals(strongest_man_best_hand) ? card_2[0].ToString() : card_1[0].ToString();

                                                        if (Card.AllCardsList.IndexOf(tFlag) <= Card.AllCardsList.IndexOf("9"))
                                                        {
                                                            shouldRemoveHand = false;
                                                        }
                                                    }                                                    

                                                    if (shouldRemoveHand &&
                                                        (HandHasBottomPairOnStreet(handHistory, (int)BoardCardsIndexes.Turn, card_1, card_2) || HandHasMiddlePairOnStreet(handHistory, (int)BoardCardsIndexes.Flop, card_1, card_2)) &&
                                                        BetCallScenarioOnStreet(handHistory, (int)BoardCardsIndexes.Flop, villainPlayer1, false, true))
                                                    {
                                                        shouldRemoveHand = false;
                                                    }

                                                    if (shouldRemoveHand &&  
                                                        handHistory.PostflopActions[(int)BoardCardsIndexes.Turn][0].PlayerName.Equals(villainPlayer1.PlayerName) &&
                                                        PlayerCheckCalledOnStreet(handHistory, villainPlayer1, (int)BoardCardsIndexes.Flop)
                                                        )
                                                    {
                                                        shouldRemoveHand = false;
                                                    }

                                                    if (shouldRemoveHand && (playerHaveMade3betFolding2betFilter || playerHaveMade4betFolding3betFilter) && (nbTurnBoardFlushesPossibleForVillain < 16 && nbTurnBoardStraightsPossibleForVillain < 16))
                                                    {
                                                        shouldRemoveHand = false;
                                                    }

                                                    // After a flop bet-call with the flop not checked
                                                    // through, removal stands only if both Turn counts
                                                    // exceed 16, at least one grew from the flop and the
                                                    // combination makes three of a kind with a hole card
                                                    // on the Turn. Example: Turn flushes 20 and
                                                    // straights 18 with flop flushes 12 and such trips
                                                    // keep the removal.
                                                    if (shouldRemoveHand && !flopCheckCalled && BetCallScenarioOnStreet(handHistory, (int)BoardCardsIndexes.Flop, villainPlayer1, false, true))
                                                    {
                                                        if (nbTurnBoardFlushesPossibleForVillain > 16 && nbTurnBoardStraightsPossibleForVillain > 16 && (nbTurnBoardFlushesPossibleForVillain > nbFlopBoardFlushesPossibleForVillain || nbTurnBoardStraightsPossibleForVillain > nbFlopBoardStraightsPossibleForVillain) && (board1 = Jacob.AnalyzeHandCustomHoleCards(handHistory, (int)BoardCardsIndexes.Turn, true, card_1, card_2)).madehand == postflophand.k3ofKind && board1.holesused > 0)
                                                            shouldRemoveHand = true;
                                                        else
                                                            shouldRemoveHand = false;
                                                    }

                                                    if (shouldRemoveHand == false && PostflopStreetIsReraised(handHistory, (int)BoardCardsIndexes.Flop)) shouldRemoveHand = false;
                                                    
                                                    if (shouldRemoveHand && flag_narrows_in_preflop_range == false)
                                                    {
                                                        if (!handsToRemoveFromEquityCalculation.ContainsKey(card_1 + card_2)) handsToRemoveFromEquityCalculation.Add(card_1 + card_2, (int)BoardCardsIndexes.Turn);
                                                        if (bluffHands.ContainsKey(card_1 + card_2)) bluffHands.Remove(card_1 + card_2);
                                                    }
                                                }

                                            }
                                            // Flop checked through: four Turn cases are tried in
                                            // order, the first match applying: a Turn bet-call in
                                            // either flag form with three cards of one suit on the
                                            // Turn board, a hero check-raise on the Turn, a Turn
                                            // bet-call with both flags true, and an opponent Turn
                                            // bet.
                                            if (flopCheckCalled)
                                            {
                                                // With three of one suit on the Turn board, a
                                                // combination failing HandIsTopPairOrBetter is kept
                                                // only when an unpaired hole card matches one of the
                                                // board cards between top and bottom; everything
                                                // else, including combinations that pass, is removed
                                                // at the Turn.
                                                if ((BetCallScenarioOnStreet(handHistory, (int)BoardCardsIndexes.Turn, villainPlayer1, true, false) || BetCallScenarioOnStreet(handHistory, (int)BoardCardsIndexes.Turn, villainPlayer1, false, false)) && GetSuitWithXOccurrencesOnTheBoard(handHistory, (int)BoardCardsIndexes.Turn, 3) != null)
                                                {
                                                    List<String> lThreeToFlushIfVillain3BetHandBoardMiddleCards = GetMiddleBoardCardsBetweenTopAndBottom(handHistory, (int)BoardCardsIndexes.Turn);

                                                    if (!HandIsTopPairOrBetter(handHistory, card_1, card_2, (int)BoardCardsIndexes.Turn, false, false, out strongest_man_best_hand, false, false))
                                                    {
                                                        foreach (String t1 in lThreeToFlushIfVillain3BetHandBoardMiddleCards)
                                                        {
                                                            if ((card_1[0] == t1[0] || card_2[0] == t1[0]) && !card_1[0].Equals(card_2[0]))
                                                            {
                                                                flag_narrows_in_preflop_range = true;
                                                                break;
                                                            }
                                                        }

                                                        if (flag_narrows_in_preflop_range == false)
                                                        {
                                                            if (!handsToRemoveFromEquityCalculation.ContainsKey(card_1 + card_2)) handsToRemoveFromEquityCalculation.Add(card_1 + card_2, (int)BoardCardsIndexes.Turn);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (!handsToRemoveFromEquityCalculation.ContainsKey(card_1 + card_2)) handsToRemoveFromEquityCalculation.Add(card_1 + card_2, (int)BoardCardsIndexes.Turn);
                                                    }
                                                }
                                                else if (PlayerCheckRaisedOnStreet(handHistory, handHistory.Players[handHistory.HeroName] as Player, (int)BoardCardsIndexes.Turn))
                                                {
                                                    // Hero check-raised the Turn: protection comes from
                                                    // a pocket pair matching a bottom flop card, a hand
                                                    // failing HandIsTopPairOrBetter that matches the
                                                    // Turn entry's rank and a flop rank, passing
                                                    // HandIsTopPairOrBetter on the current street,
                                                    // HandIsStraight on the Turn, or HandIsNutFlushDraw,
                                                    // tested only when a hole card's rank character
                                                    // appears in the HoleCard and Flop text; otherwise
                                                    // removal at the Turn. noFilter later drops its
                                                    // bluff entry.
                                                    bool cardPairsBottomCardFlop = false;
                                                    List<String> bottomCardsOnFlop = GetBottomCardsOnFlop(handHistory);


                                                    foreach (String bottomCardFlop in bottomCardsOnFlop)
                                                    {
                                                        if (
                                                            card_1[0].Equals(card_2[0]) &&
                                                            card_1[0].Equals(bottomCardFlop[0]))
                                                        {
                                                            cardPairsBottomCardFlop = true;
                                                            break;
                                                        }
                                                    }

                                                    bool attckedOtherStreet = false;

                                                    if (!HandIsTopPairOrBetter(handHistory, card_1, card_2, (int)BoardCardsIndexes.Turn, false, false, out strongest_man_best_hand, false, false))
                                                    {
                                                        string topBoardCard = handHistory.CommunityCards[(int)BoardCardsIndexes.Turn];

                                                        if (card_1[0].Equals(topBoardCard[0]) || card_2[0].Equals(topBoardCard[0]))
                                                        {
                                                            if ((card_1[0].Equals(handHistory.CommunityCards[(int)BoardCardsIndexes.Flop][0]) || card_1[0].Equals(handHistory.CommunityCards[(int)BoardCardsIndexes.Flop][2])
                                                                || card_1[0].Equals(handHistory.CommunityCards[(int)BoardCardsIndexes.Flop][4])) || (card_2[0].Equals(handHistory.CommunityCards[(int)BoardCardsIndexes.Flop][0]) || card_2[0].Equals(handHistory.CommunityCards[(int)BoardCardsIndexes.Flop][2]) || card_2[0].Equals(handHistory.CommunityCards[(int)BoardCardsIndexes.Flop][4])))
                                                            {
                                                                attckedOtherStreet = true;
                                                            }
                                                        }
                                                    }

                                                    bool flag_top_pair = HandIsTopPairOrBetter(handHistory, card_1, card_2, street, false, false, out strongest_man_best_hand, false, false);
                                                    bool flag_straight = HandIsStraight(handHistory, card_1, card_2, (int)BoardCardsIndexes.Turn);
                                                    bool flag_flush = (handHistory.CommunityCards[(int)BoardCardsIndexes.HoleCard] + handHistory.CommunityCards[(int)BoardCardsIndexes.Flop]).Contains(card_1[0].ToString()) || (handHistory.CommunityCards[(int)BoardCardsIndexes.HoleCard] + handHistory.CommunityCards[(int)BoardCardsIndexes.Flop]).Contains(card_2[0].ToString()) ? HandIsNutFlushDraw(handHistory, card_1, card_2, (int)BoardCardsIndexes.Turn) : false;

                                                    noFilter = true;

                                                    if (cardPairsBottomCardFlop || attckedOtherStreet || flag_top_pair || flag_straight || flag_flush)
                                                    {
                                                        flag_narrows_in_preflop_range = true;
                                                    }

                                                    else
                                                    {
                                                        if (!handsToRemoveFromEquityCalculation.ContainsKey(card_1 + card_2)) handsToRemoveFromEquityCalculation.Add(card_1 + card_2, (int)BoardCardsIndexes.Turn);
                                                    }
                                                }
                                                else if (BetCallScenarioOnStreet(handHistory, (int)BoardCardsIndexes.Turn, villainPlayer1, true, true))
                                                {
                                                    // Turn bet-call with both flags true sets the weight
                                                    // to 0.5. A combination holding the Turn entry's
                                                    // rank is removed only when GetRandom(1, 3) returns
                                                    // 1, so results can vary between runs; any other
                                                    // combination is removed unless the hero raised last
                                                    // preflop and is not out of position on the Turn.
                                                    weightRatioRemovalHand = 0.5;                                                    

                                                    string turnBoard = handHistory.CommunityCards[(int)BoardCardsIndexes.Turn];
                                                    string turnBoardMid = turnBoard[0].ToString();

                                                    if (card_1[0].ToString().Equals(turnBoardMid) || card_2[0].ToString().Equals(turnBoardMid))
                                                    {
                                                        if (GetRandom(1, 3) == 1 && flag_narrows_in_preflop_range == false)
                                                        {
                                                            if (!handsToRemoveFromEquityCalculation.ContainsKey(card_1 + card_2)) handsToRemoveFromEquityCalculation.Add(card_1 + card_2, (int)BoardCardsIndexes.Turn);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (!(PlayerIsPreflopRaiserOrLastToRaisePreflop(handHistory, handHistory.HeroName) && !PlayerIsOutOfPosition(handHistory, handHistory.HeroName, (int)BoardCardsIndexes.Turn)))
                                                        {
                                                            if (!handsToRemoveFromEquityCalculation.ContainsKey(card_1 + card_2)) handsToRemoveFromEquityCalculation.Add(card_1 + card_2, (int)BoardCardsIndexes.Turn);
                                                        }
                                                    }
                                                }
                                                else if (turnBetByVillain)
                                                {
                                                    // && binds tighter than ||, so this reads (both Turn
                                                    // counts below 16 and HandIsTopPairOrBetter on the
                                                    // Turn) or (either count above 16 and the flop test
                                                    // with the last argument true). Passing clears any
                                                    // removal; failing removes at the Turn. A count of
                                                    // exactly 16 with the other below 16 satisfies
                                                    // neither side, so such a combination is removed.
                                                    if (nbTurnBoardStraightsPossibleForVillain < 16 && nbTurnBoardFlushesPossibleForVillain < 16 && HandIsTopPairOrBetter(handHistory, card_1, card_2, (int)BoardCardsIndexes.Turn, false, false, out strongest_man_best_hand, false, false)
                                                        || (nbTurnBoardStraightsPossibleForVillain > 16 || nbTurnBoardFlushesPossibleForVillain > 16) && HandIsTopPairOrBetter(handHistory, card_1, card_2, (int)BoardCardsIndexes.Flop, false, false, out strongest_man_best_hand, false, true))
                                                    {
                                                        handsToRemoveFromEquityCalculation.Remove(card_1 + card_2);
                                                        handsToRemoveFromEquityCalculation.Remove(card_2 + card_1);
                                                    }
                                                    else
                                                    {
                                                        if (!handsToRemoveFromEquityCalculation.ContainsKey(card_1 + card_2)) handsToRemoveFromEquityCalculation.Add(card_1 + card_2, (int)BoardCardsIndexes.Turn);
                                                    }
                                                }

                                                // Opponent checked both flop and Turn: removal at
                                                // the Turn unless an unpaired hole card matches the
                                                // Turn's middle card, or matches its highest card
                                                // while a GetRandom(1, 101) result is 25 or less.
                                                if (PlayerCheckedOnStreet(handHistory, villainPlayer1, (int)BoardCardsIndexes.Flop))
                                                {
                                                    if (PlayerCheckedOnStreet(handHistory, villainPlayer1, (int)BoardCardsIndexes.Turn))
                                                    {
                                                        string middleCardTurn = GetMiddleCardOnStreet(handHistory, (int)BoardCardsIndexes.Turn);
                                                        string highestCardTurn = GetHighestCardOnTheBoard(handHistory, (int)BoardCardsIndexes.Turn);

                                                        bool pairsMiddleCard = middleCardTurn != null && (card_1[0].Equals(middleCardTurn[0]) || card_2[0].Equals(middleCardTurn[0])) && !card_1[0].Equals(card_2[0]);

                                                        if (!pairsMiddleCard)
                                                        {
                                                            bool pairsHighestCard = highestCardTurn != null && (card_1[0].Equals(highestCardTurn[0]) || card_2[0].Equals(highestCardTurn[0])) && GetRandom(1, 101) <= 25 && !card_1[0].Equals(card_2[0]);

                                                            if (!pairsHighestCard)
                                                            {
                                                                if (!handsToRemoveFromEquityCalculation.ContainsKey(card_1 + card_2)) handsToRemoveFromEquityCalculation.Add(card_1 + card_2, (int)BoardCardsIndexes.Turn);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Flop not checked through and the opponent bet flop
                                                // and Turn: combinations passing
                                                // HandIsTopPairOrBetter on the Turn stay; others are
                                                // removed unless the Turn board's highest card (held
                                                // in middleCardTurn) sits at an index one greater
                                                // than a hole card's rank in Card.AllCardsList.
                                                if (flopBetByVillain && turnBetByVillain)
                                                {
                                                    if (HandIsTopPairOrBetter(handHistory, card_1, card_2, (int)BoardCardsIndexes.Turn, false, false, out strongest_man_best_hand, false, false))
                                                    {

                                                    }
                                                    else
                                                    {
                                                        string middleCardTurn = GetHighestCardOnTheBoard(handHistory, (int)BoardCardsIndexes.Turn);

                                                        if (Card.AllCardsList.IndexOf(middleCardTurn[0].ToString()) == Card.AllCardsList.IndexOf(card_1[0].ToString()) + 1 || Card.AllCardsList.IndexOf(middleCardTurn[0].ToString()) == Card.AllCardsList.IndexOf(card_2[0].ToString()) + 1)
                                                        {

                                                        }
                                                        else
                                                        {
                                                            if (!handsToRemoveFromEquityCalculation.ContainsKey(card_1 + card_2)) handsToRemoveFromEquityCalculation.Add(card_1 + card_2, (int)BoardCardsIndexes.Turn);
                                                        }
                                                    }
                                                }

                                                // Opponent called a flop bet (flags false, true) and
                                                // bet the Turn: the weight becomes 0.5 in a reraised
                                                // preflop pot, and combinations failing the Turn
                                                // test with its fifth argument true are removed. The
                                                // other bet-call form (true, true) applies the same
                                                // removal with the default test.
                                                if (BetCallScenarioOnStreet(handHistory, (int)BoardCardsIndexes.Flop, villainPlayer1, false, true) && turnBetByVillain)
                                                {
                                                    bool hasPlayerReraised = false;

                                                    if (PotIsReraisedPreflop(handHistory, out hasPlayerReraised)) weightRatioRemovalHand = 0.5;


                                                    if (HandIsTopPairOrBetter(handHistory, card_1, card_2, (int)BoardCardsIndexes.Turn, false, true, out strongest_man_best_hand, false, false))
                                                    {

                                                    }
                                                    else
                                                    {
                                                        if (!handsToRemoveFromEquityCalculation.ContainsKey(card_1 + card_2)) handsToRemoveFromEquityCalculation.Add(card_1 + card_2, (int)BoardCardsIndexes.Turn);
                                                    }


                                                }
                                                else if (BetCallScenarioOnStreet(handHistory, (int)BoardCardsIndexes.Flop, villainPlayer1, true, true) && turnBetByVillain)
                                                {
                                                    if (HandIsTopPairOrBetter(handHistory, card_1, card_2, (int)BoardCardsIndexes.Turn, false, false, out strongest_man_best_hand, false, false))
                                                    {

                                                    }
                                                    else
                                                    {
                                                        if (!handsToRemoveFromEquityCalculation.ContainsKey(card_1 + card_2)) handsToRemoveFromEquityCalculation.Add(card_1 + card_2, (int)BoardCardsIndexes.Turn);
                                                    }
                                                }
                                            }

                                            // Opponent check-called the flop, bet the Turn and was
                                            // raised: the last "Bets" and "Raises" amounts on the
                                            // Turn are compared. When the raise is at most 2.8
                                            // times the bet, a suited ace whose other card is
                                            // placed at or after "T" and that passes
                                            // canMakeDrawWithHand on the Turn is protected.
                                            if (PlayerCheckCalledOnStreet(handHistory, villainPlayer1, (int)BoardCardsIndexes.Flop)) {
                                                if (PlayerBetOnStreet(handHistory, villainPlayer1, (int)BoardCardsIndexes.Turn) && PlayerWasRaisedOnStreet(handHistory, villainPlayer1, (int)BoardCardsIndexes.Turn))
                                                {
                                                    int turnBet = 0, turnRaise = 0;

                                                    foreach (Action action1 in handHistory.PostflopActions[(int)BoardCardsIndexes.Turn])
                                                    {
                                                        if (action1.SAction.Equals("Bets")) turnBet = action1.Amount;
                                                        else if (action1.SAction.Equals("Raises")) turnRaise = action1.Amount;
                                                    }

                                                    // Example: a bet of 100 and a raise of 280 qualify,
                                                    // 281 does not; with no raise recorded turnRaise
                                                    // stays 0 and qualifies.
                                                    if (turnRaise <= 2.8 * turnBet)
                                                    {
                                                        if ((card_1[0].Equals('A') && (Card.AllCardsList.IndexOf(card_2[0].ToString()) >= Card.AllCardsList.IndexOf("T") && inPreflopKey1.EndsWith("s"))) || (card_2[0].Equals('A') && (Card.AllCardsList.IndexOf(card_1[0].ToString()) >= Card.AllCardsList.IndexOf("T") && inPreflopKey1.EndsWith("s"))))
                                                        {
                                                            if (canMakeDrawWithHand(handHistory, card_1, card_2, (int)BoardCardsIndexes.Turn))
                                                            {
                                                                flag_narrows_in_preflop_range = true;                                                                
                                                            }
                                                        }
                                                    }
                                                }
                                            }

                                        }
                                        // Acting on ThirdCard with that street checked through: a
                                        // combination passing HandIsTopPairOrBetter on the Turn is
                                        // removed at ThirdCard and loses its bluff entry, unless
                                        // its kicker is placed no later than "9" or it is
                                        // protected.
                                        if (action.Street == (int)BoardCardsIndexes.ThirdCard)
                                        {
                                            if (riverCheckCalled)
                                            {
                                                string turnBoard = handHistory.CommunityCards[(int)BoardCardsIndexes.Flop];
                                                turnBoard += handHistory.CommunityCards[(int)BoardCardsIndexes.Turn];

                                                strongest_man_best_hand = null;

                                                if (HandIsTopPairOrBetter(handHistory, card_1, card_2, (int)BoardCardsIndexes.Turn, false, false, out strongest_man_best_hand, false, false))
                                                {
                                                    bool shouldRemoveHand = true;

                                                    if (strongest_man_best_hand != null)
                                                    {
                                                        string tFlag = card_1[0].ToString().Equals(strongest_man_best_hand) ? card_2[0].ToString() : card_1[0].ToString();

                                                        if (Card.AllCardsList.IndexOf(tFlag) <= Card.AllCardsList.IndexOf("9"))
                                                        {
                                                            shouldRemoveHand = false;
                                                        }
                                                    }

                                                    if (shouldRemoveHand && flag_narrows_in_preflop_range == false)
                                                    {
                                                        if (!handsToRemoveFromEquityCalculation.ContainsKey(card_1 + card_2)) handsToRemoveFromEquityCalculation.Add(card_1 + card_2, (int)BoardCardsIndexes.ThirdCard);
                                                        if (bluffHands.ContainsKey(card_1 + card_2)) bluffHands.Remove(card_1 + card_2);
                                                    }
                                                }
                                            }
                                        }

                                        // Unprotected combinations face the opponent's raises: the
                                        // first street, in order flop, Turn, ThirdCard and not
                                        // past the acting street, where the opponent raised and
                                        // the combination fails
                                        // handIsTopPairOrBetterOrOESDOrFlushDraw removes it at
                                        // that street and drops its bluff entry; at most one
                                        // branch applies.
                                        if(flag_narrows_in_preflop_range == false && action.Street >= (int)BoardCardsIndexes.Flop)
                                        {
                                            if (PlayerRaisedOnStreet(handHistory, villainPlayer1, (int)BoardCardsIndexes.Flop) && !handIsTopPairOrBetterOrOESDOrFlushDraw(handHistory, card_1, card_2, (int)BoardCardsIndexes.Flop, true))
                                            {
                                                if (!handsToRemoveFromEquityCalculation.ContainsKey(card_1 + card_2)) handsToRemoveFromEquityCalculation.Add(card_1 + card_2, (int)BoardCardsIndexes.Flop);
                                                if (bluffHands.ContainsKey(card_1 + card_2)) bluffHands.Remove(card_1 + card_2);
                                            }
                                            else if (flag_narrows_in_preflop_range == false && action.Street >= (int)BoardCardsIndexes.Turn && PlayerRaisedOnStreet(handHistory, villainPlayer1, (int)BoardCardsIndexes.Turn) && !handIsTopPairOrBetterOrOESDOrFlushDraw(handHistory, card_1, card_2, (int)BoardCardsIndexes.Turn, true))
                                            {
                                                if (!handsToRemoveFromEquityCalculation.ContainsKey(card_1 + card_2)) handsToRemoveFromEquityCalculation.Add(card_1 + card_2, (int)BoardCardsIndexes.Turn);
                                                if (bluffHands.ContainsKey(card_1 + card_2)) bluffHands.Remove(card_1 + card_2);
                                            }
                                            else if (flag_narrows_in_preflop_range == false && action.Street >= (int)BoardCardsIndexes.ThirdCard && PlayerRaisedOnStreet(handHistory, villainPlayer1, (int)BoardCardsIndexes.ThirdCard) && !handIsTopPairOrBetterOrOESDOrFlushDraw(handHistory, card_1, card_2, (int)BoardCardsIndexes.ThirdCard, true))
                                            {
                                                if (!handsToRemoveFromEquityCalculation.ContainsKey(card_1 + card_2)) handsToRemoveFromEquityCalculation.Add(card_1 + card_2, (int)BoardCardsIndexes.ThirdCard);
                                                if (bluffHands.ContainsKey(card_1 + card_2)) bluffHands.Remove(card_1 + card_2);
                                            }
                                        }

                                        // Counts the streets the opponent check-called; with two
                                        // or more, a combination failing HandIsTopPairOrBetter on
                                        // the acting street (fourth argument true) is removed at
                                        // that street.
                                        int nbWillingsToFold = 0;

                                        if (checkedBehindOnTheFlop) nbWillingsToFold++;
                                        if (checkedBehindOnTheTurn) nbWillingsToFold++;
                                        if (checkedBehindOnTheRiver) nbWillingsToFold++;

                                        if (nbWillingsToFold >= 2)
                                        {
                                            
                                            if (HandIsTopPairOrBetter(handHistory, card_1, card_2, action.Street, true, false, out strongest_man_best_hand, false, false)) { }
                                            else
                                            {
                                                if (!handsToRemoveFromEquityCalculation.ContainsKey(card_1 + card_2))
                                                {
                                                    handsToRemoveFromEquityCalculation.Add(card_1 + card_2, action.Street);
                                                }
                                            }
                                        }

                                        // Pocket pairs ranked T, J, Q, K or A in a 3-bet line skip
                                        // ShouldRemoveFromEquityCalculation when
                                        // GetBroadwayNBOnBoard reports at least one; other
                                        // combinations it rejects are stored with 0.
                                        if ((playerDid3BetPreflop || playerCalled3BetPreflop) && (card_1[0].Equals(card_2[0]) && (card_1[0].ToString().Equals("T") || card_1[0].ToString().Equals("J") || card_1[0].ToString().Equals("Q") || card_1[0].ToString().Equals("K") || card_1[0].ToString().Equals("A")) && GetBroadwayNBOnBoard(handHistory) >= 1)) { }
                                        else if (ShouldRemoveFromEquityCalculation(handHistory, villainPlayer1, card_1 + card_2, playerCalledOpenRaisePreflop, playerDid3BetPreflop, playerDid4BetPreflop, playerIsPreflopRaiser, playerCalled3BetPreflop, playerCalled4BetPreflop, playerLimpedThenCalledPreflop))
                                        {
                                            if (!handsToRemoveFromEquityCalculation.ContainsKey(card_1 + card_2)) handsToRemoveFromEquityCalculation.Add(card_1 + card_2, 0);
                                        }

                                        // Runs after every removal in this block, so protection
                                        // overrides all of them, including the 0 entry just above.
                                        if(flag_narrows_in_preflop_range)
                                        {
                                            if (handsToRemoveFromEquityCalculation.ContainsKey(card_1 + card_2)) handsToRemoveFromEquityCalculation.Remove(card_1 + card_2);
                                            if (handsToRemoveFromEquityCalculation.ContainsKey(card_2 + card_1)) handsToRemoveFromEquityCalculation.Remove(card_2 + card_1);
                                        }

                                        // noFilter is set only in the hero check-raise case; it
                                        // strips the bluff entry in both orders.
                                        if(noFilter)
                                        {
                                            if (bluffHands.ContainsKey(card_1 + card_2)) bluffHands.Remove(card_1 + card_2);
                                            if (bluffHands.ContainsKey(card_2 + card_1)) bluffHands.Remove(card_2 + card_1);
                                        }
                                    }

                                }
                            }
                        }
                    }

                        
                }
            }


            // After the loop the weight is overridden by betting-line rules, each later match
            // replacing the earlier: 0.2 or 0.8 in 3-bet or 4-bet lines from the Turn on, 0.8 for
            // a flop call followed by a Turn bet, 1 when the hero raised preflop, the flop was
            // checked through and the opponent bet the Turn, and 0.0 whenever the opponent called
            // off its stack. flag_narrows_hand_2 records that the first rule matched.
            bool flag_narrows_hand_2 = false;

            if (shouldCalculateEquityForPlayer1)
            {
                if (street >= (int)BoardCardsIndexes.Turn && (playerHaveMade3betFolding2betFilter || playerHaveMade4betFolding3betFilter))
                {
                    if (BetCallScenarioOnStreet(handHistory, (int)BoardCardsIndexes.Flop, villainPlayer1, true, true) && PlayerCheckCalledOnStreet(handHistory, villainPlayer1, (int)BoardCardsIndexes.Turn))
                    {
                        weightRatioRemovalHand = 0.2;
                        flag_narrows_hand_2 = true;
                    }
                    else if (PlayerBetOnStreet(handHistory, villainPlayer1, (int)BoardCardsIndexes.Flop) && PlayerBetOnStreet(handHistory, villainPlayer1, (int)BoardCardsIndexes.Turn))
                    {
                        weightRatioRemovalHand = 0.8;
                        flag_narrows_hand_2 = true;
                    }
                }

                if ( (PotIsSingleRaisedPreflop(handHistory) || playerDid3BetPreflop || playerCalled3BetPreflop) && BetCallScenarioOnStreet(handHistory, (int)BoardCardsIndexes.Flop, villainPlayer1, false, true) && PlayerBetOnStreet(handHistory, villainPlayer1, (int)BoardCardsIndexes.Turn))
                {
                    weightRatioRemovalHand = 0.8;                    
                }


                if((PlayerIsPreflopRaiser(handHistory, handHistory.Players[handHistory.HeroName] as Player, false) && CheckCheckScenarioOnStreet(handHistory, villainPlayer1, (int)BoardCardsIndexes.Flop)) && turnBetByVillain)
                {
                    weightRatioRemovalHand = 1;
                }

                if (calledOffAtFlopStack || calledOffAtTurnStack || calledOffAtRiverStack) weightRatioRemovalHand = 0.0;                
            }

            // Candidates are copied into a new table instead of being removed in place, since
            // changing a Hashtable while enumerating its Keys throws.
            Hashtable hBluffHands2 = new Hashtable();

            foreach(String bluffHand in bluffHands.Keys)            
            {
                string otherWayBluffHand = bluffHand.Substring(2, 2) + bluffHand.Substring(0, 2);

                int weightRatioRemvalHand = -1;

                if (handsToRemoveFromEquityCalculation.ContainsKey(bluffHand))
                {
                    weightRatioRemvalHand = (int)handsToRemoveFromEquityCalculation[bluffHand];
                }

                else if (handsToRemoveFromEquityCalculation.ContainsKey(otherWayBluffHand))
                {
                    weightRatioRemvalHand = (int)handsToRemoveFromEquityCalculation[otherWayBluffHand];
                }

                int weightBluffHand = (int)bluffHands[bluffHand];

                
                // A candidate survives when neither card order has a removal entry, or when its
                // removal value is not lower than its bluff value. Example: bluff value 1 with
                // removal value 1 survives, while removal value 0 drops it.
                if(weightRatioRemvalHand >= weightBluffHand || weightRatioRemvalHand == -1)
                {
                    hBluffHands2.Add(bluffHand, weightBluffHand);
                }
            }

            bluffHands = hBluffHands2;


            // Runs after the bluff table is rebuilt and before the second pass, which reads
            // bluffHands, using the final weight, the acting street and the 3-bet-line flag.
            FilterBluffHands(handHistory, weightRatioRemovalHand, action.Street, flag_narrows_hand_2, villainPlayer1);

            // The first pass's head-to-head tally is discarded; the second pass recounts it over
            // the same deals.
            random_equity_hup = 0;

            

            // Second pass: replays each stored deal and tallies equities, skipping deals whose
            // strongest-opponent combination the tables exclude.
            for (Int64 i = 0; i < simulations; i++)
            {
                
                if (ungroupedRange.Count == 0) ungroupedRange.Add("");
                // The stored deck gives combination i the same board and other opponents' cards as
                // in the first pass, so filter decisions and scores refer to the same deals.
                cardsc = cards[(int)i]; 

                int[] k = new int[7] { cardsc[0], cardsc[1], cardsc[2], cardsc[3], cardsc[4], cardsc[5], cardsc[6] };
                short score = PokerAssistant.Library.FastEvaluator.eval_7hand(k);
                short score5 = 0, score6 = 0;
                if (street == 1)
                    score5 = PokerAssistant.Library.FastEvaluator.eval_5hand(k);
                if (street == 1 || street == 2)
                    score6 = PokerAssistant.Library.FastEvaluator.eval_6hand(k);
                k = new int[7] { 0, 0, k[2], k[3], k[4], k[5], k[6] };
                short score_strongest_man = 9999;
                short score5_strongest_man = 9999;
                short score6_strongest_man = 9999;
                bool bd0 = true, bd2 = true, bd3 = true;
                // Per-deal exclusion flag, decided only while scoring the strongest opponent; it
                // then gates every all-opponent tally for the deal.
                bool handIsRemovedFromCalculation = false;

                for (int i2 = 0; i2 < id; i2++)
                {

                    k[0] = cardsc[7 + i2 * 2];
                    k[1] = cardsc[8 + i2 * 2];

                    if (i2 == strongest_man_id)
                    {
                        // An exception while locating combination i's cards is swallowed, and
                        // whatever k[0] and k[1] hold at that point is evaluated.
                        try
                        {
                            k[0] = GetNumberByCard(ungroupedRange[(int)i].Substring(0, 2), cardsc);
                            k[1] = GetNumberByCard(ungroupedRange[(int)i].Substring(2, 2), cardsc);
                        }
                        catch (Exception)
                        {
                        }
                    }

                    short s = PokerAssistant.Library.FastEvaluator.eval_7hand(k);
                    if (s < score_strongest_man) score_strongest_man = s;

                    if (street == 1)
                    {
                        short s5 = PokerAssistant.Library.FastEvaluator.eval_5hand(k);
                        if (s5 < score5_strongest_man) score5_strongest_man = s5;
                    }
                    if (street == 1 || street == 2)
                    {
                        short s6 = PokerAssistant.Library.FastEvaluator.eval_6hand(k);
                        if (s6 < score6_strongest_man) score6_strongest_man = s6;
                    }

                    int c1, c2;

                    if (PokerAssistant.Library.FastEvaluator.SUIT(k[0]) == PokerAssistant.Library.FastEvaluator.SUIT(k[1]))
                    {
                        c1 = Math.Max(PokerAssistant.Library.FastEvaluator.RANK(k[0]), PokerAssistant.Library.FastEvaluator.RANK(k[1]));
                        c2 = Math.Min(PokerAssistant.Library.FastEvaluator.RANK(k[0]), PokerAssistant.Library.FastEvaluator.RANK(k[1]));
                    }
                    else
                    {
                        c1 = Math.Min(PokerAssistant.Library.FastEvaluator.RANK(k[0]), PokerAssistant.Library.FastEvaluator.RANK(k[1]));
                        c2 = Math.Max(PokerAssistant.Library.FastEvaluator.RANK(k[0]), PokerAssistant.Library.FastEvaluator.RANK(k[1]));
                    }

                    int u1 = PokerAssistant.Library.FastEvaluator.RANK(k[0]);
                    int u2 = PokerAssistant.Library.FastEvaluator.RANK(k[1]);


                    switch (PokerAssistant.Library.FastEvaluator.SUIT(k[0]))
                    {
                        case 1 << 14:
                            u1 += 13;
                            break;
                        case 1 << 15:
                            u1 += 26;
                            break;
                        case 1 << 12:
                            u1 += 39;
                            break;
                    }

                    switch (PokerAssistant.Library.FastEvaluator.SUIT(k[1]))
                    {
                        case 1 << 14:
                            u2 += 13;
                            break;
                        case 1 << 15:
                            u2 += 26;
                            break;
                        case 1 << 12:
                            u2 += 39;
                            break;
                    }

                    if (in_preflop[i2, c1, c2] == false)
                        bd0 = false;
                    if (in_preflop_shortstack[i2, c1, c2] == false)
                        bd2 = false;
                    if (draws[i2, u1, u2] == 0)
                        bd3 = false;

                    if (i2 == strongest_man_id)
                    {
                        // Head-to-head random equity counts every deal, excluded or not, and is
                        // later divided by the full deal count.
                        if (score < s) random_equity_hup += 2;
                        else if (score == s) random_equity_hup += 1;

                        string card_1 = null;
                        string card_2 = null;

                        // A combination starts excluded and is readmitted when it is a bluff
                        // candidate or its class is in opponentRange; a removal entry excludes it
                        // again unless it is a bluff candidate, so bluff entries win over
                        // removals. Example: "AhKh" in range with a removal entry and no bluff
                        // entry is excluded.
                        if (shouldCalculateEquityForPlayer1)
                        {
                            handIsRemovedFromCalculation = true;

                            card_1 = GetCardByNumber(k[0], cardsc);
                            card_2 = GetCardByNumber(k[1], cardsc);

                            string inPreflopKey1 = card_1[0].ToString() + card_2[0].ToString() + (card_1[0].Equals(card_2[0]) ? "" : (card_1[1].Equals(card_2[1]) ? "s" : "o"));
                            string inPreflopKey2 = card_2[0].ToString() + card_1[0].ToString() + (card_1[0].Equals(card_2[0]) ? "" : (card_1[1].Equals(card_2[1]) ? "s" : "o"));

                            if (bluffHands.ContainsKey(card_1 + card_2) || bluffHands.ContainsKey(card_2 + card_1) || opponentRange.Contains(inPreflopKey1) || opponentRange.Contains(inPreflopKey2))
                            {
                                handIsRemovedFromCalculation = false;

                                if ((handsToRemoveFromEquityCalculation.ContainsKey(card_1 + card_2) || handsToRemoveFromEquityCalculation.ContainsKey(card_2 + card_1)) && !bluffHands.ContainsKey(card_1 + card_2) && !bluffHands.ContainsKey(card_2 + card_1))
                                {
                                    handIsRemovedFromCalculation = true;
                                }

                                // Each admitted combination is listed once in
                                // StrongestOpponentHands, in the order the deals are replayed.
                                if (!handIsRemovedFromCalculation && !villainHash.ContainsKey(card_1 + card_2) && !villainHash.ContainsKey(card_2 + card_1))
                                {
                                    villainHash.Add(card_1 + card_2, "");
                                    StrongestOpponentHands.Add(card_1 + card_2);
                                }
                            }
                        }

                        if (!handIsRemovedFromCalculation)
                        {
                            // With shouldCalculateEquityForPlayer1 true and calculateEquity false,
                            // this branch runs: the deal enters the head-to-head postflop tally
                            // and bd3 is forced true, overriding the draws result of the strongest
                            // opponent and of those scored before it; opponents scored after it
                            // can still clear bd3.
                            bool calculateEquity = false;

                            if (shouldCalculateEquityForPlayer1 && !calculateEquity)
                            {
                                bd3 = true;

                                postflop_equity_counted_hup++;

                                if (score < s) postflop_equity_hup += 2;
                                else if (score == s) postflop_equity_hup += 1;

                            }
                            else
                            {
                                if (in_preflop[i2, c1, c2])
                                {
                                    deep_equity_counted_hup++;

                                    if (score < s) deep_equity_hup += 2;
                                    else if (score == s) deep_equity_hup += 1;

                                    calculateEquity = true;
                                }

                                if (in_preflop_shortstack[i2, c1, c2])
                                {
                                    short_equity_counted_hup++;

                                    if (score < s) short_equity_hup += 2;
                                    else if (score == s) short_equity_hup += 1;

                                    calculateEquity = true;
                                }

                                if (draws[i2, u1, u2] == 1)
                                {
                                    postflop_equity_counted_hup++;

                                    if (score < s) postflop_equity_hup += 2;
                                    else if (score == s) postflop_equity_hup += 1;

                                    calculateEquity = true;
                                }
                            }
                        }

                    }


                }

                

                // Kept deals are scored against the lowest score among all opponents, so the
                // acting player must beat every opponent to win.
                if (!handIsRemovedFromCalculation)
                {                    

                    random_equity_counted_all++;

                    if (score < score_strongest_man) random_equity_all += 2;
                    else if (score == score_strongest_man) random_equity_all += 1;
                    

                    // On postflop streets the preflop tables stay all false, so bd0 and bd2 are
                    // false and the deep-stack and short-stack tallies stay empty; preflop they
                    // need every opponent's holding inside the table.
                    if (bd0)
                    {
                        deep_equity_counted_all++;

                        if (score < score_strongest_man) deep_equity_all += 2;
                        else if (score == score_strongest_man) deep_equity_all += 1;
                    }

                    if (bd2)
                    {
                        short_equity_counted_all++;

                        if (score < score_strongest_man) short_equity_all += 2;
                        else if (score == score_strongest_man) short_equity_all += 1;

                    }
                    
                    if (bd3)
                    {
                        postflop_equity_counted_all++;
                        

                        if (score < score_strongest_man) postflop_equity_all += 2;
                        else if (score == score_strongest_man) postflop_equity_all += 1;
                    }
                    
                    // Suckout tally: on the flop it takes kept deals where the acting player's
                    // five-card score was worse (higher) than the best opponent's and scores the
                    // result on six cards; on the Turn it takes six-card deficits and scores on
                    // seven cards. Example on the flop: score5 4000 against 3500 is behind, and
                    // score6 3000 against 3200 then adds 2.
                    if (street == 1)
                    {
                        if (bd3 && score5 > score5_strongest_man)
                        {
                            suckout_equity_counted_all++;

                            if (score6 < score6_strongest_man) suckout_equity_all += 2;
                            else if (score6 == score6_strongest_man) suckout_equity_all += 1;
                        }
                    }
                    else if (street == 2)
                    {
                        if (bd3 && score6 > score6_strongest_man)
                        {
                            suckout_equity_counted_all++;
                            if (score < score_strongest_man) suckout_equity_all += 2;
                            else if (score == score_strongest_man) suckout_equity_all += 1;
                        }
                    }


                }
            }

            // Each equity is points / 2 / counted and stays 0 when nothing was counted, which
            // avoids dividing by zero.
            temp.deep_equity_all = 0;
            temp.short_equity_all = 0;
            temp.postflop_equity_all = 0;
            temp.suckout_equity_all = 0;
            temp.random_equity_all = 0;
            if (random_equity_counted_all > 0) temp.random_equity_all = (float)((double)random_equity_all / 2.0 / (double)random_equity_counted_all);

            if (deep_equity_counted_all > 0) temp.deep_equity_all = (float)((double)deep_equity_all / 2.0 / (double)deep_equity_counted_all);
            if (short_equity_counted_all > 0) temp.short_equity_all = (float)((double)short_equity_all / 2.0 / (double)short_equity_counted_all);
            if (postflop_equity_counted_all > 0) temp.postflop_equity_all = (float)((double)postflop_equity_all / 2.0 / (double)postflop_equity_counted_all);
            if (suckout_equity_counted_all > 0) temp.suckout_equity_all = (float)((double)suckout_equity_all / 2.0 / (double)suckout_equity_counted_all);


            temp.deep_equity_hup = 0;
            temp.short_equity_hup = 0;
            temp.postflop_equity_hup = 0;
            // Divided by simulations with no zero check; with no combinations the double division
            // is 0/0, which gives NaN.
            temp.random_equity_hup = (float)((double)random_equity_hup / 2.0 / (double)simulations);

            // Head-to-head results per range table, each left at 0 when its counter is 0.
            if (deep_equity_counted_hup > 0) temp.deep_equity_hup = (float)((double)deep_equity_hup / 2.0 / (double)deep_equity_counted_hup);
            if (short_equity_counted_hup > 0) temp.short_equity_hup = (float)((double)short_equity_hup / 2.0 / (double)short_equity_counted_hup);
            if (postflop_equity_counted_hup > 0) temp.postflop_equity_hup = (float)((double)postflop_equity_hup / 2.0 / (double)postflop_equity_counted_hup);

            return temp;
        }
       
    }
}
