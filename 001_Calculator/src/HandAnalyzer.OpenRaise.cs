using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;

namespace Calculator
{
    partial class HandAnalyzer
    {
        //returns true if player1 is in position with player 2 (has a greater position)
        private bool inPosition(HandHistory handHistory, string sPlayer1, string sPlayer2)
        {
            Player player1 = handHistory.Players[sPlayer1] as Player;
            Player player2 = handHistory.Players[sPlayer2] as Player;

            if (player1.Position == handHistory.Players.Count - 2) return false; //if player1 is on BB, he can't be in position
            else if (player2.Position == handHistory.Players.Count - 2) return true; //if player2 is on BB, player1 is always in position
            else if (player1.Position == handHistory.Players.Count - 1) return false;  //if player1 is in SB, he is never in position
            else if (player2.Position == handHistory.Players.Count - 1) return true;  //if player2 is in SB, player1 is always in position
            else if (player1.Position > player2.Position) return true; //this means player1 is closer to BTN then player2, and therefore is in position
            else return false;//when we reach heres, it means that none of the above conditions is met, and player1 will not be in position
        }

        public void Showdown(HandHistory handHistory)
        {
            HandStreetResult hsrowR = new HandStreetResult();
            hsrowR.Street = -1;

            string cards = "";
            string who = "";
            string method = "";
            string wins = "";
            string winloss = "";


            cards = "";
            who = "Summary";
            method = "";
            if (handHistory.PotSizeByStreet[4] % 100 == 0)
                wins = (handHistory.PotSizeByStreet[4] / 100d).ToString();
            else
                wins = Math.Round(handHistory.PotSizeByStreet[4] / 100d, 2).ToString();
            winloss = "";


            foreach (string pname in handHistory.Players.Keys)
            {
                if ((handHistory.Players[pname] as Player).Showdown || (handHistory.Players[pname] as Player).Wins > 0)
                {
                    who = string.Format("{0} - {1}", GameRules.position_names[handHistory.Players.Count, (handHistory.Players[pname] as Player).Position], pname);
                    if ((handHistory.Players[pname] as Player).Showdown) method = (handHistory.Players[pname] as Player).Cards;
                    else method = "";
                    if ((handHistory.Players[pname] as Player).Wins > 0)
                    {

                        if ((handHistory.Players[pname] as Player).Wins % 100 == 0)
                        {
                            wins = ((handHistory.Players[pname] as Player).Wins / 100).ToString();
                        }
                        else
                        {
                            wins = Math.Round((double)((handHistory.Players[pname] as Player).Wins / 100f), 2).ToString();
                        }
                        winloss = "Wins";
                    }
                    else
                    {
                        wins = "";
                        winloss = "Loses";
                    }
                }
            }

            int iAdviceCount = -1;
            int iWrongAdviceCount = 0;

            for (int i = 0; i <= 3; i++)
            {
                for (int k = 0; k < advice_street[i].Count; k++)
                {
                    iAdviceCount++;
                    string s_advice = advice_street[i][k];

                    string where = "";
                    where = i == 0 ? "pre-flop" : (i == 1 ? "on the flop" : (i == 2 ? "on the turn" : "on the river"));

                    //now replace hero's action with string action
                    if (s_advice == null) s_advice = "";
                    else if (s_advice.ToLower().Equals("check"))
                        s_advice = "checked";
                    else if (s_advice.ToLower().Equals("call"))
                        s_advice = "called";
                    else if (s_advice.ToLower().Equals("raise"))
                        s_advice = "raised";
                    else if (s_advice.ToLower().Equals("bet"))
                        s_advice = "bet";
                    else if (s_advice.ToLower().Equals("fold"))
                        s_advice = "folded";

                    //get actual action
                    if (advice_street[i] != null)
                    {
                        string heroAction = null;
                        int actionCount = 0;
                        if (i == 0)
                        {
                            foreach (Action a in handHistory.PreflopActions)
                            {
                                //special case no need to compare hashtables, just need the name
                                if (a.PlayerName.Equals((handHistory.HeroName)))
                                {
                                    heroAction = a.SAction;
                                    if (actionCount == k) break;
                                    actionCount++;
                                }
                            }
                        }
                        else
                        {
                            int counter = i;
                            foreach (Action a in handHistory.PostflopActions[counter])
                            {
                                //special case no need to compare hashtables, just need the name
                                if (a.PlayerName.Equals((handHistory.HeroName)))
                                {
                                    heroAction = a.SAction;
                                    if (actionCount == k) break;
                                    actionCount++;
                                }
                            }
                        }

                        if (heroAction == null)
                        {
                            continue;
                        }

                        string s_action = "";
                        if (heroAction.ToLower().Equals("folds"))
                            s_action = "folded";
                        else if (heroAction.ToLower().Equals("checks"))
                            s_action = "checked";
                        else if (heroAction.ToLower().Equals("calls"))
                            s_action = "called";
                        else if (heroAction.ToLower().Equals("raises"))
                            s_action = "raised";
                        else if (heroAction.ToLower().Equals("bets"))
                            s_action = "bet";

                        bool sayNothing = false;

                        if (missed_bets_final[i][k] == 0 && missed_bets_street[i][k] != 0)//if there's a common final amount for that player, missed_bets_street will accumulate it. the condition above ignores those to streets.
                        {
                            sayNothing = true;
                            if (handHistory.handResults[iAdviceCount].Advice.ToLower().Contains("move all-in"))
                                hsrowR.Summary[i].Add("You should have moved all-in");
                            else if (handHistory.handResults[iAdviceCount].Advice.ToLower().Contains("call all-in"))
                                hsrowR.Summary[i].Add("You should have called all-in");
                            else sayNothing = false;
                            iWrongAdviceCount += missed_bets_street[i][k];
                        }
                        if (!sayNothing)
                        {
                            if (!s_action.Equals(s_advice))
                            {
                                string replayString = "<div align=\"center\"><font><b>You should have " + s_advice + " " + where + ".</b></div>";
                                string sFullAdvice = handHistory.handResults[iAdviceCount].Advice;
                                if (sFullAdvice.ToLower().Contains(heroAction.Substring(0, heroAction.Length - 1).ToLower()))
                                {
                                    hsrowR.Summary[i].Add("Your line is okay, but usually you should have " + s_advice);
                                }
                                else
                                    hsrowR.Summary[i].Add("You should have " + s_advice);
                            }
                            else
                            {
                                if (missed_bets_street[i][k] == 0)
                                    hsrowR.Summary[i].Add("Well Played");
                                else if (missed_bets_street[i][k] > 0)
                                {
                                    hsrowR.Summary[i].Add(string.Format("You missed ${0} of potential value", GetLabelNumber(missed_bets_street[i][k] / 100f, 2, null)));
                                }
                                else if (missed_bets_street[i][k] < 0)
                                {
                                    hsrowR.Summary[i].Add(string.Format("You risked ${0} more than was recommended", GetLabelNumber(-missed_bets_street[i][k] / 100f, 2, null)));
                                }
                            }
                        }//end if not sayNothing
                    }//end if to see if the street has an advice. if so, he played it.
                }//next advice
            }//next street i

            //missed pot backs analysis
            if (iWrongAdviceCount > 0 && missed_bets - iWrongAdviceCount == 0)
            {
                hsrowR.Advice = "Hero played the hand Well";
                missed_bets = 0;
            }
            else if (missed_bets == 0)
                hsrowR.Advice = "Hero played the hand perfectly!";
            else if (missed_bets > 0)
            {
                hsrowR.Advice = string.Format("Hero missed ${0} of potential value", GetLabelNumber(missed_bets / 100f, 2, null));
            }
            else if (missed_bets < 0)
            {
                hsrowR.Advice = string.Format("Hero risked ${0} more than was recommended", GetLabelNumber(-missed_bets / 100f, 2, null));
            }
            //missed pot backs analysis


            handHistory.MissedBets = missed_bets;
            handHistory.handResults.Add(hsrowR);

        }

