/*
 * Translates between Stat enum values and display names fetched from
 * StringTable.StringTable.GetString2. GetStatNameByEnum holds the whole mapping as a chain of
 * equality tests that gives 23 Stat values a string-table entry and returns an empty string for
 * any other value. GetStatEnumByName has no table of its own: it inverts the mapping by calling
 * GetStatNameByEnum on every Stat value, so editing the chain changes both directions at once.
 */
using HoldemManager.Infrastructure.Enums.Services.Poker;
using System;
using System.Linq;
using HoldemHandFilters;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using Replayer;

namespace CalleDor.Shell
{
	/// <summary>
	/// Holds no state, and both methods are static. Each call goes to GetString2 again, so results
	/// follow whatever that lookup returns at the time.
	/// </summary>
	public class HEMDataHelper
	{
		/// <summary>
		/// Each test runs only when every earlier one failed, so a call makes at most one
		/// GetString2 lookup. Stat.Unknown has its own entry like the other mapped values, and
		/// GetStatEnumByName can return it by name.
		/// </summary>
		public static string GetStatNameByEnum(Stat stat)
		{
			bool flag = stat == Stat.Unknown;
			// arg_1D_0 is set on every branch that reaches the final return; the one branch that
			// would leave it unset returns early instead.
			string arg_1D_0;
			if (flag)
			{
				arg_1D_0 = StringTable.StringTable.GetString2(610216);
			}
			else
			{
				bool flag2 = stat == Stat.EarlyUOPFR;
				if (flag2)
				{
					arg_1D_0 = StringTable.StringTable.GetString2(610276);
				}
				else
				{
					bool flag3 = stat == Stat.MiddleUOPFR;
					if (flag3)
					{
						arg_1D_0 = StringTable.StringTable.GetString2(610304);
					}
					else
					{
						bool flag4 = stat == Stat.ButtonUOPFR;
						if (flag4)
						{
							arg_1D_0 = StringTable.StringTable.GetString2(610334);
						}
						else
						{
							bool flag5 = stat == Stat.CutoffUOPFR;
							if (flag5)
							{
								arg_1D_0 = StringTable.StringTable.GetString2(610364);
							}
							else
							{
								bool flag6 = stat == Stat.SBUOPFR;
								if (flag6)
								{
									arg_1D_0 = StringTable.StringTable.GetString2(610394);
								}
								else
								{
									bool flag7 = stat == Stat.ThreeBet;
									if (flag7)
									{
										arg_1D_0 = StringTable.StringTable.GetString2(610416);
									}
									else
									{
										bool flag8 = stat == Stat.VS3BetCall;
										if (flag8)
										{
											arg_1D_0 = StringTable.StringTable.GetString2(610430);
										}
										else
										{
											bool flag9 = stat == Stat.FourBetRange;
											if (flag9)
											{
												arg_1D_0 = StringTable.StringTable.GetString2(610460);
											}
											else
											{
												bool flag10 = stat == Stat.Sqz;
												if (flag10)
												{
													arg_1D_0 = StringTable.StringTable.GetString2(610484);
												}
												else
												{
													bool flag11 = stat == Stat.WTSD;
													if (flag11)
													{
														arg_1D_0 = StringTable.StringTable.GetString2(610496);
													}
													else
													{
														bool flag12 = stat == Stat.FlopCBet;
														if (flag12)
														{
															arg_1D_0 = StringTable.StringTable.GetString2(610510);
														}
														else
														{
															bool flag13 = stat == Stat.TurnCBet;
															if (flag13)
															{
																arg_1D_0 = StringTable.StringTable.GetString2(610534);
															}
															else
															{
																bool flag14 = stat == Stat.FlopVsRaiseFold;
																if (flag14)
																{
																	arg_1D_0 = StringTable.StringTable.GetString2(610558);
																}
																else
																{
																	bool flag15 = stat == Stat.ContinuationBetOOP;
																	if (flag15)
																	{
																		arg_1D_0 = StringTable.StringTable.GetString2(610600);
																	}
																	else
																	{
																		bool flag16 = stat == Stat.OverBetTurn;
																		if (flag16)
																		{
																			arg_1D_0 = StringTable.StringTable.GetString2(610644);
																		}
																		else
																		{
																			bool flag17 = stat == Stat.OverBetRiver;
																			if (flag17)
																			{
																				arg_1D_0 = StringTable.StringTable.GetString2(610674);
																			}
																			else
																			{
																				bool flag18 = stat == Stat.FlopFoldVsCbet;
																				if (flag18)
																				{
																					arg_1D_0 = StringTable.StringTable.GetString2(610706);
																				}
																				else
																				{
																					bool flag19 = stat == Stat.ColdCall;
																					if (flag19)
																					{
																						arg_1D_0 = StringTable.StringTable.GetString2(610744);
																					}
																					else
																					{
																						bool flag20 = stat == Stat.RiverCallEfficiency;
																						if (flag20)
																						{
																							arg_1D_0 = StringTable.StringTable.GetString2(610754);
																						}
																						else
																						{
																							bool flag21 = stat == Stat.CheckRaiseFlop;
																							if (flag21)
																							{
																								arg_1D_0 = StringTable.StringTable.GetString2(610800);
																							}
																							else
																							{
																								bool flag22 = stat == Stat.BBReraiseSteal;
																								if (flag22)
																								{
																									arg_1D_0 = StringTable.StringTable.GetString2(610836);
																								}
																								else
																								{
																									bool flag23 = stat == Stat.StealPct;
																									// Any Stat value with no branch above ends here with
																									// an empty string rather than a string-table entry.
																									if (!flag23)
																									{
																										return "";
																									}
																									arg_1D_0 = StringTable.StringTable.GetString2(610872);
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			return arg_1D_0;
		}

		/// <summary>
		/// Linear search that builds a list of all Stat values, asks GetStatNameByEnum for each
		/// one's name and compares it with ordinal, case-sensitive string.Equals, so each call
		/// walks the whole equality chain once per enum value until a match.
		/// </summary>
		public static Stat GetStatEnumByName(string name)
		{
			// Values arrive in the order Enum.GetValues gives them, sorted by underlying value. If
			// two Stat values ever produced the same text, the one with the smaller value would
			// win.
			foreach (Stat current in System.Linq.Enumerable.ToList<Stat>(System.Linq.Enumerable.Cast<Stat>(Enum.GetValues(typeof(Stat)))))
			{
				// A null name never matches, because string.Equals returns false for null, so the
				// loop ends in Stat.Unknown. An empty name matches the first Stat value that has
				// no branch in GetStatNameByEnum, if such a value exists.
				bool flag = GetStatNameByEnum(current).Equals(name);
				if (flag)
				{
					return current;
				}
			}
			// Stat.Unknown doubles as the not-found result, so a caller cannot tell an unmatched
			// name from the name that GetStatNameByEnum gives Stat.Unknown.
			return Stat.Unknown;
		}
	}
}
