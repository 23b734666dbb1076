/*
 * Estimates a player's poker equity by Monte Carlo dealing. It measures the player against all
 * active opponents together, and heads-up against the opponent whose range value is lowest; in
 * every equity a tie counts half. equitySimulation2 moves the player's hole cards and the known
 * board to the front of the deck, builds a preflop and a postflop range table for each opponent,
 * and then deals and stores every deck in a first pass. For the hero named "Player0", on the
 * hand's last action and with the caller's flag set, that pass also sorts the strongest opponent's
 * combos into the class tables handsToRemoveFromEquityCalculation and bluffHands, which are pruned
 * and handed to FilterBluffHands. A second pass then replays the stored decks by index and tallies
 * wins and ties, so it must follow the first; StrongestOpponentName is set before the passes and
 * StrongestOpponentHands fills during the second.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Calculator
{
    partial class HandAnalyzer_OK
    {
        /// <summary>
        /// For all the active players, calculates the hand strenghts HUP/NUMPLAYERS^2 against the preflop, flop, and turn collective ranges and
        /// calculates the hand strengths of all the players HUP/NUMPLAYERS^2. The hand strength is the probability the hand beats a random hand.
        /// Calculates deep and short preflop equity and compares the strength of their hand to the strongest opponent's hand
        /// HUP = "heads up" so strength = probability of winning against one random opponent
        /// </summary>
        private pot_equity equitySimulation2(HandHistory handHistory, Action action, Hashtable collective_range, long simulations, int street, bool calculateAPDEquity)
        {
            // Holds the strongest opponent's combos that the second pass has already added to
            // StrongestOpponentHands. Keys are the two card codes joined, and both orders are
            // checked, so "AhKd" and "KdAh" are recorded once.
            Hashtable strongestOpponentHands = new Hashtable();
            //create deck with hero's hole cards
            int[] deck = new int[52];
            // The loops below swap the known cards to the front of the deck instead of overwriting
            // slots, so the deck still holds each of its cards once and the known ones sit at
            // fixed positions.
            FastEvaluator.init_deck(deck);
            // The acting player's card string holds a rank and then a suit for each card, so card
            // i has its rank at 2*i and its suit at 2*i+1. Hole card i ends up in deck[i], which
            // gives deck[0] and deck[1].
            for (int i = 0; i < 2; i++)
            {
                // The suit letter maps to the evaluator's suit bit as labelled below; any other
                // letter leaves the value at 0.
                ushort hero_suit = 0;
                if ((handHistory.Players[action.PlayerName] as Player).Cards[2 * i + 1] == (char)'s')
                    hero_suit = 0x1000; //spades
                else if ((handHistory.Players[action.PlayerName] as Player).Cards[2 * i + 1] == (char)'h')
                    hero_suit = 0x2000; //hearts
                else if ((handHistory.Players[action.PlayerName] as Player).Cards[2 * i + 1] == (char)'d')
                    hero_suit = 0x4000; //diamonds
                else if ((handHistory.Players[action.PlayerName] as Player).Cards[2 * i + 1] == (char)'c')
                    hero_suit = 0x8000; //clubs
                // The rank character is looked up in Card.CardValues, and with the suit bit
                // find_card returns the card's current position in the deck.
                int next = FastEvaluator.find_card((int)Card.CardValues[(handHistory.Players[action.PlayerName] as Player).Cards[2 * i].ToString()], hero_suit, deck);
                // Swapping moves the card that held slot i to the known card's old slot, so no
                // card is lost or doubled.
                int tmp = deck[next];
                deck[next] = deck[i];
                deck[i] = tmp;
            }

            // Concatenates the board cards known on this street: the flop string from street 1,
            // plus the turn from street 2, plus the river from street 3. Street 0 leaves the
            // string empty. For example, street 2 gives eight characters, which is four cards.
            string communityCardsString = "";
            if (street >= 1)
                communityCardsString += handHistory.CommunityCards[1];
            if (street >= 2)
                communityCardsString += handHistory.CommunityCards[2];
            if (street >= 3)
                communityCardsString += handHistory.CommunityCards[3];
            
            //add community cards to the deck
            for (int i = 0; i < communityCardsString.Length / 2; i++)
            {
                ushort hero_suit = 0;
                if (communityCardsString[2 * i + 1] == (char)'s')
                    hero_suit = 0x1000; //spades
                else if (communityCardsString[2 * i + 1] == (char)'h')
                    hero_suit = 0x2000; //hearts
                else if (communityCardsString[2 * i + 1] == (char)'d')
                    hero_suit = 0x4000; //diamonds
                else if (communityCardsString[2 * i + 1] == (char)'c')
                    hero_suit = 0x8000; //clubs
                // Board card i goes to deck[2 + i]. With a full river board, positions 2 to 6 hold
                // the five community cards, and the hero's seven-card hand is always deck[0..6].
                int next = FastEvaluator.find_card((int)Card.CardValues[communityCardsString[2 * i].ToString()], hero_suit, deck);
                int tmp = deck[next];
                deck[next] = deck[2 + i];
                deck[2 + i] = tmp;
            }

            // MadeHands is set in the postflop branches below, and every equity field is assigned
            // at the end before the object is returned.
            pot_equity c3bestequities;
            c3bestequities = new pot_equity();

            // These preflop tables are indexed [opponent slot, rank index, rank index]. A pair
            // sits on the diagonal, a suited combo at [i, j] with j < i, and an offsuit combo at
            // the mirrored [j, i]. The _paired table is filled from deepstack_percentile and the
            // _suited table from shortstack_percentile. Ten slots allow at most ten opponents, and
            // untouched cells stay false, meaning the combo is out of range.
            bool[, ,] deepstackstrengths_paired = new bool[10, 52, 52];
            bool[, ,] deepstackstrengths_suited = new bool[10, 52, 52];
            // This postflop table is indexed [opponent slot, card index, card index] over all 52
            // cards and is filled symmetrically. A cell holds 1 for a combo inside the range,
            // otherwise the opponent's draw_matrix weight, which may be 0.
            float[, ,] postflopstrengths = new float[10, 52, 52];
            // Slot number of the opponent with the lowest range value. The second pass uses it to
            // pick that opponent's dealt cards for heads-up scoring.
            int best_opponent_index = 0;

            //assign hand strength values of all players and find the index of the strongest hand against the collective preflop/flop/turn range of all the other active players
            int n = 0;
            // Holds the lowest range value seen so far; -1 means no opponent has been processed
            // yet.
            float strength = -1;

            // Each key of the current street's commitment table that is still in hand, other than
            // the acting player, becomes opponent slot n, in enumeration order. The same slot
            // number later decides which dealt cards belong to that opponent: deck[7 + 2n] and
            // deck[8 + 2n].
            foreach (var player_name_key in action.ThisStreetCommitment.Keys)
            {
                // Players who are no longer in hand are skipped before n advances, so they take no
                // slot.
                if (!(bool)action.InHand[player_name_key as string])
                    continue;
                string player_name = (string)(player_name_key as string);

                //ignore the hero
                if (player_name == action.PlayerName)
                    continue;

                // This range value drives every threshold in this iteration. It is compared again
                // at the end of the loop to choose the strongest opponent.
                float hand_strength = (collective_range[player_name] as hand_distribution).hand_range;

                //if strength is >=1.0 then the range is not normalized, means the range is from hand odds by rank and needs to be converted to either binary if <1 or a probability distribution from 1.0 to 2.0
                if ((collective_range[player_name] as hand_distribution).hand_range <= 1.0)
                {

                    // Preflop ranges cover the 13 ranks: the diagonal holds pairs, and for each
                    // rank pair with j < i the suited key ends in "s" and the offsuit key ends in
                    // "o".
                    if (street == 0)
                    {
                        //binary range preflop
                        for (int i = 0; i < 13; i++)
                        {
                            // In the binary case a combo is in range when its percentile is at or
                            // below the range value. For example, a value of 0.15 includes a hand
                            // at percentile 0.10 and excludes one at 0.20.
                            if ((float)HandHistory.deepstack_percentile[Card.AllCards[i] + Card.AllCards[i]] <= hand_strength)
                                deepstackstrengths_paired[n, i, i] = true;
                            if ((float)HandHistory.shortstack_percentile[Card.AllCards[i] + Card.AllCards[i]] <= hand_strength)
                                deepstackstrengths_suited[n, i, i] = true;
                            for (int j = 0; j < i; j++)
                            {
                                if ((float)HandHistory.deepstack_percentile[Card.AllCards[i] + Card.AllCards[j] + "s"] <= hand_strength)
                                    deepstackstrengths_paired[n, i, j] = true;
                                if ((float)HandHistory.deepstack_percentile[Card.AllCards[i] + Card.AllCards[j] + "o"] <= hand_strength)
                                    deepstackstrengths_paired[n, j, i] = true;
                                if ((float)HandHistory.shortstack_percentile[Card.AllCards[i] + Card.AllCards[j] + "s"] <= hand_strength)
                                    deepstackstrengths_suited[n, i, j] = true;
                                if ((float)HandHistory.shortstack_percentile[Card.AllCards[i] + Card.AllCards[j] + "o"] <= hand_strength)
                                    deepstackstrengths_suited[n, j, i] = true;
                            }
                        }
                    }
                    else
                    {
                        //binary range postflop
                        string heroCards = (handHistory.Players[handHistory.HeroName] as Player).Cards;
                        // MadeHands records whether the hero's own cards, keyed as in
                        // absolute_percentile, fall inside this opponent's range. With several
                        // opponents each iteration overwrites it, so the last opponent processed
                        // decides the value.
                        bool made3Hands = false;
                        if ((float)handHistory.absolute_percentile[heroCards] <= hand_strength)
                        {
                            made3Hands = true;
                        }
                        c3bestequities.MadeHands = made3Hands;

                        // Visits each unordered pair of the 52 card indexes once (j < i) and
                        // writes both [i, j] and [j, i]. Later lookups therefore work whatever
                        // order the two cards come in.
                        for (int i = 1; i < 52; i++)
                            for (int j = 0; j < i; j++)
                            {
                                // The key joins each card's name and suit from the Card tables,
                                // matching the keys of absolute_percentile.
                                String c3handstring = Card.CardName[i].ToString() + Card.CardSuit[i] + Card.CardName[j].ToString() + Card.CardSuit[j];
                                if ((float)handHistory.absolute_percentile[c3handstring] <= hand_strength)
                                {
                                    postflopstrengths[n, i, j] = 1.0f;
                                    postflopstrengths[n, j, i] = 1.0f;
                                }
                                else
                                {
                                    // An out-of-range combo keeps its draw weight instead of 0. A
                                    // nonzero weight still lets a deal count toward
                                    // postflop_equity_all, but the heads-up postflop tally in the
                                    // second pass requires exactly 1.
                                    postflopstrengths[n, i, j] = (collective_range[player_name] as hand_distribution).draw_matrix[i, j];
                                    postflopstrengths[n, j, i] = (collective_range[player_name] as hand_distribution).draw_matrix[j, i];
                                }
                            }
                    }

                }
                else //hand range is not normalized
                {

                    //note the range is inverted
                    if (street == 0)
                    {
                        //probability distribution to from 1.0 preflop
                        for (int i = 0; i < 13; i++)
                        {
                            // For a range value above 1 the threshold becomes 1 - 1/value and the
                            // comparison flips to at-or-above. For example, 1.25 gives 0.2 and 2.0
                            // gives 0.5, so a larger value keeps fewer combos.
                            if ((float)HandHistory.deepstack_percentile[Card.AllCards[i] + Card.AllCards[i]] >= 1f - (1f / hand_strength))
                                deepstackstrengths_paired[n, i, i] = true;
                            if ((float)HandHistory.shortstack_percentile[Card.AllCards[i] + Card.AllCards[i]] >= 1f - (1f / hand_strength))
                                deepstackstrengths_suited[n, i, i] = true;
                            for (int j = 0; j < i; j++)
                            {
                                if ((float)HandHistory.deepstack_percentile[Card.AllCards[i] + Card.AllCards[j] + "s"] >= 1f - (1f / hand_strength))
                                    deepstackstrengths_paired[n, i, j] = true;
                                if ((float)HandHistory.deepstack_percentile[Card.AllCards[i] + Card.AllCards[j] + "o"] >= 1f - (1f / hand_strength))
                                    deepstackstrengths_paired[n, j, i] = true;
                                if ((float)HandHistory.shortstack_percentile[Card.AllCards[i] + Card.AllCards[j] + "s"] >= 1f - (1f / hand_strength))
                                    deepstackstrengths_suited[n, i, j] = true;
                                if ((float)HandHistory.shortstack_percentile[Card.AllCards[i] + Card.AllCards[j] + "o"] >= 1f - (1f / hand_strength))
                                    deepstackstrengths_suited[n, j, i] = true;
                            }
                        }
                    }
                    else
                    {
                        //probability distribution to from 1.0 postflop
                        string heroCards = (handHistory.Players[handHistory.HeroName] as Player).Cards;
                        bool made3Hands = false;
                        // Applies the same inverted cut to the hero's own cards to set MadeHands.
                        if ((float)handHistory.absolute_percentile[heroCards] >= 1f - (1f / hand_strength))
                        {
                            made3Hands = true;
                        }
                        c3bestequities.MadeHands = made3Hands;
                        for (int i = 1; i < 52; i++)
                            for (int j = 0; j < i; j++)
                            {
                                String c3handstring = Card.CardName[i].ToString() + Card.CardSuit[i] + Card.CardName[j].ToString() + Card.CardSuit[j];
                                // Postflop combos use the same 1 - 1/value cut; combos below it
                                // fall back to the draw weight.
                                if ((float)handHistory.absolute_percentile[c3handstring] >= 1f - (1f / hand_strength))
                                {
                                    postflopstrengths[n, i, j] = 1;
                                    postflopstrengths[n, j, i] = 1;
                                }
                                else
                                {
                                    postflopstrengths[n, i, j] = (collective_range[player_name] as hand_distribution).draw_matrix[i, j];
                                    postflopstrengths[n, j, i] = (collective_range[player_name] as hand_distribution).draw_matrix[j, i];
                                }
                            }
                    }

                }

                // A smaller range value counts as stronger, so the first opponent with the lowest
                // value takes best_opponent_index. On an exact tie the index stays with the
                // earlier opponent but strongest_man is blanked. For example, values 0.3, 0.2 and
                // 0.2 give index 1 and an empty name.
                if (hand_strength < strength || strength < 0)
                {
                    best_opponent_index = n;
                    strength = hand_strength;
                    c3bestequities.strongest_man = player_name;
                }
                else if (strength == hand_strength)
                    c3bestequities.strongest_man = "";
                // n advances only for opponents that reach this point, which keeps the slots
                // contiguous from 0.
                n++;
            }

            // Counts the cards fixed at the front of the deck: two hole cards plus the known
            // board, for example 5 on the flop and 7 on the river.
            int holes_plus_board = 2 + communityCardsString.Length / 2;


            //counts
            long total_deep_win_OR_tie_when_deep = 0;
            // Each win-or-tie counter adds 2 for a win and 1 for a tie; dividing by 2.0 at the end
            // makes a tie worth half. Each counter pairs with a count of the deals it was measured
            // over, and the _all counters compare the hero with the best rank among all opponents.
            long total_deep_simulations = 0;
            long total_short_win_OR_tie_when_short = 0;
            long total_short_simulations = 0;
            long total_postflop_win_OR_tie_when_postflop = 0;
            long total_postflop_simulations = 0;
            long total_win_OR_tie_vs_best = 0;
            long total_win_OR_tie = 0;
            long total_counted_simulations = 0;
            // The suckout pair counts deals where the hero is behind on the current street, and
            // scores each such deal on the next street.
            long total_suckout_win_OR_tie_when_suckout = 0;
            long total_suckout = 0;

            // The _hup counters compare the hero with the strongest opponent alone, and only on
            // deals where that opponent's hand passes the matching range test.
            long total_deep_win_OR_tie_when_deep_hup = 0;
            long total_deep_simulations_hup = 0;
            long total_short_win_OR_tie_when_short_hup = 0;
            long total_short_simulations_hup = 0;
            long total_postflop_win_OR_tie_when_postflop_hup = 0;
            long total_postflop_simulations_hup = 0;

            // Hashtable returns null for a missing key, so a blank (tied) strongest_man yields
            // null. The first player from GetPlayersInHand is then used instead, which requires
            // that list to be non-empty.
            Player strongestOpponentPlayer = (handHistory.Players[c3bestequities.strongest_man] as Player);
            if( strongestOpponentPlayer == null )
            {
                List<Player> playersInHand = GetPlayersInHand( handHistory, action, false );
                strongestOpponentPlayer = playersInHand[ 0 ];
            }

            // Published on the instance from the resolved player, not from strongest_man, so it is
            // filled even after a tie.
            StrongestOpponentName = strongestOpponentPlayer.PlayerName;
            // Range narrowing and bluff tracking run only when the caller asks for them and this
            // action is the last one in the hand.
            bool heroCalculatesAPDEquity = IsLastActionInHand( handHistory, action ) && calculateAPDEquity; // only do this for the last action in the hand

            // These flags and lists keep their defaults unless the block below runs. Left empty,
            // handsToUse adds no extra deals and the first pass only stores decks.
            bool strongestOpponentIsPreflopRaiser = false;
            bool strongestOpponent3Bet = false;
            bool strongestOpponent4Bet = false;
            bool iDidThisOpponent3Bet = false;
            bool iDidThisOpponent4Bet = false;
            bool playerLimpedThenCalledPreflop = false;
            Player playerCalledThisOpensRaisePreflop = null;
            List<int[]> deckList = new List<int[]>();
            List<string> handsToUse = new List<string>();
            List<string> opponentHandRange = new List<string>();
            List<string> opponentHandCombos = new List<string>();
            bool call3Bet = false;
            bool call4Bet = false;
            bool weBetFlop = false;
            bool weBetTurn = false;
            bool weBetRiver = false;
            bool isCheckCalledOnFlop = false;
            bool isCheckCalledOnTurn = false;
            bool isCheckCalledOnRiver = false;
            int streetsFoldedAgaist = 0;
            bool playerCalledOffHisStackOnTheFlop = false;
            bool playerCalledOffHisStackOnTheTurn = false;
            bool playerCalledOffHisStackOnTheRiver = false;
            int opponentNutFlush4Straight = 0;
            int opponentObviousFlush4Straight = 0;
            int opponentObviousFlush4StraightTurn = 0;
            int opponentNutFlush4StraightTurn = 0;
            
            // The whole range model is built only when HeroName equals "Player0". For any other
            // hero the second pass scores against the per-opponent range tables instead.
            if (heroCalculatesAPDEquity && handHistory.HeroName.Equals("Player0"))
			{
                // draws
                int[] hds = GetNbFlushStraightsPossible( handHistory, 1 );
                // Index 0 of each result is stored as the obvious count and index 1 as the nut
                // count. The first call is for street 1 and the second for street 2, and later
                // checks compare these counts with 16.
                opponentObviousFlush4Straight = hds[ 0 ];
                opponentNutFlush4Straight = hds[ 1 ];
                hds = GetNbFlushStraightsPossible( handHistory, 2 );
                opponentObviousFlush4StraightTurn = hds[ 0 ];
                opponentNutFlush4StraightTurn = hds[ 1 ];

                // Captures the strongest opponent's preflop history: raised, 3-bet, 4-bet, called
                // a 3-bet or 4-bet, called an open raise, or limped then called. These values feed
                // GetOpponentHandRange, ShouldRemoveFromEquityCalculation and the removal rules.
                strongestOpponentIsPreflopRaiser = strongestOpponentPlayer != null && PlayerIsPreflopRaiser( handHistory, strongestOpponentPlayer, false );
                strongestOpponent3Bet = strongestOpponentPlayer != null && PlayerDid3BetPreflop( handHistory, strongestOpponentPlayer );
                strongestOpponent4Bet = strongestOpponentPlayer != null && PlayerDid4BetPreflop( handHistory, strongestOpponentPlayer );
                iDidThisOpponent3Bet = strongestOpponentPlayer != null && PlayerCalled3BetPreflop( handHistory, strongestOpponentPlayer );
                iDidThisOpponent4Bet = strongestOpponentPlayer != null && PlayerCalled4BetPreflop( handHistory, strongestOpponentPlayer );
                playerCalledThisOpensRaisePreflop = strongestOpponentPlayer == null ? null : PlayerCalledOpenRaisePreflop( handHistory, strongestOpponentPlayer );
                playerLimpedThenCalledPreflop = strongestOpponentPlayer != null && PlayerLimpedThenCalledPreflop( handHistory, strongestOpponentPlayer );
                // The weBet flags come from PlayerBetOnStreet for the strongest opponent on the
                // flop, turn and river.
                weBetFlop = PlayerBetOnStreet( handHistory, strongestOpponentPlayer, 1 );
                weBetTurn = PlayerBetOnStreet( handHistory, strongestOpponentPlayer, 2 );
                weBetRiver = PlayerBetOnStreet( handHistory, strongestOpponentPlayer, 3 );
                isCheckCalledOnFlop = PlayerCheckCalledOnStreet( handHistory, strongestOpponentPlayer, 1 );
                isCheckCalledOnTurn = PlayerCheckCalledOnStreet( handHistory, strongestOpponentPlayer, 2 );
                isCheckCalledOnRiver = PlayerCheckCalledOnStreet( handHistory, strongestOpponentPlayer, 3 );
                // Calling off the stack on a street later clears the bluff flags for that street
                // and every earlier street. On any street it also forces the factor passed to
                // FilterBluffHands to 0.
                playerCalledOffHisStackOnTheFlop = PlayerCalledOffHisStack( handHistory, strongestOpponentPlayer, 1 );
                playerCalledOffHisStackOnTheTurn = PlayerCalledOffHisStack( handHistory, strongestOpponentPlayer, 2 );
                playerCalledOffHisStackOnTheRiver = PlayerCalledOffHisStack( handHistory, strongestOpponentPlayer, 3 );

                // Counts how many of the three weBet flags are set, from 0 to 3. The values 2 and
                // 3 select special cases in the first pass.
                streetsFoldedAgaist = 0;
                if( weBetFlop ) { streetsFoldedAgaist++; }
                if( weBetTurn ) { streetsFoldedAgaist++; }
                if( weBetRiver ) { streetsFoldedAgaist++; }

                // call3Bet is true when either strongestOpponent3Bet or iDidThisOpponent3Bet is
                // true; call4Bet is built the same way.
                call3Bet = strongestOpponent3Bet ? true : iDidThisOpponent3Bet;
                call4Bet = strongestOpponent4Bet ? true : iDidThisOpponent4Bet;

                // Returns grouped notation such as "AKs" or "77". It is used directly for
                // membership tests on card1String and card2String.
                opponentHandRange = GetOpponentHandRange(
                    handHistory
                    , strongestOpponentPlayer, playerCalledThisOpensRaisePreflop
                    , strongestOpponent3Bet, strongestOpponent4Bet
                    , strongestOpponentIsPreflopRaiser
                    , iDidThisOpponent3Bet, iDidThisOpponent4Bet
                    , playerLimpedThenCalledPreflop
                );

                // UngroupHands expands the grouped range into concrete four-character combos,
                // which become the forced opponent hands.
                handsToUse.AddRange( UngroupHands( opponentHandRange, handHistory ) );


                // For a preflop raiser, the bluff candidates come from the "CO" open-raise chart
                // and are also appended to handsToUse, so that list may then hold a combo twice.
                // Otherwise the bluff candidates are exactly the range combos.
                if( strongestOpponentIsPreflopRaiser ) // if strongest opponent is a pre-flop raiser
                {
                    opponentHandCombos = UngroupHands( GetHandsToOpenRaiseWith()[ "CO" ] as List<string>, handHistory );
                    handsToUse.AddRange( opponentHandCombos );
                }
                else
                {
                    opponentHandCombos.AddRange( handsToUse );
                }

                // Adds one extra deal per forced combo so the first pass can pin each combo to a
                // deal. For example, 1000 requested deals plus 300 combos gives 1300 deals.
                simulations += handsToUse.Count;
            }

            // Holds combos already classified in the first pass, stored in one card order and
            // checked in both. Each combo is therefore classified once however often it is dealt.
            Hashtable strongHandsConsidered = new Hashtable();

            // This factor is passed to FilterBluffHands: 0.5 if either 3-bet flag is set,
            // otherwise 0.75. Later branches overwrite it, and the last assignment wins.
            double firstSignificantActionPFR = ( iDidThisOpponent3Bet || strongestOpponent3Bet ) ? 0.5 : 0.75;

            //first pass: deal the decks and narrow the strongest opponent's range
            for ( long g = 0; g < simulations; g++ )
            {
                // Shuffles, passing the count of fixed front cards. The rest of the board and
                // every opponent's hole cards come from the resulting order.
                FastEvaluator.shuffle_deck( deck, holes_plus_board );
                
                // The shuffle works on deck in place and runs again next iteration, so a copy is
                // stored; the second pass replays these exact deals by index.
                List<int> deckList2 = new List<int>(deck);
                deckList.Add(deckList2.ToArray());

                // Without the range model, or with no opponent slot (n == 0, so index 0 is not
                // below n), this pass only stores decks.
                if ( !heroCalculatesAPDEquity || best_opponent_index >= n )
                    continue;

                //hole cards of the strongest opponent, players start with card #8, #9
                int[] opponent_cards = new int[2] { deck[ 7 + best_opponent_index * 2 ], deck[ 8 + best_opponent_index * 2 ] };

                // The last handsToUse.Count deals replace the dealt cards with combo number g -
                // (simulations - count). With 1300 deals and 300 combos, deal 1000 takes combo 0
                // and deal 1299 takes combo 299. GetNumberByCard converts each two-character card
                // into the deck's encoding.
                if( g >= simulations - handsToUse.Count )
                {
                    opponent_cards[ 0 ] = GetNumberByCard( handsToUse[ ( int )g - ( ( int ) simulations - handsToUse.Count ) ].Substring( 0, 2 ), deck );
                    opponent_cards[ 1 ] = GetNumberByCard( handsToUse[ ( int )g - ( ( int ) simulations - handsToUse.Count ) ].Substring( 2, 2 ), deck );
                }

                // Converts the cards back to two-character names so the combo can be matched
                // against the string keys of all the tables.
                string card1 = GetCardByNumber(opponent_cards[0], deck);
                string card2 = GetCardByNumber(opponent_cards[1], deck);

                // A combo already seen, in either order, ends this deal's classification;
                // Hashtable.Add would throw on a repeated key.
                if (strongHandsConsidered.ContainsKey(card1 + card2) || strongHandsConsidered.ContainsKey(card2 + card1))
                    continue;

                strongHandsConsidered.Add(card1 + card2, "");
                // A combo counts as a flop or turn bluff when it is a bluff candidate and that
                // street was not checked through. It counts as a river bluff only when the
                // opponent bet or raised the river.
                bool strongestOpponentIsBluffingHandsOnTheFlop = (opponentHandCombos.Contains(card1 + card2) || opponentHandCombos.Contains(card2 + card1)) && !CheckCheckScenarioOnStreet(handHistory, strongestOpponentPlayer, 1);
                bool strongestOpponentIsBluffingHandsOnTheTurn = (opponentHandCombos.Contains(card1 + card2) || opponentHandCombos.Contains(card2 + card1)) && !CheckCheckScenarioOnStreet(handHistory, strongestOpponentPlayer, 2);
                bool strongestOpponentIsBluffingHandsOnTheRiver = (opponentHandCombos.Contains(card1 + card2) || opponentHandCombos.Contains(card2 + card1)) && PlayerBetOrRaisedOnStreet(handHistory, strongestOpponentPlayer, 3);

                // Calling off the stack on the flop rules out a flop bluff. On the turn it also
                // rules out the flop, and on the river it rules out all three streets.
                if( playerCalledOffHisStackOnTheFlop )
                {
                    strongestOpponentIsBluffingHandsOnTheFlop = false;
                }

                if (playerCalledOffHisStackOnTheTurn)
                {
                    strongestOpponentIsBluffingHandsOnTheFlop = false;
                    strongestOpponentIsBluffingHandsOnTheTurn = false;
                }

                if (playerCalledOffHisStackOnTheRiver)
                {
                    strongestOpponentIsBluffingHandsOnTheFlop = false;
                    strongestOpponentIsBluffingHandsOnTheTurn = false;
                    strongestOpponentIsBluffingHandsOnTheRiver = false;
                }

                // The overall bluff flag needs a bluff on at least one street and membership in
                // opponentHandCombos.
                bool strongestOpponentIsBluffing = (strongestOpponentIsBluffingHandsOnTheFlop || strongestOpponentIsBluffingHandsOnTheTurn || strongestOpponentIsBluffingHandsOnTheRiver) && ( opponentHandCombos.Contains(card1 + card2) || opponentHandCombos.Contains(card2 + card1) );

                // Builds grouped notation in both rank orders: Ah with Kh gives "AKs" and "KAs",
                // Ah with Kd gives "AKo" and "KAo", and a pair gives just the two ranks. Both are
                // tried because range entries may list either order.
                string card1String = card1[0].ToString() + card2[0].ToString() + (card1[0].Equals(card2[0]) ? "" : (card1[1].Equals(card2[1]) ? "s" : "o"));
                string card2String = card2[0].ToString() + card1[0].ToString() + (card1[0].Equals(card2[0]) ? "" : (card1[1].Equals(card2[1]) ? "s" : "o"));

                bool considerThisHand = false;
                string cardsPairedOnTheFlop = null;

                // Only combos in the grouped range or flagged as bluffs are classified. Removals
                // go to handsToRemoveFromEquityCalculation, with the removal street as the value,
                // and bluffs go to bluffHands, with the bluff street as the value. Every write
                // checks ContainsKey first, so the first street recorded for a combo is the one
                // kept.
                if ( handHistory.HeroName.Equals( "Player0" ) && ( opponentHandRange.Contains( card1String ) || opponentHandRange.Contains( card2String ) || strongestOpponentIsBluffing ) ) // if this is a hand we consider
                {
                    if ( strongestOpponentIsBluffing == false && ( opponentHandRange.Contains( card1String ) == false && opponentHandRange.Contains( card2String ) == false ) )
                    {
                        if( handsToRemoveFromEquityCalculation.ContainsKey( card1 + card2 ) == false )
                            handsToRemoveFromEquityCalculation.Add( card1 + card2, 0 );
                    }
                    else
                    {
                        // fix hands with O8o+ OESD
                        if ( streetsFoldedAgaist == 2 && ( opponentObviousFlush4StraightTurn > 16 || opponentNutFlush4StraightTurn > 16 ) )
                        {
                            // Runs with exactly two weBet streets and a turn draw count above 16.
                            // A combo that paired the flop is removed at street 2 when the paired
                            // rank sits at or before 8 in Card.AllCardsList, unless it can make an
                            // open-ended draw and the opponent did not call off on the flop. An
                            // unpaired combo is removed unless it is top pair or better on the
                            // turn.
                            string pairedCard = HandIsPaired(handHistory, card1, card2, 1);
                            if( pairedCard != null )
                            {
                                if( Card.AllCardsList.IndexOf( pairedCard[ 0 ].ToString() ) <= Card.AllCardsList.IndexOf( "8" ) && ( !canMakeOESDWithHand( handHistory, card1, card2, 1 ) || playerCalledOffHisStackOnTheFlop ) )
                                {
                                    if (handsToRemoveFromEquityCalculation.ContainsKey( card1 + card2 ) == false)
                                        handsToRemoveFromEquityCalculation.Add( card1 + card2, 2 );
                                }
                            }
                            else if( HandIsTopPairOrBetter( handHistory, card1, card2, 2, false, false, out cardsPairedOnTheFlop, false, false ) == false )
                            {
                                if (handsToRemoveFromEquityCalculation.ContainsKey( card1 + card2 ) == false)
                                    handsToRemoveFromEquityCalculation.Add( card1 + card2, 2 );
                            }
                        }

                        // On the river, after bets on all three streets or on both turn and river,
                        // the factor drops to 0.35. Only when all three streets had bets is a
                        // combo that was top pair or better on the flop, turn and river marked
                        // considerThisHand, which later cancels its removals.
                        if( action.Street == 3 && ( streetsFoldedAgaist == 3 || ( weBetTurn && weBetRiver ) ) )
                        {
                            firstSignificantActionPFR = 0.35;

                            if( streetsFoldedAgaist == 3 && HandIsTopPairOrBetter( handHistory, card1, card2, 1, false, false, out cardsPairedOnTheFlop, false, false ) && HandIsTopPairOrBetter( handHistory, card1, card2, 2, false, false, out cardsPairedOnTheFlop, false, false ) && HandIsTopPairOrBetter( handHistory, card1, card2, 3, false, false, out cardsPairedOnTheFlop, false, false ) )
                            {
                                considerThisHand = true;
                            }

                            // Records flop bluffs that can make a draw at street 1. The same test
                            // repeats right after this block, and the ContainsKey guard keeps a
                            // single entry.
                            if( strongestOpponentIsBluffingHandsOnTheFlop && canMakeDrawWithHand( handHistory, card1, card2, 1 ) )
                            {
                                if (bluffHands.ContainsKey(card1 + card2) == false)
                                {
                                    bluffHands.Add( card1 + card2, 1 ); // OOP bluff filter
                                }
                            }
                        }

                        if ( strongestOpponentIsBluffingHandsOnTheFlop && canMakeDrawWithHand( handHistory, card1, card2, 1 ) )
                        {
                            if (bluffHands.ContainsKey(card1 + card2) == false)
                            {
                                bluffHands.Add( card1 + card2, 1 ); // OOP bluff filter
                            }
                        }

                        // Records whether each street was checked through for the strongest
                        // opponent; the flop, turn and river rules below reuse these values.
                        bool playerCheckedOnTheFlop = CheckCheckScenarioOnStreet(handHistory, strongestOpponentPlayer, 1);
                        bool playerCheckedOnTheTurn = CheckCheckScenarioOnStreet(handHistory, strongestOpponentPlayer, 2);
                        bool playerCheckedOnTheRiver = CheckCheckScenarioOnStreet(handHistory, strongestOpponentPlayer, 3);

                        // Only the hero check-raise branch sets this; when it is true, the combo
                        // is stripped from bluffHands at the end.
                        bool discard = false;

                        // PostflopActions[1][0] is the first flop action, so this part tests that
                        // the opponent acted first on the flop.
                        if ( PlayerIsPreflopAggressor( handHistory, strongestOpponentPlayer ) == false && playerCheckedOnTheFlop && handHistory.PostflopActions[1][0].PlayerName.Equals( strongestOpponentPlayer.PlayerName ) )
                        {
                            // checked first on the flop without preflop aggression, the hand stays
                        }
                        else if ( playerCheckedOnTheFlop )
                        {
                            // After a flop check, top pair or better is removed at street 1 unless
                            // one of two things holds. Either its other card sits at or before 9
                            // in Card.AllCardsList, or the flop has three different suits, the nut
                            // count is under 16 and the combo makes three of a kind with at least
                            // one hole card.
                            if( HandIsTopPairOrBetter( handHistory, card1, card2, 1, false, false, out cardsPairedOnTheFlop, false, false ) )
                            {
                                bool keepIt = true;

                                if( cardsPairedOnTheFlop != null )
                                {
                                    // The kicker is the hole card whose rank is not the paired
                                    // rank. For example, with paired rank K and hole cards K and
                                    // 7, the 7 is tested.
                                    string possiblyHigherCard = card1[0].ToString().Equals( cardsPairedOnTheFlop ) ? card2[0].ToString() : card1[0].ToString();

                                    if( Card.AllCardsList.IndexOf( possiblyHigherCard ) <= Card.AllCardsList.IndexOf( "9" ) )
                                    {
                                        keepIt = false;
                                    }
                                }

                                boardinfo boardInfo2 = new boardinfo();

                                // The flop suits are at characters 1, 3 and 5 of the flop string,
                                // so three unequal values mean three suits. Short-circuiting means
                                // AnalyzeHandCustomHoleCards runs only when the earlier tests
                                // pass.
                                if( handHistory.CommunityCards[ 1 ][ 1 ] != handHistory.CommunityCards[ 1 ][ 3 ] && handHistory.CommunityCards[ 1 ][ 1 ] != handHistory.CommunityCards[ 1 ][ 5 ] && handHistory.CommunityCards[ 1 ][ 3 ] != handHistory.CommunityCards[ 1 ][ 5 ] && opponentNutFlush4Straight < 16 && ( ( boardInfo2 = Talvotor.AnalyzeHandCustomHoleCards( handHistory, 1, true, card1, card2 ) ).madehand == postflophand.k3ofKind && boardInfo2.holesused > 0 ) )
                                {
                                    keepIt = false;
                                }

                                // A combo removed here is also taken out of bluffHands, so the
                                // removal wins over an earlier bluff record.
                                if( keepIt && considerThisHand == false )
                                {
                                    if( handsToRemoveFromEquityCalculation.ContainsKey( card1 + card2 ) == false )
                                        handsToRemoveFromEquityCalculation.Add( card1 + card2, 1 );

                                    if( bluffHands.ContainsKey( card1 + card2 ) )
                                        bluffHands.Remove( card1 + card2 );
                                }
                            }
                        }
                        else // strongestOpponentPlayer bet the flop
                        {
                            // Counting as the preflop aggressor here also requires
                            // BetCallScenarioOnStreet on the flop. That case sets the factor to
                            // 0.25; otherwise it is 0.5.
                            bool strongestOpponentIsPreflopAggressor = PlayerIsPreflopAggressor(handHistory, strongestOpponentPlayer) && BetCallScenarioOnStreet(handHistory, 1, strongestOpponentPlayer, true, true );

                            if( strongestOpponentIsPreflopAggressor )
                            {
                                firstSignificantActionPFR = 0.25;
                            }
                            else
                                firstSignificantActionPFR = 0.5;

                            // These grouped hands stay after a flop bet when the flop is paired,
                            // the hero did not bet it, and the combo has no draw.
                            string[] handSetStrings = { "22", "33", "44", "55", "66", "77", "88", "99", "TT", "JJ", "QQ", "KK", "AA", "AJo", "AQo", "AKo", "AJs", "AQs", "AKs" };
                            List<string> goodHandsUnderPressure = new List<string>( handSetStrings );
                            
                            // The flop ranks are characters 0, 2 and 4 of the flop string, so any
                            // two equal means a paired flop. In this chain an empty branch keeps
                            // the combo, and only the innermost else records a removal at street
                            // 1.
                            if( ( handHistory.CommunityCards[ 1 ][ 0 ].Equals( handHistory.CommunityCards[ 1 ][ 2 ] ) || handHistory.CommunityCards[ 1 ][ 0 ].Equals( handHistory.CommunityCards[ 1 ][ 4 ] ) || handHistory.CommunityCards[ 1 ][ 2 ].Equals( handHistory.CommunityCards[ 1 ][ 4 ] ) ) && weBetFlop == false && canMakeDrawWithHand( handHistory, card1, card2, 1 ) == false && ( goodHandsUnderPressure.Contains( card1String ) || goodHandsUnderPressure.Contains( card2String ) ) )
                            {
                                // strong hands stay on a paired flop
                            }
                            else if( strongestOpponentIsBluffingHandsOnTheFlop && canMakeDrawWithHand( handHistory, card1, card2, 1 ) )
                            {
                                if (bluffHands.ContainsKey(card1 + card2) == false)
                                {
                                    bluffHands.Add(card1 + card2, 1); // OOP bluff filter
                                }
                            }
                            else if ( card1[0].Equals( card2[0] ) && ( !( GetMiddleCardOnStreet( handHistory, 1 ) == null || Card.AllCardsList.IndexOf( card1[ 0 ].ToString() ) < Card.AllCardsList.IndexOf( GetMiddleCardOnStreet( handHistory, 1 )[ 0 ].ToString() ) ) || ( GetBottomCardOnStreet( handHistory, 1 ) != null && card1[ 0 ].Equals( GetBottomCardOnStreet( handHistory, 1 )[ 0 ] ) ) ) ) // if hand is paired
                            {

                            }
                            else if( HandIsTopPairOrBetter( handHistory, card1, card2, 1, false, false, out cardsPairedOnTheFlop, false, false ) ) 
                            {

                            }
                            else
                            {
                                // Before this point the chain has kept two kinds of combo: a
                                // pocket pair whose rank sits at or after the flop's middle card
                                // (or matches its bottom card), and top pair or better. This
                                // branch also keeps a pocket pair for a preflop aggressor.
                                if( strongestOpponentIsPreflopAggressor && card1[0].Equals( card2[0] ) )
                                {

                                }
                                else
                                {
                                    // Keeps pairs at or after T when a 3-bet or 4-bet was called
                                    // and the opponent checked the later streets seen so far: the
                                    // turn, and also the river once past the turn.
                                    if ( ( call3Bet || call4Bet ) && card1[ 0 ].Equals( card2[ 0 ] ) && Card.AllCardsList.IndexOf( card1[ 0 ].ToString() ) >= Card.AllCardsList.IndexOf( "T" ) && ( ( action.Street > 2 && playerCheckedOnTheTurn && playerCheckedOnTheRiver ) || ( action.Street == 2 && playerCheckedOnTheTurn ) ) )
                                    {

                                    }
                                    else
                                    {
                                        // Keeps a pocket pair at or above the flop's middle card
                                        // in a single-raised pot where the flop went bet-call.
                                        // Anything else is removed at street 1 unless
                                        // considerThisHand is set.
                                        if( PotIsSingleRaisedPreflop( handHistory ) && BetCallScenarioOnStreet( handHistory, 1, strongestOpponentPlayer, false, true ) && ( card1[ 0 ].Equals( card2[ 0 ] ) && GetMiddleCardOnStreet( handHistory, 1 ) != null ) && ( Card.AllCardsList.IndexOf( card1[ 0 ].ToString() ) >= Card.AllCardsList.IndexOf( GetMiddleCardOnStreet( handHistory, 1 )[ 0 ].ToString() ) ) )
                                        {

                                        }
                                        else if (handsToRemoveFromEquityCalculation.ContainsKey(card1 + card2) == false && considerThisHand == false )
                                            handsToRemoveFromEquityCalculation.Add(card1 + card2, 1);
                                    }
                                }
                            }

                        }
                        
                        // The turn and river rules run only from street 2 onward.
                        if (action.Street >= 2 )
                        {
                            // bluffing draws on the turn
                            if ( strongestOpponentIsBluffingHandsOnTheTurn && canMakeDrawWithHand (handHistory, card1, card2, 2 ) )
                            {
                                // Records turn bluffs that can make a draw at street 2, unless the
                                // combo already has an entry.
                                if (bluffHands.ContainsKey(card1 + card2) == false)
                                {
                                    bluffHands.Add(card1 + card2, 2); // OOP bluff filter
                                }
                            }

                            // strongestOpponentPlayer checked the turn
                            if (playerCheckedOnTheTurn)
                            {
                                // keepIt starts true and is used by the top-pair test further down
                                // this branch; the reraised-flop rules just below only set
                                // considerThisHand.
                                bool keepIt = true;
                                // After a raise, reraise and call on the flop, a turn-checking
                                // opponent keeps three kinds of combo. These are the top flop rank
                                // with a kicker at or after Q, flop two pair, and a full house or
                                // quads once an unpaired flop pairs on the turn. Anything else is
                                // removed at street 2.
                                if (RaiseReraiseCallOnStreet(handHistory, 1))
                                {
                                    string highestCardOnTheBoard = GetHighestCardOnTheBoard(handHistory, 1);
                                    if( highestCardOnTheBoard != null )
                                    {
                                        if( ( card1[0].Equals( highestCardOnTheBoard[0] ) || card2[0].Equals( highestCardOnTheBoard[0] ) ) && ( card1[0].Equals( card2[0] ) == false ) )
                                        {
                                            if( card1[0].Equals( highestCardOnTheBoard[0] ) && ( Card.AllCardsList.IndexOf( card2[ 0 ].ToString() ) >= Card.AllCardsList.IndexOf( "Q" ) ) )
                                            {
                                                considerThisHand = true;
                                            }
                                            else if( card2[ 0 ].Equals( highestCardOnTheBoard[ 0 ] ) && ( Card.AllCardsList.IndexOf( card1[ 0 ].ToString() ) >= Card.AllCardsList.IndexOf( "Q" ) ) )
                                            {
                                                considerThisHand = true;
                                            }
                                        }
                                    }

                                    boardinfo boardInfo = Talvotor.AnalyzeHand(handHistory, 1, card1, card2);

                                    if (boardInfo.madehand == postflophand.k2Pair)
                                    {
                                        considerThisHand = true;
                                    }

                                    boardinfo boardInfo0 = Talvotor.AnalyzeHand(handHistory, 1, false);
                                    boardinfo boardInfo1 = Talvotor.AnalyzeHand(handHistory, 2, false);

                                    if( boardInfo0.madehand == postflophand.kNoPair && boardInfo1.madehand == postflophand.kPair )
                                    {
                                        boardinfo boardInfo2 = Talvotor.AnalyzeHand(handHistory, 2, card1, card2);

                                        if( boardInfo2.madehand == postflophand.kFullHouse || boardInfo2.madehand == postflophand.k4ofKind )
                                        {
                                            considerThisHand = true;
                                        }
                                    }

                                    if ( considerThisHand == false )
                                    {
                                        if (handsToRemoveFromEquityCalculation.ContainsKey(card1 + card2) == false)
                                            handsToRemoveFromEquityCalculation.Add(card1 + card2, 2);
                                    }
                                }
                                else if( PlayerRaisedOnStreet( handHistory, strongestOpponentPlayer, 1 ) )
                                {
                                    // Runs when the opponent raised the flop and both flop draw
                                    // counts are 0. A combo that is not top pair on the turn is
                                    // kept in the listed cases when the turn card is the highest
                                    // board card, and removed otherwise. If the turn card is not
                                    // the highest, nothing is recorded. Top pair or better is
                                    // removed at street 2.
                                    if( opponentObviousFlush4Straight == 0 && opponentNutFlush4Straight == 0 ) // must be a straight if obvious flush / must paired / flush if nut
                                    {
                                        if( HandIsTopPairOrBetter( handHistory, card1, card2, 2, false, false, out cardsPairedOnTheFlop, false, false ) == false )
                                        {
                                            string overCardsInPotOnThe2ndFlopStreet = GetHighestCardOnTheBoard(handHistory, 2);
                                            string overCardsInPotOnThe1stFlopStreet = GetHighestCardOnTheBoard(handHistory, 1);

                                            // The highest turn board card equals the turn card
                                            // string only when the turn card outranks the flop.
                                            if( overCardsInPotOnThe2ndFlopStreet != null && overCardsInPotOnThe2ndFlopStreet.Equals( handHistory.CommunityCards[ 2 ] ) )
                                            {
                                                if ( card1[0].Equals( card2[0] ) == false && ( card1[ 0 ].Equals( overCardsInPotOnThe1stFlopStreet[ 0 ] ) || card2[ 0 ].Equals( overCardsInPotOnThe1stFlopStreet[ 0 ] ) ) ) // if middle or upper card made top two/top set on 1st street
                                                {
                                                    considerThisHand = true;
                                                }
                                                else if( card1[ 0 ].Equals( card2[ 0 ] ) && ( Card.AllCardsList.IndexOf( card1[ 0 ].ToString() ) < Card.AllCardsList.IndexOf( overCardsInPotOnThe2ndFlopStreet[ 0 ].ToString() ) ) ) // if hand is pocket pair left for dead
                                                {
                                                    considerThisHand = true;
                                                }
                                                else if( HandIsPaired( handHistory, card1, card2, 1 ) != null ) // hand is from a pair we missed on the flop
                                                {
                                                    considerThisHand = true;
                                                }
                                                else if( ( card1[ 0 ].Equals( 'A' ) && Card.AllCardsList.IndexOf( card2[ 0 ].ToString() ) >= Card.AllCardsList.IndexOf( "J" ) ) || ( card2[ 0 ].Equals( 'A' ) && Card.AllCardsList.IndexOf( card1[ 0 ].ToString() ) >= Card.AllCardsList.IndexOf( "J" ) ) ) // a blocker to a bluff
                                                {
                                                    considerThisHand = true;
                                                }
                                                else
                                                {
                                                    if (handsToRemoveFromEquityCalculation.ContainsKey(card1 + card2) == false)
                                                        handsToRemoveFromEquityCalculation.Add(card1 + card2, 2);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (handsToRemoveFromEquityCalculation.ContainsKey(card1 + card2) == false)
                                                handsToRemoveFromEquityCalculation.Add(card1 + card2, 2);
                                        }
                                    }

                                    // considerThisHand cancels a removal in either card order.
                                    if ( considerThisHand )
                                    {
                                        handsToRemoveFromEquityCalculation.Remove( card1 + card2);
                                        handsToRemoveFromEquityCalculation.Remove( card2 + card1);
                                    }
                                }

                                // strongestOpponentPlayer has top pair on the turn
                                if (HandIsTopPairOrBetter(handHistory, card1, card2, 2, false, false, out cardsPairedOnTheFlop, false, false) )
                                {
                                    // Top pair on the turn after a turn check is removed at street
                                    // 2 only if keepIt survives. Each of these clears it: a kicker
                                    // at or before 9, a bottom or middle pair after a flop
                                    // bet-call, leading the turn after a flop check-call, or a
                                    // called 3-bet or 4-bet with both turn draw counts under 16.
                                    if( cardsPairedOnTheFlop != null )
                                    {
                                        string possiblyHigherCard = card1[0].ToString().Equals( cardsPairedOnTheFlop ) ? card2[0].ToString() : card1[0].ToString();

                                        if( Card.AllCardsList.IndexOf( possiblyHigherCard ) <= Card.AllCardsList.IndexOf( "9" ) )
                                        {
                                            keepIt = false;
                                        }
                                    }

                                    if( keepIt && ( HandHasBottomPairOnStreet( handHistory, 2, card1, card2 ) || HandHasMiddlePairOnStreet( handHistory, 1, card1, card2 ) ) && BetCallScenarioOnStreet( handHistory, 1, strongestOpponentPlayer, false, true ) ) // if we hold the bottom pair on the street the opponent just bet top pair on, and the opponent's top pair was the middle pair on the previous street
                                    {
                                        keepIt = false;
                                    }

                                    if( keepIt && handHistory.PostflopActions[2][0].PlayerName.Equals( strongestOpponentPlayer.PlayerName ) && PlayerCheckCalledOnStreet( handHistory, strongestOpponentPlayer, 1 ) )
                                    {
                                        keepIt = false; // overpair on the turn after flop check-call is very unlikely
                                    }

                                    if (keepIt && ( call3Bet || call4Bet ) && opponentNutFlush4StraightTurn < 16 && opponentObviousFlush4StraightTurn < 16)
                                    {
                                        keepIt = false;
                                    }

                                    if( keepIt && playerCheckedOnTheFlop == false && BetCallScenarioOnStreet( handHistory, 1, strongestOpponentPlayer, false, true ) )
                                    {
                                        boardinfo boardInfo2 = new boardinfo();
                                        // After a flop bet-call with no flop check, keepIt stays
                                        // only under three conditions. Both turn draw counts must
                                        // exceed 16, one of them must have grown since the flop,
                                        // and the combo must make three of a kind with a hole card
                                        // on the turn.
                                        keepIt = opponentNutFlush4StraightTurn > 16 && opponentObviousFlush4StraightTurn > 16 && ( opponentNutFlush4StraightTurn > opponentNutFlush4Straight || opponentObviousFlush4StraightTurn > opponentObviousFlush4Straight ) && ( boardInfo2 = Talvotor.AnalyzeHandCustomHoleCards( handHistory, 2, true, card1, card2 ) ).madehand == postflophand.k3ofKind && boardInfo2.holesused > 0;
                                    }

                                    if (keepIt == false && PostflopStreetIsReraised(handHistory, 1 ) )
                                        keepIt = false;

                                    // A removal at street 2 also drops the combo from bluffHands.
                                    if( keepIt && considerThisHand == false )
                                    {
                                        if (handsToRemoveFromEquityCalculation.ContainsKey(card1 + card2) == false)
                                            handsToRemoveFromEquityCalculation.Add(card1 + card2, 2);
                                        
                                        if (bluffHands.ContainsKey(card1 + card2))
                                            bluffHands.Remove(card1 + card2);
                                    }
                                }
                            }

                            // strongestOpponentPlayer checked the flop
                            if( playerCheckedOnTheFlop )
                            {
                                // Covers a flop check followed by a turn bet-call, with three
                                // cards of one suit on the turn board. A combo that is not top
                                // pair stays only if it shares a rank with a board card between
                                // the top and bottom cards. Top pair or better is removed at
                                // street 2.
                                if( ( BetCallScenarioOnStreet( handHistory, 2, strongestOpponentPlayer, true, false ) || BetCallScenarioOnStreet( handHistory, 2, strongestOpponentPlayer, false, false ) ) && GetSuitWithXOccurrencesOnTheBoard( handHistory, 2, 3 ) != null )
                                {
                                    List<string> middleBoardCards = GetMiddleBoardCardsBetweenTopAndBottom( handHistory, 2 );

                                    if( HandIsTopPairOrBetter( handHistory, card1, card2, 2, false, false, out cardsPairedOnTheFlop, false, false ) == false )
                                    {
                                        foreach( string middleCard in middleBoardCards )
                                        {
                                            if( ( card1[ 0 ] == middleCard[ 0 ] || card2[ 0 ] == middleCard[ 0 ] ) && !card1.Equals( card2 ) )
                                            {
                                                considerThisHand = true;
                                                break;
                                            }
                                        }

                                        if( considerThisHand == false )
                                        {
                                            if( handsToRemoveFromEquityCalculation.ContainsKey( card1 + card2 ) == false )
                                                handsToRemoveFromEquityCalculation.Add( card1 + card2, 2 );
                                        }
                                    }
                                    else
                                    {
                                        if( handsToRemoveFromEquityCalculation.ContainsKey( card1 + card2 ) == false )
                                            handsToRemoveFromEquityCalculation.Add( card1 + card2, 2 );
                                    }
                                }
                                else if( PlayerCheckRaisedOnStreet( handHistory, handHistory.Players[ handHistory.HeroName ] as Player, 2 ) )
                                {
                                    // When the hero check-raised the turn, a combo is kept if any
                                    // one of these holds: it is a pocket pair matching a bottom
                                    // flop card; it hits the flop's middle card without being top
                                    // pair on the turn; it is top pair or better on the current
                                    // street; HandIsStraight passes on the turn; or it is a nut
                                    // flush draw with a rank found in the listed board string.
                                    // Anything else is removed at street 2, and discard is set in
                                    // every case.
                                    bool keepIt = false;

                                    List<string> boardBottom = GetBottomCardsOnFlop(handHistory);

                                    foreach ( string bottomCard in boardBottom)
                                    {
                                        if ( card1[0].Equals( card2[0] ) && card1[0].Equals( bottomCard[ 0 ] ) )
                                        {
                                            keepIt = true;
                                            break;
                                        }
                                    }

                                    // postflop folds, requires a pair
                                    bool shouldKeepIt = false;
                                    if( HandIsTopPairOrBetter( handHistory, card1, card2, 2, false, false, out cardsPairedOnTheFlop, false, false ) == false )
                                    {
                                        string flopMiddleCard = GetMiddleCardOnStreet( handHistory, 1 );
                                        if( flopMiddleCard != null && ( card1[ 0 ].Equals( flopMiddleCard[ 0 ] ) || card2[ 0 ].Equals( flopMiddleCard[ 0 ] ) ) && ( card1[ 0 ].Equals( handHistory.CommunityCards[ 1 ][ 0 ] ) || card1[ 0 ].Equals( handHistory.CommunityCards[ 1 ][ 2 ] ) || card1[ 0 ].Equals( handHistory.CommunityCards[ 1 ][ 4 ] ) || card2[ 0 ].Equals( handHistory.CommunityCards[ 1 ][ 0 ] ) || card2[ 0 ].Equals( handHistory.CommunityCards[ 1 ][ 2 ] ) || card2[ 0 ].Equals( handHistory.CommunityCards[ 1 ][ 4 ] ) ) )
                                        {
                                            shouldKeepIt = true;
                                        }
                                    }

                                    bool isHandTopPairOrBetter = HandIsTopPairOrBetter(handHistory, card1, card2, street, false, false, out cardsPairedOnTheFlop, false, false);
                                    bool isHandOESD = HandIsStraight(handHistory, card1, card2, 2);
                                    string fourCardsOnTheBoard = handHistory.CommunityCards[0] + handHistory.CommunityCards[1];
                                    bool isNutFlushDrawOnTheTurn = ( fourCardsOnTheBoard.Contains( card1[ 0 ].ToString() ) || fourCardsOnTheBoard.Contains( card2[ 0 ].ToString() ) ) && HandIsNutFlushDraw( handHistory, card1, card2, 2 );

                                    discard = true;
                                    if (keepIt || shouldKeepIt || isHandTopPairOrBetter || isHandOESD || isNutFlushDrawOnTheTurn)
                                    {
                                        considerThisHand = true;
                                    }
                                    else
                                    {
                                        if( handsToRemoveFromEquityCalculation.ContainsKey( card1 + card2 ) == false )
                                            handsToRemoveFromEquityCalculation.Add(card1 + card2, 2);
                                    }
                                }
                                else if( BetCallScenarioOnStreet( handHistory, 2, strongestOpponentPlayer, true, true ) )
                                {
                                    // A turn bet-call in the (true, true) role sets the factor to
                                    // 0.5. A combo holding the turn card's rank is removed only
                                    // when GetRandom(1, 3) returns 1, so results can differ
                                    // between runs. Other combos are removed unless the hero was
                                    // the preflop raiser or last raiser and is in position on the
                                    // turn.
                                    firstSignificantActionPFR = 0.5;

                                    string highestBoardCard = handHistory.CommunityCards[2][0].ToString();
                                    if( card1[ 0 ].ToString().Equals( highestBoardCard ) || card2[ 0 ].ToString().Equals( highestBoardCard ) )
                                    {
                                        if ( GetRandom(1, 3) == 1 && considerThisHand == false )
                                        {
                                            if (handsToRemoveFromEquityCalculation.ContainsKey(card1 + card2) == false)
                                                handsToRemoveFromEquityCalculation.Add(card1 + card2, 2);
                                        }
                                    }
                                    else
                                    {
                                        if ( PlayerIsPreflopRaiserOrLastToRaisePreflop( handHistory, handHistory.HeroName ) && !PlayerIsOutOfPosition( handHistory, handHistory.HeroName, 2 ) ) // custom override
                                        {

                                        }
                                        else if (handsToRemoveFromEquityCalculation.ContainsKey(card1 + card2) == false)
                                            handsToRemoveFromEquityCalculation.Add(card1 + card2, 2);
                                    }
                                }
                                else if( weBetTurn )
                                {
                                    // && binds tighter than ||. The combo is kept, and its removal
                                    // cleared in both orders, in two cases: top pair on the turn
                                    // with both turn counts under 16, or top pair on the flop
                                    // (last flag true) with either turn count above 16. Otherwise
                                    // it is removed at street 2.
                                    if (opponentObviousFlush4StraightTurn < 16 && opponentNutFlush4StraightTurn < 16 && HandIsTopPairOrBetter(handHistory, card1, card2, 2, false, false, out cardsPairedOnTheFlop, false, false) || ((opponentObviousFlush4StraightTurn > 16 || opponentNutFlush4StraightTurn > 16) && HandIsTopPairOrBetter(handHistory, card1, card2, 1, false, false, out cardsPairedOnTheFlop, false, true)))
                                    {
                                        handsToRemoveFromEquityCalculation.Remove(card1 + card2);
                                        handsToRemoveFromEquityCalculation.Remove(card2 + card1);
                                    }
                                    else
                                    {
                                        if (handsToRemoveFromEquityCalculation.ContainsKey(card1 + card2) == false)
                                            handsToRemoveFromEquityCalculation.Add(card1 + card2, 2);
                                    }
                                }

                                // When the opponent checked both the flop and the turn, three
                                // outcomes apply. A non-pair holding the turn's middle rank stays.
                                // A non-pair holding the highest rank stays only when GetRandom(1,
                                // 101) is at most 25. Every other combo is removed at street 2.
                                if( PlayerCheckedOnStreet( handHistory, strongestOpponentPlayer, 1 ) )
                                {
                                    if( PlayerCheckedOnStreet( handHistory, strongestOpponentPlayer, 2 ) )
                                    {
                                        string middleCardOnTheTurn = GetMiddleCardOnStreet( handHistory, 2 );
                                        string highestCardOnTheTurn = GetHighestCardOnTheBoard( handHistory, 2 );

                                        if( middleCardOnTheTurn != null && ( card1[ 0 ].Equals( middleCardOnTheTurn[ 0 ] ) || card2[ 0 ].Equals( middleCardOnTheTurn[ 0 ] ) ) && !card1[ 0 ].Equals( card2[ 0 ] ) )
                                        {

                                        }
                                        else if( highestCardOnTheTurn != null && ( card1[ 0 ].Equals( highestCardOnTheTurn[ 0 ] ) || card2[ 0 ].Equals( highestCardOnTheTurn[ 0 ] ) ) && GetRandom( 1, 101 ) <= 25 && !card1[ 0 ].Equals( card2[ 0 ] ) )
                                        {

                                        }
                                        else if( handsToRemoveFromEquityCalculation.ContainsKey( card1 + card2 ) == false )
                                            handsToRemoveFromEquityCalculation.Add( card1 + card2, 2 );
                                    }
                                }
                            }
                            else
                            {
                                // Here the opponent did not check the flop. With both weBetFlop
                                // and weBetTurn set, a combo stays if it is top pair on the turn
                                // or matches the test below; otherwise it is removed at street 2.
                                if( weBetFlop && weBetTurn )
                                {
                                    if( HandIsTopPairOrBetter( handHistory, card1, card2, 2, false, false, out cardsPairedOnTheFlop, false, false ) )
                                    {

                                    }
                                    else
                                    {
                                        string highestCardOnTheTurn = GetHighestCardOnTheBoard( handHistory, 2 );
                                        // The combo stays when one of its cards sits exactly one
                                        // index below the highest turn card in Card.AllCardsList.
                                        if( Card.AllCardsList.IndexOf( highestCardOnTheTurn[ 0 ].ToString() ) == Card.AllCardsList.IndexOf( card1[ 0 ].ToString() ) + 1 || Card.AllCardsList.IndexOf( highestCardOnTheTurn[ 0 ].ToString() ) == Card.AllCardsList.IndexOf( card2[ 0 ].ToString() ) + 1 )
                                        {

                                        }
                                        else if( handsToRemoveFromEquityCalculation.ContainsKey( card1 + card2 ) == false )
                                            handsToRemoveFromEquityCalculation.Add( card1 + card2, 2 );
                                    }
                                }

                                // After a flop bet-call in the (false, true) role, with weBetTurn
                                // set, a preflop reraise sets the factor to 0.5. Only top pair or
                                // better on the turn, tested with the fifth argument true, stays.
                                if( BetCallScenarioOnStreet( handHistory, 1, strongestOpponentPlayer, false, true ) && weBetTurn )
                                {
                                    bool potIsReraised = false;
                                    if( PotIsReraisedPreflop( handHistory, out potIsReraised ) )
                                        firstSignificantActionPFR = 0.5;

                                    if( HandIsTopPairOrBetter( handHistory, card1, card2, 2, false, true, out cardsPairedOnTheFlop, false, false ) )
                                    {

                                    }
                                    else if( handsToRemoveFromEquityCalculation.ContainsKey( card1 + card2 ) == false )
                                        handsToRemoveFromEquityCalculation.Add( card1 + card2, 2 );
                                }
                                else if( BetCallScenarioOnStreet( handHistory, 1, strongestOpponentPlayer, true, true ) && weBetTurn )
                                {
                                    // The (true, true) flop role applies the same keep rule using
                                    // the default HandIsTopPairOrBetter flags.
                                    if( HandIsTopPairOrBetter( handHistory, card1, card2, 2, false, false, out cardsPairedOnTheFlop, false, false ) )
                                    {

                                    }
                                    else if( handsToRemoveFromEquityCalculation.ContainsKey( card1 + card2 ) == false )
                                        handsToRemoveFromEquityCalculation.Add( card1 + card2, 2 );
                                }
                            }

                            // Runs after a flop check-call and a turn bet that was raised. If the
                            // last turn raise is at most 2.8 times the last turn bet, a suited ace
                            // with a kicker at or after T that can make a draw is marked
                            // considerThisHand. For example, a bet of 100 and a raise of 250
                            // qualify, but a raise of 300 does not.
                            if( PlayerCheckCalledOnStreet( handHistory, strongestOpponentPlayer, 1 ) )
                            {
                                if( PlayerBetOnStreet( handHistory, strongestOpponentPlayer, 2 ) && PlayerWasRaisedOnStreet( handHistory, strongestOpponentPlayer, street ) )
                                {
                                    int betAmount = 0;
                                    int raiseAmount = 0;
                                    // Scans every turn action; a later bet or raise overwrites an
                                    // earlier one, so the last of each is compared.
                                    foreach( Action turnAction in handHistory.PostflopActions[ 2 ] )
                                    {
                                        if( turnAction.SAction.Equals( "Bets" ) )
                                            betAmount = turnAction.Amount;
                                        else if( turnAction.SAction.Equals( "Raises" ) )
                                            raiseAmount = turnAction.Amount;
                                    }

                                    if( raiseAmount <= 2.8 * betAmount )
                                    {
                                        // suited Ax with a draw
                                        if( ( ( card1[ 0 ].Equals( 'A' ) && Card.AllCardsList.IndexOf( card2[ 0 ].ToString() ) >= Card.AllCardsList.IndexOf( "T" ) && card1String.EndsWith( "s" ) ) || ( card2[ 0 ].Equals( 'A' ) && Card.AllCardsList.IndexOf( card1[ 0 ].ToString() ) >= Card.AllCardsList.IndexOf( "T" ) && card1String.EndsWith( "s" ) ) ) && canMakeDrawWithHand( handHistory, card1, card2, 2 ) )
                                        {
                                            considerThisHand = true;
                                        }
                                    }
                                }
                            }
                        }
                        
                        // After a river check, top pair or better on the turn is removed at street
                        // 3 and taken out of bluffHands. The same kicker-at-or-before-9 rule used
                        // on the flop can spare it.
                        if (action.Street == 3 )
                        {
                            // strongestOpponentPlayer checked the river
                            if( playerCheckedOnTheRiver )
                            {
                                if( HandIsTopPairOrBetter( handHistory, card1, card2, 2, false, false, out cardsPairedOnTheFlop, false, false ) )
                                {
                                    bool keepIt = true;

                                    if( cardsPairedOnTheFlop != null )
                                    {
                                        string possiblyHigherCard = card1[0].ToString().Equals( cardsPairedOnTheFlop ) ? card2[0].ToString() : card1[0].ToString();

                                        if( Card.AllCardsList.IndexOf( possiblyHigherCard ) <= Card.AllCardsList.IndexOf( "9" ) )
                                        {
                                            keepIt = false;
                                        }
                                    }

                                    if (keepIt && considerThisHand == false )
                                    {
                                        if (handsToRemoveFromEquityCalculation.ContainsKey(card1 + card2) == false)
                                            handsToRemoveFromEquityCalculation.Add(card1 + card2, 3);

                                        if (bluffHands.ContainsKey(card1 + card2))
                                            bluffHands.Remove(card1 + card2);
                                    }
                                }
                            }
                        }

                        // An else-if chain over the flop, turn and river raise tests: only the
                        // first street whose whole condition holds records a removal at that
                        // street. The combo is also taken out of bluffHands.
                        if( considerThisHand == false && action.Street >= 1 && PlayerRaisedOnStreet( handHistory, strongestOpponentPlayer, 1 ) && handIsTopPairOrBetterOrOESDOrFlushDraw( handHistory, card1, card2, 1, true ) == false )
                        {
                            if( handsToRemoveFromEquityCalculation.ContainsKey( card1 + card2 ) == false )
                                handsToRemoveFromEquityCalculation.Add( card1 + card2, 1 );
                            if( bluffHands.ContainsKey( card1 + card2 ) )
                                bluffHands.Remove( card1 + card2 );
                        }
                        else if( considerThisHand == false && action.Street >= 2 && PlayerRaisedOnStreet( handHistory, strongestOpponentPlayer, 2 ) && handIsTopPairOrBetterOrOESDOrFlushDraw( handHistory, card1, card2, 2, true ) == false )
                        {
                            if( handsToRemoveFromEquityCalculation.ContainsKey( card1 + card2 ) == false )
                                handsToRemoveFromEquityCalculation.Add( card1 + card2, 2 );
                            if ( bluffHands.ContainsKey( card1 + card2 ) )
                                bluffHands.Remove( card1 + card2 );
                        }
                        else if( considerThisHand == false && action.Street >= 3 && PlayerRaisedOnStreet( handHistory, strongestOpponentPlayer, 3 ) && handIsTopPairOrBetterOrOESDOrFlushDraw( handHistory, card1, card2, 3, true ) == false )
                        {
                            if( handsToRemoveFromEquityCalculation.ContainsKey( card1 + card2 ) == false )
                                handsToRemoveFromEquityCalculation.Add( card1 + card2, 3 );
                            if( bluffHands.ContainsKey( card1 + card2 ) )
                                bluffHands.Remove( card1 + card2 );
                        }

                        // if strongestOpponentPlayer check-called on at least two streets
                        int playerCheckCalledNumberOfStreets = 0;
                        // The check-call count runs from 0 to 3. At two or more, a combo that is
                        // not top pair or better on the action's street (with the fifth argument
                        // true) is removed, recorded at that street.
                        if( isCheckCalledOnFlop )
                            playerCheckCalledNumberOfStreets++;
                        if( isCheckCalledOnTurn )
                            playerCheckCalledNumberOfStreets++;
                        if ( isCheckCalledOnRiver )
                            playerCheckCalledNumberOfStreets++;

                        if ( playerCheckCalledNumberOfStreets >= 2 )
                        {
                            if ( HandIsTopPairOrBetter(handHistory, card1, card2, action.Street, true, false, out cardsPairedOnTheFlop, false, false ) )
                            {
                                
                            }
                            else
                            {
                                if (handsToRemoveFromEquityCalculation.ContainsKey(card1 + card2) == false)
                                {
                                    handsToRemoveFromEquityCalculation.Add( card1 + card2, action.Street );
                                }
                            }
                        }
                        
                        // This exception skips only the ShouldRemoveFromEquityCalculation check;
                        // removals recorded above for the combo still apply.
                        if( ( strongestOpponent3Bet || iDidThisOpponent3Bet ) && card1[0].Equals(card2[0]) && ( card1[0].ToString().Equals( "T" ) || card1[ 0 ].ToString().Equals( "J" ) || card1[ 0 ].ToString().Equals( "Q" ) || card1[ 0 ].ToString().Equals( "K" ) || card1[ 0 ].ToString().Equals( "A" ) ) && ( GetBroadwayNBOnBoard( handHistory ) >= 1) )
                        {
                            // broadway pocket pair with a broadway card on the board stays
                        }
                        else if( ShouldRemoveFromEquityCalculation( handHistory, strongestOpponentPlayer, ( card1 + card2 ), playerCalledThisOpensRaisePreflop, strongestOpponent3Bet, strongestOpponent4Bet, strongestOpponentIsPreflopRaiser, iDidThisOpponent3Bet, iDidThisOpponent4Bet, playerLimpedThenCalledPreflop ) )
                        {
                            // These removals are recorded at street 0. The bluff filter treats
                            // street 0 as earlier than any bluff street, so such combos also lose
                            // their bluff entry.
                            if (handsToRemoveFromEquityCalculation.ContainsKey(card1 + card2) == false)
                                handsToRemoveFromEquityCalculation.Add(card1 + card2, 0);
                        }

                        // considerThisHand is applied last, so it cancels every removal recorded
                        // for this combo in either order; bluffHands is left unchanged.
                        if( considerThisHand )
                        {
                            if (handsToRemoveFromEquityCalculation.ContainsKey(card1 + card2))
                                handsToRemoveFromEquityCalculation.Remove(card1 + card2);

                            if ( handsToRemoveFromEquityCalculation.ContainsKey( card2 + card1 ) )
                                handsToRemoveFromEquityCalculation.Remove( card2 + card1 );
                        }

                        // discard strips the combo from bluffHands in both card orders.
                        if( discard )
                        {
                            if( bluffHands.ContainsKey(card1 + card2))
                                bluffHands.Remove(card1 + card2);

                            if ( bluffHands.ContainsKey(card2 + card1))
                                bluffHands.Remove(card2 + card1);
                        }
                    }
                }
            }

            // Tells FilterBluffHands whether one of the 3-bet or 4-bet turn patterns below set the
            // factor.
            bool significantActionFound = false;
            if( heroCalculatesAPDEquity )
            {
                // From the turn onward, in a pot where a 3-bet or 4-bet was called, a flop
                // bet-call followed by a turn check-call sets 0.2, while bets on both flop and
                // turn set 0.8.
                if( street >= 2 && ( call3Bet || call4Bet ) )
                {
                    if( BetCallScenarioOnStreet( handHistory, 1, strongestOpponentPlayer, true, true ) && PlayerCheckCalledOnStreet( handHistory, strongestOpponentPlayer, 2 ) )
                    {
                        firstSignificantActionPFR = 0.2;
                        significantActionFound = true;
                    }
                    else if( PlayerBetOnStreet( handHistory, strongestOpponentPlayer, 1 ) && PlayerBetOnStreet( handHistory, strongestOpponentPlayer, 2 ) )
                    {
                        firstSignificantActionPFR = 0.8;
                        significantActionFound = true;
                    }
                }

                // These later checks run after the ones above and can overwrite them. Calling off
                // the stack on any street sets 0, which overrides everything.
                if( ( PotIsSingleRaisedPreflop( handHistory ) || call3Bet ) && BetCallScenarioOnStreet( handHistory, 1, strongestOpponentPlayer, false, true ) && PlayerBetOnStreet( handHistory, strongestOpponentPlayer, 2 ) )
                {
                    firstSignificantActionPFR = 0.8;
                }

                // The hero as preflop raiser, with the flop checked through and weBetTurn set,
                // gives 1.0.
                if( PlayerIsPreflopRaiser( handHistory, handHistory.Players[ handHistory.HeroName ] as Player, false ) && CheckCheckScenarioOnStreet( handHistory, strongestOpponentPlayer, 1 ) && weBetTurn )
                {
                    firstSignificantActionPFR = 1.0;
                }

                if( playerCalledOffHisStackOnTheFlop || playerCalledOffHisStackOnTheTurn || playerCalledOffHisStackOnTheRiver )
                    firstSignificantActionPFR = 0.0;
            }

            //keep the bluff hands that were not removed on an earlier street
            Hashtable filteredBluffHands = new Hashtable();
            // A bluff entry survives only if it was never removed, or was removed on its bluff
            // street or later. For example, a flop bluff (1) removed at street 2 stays, but one
            // removed at street 0 goes. A new table is built because a Hashtable cannot be changed
            // while its keys are being enumerated.
            foreach( string bluffHand in bluffHands.Keys )
            {
                // Swaps the two-character cards, because a removal may be keyed in the other
                // order.
                string reversedBluffHand = bluffHand.Substring( 2, 2 ) + bluffHand.Substring( 0, 2 );
                int removedOnStreet = -1;
                if( handsToRemoveFromEquityCalculation.ContainsKey( bluffHand ) )
                {
                    removedOnStreet = ( int )handsToRemoveFromEquityCalculation[ bluffHand ];
                }
                else if( handsToRemoveFromEquityCalculation.ContainsKey( reversedBluffHand ) )
                {
                    removedOnStreet = ( int )handsToRemoveFromEquityCalculation[ reversedBluffHand ];
                }

                int bluffStreet = ( int )bluffHands[ bluffHand ];
                if( removedOnStreet >= bluffStreet || removedOnStreet == -1 )
                {
                    filteredBluffHands.Add( bluffHand, bluffStreet );
                }
            }
            bluffHands = filteredBluffHands;
            // FilterBluffHands receives the filtered table through the field, the final factor,
            // the current street and the significant-action flag. The second pass reads bluffHands
            // after this call.
            FilterBluffHands( handHistory, firstSignificantActionPFR, action.Street, significantActionFound, strongestOpponentPlayer );

            //second pass: evaluate the dealt decks
            for ( int s = 0; s < simulations; s++ )
            {
                // Keeps the list non-empty. With a single entry, including this blank one, the
                // forced-hand substitution below is skipped, so no modulo by zero happens.
                if( handsToUse.Count == 0 )
                    handsToUse.Add( "" );

                // Replays deal s exactly as the first pass dealt and stored it.
                deck = deckList[ s ];

                // deck[0..6] holds the hero's two cards and five board cards, the known ones first
                // and the rest dealt.
                int[] sevencards = new int[7] { deck[0], deck[1], deck[2], deck[3], deck[4], deck[5], deck[6] };
                // Lower evaluator ranks are stronger, as every win test below shows.
                short hero_best = FastEvaluator.eval_7hand( sevencards );
                short hero_best_flop = 0;
                short hero_best_turn = 0;
                // The hero's flop and turn ranks come from the five- and six-card evaluators on
                // the same array, and they feed only the suckout counters.
                if ( street == 1)
                    hero_best_flop = FastEvaluator.eval_5hand( sevencards );   
                if ( street == 1 || street == 2 )
                    hero_best_turn = FastEvaluator.eval_6hand(sevencards);

                //assign hole cards of all players
                int[] eight_cards = new int[7] { 0, 0, deck[2], deck[3], deck[4], deck[5], deck[6] };
                // Every opponent shares the five board cards; only positions 0 and 1 are
                // overwritten for each opponent. 9999 starts above any rank, so the first opponent
                // always replaces it.
                short opp_best = 9999; //a very high rank
                short opp_best_flop = 9999;
                short opp_best_turn = 9999;
                // Each flag starts true and drops to false if any opponent's hand is outside that
                // opponent's range. The range-conditioned _all equities therefore count only deals
                // where every opponent is in range.
                bool deepwin = true;
                bool shortwin = true;
                bool postflopwin = true;
                // Set only while scoring the strongest opponent in range-model mode. When true,
                // the whole deal is left out of every counter except total_win_OR_tie_vs_best.
                bool ignoreSimulation = false;
                
                for ( int p = 0; p < n; p++ )
                {
                    eight_cards[ 0 ] = deck[ 7 + p * 2 ]; //players start with card #8, #9
                    eight_cards[ 1 ] = deck[ 8 + p * 2 ];

                    // The strongest opponent's cards cycle through handsToUse by s modulo its
                    // count; for example, with 3 combos deal 4 uses combo 1. If the conversion
                    // throws, the dealt cards stay.
                    if( p == best_opponent_index && handsToUse.Count > 1 )
                    {
                        try
                        {
                            int handIndex = s % handsToUse.Count;
                            eight_cards[ 0 ] = GetNumberByCard( handsToUse[ handIndex ].Substring( 0, 2 ), deck );
                            eight_cards[ 1 ] = GetNumberByCard( handsToUse[ handIndex ].Substring( 2, 2 ), deck );
                        }
                        catch ( Exception )
                        {
                            // keep the dealt cards
                        }
                    }

                    // Only a smaller rank value replaces the running best, here and for the flop
                    // and turn ranks.
                    short opp_best_new = FastEvaluator.eval_7hand( eight_cards );
                    
                    //find opponent with best hand
                    if ( opp_best_new < opp_best )
                        opp_best = opp_best_new;
                    if (street == 1 )
                    {
                        short opp_best_new_flop = FastEvaluator.eval_5hand( eight_cards );
                        if(opp_best_new_flop < opp_best_flop )
                            opp_best_flop = opp_best_new_flop;
                    }
                    if ( street == 1 || street == 2 )
                    {
                        short opp_best_new_turn = FastEvaluator.eval_6hand( eight_cards );
                        if ( opp_best_new_turn < opp_best_turn )
                            opp_best_turn = opp_best_new_turn;
                    }
                    
                    // Picks the row and column for the preflop tables. A suited hand uses [larger,
                    // smaller] rank index and an offsuit hand the swapped order, mirroring where
                    // the fill loops put "s" and "o". A pair lands on the diagonal either way.
                    int higher, lower;

                    //determine if this is a suited or offsuit hand
                    if ( FastEvaluator.SUIT( eight_cards[0] ) == FastEvaluator.SUIT( eight_cards[1] ) )
                    {
                        higher = Math.Max( FastEvaluator.RANK( eight_cards[0] ), FastEvaluator.RANK( eight_cards[1] ) );
                        lower = Math.Min( FastEvaluator.RANK( eight_cards[0] ), FastEvaluator.RANK( eight_cards[1] ) );
                    }
                    else
                    {
                        higher = Math.Min( FastEvaluator.RANK( eight_cards[0] ), FastEvaluator.RANK( eight_cards[1] ) );
                        lower = Math.Max( FastEvaluator.RANK( eight_cards[0] ), FastEvaluator.RANK( eight_cards[1] ) );
                    }

                    //card indexes of both hole cards
                    int c1 = FastEvaluator.RANK( eight_cards[ 0 ] );
                    // The postflop card index is the rank plus 13 per suit block: hearts +0,
                    // diamonds +13, clubs +26, spades +39. For example, rank 5 in clubs gives 31.
                    // Hearts has no case, so it keeps the bare rank.
                    int c2 = FastEvaluator.RANK( eight_cards[ 1 ] );
                    switch ( FastEvaluator.SUIT( eight_cards[ 0 ] ) )
                    {
                        case 0x4000: c1 += 13; break; //diamonds
                        case 0x8000: c1 += 26; break; //clubs
                        case 0x1000: c1 += 39; break; //spades
                    }
                    switch ( FastEvaluator.SUIT( eight_cards[ 1 ] ) )
                    {
                        case 0x4000: c2 += 13; break; //diamonds
                        case 0x8000: c2 += 26; break; //clubs
                        case 0x1000: c2 += 39; break; //spades
                    }

                    if ( !deepstackstrengths_paired[ p, higher, lower ] )
                        deepwin = false;
                    if ( !deepstackstrengths_suited[ p, higher, lower ] )
                        shortwin = false;
                    // Only a zero postflop entry fails postflopwin; a fractional draw weight does
                    // not.
                    if ( postflopstrengths[ p, c1, c2 ] == 0 )
                        postflopwin = false;
                    
                    // Heads-up scoring against the strongest opponent only.
                    if ( p == best_opponent_index )
                    {
                        // The vs-best tally counts every deal, including ones ignored below,
                        // adding 2 per win and 1 per tie.
                        if ( hero_best < opp_best_new )
                            total_win_OR_tie_vs_best +=2;
                        else if ( hero_best == opp_best_new )
                            total_win_OR_tie_vs_best++;

                        // In range-model mode the deal counts only if the opponent's combo is in
                        // bluffHands or the grouped range. A combo marked for removal counts only
                        // if it is also a bluff.
                        if ( heroCalculatesAPDEquity && handHistory.HeroName.Equals( "Player0" ) )
                        {
                            ignoreSimulation = true;
                            string card1 = GetCardByNumber(eight_cards[0], deck);
                            string card2 = GetCardByNumber(eight_cards[1], deck);
                            string card1String = card1[0].ToString() + card2[0].ToString() + (card1[0].Equals(card2[0]) ? "" : (card1[1].Equals(card2[1]) ? "s" : "o"));
                            string card2String = card2[0].ToString() + card1[0].ToString() + (card1[0].Equals(card2[0]) ? "" : (card1[1].Equals(card2[1]) ? "s" : "o"));

                            if ( bluffHands.ContainsKey( card1 + card2 ) || bluffHands.ContainsKey( card2 + card1 ) || opponentHandRange.Contains( card1String ) || opponentHandRange.Contains( card2String ) )
                            {
                                ignoreSimulation = false;
                                if ( ( handsToRemoveFromEquityCalculation.ContainsKey( card1 + card2 ) || handsToRemoveFromEquityCalculation.ContainsKey( card2 + card1 ) ) && !bluffHands.ContainsKey( card1 + card2 ) && !bluffHands.ContainsKey( card2 + card1 ) )
                                {
                                    ignoreSimulation = true;
                                }

                                // Each counted combo is recorded once, in either order, in both
                                // the local table and StrongestOpponentHands.
                                if ( !ignoreSimulation && !strongestOpponentHands.ContainsKey( card1 + card2 ) && !strongestOpponentHands.ContainsKey( card2 + card1 ) )
                                {
                                    strongestOpponentHands.Add( card1 + card2, "" );
                                    StrongestOpponentHands.Add( card1 + card2 );
                                }
                            }
                        }

                        if ( !ignoreSimulation )
                        {
                            // In range-model mode the range tables are skipped: postflopwin is
                            // forced true and the deal goes straight into the heads-up postflop
                            // tally.
                            if ( heroCalculatesAPDEquity && handHistory.HeroName.Equals( "Player0" ) )
                            {
                                postflopwin = true;
                                total_postflop_simulations_hup++;
                                if ( hero_best < opp_best_new )
                                    total_postflop_win_OR_tie_when_postflop_hup += 2;
                                else if ( hero_best == opp_best_new )
                                    total_postflop_win_OR_tie_when_postflop_hup++;
                            }
                            else
                            {
                                // Without the range model, each heads-up tally counts only deals
                                // where the strongest opponent's hand passes that tally's table.
                                // The postflop tally needs exactly 1, so draw-weighted combos are
                                // left out of it.
                                if ( deepstackstrengths_paired[ p, higher, lower ] )
                                {
                                    total_deep_simulations_hup++;
                                    if ( hero_best < opp_best_new )
                                        total_deep_win_OR_tie_when_deep_hup += 2;
                                    else if ( hero_best == opp_best_new )
                                        total_deep_win_OR_tie_when_deep_hup++;
                                }

                                if ( deepstackstrengths_suited[ p, higher, lower ] )
                                {
                                    total_short_simulations_hup++;
                                    if ( hero_best < opp_best_new )
                                        total_short_win_OR_tie_when_short_hup += 2;
                                    else if ( hero_best == opp_best_new )
                                        total_short_win_OR_tie_when_short_hup++;
                                }

                                if ( postflopstrengths[ p, c1, c2 ] == 1 )
                                {
                                    total_postflop_simulations_hup++;
                                    if ( hero_best < opp_best_new )
                                        total_postflop_win_OR_tie_when_postflop_hup += 2;
                                    else if ( hero_best == opp_best_new )
                                        total_postflop_win_OR_tie_when_postflop_hup++;
                                }
                            }
                        }
                    }
                }

                // Whole-table counters compare the hero with the best opponent rank, and each
                // range-conditioned tally also needs its flag.
                if ( !ignoreSimulation )
                {
                    total_counted_simulations++;
                    if (hero_best < opp_best)
                        total_win_OR_tie += 2;
                    else if (hero_best == opp_best)
                        total_win_OR_tie++;

                    if (deepwin == true)
                    {
                        total_deep_simulations++;
                        if (hero_best < opp_best)
                            total_deep_win_OR_tie_when_deep += 2;
                        else if (hero_best == opp_best)
                            total_deep_win_OR_tie_when_deep++;
                    }

                    if (shortwin == true)
                    {
                        total_short_simulations++;
                        if (hero_best < opp_best)
                            total_short_win_OR_tie_when_short += 2;
                        else if (hero_best == opp_best)
                            total_short_win_OR_tie_when_short++;
                    }

                    if (postflopwin == true)
                    {
                        total_postflop_simulations++;
                        if (hero_best < opp_best)
                            total_postflop_win_OR_tie_when_postflop += 2;
                        else if (hero_best == opp_best)
                            total_postflop_win_OR_tie_when_postflop++;
                    }

                    //hero is behind now and catches up later
                    if (street == 1)
                    {
                        // On the flop, a deal where every opponent is postflop-in-range and the
                        // hero's five-card rank is worse than the best opponent's counts as a
                        // suckout chance. It is scored by the turn ranks; for example, behind on
                        // the flop and ahead on the turn adds 2.
                        if (postflopwin && hero_best_flop > opp_best_flop)
                        {
                            total_suckout++;
                            if (hero_best_turn < opp_best_turn)
                                total_suckout_win_OR_tie_when_suckout += 2;
                            else if (hero_best_turn == opp_best_turn)
                                total_suckout_win_OR_tie_when_suckout++;
                        }
                    }
                    else if (street == 2)
                    {
                        // On the turn the same test uses six-card ranks and scores the deal by the
                        // full seven-card ranks.
                        if (postflopwin && hero_best_turn > opp_best_turn)
                        {
                            total_suckout++;
                            if (hero_best < opp_best)
                                total_suckout_win_OR_tie_when_suckout += 2;
                            else if (hero_best == opp_best)
                                total_suckout_win_OR_tie_when_suckout++;
                        }
                    }
                }
            }
            
            // Each _all field defaults to 0 and is set only when its deal count is positive, which
            // avoids dividing by zero.
            c3bestequities.deep_equity_all = 0f;
            c3bestequities.short_equity_all = 0f;
            c3bestequities.postflop_equity_all = 0f;
            c3bestequities.suckout_equity_all = 0f;

            c3bestequities.random_equity_all = 0f;
            // Equity is (wins*2 + ties) / 2 / deals. For example, 6 wins and 2 ties over 10 deals
            // give (12 + 2) / 2 / 10 = 0.7.
            if (total_counted_simulations > 0)
                c3bestequities.random_equity_all = (float)(total_win_OR_tie / 2.0 / total_counted_simulations);

            if (total_deep_simulations > 0)
                c3bestequities.deep_equity_all = (float)(total_deep_win_OR_tie_when_deep / 2.0 / total_deep_simulations);

            if (total_short_simulations > 0)
                c3bestequities.short_equity_all = (float)(total_short_win_OR_tie_when_short / 2.0 / total_short_simulations);

            if (total_postflop_simulations > 0)
                c3bestequities.postflop_equity_all = (float)(total_postflop_win_OR_tie_when_postflop / 2.0 / total_postflop_simulations);

            if (total_suckout > 0)
                c3bestequities.suckout_equity_all = (float)(total_suckout_win_OR_tie_when_suckout / 2.0 / total_suckout);

            c3bestequities.deep_equity_hup = 0f;
            c3bestequities.short_equity_hup = 0f;
            c3bestequities.postflop_equity_hup = 0f;

            // Divides by the full simulations count, which includes forced-combo deals and ignored
            // deals. With zero simulations the double division gives NaN instead of throwing.
            c3bestequities.random_equity_hup = (float)(total_win_OR_tie_vs_best / 2.0 / simulations);

            if (total_deep_simulations_hup > 0)
                c3bestequities.deep_equity_hup = (float)(total_deep_win_OR_tie_when_deep_hup / 2.0 / total_deep_simulations_hup);

            if (total_short_simulations_hup > 0)
                c3bestequities.short_equity_hup = (float)(total_short_win_OR_tie_when_short_hup / 2.0 / total_short_simulations_hup);

            if (total_postflop_simulations_hup > 0)
                c3bestequities.postflop_equity_hup = (float)(total_postflop_win_OR_tie_when_postflop_hup / 2.0 / total_postflop_simulations_hup);

            // Returns MadeHands and strongest_man as set while the ranges were built, together
            // with all the equity fields computed above.
            return c3bestequities;
        }

        
    }
}
