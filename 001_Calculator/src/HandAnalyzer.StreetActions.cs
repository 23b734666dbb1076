/*
 * Answers yes/no questions about one poker hand history's betting on a street and about the rank
 * layout of the board, for use by other HandAnalyzer members. The betting checks walk
 * handHistory.PostflopActions[street] or PreflopActions in order, matching players by name and
 * actions by the literal strings "Bets", "Raises", "Calls" and "Checks". The board helpers rebuild
 * the board from CommunityCards: slot 1 holds the three flop cards packed as a six-character
 * string, and slots 2 and 3 hold the turn and river. They compare ranks by the index of a card's
 * first character in Card.AllCardsList, with a larger index counting as higher. drawingOuts
 * instead scores a hand from a Talvotor board analysis into a weight capped at 21, and it numbers
 * streets differently (1 for turn, 2 for river).
 */
using System;
using System.Collections.Generic;

namespace Calculator
{
    partial class HandAnalyzer
    {
		/// <summary>
		/// Returns true as soon as any other player's action on the street is "Raises", whether it
		/// came before or after this player's own action.
		/// </summary>
		private bool PlayerWasRaisedOnStreet(HandHistory handHistory, Player player, int street) 
		{
			foreach (Action action in handHistory.PostflopActions[street])
			{
				if (!player.PlayerName.Equals(action.PlayerName) && action.SAction.Equals("Raises"))
					return true;
			}
			return false;
		}
		
