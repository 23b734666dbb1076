/*
 * Splits the hands currently selected in the module into numbered buckets, one per hand pattern,
 * and supplies a street-to-index mapping and table-backed message text for the same filters.
 * SplitHandsIntoBuckets first narrows the shared selection through HandQuery using the caller's
 * options, dates, text, stake and filter number. It then orders the surviving hands by game number
 * and runs each one through 52 predicate tests in a fixed sequence, copying the hand into every
 * bucket whose test holds. GetStreetIndex turns a street value into a small index, with -1 for
 * anything that is not a playable street. The message getters fetch strings from StringTable, and
 * the player variants put the current session's player ID between a prefix string and a suffix
 * string.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using CalleDor._5;
using PlayerSession;
using HandQueries;

namespace HoldemHandFilters
{
	internal partial class PreflopHandFilters
	{
		/// <summary>
		/// Returns bucketCount collections in which bucket k holds the hands that pass the k-th
		/// test below. A hand can land in several buckets or in none. The tests fill indices 0
		/// through 51, so bucketCount must be at least 52. With fewer, the first hand that passes a
		/// test whose index is past the end throws ArgumentOutOfRangeException. Buckets beyond 51
		/// are created but stay empty. With no selected hands, or none left after filtering, every
		/// bucket comes back empty.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<BlockingCollection<IHM2PlayerHand>> SplitHandsIntoBuckets(int bucketCount, bool primaryOption, bool secondaryOption, bool extraOption, int filterNumber, DateTime startDate, DateTime endDate, string filterText, Stake stake)
		{
			// Reads the shared selection from the module singleton. This method only reads it:
			// nothing here adds hands to it or takes hands from it.
			BlockingCollection<IHM2PlayerHand> orderedPlayerHands = LeakBusterModule.Instance.SelectedPlayerHands;
			// The selection is copied into a List before FilterHandsFromList sees it. The third
			// flag passed is always the negation of primaryOption, so those two never arrive with
			// the same value. ToArray completes the filtering before the sort. The survivors are
			// then ordered by ascending GameNumber: hands numbered 30, 10 and 20 come out as 10,
			// 20, 30. Because LINQ OrderBy is stable, equal numbers keep their filtered order.
			List<IHM2PlayerHand> list = (from hand in HandQuery.FilterHandsFromList(primaryOption, secondaryOption, !primaryOption, extraOption, startDate, endDate, filterText, stake, filterNumber, (from game in orderedPlayerHands
			select game).ToList<IHM2PlayerHand>()).ToArray<IHM2PlayerHand>()
				   orderby hand.GameNumber
				   select hand).ToList<IHM2PlayerHand>();
			// Each bucket is its own BlockingCollection whose default store is a ConcurrentQueue.
			// Items are therefore enumerated in the order they were added, which keeps every
			// bucket sorted by game number.
			List<BlockingCollection<IHM2PlayerHand>> list2 = new List<BlockingCollection<IHM2PlayerHand>>();
			for (int i = 0; i < bucketCount; i++)
			{
				list2.Add(new BlockingCollection<IHM2PlayerHand>());
			}
			// Every test runs for every hand with no early exit, so the work is the hand count
			// times 52 checks. A bucket's index comes only from where its test sits in this
			// sequence. Moving, removing or inserting a test shifts the index at which consumers
			// find that pattern.
			foreach (IHM2PlayerHand iHM2PlayerHand in list)
			{
				// The options, dates, text and stake passed in act only through
				// FilterHandsFromList. Each test below receives just the hand, and flag is simply
				// overwritten by each result in turn.
				bool flag  = IsMadeHandOnAllStreetsShowdown(iHM2PlayerHand);
				if (flag)
				{
					// Index 0 comes from the first test. Every later block has the same shape,
					// with the next test feeding the next index.
					list2[0].Add(iHM2PlayerHand);
				}
				flag = IsFlopSingleRaiserPlay(iHM2PlayerHand);
				if (flag)
				{
					list2[1].Add(iHM2PlayerHand);
				}
				flag = IsTurnMadeHandShowdownSpot(iHM2PlayerHand);
				if (flag)
				{
					list2[2].Add(iHM2PlayerHand);
				}
				flag = IsTurnMadeHandCheckedDown(iHM2PlayerHand);
				if (flag)
				{
					list2[3].Add(iHM2PlayerHand);
				}
				flag = IsHeadsUpFlopSeen(iHM2PlayerHand);
				if (flag)
				{
					list2[4].Add(iHM2PlayerHand);
				}
				flag = IsHeadsUpCallerFlop(iHM2PlayerHand);
				if (flag)
				{
					list2[5].Add(iHM2PlayerHand);
				}
				flag = IsMultiwayFlopCallerSpot(iHM2PlayerHand);
				if (flag)
				{
					list2[6].Add(iHM2PlayerHand);
				}
				// This result does not gate the tests that follow. Indices 8 to 10 are computed
				// independently, whether or not this one holds.
				flag = HasSelectedHoleCards(iHM2PlayerHand);
				if (flag)
				{
					list2[7].Add(iHM2PlayerHand);
				}
				flag = IsSelectedHoleCardsThreeBetFlop(iHM2PlayerHand);
				if (flag)
				{
					list2[8].Add(iHM2PlayerHand);
				}
				flag = IsSelectedHoleCardsHeadsUpOpen(iHM2PlayerHand);
				if (flag)
				{
					list2[9].Add(iHM2PlayerHand);
				}
				flag = IsSelectedHoleCardsThreeBetCall(iHM2PlayerHand);
				if (flag)
				{
					list2[10].Add(iHM2PlayerHand);
				}
				flag = IsFlopFlushDrawRaiserSpot(iHM2PlayerHand);
				if (flag)
				{
					list2[11].Add(iHM2PlayerHand);
				}
				flag = IsFlopFlushDrawCallerSpot(iHM2PlayerHand);
				if (flag)
				{
					list2[12].Add(iHM2PlayerHand);
				}
				flag = IsFlopStraightDrawSpot(iHM2PlayerHand);
				if (flag)
				{
					list2[13].Add(iHM2PlayerHand);
				}
				flag = IsPfrFlopContinuationBetSpot(iHM2PlayerHand);
				if (flag)
				{
					list2[14].Add(iHM2PlayerHand);
				}
				flag = IsFlopSetFacingRaise(iHM2PlayerHand);
				if (flag)
				{
					list2[15].Add(iHM2PlayerHand);
				}
				flag = IsPfrContinuationSpot(iHM2PlayerHand);
				if (flag)
				{
					list2[16].Add(iHM2PlayerHand);
				}
				flag = IsFlopNoDrawCbetSpot(iHM2PlayerHand);
				if (flag)
				{
					list2[17].Add(iHM2PlayerHand);
				}
				flag = IsFlopCallerBarrelSpot(iHM2PlayerHand);
				if (flag)
				{
					list2[18].Add(iHM2PlayerHand);
				}
				flag = IsTurnBarrelAfterPfrSpot(iHM2PlayerHand);
				if (flag)
				{
					list2[19].Add(iHM2PlayerHand);
				}
				// Indices 20 through 34 come from tests named for preflop actions and ranges.
				// Nothing here makes them exclusive, so a hand that passes several of them is
				// added to each of those buckets.
				flag = IsPreflopThreeBetter(iHM2PlayerHand);
				if (flag)
				{
					list2[20].Add(iHM2PlayerHand);
				}
				flag = IsPreflopThreeBetCaller(iHM2PlayerHand);
				if (flag)
				{
					list2[21].Add(iHM2PlayerHand);
				}
				flag = IsPremiumThreeBetHand(iHM2PlayerHand);
				if (flag)
				{
					list2[22].Add(iHM2PlayerHand);
				}
				flag = IsBroadPreflopRange(iHM2PlayerHand);
				if (flag)
				{
					list2[23].Add(iHM2PlayerHand);
				}
				flag = IsEarlyPositionRaiseRange(iHM2PlayerHand);
				if (flag)
				{
					list2[24].Add(iHM2PlayerHand);
				}
				flag = IsThreeBetFromLatePosition(iHM2PlayerHand);
				if (flag)
				{
					list2[25].Add(iHM2PlayerHand);
				}
				flag = IsThreeBetHandSubset(iHM2PlayerHand);
				if (flag)
				{
					list2[26].Add(iHM2PlayerHand);
				}
				flag = IsThreeBetPremiumHand(iHM2PlayerHand);
				if (flag)
				{
					list2[27].Add(iHM2PlayerHand);
				}
				flag = IsPreflopThreeBetCall(iHM2PlayerHand);
				if (flag)
				{
					list2[28].Add(iHM2PlayerHand);
				}
				flag = IsThreeBetRangeHand(iHM2PlayerHand);
				if (flag)
				{
					list2[29].Add(iHM2PlayerHand);
				}
				flag = IsPreflopColdCall(iHM2PlayerHand);
				if (flag)
				{
					list2[30].Add(iHM2PlayerHand);
				}
				flag = IsColdCallOnSelectedHands(iHM2PlayerHand);
				if (flag)
				{
					list2[31].Add(iHM2PlayerHand);
				}
				flag = IsColdCallVersusRaise(iHM2PlayerHand);
				if (flag)
				{
					list2[32].Add(iHM2PlayerHand);
				}
				flag = DidFourBet(iHM2PlayerHand);
				if (flag)
				{
					list2[33].Add(iHM2PlayerHand);
				}
				flag = IsPreflopThreeBetPremium(iHM2PlayerHand);
				if (flag)
				{
					list2[34].Add(iHM2PlayerHand);
				}
				flag = IsFlopPairFacingContinuationBet(iHM2PlayerHand);
				if (flag)
				{
					list2[35].Add(iHM2PlayerHand);
				}
				flag = IsFlopComboDraw(iHM2PlayerHand);
				if (flag)
				{
					list2[36].Add(iHM2PlayerHand);
				}
				flag = IsRiverMediumStrengthHand(iHM2PlayerHand);
				if (flag)
				{
					list2[37].Add(iHM2PlayerHand);
				}
				flag = IsRiverStrongHand(iHM2PlayerHand);
				if (flag)
				{
					list2[38].Add(iHM2PlayerHand);
				}
				flag = IsFlopCallerOfContinuationBet(iHM2PlayerHand);
				if (flag)
				{
					list2[39].Add(iHM2PlayerHand);
				}
				flag = IsSpecificHoleCardsHand(iHM2PlayerHand);
				if (flag)
				{
					list2[40].Add(iHM2PlayerHand);
				}
				// This test gets only the hand. Any stack-depth threshold is decided inside it,
				// not by an argument to this method.
				flag = IsShortStackPreflopLimpHand(iHM2PlayerHand);
				if (flag)
				{
					list2[41].Add(iHM2PlayerHand);
				}
				flag = IsRiverSpecificMadeHand(iHM2PlayerHand);
				if (flag)
				{
					list2[42].Add(iHM2PlayerHand);
				}
				flag = IsColdCallVsEarlyRaise(iHM2PlayerHand);
				if (flag)
				{
					list2[43].Add(iHM2PlayerHand);
				}
				flag = IsColdCallVsMiddleRaise(iHM2PlayerHand);
				if (flag)
				{
					list2[44].Add(iHM2PlayerHand);
				}
				flag = IsFullContinuationBetLine(iHM2PlayerHand);
				if (flag)
				{
					list2[45].Add(iHM2PlayerHand);
				}
				flag = IsRiverValueLine(iHM2PlayerHand);
				if (flag)
				{
					list2[46].Add(iHM2PlayerHand);
				}
				flag = IsPassiveRiverLine(iHM2PlayerHand);
				if (flag)
				{
					list2[47].Add(iHM2PlayerHand);
				}
				flag = IsFlopPatternLine(iHM2PlayerHand);
				if (flag)
				{
					list2[48].Add(iHM2PlayerHand);
				}
				flag = IsAllPassiveLine(iHM2PlayerHand);
				if (flag)
				{
					list2[49].Add(iHM2PlayerHand);
				}
				flag = IsFlopBetThenPassive(iHM2PlayerHand);
				if (flag)
				{
					list2[50].Add(iHM2PlayerHand);
				}
				// Index 51 is the last bucket filled, which is what sets the minimum bucketCount
				// of 52.
				flag = IsFlopCallThenPassive(iHM2PlayerHand);
				if (flag)
				{
					list2[51].Add(iHM2PlayerHand);
				}
			}
			// The buckets are returned without CompleteAdding, so they still accept further Add
			// calls. Callers read each bucket by the index its test assigns above.
			return list2;
		}

		/// <summary>
		/// Maps streets to 0 through 4 in the order they are dealt, so a larger index means a later
		/// street: Flop gives 1, Turn gives 2, Showdown gives 4. Unknown gives -1, and so does any
		/// value without a case, including an integer cast to StreetType outside the defined
		/// members.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetStreetIndex(StreetType streetType)
		{
			switch (streetType)
			{
			case StreetType.Unknown:
				return -1;
			case StreetType.Preflop:
				return 0;
			case StreetType.Flop:
				return 1;
			case StreetType.Turn:
				return 2;
			case StreetType.River:
				return 3;
			case StreetType.Showdown:
				return 4;
			}
			// Reached for any value not matched above, giving the same -1 as Unknown so callers
			// check a single sentinel.
			return -1;
		}

		/// <summary>
		/// Each GetMessage method returns one fixed StringTable entry looked up by its integer key.
		/// The key is the only link between a method and its text, so changing the key changes the
		/// message shown.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetMessage01()
		{
			return StringTable.StringTable.GetString2(543902);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetMessage02()
		{
			return StringTable.StringTable.GetString2(544292);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetMessage03()
		{
			return StringTable.StringTable.GetString2(545052);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetMessage04()
		{
			return StringTable.StringTable.GetString2(546012);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetMessage05()
		{
			return StringTable.StringTable.GetString2(546984);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetMessage06()
		{
			return StringTable.StringTable.GetString2(547266);
		}

		/// <summary>
		/// Each GetPlayerMessage method builds its result from three parts: a table prefix,
		/// SessionState.CurrentPlayerID and a table suffix. The player ID is read on every call,
		/// not cached, so the text follows whichever player the session holds at that moment.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage01()
		{
			// If CurrentPlayerID is a null reference, C# string concatenation puts nothing between
			// prefix and suffix rather than throwing.
			return StringTable.StringTable.GetString2(547738) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(547758);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetMessage07()
		{
			return StringTable.StringTable.GetString2(548170);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage02()
		{
			return StringTable.StringTable.GetString2(548630) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(548650);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage03()
		{
			return StringTable.StringTable.GetString2(549068) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(549088);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage04()
		{
			return StringTable.StringTable.GetString2(549510) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(549530);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage05()
		{
			return StringTable.StringTable.GetString2(550090) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(550110);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage06()
		{
			return StringTable.StringTable.GetString2(550670) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(550690);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage07()
		{
			return StringTable.StringTable.GetString2(551472) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(551492);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage08()
		{
			return StringTable.StringTable.GetString2(552244) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(552264);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage09()
		{
			return StringTable.StringTable.GetString2(552936) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(552956);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage10()
		{
			return StringTable.StringTable.GetString2(553398) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(553416);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage11()
		{
			return StringTable.StringTable.GetString2(553904) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(553924);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage12()
		{
			return StringTable.StringTable.GetString2(554574) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(554594);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage13()
		{
			return StringTable.StringTable.GetString2(555654) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(555674);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage14()
		{
			return StringTable.StringTable.GetString2(555968) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(555988);
		}

		/// <summary>
		/// This getter sits among the player variants but takes no player ID; its text is the table
		/// entry alone.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetMessage08()
		{
			return StringTable.StringTable.GetString2(556172);
		}

		/// <summary>
		/// The prefix and suffix are separate lookups, so either half can change in the table
		/// without touching this code.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage15()
		{
			return StringTable.StringTable.GetString2(557102) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(557122);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage16()
		{
			return StringTable.StringTable.GetString2(559120) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(559140);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage17()
		{
			return StringTable.StringTable.GetString2(561210) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(561230);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage18()
		{
			return StringTable.StringTable.GetString2(561854) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(561874);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage19()
		{
			return StringTable.StringTable.GetString2(562562) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(562582);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage20()
		{
			return StringTable.StringTable.GetString2(563270) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(563290);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage21()
		{
			return StringTable.StringTable.GetString2(563984) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(564004);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage22()
		{
			return StringTable.StringTable.GetString2(565984) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(566006);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage23()
		{
			return StringTable.StringTable.GetString2(568684) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(568706);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage24()
		{
			return StringTable.StringTable.GetString2(569626) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(569646);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage25()
		{
			return StringTable.StringTable.GetString2(570134) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(570154);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage26()
		{
			return StringTable.StringTable.GetString2(572038) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(572058);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage27()
		{
			return StringTable.StringTable.GetString2(573942) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(573962);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage28()
		{
			return StringTable.StringTable.GetString2(574312) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(574332);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage29()
		{
			return StringTable.StringTable.GetString2(574516) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(574536);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage30()
		{
			return StringTable.StringTable.GetString2(576524) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(576544);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage31()
		{
			return StringTable.StringTable.GetString2(577066) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(577086);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage32()
		{
			return StringTable.StringTable.GetString2(577638) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(577658);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage33()
		{
			return StringTable.StringTable.GetString2(578166) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(578186);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage34()
		{
			return StringTable.StringTable.GetString2(578582) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(578602);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage35()
		{
			return StringTable.StringTable.GetString2(578810) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(578830);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage36()
		{
			return StringTable.StringTable.GetString2(579670) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(579690);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage37()
		{
			// Same three-part shape as every other player message; only the two table keys differ.
			return StringTable.StringTable.GetString2(580154) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(580202);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetPlayerMessage38()
		{
			return StringTable.StringTable.GetString2(580924) + SessionState.CurrentPlayerID + StringTable.StringTable.GetString2(580972);
		}
	}
}
