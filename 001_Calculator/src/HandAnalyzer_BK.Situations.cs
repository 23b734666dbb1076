/*
 * Answers yes/no and "which player" questions about a recorded poker hand. It reads a
 * HandHistory's preflop action list, its per-street postflop action lists and its community card
 * strings, where ranks sit at even character positions and suits at odd ones. Many helpers locate
 * a given Action in its street's list with Equals and then inspect the actions before or after it,
 * so that action must be present in the list it is searched in. The paired-board turn scenario
 * chains several of these checks with an equity simulation. GetLabelNumber formats amounts using
 * the hand's blind sizes.
 */
namespace Calculator
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    internal partial class HandAnalyzer_BK
    {
        private int missed_bets = 0;
        private List<List<int>> missed_bets_street = new List<List<int>>();
        private List<List<int>> missed_bets_final = new List<List<int>>();
        private List<List<string>> advice_street = new List<List<string>>();
        private bool debug_mode = false;
        private bool skipCustom = false;

        /// <summary>
        /// Returns true when the hero holds a pocket pair and no board card dealt by the given
        /// street outranks it, comparing values from Card.CardValues.
        /// </summary>
        private bool HeroHasOverPair(HandHistory handHistory, int street)
        {
            string heroCards = (handHistory.Players[handHistory.HeroName] as Player).Cards;
            // Hero cards are read as rank, suit, rank, suit, so indexes 0 and 2 are the two ranks.
            char[] hero_hand = new char[] { heroCards[0], heroCards[2] };
            if (!hero_hand[0].Equals(hero_hand[1]))
            {
                return false;
            }
            List<char> tableCards = new List<char>();
            // Street 1 adds the three flop ranks, 2 adds the turn rank and 3 adds the river rank;
            // street 0 leaves the list empty, so any pocket pair passes.
            if (street >= 1)
            {
                tableCards.Add(handHistory.CommunityCards[1][0]);
                tableCards.Add(handHistory.CommunityCards[1][2]);
                tableCards.Add(handHistory.CommunityCards[1][4]);
            }
            if (street >= 2)
            {
                tableCards.Add(handHistory.CommunityCards[2][0]);
            }
            if (street >= 3)
            {
                tableCards.Add(handHistory.CommunityCards[3][0]);
            }
            foreach (char c in tableCards)
            {
                // Only a strictly higher board rank fails the check, so a board card equal to the
                // pair still passes: QQ on Q-7-2 returns true, while a king on the turn returns
                // false.
                if ((int)Card.CardValues[c.ToString()] > (int)Card.CardValues[hero_hand[0].ToString()])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Walks the street's actions before the given one and keeps the last non-hero player who
        /// bet or raised, so a later raiser replaces an earlier bettor; returns null when nobody
        /// else bet or raised.
        /// </summary>
        private Player GetOpponentBettingPostflop(HandHistory handHistory, Action action)
        {
            Player player = null;
            foreach (Action action2 in GetAllPostflopActionsOnStreetBefore(handHistory, action))
            {
                if (action2.PlayerName.Equals(handHistory.HeroName))
                {
                    continue;
                }
                if (action2.SAction.Equals("Bets") || action2.SAction.Equals("Raises"))
                {
                    player = handHistory.Players[action2.PlayerName] as Player;
                }
            }
            return player;
        }

        /// <summary>
        /// Decides whether the acting player has no one left to act behind on this street. It
        /// counts how often each still-active player has acted before the given action and compares
        /// those counts to the actor's count.
        /// </summary>
        private bool HeroIsLastToActPostflop(HandHistory handHistory, Action action)
        {
            Hashtable activePlayers = new Hashtable();
            foreach (string playerName in handHistory.Players.Keys)
            {
                // Activity comes from the InHand snapshot stored on the action itself, so players
                // who folded before it are ignored.
                if ((bool)action.InHand[playerName])
                {
                    activePlayers.Add(playerName, 0);
                }
            }

            foreach (Action otherAction in handHistory.PostflopActions[(int)action.Street])
            {
                if (otherAction == action)
                {
                    foreach (string playerName in activePlayers.Keys)
                    {
                        if (playerName.Equals(action.PlayerName))
                        {
                            continue;
                        }
                        // Any other active player with no more actions so far than the actor is
                        // still due. For example, if B has checked once and the actor has not yet
                        // acted, 1 > 0 and the result is true; if B has not acted either, 0 <= 0
                        // gives false.
                        if ((int)activePlayers[playerName] <= (int)activePlayers[action.PlayerName])
                        {
                            return false;
                        }
                    }
                    return true;
                }

                if (activePlayers.Contains(otherAction.PlayerName))
                {
                    activePlayers[otherAction.PlayerName] = (int)activePlayers[otherAction.PlayerName] + 1;
                }
            }
            // Reached only when the action is not found in its street's list.
            return true;
        }

        private bool PlayerIsOutOfPosition(HandHistory handHistory, string playerName, int street)
        {
            // Treats the first player listed on the street as the one out of position; this relies
            // on the list holding at least one action.
            return handHistory.PostflopActions[street][0].PlayerName == playerName;
        }

        /// <summary>
        /// True only for a hero action on the turn that is the hero's first turn action, after a
        /// flop where every action was a check. The hero must hold a pocket pair or match a flop
        /// rank, the board must be paired, and the simulated heads-up equity must be at least 0.51.
        /// </summary>
        private bool FlopChecked_HeroBetsTurn_Paired_Scenario(Action action, HandHistory handHistory, Hashtable collective_range)
        {
            if (action.PlayerName.Equals(handHistory.HeroName))
            {
                Player heroPlayer = handHistory.Players[handHistory.HeroName] as Player;
                bool flopChecked = true;
                // A single bet, call, raise or fold on the flop breaks the all-check condition.
                foreach (Action otherAction in handHistory.PostflopActions[1])
                {
                    if (!otherAction.SAction.Equals("Checks"))
                    {
                        flopChecked = false;
                        break;
                    }
                }
                if (flopChecked)
                {
                    // Compares rank characters only: the pocket pair test, then each hero rank
                    // against the three flop ranks.
                    if (heroPlayer.Cards[0].Equals(heroPlayer.Cards[2]) || heroPlayer.Cards[0].Equals(handHistory.CommunityCards[1][0]) || heroPlayer.Cards[0].Equals(handHistory.CommunityCards[1][2]) || heroPlayer.Cards[0].Equals(handHistory.CommunityCards[1][4]) || heroPlayer.Cards[2].Equals(handHistory.CommunityCards[1][0]) || heroPlayer.Cards[2].Equals(handHistory.CommunityCards[1][2]) || heroPlayer.Cards[2].Equals(handHistory.CommunityCards[1][4]))
                    {
                        if (IsTablePaired(handHistory, action.Street))
                        {
                            // The placeholder stays unequal to the action when the hero has no
                            // turn action, so the check below returns false.
                            Action heroTurnAction = new Action();
                            foreach (Action otherAction in handHistory.PostflopActions[2])
                            {
                                if (otherAction.PlayerName.Equals(handHistory.HeroName))
                                {
                                    heroTurnAction = otherAction;
                                    break;
                                }
                            }
                            if (heroTurnAction != action)
                            {
                                return false;
                            }
                            pot_equity potEqBU = this.equitySimulation2(handHistory, heroTurnAction, collective_range, 10000L, 2);
                            // The simulation is given the collective range and street 2, and only
                            // its heads-up postflop equity is used here.
                            if (potEqBU.postflop_equity_hup >= 0.51)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// A board counts as paired when Talvotor.AnalyzeHand reports a pair, two pair, trips or
        /// quads for that street.
        /// </summary>
        private static bool IsTablePaired(HandHistory handHistory, int street)
        {
            boardinfo board = Talvotor.AnalyzeHand(handHistory, street, false);
            return ((((board.madehand == postflophand.kPair) || (board.madehand == postflophand.k2Pair)) || (board.madehand == postflophand.k3ofKind)) || (board.madehand == postflophand.k4ofKind));
        }

        /// <summary>
        /// Walks the preflop actions in order. A limp is a non-hero call of exactly the big blind;
        /// a hero raise after a limp sets the result, and any later non-hero raise clears it.
        /// </summary>
        internal static bool HeroRaisedLimperPreflop(HandHistory handHistory)
        {
            bool heroRaisedLimper = false;
            bool potWasLimped = false;
            foreach (Action storedAction in handHistory.PreflopActions)
            {
                if (storedAction.PlayerName.Equals(handHistory.HeroName) && potWasLimped && storedAction.SAction.Equals("Raises"))
                {
                    heroRaisedLimper = true;
                }

                // Example: villain limps, hero raises, then another player re-raises. The result
                // goes true and then false, and it goes true again only if the hero raises once
                // more.
                if (!storedAction.PlayerName.Equals(handHistory.HeroName) && storedAction.SAction.Equals("Raises"))
                {
                    heroRaisedLimper = false;
                }

                if (!storedAction.PlayerName.Equals(handHistory.HeroName))
                {
                    if (storedAction.SAction.Equals("Calls") && storedAction.Amount == handHistory.BigBlindAmount)
                        potWasLimped = true;
                }
            }
            return heroRaisedLimper;
        }

        /// <summary>
        /// Returns the single opponent the hero faces on the action's street, or null.
        /// </summary>
        internal static Player HeadsUpOrOneOpponent(HandHistory handHistory, Action action)
        {
            List<string> playersInHand = new List<string>();
            List<string> playersInActions = new List<string>();

            bool heroHasActed = false;
            foreach (Action otherAction in handHistory.PostflopActions[(int)action.Street])
            {
                // Opponents acting after the given action are collected separately from all
                // opponents acting on the street; folds are collected too.
                if (heroHasActed && !otherAction.PlayerName.Equals(handHistory.HeroName))
                {
                    if (!playersInHand.Contains(otherAction.PlayerName))
                        playersInHand.Add(otherAction.PlayerName);
                }
                else if (otherAction.Equals(action))
                {
                    heroHasActed = true;
                }

                if (
                    !playersInActions.Contains(otherAction.PlayerName) &&
                    !otherAction.PlayerName.Equals(handHistory.HeroName)
                    )
                    playersInActions.Add(otherAction.PlayerName);
            }
            Player _player = null;
            // The opponents who acted after the action take priority. For example, with B checks,
            // hero bets, C folds, only C acted afterwards, so C is returned even though B acted
            // earlier.
            if (playersInHand.Count == 1 || playersInActions.Count == 1)
                _player = handHistory.Players[playersInHand.Count == 1 ? playersInHand[0] : playersInActions[0]] as Player;
            return _player;
        }

        /// <summary>
        /// Lists every non-hero player who acted on the action's street, whole preflop list for
        /// street 0, drops those who folded, and returns the one remaining player or null.
        /// </summary>
        internal static Player HeadsUp(HandHistory handHistory, Action action)
        {
            List<string> playersInHand = new List<string>();

            if (action.Street == 0)
            {
                foreach (Action otherAction in handHistory.PreflopActions)
                {
                    if (!playersInHand.Contains(otherAction.PlayerName) && !otherAction.PlayerName.Equals(handHistory.HeroName))
                        playersInHand.Add(otherAction.PlayerName);
                    // The fold test runs after the add, so a player whose first action is a fold
                    // is added and immediately removed; players who never act on the street are
                    // never counted.
                    if (otherAction.SAction.Equals("Folds") && playersInHand.Contains(otherAction.PlayerName))
                    {
                        playersInHand.Remove(otherAction.PlayerName);
                    }
                }
            }
            else
            {
                foreach (Action otherAction in handHistory.PostflopActions[(int)action.Street])
                {
                    if (!playersInHand.Contains(otherAction.PlayerName) && !otherAction.PlayerName.Equals(handHistory.HeroName))
                        playersInHand.Add(otherAction.PlayerName);
                    if (otherAction.SAction.Equals("Folds") && playersInHand.Contains(otherAction.PlayerName))
                    {
                        playersInHand.Remove(otherAction.PlayerName);
                    }
                }
            }
            Player _player = null;
            if (playersInHand.Count == 1)
                _player = handHistory.Players[playersInHand[0]] as Player;
            return _player;
        }

        /// <summary>
        /// Returns the actions strictly after the given one on its street, or an empty list when it
        /// is not found.
        /// </summary>
        private static List<Action> GetAllPostflopActionsOnStreetAfter(HandHistory handHistory, Action action)
        {
            List<Action> actions = new List<Action>();
            bool actionFound = false;
            foreach (Action otherAction in handHistory.PostflopActions[(int)action.Street])
            {
                if (actionFound)
                {
                    actions.Add(otherAction);
                }
                else if (otherAction.Equals(action))
                {
                    actionFound = true;
                }
            }
            return actions;
        }

        /// <summary>
        /// Returns false only when the street was already re-raised before the action and a call
        /// follows a qualifying all-in re-raise; otherwise it returns true.
        /// </summary>
        private bool CanRaisePostflop(HandHistory handHistory, Action action)
        {
            // Previous streets are not counted here, so fewer than two raises before the action on
            // this street means raising is allowed.
            if (!PotIsReraisedPostflopBeforeAction(handHistory, action, false))
                return true;

            List<Action> actions = new List<Action>();
            int raiseIndex = 0;
            int raiseBetSize = 0;
            bool cannotRaiseAnymore = false;

            foreach (Action otherAction in GetAllPostflopActionsOnStreetBefore(handHistory, action))
            {
                if (cannotRaiseAnymore && otherAction.SAction.Equals("Calls"))
                {
                    return false;
                }
                if (otherAction.SAction.Equals("Raises"))
                {
                    // The first raise is never tested, and raiseBetSize is only set from the
                    // second raise on, so the second raise is compared against 0.
                    if (raiseIndex > 0)
                    {
                        // make sure player wasn't all in anyway
                        int playersStack = GetPlayerStackOnStreet(handHistory, otherAction.PlayerName, otherAction);
                        if (playersStack == otherAction.Amount)
                        {
                            // Trace: the second raise is an all-in of 300, and 300 >= 2*0 sets the
                            // flag. A third all-in of 500 against 300 does not qualify, but the
                            // flag stays set, and any later call returns false.
                            if ((otherAction.Amount >= (2 * raiseBetSize)))
                            {
                                cannotRaiseAnymore = true;
                            }
                        }
                        raiseBetSize = otherAction.Amount;
                    }
                    raiseIndex++;
                }
            }
            return true;
        }

        /// <summary>
        /// Same check as CanRaisePostflop, applied to the preflop actions before the given action.
        /// </summary>
        private bool CanRaisePreflop(HandHistory handHistory, Action action)
        {
            bool potWasRaisedMinimumAmount = false;
            int raiseSize = 0;
            // The two out values from the re-raise check are not used by this method.
            if (!PotIsReraisedPreflopBeforeAction(handHistory, action, out potWasRaisedMinimumAmount, out raiseSize))
                return true;

            List<Action> actions = new List<Action>();
            int raiseIndex = 0;
            int raiseBetSize = 0;
            bool cannotRaiseAnymore = false;

            foreach (Action otherAction in GetAllPreflopActionsOnStreetBefore(handHistory, action))
            {
                if (cannotRaiseAnymore && otherAction.SAction.Equals("Calls"))
                {
                    return false;
                }
                if (otherAction.SAction.Equals("Raises"))
                {
                    if (raiseIndex > 0)
                    {
                        // make sure player wasn't all in anyway
                        int playersStack = GetPlayerStackOnStreet(handHistory, otherAction.PlayerName, otherAction);
                        if (playersStack == otherAction.Amount)
                        {
                            if ((otherAction.Amount >= (2 * raiseBetSize)))
                            {
                                cannotRaiseAnymore = true;
                            }
                        }
                        raiseBetSize = otherAction.Amount;
                    }
                    raiseIndex++;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the preflop actions strictly before the given one; when it is not found, every
        /// preflop action is returned.
        /// </summary>
        private static List<Action> GetAllPreflopActionsOnStreetBefore(HandHistory handHistory, Action action)
        {
            List<Action> actions = new List<Action>();
            foreach (Action otherAction in handHistory.PreflopActions)
            {
                if (otherAction.Equals(action))
                {
                    break;
                }
                actions.Add(otherAction);
            }
            return actions;
        }

        /// <summary>
        /// Postflop counterpart of the method above, limited to the action's own street; it returns
        /// the whole street when the action is absent.
        /// </summary>
        private static List<Action> GetAllPostflopActionsOnStreetBefore(HandHistory handHistory, Action action)
        {
            List<Action> actions = new List<Action>();
            foreach (Action otherAction in handHistory.PostflopActions[(int)action.Street])
            {
                if (otherAction.Equals(action))
                {
                    break;
                }
                actions.Add(otherAction);
            }
            return actions;
        }

        /// <summary>
        /// Decides whether the board is coordinated beyond a threshold. Talvotor.AnalyzeBoard
        /// produces a score from the board cards and optionally the hero's cards, and
        /// Talvotor.GetBoardCoordination turns it into a coordination value.
        /// </summary>
        internal static bool BoardIsCoordinated(HandHistory handHistory, int valToCompare, int street, bool withHeroCards)
        {
            string heroCards = (handHistory.Players[handHistory.HeroName] as Player).Cards;
            int card4 = withHeroCards ? Talvotor.TranslateCard(heroCards[0], heroCards[1]) : -1;
            int card7 = withHeroCards ? Talvotor.TranslateCard(heroCards[2], heroCards[3]) : -1;
            // Flop, turn and river strings are joined into one rank-suit sequence, so each card
            // takes two characters.
            string boardCards = handHistory.CommunityCards[1] + handHistory.CommunityCards[2] + handHistory.CommunityCards[3];
            // Absent cards become 0 for the TranslateCard1 values and -1 for the TranslateCard
            // values; hero cards are -1 when withHeroCards is false.
            int card = boardCards.Length < 2 ? 0 : Talvotor.TranslateCard1(boardCards[0], boardCards[1]);            
            int card2 = boardCards.Length < 2 ? -1 : Talvotor.TranslateCard(boardCards[0], boardCards[1]);
            int card3 = boardCards.Length < 4 ? 0 : Talvotor.TranslateCard1(boardCards[2], boardCards[3]);
            int card5 = boardCards.Length < 4 ? -1 : Talvotor.TranslateCard(boardCards[2], boardCards[3]);
            int card6 = boardCards.Length < 6 ? 0 : Talvotor.TranslateCard1(boardCards[4], boardCards[5]);
            int card8 = boardCards.Length < 6 ? -1 : Talvotor.TranslateCard(boardCards[4], boardCards[5]);
            // Turn and river are also suppressed by the street argument, even if their cards are
            // present in the history.
            int card9 = street < 2 ? 0 : boardCards.Length < 8 ? 0 : Talvotor.TranslateCard1(boardCards[6], boardCards[7]);
            int card10 = street < 2 ? -1 : boardCards.Length < 8 ? -1 : Talvotor.TranslateCard(boardCards[6], boardCards[7]);
            int card11 = street < 3 ? 0 : boardCards.Length < 10 ? 0 : Talvotor.TranslateCard1(boardCards[8], boardCards[9]);
            int card12 = street < 3 ? -1 : boardCards.Length < 10 ? -1 : Talvotor.TranslateCard(boardCards[8], boardCards[9]);
            boardinfo board = new boardinfo();
            int max = Talvotor.AnalyzeBoard(card4, card7, card2, card5, card8, card10, card12, board);
            int boardCoordination = Talvotor.GetBoardCoordination(card, card3, card6, card9, card11, max);
            // A score above twice the threshold is accepted outright.
            if (max > (valToCompare * 2))
            {
                return true;
            }
            // Integer arithmetic: with max 5, valToCompare 4 and coordination 3, 5 > 8 fails, but
            // 15/3 = 5 > 4 returns true.
            return (((3 * max) / boardCoordination) > valToCompare);
        }

        /// <summary>
        /// The player's last preflop action decides the result; a player with no preflop action
        /// counts as folded.
        /// </summary>
        public static bool PlayerFoldedOnPreflop(HandHistory handHistory, string playerName)
        {
            bool folded = true;
            foreach (Action action in handHistory.PreflopActions)
            {
                if (action.PlayerName.Equals(playerName))
                {
                    // Overwritten on each action by the player, so a call followed by a fold gives
                    // true, and a fold earlier than a later call gives false.
                    folded = action.SAction.Equals("Folds");
                }
            }
            return folded;
        }

        /// <summary>
        /// True as soon as the player has any preflop action, including a fold.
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
        /// Counts preflop raises; two or more means re-raised. The out flag is set when any raise
        /// is to at most twice the big blind, for example a raise to 4 with a big blind of 2.
        /// </summary>
        private static bool PotIsReraisedPreflop(HandHistory handHistory, out bool potWasRaisedMinimumAmount)
        {
            potWasRaisedMinimumAmount = false;
            int raises = 0;
            foreach (Action action in handHistory.PreflopActions)
            {
                if (action.SAction.Equals("Raises"))
                {
                    raises++;
                    if (action.Amount <= (handHistory.BigBlindAmount * 2))
                        potWasRaisedMinimumAmount = true;
                }
            }
            return (raises > 1);
        }

        /// <summary>
        /// Counts raises before the action on its own street; two or more means re-raised.
        /// </summary>
        private static bool PotIsReraisedPostflopBeforeAction(HandHistory handHistory, Action beforePostflopAction, bool checkAllStreets)
        {
            int raises = 0;
            foreach (Action action in handHistory.PostflopActions[(int)beforePostflopAction.Street])
            {
                if (action.Equals(beforePostflopAction))
                {
                    break;
                }
                if (action.SAction.Equals("Raises"))
                {
                    raises++;
                }
            }
            // With checkAllStreets, every raise on earlier postflop streets is added in full.
            if (checkAllStreets && (beforePostflopAction.Street > 1))
            {
                // count the raises on previous streets
                for (int street = 1; street < beforePostflopAction.Street; street++)
                {
                    foreach (Action action in handHistory.PostflopActions[street])
                    {
                        if (action.SAction.Equals("Raises"))
                        {
                            raises++;
                        }
                    }
                }
            }
            // Preflop raises are added too, so one preflop raise plus one flop raise before the
            // action already counts as re-raised.
            if (checkAllStreets)
            {
                foreach (Action action in handHistory.PreflopActions)
                {
                    if (action.SAction.Equals("Raises"))
                    {
                        raises++;
                    }
                }
            }
            return (raises > 1);
        }

        /// <summary>
        /// Like PotIsReraisedPreflop, but it stops at the given action.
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
                    // Holds the amount of the last raise seen before the action, whichever raise
                    // that was, or 0 if there was none.
                    _3BetAmount = action.Amount;
                    if (action.Amount <= (handHistory.BigBlindAmount * 2))
                        potWasRaisedMinimumAmount = true;
                }
            }
            return (raises > 1);
        }

        private static bool FlopIsPaired(HandHistory handHistory)
        {
            string flopCards = handHistory.CommunityCards[1];
            return (flopCards[0].Equals(flopCards[2]) || flopCards[0].Equals(flopCards[4]) || flopCards[2].Equals(flopCards[4]) || flopCards[1].Equals(flopCards[4]));
        }

        private static bool PotIsUnraisedPreflop(HandHistory handHistory)
        {
            bool raiseWasFound = false;
            foreach (Action action in handHistory.PreflopActions)
            {
                if (action.SAction.Equals("Raises"))
                {
                    raiseWasFound = true;
                    break;
                }
            }
            return raiseWasFound;
        }

        /// <summary>
        /// Returns false when any bet or raise precedes the given action on its street, and true
        /// otherwise, including for an empty street.
        /// </summary>
        public static bool PlayerIsFirstToActOrIsCheckedToPostFlop(HandHistory handHistory, Action action)
        {
            bool playerIsFirstToAct = true;
            foreach (Action otherAction in handHistory.PostflopActions[(int)action.Street])
            {
                // The scan stops early only at the hero's own matching action; for another
                // player's action, the whole street is scanned.
                if (otherAction.PlayerName.Equals(handHistory.HeroName) && otherAction.Equals(action))
                {
                    break;
                }
                if (otherAction.SAction.Equals("Bets") || otherAction.SAction.Equals("Raises"))
                {
                    playerIsFirstToAct = false;
                    break;
                }
            }
            return playerIsFirstToAct;
        }

        /// <summary>
        /// True when exactly one of the ranks J, Q, K and A appears among the flop characters.
        /// </summary>
        private bool FlopIsSingleBroadway(HandHistory handHistory)
        {
            string flopCards = handHistory.CommunityCards[1];
            string[] broadways = new string[] { "J", "Q", "K", "A" };
            Hashtable table = new Hashtable();
            table.Add("J", 0);
            table.Add("Q", 0);
            table.Add("K", 0);
            table.Add("A", 0);

            foreach (string broadway in broadways)
            {
                // Contains only reports presence, so each rank counts at most once: A-A-7 has one
                // broadway rank and returns true, while A-K-7 has two and returns false. T is not
                // in the set.
                if (flopCards.Contains(broadway))
                    table[broadway] = (int)table[broadway] + 1;
            }

            int numBroadways = 0;
            foreach (string broadway in table.Keys)
            {
                if ((int)table[broadway] == 1)
                    numBroadways++;
            }
            return (numBroadways == 1);
        }

        /// <summary>
        /// Prefers the single opponent from HeadsUpOrOneOpponent and falls back to the player named
        /// in the action's Attacker field; returns null when neither is available.
        /// </summary>
        private Player GetPlayerAgainstOrBetting(HandHistory handHistory, Action action)
        {
            Player player = HandAnalyzer_BK.HeadsUpOrOneOpponent(handHistory, action);
            if (player == null)
            {
                if ((((action.Attacker != null)) && (action.Attacker != String.Empty)))
                    return handHistory.Players[action.Attacker] as Player;
            }
            return player;
        }

        /// <summary>
        /// Returns true when every non-hero player still in hand at this action has a model from
        /// the list, compared case-insensitively; with no such opponents, it is vacuously true.
        /// </summary>
        private bool AllOpponentsAre(HandHistory handHistory, Action action, string[] models)
        {
            foreach (string playerName in handHistory.Players.Keys)
            {
                if (playerName.Equals(handHistory.HeroName))
                {
                    continue;
                }
                // Folded players are skipped, so their models never affect the answer.
                if (!(bool)action.InHand[playerName])
                {
                    continue;
                }
                string playerModel = Player.GetPlayerModel(handHistory.Is6Max, handHistory.Players[playerName] as Player).ToLower();
                bool aRead = false;
                foreach (string model in models)
                {
                    if (model.ToLower().Equals(playerModel))
                    {
                        aRead = true;
                        break;
                    }
                }
                if (!aRead)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Gathers the rank values of the player's two cards and the board dealt by the given
        /// street, and looks for a card followed by three consecutive higher values.
        /// </summary>
        private bool PlayerHasOESD(HandHistory handHistory, string playerName, int street)
        {
            Player player = handHistory.Players[playerName] as Player;
            List<int> cards = new List<int>();
            cards.Add((int)Card.CardValues[player.Cards[0].ToString()]);
            cards.Add((int)Card.CardValues[player.Cards[2].ToString()]);
            cards.Add((int)Card.CardValues[handHistory.CommunityCards[1][0].ToString()]);
            cards.Add((int)Card.CardValues[handHistory.CommunityCards[1][2].ToString()]);
            cards.Add((int)Card.CardValues[handHistory.CommunityCards[1][4].ToString()]);
            if (street >= 2)
            {
                cards.Add((int)Card.CardValues[handHistory.CommunityCards[2][0].ToString()]);
            }
            if (street == 3)
            {
                cards.Add((int)Card.CardValues[handHistory.CommunityCards[3][0].ToString()]);
            }
            bool playerHasOESD = false;
            foreach (int card in cards)
            {
                int nextCard = card + 1;
                // Each of the four passes rescans every value and advances nextCard on each match,
                // so matches are found even when the values are out of order.
                for (int j = 1; j < 5; j++)
                {
                    foreach (int card2 in cards)
                    {
                        if (card2 == nextCard)
                        {
                            nextCard++;
                        }
                    }
                    // Trace with ascending values 5, 6, 7, 8: starting at 5, one pass moves
                    // nextCard 6→7→8→9, which equals 5+4, so the result is true.
                    if (nextCard == (card + 4))
                        playerHasOESD = true;
                }
                if (playerHasOESD)
                {
                    break;
                }
            }
            return playerHasOESD;
        }

        /// <summary>
        /// Builds a string of suit characters (odd positions) from the hero's cards, if requested,
        /// and from the board up to the street, then tests whether any suit occurs at least four
        /// times.
        /// </summary>
        private bool PlayerHas4ToAFlush(HandHistory handHistory, int street, bool withHeroCards)
        {
            string cards = "";
            if (withHeroCards)
            {
                cards += (handHistory.Players[handHistory.HeroName] as Player).Cards[1].ToString() + (handHistory.Players[handHistory.HeroName] as Player).Cards[3];
            }
            cards += handHistory.CommunityCards[1][1];
            cards += handHistory.CommunityCards[1][3];
            cards += handHistory.CommunityCards[1][5];
            if (street >= 2)
                cards += handHistory.CommunityCards[2][1];
            if (street == 3)
                cards += handHistory.CommunityCards[3][1];
            foreach (char c in cards)
            {
                string modifiableCards = cards;
                // Removing every copy of a suit shortens the string by its count: suits h, h, h,
                // h, d give length 1 <= 5-4, which returns true.
                if (modifiableCards.Replace(c.ToString(), "").Length <= (cards.Length - 4))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Looks for five consecutive values starting at some card, allowing at most one missing
        /// value, using the hero's ranks if requested and the board up to the street.
        /// </summary>
        private bool PlayerHas4ToAStraight(HandHistory handHistory, int street, bool withHeroCards)
        {
            Player player = handHistory.Players[handHistory.HeroName] as Player;
            List<int> cards = new List<int>();
            if (withHeroCards)
            {
                cards.Add((int)Card.CardValues[player.Cards[0].ToString()]);
                cards.Add((int)Card.CardValues[player.Cards[2].ToString()]);
            }
            cards.Add((int)Card.CardValues[handHistory.CommunityCards[1][0].ToString()]);
            cards.Add((int)Card.CardValues[handHistory.CommunityCards[1][2].ToString()]);
            cards.Add((int)Card.CardValues[handHistory.CommunityCards[1][4].ToString()]);
            if (street >= 2)
            {
                cards.Add((int)Card.CardValues[handHistory.CommunityCards[2][0].ToString()]);
            }
            if (street == 3)
            {
                cards.Add((int)Card.CardValues[handHistory.CommunityCards[3][0].ToString()]);
            }
            bool playerHasAStraight = false;
            foreach (int card in cards)
            {
                int nextCard = card + 1;
                bool shouldCheckLow = false;
                while (true)
                {
                    bool playerHasNextCard = false;
                    foreach (int card2 in cards)
                    {
                        if (card2 == nextCard)
                        {
                            playerHasNextCard = true;
                            nextCard++;
                            break;
                        }
                    }
                    // The first missing value is skipped once through shouldCheckLow; a second
                    // miss ends the walk from this card.
                    if (!playerHasNextCard && !shouldCheckLow)
                    {
                        shouldCheckLow = true;
                        nextCard++;
                    }
                    else if (!playerHasNextCard)
                    {
                        break;
                    }

                    // Trace with 5, 6, 8, 9: from 5 it finds 6, skips the missing 7, finds 8 and
                    // 9, and reaches 10 = 5+5, which returns true. With 5, 6, 7 alone, it stops at
                    // 9 and fails.
                    if (nextCard == (card + 5))
                    {
                        playerHasAStraight = true;
                        break;
                    }
                }
                if (playerHasAStraight)
                {
                    break;
                }
            }
            return playerHasAStraight;
        }

        /// <summary>
        /// Only the flop is considered: the highest flop rank is found by its index in
        /// Card.CardName, and either of the player's rank characters must match it.
        /// </summary>
        internal static bool PlayerHasTopPair(HandHistory handHistory, Action action, Player player)
        {
            List<string> cards = new List<string>();
            cards.Add(handHistory.CommunityCards[1][0].ToString());
            cards.Add(handHistory.CommunityCards[1][2].ToString());
            cards.Add(handHistory.CommunityCards[1][4].ToString());

            int highestValue = -1;
            foreach (string card in cards)
            {
                // Matching ignores case, and the index position decides which rank is highest.
                for (int i = 0; i < Card.CardName.Length; i++)
                {
                    string card2 = Card.CardName[i].ToString();
                    if (card.ToLower().Equals(card2.ToLower()))
                    {
                        if (i > highestValue)
                            highestValue = i;
                        break;
                    }
                }
            }
            string topCard = Card.CardName[highestValue].ToString();

            if (player.Cards[0].ToString().ToLower().Equals(topCard.ToLower()) || player.Cards[2].ToString().ToLower().Equals(topCard.ToLower()))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// With noReraise set, the result follows the player's latest preflop action being a raise,
        /// and is cancelled by a later raise from anyone else.
        /// </summary>
        internal static bool PlayerIsPreflopRaiser(HandHistory handHistory, Player player, bool noReraise)
        {
            bool raiser = false;
            foreach (Action action in handHistory.PreflopActions)
            {
                if (object.ReferenceEquals(handHistory.Players[action.PlayerName], player))
                {
                    raiser = action.SAction.Equals("Raises");
                    if (!noReraise)
                        return true;
                }
                else if (raiser && noReraise && action.SAction.Equals("Raises"))
                {
                    // Once someone re-raises the player's raise, the scan stops, so later actions
                    // cannot restore the flag.
                    raiser = false;
                    break;
                }
            }
            return raiser;
        }

        /// <summary>
        /// Formats an amount d as a string using v as the number of decimals; the hand's blind
        /// sizes can override the precision.
        /// </summary>
        public static string GetLabelNumber(double d, int v, HandHistory handHistory)
        {
            if (handHistory != null)
            {
                if (handHistory.SmallBlindAmount < 100)
                {
                    double deciDouble = handHistory.SmallBlindAmount / 100;
                    d = d / deciDouble;
                    d = Math.Round(d, MidpointRounding.AwayFromZero);
                    d = d * deciDouble;
                    return d.ToString("0.00");
                }
                else
                {
                    // Here the small blind is at least 100.
                    if (handHistory.BigBlindAmount > 100)
                    {
                        v = 0;//if stakes is bigger than $1 / $2, display rounded numbers
                    }
                }
            }

            int dInt = 0;
            // Whole numbers are returned without decimals: d = 3 gives "3" for any v.
            if (int.TryParse(d.ToString(), out dInt))
                return dInt.ToString();
            else if (v == 0)
                return Math.Round(d).ToString();
            else if (v == 2)
                return Math.Round(d, v).ToString("0.00");
            else
                return Math.Round(d, v).ToString();
        }

        internal static bool reduceRaiseSize = false;
    }
}