        public void PlayerStats(HandHistory handHistory)
        {
            Stats.GetPlayersStats(handHistory);

            bool FoldedBeforeFlop;
            bool EnteredPreflop;
            string playerStatsSite;

            foreach (string pname in handHistory.Players.Keys)
            {

                FoldedBeforeFlop = false;
                EnteredPreflop = false;

                foreach (Action preflopAction in handHistory.PreflopActions)
                {
                    if (preflopAction.PlayerName.Equals(pname))
                    {
                        EnteredPreflop = true;
                        if (preflopAction.SAction.Equals("Folds"))
                        {
                            FoldedBeforeFlop = true;
                        }
                        break;
                    }
                }
                if (FoldedBeforeFlop || !EnteredPreflop)
                {
                }
                else
                {
                    Stats s = (handHistory.Players[pname] as Player).Stats;

                    if (s.NBHands != 0)
                    {
                        string modelString = Player.GetPlayerModel(handHistory.Is6Max, handHistory.Players[pname] as Player);
                        if (!modelString.Equals(""))
                            modelString = "(" + modelString + ")";
                        playerStatsSite = "<b>" + s.PlayerName + " " + modelString + "</b>";
                        playerStatsSite = string.Format("VPIP: {0}% PFR: {1}% AF: {2} 3Bet: {3}% WTSD: {4}%", GetLabelNumber(s.VPIP, 0 , null), GetLabelNumber(s.PFR, 0, null), GetLabelNumber(s.Agg, 1, null), GetLabelNumber(s._3Bet, 1, null), GetLabelNumber(s.WTSD, 1, null));
                    }
                    else
                    {
                        playerStatsSite = "<b>" + s.PlayerName + ": (no hands) </b>";
                    }

                }
            }
        }

