/*
 * Answers questions about a parsed hand history: the shape of the hero's hand and the board, who
 * bet, raised or folded before or after a given action, who is left heads-up, and whether a raise
 * is still allowed. Most helpers walk handHistory.PreflopActions or
 * handHistory.PostflopActions[street] in order and stop when they reach the given action, so that
 * action must be found in the same list. Card strings hold two characters per card, rank then
 * suit, so ranks sit at even offsets and suits at odd ones. Nothing is cached, and each call
 * rescans the history. A few helpers format amounts for labels or expand grouped starting hands
 * like "AKs" into concrete combos that are not already visible.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using PokerReportPackHandReports.Reports;

namespace Calculator
{
    partial class HandAnalyzer_OK
    {

        /// <summary>
        /// True when the hero's two hole ranks match and no board rank dealt up to street is
        /// higher. Street 0 reads no board, street 1 adds the three flop ranks, 2 the turn and 3
        /// the river. Example: 9s9h on flop Ts4c2d gives false because T outranks 9; on 8s4c2d it
        /// gives true.
        /// </summary>
        private bool HeroHasOverPair(HandHistory handHistory, int street)
        {
            string heroCards = (handHistory.Players[handHistory.HeroName] as Player).Cards;

            // Offsets 0 and 2 are the rank characters of the two hole cards; the suits at 1 and 3
            // are not read.
            char[] heroCardsValues = new char[] { heroCards[0], heroCards[2] };
            if (!heroCardsValues[0].Equals(heroCardsValues[1]))
            {
                return false;
            }

            List<char> heroBoardCards = new List<char>();
            if (street >= 1)
            {
                // The flop string holds three rank/suit pairs, so its ranks are at offsets 0, 2
                // and 4; the turn and river strings hold one card each.
                heroBoardCards.Add(handHistory.CommunityCards[1][0]);
                heroBoardCards.Add(handHistory.CommunityCards[1][2]);
                heroBoardCards.Add(handHistory.CommunityCards[1][4]);
            }
            if (street >= 2)
            {
                heroBoardCards.Add(handHistory.CommunityCards[2][0]);
            }
            if (street >= 3)
            {
                heroBoardCards.Add(handHistory.CommunityCards[3][0]);
            }

            foreach (char boardCard in heroBoardCards)
            {
                // Only a strictly higher board rank fails the test, so a board card equal to the
                // pair rank still leaves the result true.
                if ((int)Card.CardValues[boardCard.ToString()] > (int)Card.CardValues[heroCardsValues[0].ToString()])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Scans the actions on action's street that come before it and keeps the last non-hero
        /// player who bet or raised. If one opponent bets and another raises, the raiser is
        /// returned. Returns null when no opponent has bet or raised yet on that street.
        /// </summary>
        private Player GetOpponentBettingPostflop(HandHistory handHistory, Action action)
        {
            Player opponentBettingPostflop = null;
            foreach (Action actionBeforePostflopAction in GetAllPostflopActionsOnStreetBefore(handHistory, action))
            {
                if (actionBeforePostflopAction.PlayerName.Equals(handHistory.HeroName))
                {
                    continue;
                }
                if (actionBeforePostflopAction.SAction.Equals("Bets") ||
                    actionBeforePostflopAction.SAction.Equals("Raises"))
                {
                    opponentBettingPostflop = (handHistory.Players[actionBeforePostflopAction.PlayerName] as Player);
                }
            }
            return opponentBettingPostflop;
        }

        /// <summary>
        /// For each player still in hand at action, counts how many times they acted on the street
        /// before action. Returns false as soon as another player has acted no more often than
        /// action's player, which means that player still has a turn to come. Example: A checks, B
        /// checks, A bets. At B's check A has 1 and B has 0, so the result is true. At A's bet both
        /// have 1, so the result is false.
        /// </summary>
        private bool HeroIsLastToActPostflop(HandHistory handHistory, Action action)
        {
            Hashtable postflopPlayersStillInHand = new Hashtable();
            foreach (string playerName in handHistory.Players.Keys)
            {
                // InHand is keyed by player name and unboxed to bool, so every name in
                // handHistory.Players needs an entry.
                if ((bool)action.InHand[playerName])
                {
                    postflopPlayersStillInHand.Add(playerName, 0);
                }
            }
            foreach (Action postflopAction in handHistory.PostflopActions[action.Street])
            {
                // Uses == here, unlike the Equals used elsewhere. If action is never matched, the
                // loop runs to the end and the method returns true.
                if (postflopAction == action)
                {
                    foreach (string playerName in postflopPlayersStillInHand.Keys)
                    {
                        if (playerName.Equals(action.PlayerName))
                        {
                            continue;
                        }
                        if ((int)postflopPlayersStillInHand[playerName] <= (int)postflopPlayersStillInHand[action.PlayerName])
                        {
                            return false;
                        }
                    }
                }
                else if (postflopPlayersStillInHand.Contains(postflopAction.PlayerName))
                {
                    // Counts grow only for actions before the match. Actions after it may still
                    // add to counts, but nothing checks those counts again.
                    postflopPlayersStillInHand[postflopAction.PlayerName] = (int)postflopPlayersStillInHand[postflopAction.PlayerName] + 1;
                }
            }
            return true;
        }

        /// <summary>
        /// Treats whoever makes the first recorded action on street as out of position, so that
        /// street must hold at least one action.
        /// </summary>
        private bool PlayerIsOutOfPosition(HandHistory handHistory, string playerName, int street)
        {
            return handHistory.PostflopActions[street][0].PlayerName == playerName;
        }

        private bool FlopChecked_HeroBetsTurn_Paired_Scenario(Action action, HandHistory handHistory, Hashtable collective_range)
        {
            return false;
        }

        /// <summary>
        /// Asks Talvotor.AnalyzeHand for the made hand at street and counts pair, two pair, three
        /// of a kind and four of a kind as a paired table.
        /// </summary>
        private static bool IsTablePaired(HandHistory handHistory, int street)
        {
            boardinfo averageStats = Talvotor.AnalyzeHand(handHistory, street, false);
            return averageStats.madehand == postflophand.kPair ||
                    averageStats.madehand == postflophand.k2Pair ||
                    averageStats.madehand == postflophand.k3ofKind ||
                    averageStats.madehand == postflophand.k4ofKind;
        }

        /// <summary>
        /// Replays preflop with two flags. isIsoRaise turns on once any non-hero calls exactly the
        /// big blind, and after that a hero raise sets wasHeroRaiser. Any raise by another player
        /// clears wasHeroRaiser again. Example: villain calls 1 BB, hero raises, villain calls
        /// gives true. Villain limps, hero raises, villain re-raises gives false. A hero raise
        /// before any limp never counts.
        /// </summary>
        internal static bool HeroRaisedLimperPreflop(HandHistory handHistory)
        {
            bool wasHeroRaiser = false;
            bool isIsoRaise = false;
            foreach (Action preflopAction in handHistory.PreflopActions)
            {
                if (preflopAction.PlayerName.Equals(handHistory.HeroName) &&
                    isIsoRaise &&
                    preflopAction.SAction.Equals("Raises"))
                {
                    wasHeroRaiser = true;
                }
                if (!preflopAction.PlayerName.Equals(handHistory.HeroName) && preflopAction.SAction.Equals("Raises"))
                {
                    wasHeroRaiser = false;
                }
                //is it an iso raise?
                if (!preflopAction.PlayerName.Equals(handHistory.HeroName))
                {
                    if (preflopAction.SAction.Equals("Calls") &&
                        preflopAction.Amount == handHistory.BigBlindAmount)
                        isIsoRaise = true;
                }
            }
            return wasHeroRaiser;
        }

        /// <summary>
        /// Collects non-hero names that act on action's street after action, and non-hero names
        /// that act anywhere on that street. Returns the only player in the first set if it has
        /// exactly one name. Otherwise it returns the only player in the second set if that set has
        /// exactly one name, and null if neither does. Folds do not remove anyone. Example: V1
        /// bets, hero calls, V2 folds gives after-set {V2}, so V2 is returned.
        /// </summary>
        internal static Player HeadsUpOrOneOpponent(HandHistory handHistory, Action action)
        {
            List<string> postflopPlayersAfterActionStillInHand = new List<string>();
            List<string> postflopPlayersStillInHand = new List<string>();
            bool actionPassed = false;
            foreach (Action postflopAction in handHistory.PostflopActions[action.Street])
            {
                if (actionPassed)
                {
                    if (!postflopAction.PlayerName.Equals(handHistory.HeroName))
                    {
                        if (!postflopPlayersAfterActionStillInHand.Contains(postflopAction.PlayerName))
                            postflopPlayersAfterActionStillInHand.Add(postflopAction.PlayerName);
                    }
                }
                else if (postflopAction.Equals(action))
                    actionPassed = true;

                // Runs for every action on the street, including those before action and action
                // itself.
                if (!postflopPlayersStillInHand.Contains(postflopAction.PlayerName) &&
                    !postflopAction.PlayerName.Equals(handHistory.HeroName))
                    postflopPlayersStillInHand.Add(postflopAction.PlayerName);
            }

            Player playerBetting = null;
            // The ternary prefers the after-action list whenever it holds exactly one name.
            if (postflopPlayersAfterActionStillInHand.Count == 1 ||
                postflopPlayersStillInHand.Count == 1)
                playerBetting = handHistory.Players[
                    postflopPlayersAfterActionStillInHand.Count == 1 ? postflopPlayersAfterActionStillInHand[0] : postflopPlayersStillInHand[0]
                    ] as Player;

            return playerBetting;
        }

        /// <summary>
        /// Replays action's street, using the preflop list when action.Street is Card.PREFLOP and
        /// that street's postflop list otherwise. Each non-hero name is added on first appearance
        /// and removed when it folds. A player is returned only when exactly one remains. The whole
        /// street is read, including actions after action. Example: UTG folds, CO raises, BTN
        /// folds, hero calls leaves only CO, so CO is returned.
        /// </summary>
        internal static Player HeadsUp(HandHistory handHistory, Action action)
        {
            List<string> playersStillInHand = new List<string>();

            if (action.Street == Card.PREFLOP)
            {
                foreach (Action preflopAction in handHistory.PreflopActions)
                {
                    if (!playersStillInHand.Contains(preflopAction.PlayerName) &&
                        !preflopAction.PlayerName.Equals(handHistory.HeroName))
                        playersStillInHand.Add(preflopAction.PlayerName);
                    // The name is added before this fold check, so a player whose first action is
                    // a fold is added and removed in the same step.
                    if (preflopAction.SAction.Equals("Folds") && playersStillInHand.Contains(preflopAction.PlayerName))
                    {
                        playersStillInHand.Remove(preflopAction.PlayerName);
                    }
                }
            }
            else
            {
                foreach (Action postflopAction in handHistory.PostflopActions[action.Street])
                {
                    if (!playersStillInHand.Contains(postflopAction.PlayerName) &&
                        !postflopAction.PlayerName.Equals(handHistory.HeroName))
                        playersStillInHand.Add(postflopAction.PlayerName);
                    if (postflopAction.SAction.Equals("Folds") && playersStillInHand.Contains(postflopAction.PlayerName))
                    {
                        playersStillInHand.Remove(postflopAction.PlayerName);
                    }
                }
            }

            Player playerBetting = null;
            if (playersStillInHand.Count == 1)
                playerBetting = handHistory.Players[
                    playersStillInHand[0]
                    ] as Player;

            return playerBetting;
        }

        /// <summary>
        /// Finds the last action of the hand from the first street, counting from the flop, that
        /// has no actions. An empty flop means the last preflop action, an empty turn the last flop
        /// action, and so on. An empty flop requires PreflopActions to be non-empty.
        /// </summary>
        private static bool IsLastActionInHand(HandHistory handHistory, Action action)
        {
            Action lastAction = null;
            if (handHistory.PostflopActions[Card.FLOP].Count == 0)
            {
                lastAction = handHistory.PreflopActions[handHistory.PreflopActions.Count - 1];
            }
            else if (handHistory.PostflopActions[Card.TURN].Count == 0)
            {
                lastAction = handHistory.PostflopActions[Card.FLOP][handHistory.PostflopActions[Card.FLOP].Count - 1];
            }
            else if (handHistory.PostflopActions[Card.RIVER].Count == 0)
            {
                lastAction = handHistory.PostflopActions[Card.TURN][handHistory.PostflopActions[Card.TURN].Count - 1];
            }
            else
            {
                lastAction = handHistory.PostflopActions[Card.RIVER][handHistory.PostflopActions[Card.RIVER].Count - 1];
            }
            // Matched with ==, and the result is also true only when the hero's name is the
            // literal "Player0".
            return action == lastAction
                && handHistory.HeroName.Equals("Player0");
        }

        /// <summary>
        /// Returns the actions on action's street that follow it, not including action itself. The
        /// list is empty when action is last on the street or is never matched.
        /// </summary>
        private static List<Action> GetAllPostflopActionsOnStreetAfter(HandHistory handHistory, Action action)
        {
            List<Action> allPostflopActionsOnStreetAfter = new List<Action>();
            bool actionPassed = false;
            foreach (Action postflopAction in handHistory.PostflopActions[action.Street])
            {
                if (actionPassed)
                {
                    allPostflopActionsOnStreetAfter.Add(postflopAction);
                }
                else if (postflopAction.Equals(action))
                    actionPassed = true;
            }
            return allPostflopActionsOnStreetAfter;
        }

        /// <summary>
        /// Preflop counterpart of the method above: returns the actions after action, or an empty
        /// list when it is last or not found.
        /// </summary>
        private static List<Action> GetAllPreflopActionsOnStreetAfter(HandHistory handHistory, Action action)
        {
            List<Action> allPreflopActionsOnStreetAfter = new List<Action>();
            bool actionPassed = false;
            foreach (Action preflopAction in handHistory.PreflopActions)
            {
                if (actionPassed)
                {
                    allPreflopActionsOnStreetAfter.Add(preflopAction);
                }
                else if (preflopAction.Equals(action))
                    actionPassed = true;
            }
            return allPreflopActionsOnStreetAfter;
        }

        /// <summary>
        /// Returns true at once unless at least two raises come before action on its own street.
        /// Otherwise it replays those earlier actions. From the second raise on, a raise equal to
        /// the raiser's stack and at least twice the tracked amount marks an all-in full raise. Any
        /// call after that returns false. Example: raise 10, then raise 40 all-in with a 40 stack,
        /// then a call gives false. Raise 10, raise 30, then raise 50 all-in gives true, since 50
        /// &lt; 2*30.
        /// </summary>
        private bool CanRaisePostflop(HandHistory handHistory, Action action)
        {
            if (!PotIsReraisedPostflopBeforeAction(handHistory, action, false)) return true;

            int raisers = 0;
            int raiserAmount = 0;
            List<Action> actionsInStreet = new List<Action>();
            bool raiserIsAllIn = false;
            foreach (Action a in GetAllPostflopActionsOnStreetBefore(handHistory, action))
            {
                // This test runs before the action's own type is checked, so only calls that come
                // after the all-in raise end the method.
                if (raiserIsAllIn && a.SAction.Equals("Calls"))
                {
                    return false;
                }
                if (a.SAction.Equals("Raises"))
                {
                    if (raisers > 0)
                    {
                        // Compares the stack that GetPlayerStackOnStreet reports for this player
                        // at this action with the raise amount; equal values mean the raise put
                        // the player all-in.
                        int playerStack = GetPlayerStackOnStreet(handHistory, a.PlayerName, a);
                        if (playerStack == a.Amount && // it's an all-in raise
                            a.Amount >= 2 * raiserAmount) // the all-in was a full raise
                        {
                            raiserIsAllIn = true;
                        }
                        // Set only from the second raise on, so the first raise amount is never
                        // stored and the second raise is compared against 0.
                        raiserAmount = a.Amount;
                    }
                    raisers++;
                }
            }
            return true;
        }

        /// <summary>
        /// Runs the same replay as CanRaisePostflop on the preflop actions before action. It
        /// returns true early when fewer than two preflop raises come before action.
        /// </summary>
        private bool CanRaisePreflop(HandHistory handHistory, Action action)
        {
            bool _3betWasMinimumAmount = false;
            int _3BetAmount = 0;
            if (!PotIsReraisedPreflopBeforeAction(handHistory, action, out _3betWasMinimumAmount, out _3BetAmount)) return true;

            int raisers = 0;
            int raiserAmount = 0;
            List<Action> actionsInStreet = new List<Action>();
            bool raiserIsAllIn = false;
            foreach (Action a in GetAllPreflopActionsOnStreetBefore(handHistory, action))
            {
                if (raiserIsAllIn && a.SAction.Equals("Calls"))
                {
                    return false;
                }
                if (a.SAction.Equals("Raises"))
                {
                    if (raisers > 0)
                    {
                        int playerStack = GetPlayerStackOnStreet(handHistory, a.PlayerName, a);
                        if (playerStack == a.Amount && // it's an all-in raise
                            a.Amount >= 2 * raiserAmount) // the all-in was a full raise
                        {
                            raiserIsAllIn = true;
                        }
                        raiserAmount = a.Amount;
                    }
                    raisers++;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the preflop actions that come before action, in order, and stops at the first
        /// Equals match. If nothing matches, the whole preflop list is returned.
        /// </summary>
        private static List<Action> GetAllPreflopActionsOnStreetBefore(HandHistory handHistory, Action action)
        {
            List<Action> actions = new List<Action>();
            foreach (Action preflopAction in handHistory.PreflopActions)
            {
                if (preflopAction.Equals(action))
                {
                    break;
                }
                actions.Add(preflopAction);
            }
            return actions;
        }

        /// <summary>
        /// Returns the actions on action's street that come before it, and stops at the first
        /// Equals match. If nothing matches, the whole street list is returned.
        /// </summary>
        private static List<Action> GetAllPostflopActionsOnStreetBefore(HandHistory handHistory, Action action)
        {
            List<Action> actions = new List<Action>();
            foreach (Action postflopAction in handHistory.PostflopActions[action.Street])
            {
                if (postflopAction.Equals(action))
                {
                    break;
                }
                actions.Add(postflopAction);
            }
            return actions;
        }

        /// <summary>
        /// Turns the hero's cards (only when withHeroCards, else -1) and each board card into codes
        /// with Talvotor.TranslateCard1 and Talvotor.TranslateCard. Undealt cards, and cards past
        /// street, get 0 and -1. Talvotor.AnalyzeBoard gives board_coor_with_předpoklady, and
        /// Talvotor.GetBoardCoordination gives bardCoordination from the five TranslateCard1 codes
        /// plus that value. Example with valToCompare 2: a first value of 5 is above 4, so true.
        /// Values 3 and 3 give 9/3 = 3 &gt; 2, so true. Values 3 and 5 give 9/5 = 1 under integer
        /// division, so false.
        /// </summary>
        internal static bool BoardIsCoordinated(HandHistory handHistory, int valToCompare, int street, bool withHeroCards)
        {
            string heroCards = (handHistory.Players[handHistory.HeroName] as Player).Cards;

            int card1 = withHeroCards ? Talvotor.TranslateCard(heroCards[0], heroCards[1]) : -1;
            int card2 = withHeroCards ? Talvotor.TranslateCard(heroCards[2], heroCards[3]) : -1;

            // Concatenating the streets gives two characters per card: the flop fills offsets 0–5,
            // the turn 6–7 and the river 8–9. A null street adds nothing under C# string
            // concatenation, and the length checks keep reads inside what was dealt.
            string boardCards = handHistory.CommunityCards[Card.FLOP] + handHistory.CommunityCards[Card.TURN] + handHistory.CommunityCards[Card.RIVER];
            int card1_rank = boardCards.Length < 2 ? 0 : Talvotor.TranslateCard1(boardCards[0], boardCards[1]);
            int card1_suit = boardCards.Length < 2 ? -1 : Talvotor.TranslateCard(boardCards[0], boardCards[1]);
            int card2_rank = boardCards.Length < 4 ? 0 : Talvotor.TranslateCard1(boardCards[2], boardCards[3]);
            int card2_suit = boardCards.Length < 4 ? -1 : Talvotor.TranslateCard(boardCards[2], boardCards[3]);
            int card3_rank = boardCards.Length < 6 ? 0 : Talvotor.TranslateCard1(boardCards[4], boardCards[5]);
            int card3_suit = boardCards.Length < 6 ? -1 : Talvotor.TranslateCard(boardCards[4], boardCards[5]);
            // Turn and river are also zeroed when street is before them, so a finished board can
            // be judged as it stood on an earlier street. Flop cards are read whenever they are
            // present.
            int card4_rank = street < Card.TURN ? 0 : boardCards.Length < 8 ? 0 : Talvotor.TranslateCard1(boardCards[6], boardCards[7]);
            int card4_suit = street < Card.TURN ? -1 : boardCards.Length < 8 ? -1 : Talvotor.TranslateCard(boardCards[6], boardCards[7]);
            int card5_rank = street < Card.RIVER ? 0 : boardCards.Length < 10 ? 0 : Talvotor.TranslateCard1(boardCards[8], boardCards[9]);
            int card5_suit = street < Card.RIVER ? -1 : boardCards.Length < 10 ? -1 : Talvotor.TranslateCard(boardCards[8], boardCards[9]);

            boardinfo info = new boardinfo();
            int board_coor_with_předpoklady = Talvotor.AnalyzeBoard(card1, card2, card1_suit, card2_suit, card3_suit, card4_suit, card5_suit, info);
            int bardCoordination = Talvotor.GetBoardCoordination(card1_rank, card2_rank, card3_rank, card4_rank, card5_rank, board_coor_with_předpoklady);
            if (board_coor_with_předpoklady > valToCompare * 2) return true;
            return (3 * board_coor_with_předpoklady / bardCoordination) > valToCompare;
        }

        /// <summary>
        /// Returns false as soon as the player has any preflop action other than a fold. A player
        /// with no preflop action at all also gives true.
        /// </summary>
        public static bool PlayerFoldedOnPreflop(HandHistory handHistory, string playerName)
        {
            foreach (Action action in handHistory.PreflopActions)
            {
                if (action.PlayerName.Equals(playerName))
                {
                    if (!action.SAction.Equals("Folds"))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// True if the player has at least one recorded preflop action.
        /// </summary>
        public static bool PlayerIsInPreflop(HandHistory handHistory, string playerName)
        {
            foreach (Action action in handHistory.PreflopActions)
            {
                if (action.PlayerName.Equals(playerName))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Counts every preflop raise and returns true when there are two or more. The out flag
        /// turns on if any raise, first or later, is to at most twice the big blind. Example: big
        /// blind 2 with raises to 4 and 12 gives true, with the flag true because 4 &lt;= 4.
        /// </summary>
        private static bool PotIsReraisedPreflop(HandHistory handHistory, out bool potWasRaisedMinimumAmount)
        {
            potWasRaisedMinimumAmount = false;
            int potRaises = 0;
            foreach (Action action in handHistory.PreflopActions)
            {
                if (action.SAction.Equals("Raises"))
                {
                    potRaises++;
                    if (action.Amount <= handHistory.BigBlindAmount * 2) potWasRaisedMinimumAmount = true;
                }
            }
            return potRaises > 1;
        }

        /// <summary>
        /// Counts "Raises" before action on its street; bets are not counted. With checkAllStreets
        /// it adds every raise on earlier postflop streets and every preflop raise. Returns true
        /// when the total is two or more. Example on the turn with checkAllStreets: one preflop
        /// raise plus one flop raise gives 2, so true, even with no raise on the turn.
        /// </summary>
        private static bool PotIsReraisedPostflopBeforeAction(HandHistory handHistory, Action beforePostflopAction, bool checkAllStreets)
        {
            int potRaises = 0;

            foreach (Action action in handHistory.PostflopActions[beforePostflopAction.Street])
            {
                if (action.Equals(beforePostflopAction))
                {
                    break;
                }
                if (action.SAction.Equals("Raises")) potRaises++;
            }
            if (checkAllStreets && beforePostflopAction.Street > Card.FLOP)
                for (int i = Card.FLOP; i < beforePostflopAction.Street; i++)
                {
                    foreach (Action action in handHistory.PostflopActions[i])
                    {
                        if (action.SAction.Equals("Raises"))
                        {
                            potRaises++;
                        }
                    }
                }
            if (checkAllStreets)
                foreach (Action action in handHistory.PreflopActions)
                {
                    if (action.SAction.Equals("Raises"))
                    {
                        potRaises++;
                    }
                }

            return potRaises > 1;
        }

        /// <summary>
        /// Same count as PotIsReraisedPreflop, but it stops at action. _3BetAmount ends as the
        /// amount of the last raise before action, or 0 with no raise, so it is the second raise
        /// only when exactly two come first.
        /// </summary>
        private static bool PotIsReraisedPreflopBeforeAction(HandHistory handHistory, Action beforePreflopAction, out bool potWasRaisedMinimumAmount, out int _3BetAmount)
        {
            potWasRaisedMinimumAmount = false;
            _3BetAmount = 0;
            int raises = 0;
            foreach (Action action in handHistory.PreflopActions)
            {
                if (action.Equals(beforePreflopAction))
                {
                    break;
                }
                if (action.SAction.Equals("Raises"))
                {
                    raises++;
                    _3BetAmount = action.Amount;
                    if (action.Amount <= handHistory.BigBlindAmount * 2) potWasRaisedMinimumAmount = true;
                }
            }
            return raises > 1;
        }

        /// <summary>
        /// True when any two of the three flop rank characters match, so the flop string needs at
        /// least five characters.
        /// </summary>
        private static bool FlopIsPaired(HandHistory handHistory)
        {
            string flop = handHistory.CommunityCards[Card.FLOP];
            return flop[0].Equals(flop[2]) ||
                  flop[0].Equals(flop[4]) ||
                  flop[2].Equals(flop[4]);

        }

        /// <summary>
        /// True when no preflop action is a raise; an empty preflop list counts as unraised.
        /// </summary>
        private static bool PotIsUnraisedPreflop(HandHistory handHistory)
        {
            bool potIsRaised = false;
            foreach (Action action in handHistory.PreflopActions)
            {
                if (action.SAction.Equals("Raises"))
                {
                    potIsRaised = true;
                    break;
                }
            }
            return !potIsRaised;
        }


        /// <summary>
        /// Scans action's street and returns false if any action before the stop point is a bet or
        /// raise. The scan stops only at an action that both belongs to the hero and Equals action.
        /// For a non-hero action it reads the whole street, so later bets count too.
        /// </summary>
        public static bool PlayerIsFirstToActOrIsCheckedToPostFlop(HandHistory handHistory, Action action)
        {
            bool res = true;
            foreach (Action flopAction in handHistory.PostflopActions[action.Street])
            {
                if (flopAction.PlayerName.Equals(handHistory.HeroName) &&
                    flopAction.Equals(action))
                {
                    break;
                }
                if (flopAction.SAction.Equals("Bets") ||
                    flopAction.SAction.Equals("Raises"))
                {
                    res = false;
                    break;
                }
            }
            return res;
        }

        /// <summary>
        /// Tests the flop string once for each of J, Q, K and A with Contains, so a rank seen twice
        /// still counts once. True when exactly one of those four ranks is present. Example: Js9h2c
        /// gives true, JsQh2c gives false, JsJh2c gives true. T is not one of the four.
        /// </summary>
        private bool FlopIsSingleBroadway(HandHistory handHistory)
        {
            string flop = handHistory.CommunityCards[Card.FLOP];
            string[] broadways = new string[] { "J", "Q", "K", "A" };
            Hashtable broadwayFoundTimes = new Hashtable();
            broadwayFoundTimes.Add("J", 0);
            broadwayFoundTimes.Add("Q", 0);
            broadwayFoundTimes.Add("K", 0);
            broadwayFoundTimes.Add("A", 0);
            foreach (string broadway in broadways)
            {
                if (flop.Contains(broadway))
                    broadwayFoundTimes[broadway] = (int)broadwayFoundTimes[broadway] + 1;
            }
            int atLeastOne = 0;
            foreach (string broadway in broadwayFoundTimes.Keys)
            {
                if ((int)broadwayFoundTimes[broadway] == 1)
                    atLeastOne++;
            }
            return atLeastOne == 1;
        }

        /// <summary>
        /// Uses HeadsUpOrOneOpponent first. When that finds nobody, it falls back to the player
        /// whose name the action itself stores, if that name is neither null nor empty.
        /// </summary>
        private Player GetPlayerAgainstOrBetting(HandHistory handHistory, Action action)
        {
            Player playerBetting = HeadsUpOrOneOpponent(handHistory, action);
            if (playerBetting == null)
            {
                if (action.Attacker != null && !action.Attacker.Equals(""))
                    return handHistory.Players[action.Attacker] as Player;
            }
            return playerBetting;
        }

        /// <summary>
        /// True when every non-hero player still in hand at action has a model, from
        /// Player.GetPlayerModel for the table's Is6Max flag, that matches one of models. With no
        /// opponents in hand the result is true.
        /// </summary>
        private bool AllOpponentsAre(HandHistory handHistory, Action action, string[] models)
        {
            foreach (string playerName in handHistory.Players.Keys as ICollection)
            {
                if (playerName.Equals(handHistory.HeroName))
                {
                    continue;
                }
                if (!(bool)action.InHand[playerName])
                {
                    continue;
                }
                // Both sides are lower-cased, so the model names match case-insensitively.
                string playerModel = Player.GetPlayerModel(handHistory.Is6Max, (handHistory.Players[playerName] as Player)).ToLower();
                bool isInModels = false;
                foreach (string model in models)
                {
                    if (model.ToLower().Equals(playerModel))
                    {
                        isInModels = true;
                        break;
                    }
                }
                if (!isInModels)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Collects the rank values of the player's two cards and of the board up to street. From
        /// each value v it looks for v+1, v+2 and v+3 among them. Four passes over the list move
        /// loopVal forward each time they meet the next value, and reaching v+4 means v through v+3
        /// are all present. Example: values 5, 6, 7, 8 take loopVal from 6 to 9 = 5+4, so true.
        /// </summary>
        private bool PlayerHasOESD(HandHistory handHistory, string playerName, int street)
        {
            Player player = handHistory.Players[playerName] as Player;
            List<int> cardsValues = new List<int>();
            cardsValues.Add((int)Card.CardValues[player.Cards[0].ToString()]);
            cardsValues.Add((int)Card.CardValues[player.Cards[2].ToString()]);
            cardsValues.Add((int)Card.CardValues[handHistory.CommunityCards[Card.FLOP][0].ToString()]);
            cardsValues.Add((int)Card.CardValues[handHistory.CommunityCards[Card.FLOP][2].ToString()]);
            cardsValues.Add((int)Card.CardValues[handHistory.CommunityCards[Card.FLOP][4].ToString()]);

            if (street >= Card.TURN) cardsValues.Add((int)Card.CardValues[handHistory.CommunityCards[Card.TURN][0].ToString()]);
            if (street == Card.RIVER) cardsValues.Add((int)Card.CardValues[handHistory.CommunityCards[Card.RIVER][0].ToString()]);

            bool isOESD = false;
            foreach (int cardValue in cardsValues)
            {
                int loopVal = cardValue + 1;
                for (int i = 1; i < 5; i++)
                {
                    foreach (int cardValueInHand in cardsValues)
                    {
                        if (cardValueInHand == loopVal)
                        {
                            loopVal = loopVal + 1;
                        }
                    }
                    // Checked after each pass. One pass can move loopVal several steps when the
                    // list happens to be in ascending order.
                    if (loopVal == cardValue + 4) isOESD = true;
                }
                if (isOESD) break;
            }
            return isOESD;
        }

        /// <summary>
        /// Gathers suit characters, at the odd offsets, from the hero's cards when withHeroCards
        /// and from the board up to street. The flop is read in every case. True when removing one
        /// suit shortens the string by four or more, meaning that suit appears at least four times.
        /// Example: hero hearts plus flop h h c gives "hhhhc", and removing h leaves length 1 &lt;=
        /// 5-4, so true.
        /// </summary>
        private bool PlayerHas4ToAFlush(HandHistory handHistory, int street, bool withHeroCards)
        {
            string cards = "";
            if (withHeroCards)
            {
                // Calling ToString on the first char makes the + a string concatenation; adding
                // two chars directly would add their numeric values.
                cards += (handHistory.Players[handHistory.HeroName] as Player).Cards[1].ToString() + (handHistory.Players[handHistory.HeroName] as Player).Cards[3];
            }
            cards += handHistory.CommunityCards[Card.FLOP][1];
            cards += handHistory.CommunityCards[Card.FLOP][3];
            cards += handHistory.CommunityCards[Card.FLOP][5];

            if (street >= Card.TURN) cards += handHistory.CommunityCards[Card.TURN][1];
            if (street == Card.RIVER) cards += handHistory.CommunityCards[Card.RIVER][1];

            foreach (char suit in cards)
            {
                if (cards.Replace(suit.ToString(), "").Length <= (cards.Length - 4))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Collects ranks like PlayerHasOESD, with the hero's cards optional, but allows one
        /// missing rank. From each value v it walks upward, each step either finding the next value
        /// or skipping it once as a gap, and succeeds when loopVal reaches v+5. So v is present and
        /// at least three of v+1 to v+4 are too. Example: 5, 6, 8, 9 gives 6 found, 7 skipped, 8
        /// and 9 found, loopVal 10 = 5+5, so true. The four ranks 5, 6, 7, 8 also pass, using 9 as
        /// the gap.
        /// </summary>
        private bool PlayerHas4ToAStraight(HandHistory handHistory, int street, bool withHeroCards)
        {
            Player player = handHistory.Players[handHistory.HeroName] as Player;
            List<int> cardsValues = new List<int>();
            if (withHeroCards)
            {
                cardsValues.Add((int)Card.CardValues[player.Cards[0].ToString()]);
                cardsValues.Add((int)Card.CardValues[player.Cards[2].ToString()]);
            }
            cardsValues.Add((int)Card.CardValues[handHistory.CommunityCards[Card.FLOP][0].ToString()]);
            cardsValues.Add((int)Card.CardValues[handHistory.CommunityCards[Card.FLOP][2].ToString()]);
            cardsValues.Add((int)Card.CardValues[handHistory.CommunityCards[Card.FLOP][4].ToString()]);

            if (street >= Card.TURN) cardsValues.Add((int)Card.CardValues[handHistory.CommunityCards[Card.TURN][0].ToString()]);
            if (street == Card.RIVER) cardsValues.Add((int)Card.CardValues[handHistory.CommunityCards[Card.RIVER][0].ToString()]);

            bool isOESD = false;
            foreach (int cardValue in cardsValues)
            {
                int loopVal = cardValue + 1;
                bool hasOneGap = false;
                while (true)
                {
                    bool foundThisLoop = false;
                    foreach (int cardValueInHand in cardsValues)
                    {
                        if (cardValueInHand == loopVal)
                        {
                            foundThisLoop = true;
                            loopVal = loopVal + 1;
                            break;
                        }
                    }
                    // The first miss is skipped as the gap; a second miss ends the walk from this
                    // starting value.
                    if (!foundThisLoop && !hasOneGap)
                    {
                        hasOneGap = true;
                        loopVal = loopVal + 1;
                    }
                    else if (!foundThisLoop)
                    {
                        break;
                    }

                    if (loopVal == cardValue + 5)
                    {
                        isOESD = true;
                        break;
                    }
                }
                if (isOESD) break;
            }
            return isOESD;
        }

        /// <summary>
        /// Finds the highest flop rank by its index in Card.CardName, compared case-insensitively,
        /// and returns true if either of player's hole ranks equals it. Only the flop is read,
        /// whatever the street. Each flop rank must appear in Card.CardName, because cardValue
        /// starts at -1 and is used as an index.
        /// </summary>
        internal static bool PlayerHasTopPair(HandHistory handHistory, Action action, Player player)
        {
            List<string> flops = new List<string>();
            flops.Add(handHistory.CommunityCards[Card.FLOP][0].ToString());
            flops.Add(handHistory.CommunityCards[Card.FLOP][2].ToString());
            flops.Add(handHistory.CommunityCards[Card.FLOP][4].ToString());

            int cardValue = -1;
            foreach (string flop in flops)
            {
                for (int val = 0; val < Card.CardName.Length; val++)
                {
                    string cardName = Card.CardName[val].ToString();
                    if (flop.ToLower().Equals(cardName.ToLower()))
                    {
                        if (val > cardValue) cardValue = val;
                        break;
                    }
                }
            }

            string winningCard = Card.CardName[cardValue].ToString();
            if (player.Cards[0].ToString().ToLower().Equals(winningCard.ToLower()) ||
                player.Cards[2].ToString().ToLower().Equals(winningCard.ToLower()))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True only when playerName made the last preflop raise; false when preflop had no raise
        /// at all.
        /// </summary>
        internal static bool PlayerIsPreflopRaiserOrLastToRaisePreflop(HandHistory handHistory, string playerName)
        {
            string playerRaisingAction = null;
            foreach (Action preflopAction in handHistory.PreflopActions)
            {
                if (preflopAction.SAction.Equals("Raises"))
                {
                    playerRaisingAction = preflopAction.PlayerName;
                }
            }
            if (playerRaisingAction == null)
            {
                return false;
            }
            else if (playerRaisingAction.Equals(playerName))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Decided by the first preflop raise. A raise by another player returns false. A raise by
        /// player returns true at once when noReraise is false. When noReraise is true the scan
        /// goes on: a later raise by someone else returns false, and later raises by player keep
        /// true. With no preflop raise the result is false.
        /// </summary>
        internal static bool PlayerIsPreflopRaiser(HandHistory handHistory, Player player, bool noReraise)
        {
            bool isPreflopRaiser = false;
            foreach (Action preflopAction in handHistory.PreflopActions)
            {
                if (preflopAction.SAction.Equals("Raises"))
                {
                    isPreflopRaiser = true;
                    if (!noReraise && preflopAction.PlayerName == player.PlayerName)
                        return true;
                    if (!preflopAction.PlayerName.Equals(player.PlayerName))
                        return false;
                }
                else if (isPreflopRaiser && noReraise && preflopAction.SAction.Equals("Raises"))
                {
                    isPreflopRaiser = false;
                    break;
                }
            }
            return isPreflopRaiser;
        }

        /// <summary>
        /// Formats an amount for a label. When handHistory is given and its small blind is under
        /// 100, d is divided by SmallBlindAmount / 100, rounded with midpoints away from zero,
        /// multiplied back and shown with two decimals. Otherwise a big blind above 100 forces v to
        /// 0. A value whose string parses as an int is returned as that int. Otherwise v 0 rounds
        /// to a whole number, v 2 gives two decimals, and other v round to v digits. Example: d 2.5
        /// with v 0 gives "2", because Math.Round without a mode rounds halves to even.
        /// </summary>
        public static string GetLabelNumber(double d, int v, HandHistory handHistory)
        {
            if (handHistory != null)
            {
                if (handHistory.SmallBlindAmount < 100)
                {
                    d /= (handHistory.SmallBlindAmount / 100);
                    d = Math.Round(d, MidpointRounding.AwayFromZero);
                    d *= (handHistory.SmallBlindAmount / 100);
                    return d.ToString("0.00");
                }
                else if (handHistory.BigBlindAmount > 100)
                {
                    v = 0;
                }
            }
            int test = 0;
            // d.ToString() uses the current culture; only values without a fractional part that
            // fit in an int parse here.
            if (Int32.TryParse(d.ToString(), out test))
                return test.ToString();
            else
                if (v == 0) return Math.Round(d).ToString();
                else if (v == 2) return Math.Round(d, v).ToString("0.00");
                else return Math.Round(d, v).ToString();
        }

        /// <summary>
        /// Fixed range in grouped notation: pairs as two ranks, suited hands ending in "s", offsuit
        /// hands ending in "o".
        /// </summary>
        private List<string> GetHandsTo3BetWith()
        {
            string[] hands = new string[] {"77","88","99","TT","JJ","QQ","KK","AA","A2s","A3s","A4s","A5s","A6s","A7s","A8s","A9s","ATs",
"AJs","AQs","AKs","K7s","K8s","K9s","KTs","KJs","KQs","Q7s","Q8s","Q9s","QTs","QJs","J8s","J9s","JTs","T8s","T9s","97s","98s","86s",
"87s","76s","A2o","A3o","A4o","A5o","A6o","A7o","A8o","A9o","ATo","AJo","AQo","AKo","K9o","KTo","KJo","KQo","QTo","QJo","JTo","T8o",
"T9o","97o","98o","86o","87o","76o"};
            return new List<string>(hands);
        }

        /// <summary>
        /// A narrower fixed range in the same grouped notation, meant to be expanded by
        /// UngroupHands.
        /// </summary>
        private List<string> GetHandsTo4BetWith()
        {
            string[] hands = new string[] {"99","TT","JJ","QQ","KK","AA","A2s","A3s","A4s","A5s","A6s","A7s","A8s","A9s","ATs",
"AJs","AQs","AKs","K9s","KTs","KJs","KQs","QTs","QJs","A2o","A3o","A4o","A5o","A6o","A7o","A8o","A9o","ATo","AJo","AQo","AKo","KTo","KJo","KQo","QTo","QJo"};
            return new List<string>(hands);
        }

        /// <summary>
        /// Expands each grouped hand into four-character combos written rank, suit, rank, suit.
        /// Suited hands give 4 combos, non-pair offsuit hands give 12 and pairs give 6. Combos that
        /// share a card with any dealt board street or with the hero's cards are dropped. Example:
        /// "AKs" gives AcKc, AsKs, AhKh and AdKd, minus any that collide.
        /// </summary>
        private List<string> UngroupHands(List<string> groupedHands, HandHistory handHistory)
        {
            string[] suits = new string[] { "c", "s", "h", "d" };
            List<string> Hands = new List<string>();
            foreach (string groupedHand in groupedHands)
            {
                List<string> hands = new List<string>();
                if (groupedHand.EndsWith("s"))
                {
                    foreach (string suit in suits)
                        hands.Add(groupedHand[0] + suit + groupedHand[1] + suit);
                }
                else
                {
                    foreach (string suitCard1 in suits)
                        foreach (string suitCard2 in suits)
                            if (!suitCard1.Equals(suitCard2) && (groupedHand[0] != groupedHand[1] || string.CompareOrdinal(suitCard1, suitCard2) < 0)) {
                                hands.Add(groupedHand[0] + suitCard1 + groupedHand[1] + suitCard2);
                            }
                }
                foreach (string hand in hands)
                {
                    string card1 = hand.Substring(0, 2);
                    string card2 = hand.Substring(2, 2);
                    string communityCards = "";
                    if (handHistory.CommunityCards[Card.FLOP] != null) communityCards += handHistory.CommunityCards[Card.FLOP];
                    if (handHistory.CommunityCards[Card.TURN] != null) communityCards += handHistory.CommunityCards[Card.TURN];
                    if (handHistory.CommunityCards[Card.RIVER] != null) communityCards += handHistory.CommunityCards[Card.RIVER];
                    // The hero's cards go into the same string, so combos that hold either of the
                    // hero's cards are removed as well.
                    communityCards += (handHistory.Players[handHistory.HeroName] as Player).Cards;

                    // A combo is kept only when neither of its two cards appears in the
                    // board-plus-hero string.
                    if (!communityCards.Contains(card1) && !communityCards.Contains(card2))
                        Hands.Add(card1 + card2);
                }
            }
            return Hands;
        }
    }
}
