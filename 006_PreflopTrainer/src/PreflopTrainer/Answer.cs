/*
 * Answers a preflop question for the player in seat 0 of a PreflopTable, by one of two routes. The
 * grid route turns the betting situation into a row (GetRowIndex) and the two hole cards into one
 * of 76 hand classes. It then reads an action code from Bootstrapper.CellGrid and an advice line
 * from the encrypted text. The matrix route builds hashtable keys from position and card ranks,
 * picks a row of the stored int[,] by the scenario label from getActionVsPosition, and then
 * applies a fixed series of overrides for position 2. The public methods serve the same matrix
 * tables to outside callers, and each one first passes checkAssembly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using PreflopSimulation;
using Poker.Seating;
using App.Bootstrap;
using Resources2;
using SecureFile;

namespace PreflopTrainer
{
/// <summary>
/// Result of one lookup, plus static helpers that compute it. Instances are only created inside
/// this class, and each helper fills a fresh one.
/// </summary>
public class Answer
{
	/// <summary>
	/// Two action codes taken from columns 0 and 1 of the chosen chart row. The constructor sets
	/// both to -1, and the override passes treat -1 as "no chart value".
	/// </summary>
	public int[] CorrectActions;
	/// <summary>
	/// Advice text for the answer. The override passes clear it whenever they replace the chart's
	/// actions.
	/// </summary>
	public string Advice;
	public string Hint;
	
	/// <summary>
	/// Maps the betting situation to a row of CellGrid and ScratchGrid. The position category picks
	/// a block, and raise count, active player count and last raiser position pick a situation
	/// within it. Situations are spaced five rows apart, and ScenarioIndex is added as an offset,
	/// so rows from different situations overlap unless ScenarioIndex stays below 5. Example:
	/// category 1, no raises, ActiveCount 1 gives ScenarioIndex + 20.
	/// </summary>
	internal static int GetRowIndex(PreflopTable o)
	{
		int table = o.Seats[0].GetPositionCategory();
		// Stays 0 if no branch matches. In the category 1 and 2 no-raise branches that can only
		// happen for a negative ActiveCount.
		int mtt = 0;
		
		if (table==0)
		{
			// With no active players the raise count is never checked, so category 0 with
			// ActiveCount 0 always maps to the first block.
			if (o.ActiveCount==0)
				mtt = o.ScenarioIndex;
			else if (o.RaiseEvents.Count==0)
				mtt = o.ScenarioIndex + 5;
			else
				mtt = o.ScenarioIndex + 10;
		}
		else if (table==1)
		{
			if (o.RaiseEvents.Count==0)
			{
				if (o.ActiveCount==0)
					mtt = o.ScenarioIndex + 15;
				else if (o.ActiveCount==1)
					mtt = o.ScenarioIndex + 20;
				else if (o.ActiveCount>1)
					mtt = o.ScenarioIndex + 25;
			} else {
				// Any other mix with at least one raise, including ActiveCount 0 or ActiveCount
				// above 1, falls to the +40 block.
				if (o.ActiveCount==1 && o.RaiseEvents.Count==1)
					mtt = o.ScenarioIndex + 30;
				else if (o.ActiveCount==1 && o.RaiseEvents.Count>1)
					mtt = o.ScenarioIndex + 35;
				else
					mtt = o.ScenarioIndex + 40;
			}
		}
		else if (table==2)
		{
			if (o.RaiseEvents.Count==0)
			{
				if (o.ActiveCount==0)
					mtt = o.ScenarioIndex + 45;
				else if (o.ActiveCount==1)
					mtt = o.ScenarioIndex + 50;
				else if (o.ActiveCount<4)
					mtt = o.ScenarioIndex + 55;
				else
					mtt = o.ScenarioIndex + 60;
			}
			else if (o.RaiseEvents.Count==1)
			{
				if (o.ActiveCount==1)
				{
					// A single caller facing one raise is split by the raiser's position: values 3
					// and 4 go to one block, every other value to the next.
					if (o.LastRaiserPosition==3 || o.LastRaiserPosition==4)
						mtt = o.ScenarioIndex + 65;
					else
						mtt = o.ScenarioIndex + 70;
				}
				else if (o.ActiveCount<4)
					mtt = o.ScenarioIndex + 75;
				else
					mtt = o.ScenarioIndex + 80;
			}
			else
				mtt = o.ScenarioIndex + 85;
		}
		else if (table==3)
		{
			if (o.RaiseEvents.Count==0)
			{
				if (o.ActiveCount<3)
					mtt = o.ScenarioIndex + 90;
				else
					mtt = o.ScenarioIndex + 95;
			}
			else if (o.RaiseEvents.Count==1)
			{
				if (o.ActiveCount==1)
				{
					// Here the raiser test is a range: positions 3 through 7 go to +100,
					// everything else to +105.
					if (o.LastRaiserPosition>=3 && o.LastRaiserPosition<=7)
						mtt = o.ScenarioIndex + 100;
					else
						mtt = o.ScenarioIndex + 105;
				} else
					mtt = o.ScenarioIndex + 110;
			}
			else
				mtt = o.ScenarioIndex + 115;
		}
		else
		{
			// Every position category other than 0 to 3 uses this last group of blocks, which ends
			// at ScenarioIndex + 150.
			if (o.RaiseEvents.Count==0)
			{
				if (o.ActiveCount<5)
					mtt = o.ScenarioIndex + 120;
				else
					mtt = o.ScenarioIndex + 125;
			}
			else if (o.RaiseEvents.Count==1)
			{
				if (o.ActiveCount==1)
				{
					if (o.LastRaiserPosition>=3 && o.LastRaiserPosition<=7)
						mtt = o.ScenarioIndex + 130;
					else
						mtt = o.ScenarioIndex + 135;
				}
				else
				{
					if (o.ActiveCount<4)
						mtt = o.ScenarioIndex + 140;
					else
						mtt = o.ScenarioIndex + 145;
				}
			}
			else
				mtt = o.ScenarioIndex + 150;
		}
		
		return(mtt);
	}
	
	/// <summary>
	/// Sorts the two hole cards into one of 76 classes (0 to 75) by checking them in a fixed order
	/// from strongest pair down. Order matters. For example, Ah 9d matches the A9 test first and
	/// gets 10. Suited aces below nine reach the Axs test and get 11. Offsuit aces below nine fall
	/// through to 73, other suited hands to 74, and everything else to 75. Example: Ks 5s gets 21,
	/// Ah 4d gets 73, 7c 2c gets 74.
	/// </summary>
	internal static int GetHoleCardIndex(PreflopTable o)
	{
		// Ranks run 2 to 14 with the ace as 14, judging by the tests below. card1 and card2 are
		// not sorted, so most tests check both orders.
		int a = 0, rhi, rlo, chi, clo;
		
		rhi = o.Seats[0].Status.FirstCard.Slot;
		rlo = o.Seats[0].Status.SecondCard.Slot;
		chi = o.Seats[0].Status.FirstCard.Index;
		clo = o.Seats[0].Status.SecondCard.Index;
		
		//AA
		if (rhi==14 && rlo==14)
			a = 0;
		//AK
		else if ((rhi==14 && rlo==13) || (rlo==14 && rhi==13))
			a = chi==clo ? 1 : 2;
		//AQ
		else if ((rhi==14 && rlo==12) || (rlo==14 && rhi==12))
			a = chi==clo ? 3 : 4;
		//AJ
		else if ((rhi==14 && rlo==11) || (rlo==14 && rhi==11))
			a = chi==clo ? 5 : 6;
		//AT
		else if ((rhi==14 && rlo==10) || (rlo==14 && rhi==10))
			a = chi==clo ? 7 : 8;
		//A9
		else if ((rhi==14 && rlo==9) || (rlo==14 && rhi==9))
			a = chi==clo ? 9 : 10;
		//Axs
		else if ((rhi==14 || rlo==14) && chi==clo)
			a = 11;
		//KK
		else if (rhi==13 && rlo==13)
			a = 12;
		//KQ
		else if ((rhi==13 && rlo==12) || (rlo==13 && rhi==12))
			a = chi==clo ? 13 : 14;
		//KJ
		else if ((rhi==13 && rlo==11) || (rlo==13 && rhi==11))
			a = chi==clo ? 15 : 16;
		//KT
		else if ((rhi==13 && rlo==10) || (rlo==13 && rhi==10))
			a = chi==clo ? 17 : 18;
		//K9
		else if ((rhi==13 && rlo==9) || (rlo==13 && rhi==9))
			a = chi==clo ? 19 : 20;
		//Kxs
		else if ((rhi==13 || rlo==13) && chi==clo)
			a = 21;
		//QQ
		else if (rhi==12 && rlo==12)
			a = 22;
		//QJ
		else if ((rhi==12 && rlo==11) || (rlo==12 && rhi==11))
			a = chi==clo ? 23 : 24;
		//QT
		else if ((rhi==12 && rlo==10) || (rlo==12 && rhi==10))
			a = chi==clo ? 25 : 26;
		//Q9
		else if ((rhi==12 && rlo==9) || (rlo==12 && rhi==9))
			a = chi==clo ? 27 : 28;
		//Q8s
		else if (((rhi==12 && rlo==8) || (rlo==12 && rhi==8)) && chi==clo)
			a = 29;
		//JJ
		else if (rhi==11 && rlo==11)
			a = 30;
		//JT
		else if ((rhi==11 && rlo==10) || (rlo==11 && rhi==10))
			a = chi==clo ? 31 : 32;
		//J9
		else if ((rhi==11 && rlo==9) || (rlo==11 && rhi==9))
			a = chi==clo ? 33 : 34;
		//J8
		else if ((rhi==11 && rlo==8) || (rlo==11 && rhi==8))
			a = chi==clo ? 35 : 36;
		//J7s
		else if (((rhi==11 && rlo==7) || (rlo==11 && rhi==7)) && chi==clo)
			a = 37;
		//TT
		else if (rhi==10 && rlo==10)
			a = 38;
		//T9
		else if ((rhi==10 && rlo==9) || (rlo==10 && rhi==9))
			a = chi==clo ? 39 : 40;
		//T8
		else if ((rhi==10 && rlo==8) || (rlo==10 && rhi==8))
			a = chi==clo ? 41 : 42;
		//T7s
		else if (((rhi==10 && rlo==7) || (rlo==10 && rhi==7)) && chi==clo)
			a = 43;
		//99
		else if (rhi==9 && rlo==9)
			a = 44;
		//98
		else if ((rhi==9 && rlo==8) || (rlo==9 && rhi==8))
			a = chi==clo ? 45 : 46;
		//97s
		else if (((rhi==9 && rlo==7) || (rlo==9 && rhi==7)) && chi==clo)
			a = 47;
		//96s
		else if (((rhi==9 && rlo==6) || (rlo==9 && rhi==6)) && chi==clo)
			a = 48;
		//88
		else if (rhi==8 && rlo==8)
			a = 49;
		//87
		else if ((rhi==8 && rlo==7) || (rlo==8 && rhi==7))
			a = chi==clo ? 50 : 51;
		//86s
		else if (((rhi==8 && rlo==6) || (rlo==8 && rhi==6)) && chi==clo)
			a = 52;
		//85s
		else if (((rhi==8 && rlo==5) || (rlo==8 && rhi==5)) && chi==clo)
			a = 53;
		//77
		else if (rhi==7 && rlo==7)
			a = 54;
		//76
		else if ((rhi==7 && rlo==6) || (rlo==7 && rhi==6))
			a = chi==clo ? 55 : 56;
		//75s
		else if (((rhi==7 && rlo==5) || (rlo==7 && rhi==5)) && chi==clo)
			a = 57;
		//74s
		else if (((rhi==7 && rlo==4) || (rlo==7 && rhi==4)) && chi==clo)
			a = 58;
		//66
		else if (rhi==6 && rlo==6)
			a = 59;
		//65
		else if ((rhi==6 && rlo==5) || (rlo==6 && rhi==5))
			a = chi==clo ? 60 : 61;
		//64s
		else if (((rhi==6 && rlo==4) || (rlo==6 && rhi==4)) && chi==clo)
			a = 62;
		//55
		else if (rhi==5 && rlo==5)
			a = 63;
		//54
		else if ((rhi==5 && rlo==4) || (rlo==5 && rhi==4))
			a = chi==clo ? 64 : 65;
		//53s
		else if (((rhi==5 && rlo==3) || (rlo==5 && rhi==3)) && chi==clo)
			a = 66;
		//44
		else if (rhi==4 && rlo==4)
			a = 67;
		//43s
		else if (((rhi==4 && rlo==3) || (rlo==4 && rhi==3)) && chi==clo)
			a = 68;
		//42s
		else if (((rhi==4 && rlo==2) || (rlo==4 && rhi==2)) && chi==clo)
			a = 69;
		//33
		else if (rhi==3 && rlo==3)
			a = 70;
		//32s
		else if (((rhi==3 && rlo==2) || (rlo==3 && rhi==2)) && chi==clo)
			a = 71;
		//22
		else if (rhi==2 && rlo==2)
			a = 72;
		//any other ace
		else if (rhi==14 || rlo==14)
			a = 73;
		//any other suited hand
		else if (chi == clo)
			a = 74;
		else
			a = 75;

		return(a);
	}
	
	/// <summary>
	/// Same 76-class mapping as GetHoleCardIndex: every suited-only test covers both card orders,
	/// so an offsuit pair of those ranks in either order drops through to 73, 74 or 75.
	/// This is the classifier used with GetRowIndex to index CellGrid and ScratchGrid, so any
	/// change to class numbers must match those grids' columns.
	/// </summary>
	internal static int GetHoleCardIndexLenient(PreflopTable o)
	{
		int a = 0, rhi, rlo, chi, clo;
		
		rhi = o.Seats[0].Status.FirstCard.Slot;
		rlo = o.Seats[0].Status.SecondCard.Slot;
		chi = o.Seats[0].Status.FirstCard.Index;
		clo = o.Seats[0].Status.SecondCard.Index;
		
		//AA
		if (rhi==14 && rlo==14)
			a = 0;
		//AK
		else if ((rhi==14 && rlo==13) || (rlo==14 && rhi==13))
			a = chi==clo ? 1 : 2;
		//AQ
		else if ((rhi==14 && rlo==12) || (rlo==14 && rhi==12))
			a = chi==clo ? 3 : 4;
		//AJ
		else if ((rhi==14 && rlo==11) || (rlo==14 && rhi==11))
			a = chi==clo ? 5 : 6;
		//AT
		else if ((rhi==14 && rlo==10) || (rlo==14 && rhi==10))
			a = chi==clo ? 7 : 8;
		//A9
		else if ((rhi==14 && rlo==9) || (rlo==14 && rhi==9))
			a = chi==clo ? 9 : 10;
		//Axs
		else if ((rhi==14 || rlo==14) && chi==clo)
			a = 11;
		//KK
		else if (rhi==13 && rlo==13)
			a = 12;
		//KQ
		else if ((rhi==13 && rlo==12) || (rlo==13 && rhi==12))
			a = chi==clo ? 13 : 14;
		//KJ
		else if ((rhi==13 && rlo==11) || (rlo==13 && rhi==11))
			a = chi==clo ? 15 : 16;
		//KT
		else if ((rhi==13 && rlo==10) || (rlo==13 && rhi==10))
			a = chi==clo ? 17 : 18;
		//K9
		else if ((rhi==13 && rlo==9) || (rlo==13 && rhi==9))
			a = chi==clo ? 19 : 20;
		//Kxs
		else if ((rhi==13 || rlo==13) && chi==clo)
			a = 21;
		//QQ
		else if (rhi==12 && rlo==12)
			a = 22;
		//QJ
		else if ((rhi==12 && rlo==11) || (rlo==12 && rhi==11))
			a = chi==clo ? 23 : 24;
		//QT
		else if ((rhi==12 && rlo==10) || (rlo==12 && rhi==10))
			a = chi==clo ? 25 : 26;
		//Q9
		else if ((rhi==12 && rlo==9) || (rlo==12 && rhi==9))
			a = chi==clo ? 27 : 28;
		//Q8s
		else if (((rhi==12 && rlo==8) || (rlo==12 && rhi==8)) && chi==clo)
			a = 29;
		//JJ
		else if (rhi==11 && rlo==11)
			a = 30;
		//JT
		else if ((rhi==11 && rlo==10) || (rlo==11 && rhi==10))
			a = chi==clo ? 31 : 32;
		//J9
		else if ((rhi==11 && rlo==9) || (rlo==11 && rhi==9))
			a = chi==clo ? 33 : 34;
		//J8
		else if ((rhi==11 && rlo==8) || (rlo==11 && rhi==8))
			a = chi==clo ? 35 : 36;
		//J7s
		else if (((rhi==11 && rlo==7) || (rlo==11 && rhi==7)) && chi==clo)
			a = 37;
		//TT
		else if (rhi==10 && rlo==10)
			a = 38;
		//T9
		else if ((rhi==10 && rlo==9) || (rlo==10 && rhi==9))
			a = chi==clo ? 39 : 40;
		//T8
		else if ((rhi==10 && rlo==8) || (rlo==10 && rhi==8))
			a = chi==clo ? 41 : 42;
		//T7s
		else if (((rhi==10 && rlo==7) || (rlo==10 && rhi==7)) && chi==clo)
			a = 43;
		//99
		else if (rhi==9 && rlo==9)
			a = 44;
		//98
		else if ((rhi==9 && rlo==8) || (rlo==9 && rhi==8))
			a = chi==clo ? 45 : 46;
		//97s
		else if (((rhi==9 && rlo==7) || (rlo==9 && rhi==7)) && chi==clo)
			a = 47;
		//96s
		else if (((rhi==9 && rlo==6) || (rlo==9 && rhi==6)) && chi==clo)
			a = 48;
		//88
		else if (rhi==8 && rlo==8)
			a = 49;
		//87
		else if ((rhi==8 && rlo==7) || (rlo==8 && rhi==7))
			a = chi==clo ? 50 : 51;
		//86s
		else if (((rhi==8 && rlo==6) || (rlo==8 && rhi==6)) && chi==clo)
			a = 52;
		//85s
		else if (((rhi==8 && rlo==5) || (rlo==8 && rhi==5)) && chi==clo)
			a = 53;
		//77
		else if (rhi==7 && rlo==7)
			a = 54;
		//76
		else if ((rhi==7 && rlo==6) || (rlo==7 && rhi==6))
			a = chi==clo ? 55 : 56;
		//75s
		else if (((rhi==7 && rlo==5) || (rlo==7 && rhi==5)) && chi==clo)
			a = 57;
		//74s
		else if (((rhi==7 && rlo==4) || (rlo==7 && rhi==4)) && chi==clo)
			a = 58;
		//66
		else if (rhi==6 && rlo==6)
			a = 59;
		//65
		else if ((rhi==6 && rlo==5) || (rlo==6 && rhi==5))
			a = chi==clo ? 60 : 61;
		//64s
		else if (((rhi==6 && rlo==4) || (rlo==6 && rhi==4)) && chi==clo)
			a = 62;
		//55
		else if (rhi==5 && rlo==5)
			a = 63;
		//54
		else if ((rhi==5 && rlo==4) || (rlo==5 && rhi==4))
			a = chi==clo ? 64 : 65;
		//53s
		else if (((rhi==5 && rlo==3) || (rlo==5 && rhi==3)) && chi==clo)
			a = 66;
		//44
		else if (rhi==4 && rlo==4)
			a = 67;
		//43s
		else if (((rhi==4 && rlo==3) || (rlo==4 && rhi==3)) && chi==clo)
			a = 68;
		//42s
		else if (((rhi==4 && rlo==2) || (rlo==4 && rhi==2)) && chi==clo)
			a = 69;
		//33
		else if (rhi==3 && rlo==3)
			a = 70;
		//32s
		else if (((rhi==3 && rlo==2) || (rlo==3 && rhi==2)) && chi==clo)
			a = 71;
		//22
		else if (rhi==2 && rlo==2)
			a = 72;
		//any other ace
		else if (rhi==14 || rlo==14)
			a = 73;
		//any other suited hand
		else if (chi == clo)
			a = 74;
		else
			a = 75;

		return(a);
	}
	
	internal static string GetAdviceText(PreflopTable o, string sMatrix, bool simple)
	{
		return (ReadLine(Bootstrapper.ScratchGrid[GetRowIndex(o), GetHoleCardIndexLenient(o)] + 1));
	}
    
	/// <summary>
	/// Labels the current spot with one of six scenario strings, which later pick the row of a
	/// matrix entry. No raises splits on whether ActionLog is empty. More than one raise splits on
	/// whether the hero sits at position 3 or 4. With exactly one raise, any ActionLog entry whose
	/// first element is larger than the last raise's first element gives the 806 label, otherwise
	/// 814.
	/// </summary>
	private static string getActionVsPosition(PreflopTable o)
	{
		if (o.ActionLog.Count == 0 && o.RaiseEvents.Count == 0)
			return StringTable.Get(756);
		if (o.ActionLog.Count > 0 && o.RaiseEvents.Count == 0)
			return StringTable.Get(762);
		if (o.RaiseEvents.Count > 1)
		{
			if (o.Seats[0].Position == 3 || o.Seats[0].Position == 4)
				return StringTable.Get(768);
			else
				return StringTable.Get(788);
		}
		else if (o.RaiseEvents.Count > 0)
		{
			int[] arr = o.RaiseEvents[o.RaiseEvents.Count - 1];
			
			foreach (int[] arr2 in o.ActionLog)
			{
				if (arr2[0] > arr[0])
					return StringTable.Get(806);
			}
			return StringTable.Get(814);
		}
		else
			return "";
	}
	
	/// <summary>
	/// Matrix lookup on the simple table using the hero's unmapped position. Four keys are tried in
	/// order: suit-specific in card order, then reversed, then the generic 842-suffix forms; the
	/// first key present wins. With no match, the action stays at the default 2 and Advice stays
	/// null.
	/// </summary>
	internal static Answer BuildAnswerFromHands(PreflopTable o)
	{
		Answer a = new Answer();
		
		TableSeat mc = o.Seats[0];
		int posit = mc.Position;
		
		Hashtable ht = Bootstrapper.LoadFullMatrixTable();
		
		List<string> myCardsKeys = new List<string>();
		
		if (mc.Status.FirstCard.Index == mc.Status.SecondCard.Index)
		{
			myCardsKeys.Add(posit.ToString() + StringTable.Get(820) + mc.Status.FirstCard.Slot.ToString() + StringTable.Get(820) + mc.Status.SecondCard.Slot.ToString() + StringTable.Get(826));
			myCardsKeys.Add(posit.ToString() + StringTable.Get(820) + mc.Status.SecondCard.Slot.ToString() + StringTable.Get(820) + mc.Status.FirstCard.Slot.ToString() + StringTable.Get(826));
		}
		else
		{
			myCardsKeys.Add(posit.ToString() + StringTable.Get(820) + mc.Status.FirstCard.Slot.ToString() + StringTable.Get(820) + mc.Status.SecondCard.Slot.ToString() + StringTable.Get(834));
			myCardsKeys.Add(posit.ToString() + StringTable.Get(820) + mc.Status.SecondCard.Slot.ToString() + StringTable.Get(820) + mc.Status.FirstCard.Slot.ToString() + StringTable.Get(834));
		}
		
		//pos, hi, lo
		myCardsKeys.Add(posit.ToString() + StringTable.Get(820) + mc.Status.FirstCard.Slot.ToString() + StringTable.Get(820) + mc.Status.SecondCard.Slot.ToString() + StringTable.Get(842));
		//pos, lo, hi
		myCardsKeys.Add(posit.ToString() + StringTable.Get(820) + mc.Status.SecondCard.Slot.ToString() + StringTable.Get(820) + mc.Status.FirstCard.Slot.ToString() + StringTable.Get(842));
		
		string key = null;
		
		foreach (string s in myCardsKeys)
		{
			if (ht.Contains(s))
			{
				key = s;
				break;
			}
		}
		
		// Only slot 0 is used on this route. Slot 1 keeps -1 from the constructor.
		a.CorrectActions[0] = 2; //default
		
		if (key != null)
		{
			a.Advice = GetAdviceText(o, key, true);
			
			// The entry is the six-row int[,] of the other matrix routes: the scenario label picks
			// the row as there (756 row 0, 762 row 1, 814 row 2, 806 row 3, 788 row 4, 768 row 5),
			// and column 0 gives the one action this route uses.
			int val = ((int[,])ht[key])[Array.IndexOf(new string[] { StringTable.Get(756), StringTable.Get(762), StringTable.Get(814), StringTable.Get(806), StringTable.Get(788), StringTable.Get(768) }, getActionVsPosition(o)), 0];
			
			// At position 2 a chart value of 4 is never copied, so the action stays 2 either way.
			// Only a LastRaiserPosition of 0 also clears the advice.
			if (posit == 2 && val == 4)
			{
				if (o.LastRaiserPosition == 0)
				{
					a.Advice = "";
					a.CorrectActions[0] = 2;
				}
			}
			else
				a.CorrectActions[0] = val;
		}
		
		// Position 2 with no raises: every action except 5 or 8 becomes 3 with no advice,
		// including the default 2 used when no key was found.
		if (posit == 2 && o.RaiseEvents.Count == 0)
		{
			if (a.CorrectActions[0] != 5 && a.CorrectActions[0] != 8)
			{
				a.Advice = "";
				a.CorrectActions[0] = 3;
			}
		}
		
		return(a);
	}
	
	/// <summary>
	/// Grid route: reads a number from CellGrid at the situation row and hand class, and buckets it
	/// into an action code. Examples: 0 gives 2, 100 gives 4, 50 gives 3, 150 gives 5. A negative
	/// value leaves the default 2.
	/// </summary>
	internal static Answer GetStrategyAnswer(PreflopTable o)
	{
		Answer a = new Answer();
		
		int val = Bootstrapper.CellGrid[GetRowIndex(o), GetHoleCardIndexLenient(o)];
		
		a.CorrectActions[0] = 2;
		
		if (val==0)
			a.CorrectActions[0] = 2;
		else if (val==100)
			a.CorrectActions[0] = 4;
		else if (val>0 && val<100)
			a.CorrectActions[0] = 3;
		else if (val>100)
			a.CorrectActions[0] = 5;
			
		// Advice is fetched before the position 2 rule below, so that rule can still blank it.
		a.Advice = GetAdviceText(o, null, false);
		
		int posit = o.Seats[0].Position;
		
		// Same no-raise rule for position 2 as in BuildAnswerFromHands, applied to the bucketed
		// code.
		if (posit == 2 && o.RaiseEvents.Count == 0)
		{
			if (a.CorrectActions[0] != 5 && a.CorrectActions[0] != 8)
			{
				a.Advice = "";
				a.CorrectActions[0] = 3;
			}
		}
		
		return (a);
	}
	
	/// <summary>
	/// flag true takes the matrix route with flag as the is6Max argument and simple set, so the
	/// simple table is used and Advice is ""; false takes the grid route.
	/// </summary>
	internal static Answer GetAnswer(PreflopTable o, bool flag)
	{
		return (flag ? getCorrectAnswerIWantToGiveToHand2(o, flag, true) : GetStrategyAnswer(o));
	}
	
	/// <summary>
	/// Builds the key from the matched matrix key, the separator and the scenario label, and
	/// returns that entry of the lookup table. Two scenario labels are first renamed to the names
	/// the lookup table uses. A missing key gives a null entry, whose ToString throws. That
	/// exception, and any other (such as a null scenarioOut), is caught and turns into "".
	/// </summary>
	internal static string LookupAdvice(string advice, bool this5or6max, bool limit, string scenarioOut)
	{
		try
		{
			scenarioOut = scenarioOut.Equals(StringTable.Get(788)) ? StringTable.Get(872) : (scenarioOut.Equals(StringTable.Get(768)) ? StringTable.Get(850) : scenarioOut);
			Hashtable ht = Bootstrapper.LoadLookupFromXml(limit, this5or6max);
			
			string key = advice + StringTable.Get(820) + scenarioOut;
			
			return ht[key].ToString();
		}
		catch (Exception)
		{
			return "";
		}
	}
	
	/// <summary>
	/// Core matrix route, used by GetAnswer and GetDetailedAnswer. It remaps positions, finds a
	/// key, copies two action codes from the scenario row, and then runs ordered override passes
	/// for position 2. The passes read the unmapped mc.Position, and the remap never changes 2.
	/// Each pass sees the previous pass's output, so changing the order changes the results.
	/// </summary>
	private static Answer getCorrectAnswerIWantToGiveToHand2(PreflopTable o, bool is6Max, bool simple)
	{
		Answer a = new Answer();
		
		TableSeat mc = o.Seats[0];
		int pos = mc.Position;
		
		// Positions 6 and 7 share the chart of 5, and 4 shares the chart of 3. Other values are
		// used unchanged.
		if (pos == 6 || pos == 7)
			pos = 5;
		else if (pos == 4)
			pos = 3;
		
		// simple selects the plain table. Otherwise the is6Max variant is loaded.
		Hashtable ht = simple ? Bootstrapper.LoadFullMatrixTable() : Bootstrapper.LoadMatrixTableWithOption(is6Max);
		
		List<string> myCardsKeys = new List<string>();
		
		if (mc.Status.FirstCard.Index == mc.Status.SecondCard.Index)
		{
			myCardsKeys.Add(pos.ToString() + StringTable.Get(820) + mc.Status.FirstCard.Slot.ToString() + StringTable.Get(820) + mc.Status.SecondCard.Slot.ToString() + StringTable.Get(826));
			myCardsKeys.Add(pos.ToString() + StringTable.Get(820) + mc.Status.SecondCard.Slot.ToString() + StringTable.Get(820) + mc.Status.FirstCard.Slot.ToString() + StringTable.Get(826));
		}
		else
		{
			myCardsKeys.Add(pos.ToString() + StringTable.Get(820) + mc.Status.FirstCard.Slot.ToString() + StringTable.Get(820) + mc.Status.SecondCard.Slot.ToString() + StringTable.Get(834));
			myCardsKeys.Add(pos.ToString() + StringTable.Get(820) + mc.Status.SecondCard.Slot.ToString() + StringTable.Get(820) + mc.Status.FirstCard.Slot.ToString() + StringTable.Get(834));
		}
		
		//pos, hi, lo
		myCardsKeys.Add(pos.ToString() + StringTable.Get(820) + mc.Status.FirstCard.Slot.ToString() + StringTable.Get(820) + mc.Status.SecondCard.Slot.ToString() + StringTable.Get(842));
		//pos, lo, hi
		myCardsKeys.Add(pos.ToString() + StringTable.Get(820) + mc.Status.SecondCard.Slot.ToString() + StringTable.Get(820) + mc.Status.FirstCard.Slot.ToString() + StringTable.Get(842));
		
		string key = null;
		
		// A nonzero ScenarioIndex first tries each key with that index prepended. Only if none
		// exists do the plain keys below get a chance.
		if (o.ScenarioIndex != 0)
		{
			foreach (string s in myCardsKeys)
			{
				string scenarioKey = o.ScenarioIndex.ToString() + StringTable.Get(820) + s;
				if (ht.Contains(scenarioKey))
				{
					Debugger.Debug(StringTable.Get(892));
					key = scenarioKey;
					break;
				}
			}
		}
		
		if (key == null)
		{
			foreach (string s in myCardsKeys)
			{
				if (ht.Contains(s))
				{
					Debugger.Debug(StringTable.Get(980));
					key = s;
					break;
				}
			}
		}
		
		string hi = Bootstrapper.ToSymbolText(mc.Status.FirstCard.Slot);
		string lo = Bootstrapper.ToSymbolText(mc.Status.SecondCard.Slot);
		int suitHi = mc.Status.FirstCard.Index;
		int suitLo = mc.Status.SecondCard.Index;
		
		// The range text is searched only on the detailed route, and only for its debug output. It
		// does not affect the answer.
		if (!simple)
		{
			string entry = FindRangeEntry(o.ScenarioIndex, pos, hi, suitHi, lo, suitLo, is6Max, simple);
			Debugger.Debug(entry);
		}
		
		string scenario = getActionVsPosition(o);
		
		if (key != null)
		{
			// On the simple route the advice is always "". The detailed route passes simple
			// (false) as LookupAdvice's limit argument.
			a.Advice = simple ? "" : LookupAdvice(key, is6Max, simple, scenario);
			
			int[,] ansTable = (int[,])ht[key];
			
			Debugger.Debug(StringTable.Get(1066) + scenario);
			
			// Scenario label to matrix row: 756 is row 0, 762 row 1, 814 row 2, 806 row 3, 788 row
			// 4 and 768 row 5. Column 0 fills slot 0 and column 1 fills slot 1. A label matching
			// none leaves both slots at -1.
			if (scenario.Equals(StringTable.Get(756)))
			{
				a.CorrectActions[0] = ansTable[0,0];
				a.CorrectActions[1] = ansTable[0,1];
			}
			else if (scenario.Equals(StringTable.Get(762)))
			{
				a.CorrectActions[0] = ansTable[1,0];
				a.CorrectActions[1] = ansTable[1,1];
			}
			else if (scenario.Equals(StringTable.Get(814)))
			{
				a.CorrectActions[0] = ansTable[2,0];
				a.CorrectActions[1] = ansTable[2,1];
			}
			else if (scenario.Equals(StringTable.Get(806)))
			{
				a.CorrectActions[0] = ansTable[3,0];
				a.CorrectActions[1] = ansTable[3,1];
			}
			else if (scenario.Equals(StringTable.Get(788)))
			{
				a.CorrectActions[0] = ansTable[4,0];
				a.CorrectActions[1] = ansTable[4,1];
			}
			else if (scenario.Equals(StringTable.Get(768)))
			{
				a.CorrectActions[0] = ansTable[5,0];
				a.CorrectActions[1] = ansTable[5,1];
			}
		}
		
		// Pass 1, with a matched key in scenario 762 at position 2: codes 4, 9, 7 and 10 in either
		// slot become 3.
		if (key != null && scenario.Equals(StringTable.Get(762)) && mc.Position == 2)
		{
			if (a.CorrectActions[0] == 4 || a.CorrectActions[0] == 9 || a.CorrectActions[0] == 7 || a.CorrectActions[0] == 10)
			{
				Debugger.Debug(StringTable.Get(1090));
				a.CorrectActions[0] = 3;
			}
			if (a.CorrectActions[1] == 4 || a.CorrectActions[1] == 9 || a.CorrectActions[1] == 7 || a.CorrectActions[1] == 10)
			{
				Debugger.Debug(StringTable.Get(1090));
				a.CorrectActions[1] = 3;
			}
		}
		
		// Pass 2 also runs without a key, so a missed lookup in this spot leaves (3, 3) instead of
		// (-1, -1).
		if (scenario.Equals(StringTable.Get(762)) && mc.Position == 2)
		{
			if (a.CorrectActions[0] == -1 || a.CorrectActions[0] == 2)
			{
				Debugger.Debug(StringTable.Get(1330));
				a.CorrectActions[0] = 3;
			}
			if (a.CorrectActions[1] == -1 || a.CorrectActions[1] == 2)
			{
				Debugger.Debug(StringTable.Get(1330));
				a.CorrectActions[1] = 3;
			}
		}
		
		// Pass 3: no raises at position 2, and neither slot holds anything but -1 or 2. Both
		// become 3 and the advice is cleared.
		if (mc.Position == 2 && o.RaiseEvents.Count == 0)
		{
			if ((a.CorrectActions[0] == -1 || a.CorrectActions[0] == 2) && (a.CorrectActions[1] == -1 || a.CorrectActions[1] == 2))
			{
				Debugger.Debug(StringTable.Get(1596));
				a.Advice = "";
				a.CorrectActions[1] = 3;
				a.CorrectActions[0] = 3;
			}
		}
		
		string scenarioNow = getActionVsPosition(o);
		
		// Pass 4. After passes 1 and 2, with a key found, slot 0 can only still be in this set if
		// it holds 11. A second action of 5 or 8 then turns the pair into (3, 5).
		if (mc.Position == 2 && scenarioNow.Equals(StringTable.Get(762)))
		{
			if (a.CorrectActions[0] == 4 || a.CorrectActions[0] == 11 || a.CorrectActions[0] == 9 || a.CorrectActions[0] == 7 || a.CorrectActions[0] == 10)
			{
				if (a.CorrectActions[1] == 5 || a.CorrectActions[1] == 8)
				{
					Debugger.Debug(StringTable.Get(1716));
					a.Advice = "";
					a.CorrectActions[0] = 3;
					a.CorrectActions[1] = 5;
				}
			}
		}
		
		// Pass 5: both slots still in the 4/11/9/7/10 set become (3, 3) with no advice.
		if (mc.Position == 2 && scenarioNow.Equals(StringTable.Get(762)))
		{
			if (a.CorrectActions[0] == 4 || a.CorrectActions[0] == 11 || a.CorrectActions[0] == 9 || a.CorrectActions[0] == 7 || a.CorrectActions[0] == 10)
			{
				if (a.CorrectActions[1] == 4 || a.CorrectActions[1] == 11 || a.CorrectActions[1] == 9 || a.CorrectActions[1] == 7 || a.CorrectActions[1] == 10)
				{
					Debugger.Debug(StringTable.Get(1716));
					a.Advice = "";
					a.CorrectActions[1] = 3;
					a.CorrectActions[0] = 3;
				}
			}
		}
		
		// With a key, both codes are only turned into labels for debug output. Without a key, a
		// slot 0 still at -1 becomes 2, so callers never see -1 there when the lookup missed.
		if (key != null)
		{
			string advStr = a.CorrectActions[0] == 2 ? StringTable.Get(1910) : ((a.CorrectActions[0] == 4 || a.CorrectActions[0] == 11 || a.CorrectActions[0] == 9 || a.CorrectActions[0] == 7 || a.CorrectActions[0] == 10) ? StringTable.Get(1898) : (a.CorrectActions[0] == 3 ? StringTable.Get(1884) : ((a.CorrectActions[0] == 5 || a.CorrectActions[0] == 8) ? StringTable.Get(1870) : "")));
			string advStr2 = a.CorrectActions[1] == 2 ? StringTable.Get(1910) : ((a.CorrectActions[1] == 4 || a.CorrectActions[1] == 11 || a.CorrectActions[1] == 9 || a.CorrectActions[1] == 7 || a.CorrectActions[1] == 10) ? StringTable.Get(1898) : (a.CorrectActions[1] == 3 ? StringTable.Get(1884) : ((a.CorrectActions[1] == 5 || a.CorrectActions[1] == 8) ? StringTable.Get(1870) : "")));
			
			Debugger.Debug(StringTable.Get(1922) + advStr + StringTable.Get(1942) + advStr2);
		}
		else if (a.CorrectActions[0] == -1)
		{
			Debugger.Debug(StringTable.Get(1948));
			a.CorrectActions[0] = 2;
		}
		
		return (a);
	}
	
	/// <summary>
	/// Lists the other rank of every 6-max matrix entry whose key splits into exactly four parts
	/// and has firstCard as one of its ranks, compared in upper case. Entries whose fourth part
	/// equals either of two fixed markers are skipped. The same rank can appear more than once.
	/// </summary>
	public static List<string> GetAllCardsWithFirstCard(string firstCard, string ID)
	{
		// Throws before any table is loaded when the caller fails the check.
		checkAssembly(ID);
		Hashtable ht = Bootstrapper.LoadMatrixTableWithOption(true);
		List<string> l = new List<string>();
		
		foreach (string s in ht.Keys)
		{
			string[] arr = s.Split(',');
			
			if (arr.Length != 4)
				continue;
			
			string hi = Bootstrapper.ToSymbolText(int.Parse(arr[1])).ToUpper();
			string lo = Bootstrapper.ToSymbolText(int.Parse(arr[2])).ToUpper();
			
			if (hi.Equals(firstCard) || lo.Equals(firstCard))
			{
				string suffix = arr[3].Equals(StringTable.Get(2026)) ? StringTable.Get(2044) : (arr[3].Equals(StringTable.Get(2032)) ? StringTable.Get(2038) : "");
				
				if (suffix!="")
					continue;
				
				l.Add(hi.Equals(firstCard)?lo:hi);
			}
		}
		
		return (l);
	}
	
	/// <summary>
	/// Lists the rank pairs for one position whose row for the given scenario holds a wanted code
	/// in either column. call true accepts 4, 9, 7 and 10, and call false accepts 5, 8 and 6. Each
	/// key adds at most one entry, because every add is followed by continue. Entries carry no suit
	/// marker, so suited and offsuit keys of the same ranks give duplicate strings.
	/// </summary>
	public static List<string> GetAllCardsWeCanRaiseOrCallWith(string scenario, bool is6Max, int pos, int nbRaises, bool call, string ID)
	{
		checkAssembly(ID);
		List<string> l = new List<string>();
		Hashtable ht = Bootstrapper.LoadMatrixTableWithOption(is6Max);
		
		foreach (string s in ht.Keys)
		{
			string[] arr = s.Split(',');
			
			if (arr.Length != 4)
				continue;
			
			// The position is compared as text with the key's first part, and no remap like the
			// one in the answer routes is applied.
			if (!arr[0].Equals(pos.ToString()))
				continue;
			
			int[,] answers = (int[,])ht[s];
			// An unknown scenario leaves both at -1, which matches no case, so that key adds
			// nothing.
			int raiseAns = -1;
			int callAns = -1;
			
			if (scenario.Equals(StringTable.Get(756)))
			{
				raiseAns = answers[0,0];
				callAns = answers[0,1];
			}
			else if (scenario.Equals(StringTable.Get(762)))
			{
				raiseAns = answers[1,0];
				callAns = answers[1,1];
			}
			else if (scenario.Equals(StringTable.Get(814)))
			{
				raiseAns = answers[2,0];
				callAns = answers[2,1];
			}
			else if (scenario.Equals(StringTable.Get(806)))
			{
				raiseAns = answers[3,0];
				callAns = answers[3,1];
			}
			else if (scenario.Equals(StringTable.Get(788)))
			{
				raiseAns = answers[4,0];
				callAns = answers[4,1];
			}
			else if (scenario.Equals(StringTable.Get(768)))
			{
				raiseAns = answers[5,0];
				callAns = answers[5,1];
			}
			
			if (call)
			{
				switch (raiseAns)
				{
					case 4:
					case 9:
					case 7:
					case 10:
						l.Add(Bootstrapper.ToSymbolText(int.Parse(arr[1])) + Bootstrapper.ToSymbolText(int.Parse(arr[2])));
						continue;
				}
			}
			
			if (!call)
			{
				switch (raiseAns)
				{
					case 5:
					case 8:
					case 6:
						l.Add(Bootstrapper.ToSymbolText(int.Parse(arr[1])) + Bootstrapper.ToSymbolText(int.Parse(arr[2])));
						continue;
				}
			}
			
			if (call)
			{
				switch (callAns)
				{
					case 4:
					case 9:
					case 7:
					case 10:
						l.Add(Bootstrapper.ToSymbolText(int.Parse(arr[1])) + Bootstrapper.ToSymbolText(int.Parse(arr[2])));
						continue;
				}
			}
			
			if (!call)
			{
				switch (callAns)
				{
					case 5:
					case 8:
					case 6:
						l.Add(Bootstrapper.ToSymbolText(int.Parse(arr[1])) + Bootstrapper.ToSymbolText(int.Parse(arr[2])));
						continue;
				}
			}
		}
		
		return(l);
	}
	
	/// <summary>
	/// Throws a plain Exception unless the entry assembly's lower-cased full name starts with one
	/// of four fixed prefixes and the given ID equals a fixed string. Assembly.GetEntryAssembly
	/// returns null when there is no managed entry assembly, and in that case the call here throws.
	/// </summary>
	private static void checkAssembly(string clientInstanceID)
	{
		if (!Assembly.GetEntryAssembly().FullName.ToLower().StartsWith(StringTable.Get(2050)) && !Assembly.GetEntryAssembly().FullName.ToLower().StartsWith(StringTable.Get(2076)) && !Assembly.GetEntryAssembly().FullName.ToLower().StartsWith(StringTable.Get(2092)) && !Assembly.GetEntryAssembly().FullName.ToLower().StartsWith(StringTable.Get(2118)))
			throw new Exception();
		
		if (!clientInstanceID.Equals(StringTable.Get(2128)))
			throw new Exception();
	}
		
	/// <summary>
	/// Answers a question given as text instead of a PreflopTable and returns an action label. The
	/// first two characters of cards are ranks, and a third character equal to the suited marker
	/// selects the suited keys. Only positions 6 and 4 are remapped here. nbRaises stands in for
	/// the raise count in the no-raise rule. The passes mirror getCorrectAnswerIWantToGiveToHand2,
	/// with pass 1 and pass 2 merged under a key check.
	/// </summary>
	public static string Get6MaxOrFrAnswer(string cards, string scenario, bool is6Max, int pos, int nbRaises, string ID, bool limit)
	{
		checkAssembly(ID);
		
		Answer a = new Answer();
		
		if (pos == 6)
			pos = 5;
		else if (pos == 4)
			pos = 3;
		
		Hashtable ht = Bootstrapper.LoadMatrixTableWithOption(is6Max);
		
		List<string> myCardsKeys = new List<string>();
		
		string c1 = "";
		string c2 = "";
		
		// Shorter input leaves both ranks as empty strings for ParseSymbolCode.
		if (cards.Length>1)
		{
			c1 = cards.Substring(0, 1);
			c2 = cards.Substring(1, 1);
		}
		
		int hi = Bootstrapper.ParseSymbolCode(c1);
		int lo = Bootstrapper.ParseSymbolCode(c2);
		
		if (cards.Length>2 && cards.Substring(2, 1) == StringTable.Get(2044))
		{
			myCardsKeys.Add(pos.ToString() + StringTable.Get(820) + hi.ToString() + StringTable.Get(820) + lo.ToString() + StringTable.Get(826));
			myCardsKeys.Add(pos.ToString() + StringTable.Get(820) + lo.ToString() + StringTable.Get(820) + hi.ToString() + StringTable.Get(826));
		}
		else
		{
			myCardsKeys.Add(pos.ToString() + StringTable.Get(820) + hi.ToString() + StringTable.Get(820) + lo.ToString() + StringTable.Get(834));
			myCardsKeys.Add(pos.ToString() + StringTable.Get(820) + lo.ToString() + StringTable.Get(820) + hi.ToString() + StringTable.Get(834));
		}
		
		//pos, hi, lo
		myCardsKeys.Add(pos.ToString() + StringTable.Get(820) + hi.ToString() + StringTable.Get(820) + lo.ToString() + StringTable.Get(842));
		
		//pos, lo, hi
		myCardsKeys.Add(pos.ToString() + StringTable.Get(820) + lo.ToString() + StringTable.Get(820) + hi.ToString() + StringTable.Get(842));
		
		string key = null;
		
		if (key == null)
		{
			foreach (string s in myCardsKeys)
			{
				if (ht.Contains(s))
				{
					key = s;
					break;
				}
			}
		}
		
		if (key != null)
		{
			a.Advice = LookupAdvice(key, is6Max, limit, scenario);
			
			int[,] ansTable = (int[,])ht[key];
			
			if (scenario.Equals(StringTable.Get(756)))
			{
				a.CorrectActions[0] = ansTable[0,0];
				a.CorrectActions[1] = ansTable[0,1];
			}
			else if (scenario.Equals(StringTable.Get(762)))
			{
				a.CorrectActions[0] = ansTable[1,0];
				a.CorrectActions[1] = ansTable[1,1];
			}
			else if (scenario.Equals(StringTable.Get(814)))
			{
				a.CorrectActions[0] = ansTable[2,0];
				a.CorrectActions[1] = ansTable[2,1];
			}
			else if (scenario.Equals(StringTable.Get(806)))
			{
				a.CorrectActions[0] = ansTable[3,0];
				a.CorrectActions[1] = ansTable[3,1];
			}
			else if (scenario.Equals(StringTable.Get(788)))
			{
				a.CorrectActions[0] = ansTable[4,0];
				a.CorrectActions[1] = ansTable[4,1];
			}
			else if (scenario.Equals(StringTable.Get(768)))
			{
				a.CorrectActions[0] = ansTable[5,0];
				a.CorrectActions[1] = ansTable[5,1];
			}
		}
		
		//UTG fixes, pass 1
		
		if (key != null)
		{
			if (scenario.Equals(StringTable.Get(762)) && pos == 2)
			{
				if (a.CorrectActions[0] == 4 || a.CorrectActions[0] == 9 || a.CorrectActions[0] == 7 || a.CorrectActions[0] == 10)
				{
					a.CorrectActions[0] = 3;
				}
    			if (a.CorrectActions[1] == 4 || a.CorrectActions[1] == 9 || a.CorrectActions[1] == 7 || a.CorrectActions[1] == 10)
    			{
    				a.CorrectActions[1] = 3;
    			}
    			// Inside the key check, 2 becomes 3 but -1 does not. This differs from the
    			// PreflopTable route, where -1 is also raised to 3 without a key.
    			if (a.CorrectActions[0] == 2)
    				a.CorrectActions[0] = 3;
    			if (a.CorrectActions[1] == 2)
    				a.CorrectActions[1] = 3;
    		}
    	}
		
		//UTG fixes, pass 2
		
		if (pos == 2 && nbRaises == 0)
		{
			if ((a.CorrectActions[0] == -1 || a.CorrectActions[0] == 2) && (a.CorrectActions[1] == -1 || a.CorrectActions[1] == 2))
			{
				a.Advice = "";
				a.CorrectActions[0] = 3;
				a.CorrectActions[1] = 3;
			}
		}
		
		if (pos == 2 && scenario.Equals(StringTable.Get(762)))
		{
			if (a.CorrectActions[0] == 4 || a.CorrectActions[0] == 11 || a.CorrectActions[0] == 9 || a.CorrectActions[0] == 7 || a.CorrectActions[0] == 10)
			{
				if (a.CorrectActions[1] == 5 || a.CorrectActions[1] == 8)
				{
					a.Advice = "";
					a.CorrectActions[0] = 3;
					a.CorrectActions[1] = 5;
				}
			}
		}
		
		if (pos == 2 && scenario.Equals(StringTable.Get(762)))
		{
			if (a.CorrectActions[0] == 4 || a.CorrectActions[0] == 11 || a.CorrectActions[0] == 9 || a.CorrectActions[0] == 7 || a.CorrectActions[0] == 10)
			{
				if (a.CorrectActions[1] == 4 || a.CorrectActions[1] == 11 || a.CorrectActions[1] == 9 || a.CorrectActions[1] == 7 || a.CorrectActions[1] == 10)
				{
					a.Advice = "";
					a.CorrectActions[0] = 3;
					a.CorrectActions[1] = 3;
				}
			}
		}
		
		// Without a key, slot 0 is forced to 2, so the label is read from slot 1. Example:
		// position 2 with nbRaises 0 and no key. The earlier pass gives (3, 3), this step gives
		// (2, 3), i becomes 1 and the result is the 1884 label.
		if (key == null)
		{
			a.CorrectActions[0] = 2;
		}
		
		// The label describes slot 0 unless slot 0 is 2, then slot 1. Example: (2, 5) returns the
		// 1870 label.
		int i = 0;
		if (a.CorrectActions[0] == 2)
			i = 1;
		
		// Code to label: 5 and 8 give 1870; 2 gives 1910; 4, 11, 9, 7 and 10 give 1898; 3 gives
		// 1884. Any other code, including -1, also gives 1910.
		return(a.CorrectActions[i] == 5 || a.CorrectActions[i] == 8 ? StringTable.Get(1870) : (a.CorrectActions[i] == 2 ? StringTable.Get(1910) : ((a.CorrectActions[i] == 4 || a.CorrectActions[i] == 11 || a.CorrectActions[i] == 9 || a.CorrectActions[i] == 7 || a.CorrectActions[i] == 10) ? StringTable.Get(1898) : (a.CorrectActions[i] == 3 ? StringTable.Get(1884) : StringTable.Get(1910)))));
	}
	
	/// <summary>
	/// Same route as GetAnswer's flag path, but with simple false, so the option table,
	/// scenario-prefixed keys, FindRangeEntry debug output and LookupAdvice are all used.
	/// </summary>
	internal static Answer GetDetailedAnswer(PreflopTable o, bool is6Max)
	{
		return (getCorrectAnswerIWantToGiveToHand2(o, is6Max, false));
	}
	
	/// <summary>
	/// Up to 8 raises, including zero or a negative count, yields a fixed prefix followed by the
	/// count. Above 8 it yields one fixed text.
	/// </summary>
	internal static string GetLevelLabel(PreflopTable o)
	{
		if (o.Seats[0].Status.FallbackRank <= 8)
		{
			string s = StringTable.Get(2158);
			s = s + o.Seats[0].Status.FallbackRank.ToString();
			return (s);
		}
		else {
			return (StringTable.Get(2174));
		}
	}
	
	/// <summary>
	/// Flags 1 to 4 each choose a marker, and the text is kept up to and including its first
	/// occurrence. Example: a marker of length 6 found at index 40 keeps the first 46 characters.
	/// Any other flag leaves adv as "", whose IndexOf is 0, so nothing is cut. A marker at index 0
	/// is also ignored. The result is then cut again before the first line break found after index
	/// 0.
	/// </summary>
	internal static string TrimToRaiseLevel(string pocketCards, int adviceFlags)
	{
		string adv = "";
		string lineBreak = StringTable.Get(2230);
		int index = -1;
		
		if (adviceFlags == 1)
		{
			adv = StringTable.Get(2254);
		}
		
		if (adviceFlags == 2)
		{
			adv = StringTable.Get(2324);
		}
		
		if (adviceFlags == 3)
		{
			adv = StringTable.Get(2400);
		}
		
		if (adviceFlags == 4)
		{
			adv = StringTable.Get(2470);
		}
		
		index = pocketCards.IndexOf(adv);
		
		if (index > 0)
		{
			pocketCards = pocketCards.Substring(0, index + adv.Length);
		}
		
		int index2 = pocketCards.IndexOf(lineBreak);
		
		if (index2 > 0) pocketCards = pocketCards.Substring(0, index2);
		
		return (pocketCards);
	}
	
	/// <summary>
	/// Searches the decrypted range text for the hand and returns a description string; the answer
	/// routes use it only for debugging. Blocks are separated by one marker, and each block is
	/// named by the text between two delimiters. Only the block whose name equals the position's
	/// category can produce a match; within it, rows are split into hand tokens and compared
	/// trimmed with both rank orders. The scan stops after the matching block or after the
	/// category's block.
	/// </summary>
	internal static string FindRangeEntry(int scenarioIndex, int pos, string cardA, int suitA, string cardB, int suitB, bool is6Max, bool simple)
	{
		string category = Bootstrapper.GetCategoryName(pos);
		string s = EncryptedFile.ReadFileText(simple, is6Max);
		
		int cut = 0;
		// Scenario 0 drops everything from the 2546 marker on, when that marker is found after
		// index 0. Positive scenarios are trimmed by TrimToRaiseLevel instead, and negative ones
		// use the whole text.
		if (scenarioIndex == 0)
		{
			cut = s.IndexOf(StringTable.Get(2546));
		}
		if (cut > 0) s = s.Substring(0, cut);
		if (scenarioIndex > 0)
		{
			s = TrimToRaiseLevel(s, scenarioIndex);
		}
		
		string[] pocketctsArr = s.Split(new string[]{StringTable.Get(2566)}, StringSplitOptions.None);
		
		int r14;
		int r15;
		int r16;
		int r18;
		
		string varSs = "";
		string varStr = "";
		string kosher = StringTable.Get(2588);
		string blockName = "";
		string rowPocketCards = "";
		string ggStr = "";
		string result = "";
		
		// The suited marker is appended to both orders only when the suits match, so a suited hand
		// never matches an unmarked token.
		if (suitA == suitB)
		{
			varSs = cardA + cardB + StringTable.Get(2044);
			varStr = cardB + cardA + StringTable.Get(2044);
		}
		else
		{
			varSs = cardA + cardB;
			varStr = cardB + cardA;
		}
		
		foreach (string ppCtsArr in pocketctsArr)
		{
			r14 = ppCtsArr.IndexOf(StringTable.Get(2594));
			r15 = ppCtsArr.IndexOf(StringTable.Get(2600));
			r16 = r15 - r14;
			
			// The name is taken as the text strictly between the two delimiters, which assumes the
			// opening one is a single character. If the closing delimiter is missing or comes
			// first, the name is "" and never matches a category.
			if (r15 > r14)
			{
				blockName = ppCtsArr.Substring(r14+1,r16-1);
			} else {
				blockName = "";
			}
			
			string[] strArr2 = ppCtsArr.Split(new string[]{StringTable.Get(2608)}, StringSplitOptions.None);
			
			// r17 counts rows within the block. ggStr is reset for each block and lists every row
			// with its index, so on a miss it describes the last block scanned.
			int r17 = 0;
			ggStr = "";
			
			foreach (string strff in strArr2)
			{
				r18 = strff.IndexOf(StringTable.Get(2624));
				
				// A row counts only if its end marker sits after index 0; otherwise it adds
				// nothing but still advances r17.
				if (r18 > 0)
				{
					rowPocketCards = strff.Substring(0, r18);
					ggStr = ggStr + StringTable.Get(2642) + r17.ToString() + StringTable.Get(2656) + rowPocketCards + StringTable.Get(2664);
					string[] aaStr2Arr = rowPocketCards.Split(new string[]{StringTable.Get(2670)}, StringSplitOptions.None);
					foreach (string aa2StrArrI in aaStr2Arr)
					{
						if (category == blockName && (aa2StrArrI.Trim() == varSs || aa2StrArrI.Trim() == varStr))
						{
							result = StringTable.Get(2676) + category + StringTable.Get(2700) + varSs + StringTable.Get(2730) + varStr + StringTable.Get(2742) + rowPocketCards;
							kosher = StringTable.Get(2026);
							// This break leaves only the token loop. The remaining rows of the
							// block are still walked before the outer checks stop the scan, but
							// the result is already fixed.
							break;
						}
					}
				} else {
					rowPocketCards = "";
				}
				r17++;
			}
			if (kosher == StringTable.Get(2026))
			{
				break;
			}
			if (category == blockName)
			{
				break;
			}
		}
		
		// The flag still holds its starting value, so no token matched. The result then lists the
		// rows in ggStr instead of a single row.
		if (kosher == StringTable.Get(2588))
		{
			result = StringTable.Get(2676) + category + StringTable.Get(2700) + varSs + StringTable.Get(2730) + varStr + StringTable.Get(2802) + ggStr;
		}
		
		return (result);
	}
	
	/// <summary>
	/// Splits the decrypted simple, non-6-max text on carriage returns and returns the line at
	/// lineIndex, with every 2664 marker removed. A negative index or one past the last line gives
	/// "".
	/// </summary>
	private static string ReadLine(int lineIndex)
	{
		string text = EncryptedFile.ReadFileText(true, false);
		string[] lines = text.Split(new char[]{'\r'});
		int i = 0;
		
		foreach (string line in lines)
		{
			if (lineIndex == i)
			{
				return line.Replace(StringTable.Get(2664), "");
			}
			i++;
		}
		
		return "";
	}

	/// <summary>
	/// Both action slots start at -1, the value the override passes and the final fallbacks test to
	/// detect "no chart value".
	/// </summary>
	public Answer()
	{
		CorrectActions = new int[]{-1, -1};
	}
}
}