		/// <summary>
		/// The first raise sets raised, and any later raise sets reraised; the method returns true
		/// at the first "Calls" after at least two raises. Bets are not counted, so Bets, Raises,
		/// Raises, Calls gives true while Bets, Raises, Calls gives false.
		/// </summary>
		private bool RaiseReraiseCallOnStreet(HandHistory handHistory, int street) 
		{
			bool raised = false;
			bool reraised = false;
			foreach (Action action in handHistory.PostflopActions[street])
			{
				if (action.SAction.Equals("Raises"))
				{
					if (raised)
						reraised = true;
					else
						raised = true;
				}
				else if (action.SAction.Equals("Calls"))
				{
					if (reraised)
						return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Only this player's own actions are examined. A "Checks" arms the flag, and the player's
		/// next own action must be "Raises" to return true; any other own action clears the flag.
		/// Opponents' actions in between do not reset it.
		/// </summary>
		private bool PlayerCheckRaisedOnStreet(HandHistory handHistory, Player player, int street) 
		{
			bool checkRaised = false;
			foreach (Action action in handHistory.PostflopActions[street])
			{
				if (action.PlayerName.Equals(player.PlayerName))
				{
					if (action.SAction.Equals("Checks"))
						checkRaised = true;
					else
					{
						if (checkRaised && action.SAction.Equals("Raises"))
							return true;
						else
							checkRaised = false;
					}
				}
			}
			return false;
		}
		
		/// <summary>
		/// Street 1 uses the flop only, 2 adds the turn and 3 adds the river. The turn and river
		/// strings are taken whole, not cut to two characters.
		/// </summary>
		private string GetHighestCardOnTheBoard(HandHistory handHistory, int street) {
			string highestCard = null;
			string firstFlopCard = handHistory.CommunityCards[1].Substring(0, 2);
			string secondFlopCard = handHistory.CommunityCards[1].Substring(2, 2);
			string thirdFlopCard = handHistory.CommunityCards[1].Substring(4, 2);
			string turnCard = street >= 2 ? handHistory.CommunityCards[2] : null;
			string riverCard = street >= 3 ? handHistory.CommunityCards[3] : null;
			
			List<string> allBoardCards = new List<string>();
			allBoardCards.Add(firstFlopCard);
			allBoardCards.Add(secondFlopCard);
			allBoardCards.Add(thirdFlopCard);
			if (turnCard != null)
				allBoardCards.Add(turnCard);
			if (riverCard != null)
				allBoardCards.Add(riverCard);
			foreach (string cardString in allBoardCards)
			{
				// The first card seeds the maximum, and a later card replaces it only on a
				// strictly higher rank, so ties keep the earliest card.
				if (highestCard == null)
					highestCard = cardString;
				else if (Card.AllCardsList.IndexOf(cardString[0].ToString()) > Card.AllCardsList.IndexOf(highestCard[0].ToString()))
						highestCard = cardString;
			}
			return highestCard;
		}
		
		/// <summary>
		/// For each call by the player, the stack from GetPlayerStackOnStreet at that action is
		/// compared with the call amount. A call at or above the stack counts as calling off, and
		/// the first such call returns true.
		/// </summary>
		private bool PlayerCalledOffHisStack(HandHistory handHistory, Player player, int street) {
			foreach (Action action in handHistory.PostflopActions[street]) {
				if (action.PlayerName.Equals(player.PlayerName) && action.SAction.Equals("Calls"))
				{
					int playerStack = GetPlayerStackOnStreet(handHistory, player.PlayerName, action);
					if (playerStack <= action.Amount)
						return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Only "Raises" counts here; an opening "Bets" by the player does not.
		/// </summary>
		private bool PlayerRaisedOnStreet(HandHistory handHistory, Player player, int street) {
			foreach (Action action in handHistory.PostflopActions[street])
			{
				if (action.PlayerName.Equals(player.PlayerName) && action.SAction.Equals("Raises"))
					return true;
			}
			return false;
		}
		
		/// <summary>
		/// Bets and raises are counted together, so Bets then Raises gives 2 and returns true.
		/// Checks and calls are ignored.
		/// </summary>
		private bool PostflopStreetIsReraised(HandHistory handHistory, int street) {
			int betCount = 0;
			foreach (Action action in handHistory.PostflopActions[street])
			{
				if (action.SAction.Equals("Raises") || action.SAction.Equals("Bets"))
					betCount++;
			}
			return betCount > 1;
		}
		
		/// <summary>
		/// Board cards are cut to two characters each, so every entry starts with its rank
		/// character.
		/// </summary>
		private string GetBottomCardOnStreet(HandHistory handHistory, int street) {
			List<string> allBoardCards = new List<string>();
			allBoardCards.Add(handHistory.CommunityCards[1].Substring(0, 2));
			allBoardCards.Add(handHistory.CommunityCards[1].Substring(2, 2));
			allBoardCards.Add(handHistory.CommunityCards[1].Substring(4, 2));
			if (street >= 2)
				allBoardCards.Add(handHistory.CommunityCards[2].Substring(0, 2));
			if (street >= 3)
				allBoardCards.Add(handHistory.CommunityCards[3].Substring(0, 2));
			// Strict less-than keeps the first card of the lowest rank when ranks tie.
			string bottomCard = allBoardCards[0];
			foreach (string cardString in allBoardCards)
			{
				string card = cardString;
				int compareIndex = Card.AllCardsList.IndexOf(card[0].ToString());
				int currentBottomIndex = Card.AllCardsList.IndexOf(bottomCard[0].ToString());
				if (compareIndex < currentBottomIndex)
					bottomCard = card;
			}
			int bottomCardCount = 0;
			foreach (string cardString in allBoardCards)
			{
				string card = cardString;
				if (card[0].Equals(bottomCard[0]))
					bottomCardCount++;
			}
			// A paired lowest rank yields null, so a board such as a pair of the lowest rank plus
			// one higher card has no bottom card.
			if (bottomCardCount == 1)
				return bottomCard;
			else
				return null;
		}
		
		/// <summary>
		/// Distinct rank characters are selection-sorted by AllCardsList index; the lowest and
		/// highest are dropped, and then any rank that appears more than once on the board is
		/// removed. The returned entries are single rank characters, not full cards. With four
		/// distinct unpaired ranks, the second and third lowest are returned.
		/// </summary>
		private List<string> GetMiddleBoardCardsBetweenTopAndBottom(HandHistory handHistory, int street) {
			List<string> allBoardCards = new List<string>();
			allBoardCards.Add(handHistory.CommunityCards[1].Substring(0, 2));
			allBoardCards.Add(handHistory.CommunityCards[1].Substring(2, 2));
			allBoardCards.Add(handHistory.CommunityCards[1].Substring(4, 2));
			if (street >= 2)
				allBoardCards.Add(handHistory.CommunityCards[2].Substring(0, 2));
			if (street >= 3)
				allBoardCards.Add(handHistory.CommunityCards[3].Substring(0, 2));
			List<string> allBoardCardsRaw = new List<string>();
			foreach (string cardString in allBoardCards)
			{
				string card = cardString;
				if (!allBoardCardsRaw.Contains(card[0].ToString()))
					allBoardCardsRaw.Add(card[0].ToString());
			}
			for (int i = 0; i < allBoardCardsRaw.Count - 1; i++) 
			{
				int minIndex = i;
				for (int j = i + 1; j < allBoardCardsRaw.Count; j++) 
				{
					if (Card.AllCardsList.IndexOf(allBoardCardsRaw[j]) < Card.AllCardsList.IndexOf(allBoardCardsRaw[minIndex]))
					{
						minIndex = j;
					}
				}
				if (minIndex == i)
					continue;
				
				string temporaryValue = allBoardCardsRaw[minIndex];
				allBoardCardsRaw[minIndex] = allBoardCardsRaw[i];
				allBoardCardsRaw[i] = temporaryValue;
			}
			List<string> middleBoardCards = new List<string>();
			// Fewer than three distinct ranks leave nothing between top and bottom, so an empty
			// list is returned.
			if (allBoardCardsRaw.Count <= 2)
				return new List<string>();
			for (int j = 1; j < allBoardCardsRaw.Count - 1; j++) 
			{
				middleBoardCards.Add(allBoardCardsRaw[j]);
			}
			
			for (int j = 0; j < middleBoardCards.Count; j++) 
			{
				string middleBoardCard = middleBoardCards[j];
				int equalCardCount = 0;
				foreach (string cardString in allBoardCards)
				{
					string card = cardString;
					if (card[0].Equals(middleBoardCard[0]))
					{
						middleBoardCard = card;
						equalCardCount++;
					}
				}
				if (equalCardCount > 1)
				{
					middleBoardCards.RemoveAt(j);
					// Stepping j back re-examines the entry that shifted into the removed slot.
					j--;
				}
			}
			return middleBoardCards;
		}
		
		/// <summary>
		/// Works like GetMiddleBoardCardsBetweenTopAndBottom on the flop only, but keeps every
		/// distinct rank except the highest, then removes paired ranks. Three distinct ranks give
		/// the two lowest. A flop with a pair below a higher card gives an empty list, and a pair
		/// above a lower card gives just the lower rank.
		/// </summary>
		private List<string> GetBottomCardsOnFlop(HandHistory handHistory) {
			List<string> allBoardCards = new List<string>();
			allBoardCards.Add(handHistory.CommunityCards[1].Substring(0, 2));
			allBoardCards.Add(handHistory.CommunityCards[1].Substring(2, 2));
			allBoardCards.Add(handHistory.CommunityCards[1].Substring(4, 2));

			List<string> allBoardCardsRaw = new List<string>();
			foreach (string cardString in allBoardCards)
			{
				string card = cardString;
				if (!allBoardCardsRaw.Contains(card[0].ToString()))
					allBoardCardsRaw.Add(card[0].ToString());
			}
			for (int i = 0; i < allBoardCardsRaw.Count - 1; i++) 
			{
				int minIndex = i;
				for (int j = i + 1; j < allBoardCardsRaw.Count; j++) 
				{
					if (Card.AllCardsList.IndexOf(allBoardCardsRaw[j]) < Card.AllCardsList.IndexOf(allBoardCardsRaw[minIndex]))
					{
						minIndex = j;
					}
				}
				if (minIndex == i)
					continue;
				
				string temporaryValue = allBoardCardsRaw[minIndex];
				allBoardCardsRaw[minIndex] = allBoardCardsRaw[i];
				allBoardCardsRaw[i] = temporaryValue;
			}
			List<string> bottomBoardCards = new List<string>();
			if (allBoardCardsRaw.Count < 1)
				return new List<string>();
			for (int j = 0; j < allBoardCardsRaw.Count - 1; j++) 
			{
				bottomBoardCards.Add(allBoardCardsRaw[j]);
			}
			
			for (int j = 0; j < bottomBoardCards.Count; j++) 
			{
				string middleBoardCard = bottomBoardCards[j];
				int equalCardCount = 0;
				foreach (string cardString in allBoardCards)
				{
					string card = cardString;
					if (card[0].Equals(middleBoardCard[0]))
					{
						middleBoardCard = card;
						equalCardCount++;
					}
				}
				if (equalCardCount > 1)
				{
					bottomBoardCards.RemoveAt(j);
					j--;
				}
			}
			return bottomBoardCards;
		}
		
		/// <summary>
		/// Takes the distinct ranks in ascending order and picks index floor(count/2): for 3 ranks
		/// that is index 1, and for 4 or 5 it is index 2, the upper of two middles when the count
		/// is even.
		/// </summary>
		private string GetMiddleCardOnStreet(HandHistory handHistory, int street) {
			List<string> allBoardCards = new List<string>();
			allBoardCards.Add(handHistory.CommunityCards[1].Substring(0, 2));
			allBoardCards.Add(handHistory.CommunityCards[1].Substring(2, 2));
			allBoardCards.Add(handHistory.CommunityCards[1].Substring(4, 2));
			if (street >= 2)
				allBoardCards.Add(handHistory.CommunityCards[2].Substring(0, 2));
			if (street >= 3)
				allBoardCards.Add(handHistory.CommunityCards[3].Substring(0, 2));
			List<string> allBoardCardsRaw = new List<string>();
			foreach (string cardString in allBoardCards)
			{
				string card = cardString;
				if (!allBoardCardsRaw.Contains(card[0].ToString()))
					allBoardCardsRaw.Add(card[0].ToString());
			}
			for (int i = 0; i < allBoardCardsRaw.Count - 1; i++) 
			{
				int minIndex = i;
				for (int j = i + 1; j < allBoardCardsRaw.Count; j++) 
				{
					if (Card.AllCardsList.IndexOf(allBoardCardsRaw[j]) < Card.AllCardsList.IndexOf(allBoardCardsRaw[minIndex]))
					{
						minIndex = j;
					}
				}
				if (minIndex == i)
					continue;
				
				string temporaryValue = allBoardCardsRaw[minIndex];
				allBoardCardsRaw[minIndex] = allBoardCardsRaw[i];
				allBoardCardsRaw[i] = temporaryValue;
			}
			// With fewer than three distinct ranks there is no middle card, so null is returned.
			if (allBoardCardsRaw.Count <= 2)
				return null;
			string middleCard = allBoardCardsRaw[(int)Math.Floor((double)allBoardCardsRaw.Count / 2)];
			int cardCount = 0;
			string middleCardT = null;
			foreach (string cardString in allBoardCards)
			{
				string card = cardString;
				if (card[0].Equals(middleCard[0]))
				{
					middleCardT = card;
					cardCount++;
				}
			}
			// The full two-character card is returned only when its rank appears once on the
			// board; a paired middle rank gives null.
			if (cardCount == 1)
				return middleCardT;
			else
				return null;
		}
		
		/// <summary>
		/// Exactly one preflop "Raises" is required, so a pot with no raise or with a re-raise
		/// returns false.
		/// </summary>
		private bool PotIsSingleRaisedPreflop(HandHistory handHistory) 
		{
			int RaiseCount = 0;
			foreach (Action action in handHistory.PreflopActions)
			{
				if (action.SAction.Equals("Raises"))
					RaiseCount++;
			}
			return RaiseCount == 1;
		}
		
		/// <summary>
		/// Only the player's first action on the street decides the result, so a check followed by
		/// a raise returns false.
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
		/// Any earlier check by the player followed by any later call by the player returns true.
		/// Unlike the check-raise test, other own actions in between do not clear the flag.
		/// </summary>
		private bool PlayerCheckCalledOnStreet(HandHistory handHistory, Player player, int street)
		{
			bool checked_ = false;
			foreach (Action action in handHistory.PostflopActions[street])
			{
				if (action.PlayerName.Equals(player.PlayerName))
				{
					if (action.SAction.Equals("Checks"))
						checked_ = true;
					if (checked_ && action.SAction.Equals("Calls"))
						return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Decided by the player's first action only, so a later bet after a check is not seen.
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
		/// The last preflop raiser is the aggressor; with no preflop raise, the result is false.
		/// </summary>
		private bool PlayerIsPreflopAggressor(HandHistory handHistory, Player player) 
		{
			string lastRaiser = null;
			foreach (Action action in handHistory.PreflopActions)
			{
				if (action.SAction.Equals("Raises"))
					lastRaiser = action.PlayerName;
			}
			return lastRaiser != null && lastRaiser.Equals(player.PlayerName);
		}
		
		/// <summary>
		/// Each time the hero or the given opponent acts, that player's flag is set to whether the
		/// action was a check. The result is true once both latest actions are checks. Other
		/// players are ignored, so hero checks, a third player bets, opponent checks still returns
		/// true.
		/// </summary>
		private bool CheckCheckScenarioOnStreet(HandHistory handHistory, Player strongestOpponentPlayer, int street) {
			bool checkedByHeroFirst = false;
			bool checkedByOpponentFirst = false;
			foreach (Action action in handHistory.PostflopActions[street])
			{
				if (action.PlayerName.Equals(handHistory.HeroName))
				{
					checkedByHeroFirst = action.SAction.Equals("Checks");
					if (checkedByHeroFirst && checkedByOpponentFirst)
						return true;
				} 
				else if (action.PlayerName.Equals(strongestOpponentPlayer.PlayerName))
				{
					checkedByOpponentFirst = action.SAction.Equals("Checks");
					if (checkedByHeroFirst && checkedByOpponentFirst)
						return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Compares only the rank character of each opponent card with the unpaired middle card;
		/// when there is no such card the result is false.
		/// </summary>
		private bool HandHasMiddlePairOnStreet(HandHistory handHistory, int street, string oppCard1, string oppCard2) {
			string middleCardStreet = GetMiddleCardOnStreet(handHistory, street);
			string middleCard = middleCardStreet;
			if (middleCardStreet != null && (oppCard1[0].Equals(middleCard[0]) || oppCard2[0].Equals(middleCard[0])))
			{
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Same test against the unpaired bottom card from GetBottomCardOnStreet.
		/// </summary>
		private bool HandHasBottomPairOnStreet(HandHistory handHistory, int street, string oppCard1, string oppCard2) {
			string bottomCard = GetBottomCardOnStreet(handHistory, street);
			string bottom = bottomCard;
			if (bottomCard != null && (oppCard1[0].Equals(bottom[0]) || oppCard2[0].Equals(bottom[0])))
			{
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Only actions by the hero and the given opponent are considered. heroCalled picks the
		/// direction: true looks for an opponent bet answered by a hero call, false looks for a
		/// hero bet answered by an opponent call. When betOrRaised is set, a raise also counts as
		/// the bet.
		/// </summary>
		private bool BetCallScenarioOnStreet(HandHistory handHistory, int street, Player strongestOpponentPlayer, bool heroCalled, bool betOrRaised) {
			bool betHeroFirst = false;
			bool betOpponentFirst = false;
			foreach (Action action in handHistory.PostflopActions[street])
			{
				if (action.PlayerName.Equals(handHistory.HeroName) || action.PlayerName.Equals(strongestOpponentPlayer.PlayerName))
				{
					string playerAction = action.SAction;
					// The call checks run before the flags are updated, so a call is matched
					// against the other player's previous action.
					if (betOpponentFirst && action.PlayerName.Equals(handHistory.HeroName) && playerAction.Equals("Calls") && heroCalled)
						return true;
					if (betHeroFirst && action.PlayerName.Equals(strongestOpponentPlayer.PlayerName) && playerAction.Equals("Calls") && !heroCalled)
						return true;
					if (action.PlayerName.Equals(handHistory.HeroName))
					{
						betHeroFirst = playerAction.Equals("Bets") || (betOrRaised && playerAction.Equals("Raises"));
						// Each action by one of the two players clears the other's flag, so the
						// call must come directly after the bet among their actions.
						betOpponentFirst = false;
					}
					else
					{
						betOpponentFirst = playerAction.Equals("Bets") || (betOrRaised && playerAction.Equals("Raises"));
						betHeroFirst = false;
					}
				}
			}
			return false;
		}
		
		public List<string> GetEquityCards(HandHistory handHistory, int action) {
			List<string> equityCards = new List<string>();

			return equityCards;
		}

	/// <summary>
	/// hole_cards holds two cards of two characters each, and board_cards is packed the same way.
	/// Street 1 reads three board cards and street 2 reads four; any other street returns 0.
	/// </summary>
	private int drawingOuts(string board_cards, string hole_cards, int street) {

		boardinfo board = new boardinfo();
		int[] hole = new int[2];
		// Slots for cards not yet dealt are set to -1, while earlier slots that board_cards does
		// not cover keep the int default of 0.
		int[] deck = new int[5];

		hole[0] = Talvotor.TranslateCard(hole_cards[0],hole_cards[1]);
		hole[1] = Talvotor.TranslateCard(hole_cards[2],hole_cards[3]);

		if (street == 1) { // turn
			if (board_cards != null && board_cards.Length >= 1) deck[0] = Talvotor.TranslateCard(board_cards[0],board_cards[1]);
			if (board_cards != null && board_cards.Length >= 3) deck[1] = Talvotor.TranslateCard(board_cards[2],board_cards[3]);
			if (board_cards != null && board_cards.Length >= 5) deck[2] = Talvotor.TranslateCard(board_cards[4],board_cards[5]);
			deck[3] = -1;
			deck[4] = -1;
		} else if (street == 2) { // river
			if (board_cards != null && board_cards.Length >= 1) deck[0] = Talvotor.TranslateCard(board_cards[0],board_cards[1]);
			if (board_cards != null && board_cards.Length >= 3) deck[1] = Talvotor.TranslateCard(board_cards[2],board_cards[3]);
			if (board_cards != null && board_cards.Length >= 5) deck[2] = Talvotor.TranslateCard(board_cards[4],board_cards[5]);
			if (board_cards != null && board_cards.Length >= 7) deck[3] = Talvotor.TranslateCard(board_cards[6],board_cards[7]);
			deck[4] = -1;
		} else return 0;

		// Returns 0 when a translated hole card equals one of the first four board slots;
		// otherwise the board analysis fills board before it is scored.
		if ((hole[0] == deck[0]) || (hole[0] == deck[1]) || (hole[0] == deck[2]) || (hole[0] == deck[3]) || 
				(hole[1] == deck[0]) || (hole[1] == deck[1]) || (hole[1] == deck[2]) || (hole[1] == deck[3])) {
			return 0;
		} else Talvotor.AnalyzeBoard(hole[0],hole[1],deck[0],deck[1],deck[2],deck[3],deck[4],board);

		int madehandv = 0;
		int drawhandv = 0;
		int holesusedv = 0;
		int oppv = 0;

		// make hands
		if ((board.samesuitcards >= 3) || (board.ifmadestraights)) {
			// Made-hand weight applies only when the board holds three or more same-suit cards or
			// made straights. Three of a kind is weighted by street and two pair gets 4.
			if (board.madehand == postflophand.k3ofKind) {
				if (street == 1) madehandv = 7;
				else if (street == 2) madehandv = 10;
			} else if (board.madehand == postflophand.k2Pair) {
				madehandv = 4;
			}
		}
	
		// draw hands
		if ((board.madehand != postflophand.nothing) && (board.madehand != postflophand.k4ofKind) && (board.madehand != postflophand.kFullHouse) && 
         		 (board.madehand != postflophand.kFlush) && (board.samesuitcards < 4)) {
			// The draw weights are reached only for made hands other than nothing, quads, full
			// house or flush, with fewer than four same-suit cards. Branches split on drawtype 2
			// versus any other drawtype.
			if ((board.ifstraightflushdraw && board.drawtype != 2) || (board.ifflushdraw && board.drawflushcardsmissing == 1 && board.ifstraightdraw && board.drawtype != 2)) {
				drawhandv = 9;
				if ((board.madehand != postflophand.kStraight) && (board.samesuitcards < 3)) holesusedv = 6;
			} else if ((board.ifstraightflushdraw && board.drawtype == 2) || (board.ifflushdraw && board.drawflushcardsmissing == 1 && board.ifstraightdraw && board.drawtype == 2)) {
				drawhandv = 9;
				if ((board.madehand != postflophand.kStraight) && (board.samesuitcards < 3)) holesusedv = 3;
			} else {
				if (board.ifflushdraw && board.drawflushcardsmissing == 1) drawhandv = 9;
				else if (board.ifstraightdraw && board.drawtype != 2 && board.madehand != postflophand.kStraight  && board.samesuitcards < 3) holesusedv = 8;
				else if (board.ifstraightdraw && board.drawtype == 2 && board.madehand != postflophand.kStraight && board.samesuitcards < 3) holesusedv = 4;
			}
		}

		// holes used
		if (board.madehand == postflophand.kPair) {
			// This weight comes from how many hole cards the pair uses, or, with no pair, from
			// whether boardhigher1 and boardhigher2 are zero.
			if (board.holesused == 2) oppv = 2;
			else if (board.holesused == 1) oppv = 5;
		} else if (board.madehand == postflophand.kNoPair) {
			if (board.boardhigher1 == 0 && board.boardhigher2 == 0) oppv = 6;
			else if (board.boardhigher1 == 0 || board.boardhigher2 == 0) oppv = 3;
		}		

		// opponent
		if (board.samesuitcards == 4) oppv = 0;
		else if (board.samesuitcards == 3) oppv -= 2;
		else if (board.samesuitcards == 2) oppv--;

		// This step follows the same-suit reductions just above. Example: no pair with both
		// boardhigher values zero gives 6; three same-suit cards lower it to 4, and made straights
		// lower it to 3.
		if (board.ifmadestraights) oppv--;

		// The clamp keeps the suit and straight reductions from making this part negative.
		if (oppv < 0) oppv = 0;

		// All four parts are non-negative, so the result lies between 0 and 21. For example, 7 + 9
		// + 6 + 0 = 22 is capped at 21.
		return Math.Min(madehandv+drawhandv+holesusedv+oppv,21);
	}
    }
}