        private bool HeroMovedAllIn(HandHistory handHistory, Action action)
        {
            bool allIn = true;
            int nHeroBet = action.Amount;
            int nOppStack;
            foreach (string pname in handHistory.Players.Keys)
            {
                if (pname.Equals(handHistory.HeroName))
                    continue;
                if (!(bool)action.InHand[pname])
                    continue;
                nOppStack = GetPlayerStackOnStreet(handHistory, pname, action);
                if (nHeroBet < nOppStack)
                {
                    //hero did not bet all in
                    allIn = false;
                    break;
                }
            }
            return allIn;
        }

        internal static int GetActivePlayersNB(HandHistory handHistory, Action action)
        {
            int num_active = 0;

            foreach (string pname in action.ThisStreetCommitment.Keys)
            {
                if (!(bool)action.InHand[pname])
                    continue;
                else
                    num_active++;
                
            }

            return num_active;
        }


        //This returns the number of players left to act after any passive action, or
        //how many players could raise an aggressive action
        internal static int GetOpponentsStillToAct(HandHistory handHistory, Action action)
        {
            int num_left = 0;
            bool hero_found = false;

            Hashtable htPlayerNames = new Hashtable();

            foreach (Action currentaction in handHistory.PostflopActions[action.Street])
            {
                //start iterating after the hero has acted
                if (currentaction.Equals((action)))
                {
                    hero_found = true;
                }
                else if (hero_found)
                {
                    
                    //second part of if not necessary. only to avoid hero get counted towards another player
                    if (!htPlayerNames.Contains (currentaction.PlayerName) && !currentaction.PlayerName.Equals(handHistory.HeroName))
                    {
                        htPlayerNames.Add(currentaction.PlayerName, "");
                    }
                }
            }
            return htPlayerNames.Count;
        }


        internal static List<Player> GetPlayersInHand(HandHistory handHistory, Action action, bool withHero)
        {
            List<Player> players = new List<Player>();
            foreach (string playerName in handHistory.Players.Keys)
            {
                if (!(bool)action.InHand[playerName])
                    continue;
                if (false==withHero && playerName.Equals(handHistory.HeroName))
                    continue;
                players.Add(handHistory.Players[playerName] as Player);
                
            }
            return players;
        }

        //this returns the pot size, the size of the smallest bet to enter the pot ($), the effective stacks, the number
        //of players in position, and the number of players oop, relative to the hero. there is no entry for the number of
        //limpers, because this value is irrelevant when this function is called.
        private PreAction DecisionSummary(HandHistory handHistory, Action action)
        {
            //ignore all-in for pot calculation here.

            PreAction prev = new PreAction();
            prev.Pot = 0;
            prev.To_call = 0;//dead bets included in calculations
            prev.Eff_stacks = 0;
            prev.Players_ip = 0;
            prev.Players_oop = 0;
            prev.TotalAnte = 0;

            foreach (string pname in action.ThisStreetCommitment.Keys)
            {
                prev.Pot += Math.Min((int)action.LastStreetCommitment[pname] + (int)action.ThisStreetCommitment[pname], (handHistory.Players[action.PlayerName] as Player).StartingStack);
                if (!(bool)action.InHand[pname]) continue;
                if (pname == action.PlayerName) continue;

                if (inPosition(handHistory, action.PlayerName, pname)) prev.Players_oop++;
                else prev.Players_ip++;

                if ((handHistory.Players[pname] as Player).StartingStack > prev.Eff_stacks)
                    prev.Eff_stacks = (handHistory.Players[pname] as Player).StartingStack;

                if ((int)action.ThisStreetCommitment[pname] > prev.To_call)
                    prev.To_call = (int)action.ThisStreetCommitment[pname];
            }//next pname

            prev.Eff_stacks = Math.Min(prev.Eff_stacks, (handHistory.Players[action.PlayerName] as Player).StartingStack);

            //our to_call, if not all-in, should be 0, and not bet*nplayers. 
            prev.To_call -= (int)action.ThisStreetCommitment[action.PlayerName];


            return prev;
        }


