/*
 * Decides whether a player shows a losing pattern in one spot by filtering their hands twice and
 * comparing the margin of each filtered set. Evaluate first gathers hands that pass
 * IsPreflopRaiseHand. Only when that set's Margin is negative does it gather a second set with
 * IsFlopContinuationBetMade, and it returns the first negative set its checks reach. Both results
 * share one label and each gets its own tag. The label is announced through RaiseMessage before
 * any collection runs.
 */
using System;
using System.Runtime.CompilerServices;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using CalleDor._5;
using Categories;
using HoldemHandFilters;
using CollectionHelpers;

namespace App.PokerSpots
{
	internal partial class LeakFinding
	{
		/// <summary>
		/// Returns null when the preflop Margin is not negative, so a margin of exactly zero counts
		/// as no finding, and the flop set is never built in that case. Every filter argument is
		/// passed unchanged to both CollectMatchingHands calls, so both sets cover the same stake,
		/// options, player, date range and count.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static LeakFinding Evaluate(Stake stake, bool optionA, bool optionB, bool optionC, string playerName, bool optionD, DateTime startDate, DateTime endDate, int count)
		{
			string label;
			LeakFinding preflopFinding;
			LeakFinding cbetFinding;
			string preflopTag;
			string cbetTag;
			// The label is fetched once and reused for the message and for both findings.
			label = StringTable.StringTable.GetString2(805612);
			RaiseMessage(label);
			preflopTag = StringTable.StringTable.GetString2(805728);
			cbetTag = StringTable.StringTable.GetString2(805740);
			preflopFinding = CollectMatchingHands(new HandFilter(IsPreflopRaiseHand), stake, optionA, optionB, optionC, playerName, optionD, startDate, endDate, count);
			preflopFinding.Label = label;
			AddTag(preflopFinding, preflopTag);
			// For example, a preflop Margin of -0.5 leads on to the flop check, while 0.0 or 1.2
			// ends at the null return below.
			if (preflopFinding.Margin < 0.0)
			{
				cbetFinding = CollectMatchingHands(new HandFilter(IsFlopContinuationBetMade), stake, optionA, optionB, optionC, playerName, optionD, startDate, endDate, count);
				cbetFinding.Label = label;
				AddTag(cbetFinding, cbetTag);
				// A negative flop margin takes priority over the preflop one. Otherwise the
				// preflop finding, already known to be negative, is returned.
				if (cbetFinding.Margin < 0.0)
				{
					return cbetFinding;
				}
				return preflopFinding;
			}
			return null;
		}

