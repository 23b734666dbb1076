/*
 * Analyses a played poker hand for the hero. It orders players by position, writes a per-street
 * summary that compares the hero's actual actions with the stored advice, and labels opponents
 * with their stats. It also works out stacks and pot figures at a given action, and sizes
 * open-raise, call and raise ranges. inPosition and GetPlayerStackOnStreet are the shared helpers
 * that the range and all-in code build on. Showdown reads the class's advice_street,
 * missed_bets_street, missed_bets_final and missed_bets fields. It expects handHistory.handResults
 * to already hold one entry per advice entry, and it appends a final summary entry. Money amounts
 * are integers that are divided by 100 for the dollar text.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Calculator
{
    partial class HandAnalyzer_BK
    {
        /// <summary>
        /// Returns true when player1 acts after player2. Both names must be keys of
        /// handHistory.Players. Seats Count-2 and Count-1 are treated as the small and big blind,
        /// so a blind player1 is never in position against a non-blind. When player1 is the big
        /// blind and player2 the small blind, the small-blind check on player2 fires first and the
        /// result is true.
        /// </summary>
        private bool inPosition(HandHistory handHistory, string sPlayer1, string sPlayer2)
        {           
            Player player1 = (Player)handHistory.Players[sPlayer1];
            Player player2 = (Player)handHistory.Players[sPlayer2];

            //blinds are always OOP!
            if (player1.Position == handHistory.Players.Count - 2)// small blind
                return (false);
            else
                if (player2.Position == handHistory.Players.Count - 2)// small blind
                    return (true);

            if (player1.Position == handHistory.Players.Count - 1)// big blind
                return (false);
            else
                if (player2.Position == handHistory.Players.Count - 1)// big blind
                    return (true);

            // Neither player is a blind here, so the higher seat number acts later. With six
            // players, seat 3 against seat 1 gives true and seat 1 against seat 3 gives false.
            if (player1.Position > player2.Position)
                return (true);
            else
                return (false);
        }
        /// <summary>
        /// This gives the informatoin we need when we have gone to showdown. the result of the hand is
        /// compared to actual reduction or creation of EV
        /// </summary>
        /// <param name="handHistory"></param>
        public void Showdown(HandHistory handHistory)
        {
            // Street -1 marks this entry as the whole-hand summary rather than one street's
            // result.
            HandStreetResult handSreetResult = new HandStreetResult();
            string sTitle, sHandResult, sCards, sNetGain, sOpponent;
            

            handSreetResult.Street = -1;

            sTitle = "";
            sHandResult = "Summary";
            sCards = "";
            sNetGain = "";
            sOpponent = "";


            sTitle = "";
            sHandResult = "Summary";
            sCards = "";
            // Pot size is stored in hundredths. A whole-dollar pot prints without decimals (2500
            // gives "25"), and any other pot is rounded to two places (1255 gives 12.55).
            if (handHistory.PotSizeByStreet[(int)Street.SHOWDOWN] % 100 == 0)
                sNetGain = (((double)handHistory.PotSizeByStreet[(int)Street.SHOWDOWN] / 100)).ToString();
            else
                sNetGain = Math.Round((double)handHistory.PotSizeByStreet[(int)Street.SHOWDOWN] / 100, 2).ToString();
            sOpponent = "";
            // Each player who showed cards or won a share sets the result strings, so a later
            // qualifying player in the key enumeration replaces an earlier one's values.
            foreach(string sPlayer in handHistory.Players.Keys)
            {
                if (((Player)handHistory.Players[sPlayer]).Showdown || ((Player)handHistory.Players[sPlayer]).Wins > 0)
                {
                    sHandResult = string.Format("{0} - {1}", GameRules.position_names[handHistory.Players.Count, ((Player)handHistory.Players[sPlayer]).Position], sPlayer);
                    if (((Player)handHistory.Players[sPlayer]).Showdown)
                        sCards = ((Player)handHistory.Players[sPlayer]).Cards;
                    else
                        sCards = "";
                    if (((Player)handHistory.Players[sPlayer]).Wins > 0)
                    {
                        // A whole-dollar win uses integer division (2500 gives "25"). Otherwise
                        // the win is divided as a float and rounded to two places (2550 gives
                        // 25.5).
                        if (((Player)handHistory.Players[sPlayer]).Wins % 100 == 0)
                        {
                            sNetGain = (((Player)handHistory.Players[sPlayer]).Wins / 100).ToString();
                        }
                        else
                        {
                            sNetGain = Math.Round((double)(((Player)handHistory.Players[sPlayer]).Wins / 100f), 2).ToString();
                        }

                        sOpponent = "Wins";
                    }
                    else
                    {
                        sNetGain = "";
                        sOpponent = "Loses";
                    }
                }
            }


            // iStreetResult walks handHistory.handResults in step with the advice entries, street
            // by street and then entry by entry. This only lines up if the results were added in
            // that same order.
            int iStreetResult = -1;
            int iShouldHaveWon = 0;
            for (int iStreet = 0; iStreet <= 3; iStreet++)
            {
                for (int i = 0; i < advice_street[iStreet].Count; i++)
                {
                    // The counter is increased before any continue below, so a skipped advice
                    // entry still uses up its handResults slot and later entries keep their
                    // alignment.
                    iStreetResult++;

                    string sAdvice = (string)advice_street[iStreet][i];
                    string sStreet = (iStreet == (int)Street.PREFLOP) ? "pre-flop" : ((iStreet == (int)Street.FLOP) ? "on the flop" : ((iStreet == (int)Street.TURN) ? "on the turn" : "on the river"));
                    string sPAction = "";

                    // Advice words are turned into the past tense so they can be compared with the
                    // hero's mapped action. A null entry becomes "" and any unrecognised word is
                    // kept as it is.
                    if(Object.Equals(sAdvice, null))
                    {
                        sAdvice = "";                    
                    }
                    else if (sAdvice.ToLower().Equals("check"))
                    {
                        sAdvice = "checked";
                    }
                    else if (sAdvice.ToLower().Equals("call"))
                    {
                        sAdvice = "called";
                    }
                    else if (sAdvice.ToLower().Equals("raise"))
                    {
                        sAdvice = "raised";
                    }
                    else if (sAdvice.ToLower().Equals("bet"))
                    {
                        sAdvice = "bet";
                    }
                    else if (sAdvice.ToLower().Equals("fold"))
                    {
                        sAdvice = "folded";
                    }

                    if (advice_street[iStreet] != null)
                    {
                        string sActualAction = null;
                        int iAction = 0;
                        // Finds the hero's i-th action on this street by counting only the hero's
                        // actions. If the hero has fewer than i+1 actions, the last one seen is
                        // kept. For example, with i=1 and hero actions Calls, Raises, Calls, the
                        // result is Raises.
                        if (iStreet == (int)Street.PREFLOP)
                        {
                            foreach (Action action in handHistory.PreflopActions)
                            {
                                if (action.PlayerName.Equals(handHistory.HeroName))
                                {
                                    sActualAction = action.SAction;
                                    if (iAction == i)
                                        break;
                                    iAction++;
                                }
                            }
                        }
                        else
                        {
                            foreach (Action action in (List<Action>)handHistory.PostflopActions[iStreet])
                            {
                                if (action.PlayerName.Equals(handHistory.HeroName))
                                {
                                    sActualAction = action.SAction;
                                    if (iAction == i)
                                        break;
                                    iAction++;
                                }
                            }
                        }
                        // No hero action on this street means there is nothing to compare, so no
                        // summary line is written.
                        if (Object.Equals(sActualAction, null))
                            continue;
                        // Maps the history's verb forms to the advice wording. Any other verb
                        // leaves sPAction as "", which only matches an advice entry that was null.
                        if (sActualAction.ToLower().Equals("folds"))
                            sPAction = "folded";
                        else
                            if (sActualAction.ToLower().Equals("checks"))
                                sPAction = "checked";
                            else
                                if (sActualAction.ToLower().Equals("calls"))
                                    sPAction = "called";
                                else
                                    if (sActualAction.ToLower().Equals("raises"))
                                        sPAction = "raised";
                                    else
                                        if (sActualAction.ToLower().Equals("bets"))
                                            sPAction = "bet";

                        bool bRangeCorrect = false;
                        // This applies when the overall final figure for the entry is zero but the
                        // street figure is not. If the advice text asks to move or call all-in, a
                        // dedicated line is written and the normal comparison is skipped.
                        // Otherwise bRangeCorrect is reset and the normal comparison runs.
                        if (missed_bets_final[iStreet][i] == 0 && missed_bets_street[iStreet][i] != 0)
                        {
                            bRangeCorrect = true;
                            if (handHistory.handResults[iStreetResult].Advice.ToLower().Contains("move all-in"))
                                handSreetResult.Summary[(int)iStreet].Add("You should have moved all-in");
                            else
                                if (handHistory.handResults[iStreetResult].Advice.ToLower().Contains("call all-in"))
                                    handSreetResult.Summary[(int)iStreet].Add("You should have called all-in");
                                else
                                    bRangeCorrect = false;
                            // The street figure is added whenever the condition above holds, even
                            // when no all-in wording was found. The whole-hand verdict later
                            // checks this total.
                            iShouldHaveWon += missed_bets_street[iStreet][i];
                        }
                        if (!bRangeCorrect)
                        {
                            // The hero's action differs from the advice, so a "should have" line
                            // is written and sTitle gets an HTML heading.
                            if (!sPAction.Equals(sAdvice))
                            {
                                sTitle = "<div align=\"center\"><font><b>You should have " + sAdvice + " " + sStreet + ".</b></div>";
                                string sIncorrect = handHistory.handResults[iStreetResult].Advice;
                                // Drops the trailing "s" of the actual verb and searches the
                                // advice text for it. For example, "Calls" becomes "call", so
                                // advice text containing "call" only softens the message to "Your
                                // line is okay".
                                if (sIncorrect.ToLower().Contains(sActualAction.Substring(0, sActualAction.Length - 1).ToLower()))
                                {
                                    handSreetResult.Summary[(int)iStreet].Add("Your line is okay, but usually you should have " + sAdvice);
                                }
                                else
                                    handSreetResult.Summary[(int)iStreet].Add("You should have " + sAdvice);
                            }
                            else
                                if (missed_bets_street[iStreet][i] == 0)
                                    handSreetResult.Summary[(int)iStreet].Add("Well Played");
                                else if (missed_bets_street[iStreet][i] > 0)
                                {
                                    // The action matched the advice. A positive street figure is
                                    // shown as missed value and a negative one as extra risk, with
                                    // each divided by 100 and passed to GetLabelNumber with 2. For
                                    // example, 250 is reported as missed value for 2.5.
                                    handSreetResult.Summary[(int)iStreet].Add(string.Format("You missed ${0} of potential value", GetLabelNumber(((float)missed_bets_street[iStreet][i]) / 100, 2, null)));
                                }
                                else if (missed_bets_street[iStreet][i] < 0)
                                {
                                    handSreetResult.Summary[(int)iStreet].Add(string.Format("You risked ${0} more than was recommended", GetLabelNumber(-((float)missed_bets_street[iStreet][i]) / 100, 2, null)));
                                }
                        }
                    }
                }
            }

            // If the whole missed_bets total is made up of the amounts counted above, the hand is
            // rated "Well" and missed_bets is cleared. For example, missed_bets 350 with
            // iShouldHaveWon 350 gives "Well" and MissedBets 0. Otherwise the sign of missed_bets
            // chooses the message.
            if (iShouldHaveWon > 0 && missed_bets - iShouldHaveWon == 0)
            {
                handSreetResult.Advice = "Hero played the hand Well";
                missed_bets = 0;
            }
            else
                if (missed_bets == 0)
                    handSreetResult.Advice = "Hero played the hand perfectly!";
                else if (missed_bets > 0)
                {
                    handSreetResult.Advice = string.Format("Hero missed ${0} of potential value", GetLabelNumber(((float)missed_bets) / 100, 2, null));
                }
                else if (missed_bets < 0)
                {
                    handSreetResult.Advice = string.Format("Hero risked ${0} more than was recommended", GetLabelNumber(-((float)missed_bets) / 100, 2, null));
                }

            // MissedBets is written after any reset above, so it holds 0 in the "Well" case.
            handHistory.MissedBets = missed_bets;

            // The summary is appended after every per-street entry, so it sits at the index just
            // past the last advice slot.
            handHistory.handResults.Add(handSreetResult);

        }
        /// <summary>
        /// this is the main stats compilation function whis is the worker for the handshow creation
        /// </summary>
        /// <param name="handHistory"></param>
        public void PlayerStats(HandHistory handHistory)
        {
            // Player stats must be computed before the loop, because each player's Stats object
            // and model are read from them.
            Stats.GetPlayersStats(handHistory);//calculates player stats based on their actions during the hand
            bool bFolded, bFound;
            string sPlayer, sHelp;
            Stats stats;
            foreach (string playerName in handHistory.Players.Keys)
            {
                bFolded = false;
                bFound = false;
                // Only a player's first preflop action is checked. Players whose first action is
                // "Folds", and players with no preflop action at all, get no label.
                foreach (Action action in handHistory.PreflopActions)
                {
                    if (action.PlayerName.Equals(playerName))
                    {
                        bFound = true;
                        if (action.SAction.Equals("Folds"))
                        {
                            bFolded = true;
                        }
                        break;
                    }
                }
                if (bFolded || !bFound)
                    continue;
                stats = ((Player)handHistory.Players[playerName]).Stats;
                // With recorded hands the label holds the bold name plus the bracketed player
                // model (if any), and the help text lists VPIP and PFR with 0 decimals and AF,
                // 3Bet and WTSD with 1. Without recorded hands only a "(no hands)" label is made.
                if (stats.NBHands != 0)
                {
                    sPlayer = Player.GetPlayerModel(handHistory.Is6Max, (Player)handHistory.Players[playerName]);
                    if (!sPlayer.Equals(""))
                        sPlayer = "(" + sPlayer + ")";

                    sPlayer = "<b>" + stats.PlayerName + " " + sPlayer + "</b>";
                    sHelp = string.Format("VPIP: {0}% PFR: {1}% AF: {2} 3Bet: {3}% WTSD: {4}%", GetLabelNumber(stats.VPIP, 0, null), GetLabelNumber(stats.PFR, 0, null), GetLabelNumber(stats.Agg, 1, null), GetLabelNumber(stats._3Bet, 1, null), GetLabelNumber(stats.WTSD, 1, null));
                }
                else
                {
                    sPlayer = "<b>" + stats.PlayerName + ": (no hands) </b>";
                }
            }
        }
        /// <summary>
        /// This determines whether the amount of the action covers the stack of every opponent still in the hand
        /// </summary>
        /// <param name="handHistory"></param>
        /// <param name="action"></param>
        /// <returns></returns>
        private bool HeroMovedAllIn(HandHistory handHistory, Action action)
        {
            // Returns true only if action.Amount is at least the remaining stack of every non-hero
            // opponent still marked in hand at this action. It is also true when no such opponent
            // exists. For example, 5000 against stacks of 4000 and 6000 gives false.
            bool bRet = true;
            int iAmount = (int)action.Amount;
            foreach (string playerName in handHistory.Players.Keys)
            {
                if (playerName.Equals(handHistory.HeroName))
                    continue;
                if (!(bool)action.InHand[playerName])
                    continue;

                // The stack is what the opponent had left just before this action, after blinds
                // and their earlier actions in the hand.
                int stack = GetPlayerStackOnStreet(handHistory, playerName, action);
                if (iAmount < stack)
                {
                    bRet = false;
                    break;
                }
            }
            return (bRet);
        }
        /// <summary>
        /// This function return the actual number of people in the hand that have not folded at the currnet point in the hand
        /// </summary>
        /// <param name="handHistory"></param>
        /// <param name="action"></param>
        /// <returns></returns>
        internal static int GetActivePlayersNB(HandHistory handHistory, Action action)
        {
            // Counts the entries in this action's ThisStreetCommitment whose InHand flag is set.
            // The actor is counted too when still in hand.
            int iNB = 0;
            foreach (string playerName in action.ThisStreetCommitment.Keys)
            {
                if ((bool)action.InHand[playerName])
                    iNB++;
            }
            return (iNB);
        }
        /// <summary>
        /// This counts the opponents that still act after the current action on its street
        /// </summary>
        /// <param name="handHistory"></param>
        /// <param name="action"></param>
        /// <returns></returns>
        internal static int GetOpponentsStillToAct(HandHistory handHistory, Action action)
        {
            // Counts distinct non-hero names that have any action after the given action in
            // PostflopActions for that street. If the action is not found in that list, bStart
            // never turns on and the result is 0.
            bool bStart = false;
            Hashtable players = new Hashtable();


            foreach (Action actionStreet in handHistory.PostflopActions[action.Street])
            {
                // Matching uses Equals, so everything after the first matching action on the
                // street list is counted.
                if (actionStreet.Equals(action))
                    bStart = true;
                else
                    if (bStart)
                    {
                        if (!players.Contains(actionStreet.PlayerName) && !actionStreet.PlayerName.Equals(handHistory.HeroName))
                        {
                            players.Add(actionStreet.PlayerName, "");
                        }
                    }
            }

            return (players.Count);
        }
        /// <summary>
        /// This gives us the players that are still in the hand at the current action, with or without the hero
        /// </summary>
        /// <param name="handHistory"></param>
        /// <param name="action"></param>
        /// <param name="withHero"></param>
        /// <returns></returns>
        internal static List<Player> GetPlayersInHand(HandHistory handHistory, Action action, bool withHero)
        {
            // Builds the list from handHistory.Players, filtered by the action's InHand flags, and
            // leaves out the hero when withHero is false.
            List<Player> players = new List<Player>();

            foreach(string sPlayer in handHistory.Players.Keys)
            {
                // InHand needs an entry for every key in Players, because unboxing a missing entry
                // to bool throws.
                if(!(bool)action.InHand[sPlayer])
                    continue;
                if (!withHero && sPlayer.Equals(handHistory.HeroName))
                    continue;

                players.Add((Player)handHistory.Players[sPlayer]);
            }
            return (players);
        }
        /// <summary>
        /// This caculates the pot size, the amount to call, the effective stack and the number of players in and out of position
        /// </summary>
        /// <param name="handHistory"></param>
        /// <param name="action"></param>
        /// <returns></returns>
        private PreAction DecisionSummary(HandHistory handHistory, Action action)
        {
            // Computes the pot, amount to call, effective stack and the two seat counts for the
            // acting player at this action. TotalAnte stays 0 here.
            PreAction result = new PreAction();

            result.Pot = 0;
            result.To_call = 0;
            result.Eff_stacks = 0;
            result.Players_ip = 0;
            result.Players_oop = 0;
            result.TotalAnte = 0;

            foreach (string sPlayer in action.ThisStreetCommitment.Keys)
            {
                // Every player adds last-street plus this-street commitment to the pot, including
                // folded players, and each amount is capped at the acting player's starting stack.
                result.Pot += Math.Min((int)action.LastStreetCommitment[sPlayer] + (int)action.ThisStreetCommitment[sPlayer], ((Player)handHistory.Players[action.PlayerName]).StartingStack);
                if (!(bool)action.InHand[sPlayer])
                {
                    continue;
                }

                if (sPlayer == action.PlayerName)
                {
                    continue;
                }
                // Players_oop counts opponents against whom inPosition reports the actor as acting
                // later, and Players_ip counts the rest.
                if (inPosition(handHistory, action.PlayerName, sPlayer))
                    result.Players_oop++;
                else
                    result.Players_ip++;
                // Eff_stacks first takes the largest opponent starting stack and To_call takes the
                // largest opponent commitment on this street.
                if (((Player)handHistory.Players[sPlayer]).StartingStack > result.Eff_stacks)
                    result.Eff_stacks = ((Player)handHistory.Players[sPlayer]).StartingStack;
                if ((int)action.ThisStreetCommitment[sPlayer] > result.To_call)
                    result.To_call = (int)action.ThisStreetCommitment[sPlayer];
            }

            // Eff_stacks is capped by the actor's own starting stack, and To_call is reduced by
            // what the actor has already put in this street. For example, stacks of 4000 and 12000
            // against an actor's 10000 give 10000. Opponent commitments of 200 and 600 against the
            // actor's 200 give a call of 400. If the actor has already put in more than any
            // opponent, To_call becomes negative.
            result.Eff_stacks = Math.Min(result.Eff_stacks, ((Player)handHistory.Players[action.PlayerName]).StartingStack);
            result.To_call -= (int)action.ThisStreetCommitment[action.PlayerName];

            return (result);
        }
        /// <summary>
        /// Returns the player's stack just before the given action. It starts from the starting
        /// stack, subtracts the posted blind for the SB or BB, and then subtracts the Amount of
        /// each of the player's actions that come earlier in preflop order and then postflop order.
        /// For example, a 10000 stack on the big blind (100) with an earlier 300 raise gives 9600.
        /// If the action is never found, every one of the player's actions is subtracted.
        /// </summary>
        public int GetPlayerStackOnStreet(HandHistory handHistory, string playerName, Action action)
        {
            Player player = (Player)handHistory.Players[playerName];
            int iStack = player.StartingStack;
            if (handHistory.BBName.Equals(playerName))
                iStack -= (int)handHistory.BigBlindAmount;
            else
                if (handHistory.SBName.Equals(playerName))
                    iStack -= (int)handHistory.SmallBlindAmount;

            bool bFound = false;
            foreach (Action actionA in handHistory.PreflopActions)
            {
                if (actionA == action)
                {
                    bFound = true;
                    break;
                }
                if (actionA.PlayerName.Equals(playerName))
                {
                    if (actionA != action)
                    {
                        iStack -= actionA.Amount;
                    }
                }
            }
            // Postflop lists are only scanned when the action was not found preflop. Once it is
            // found, both the inner and outer loops stop.
            if (!bFound)
            {
                foreach (List<Action> actions in handHistory.PostflopActions)
                {
                    foreach (Action actionA in actions)
                    {
                        if (actionA == action)
                        {
                            bFound = true;
                            break;
                        }

                        if (actionA.PlayerName.Equals(playerName))
                        {
                            if (actionA != action)
                            {
                                iStack -= actionA.Amount;
                            }
                        }
                    }
                    if (bFound)
                        break;
                }
            }

            return (iStack);
        }
        /// <summary>
        /// This are the various raise and calculations for 1st position 
        /// </summary>
        /// <param name="handHistory"></param>
        /// <param name="action"></param>
        /// <returns></returns>
        private RaiseAdvice open_raise(HandHistory handHistory, Action action)
        {
            // Sizes an opening raise for the acting player and estimates the raise, actual-raise
            // and call ranges as fractions of hands, together with stack depth and drawing-odds
            // flags. It first rebuilds the same pot, call, effective-stack and seat figures as
            // DecisionSummary. It then applies optional hero adjustments, and splits into two
            // branches depending on whether the raise size is the whole starting stack.
            Player player = (Player)handHistory.Players[action.PlayerName];
            RaiseAdvice result = new RaiseAdvice();
            result.Debug = "";         
            result.StackDepth = GameRules.stack_depths.DEEP_STACK;

            result.PocketPairOdds = false;
            result.SuitedConnectorOdds = false;
            result.SuitedGapperOdds = false;

            int iPlayers_ip = 0;
            int iPlayers_oop = 0;
            int iPot = 0;
            int iEff_stack = 0;
            int iTo_call = 0;

            foreach (string sPlayer in action.ThisStreetCommitment.Keys)
            {
                iPot += Math.Min((int)action.LastStreetCommitment[sPlayer] + (int)action.ThisStreetCommitment[sPlayer], ((Player)handHistory.Players[action.PlayerName]).StartingStack);
                if (!(bool)action.InHand[sPlayer])
                {
                    continue;
                }

                if (sPlayer == action.PlayerName)
                {
                    continue;
                }
                // Here iPlayers_ip counts opponents against whom inPosition reports the actor as
                // acting later.
                if (inPosition(handHistory, action.PlayerName, sPlayer))
                    iPlayers_ip++;
                else
                    iPlayers_oop++;
                if (((Player)handHistory.Players[sPlayer]).StartingStack > iEff_stack)
                    iEff_stack = ((Player)handHistory.Players[sPlayer]).StartingStack;
                if ((int)action.ThisStreetCommitment[sPlayer] > iTo_call)
                    iTo_call = (int)action.ThisStreetCommitment[sPlayer];
            }

            iEff_stack = Math.Min(iEff_stack, ((Player)handHistory.Players[action.PlayerName]).StartingStack);
            iTo_call -= (int)action.ThisStreetCommitment[action.PlayerName];
            // iTotalAnte is what the effective stack leaves after calling and after the actor's
            // commitments so far. If it is negative, the call is cut by the shortfall. For
            // example, an effective stack of 1000 with a call of 1200 and nothing committed gives
            // -200, so the call becomes 1000 and iTotalAnte becomes 0.
            int iTotalAnte = iEff_stack - iTo_call - (int)action.LastStreetCommitment[action.PlayerName] - (int)action.ThisStreetCommitment[action.PlayerName];
            if (iTotalAnte < 0)
            {
                iTo_call += iTotalAnte;
                iTotalAnte = 0;
            }

            // The call as a share of the pot, the call and the remaining stack. For example, pot
            // 150, call 100 and remainder 9700 give 100/9950, about 0.01005.
            float fBetToPotRatioPocket = (float)iTo_call / ((float)iPot + iTo_call + iTotalAnte);

            // The share of opponents counted in iPlayers_ip. With no opponents in hand this is
            // 0/0, which is NaN, so all three comparisons below fail and the flags stay false.
            float fOptimalPocketRaiseRange = (float)iPlayers_ip / (float)(iPlayers_ip + iPlayers_oop);
            // Each threshold blends two divisors by that share. At a share of 0.5 the limits are
            // about 0.0607, 0.0171 and 0.0086, so the ratio 0.01005 sets PocketPairOdds and
            // SuitedConnectorOdds but not SuitedGapperOdds.
            if (fBetToPotRatioPocket <= fOptimalPocketRaiseRange / 14f + (1f - fOptimalPocketRaiseRange) / 20f)
                result.PocketPairOdds = true;


            if (fBetToPotRatioPocket <= fOptimalPocketRaiseRange / 50f + (1f - fOptimalPocketRaiseRange) / 70f)
                result.SuitedConnectorOdds = true;

            if (fBetToPotRatioPocket <= fOptimalPocketRaiseRange / 100f + (1f - fOptimalPocketRaiseRange) / 140f)
                result.SuitedGapperOdds = true;


            // Depth limits are 15 and 45 big blinds. Each is scaled below by the blinds plus two
            // more big blinds, so with blinds of 50/100 the ratio cut-offs are about 4.29 and
            // 12.86.
            int iDepth = (int)(15 * handHistory.BigBlindAmount);
            int iMediumDepth = (int)(45 * handHistory.BigBlindAmount);
            int iPlayers_SS = 0;
            int iPlayers_MS = 0;
            float fEffectiveStack = 0;
            foreach (string sPlayer in action.ThisStreetCommitment.Keys)
            {
                if (!(bool)action.InHand[sPlayer])
                {
                    continue;
                }

                if (sPlayer == action.PlayerName)
                {
                    continue;
                }

                // Each in-hand opponent's ratio is the smaller of the two starting stacks divided
                // by the pot plus two big blinds. With pot 150 and BB 100 the divisor is 350, so a
                // smaller stack of up to about 1500 lands in the first group and up to about 4500
                // in the second.
                if (Math.Min(((Player)handHistory.Players[sPlayer]).StartingStack, ((Player)handHistory.Players[action.PlayerName]).StartingStack) / (float)(iPot + 2 * handHistory.BigBlindAmount) <= (float)iDepth / (handHistory.SmallBlindAmount + handHistory.BigBlindAmount + 2 * handHistory.BigBlindAmount))
                {
                    iPlayers_SS++;
                    fEffectiveStack += Math.Min(((Player)handHistory.Players[sPlayer]).StartingStack, ((Player)handHistory.Players[action.PlayerName]).StartingStack);

                }
                else if (Math.Min(((Player)handHistory.Players[sPlayer]).StartingStack, ((Player)handHistory.Players[action.PlayerName]).StartingStack) / (float)(iPot + 2 * handHistory.BigBlindAmount) <= (float)iMediumDepth / (handHistory.SmallBlindAmount + handHistory.BigBlindAmount + 2 * handHistory.BigBlindAmount))
                {
                    iPlayers_MS++;
                }
            }
            // fEffectiveStack becomes the average of the smaller stacks in the first group. It
            // stays 0 when that group is empty.
            if (iPlayers_SS > 0)
                fEffectiveStack /= iPlayers_SS;

            // The default raise target is the pot plus two big blinds, truncated to an int. For
            // example, pot 150 and BB 100 give 350.
            float fPotAfter = (int)(iPot + 2 * handHistory.BigBlindAmount);

            string sPlayerGameTable = GameRules.position_names[handHistory.Players.Count, ((Player)handHistory.Players[action.PlayerName]).Position];
            if (!skipCustom)
            {
                if (action.PlayerName == handHistory.HeroName)
                {
                    // Hero-only adjustments run only when skipCustom is off. iNBCalls counts the
                    // "Calls" actions before this one preflop.
                    int iNBCalls = 0;
                    foreach (Action actionP in handHistory.PreflopActions)
                    {
                        Action actionPre = actionP;
                        if (actionPre.Equals(action))
                        {
                            break;
                        }
                        if (actionPre.SAction.Equals("Calls"))
                        {
                            iNBCalls++;
                        }
                    }
                    // From the blinds, one extra big blind is added to the target for each earlier
                    // call.
                    if (sPlayerGameTable.Equals("SB") || sPlayerGameTable.Equals("BB"))
                    {
                        this.Debug("if advice is to raise, then it needs to be slightly larger out of position. Current hand says to raise 3X from the BB. It should be raise 3.5x + 1BB for every limper (person who has called the big blind pre-flop). In general, out of position raises should be slightly larger. (HERO)");
                        fPotAfter = (int)(fPotAfter + handHistory.BigBlindAmount * iNBCalls);
                    }
                    // On the button, the adjustment applies only if no other player raised or
                    // called before the hero preflop.
                    if (sPlayerGameTable == "BTN")
                    {
                        bool bUECF = true;
                        foreach (Action actionu in handHistory.PreflopActions)
                        {
                            Action actionPre = actionu;
                            if (actionPre == action)
                            {
                                break;
                            }
                            if (!actionPre.PlayerName.Equals(handHistory.HeroName) && (actionPre.SAction.Equals("Raises") || actionPre.SAction.Equals("Calls")))
                            {
                                bUECF = false;
                                break;
                            }
                        }
                        if (bUECF)
                        {
                            if (!Settings.CurrentSettings.TurnOffPlayerModelAdjustments)
                            {
                                this.Debug("If HERO open raises from the button position. This means that everyone has folded pre-flop, and HERO is on the button. Raise to 3x the big blind amount as default, but if one of the opponents in the blinds (small or big blind) has a VPIP => 50%, then raise to 3.5x the big blind.");
                                // The target is replaced rather than added to. It becomes 3.5 big
                                // blinds when either blind's VPIP is strictly above 50, and 3 big
                                // blinds otherwise.
                                if (((Player)handHistory.Players[handHistory.BBName]).Stats.VPIP > 50d || ((Player)handHistory.Players[handHistory.SBName]).Stats.VPIP > 50d)
                                    fPotAfter = (int)(3.5 * (double)handHistory.BigBlindAmount);
                                else
                                    fPotAfter = (int)(3 * handHistory.BigBlindAmount);
                            }
                        }
                    }
                }
            }

            // A stack limit in big blinds that moves from 10 (all counted opponents in
            // iPlayers_ip) to 10×√2, about 14.14 (all in iPlayers_oop). With one of each it is
            // about 12.07, so at BB 100 a stack above 1207 raises to the target and a smaller
            // stack commits everything.
            float fOptimalRaiseSize1 = (float)((10.0 * (double)iPlayers_ip) / (float)(iPlayers_ip + iPlayers_oop) + 10f * Math.Sqrt(2) * iPlayers_oop / (float)(iPlayers_ip + iPlayers_oop));
            if ((((Player)handHistory.Players[action.PlayerName]).StartingStack) > (float)fOptimalRaiseSize1 * handHistory.BigBlindAmount)
                result.RaiseSize = (int)fPotAfter;
            else
                result.RaiseSize = ((Player)handHistory.Players[action.PlayerName]).StartingStack;

            // The base range is one over the number of players involved. For example, two
            // opponents give 1/3.
            float fOptimalRaiseRange = 1.0f / (float)(iPlayers_ip + iPlayers_oop + 1);

            // The actual raise total is the action's Amount plus what the actor already had in
            // this street.
            int iTotalRaiseAmount = action.Amount + (int)action.ThisStreetCommitment[action.PlayerName];

            result.Debug = "";

            if (result.RaiseSize == ((Player)handHistory.Players[action.PlayerName]).StartingStack)
            {
                // An all-in raise counts as short-stacked when it is below the pot plus about 2.83
                // big blinds.
                if (result.RaiseSize < iPot + 2 * Math.Sqrt(2) * handHistory.BigBlindAmount)
                {
                    result.StackDepth = GameRules.stack_depths.SHORT_STACK;
                }

                // The expression simplifies to base × (fPotAfter + pot) / (RaiseSize + pot). For
                // example, 1/3 × 500 / 1150 is about 0.145 for a 1000 all-in with pot 150 and a
                // target of 350.
                result.OptimalRaiseRange = fOptimalRaiseRange * (1 - (float)result.RaiseSize / (result.RaiseSize + iPot)) / (float)(1 - (float)fPotAfter / (fPotAfter + iPot));
                result.ActualRaiseRange = result.OptimalRaiseRange;

                result.CallRange = result.OptimalRaiseRange;

                // The call range defaults to the raise range. It is widened to the base range for
                // the small-blind seat and to 1 (every hand) for the big-blind seat.
                if ((((Player)handHistory.Players[action.PlayerName]).Position == handHistory.Players.Count - 2))
                    result.CallRange = fOptimalRaiseRange;
                else
                    if ((((Player)handHistory.Players[action.PlayerName]).Position == handHistory.Players.Count - 1))
                        result.CallRange = 1.0f;


                string sPositionGameTable = GameRules.position_names[handHistory.Players.Count, player.Position];
                double dPlayerOpenRaise = -1;
                // Only the position names listed have an open-raise stat. Any other name, such as
                // the big blind, leaves -1, and -1 keeps the computed ranges.
                switch (sPositionGameTable)
                {
                    case "EP":
                        {
                            dPlayerOpenRaise = player.Stats.OpenRaiseEP;
                        }
                        break;
                    case "MP":
                        {
                            dPlayerOpenRaise = player.Stats.OpenRaiseMP;
                        }
                        break;
                    case "CO":
                        {
                            dPlayerOpenRaise = player.Stats.OpenRaiseCO;
                        }
                        break;
                    case "BTN":
                        {
                            dPlayerOpenRaise = player.Stats.OpenRaiseBTN;
                        }
                        break;
                    case "SB":
                        {
                            dPlayerOpenRaise = player.Stats.OpenRaiseSB;
                        }
                        break;
                    case "UTG":
                        {
                            dPlayerOpenRaise = player.Stats.OpenRaiseUTG;
                        }
                        break;
                    default:
                        {
                            dPlayerOpenRaise = -1;
                        }
                        break;
                }

                // For a non-hero with usable stats, the player's recorded open-raise fraction
                // replaces both raise ranges. The debug text multiplies it by 100 to show a
                // percentage.
                if (dPlayerOpenRaise != -1 && !player.PlayerName.Equals(handHistory.HeroName) && player.CanUseStats)
                {
                    result.Debug = "The open raise calcs should effect the equity calculation for the hands: " + player.PlayerName + " (Open Raise from " + sPositionGameTable + ": " + dPlayerOpenRaise * 100.0 + "%)";
                    result.OptimalRaiseRange = (float)dPlayerOpenRaise;
                    result.ActualRaiseRange = (float)dPlayerOpenRaise;
                }
                else
                {
                    result.Debug = "AI OPEN RAISE for " + player.PlayerName + ": " + result.ActualRaiseRange * 100.0;
                }

                return (result);
            }
            else
            {
                // The first group wins if it outnumbers everyone else. Otherwise the second group
                // must outnumber everyone else, or the first group must outnumber the players left
                // after both groups. For example, with 2 opponents split one and one, the result
                // is MEDIUM_STACK. If none of these hold, the DEEP_STACK default stays.
                if (iPlayers_SS > iPlayers_ip + iPlayers_oop - iPlayers_SS)
                    result.StackDepth = GameRules.stack_depths.SHORT_STACK;
                else
                    if (iPlayers_MS > iPlayers_ip + iPlayers_oop - iPlayers_MS)
                        result.StackDepth = GameRules.stack_depths.MEDIUM_STACK;
                    else
                        if (iPlayers_SS > iPlayers_ip + iPlayers_oop - iPlayers_SS - iPlayers_MS)
                            result.StackDepth = GameRules.stack_depths.MEDIUM_STACK;


                // The base range is scaled by 2(√2−1), about 0.828, so 1/3 becomes about 0.276.
                fOptimalRaiseRange *= (float)(2 * (Math.Sqrt(2) - 1));

                // The position factor works out to √2 raised to (iPlayers_ip −
                // iPlayers_oop)/opponents, and the call range is then raised by a further 15%.
                // With one opponent of each kind the factor is 1, giving about 0.318.
                float fOptimalCallRange = (float)(fOptimalRaiseRange * Math.Pow(Math.Pow(Math.Sqrt(2), iPlayers_ip) / Math.Pow(Math.Sqrt(2), iPlayers_oop), 1.0f / (iPlayers_ip + iPlayers_oop)));
                fOptimalCallRange *= (float)1.15;

                // Simplifies to range × (fPotAfter + pot) / (fEffectiveStack + pot). It only
                // matters in proportion to the first group's size in the weighted average below.
                float fOptimalRaiseRangePS = fOptimalRaiseRange * (1 - fEffectiveStack / (fEffectiveStack + iPot)) / (float)(1 - (float)fPotAfter / (fPotAfter + iPot));
                // The optimal raise range weights the stack-adjusted range by the first group's
                // count and the call range by everyone else. With no one in the first group it
                // equals fOptimalCallRange.
                result.OptimalRaiseRange = (float)(fOptimalRaiseRangePS * iPlayers_SS + fOptimalCallRange * (iPlayers_ip + iPlayers_oop - iPlayers_SS)) / (iPlayers_ip + iPlayers_oop);

                string sPositionGameTable = GameRules.position_names[handHistory.Players.Count, player.Position];
                double dPlayerOpenRaise = -1;
                switch (sPositionGameTable)
                {
                    case "EP":
                        {
                            dPlayerOpenRaise = player.Stats.OpenRaiseEP;
                        }
                        break;
                    case "MP":
                        {
                            dPlayerOpenRaise = player.Stats.OpenRaiseMP;
                        }
                        break;
                    case "CO":
                        {
                            dPlayerOpenRaise = player.Stats.OpenRaiseCO;
                        }
                        break;
                    case "BTN":
                        {
                            dPlayerOpenRaise = player.Stats.OpenRaiseBTN;
                        }
                        break;
                    case "SB":
                        {
                            dPlayerOpenRaise = player.Stats.OpenRaiseSB;
                        }
                        break;
                    case "UTG":
                        {
                            dPlayerOpenRaise = player.Stats.OpenRaiseUTG;
                        }
                        break;
                    default:
                        {
                            dPlayerOpenRaise = -1;
                        }
                        break;
                }

                if (dPlayerOpenRaise != -1 && !player.PlayerName.Equals(handHistory.HeroName) && player.CanUseStats)
                {
                    result.Debug = "The open raise calcs should effect the equity calculation for the hands: " + player.PlayerName + " (Open Raise from " + sPositionGameTable + ": " + dPlayerOpenRaise * 100.0 + "%)";
                    result.OptimalRaiseRange = (float)dPlayerOpenRaise;
                    result.ActualRaiseRange = (float)dPlayerOpenRaise;
                }
                else
                {
                    // The actual range uses the real raise total in place of the target. A raise
                    // equal to fPotAfter leaves the base range unchanged.
                    result.ActualRaiseRange = fOptimalRaiseRange * (1 - (float)iTotalRaiseAmount / (iTotalRaiseAmount + iPot)) / (float)(1 - (float)fPotAfter / (fPotAfter + iPot));
                    // This applies the same position factor as the call range but without the 15%
                    // increase. So a raise of exactly fPotAfter with no first-group players gives
                    // about 0.276 against an optimal 0.318.
                    result.ActualRaiseRange = (float)(result.ActualRaiseRange * Math.Pow(Math.Pow(Math.Sqrt(2), iPlayers_ip) / Math.Pow(Math.Sqrt(2), iPlayers_oop), 1.0f / (iPlayers_ip + iPlayers_oop)));
                    // This uses the same first-group weighting as the optimal range.
                    result.ActualRaiseRange = (float)(fOptimalRaiseRangePS * iPlayers_SS + result.ActualRaiseRange * (iPlayers_ip + iPlayers_oop - iPlayers_SS)) / (iPlayers_ip + iPlayers_oop);
                    result.Debug = "AI OPEN RAISE for " + player.PlayerName + ": " + result.ActualRaiseRange * 100.0;
                }

                // iD is the number of seats after the actor. For example, seat 2 of six gives 3.
                int iD = (handHistory.Players.Count - ((Player)handHistory.Players[action.PlayerName]).Position - 1);
                // The call range is scaled by players involved over seats behind plus one and
                // capped at 1. For example, 0.318 × 3 / 4 is about 0.238. The big-blind seat
                // always gets 1.
                result.CallRange = (float)Math.Min((fOptimalCallRange * (iPlayers_ip + iPlayers_oop + 1)) / (iD + 1), 1.0f);
                if ((((Player)handHistory.Players[action.PlayerName]).Position == handHistory.Players.Count - 1))
                    result.CallRange = 1.0f;



                // At seven or more players, the EP and MP raise ranges are scaled by 0.65 and 0.8
                // after any stat-based override.
                if (handHistory.Players.Count >= 7 &&
                    (sPlayerGameTable.Equals("EP") || sPlayerGameTable.Equals("MP")))
                {
                    if (sPlayerGameTable.Equals("EP"))
                    {
                        this.Debug("players>7: Multiply Open Raising Ranges by 0.65 : " + player.PlayerName);
                        result.OptimalRaiseRange = (float)(result.OptimalRaiseRange * 0.65);
                        result.ActualRaiseRange = (float)(result.ActualRaiseRange * 0.65);
                    }
                    else if (sPlayerGameTable.Equals("MP"))
                    {
                        this.Debug("players>7: Multiply Open Raising Ranges by 0.8 : " + player.PlayerName);
                        result.OptimalRaiseRange = (float)(result.OptimalRaiseRange * 0.8);
                        result.ActualRaiseRange = (float)(result.ActualRaiseRange * 0.8);
                    }
                }

                // Both raise ranges are capped at 1. The position factor and stack weighting can
                // push them above that.
                if (result.OptimalRaiseRange > 1.0)
                    result.OptimalRaiseRange = 1;

                if (result.ActualRaiseRange > 1.0)
                    result.ActualRaiseRange = 1;

                return (result);
            }
        }
    }
}