        public int GetPlayerStackOnStreet(HandHistory handHistory, string playerName, Action action)
        {
            Player player = handHistory.Players[playerName] as Player;
            int nPlayerStack = player.StartingStack;

            if (handHistory.BBName.Equals(playerName))
                nPlayerStack -= (int)handHistory.BigBlindAmount;
            else if (handHistory.SBName.Equals(playerName))
                nPlayerStack -= (int)handHistory.SmallBlindAmount;

            bool bShouldQuit = false;
            foreach (Action currAction in handHistory.PreflopActions)
            {
                if (currAction == action)
                {
                    bShouldQuit = true;
                    break;
                }
                if (currAction.PlayerName.Equals(playerName))
                {
                    if (currAction != action)//equivalent to playerName.Equals(handHistory.HeroName), but if someone else did the same action, they'd be the same
                        nPlayerStack -= currAction.Amount;
                }
            }

            if (!bShouldQuit)
            {
                foreach (List<Action> di in handHistory.PostflopActions)
                {
                    if (di == handHistory.PreflopActions) continue; // counted above
                    foreach (Action currAction in di)
                    {
                        if (currAction == action)
                        {
                            bShouldQuit = true;
                            break;
                        }
                        if (currAction.PlayerName.Equals(playerName))
                        {
                            if (currAction != action)//equivalent to playerName.Equals(handHistory.HeroName), but if someone else did the same action, they'd be the same
                                nPlayerStack -= currAction.Amount;
                        }
                    }
                    if (bShouldQuit)
                        break;
                }
            }
            

            return nPlayerStack;
        }