		/// <summary>
		/// Accepts a hand only if every condition holds: the preflop facing-player mapping is 1 or
		/// 2, the seat is middle position, cutoff or button, the hole-card string is one of a fixed
		/// list read from the string table, and the player voluntarily put money in. The result is
		/// then whether the player raised preflop, so a hand that only called returns false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsPreflopRaiseHand(IHM2PlayerHand hand)
		{
			if (PreflopHandFilters.MapPreflopFacingPlayer(hand) == 1 || PreflopHandFilters.MapPreflopFacingPlayer(hand) == 2)
			{
				// The && chain stops at the first failing test, so the long hole-card list is
				// built only for hands seated in one of the three positions, and DidVPIP is read
				// only after both membership checks pass.
				if (WindowUtilities.ContainsObject((object)HandResult.GetSeatPosition(hand), new object[] { HandResult.SeatPosition.MiddlePosition, HandResult.SeatPosition.Cutoff, HandResult.SeatPosition.Button }) && WindowUtilities.ContainsObject(hand.HoleCardString, new string[] { StringTable.StringTable.GetString2(805752), StringTable.StringTable.GetString2(805762), StringTable.StringTable.GetString2(805772), StringTable.StringTable.GetString2(805782), StringTable.StringTable.GetString2(805792), StringTable.StringTable.GetString2(805802), StringTable.StringTable.GetString2(805812), StringTable.StringTable.GetString2(805822), StringTable.StringTable.GetString2(805832), StringTable.StringTable.GetString2(805842), StringTable.StringTable.GetString2(805852), StringTable.StringTable.GetString2(805862), StringTable.StringTable.GetString2(805872), StringTable.StringTable.GetString2(805882), StringTable.StringTable.GetString2(805892), StringTable.StringTable.GetString2(805902), StringTable.StringTable.GetString2(805912), StringTable.StringTable.GetString2(805922), StringTable.StringTable.GetString2(805932), StringTable.StringTable.GetString2(805942), StringTable.StringTable.GetString2(805952), StringTable.StringTable.GetString2(805962), StringTable.StringTable.GetString2(805972), StringTable.StringTable.GetString2(805982), StringTable.StringTable.GetString2(805992), StringTable.StringTable.GetString2(806002), StringTable.StringTable.GetString2(806012), StringTable.StringTable.GetString2(806022), StringTable.StringTable.GetString2(806032), StringTable.StringTable.GetString2(806042), StringTable.StringTable.GetString2(806052), StringTable.StringTable.GetString2(806062), StringTable.StringTable.GetString2(806072), StringTable.StringTable.GetString2(806082), StringTable.StringTable.GetString2(806092), StringTable.StringTable.GetString2(806102), StringTable.StringTable.GetString2(806112), StringTable.StringTable.GetString2(806122), StringTable.StringTable.GetString2(806132), StringTable.StringTable.GetString2(806142), StringTable.StringTable.GetString2(806152), StringTable.StringTable.GetString2(806162), StringTable.StringTable.GetString2(806172), StringTable.StringTable.GetString2(806182), StringTable.StringTable.GetString2(806192), StringTable.StringTable.GetString2(806202), StringTable.StringTable.GetString2(806212), StringTable.StringTable.GetString2(806222), StringTable.StringTable.GetString2(806232), StringTable.StringTable.GetString2(806242), StringTable.StringTable.GetString2(806252), StringTable.StringTable.GetString2(806262), StringTable.StringTable.GetString2(806272), StringTable.StringTable.GetString2(806282), StringTable.StringTable.GetString2(806292), StringTable.StringTable.GetString2(806302), StringTable.StringTable.GetString2(806312), StringTable.StringTable.GetString2(806322), StringTable.StringTable.GetString2(806332), StringTable.StringTable.GetString2(806342), StringTable.StringTable.GetString2(806352), StringTable.StringTable.GetString2(806362), StringTable.StringTable.GetString2(806372), StringTable.StringTable.GetString2(806382), StringTable.StringTable.GetString2(806392), StringTable.StringTable.GetString2(806402), StringTable.StringTable.GetString2(806412), StringTable.StringTable.GetString2(806422), StringTable.StringTable.GetString2(806432), StringTable.StringTable.GetString2(806442), StringTable.StringTable.GetString2(806452), StringTable.StringTable.GetString2(806462), StringTable.StringTable.GetString2(806472), StringTable.StringTable.GetString2(806482), StringTable.StringTable.GetString2(806492), StringTable.StringTable.GetString2(806502), StringTable.StringTable.GetString2(806512), StringTable.StringTable.GetString2(806522), StringTable.StringTable.GetString2(806532), StringTable.StringTable.GetString2(806542), StringTable.StringTable.GetString2(806552), StringTable.StringTable.GetString2(806562), StringTable.StringTable.GetString2(806572), StringTable.StringTable.GetString2(806582), StringTable.StringTable.GetString2(806592), StringTable.StringTable.GetString2(806602), StringTable.StringTable.GetString2(806612), StringTable.StringTable.GetString2(806622), StringTable.StringTable.GetString2(806632), StringTable.StringTable.GetString2(806642), StringTable.StringTable.GetString2(806652), StringTable.StringTable.GetString2(806662), StringTable.StringTable.GetString2(806672), StringTable.StringTable.GetString2(806682), StringTable.StringTable.GetString2(806692), StringTable.StringTable.GetString2(806702), StringTable.StringTable.GetString2(806712), StringTable.StringTable.GetString2(806722), StringTable.StringTable.GetString2(806732), StringTable.StringTable.GetString2(806742), StringTable.StringTable.GetString2(806752), StringTable.StringTable.GetString2(806762), StringTable.StringTable.GetString2(806772), StringTable.StringTable.GetString2(806782), StringTable.StringTable.GetString2(806792), StringTable.StringTable.GetString2(806802), StringTable.StringTable.GetString2(806812), StringTable.StringTable.GetString2(806822), StringTable.StringTable.GetString2(806832), StringTable.StringTable.GetString2(806842) }) && hand.DidVPIP)
				{
					return hand.DidPFR;
				}
			}
			// Hands outside the accepted facing-player values, or failing any of the inner tests,
			// fall through to here.
			return false;
		}
	}
}
