/*
 * Poker situation tests for HandAnalyzer, each reading a HandHistory. A history holds preflop
 * actions in one list, postflop actions per street (1 flop, 2 turn, 3 river), community cards per
 * street as rank-then-suit character pairs, and a Players table keyed by name. Several tests build
 * on each other: CanRaisePostflop and CanRaisePreflop use the reraise counters and the
 * actions-before helpers, and GetPlayerAgainstOrBetting uses HeadsUpOrOneOpponent. Board strength
 * comes from the Talvotor helpers and the Card lookup tables. The range lists of grouped hand
 * labels feed UngroupHands, which expands them into concrete combos that no known card blocks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Jacob = Calculator.Talvotor;

using System.Windows.Forms;

namespace Calculator
{
	internal partial class HandAnalyzer	
	{
		/// <summary>
		/// True when the hero holds a pocket pair that no board card outranks up to the given
		/// street. Ranks are read at indexes 0 and 2 of the four-character card string and compared
		/// through Card.CardValues. A board card equal to the pair does not fail the test. Example:
		/// hero "9h9d" on flop "8c7s2d" gives true, and a turn "Ts" makes it false.
		/// </summary>
		private bool HeroHasOverPair(HandHistory handHistory, int street)
		{
			string cards = (handHistory.Players[handHistory.HeroName] as Player).Cards;
			char[] heroCards = new char[2] { cards[0], cards[2] };
			if (!heroCards[0].Equals (heroCards[1])) return false;

			// The board ranks come from the flop string's three cards at even indexes and from
			// index 0 of the one-card turn and river strings.
			List<char> cis = new List<char> ();
			if (street >= 1) 
			{
				cis.Add (handHistory.CommunityCards[1][0]);
				cis.Add (handHistory.CommunityCards[1][2]);
				cis.Add (handHistory.CommunityCards[1][4]);
			}
			if (street >= 2) 
			{
				cis.Add (handHistory.CommunityCards[2][0]);
			}
			if (street >= 3) 
			{
				cis.Add (handHistory.CommunityCards[3][0]);
			}

			foreach (char c in cis) 
			{
				if ((int) Card.CardValues[c.ToString ()] > (int) Card.CardValues[heroCards[0].ToString ()]) return false;
			}

			return true;
		}
		
		/// <summary>
		/// Returns the last non-hero player who bet or raised earlier on the action's street, or
		/// null when no opponent did. A later aggressor overwrites an earlier one, so after a bet
		/// and a re-raise the re-raiser is returned.
		/// </summary>
		private Player GetOpponentBettingPostflop(HandHistory handHistory, Action action)
		{
			Player result = null;
			foreach (Action ai in GetAllPostflopActionsOnStreetBefore(handHistory, action)) 
			{
				if (ai.PlayerName.Equals (handHistory.HeroName)) continue;
				if (ai.SAction.Equals ("Bets") || ai.SAction.Equals ("Raises")) result = handHistory.Players[ai.PlayerName] as Player;
			}
		
			return result;
		}
		
		/// <summary>
		/// Counts, for each player still in the hand according to action.InHand, how many actions
		/// they took on the street before this one. At the target action, every other counted
		/// player must have acted strictly more often than the actor. A player with an equal or
		/// lower count still has to act, which gives false. Example: the villain checks (count 1)
		/// and the hero acts with count 0; 1 &gt; 0, so the result is true. Every player key needs
		/// an InHand entry, and the actor must be in the hand, or the unboxing casts throw.
		/// </summary>
		private bool HeroIsLastToActPostflop(HandHistory handHistory, Action action)
		{
			Hashtable playersToAct = new Hashtable ();
			string playerName;
			foreach (object key in handHistory.Players.Keys) 
			{
				playerName = (string) key;
				if ((bool) action.InHand[playerName]) playersToAct.Add (playerName, 0);
			}
			
			foreach (Action ai in handHistory.PostflopActions[action.Street]) 
			{
				// Matched by reference, so the action must be the very object stored in the
				// street's list; if it never appears, the method returns true.
				if (ai == action) 
				{
					foreach (object key in playersToAct.Keys) 
					{
						playerName = (string) key;
						if (playerName.Equals (action.PlayerName)) continue;
						if ((int) playersToAct[playerName] <= (int) playersToAct[action.PlayerName]) return false;
					}
				} 
				else 
				{
					if (playersToAct.Contains (ai.PlayerName)) 
					{
						// Only players still in the hand are counted. Actions after the target are
						// counted too, but nothing checks them.
						playersToAct[ai.PlayerName] = (int) playersToAct[ai.PlayerName] + 1;
					}
				}
			}
			
			return true;
		}
		
		/// <summary>
		/// The first action stored for the street decides position: the player who acted first is
		/// out of position. The street's list must not be empty.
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
		/// Asks AnalyzeHand about the street and treats the board as paired when the reported made
		/// hand is a pair, two pair, trips or quads.
		/// </summary>
		private static bool IsTablePaired(HandHistory handHistory, int street)
		{
			boardinfo boardInfo = Jacob.AnalyzeHand(handHistory, street, false);
			
			return boardInfo.madehand == postflophand.kPair || 
				   boardInfo.madehand == postflophand.k2Pair ||
				   boardInfo.madehand == postflophand.k3ofKind ||
				   boardInfo.madehand == postflophand.k4ofKind;
		}
		
		
		/// <summary>
		/// Scans preflop actions in order. An opponent calling exactly the big blind marks the pot
		/// as limped; a later hero raise sets the result, and any opponent raise clears it again,
		/// so the last raise decides. Example with big blind 2: a limp for 2 and a hero raise to 8
		/// give true, and a 3-bet behind him turns it back to false. A hero raise before any limp
		/// never counts.
		/// </summary>
		internal static bool HeroRaisedLimperPreflop(HandHistory handHistory) 
		{
			bool result = false;
			bool wasLimped = false;
			foreach (Action action in handHistory.PreflopActions) 
			{
				if (action.PlayerName.Equals (handHistory.HeroName) && wasLimped == true && action.SAction.Equals ("Raises")) 
				{
					result = true;
				}
				if (!action.PlayerName.Equals (handHistory.HeroName) && action.SAction.Equals ("Raises"))
				{
					result = false;
				}
				if (!action.PlayerName.Equals (handHistory.HeroName)) 
				{
					if (action.SAction.Equals ("Calls") && action.Amount == handHistory.BigBlindAmount) wasLimped = true;
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Collects the distinct non-hero players acting after the given action on its street, and
		/// separately all distinct non-hero players on that street. If exactly one acted after the
		/// action, that player is returned; otherwise the street's sole opponent; otherwise null.
		/// Folds are not removed. Example: V1 checks, V2 checks, the hero bets, V1 folds and V2
		/// calls; both lists hold two names, so the result is null.
		/// </summary>
		internal static Player HeadsUpOrOneOpponent(HandHistory handHistory, Action action)
		{
			List<string> playersInHandWithHero = new List<string> ();
			List<string> playersInHandWithoutHero = new List<string> ();
			bool goesAfterTargetPlayer = false;
			foreach (Action a in handHistory.PostflopActions[action.Street]) 
			{
				// The target action itself only sets the flag, so only later actions enter the
				// first list.
				if (goesAfterTargetPlayer && !a.PlayerName.Equals (handHistory.HeroName)) 
				{
					if (!playersInHandWithHero.Contains (a.PlayerName)) playersInHandWithHero.Add (a.PlayerName);
				} 
				else if (a.Equals (action))
				{
					goesAfterTargetPlayer = true;
				}
					
				if (!playersInHandWithoutHero.Contains (a.PlayerName) && !a.PlayerName.Equals(handHistory.HeroName)) playersInHandWithoutHero.Add (a.PlayerName);
			}
			
			Player result = null;
			if (playersInHandWithHero.Count == 1 || playersInHandWithoutHero.Count == 1)
			{
				result = handHistory.Players[playersInHandWithHero.Count == 1 ? playersInHandWithHero[0] : playersInHandWithoutHero[0]] as Player;
			}
			
			return result;
		}
		
		/// <summary>
		/// Uses the preflop list for street 0 and the street's postflop list otherwise. Each
		/// non-hero name is added on its first appearance and removed when it folds. The whole
		/// street is scanned, not just the part before the action. Returns the single remaining
		/// opponent, or null when none or several remain; a player who never acts on the street is
		/// not counted.
		/// </summary>
		internal static Player HeadsUp(HandHistory handHistory, Action action)
		{
			List<string> playersInHand = new List<string> ();
			if (action.Street == 0) 
			{
				foreach (Action a in handHistory.PreflopActions) 
				{
					if (!playersInHand.Contains (a.PlayerName) && !a.PlayerName.Equals (handHistory.HeroName)) playersInHand.Add (a.PlayerName);
					if (a.SAction.Equals ("Folds") && playersInHand.Contains (a.PlayerName)) 
					{
						playersInHand.Remove (a.PlayerName);
					}
				}
			} 
			else 
			{
				foreach (Action a in handHistory.PostflopActions[action.Street]) 
				{
					if (!playersInHand.Contains (a.PlayerName) && !a.PlayerName.Equals (handHistory.HeroName)) playersInHand.Add (a.PlayerName);
					if (a.SAction.Equals ("Folds") && playersInHand.Contains (a.PlayerName)) 
					{
						playersInHand.Remove (a.PlayerName);
					}
				}
			}
			
			Player result = null;
			if (playersInHand.Count == 1) result = handHistory.Players[playersInHand[0]] as Player;
			
			return result;
		}
		
		/// <summary>
		/// Takes the hand's final action as the last entry of the latest street that has actions,
		/// judged by whether the next street's list is empty, and compares by reference. Postflop
		/// lists 1 to 3 must exist, and preflop must hold at least one action when the flop has
		/// none.
		/// </summary>
		private static bool IsLastActionInHand(HandHistory handHistory, Action action)
		{
			Action lastActionInHand = null;
			if (handHistory.PostflopActions[1].Count == 0) lastActionInHand = handHistory.PreflopActions[handHistory.PreflopActions.Count - 1];
			else if (handHistory.PostflopActions[2].Count == 0) lastActionInHand = handHistory.PostflopActions[1][handHistory.PostflopActions[1].Count - 1];
			else if (handHistory.PostflopActions[3].Count == 0) lastActionInHand = handHistory.PostflopActions[2][handHistory.PostflopActions[2].Count - 1];
			else lastActionInHand = handHistory.PostflopActions[3][handHistory.PostflopActions[3].Count - 1];

			return action == lastActionInHand;
		}
		
		/// <summary>
		/// Returns the actions that follow the given one on its postflop street, without the action
		/// itself. The list is empty when the action is last or is not found.
		/// </summary>
		private static List<Action> GetAllPostflopActionsOnStreetAfter(HandHistory handHistory, Action action)
		{
			List<Action> result = new List<Action> ();
			bool isOnTargetStreet = false;
			foreach (Action a in handHistory.PostflopActions[action.Street]) 
			{
				if (isOnTargetStreet) 
				{
					result.Add (a);
					continue;
				}
				
				if (a.Equals (action)) 
				{
					isOnTargetStreet = true;
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Same walk as the postflop variant, over the preflop list.
		/// </summary>
		private static List<Action> GetAllPreflopActionsOnStreetAfter(HandHistory handHistory, Action action)
		{
			List<Action> result = new List<Action> ();
			bool isOnTargetStreet = false;
			foreach (Action a in handHistory.PreflopActions) 
			{
				if (isOnTargetStreet) 
				{
					result.Add (a);
					continue;
				}
				
				if (a.Equals (action)) 
				{
					isOnTargetStreet = true;
				}
			}
			
			return result;
		}
		
		
		/// <summary>
		/// With fewer than two raises before the action, raising is allowed at once. Otherwise the
		/// earlier actions on the street are replayed. A raise after the first marks the round full
		/// when its amount equals the raiser's stack from GetPlayerStackOnStreet and is at least
		/// twice the previous raise; a call after that returns false. Example: a raise to 10, then
		/// a raise of 30 from a player whose stack is 30 (30 &gt;= 20), is full, and a following
		/// call gives false.
		/// </summary>
		private bool CanRaisePostflop(HandHistory handHistory, Action action)
		{
			if (!PotIsReraisedPostflopBeforeAction(handHistory, action, false)) return true;
			
			List<Action> lastBets = new List<Action> ();
			int betNumber = 0;
			int lastBetAmount = 0;
			bool isFull = false;
			foreach (Action a in GetAllPostflopActionsOnStreetBefore(handHistory, action)) 
			{
				// This runs before the raise handling, so only a call that comes after the full
				// raise closes the action.
				if (isFull && a.SAction.Equals ("Calls"))
				{
					return false;
				}
				
				if (a.SAction.Equals ("Raises")) 
				{
					if (betNumber > 0) 
					{
						int playerStack = this.GetPlayerStackOnStreet (handHistory, a.PlayerName, a);
						if (playerStack == a.Amount) 
						{
							if (a.Amount >= 2 * lastBetAmount) 
							{
								isFull = true;
							}
						}
						
					}
					
					// Every raise, the first included, becomes the reference for the next one.
					lastBetAmount = a.Amount;
					betNumber += 1;
				}
			}
			
			return true;
		}
		
		/// <summary>
		/// Preflop counterpart of CanRaisePostflop, with the reraise test taken from
		/// PotIsReraisedPreflopBeforeAction.
		/// </summary>
		private bool CanRaisePreflop(HandHistory handHistory, Action action)
		{			
			bool reerased;
			int lastReAmount;
			if (!PotIsReraisedPreflopBeforeAction(handHistory, action, out reerased, out lastReAmount)) return true;
			
			List<Action> lastBets = new List<Action> ();
			int betNumber = 0;
			int lastBetAmount = 0;
			bool isFull = false;
			foreach (Action a in GetAllPreflopActionsOnStreetBefore(handHistory, action)) 
			{
				if (isFull && a.SAction.Equals ("Calls"))
				{
					return false;
				}
				
				if (a.SAction.Equals ("Raises")) 
				{
					if (betNumber > 0) 
					{
						int playerStack = this.GetPlayerStackOnStreet (handHistory, a.PlayerName, a);
						if (playerStack == a.Amount) 
						{
							if (a.Amount >= 2 * lastBetAmount) 
							{
								isFull = true;
							}
						}
						
						// The amount is recorded only from the second raise on. The second raise
						// is therefore compared with 0, and when it equals the raiser's stack it
						// always marks the round full.
						lastBetAmount = a.Amount;
					}
					
					betNumber += 1;
				}
			}
			
			return true;
		}
	
		/// <summary>
		/// Returns the preflop actions before the given one; if the action is not in the list, the
		/// whole preflop list comes back.
		/// </summary>
		private static List<Action> GetAllPreflopActionsOnStreetBefore(HandHistory handHistory, Action action)
		{
			List<Action> result = new List<Action> ();
			foreach (Action a in handHistory.PreflopActions) 
			{
				if (a.Equals (action)) break;
				result.Add (a);
			}
			
			return result;
		}
		
		/// <summary>
		/// Postflop counterpart, over the action's own street only.
		/// </summary>
		private static List<Action> GetAllPostflopActionsOnStreetBefore(HandHistory handHistory, Action action)
		{
			List<Action> result = new List<Action> ();
			foreach (Action a in handHistory.PostflopActions[action.Street]) 
			{
				if (a.Equals (action)) break;
				result.Add (a);
			}
			
			return result;
		}

		/// <summary>
		/// Each card is two characters, rank then suit, and is translated twice: by TranslateCard
		/// for AnalyzeBoard and by TranslateCard1 for GetBoardCoordination. Missing cards become -1
		/// and 0. Hero cards join only when withHeroCards is set. The result is true when the
		/// AnalyzeBoard value exceeds twice valToCompare, or when three times that value divided by
		/// the coordination value, in integer arithmetic, exceeds valToCompare. Example: values 5
		/// and 4 with threshold 3 give 5 &gt; 6 false and 15 / 4 = 3 &gt; 3 false.
		/// </summary>
		internal static bool BoardIsCoordinated(HandHistory handHistory, int valToCompare, int street, bool withHeroCards)
		{
			string heroCards = (handHistory.Players[handHistory.HeroName] as Player).Cards;
			int card1 = withHeroCards ? Jacob.TranslateCard(heroCards[0], heroCards[1]) : -1;
			int card2 = withHeroCards ? Jacob.TranslateCard(heroCards[2], heroCards[3]) : -1;
			
			// Concatenating a null string adds nothing, so the length checks below detect streets
			// that have not been dealt.
			string board = handHistory.CommunityCards[1] + handHistory.CommunityCards[2] + handHistory.CommunityCards[3];
			
			int rank3 =     board.Length < 2 ? 0 : Jacob.TranslateCard1(board[0], board[1]);
			int card3 =     board.Length < 2 ? -1 : Jacob.TranslateCard(board[0], board[1]);
			int rank4 =     board.Length < 4 ? 0 : Jacob.TranslateCard1(board[2], board[3]);
			int card4 =     board.Length < 4 ? -1 : Jacob.TranslateCard(board[2], board[3]);
			int rank5 =     board.Length < 6 ? 0 : Jacob.TranslateCard1(board[4], board[5]);
			int card5 =     board.Length < 6 ? -1 : Jacob.TranslateCard(board[4], board[5]);
			// The street argument also cuts off the turn and river, so cards from later streets in
			// a complete history are ignored; the flop is used whenever present.
			int rank6 =     street < 2 ? 0 : board.Length < 8 ? 0 : Jacob.TranslateCard1(board[6], board[7]);
			int card6 =     street < 2 ? -1 : board.Length < 8 ? -1 : Jacob.TranslateCard(board[6], board[7]);
			int rank7 =     street < 3 ? 0 : board.Length < 10 ? 0 : Jacob.TranslateCard1(board[8], board[9]);
			int card7 =     street < 3 ? -1 : board.Length < 10 ? -1 : Jacob.TranslateCard(board[8], board[9]);
			
			boardinfo boardInfo = new boardinfo();
			int flushValue = Jacob.AnalyzeBoard(card1, card2, card3, card4, card5, card6, card7, boardInfo);
			
			int value = Jacob.GetBoardCoordination(rank3, rank4, rank5, rank6, rank7, flushValue);
			if (flushValue > valToCompare * 2) return true;
			return 3 * flushValue / value > valToCompare;
		}

		/// <summary>
		/// True when the player folded preflop or never appears among the preflop actions.
		/// </summary>
		public static bool PlayerFoldedOnPreflop(HandHistory handHistory, string playerName)
		{
			foreach (Action a in handHistory.PreflopActions) 
			{
				if (a.PlayerName.Equals (playerName) && a.SAction.Equals ("Folds")) 
				{
					return true;
				}
			}
			
			return !PlayerIsInPreflop (handHistory, playerName);
		}
		
		public static bool PlayerIsInPreflop(HandHistory handHistory, string playerName)
		{
			foreach (Action a in handHistory.PreflopActions) 
			{
				if (a.PlayerName.Equals (playerName)) return true;
			}
			
			return false;
		}
		
		

		/// <summary>
		/// Two or more preflop raises mean the pot was reraised. The out flag is set when any raise
		/// goes to at most twice the big blind, such as a raise to 4 with a big blind of 2.
		/// </summary>
		private static bool PotIsReraisedPreflop(HandHistory handHistory, out bool potWasRaisedMinimumAmount)
		{
			potWasRaisedMinimumAmount = false;
			int raiseCount = 0;
			foreach (Action a in handHistory.PreflopActions) 
			{
				if (a.SAction.Equals ("Raises")) 
				{
					raiseCount += 1;
					if (a.Amount <= handHistory.BigBlindAmount * 2)
						potWasRaisedMinimumAmount = true;
				}
			}
			
			return raiseCount > 1;
		}
		
		/// <summary>
		/// Counts raises before the given action on its street and returns true at two or more.
		/// Bets are not counted, so a bet followed by one raise gives 1 and false. With
		/// checkAllStreets, raises from earlier postflop streets and all preflop raises join the
		/// count; one preflop raise plus one flop raise then gives true.
		/// </summary>
		private static bool PotIsReraisedPostflopBeforeAction(HandHistory handHistory, Action beforePostflopAction, bool checkAllStreets)
		{
			int raiseCount = 0;
			
			foreach (Action a in handHistory.PostflopActions[beforePostflopAction.Street]) 
			{
				if (a.Equals (beforePostflopAction)) break;
				if (a.SAction.Equals ("Raises")) raiseCount += 1;
			}
			
			if (checkAllStreets && beforePostflopAction.Street > 1) 
			{
				for (int i = 1; i < beforePostflopAction.Street; i++) 
				{
					foreach (Action a in handHistory.PostflopActions[i]) 
					{
						if (a.SAction.Equals ("Raises")) raiseCount += 1;
					}
				}
			}
			
			if (checkAllStreets) 
			{
				foreach (Action a in handHistory.PreflopActions) 
				{
					if (a.SAction.Equals ("Raises")) raiseCount += 1;
				}
			}
			
			return raiseCount > 1;
		}
		
		/// <summary>
		/// Like PotIsReraisedPreflop but stops at the given action. _3BetAmount receives the amount
		/// of the last raise before it, or 0 when there was none.
		/// </summary>
		private static bool PotIsReraisedPreflopBeforeAction(HandHistory handHistory, Action beforePreflopAction, out bool potWasRaisedMinimumAmount, out int _3BetAmount)
		{
			potWasRaisedMinimumAmount = false;
			_3BetAmount = 0;
			int raiseCount = 0;
			foreach (Action a in handHistory.PreflopActions) 
			{
				if (a.Equals (beforePreflopAction)) break;
				if (a.SAction.Equals ("Raises")) 
				{
					raiseCount += 1;
					_3BetAmount = a.Amount;
					if (a.Amount <= handHistory.BigBlindAmount * 2)
						potWasRaisedMinimumAmount = true;
				}
			}
			
			return raiseCount > 1;
		}
		
		/// <summary>
		/// Compares the three flop rank characters at indexes 0, 2 and 4 pairwise.
		/// </summary>
		private static bool FlopIsPaired(HandHistory handHistory)
		{
			string cards = handHistory.CommunityCards[1];
			return cards[0].Equals (cards[2]) || cards[0].Equals (cards[4]) || cards[2].Equals (cards[4]);
		}
		
		private static bool PotIsUnraisedPreflop(HandHistory handHistory)
		{
			foreach (Action a in handHistory.PreflopActions) 
			{
				if (a.SAction.Equals ("Raises")) return false;
			}
			
			return true;
		}
		
		/// <summary>
		/// Returns false if any bet or raise comes before the action on its street. The scan stops
		/// at the action only when it is the hero's; for another player's action the whole street
		/// is checked, including actions after it.
		/// </summary>
		public static bool PlayerIsFirstToActOrIsCheckedToPostFlop(HandHistory handHistory, Action action)
		{
			bool result = true;
			foreach (Action a in handHistory.PostflopActions[action.Street]) 
			{
				if (a.PlayerName.Equals (handHistory.HeroName) && a.Equals (action)) break;
				if (a.SAction.Equals ("Bets") || a.SAction.Equals ("Raises"))
				{
					result = false;
					break;
				}
			}
			
			return result;
		}
		
		
		/// <summary>
		/// Checks which of J, Q, K and A appear anywhere in the flop string, and is true when
		/// exactly one of them does; the ten is not included. Contains counts each rank once, so
		/// "AhAc2d" gives true while "AhKc2d" gives false.
		/// </summary>
		private bool FlopIsSingleBroadway(HandHistory handHistory)
		{
			string flop = handHistory.CommunityCards[1];
		
			string[] broadwayCards = new string[4] { "J", "Q", "K", "A" };
			Hashtable cardCount = new Hashtable ();
			cardCount.Add ("J", 0);
			cardCount.Add ("Q", 0);
			cardCount.Add ("K", 0);
			cardCount.Add ("A", 0);
			
			foreach (string c in broadwayCards) 
			{
				if (flop.Contains (c)) cardCount[c] = (int) cardCount[c] + 1;
			}
			
			int count = 0;
			foreach (object key in cardCount.Keys) 
			{
				string c = (string) key;
				if ((int) cardCount[c] == 1) count += 1;
			}
			
			return count == 1;
		}
		
		
		/// <summary>
		/// Prefers the single opponent from HeadsUpOrOneOpponent. When there is none, it falls back
		/// to the player named in action.Attacker if that name is non-empty, and otherwise returns
		/// null.
		/// </summary>
		private Player GetPlayerAgainstOrBetting(HandHistory handHistory, Action action)
		{
			Player opponent = HeadsUpOrOneOpponent (handHistory, action);
			
			if (opponent == null) 
			{
				if (action.Attacker != null && !action.Attacker.Equals ("")) 
					return handHistory.Players[action.Attacker] as Player;
			}
			
			return opponent;
		}
		
		/// <summary>
		/// True when every opponent still in the hand according to action.InHand has a
		/// Player.GetPlayerModel result matching one of the given names, ignoring case. With no
		/// opponents left it returns true; any unmatched opponent returns false at once.
		/// </summary>
		private bool AllOpponentsAre(HandHistory handHistory, Action action, string[] models)
		{
			foreach (string playerName in handHistory.Players.Keys) 
			{
				if (playerName.Equals (handHistory.HeroName)) continue;
				
				if (!(bool) action.InHand[playerName]) continue;
				
				string playerModel = Player.GetPlayerModel(handHistory.Is6Max, handHistory.Players[playerName] as Player).ToLower();
				
				bool found = false;
				foreach (string m in models) 
				{
					if (m.ToLower().Equals (playerModel)) 
					{
						found = true;
						break;
					}
				}
				
				if (!found) return false;
			}
			
			return true;		
		}
		
		/// <summary>
		/// Pools the player's two hole ranks with the flop, the turn from street 2 and the river on
		/// street 3, as Card.CardValues numbers. For each value c it makes four passes over the
		/// pool, advancing compVal whenever it meets the next value. It succeeds when compVal
		/// stands at c + 4 at the end of a pass. Example: values 5, 6, 7 and 8 with no 9 move
		/// compVal through 6, 7, 8 to 9, giving true.
		/// </summary>
		private bool PlayerHasOESD(HandHistory handHistory, string playerName, int street)
		{
			Player player = handHistory.Players[playerName] as Player;
			List<int> board = new List<int> ();
			
			board.Add ((int) Card.CardValues[player.Cards[0].ToString ()]);
			board.Add ((int) Card.CardValues[player.Cards[2].ToString ()]);
			board.Add ((int) Card.CardValues[handHistory.CommunityCards[1][0].ToString ()]);
			board.Add ((int) Card.CardValues[handHistory.CommunityCards[1][2].ToString ()]);
			board.Add ((int) Card.CardValues[handHistory.CommunityCards[1][4].ToString ()]);
			
			if (street >= 2) board.Add ((int) Card.CardValues[handHistory.CommunityCards[2][0].ToString ()]);
			if (street == 3) board.Add ((int) Card.CardValues[handHistory.CommunityCards[3][0].ToString ()]);
			bool haveOESD = false;
			foreach (int c in board) 
			{
				int compVal = c + 1;
				
				for (int i = 1; i < 5; i++) 
				{
					foreach (int c1 in board) 
					{
						if (c1 == compVal) compVal += 1;
					}
					
					if (compVal == c + 4) haveOESD = true;
				}
				
				if (haveOESD) break;
			}
			
			return haveOESD;
		}
		
		/// <summary>
		/// Builds a string of suit characters: the hero's two suits when withHeroCards is set, then
		/// the flop, the turn from street 2 and the river on street 3. A suit wins when removing it
		/// shortens the string by at least four, meaning four or more cards share it. Example: "hh"
		/// plus flop suits "hhc" gives "hhhhc"; removing 'h' leaves length 1 &lt;= 5 - 4, so true.
		/// </summary>
		private bool PlayerHas4ToAFlush(HandHistory handHistory, int street, bool withHeroCards)
		{
			string classString = "";
			if (withHeroCards) 
			{
				classString += (handHistory.Players[handHistory.HeroName] as Player).Cards[1].ToString() + (handHistory.Players[handHistory.HeroName] as Player).Cards[3].ToString();
			}
			classString += handHistory.CommunityCards[1][1].ToString();
			classString += handHistory.CommunityCards[1][3].ToString();
			classString += handHistory.CommunityCards[1][5].ToString();
			
			if (street >= 2) classString += handHistory.CommunityCards[2][1].ToString();
			if (street == 3) classString += handHistory.CommunityCards[3][1].ToString();
			
			foreach (char c in classString) 
			{
				string s = classString;
				if (s.Replace (c.ToString (), "").Length <= (classString.Length - 4)) 
				{
					return true;
				}
			}
			
			return false;
		}
		
		/// <summary>
		/// Pools ranks as PlayerHasOESD does, adding the hero's cards only with withHeroCards. From
		/// each value c it walks upward and may skip one missing value. It succeeds when the walk
		/// reaches c + 5, so at least four of the five values c to c+4 are present. Example: for 5,
		/// 6, 8 and 9, the walk finds 6, skips the missing 7, then finds 8 and 9 and ends at 10 = 5
		/// + 5, giving true.
		/// </summary>
		private bool PlayerHas4ToAStraight(HandHistory handHistory, int street, bool withHeroCards)
		{
			Player player = handHistory.Players[handHistory.HeroName] as Player;
			List<int> board = new List<int> ();
			if (withHeroCards) 
			{
				board.Add ((int) Card.CardValues[player.Cards[0].ToString ()]);
				board.Add ((int) Card.CardValues[player.Cards[2].ToString ()]);
			}
			board.Add ((int) Card.CardValues[handHistory.CommunityCards[1][0].ToString ()]);
			board.Add ((int) Card.CardValues[handHistory.CommunityCards[1][2].ToString ()]);
			board.Add ((int) Card.CardValues[handHistory.CommunityCards[1][4].ToString ()]);
			if (street >= 2) board.Add ((int) Card.CardValues[handHistory.CommunityCards[2][0].ToString ()]);
			if (street == 3) board.Add ((int) Card.CardValues[handHistory.CommunityCards[3][0].ToString ()]);
			
			bool haveOESD = false;
			foreach (int c in board) 
			{
				int compVal = c + 1;
				bool fullGap = false;
				while(true)
				{
					bool found = false;
					foreach (int c1 in board) 
					{
						if (c1 == compVal) 
						{
							found = true;
							compVal += 1;
							break;
						}
					}
					
					// The first miss is used up as the single allowed gap, and a second miss ends
					// the walk from this c. The gap may also fall at the top: 5, 6, 7 and 8 reach
					// 10 by skipping 9.
					if (!found && !fullGap) 
					{
						fullGap = true;
						compVal += 1;
					}
					else if (!found)
						break;
					
					if (compVal == c + 5) 
					{
						haveOESD = true;
						break;
					}
				}
				
				if (haveOESD) break;
			}
			
			return haveOESD;
		}
		
		/// <summary>
		/// Takes the flop rank with the highest index in Card.CardName, ignoring case, and is true
		/// when either hole rank of the player equals it. Only the flop counts, whatever the
		/// street. At least one flop character must occur in Card.CardName, or the index stays -1
		/// and the lookup fails.
		/// </summary>
		internal static bool PlayerHasTopPair(HandHistory handHistory, Action action, Player player)
		{
			List<string> textureCards = new List<string> ();
			textureCards.Add (handHistory.CommunityCards[1][0].ToString ());
			textureCards.Add (handHistory.CommunityCards[1][2].ToString ());
			textureCards.Add (handHistory.CommunityCards[1][4].ToString ());
			
			int hiCardIndex = -1;
			foreach (string c in textureCards) 
			{				
				for (int i = 0; i < Card.CardName.Length; i++) 
				{
					string cardName = Card.CardName[i].ToString();
					if (c.ToLower().Equals (cardName.ToLower()))
					{
						if (i > hiCardIndex) hiCardIndex = i;
						break;
					}
				}
			}
			
			string hiCard = Card.CardName[hiCardIndex].ToString();
			if (player.Cards[0].ToString().ToLower().Equals (hiCard.ToLower()) || player.Cards[2].ToString().ToLower().Equals (hiCard.ToLower())) 
			{
				return true;
			}
			
			return false;
		}
		
		/// <summary>
		/// True only when the given player made the last preflop raise; false when nobody raised.
		/// </summary>
		internal static bool PlayerIsPreflopRaiserOrLastToRaisePreflop(HandHistory handHistory, string playerName)
		{
			string targetPlayer = null;
			foreach (Action a in handHistory.PreflopActions) 
			{
				if (a.SAction.Equals ("Raises")) 
				{
					targetPlayer = a.PlayerName;
				}
			}
			
			if (targetPlayer == null) return false;
			else if (targetPlayer.Equals (playerName)) return true;
			
			return false;
		}
		
		/// <summary>
		/// With noReraise false, the result is true exactly when the first preflop raise is the
		/// player's. With noReraise true, a raise by anyone else returns false at once, so the
		/// result is true only when at least one raise was made and every preflop raise is the
		/// player's.
		/// </summary>
		internal static bool PlayerIsPreflopRaiser(HandHistory handHistory, Player player, bool noReraise)
		{
			bool wasRaised = false;
			foreach (Action a in handHistory.PreflopActions) 
			{
				if (a.SAction.Equals ("Raises")) 
				{
					wasRaised = true;
					if (!noReraise && a.PlayerName == player.PlayerName) return true;
					if (!a.PlayerName.Equals (player.PlayerName)) return false;
				} 
				else if (wasRaised && noReraise && a.SAction.Equals ("Raises")) 
				{
					wasRaised = false;
					break;
				}			
			}
			
			return wasRaised;
		}
		
		/// <summary>
		/// With a history whose small blind is under 100, d is rounded to the nearest multiple of
		/// SmallBlindAmount / 100, midpoints away from zero, and shown with two decimals. Example:
		/// with a small blind of 25, 1.3 becomes 5.2 steps, then 5, then "1.25". A big blind over
		/// 100 forces v to 0. Otherwise, v 0 rounds to a whole number, v 2 gives two decimals, and
		/// any other v rounds to v places.
		/// </summary>
		public static string GetLabelNumber(double d, int v, HandHistory handHistory)
		{
			if (handHistory != null) 
			{
				if (handHistory.SmallBlindAmount < 100) 
				{
					d /= (handHistory.SmallBlindAmount / 100.0);
					d = Math.Round(d, MidpointRounding.AwayFromZero);
					d *= (handHistory.SmallBlindAmount / 100.0);
					return d.ToString ("0.00");
				}
				else if (handHistory.BigBlindAmount > 100)
				{
					v = 0;
				}
			}
			int dint = 0;
			// An amount whose default string form parses as an int is printed without decimals,
			// whatever v is.
			if (int.TryParse (d.ToString (), out dint)) return dint.ToString ();
			if (v == 0) return Math.Round (d).ToString ();
			else if (v == 2) return Math.Round (d, v).ToString ("0.00"); 
			else return Math.Round (d, v).ToString ();
		}
	
		/// <summary>
		/// Grouped starting-hand labels: two ranks for a pair, plus "s" for suited or "o" for
		/// offsuit. A fresh list is returned on each call.
		/// </summary>
		private List<string> GetHandsTo3BetWith()
		{
			string[] pocket = new string[]
			{
				"77", "88", "99", "TT", "JJ", "QQ", "KK", "AA",
				"A2s", "A3s", "A4s", "A5s", "A6s", "A7s", "A8s", "A9s", "ATs", "AJs", "AQs", "AKs", 
				"K7s", "K8s", "K9s", "KTs", "KJs", "KQs", "Q7s", "Q8s", "Q9s", "QTs", "QJs",
				"J8s", "J9s", "JTs", "T8s", "T9s", "97s", "98s", "86s", "87s", "76s",
				"A2o", "A3o", "A4o", "A5o", "A6o", "A7o", "A8o", "A9o", "ATo", "AJo", "AQo", "AKo",
				"K9o", "KTo", "KJo", "KQo", "QTo", "QJo", "JTo", "T8o", "T9o", "97o", "98o", "86o", "87o", "76o"
			};
			
			return new List<string> (pocket);
		}

		/// <summary>
		/// A narrower label list in the same format.
		/// </summary>
		private List<string> GetHandsTo4BetWith()
		{
			string[] pocket = new string[]
			{
				"99", "TT", "JJ", "QQ", "KK", "AA",
				"A2s", "A3s", "A4s", "A5s", "A6s", "A7s", "A8s", "A9s", "ATs", "AJs", "AQs", "AKs", 
				"K9s", "KTs", "KJs", "KQs", "QTs", "QJs",
				"A2o", "A3o", "A4o", "A5o", "A6o", "A7o", "A8o", "A9o", "ATo", "AJo", "AQo", "AKo",
				"KTo", "KJo", "KQo", "QTo", "QJo"
			};
			
			return new List<string> (pocket);
		}

		/// <summary>
		/// Expands grouped labels into four-character combos over the suits c, s, h and d, then
		/// drops any combo that shares a card with the dealt board or the hero's hand. A suited
		/// label gives four combos, an offsuit label twelve and a pair six, because for equal ranks
		/// only suit pairs in ascending list order are kept. Example: when the hero holds "Ah",
		/// "AKo" loses the three combos that use it.
		/// </summary>
		private List<string> UngroupHands(List<string> groupedHands, HandHistory handHistory)
		{
			string[] suits = new string[4] { "c", "s", "h", "d" };
			List<string> result = new List<string> ();
			
			foreach (string hand in groupedHands) 
			{
				List<string> subResult = new List<string> ();
				if (hand.EndsWith ("s")) 
				{
					foreach (string suit in suits) 
						subResult.Add (hand[0].ToString () + suit + hand[1].ToString () + suit);
				} 
				else 
				{
					foreach (string suit1 in suits) 
					{
						foreach (string suit2 in suits) 
						{
							if (!suit1.Equals (suit2) && (hand[0] != hand[1] || Array.IndexOf (suits, suit1) < Array.IndexOf (suits, suit2))) 
							{
								subResult.Add (hand[0].ToString () + suit1 + hand[1].ToString () + suit2);
							}
						}
					}
				}
				
				foreach (string fiveHand in subResult) 
				{
					string card1 = fiveHand.Substring (0, 2);
					string card2 = fiveHand.Substring (2, 2);
									
					string cards = "";
					// The street strings are tested for null here, so the expansion also works
					// before the flop.
					if (handHistory.CommunityCards[1] != null) cards += handHistory.CommunityCards[1];
					if (handHistory.CommunityCards[2] != null) cards += handHistory.CommunityCards[2];
					if (handHistory.CommunityCards[3] != null) cards += handHistory.CommunityCards[3];
					cards += (handHistory.Players[handHistory.HeroName] as Player).Cards;
					
					if (!cards.Contains (card1) && !cards.Contains (card2)) result.Add (card1 + card2);
				}
			}
			
			return result;
		}
	}
}