        //this function returns the advice you have to raise with if open raising
        //you can't use the decisionsummary function here, as the players are in the middle of the play
        private RaiseAdvice open_raise(HandHistory handHistory, Action action)
        {

            Player hero_player = handHistory.Players[action.PlayerName] as Player;
            RaiseAdvice open_raise_strct = new RaiseAdvice();
            open_raise_strct.Debug = "";
            open_raise_strct.StackDepth = GameRules.stack_depths.DEEP_STACK;//default to deep stacks

            open_raise_strct.PocketPairOdds = false;
            open_raise_strct.SuitedConnectorOdds = false;
            open_raise_strct.SuitedGapperOdds = false;

            int nPlayersIP = 0;
            int nPLayersOOP = 0;
            int cur_pot = 0;
            int eff_stacks = 0;
            int prev_to_call = 0;

            foreach (string pname in action.ThisStreetCommitment.Keys) 
            {
                cur_pot += Math.Min((int)action.LastStreetCommitment[pname] + (int)action.ThisStreetCommitment[pname], (handHistory.Players[action.PlayerName] as Player).StartingStack);
                if (!(bool)action.InHand[pname]) continue;
                if (pname == action.PlayerName) continue;

                if (inPosition(handHistory, action.PlayerName, pname)) nPlayersIP++;
                else nPLayersOOP++;


                if ((handHistory.Players[pname] as Player).StartingStack > eff_stacks)
                    eff_stacks = (handHistory.Players[pname] as Player).StartingStack;

                if ((int)action.ThisStreetCommitment[pname] > prev_to_call)
                    prev_to_call = (int)action.ThisStreetCommitment[pname];
            }//next pname

            eff_stacks = Math.Min(eff_stacks, (handHistory.Players[action.PlayerName] as Player).StartingStack);

            //our to_call, if not all-in, should be 0, and not bet*nplayers. 
            prev_to_call -= (int)action.ThisStreetCommitment[action.PlayerName];


            ////new equity portion
            int nLastToCall = eff_stacks - prev_to_call - (int)action.LastStreetCommitment[action.PlayerName] - (int)action.ThisStreetCommitment[action.PlayerName];
            if (nLastToCall < 0)
            {
                prev_to_call += nLastToCall;
                nLastToCall = 0;
            }

            //pot-to-call ratio.
            float fPotEquityRatio = (float)prev_to_call / (float)(cur_pot + prev_to_call + nLastToCall);
            float fFoldEquity = (float)nPlayersIP / (float)(nPlayersIP + nPLayersOOP);

            //if hero has equity at least this at showndown, call for the specified type of hand.
            if (fPotEquityRatio <= (fFoldEquity/14 + (1f-fFoldEquity)/20))
                open_raise_strct.PocketPairOdds = true;
            if (fPotEquityRatio <= (fFoldEquity / 50 + (1f - fFoldEquity) / 70))
                open_raise_strct.SuitedConnectorOdds = true;
            if (fPotEquityRatio <= (fFoldEquity / 100 + (1f - fFoldEquity) / 140))
                open_raise_strct.SuitedGapperOdds = true;



            int nStackDepthAllInThreshold = (int)(15 * handHistory.BigBlindAmount);
            int nStackDepthMediumLimit = (int)(45 * handHistory.BigBlindAmount);
            int nPlayersConsideredShortStacks = 0;
            int nPlayersConsideredMediumStacks = 0;


            //for normal opens with most effective stack being <15BB, raise the amounts so most effective stacks go all in
            //e.g. if the other player has a 25BB effective stack, and we have a 35bb effective stack,
            //then we should raise to the full 35BB
            float fOppMinStackInAllin = 0f;

            foreach (string pname in action.ThisStreetCommitment.Keys)
            {
                if (!(bool)action.InHand[pname]) continue;
                if (pname == action.PlayerName) continue;

                float fPotMultiple = (float)(cur_pot + 2 * handHistory.BigBlindAmount);

                if (Math.Min((handHistory.Players[pname] as Player).StartingStack, (handHistory.Players[action.PlayerName] as Player).StartingStack) / fPotMultiple <= nStackDepthAllInThreshold / (float)(handHistory.SmallBlindAmount + handHistory.BigBlindAmount + 2 * handHistory.BigBlindAmount))
                {
                    nPlayersConsideredShortStacks++;
                    fOppMinStackInAllin += Math.Min((handHistory.Players[pname] as Player).StartingStack, (handHistory.Players[action.PlayerName] as Player).StartingStack); //effective stack he'll go all in for = his stack.
                }
                else if (Math.Min((handHistory.Players[pname] as Player).StartingStack, (handHistory.Players[action.PlayerName] as Player).StartingStack) / fPotMultiple <= nStackDepthMediumLimit / (float)(handHistory.SmallBlindAmount + handHistory.BigBlindAmount + 2 * handHistory.BigBlindAmount))
                {
                    nPlayersConsideredMediumStacks++;
                }

            }
            //if everybody else wants to move all-in, move all-in but only for the amounts that are shorter than us
            if (nPlayersConsideredShortStacks > 0) fOppMinStackInAllin /= nPlayersConsideredShortStacks;

            int iOpenStack = (int)(cur_pot + 2 * handHistory.BigBlindAmount);

            //now for custom strats, i.e. cutoff, and button against a limper. add extra betsize.
            Player myPlayer = handHistory.Players[handHistory.HeroName] as Player;
            string myposname = GameRules.position_names[handHistory.Players.Count, (handHistory.Players[action.PlayerName] as Player).Position];

            if (!skipCustom)
            {
                if (action.PlayerName == handHistory.HeroName)
                {
                    //if HERO's position is one that open raises in a situation where people could have limped them, make the raise
                    // size more expensive
                    int nPlayerCalls = 0;
                    foreach (Action currAct in handHistory.PreflopActions)
                    {
                        Action currentAction = currAct as Action;
                        if (currAct.Equals(action))
                            break;
                        if (currentAction.SAction.Equals("Calls"))
                            nPlayerCalls++;
                    }

                    if (myposname.Equals("SB") || myposname.Equals ("BB"))
                    {
                        Debug("if advice is to raise, then it needs to be slightly larger out of position. Current hand says to raise 3X from the BB. It should be raise 3.5x + 1BB for every limper (person who has called the big blind pre-flop). In general, out of position raises should be slightly larger. (HERO)");
                        //if limped pot, change the raise to raise 3X to 3.5X + 1BB a limper
                        iOpenStack = (int)(iOpenStack + handHistory.BigBlindAmount * nPlayerCalls);
                    }

                    if (myposname == "BTN")
                    {
                        //if this is our first action and no one limped, raise to 3.5x.
                        bool fFirstRaise = true;
                        foreach (Action currentaction in handHistory.PreflopActions)
                        {
                            if ((Action)currentaction == action)
                                break;
                            if (!((Action)currentaction).PlayerName.Equals(handHistory.HeroName) && (((Action)currentaction).SAction.Equals("Raises") || ((Action)currentaction).SAction.Equals("Calls")))
                            {
                                fFirstRaise = false;
                                break;
                            }
                        }
                        if (fFirstRaise)
                        {
                            if (!Settings.CurrentSettings.TurnOffPlayerModelAdjustments)
                            {
                                Debug("If HERO open raises from the button position. This means that everyone has folded pre-flop, and HERO is on the button. Raise to 3x the big blind amount as default, but if one of the opponents in the blinds (small or big blind) has a VPIP => 50%, then raise to 3.5x the big blind.");
                                if ((handHistory.Players[handHistory.BBName] as Player).Stats.VPIP > 50 || (handHistory.Players[handHistory.SBName] as Player).Stats.VPIP > 50)
                                    iOpenStack = (int)(3.5 * handHistory.BigBlindAmount);
                                else
                                    iOpenStack = (int)(3 * handHistory.BigBlindAmount);
                            }
                        }
                    }



                }
            }

            //calc1 is based on the odds that the minimum raise amount (optimal raise size) can have with only one caller, the optimal raise amount is then balanced by the chance that the pot (with that one case) will have enough to buy the raise
            //calc1 is thus the actual open raising range given side pot considerations

            //calc2 fits the optimal raise amounts to the players with certain short stacks, to get optimal open-raising ranges
            float fOppCallingRange = (float)((float)(10 * nPlayersIP) / (float)(nPlayersIP + nPLayersOOP) + 10 * Math.Sqrt(2) * nPLayersOOP / (float)(nPlayersIP + nPLayersOOP));
            float fCall1RaisingRange;

            //make sure we don't bet more than our maximum stack size.
            if ((handHistory.Players[action.PlayerName] as Player).StartingStack > fOppCallingRange * handHistory.BigBlindAmount)
                open_raise_strct.RaiseSize = iOpenStack;
            else
                open_raise_strct.RaiseSize = (handHistory.Players[action.PlayerName] as Player).StartingStack;


            fCall1RaisingRange = 1f / (nPlayersIP + nPLayersOOP + 1);

            //advice size
            int nCurBet = action.Amount + (int)action.ThisStreetCommitment[action.PlayerName];//prev_raise_size + prev_blinds_ante/bet
            //if raise is greater than stack, set raise to all-in



            open_raise_strct.Debug = "";
            if (open_raise_strct.RaiseSize == (handHistory.Players[action.PlayerName] as Player).StartingStack)
            {
                //if our open is < 2sqrtBB on this street and all players are committed to this street, then hand analyzer will misjudge it as a short st ac. 
                if (open_raise_strct.RaiseSize < cur_pot + 2 * Math.Sqrt(2) * handHistory.BigBlindAmount)
                {
                    open_raise_strct.StackDepth = GameRules.stack_depths.SHORT_STACK;
                }
                //fix, if player is UTG, and does not checkfold now, open_raise_strct.RaiseSize might be ~e=10% and 2.5BB above iOpenStack=15BB. The interpolation
                //between (ea100-68)=4BB-< e/a < (ea100-32)=68BB fails
                open_raise_strct.OptimalRaiseRange = fCall1RaisingRange * (1 - (float)open_raise_strct.RaiseSize / (open_raise_strct.RaiseSize + cur_pot)) / (1 - (float)(iOpenStack) / (iOpenStack + cur_pot));
                open_raise_strct.ActualRaiseRange = open_raise_strct.OptimalRaiseRange;
                open_raise_strct.CallRange = open_raise_strct.OptimalRaiseRange;//the reason the effective stacks player's range will be formula is because we assume that player plus a few other wide opponents
                if ((handHistory.Players[action.PlayerName] as Player).Position == (handHistory.Players.Count - 2)) //if player is on SB, his called range is 50% not 90%. we mustn't count hands that we beat but cannot call
                    open_raise_strct.CallRange = fCall1RaisingRange;
                else if ((handHistory.Players[action.PlayerName] as Player).Position == (handHistory.Players.Count - 1)) //if player is on BB, his called range is 100%
                    open_raise_strct.CallRange = 1f;


                //if we are here
                //we have an effective stack one player has (e.g open=bet=9BB plus he'll go for all-in for 9-cur_bet/cur_pot BB) against a player has 19BB (e.g. we'd consider him short), so bet 9BB and equilibriumize to his range.
                //plus the player has a real get-rich-hand and we have a draw, it's +ev
                //by getting called more than 10% of the time.




                string playerPosition = GameRules.position_names[handHistory.Players.Count, hero_player.Position];
                double playerPositionStats = -1;
                switch (playerPosition)
                {
                    case "EP":
                        playerPositionStats = hero_player.Stats.OpenRaiseEP;
                        break;

                    case "MP":
                        playerPositionStats = hero_player.Stats.OpenRaiseMP;
                        break;

                    case "CO":
                        playerPositionStats = hero_player.Stats.OpenRaiseCO;
                        break;

                    case "BTN":
                        playerPositionStats = hero_player.Stats.OpenRaiseBTN;
                        break;

                    case "SB":
                        playerPositionStats = hero_player.Stats.OpenRaiseSB;
                        break;

                    case "UTG":
                        playerPositionStats = hero_player.Stats.OpenRaiseUTG;
                        break;

                    default:
                        playerPositionStats = -1;
                        break;

                }
                if (playerPositionStats != -1 && !hero_player.PlayerName.Equals(handHistory.HeroName) && hero_player.CanUseStats)
                {
                    open_raise_strct.Debug = "The open raise calcs should effect the equity calculation for the hands: " + hero_player.PlayerName + " (Open Raise from " + playerPosition + ": " + playerPositionStats * 100 + "%)";
                    open_raise_strct.OptimalRaiseRange = (float)playerPositionStats;
                    open_raise_strct.ActualRaiseRange = (float)playerPositionStats;
                }
                else
                {
                    open_raise_strct.Debug = "AI OPEN RAISE for " + hero_player.PlayerName + ": " + open_raise_strct.ActualRaiseRange * 100d;
                }

                hero_player.OpenRaiseRange = open_raise_strct.ActualRaiseRange;//as opposed to open_raise_strct.OptimalRaieRange
                return open_raise_strct;
            }
            else
            {
                if (nPlayersConsideredShortStacks > (nPlayersIP + nPLayersOOP - nPlayersConsideredShortStacks))
                    open_raise_strct.StackDepth = GameRules.stack_depths.SHORT_STACK;
                else if (nPlayersConsideredMediumStacks > (nPlayersIP + nPLayersOOP - nPlayersConsideredMediumStacks))
                    open_raise_strct.StackDepth = GameRules.stack_depths.MEDIUM_STACK;
                else if (nPlayersConsideredShortStacks > (nPlayersIP + nPLayersOOP - nPlayersConsideredShortStacks - nPlayersConsideredMediumStacks))
                    open_raise_strct.StackDepth = GameRules.stack_depths.MEDIUM_STACK;


                fCall1RaisingRange *= (float)(2 * (Math.Sqrt(2) - 1));
                float fCall2RaisingRange = (float)(fCall1RaisingRange * Math.Pow(Math.Pow(Math.Sqrt(2), nPlayersIP) / Math.Pow(Math.Sqrt(2), nPLayersOOP), (float)1 / (nPlayersIP + nPLayersOOP)));
                fCall2RaisingRange *= 1.15f;

                //calc2 is Optimal Raise
                //it fits the optimal raise amounts 
                //to the players with certain short stacks, to get optimal open-raising ranges
                float fRaisingRange = fCall1RaisingRange * (1 - fOppMinStackInAllin / (fOppMinStackInAllin + cur_pot)) / (1 - (float)(iOpenStack) / (iOpenStack + cur_pot));
                open_raise_strct.OptimalRaiseRange = (fRaisingRange * nPlayersConsideredShortStacks + fCall2RaisingRange * (nPlayersIP + nPLayersOOP - nPlayersConsideredShortStacks)) / (nPlayersIP + nPLayersOOP);

                string playerPosition = GameRules.position_names[handHistory.Players.Count, hero_player.Position];
                double playerPositionStats = -1;
                switch (playerPosition)
                {
                    case "EP":
                        playerPositionStats = hero_player.Stats.OpenRaiseEP;
                        break;

                    case "MP":
                        playerPositionStats = hero_player.Stats.OpenRaiseMP;
                        break;

                    case "CO":
                        playerPositionStats = hero_player.Stats.OpenRaiseCO;
                        break;

                    case "BTN":
                        playerPositionStats = hero_player.Stats.OpenRaiseBTN;
                        break;

                    case "SB":
                        playerPositionStats = hero_player.Stats.OpenRaiseSB;
                        break;

                    case "UTG":
                        playerPositionStats = hero_player.Stats.OpenRaiseUTG;
                        break;

                    default:
                        playerPositionStats = -1;
                        break;

                }
                if (playerPositionStats != -1 && !hero_player.PlayerName.Equals(handHistory.HeroName) && hero_player.CanUseStats)
                {
                    open_raise_strct.Debug = "The open raise calcs should effect the equity calculation for the hands: " + hero_player.PlayerName + " (Open Raise from " + playerPosition + ": " + playerPositionStats * 100 + "%)";
                    open_raise_strct.OptimalRaiseRange = (float)playerPositionStats;
                    open_raise_strct.ActualRaiseRange = (float)playerPositionStats;
                }
                else
                {
                    open_raise_strct.ActualRaiseRange = fCall1RaisingRange * (1 - (float)nCurBet / (nCurBet + cur_pot)) / (1 - (float)(iOpenStack) / (iOpenStack + cur_pot));
                    open_raise_strct.ActualRaiseRange = open_raise_strct.ActualRaiseRange * (float)Math.Pow(Math.Pow(Math.Sqrt(2), nPlayersIP) / Math.Pow(Math.Sqrt(2), nPLayersOOP), (float)1 / (nPlayersIP + nPLayersOOP));
                    open_raise_strct.ActualRaiseRange = (fRaisingRange * nPlayersConsideredShortStacks + open_raise_strct.ActualRaiseRange * (nPlayersIP + nPLayersOOP - nPlayersConsideredShortStacks)) / (nPlayersIP + nPLayersOOP);

                    open_raise_strct.Debug = "AI OPEN RAISE for " + hero_player.PlayerName + ": " + open_raise_strct.ActualRaiseRange * 100d;
                }


                int nextPlayersBehind = handHistory.Players.Count - (handHistory.Players[action.PlayerName] as Player).Position - 1;

                //calling range if player is folding to you, in order to catch false steals.
                open_raise_strct.CallRange = Math.Min(fCall2RaisingRange * (nPlayersIP + nPLayersOOP + 1) / (nextPlayersBehind + 1), 1);
                if ((handHistory.Players[action.PlayerName] as Player).Position == (handHistory.Players.Count - 1))//if player is on BB, his called range is 100%
                    open_raise_strct.CallRange = 1f;


                if (handHistory.Players.Count >= 7 && (myposname.Equals("EP") || myposname.Equals("MP")))
                {

                    if (myposname.Equals("EP"))
                    {
                        Debug("players>7: Multiply Open Raising Ranges by 0.65 : " + hero_player.PlayerName);
                        open_raise_strct.OptimalRaiseRange = open_raise_strct.OptimalRaiseRange * 0.65f;
                        open_raise_strct.ActualRaiseRange = open_raise_strct.ActualRaiseRange * 0.65f;
                    }
                    else if (myposname.Equals("MP"))
                    {
                        Debug("players>7: Multiply Open Raising Ranges by 0.8 : " + hero_player.PlayerName);
                        open_raise_strct.OptimalRaiseRange = open_raise_strct.OptimalRaiseRange * 0.8f;
                        open_raise_strct.ActualRaiseRange = open_raise_strct.ActualRaiseRange * 0.8f;
                    }

                }

                if (open_raise_strct.OptimalRaiseRange > 1)
                    open_raise_strct.OptimalRaiseRange = 1;
                if (open_raise_strct.ActualRaiseRange > 1)
                    open_raise_strct.ActualRaiseRange = 1;


                hero_player.OpenRaiseRange = open_raise_strct.ActualRaiseRange;//as opposed to open_raise_strct.OptimalRaieRange

                return open_raise_strct;

            }
        }


    }

}
