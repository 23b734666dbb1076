/*
 * Turns saved player hands into preflop statistic rows read from report grids. Each builder
 * filters the selected player's hands with the caller's flags, dates, text, number and stake, and
 * records the dominant stake level in an out parameter. It then runs a named report over the
 * filtered hands, switches the thread to invariant culture and copies grid columns into fields by
 * fixed position. BuildPlayerRows returns one row per position, sorted and padded to six.
 * BuildRowFromHands returns the first row of a second report, or null if that report has no rows.
 */
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using CalleDor._5;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using Strings = StringTable.StringTable;
namespace HoldemHandFilters
{
	internal partial class PreflopHandFilters
	{
		public string Label01;

		public string Label02;

		public string Label03;

		public string Label04;

		public float Metric01;

		/// <summary>
		/// Parsed with int.Parse, so its column must hold a whole number; it scales Metric05 and is
		/// set to zero on padding rows.
		/// </summary>
		public int Metric02;

		public float Metric03;

		public int Metric04;

		/// <summary>
		/// Derived, not parsed: Metric79 times Metric02 divided by 100, so 25 and 200 give 50.
		/// </summary>
		public float Metric05;

		public int Metric06;

		public int Metric07;

		public int Metric08;

		public int Metric09;

		public int Metric10;

		public int Metric11;

		public int Metric12;

		public int Metric13;

		public int Metric14;

		public DateTime Timestamp;

		public string Label05;

		public double Metric16;

		public double Metric17;

		public double Metric18;

		public int Metric19;

		public int Metric20;

		public int Metric21;

		public bool Metric22;

		public bool Metric23;

		public bool Metric24;

		public int Metric25;

		public int Metric26;

		public int Metric27;

		public int Metric28;

		/// <summary>
		/// Upper-cased column 0 after mapping; the sort and padding in BuildPlayerRows need its
		/// first character to be a digit.
		/// </summary>
		public string Position;

		public float Metric79;

		public float Metric80;

		public float Metric81;

		public float Metric82;

		public double Metric29;

		public double Metric30;

		public int Metric31;

		public float Metric32;

		public int Metric33;

		public int Metric34;

		public int Metric35;

		public int Metric36;

		public int Metric37;

		public int Metric38;

		public int Metric39;

		public int Metric40;

		public int Metric41;

		public int Metric42;

		public int Metric43;

		public int Metric44;

		public int Metric45;

		public int Metric46;

		public int Metric47;

		public int Metric48;

		public int Metric49;

		public int Metric50;

		public int Metric51;

		public int Metric52;

		public int Metric53;

		public int Metric54;

		public int Metric55;

		public int Metric56;

		public int Metric57;

		public float Metric83;

		public float Metric84;

		public float Metric85;

		public float Metric86;

		public float Metric87;

		public float Metric88;

		public float Metric89;

		public float Metric90;

		public float Metric91;

		public float Metric92;

		public float Metric93;

		public float Metric94;

		public float Metric95;

		public float Metric96;

		public float Metric97;

		public float Metric98;

		public float Metric99;

		public float Metric100;

		public float Metric101;

		public float Metric102;

		public float Metric103;

		public float Metric104;

		public float Metric105;

		public float Metric106;

		public float Metric107;

		public float Metric108;

		public float Metric109;

		public float Metric110;

		public float Metric111;

		public float Metric112;

		public float Metric113;

		public float Metric114;

		public float Metric115;

		public float Metric116;

		public float Metric117;

		public float Metric118;

		public int Metric58;

		public int Metric59;

		public int Metric60;

		public int Metric61;

		public int Metric62;

		public int Metric63;

		public int Metric64;

		public int Metric65;

		public int Metric66;

		public int Metric67;

		public int Metric68;

		public int Metric69;

		public int Metric70;

		public int Metric71;

		public int Metric72;

		public int Metric73;

		public int Metric74;

		public int Metric75;

		public int Metric76;

		public int Metric77;

		public int Metric78;

		public string Label06;

		public static string[] LookupTable;

		public static string CultureName;
		/// <summary>
		/// Every instance, including each row and placeholder built below, calls
		/// Bootstrap.StartupPlaceholder.Prepare on construction.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PreflopHandFilters()
		{
			Bootstrap.StartupPlaceholder.Prepare();
		}

		/// <summary>
		/// Loads the report used for per-position rows; its string key comes from the string table.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static IReport CreateReport()
		{
			return LeakBusterModule.LoadReport(Strings.GetString2(0x839F4));
		}

		/// <summary>
		/// Builds one row per report row, sorts the rows by the digit that leads Position, and pads
		/// them toward six. An empty report gives an empty list. The stake level comes from the
		/// filtered hands, not from the report.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static List<PreflopHandFilters> BuildPlayerRows(bool e, bool h, bool i, DateTime o, DateTime p, string s, int t, Stake x, out HandStakeAnalysis.StakeLevelAnalyzer.StakeLevel @as)
		{
			IReport ic = CreateReport();
			// The third flag is always the negation of e, and the filter works on a ToList copy of
			// the selected hands.
			var by = HandQueries.HandQuery.FilterHandsFromList(e, h, !e, i, o, p, s, x, t, LeakBusterModule.Instance.SelectedPlayerHands.ToList());
			@as = HandStakeAnalysis.StakeLevelAnalyzer.GetDominantLevel(by);
			ic.ProcessPlayerHands(by);
			// Set before any Value.ToString() and Parse call so the text is formatted and parsed
			// with '.' decimals under one culture; the setting stays on the calling thread after
			// return.
			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
			var @do = new List<PreflopHandFilters>();
			// Results is read and discarded before the rows are enumerated, and this order is
			// kept.
			_ = ic.Results;
			foreach (var id in ic.ViewModel.ReportRows)
			{
				var hp = new PreflopHandFilters();
				var hq = id.Item2.RowColumns;
				int hr = 0;
				// Column 0 is the position; the chain below swaps six fixed labels for their
				// replacements and leaves any other text as it is.
				hp.Position = hq[0].Value.ToString().ToUpper();
				if (hp.Position.Equals(Strings.GetString2(0x83F10)))
				{
					hp.Position = Strings.GetString2(0x83F18);
				}
				else if (hp.Position.Equals(Strings.GetString2(0x83F1E)))
				{
					hp.Position = Strings.GetString2(0x83F26);
				}
				else if (hp.Position.Equals(Strings.GetString2(0x83F2C)))
				{
					hp.Position = Strings.GetString2(0x83F34);
				}
				else if (hp.Position.Equals(Strings.GetString2(0x83F3A)))
				{
					hp.Position = Strings.GetString2(0x83F42);
				}
				else if (hp.Position.Equals(Strings.GetString2(0x83F48)))
				{
					hp.Position = Strings.GetString2(0x83F50);
				}
				else if (hp.Position.Equals(Strings.GetString2(0x83F56)))
				{
					hp.Position = Strings.GetString2(0x83F60);
				}

				// Skips column 0, which is already consumed as Position; each read after this
				// advances hr by one, so the fields depend on the report's column order.
				hr++;
				hp.Metric03 = float.Parse(hq[hr++].Value.ToString());
				hp.Metric02 = int.Parse(hq[hr++].Value.ToString());
				hp.Metric79 = float.Parse(hq[hr++].Value.ToString());
				// Computed from the two values just parsed, before any later column is read.
				hp.Metric05 = hp.Metric79 * hp.Metric02 / 100f;
				// Columns scaled by 100 hold fractions, so 0.25 becomes 25; unscaled reads such as
				// Metric90 and Metric108 keep their raw values.
				hp.Metric80 = float.Parse(hq[hr++].Value.ToString()) * 100f;
				hp.Metric81 = float.Parse(hq[hr++].Value.ToString()) * 100f;
				hp.Metric95 = float.Parse(hq[hr++].Value.ToString()) * 100f;
				hp.Metric97 = float.Parse(hq[hr++].Value.ToString()) * 100f;
				hp.Metric83 = float.Parse(hq[hr++].Value.ToString()) * 100f;
				hp.Metric86 = float.Parse(hq[hr++].Value.ToString()) * 100f;
				hp.Metric85 = float.Parse(hq[hr++].Value.ToString()) * 100f;
				hp.Metric32 = float.Parse(hq[hr++].Value.ToString()) * 100f;
				hp.Metric87 = float.Parse(hq[hr++].Value.ToString()) * 100f;
				hp.Metric88 = float.Parse(hq[hr++].Value.ToString()) * 100f;
				hp.Metric89 = float.Parse(hq[hr++].Value.ToString()) * 100f;
				hp.Metric90 = float.Parse(hq[hr++].Value.ToString());
				hp.Metric91 = float.Parse(hq[hr++].Value.ToString()) * 100f;
				hp.Metric92 = float.Parse(hq[hr++].Value.ToString()) * 100f;
				hp.Metric93 = float.Parse(hq[hr++].Value.ToString()) * 100f;
				hp.Metric94 = float.Parse(hq[hr++].Value.ToString()) * 100f;
				hp.Metric108 = float.Parse(hq[hr++].Value.ToString());
				hp.Metric118 = float.Parse(hq[hr++].Value.ToString()) * 100f;
                @do.Add(hp);
            }

			// Selection sort on the first character of Position parsed as an int, so each Position
			// must start with a digit or int.Parse throws. Rows whose digits are equal may change
			// order.
			for (int hs = 0; hs < @do.Count - 1; hs++)
			{
				int ht = hs;
				for (int hu = hs + 1; hu < @do.Count; hu++)
				{
					if (int.Parse(@do[hu].Position[0].ToString()) < int.Parse(@do[ht].Position[0].ToString()))
					{
						ht = hu;
					}
				}

				if (ht != hs)
				{
					PreflopHandFilters hw = @do[ht];
					@do[ht] = @do[hs];
					@do[hs] = hw;
				}
			}

			// Pads only non-empty lists with fewer than six rows; an empty list or one already at
			// six or more skips the loop.
			while (@do.Count < 6 && @do.Count > 0)
			{
				bool hx = false;
				for (int hy = 0; hy < @do.Count; hy++)
				{
					// Uses Contains, not a prefix test, so the digit may appear anywhere in
					// Position. For sorted positions 1, 2 and 4, index 2 lacks "3" and a row for 3
					// is inserted there.
					if (!@do[hy].Position.Contains((hy + 1).ToString()))
					{
						var ia = new PreflopHandFilters();
						ia.Position = (hy + 1).ToString() + Strings.GetString2(0x83F66);
						ia.Metric02 = 0;
						// Inserting shifts the later rows right, so the scan restarts after each
						// insert.
						@do.Insert(hy, ia);
						hx = true;
						break;
					}
				}

				// When no gap was found, a row is appended for the next number, so every pass adds
				// exactly one row until the count reaches six.
				if (!hx && @do.Count < 6)
				{
					var ib = new PreflopHandFilters();
					ib.Position = (@do.Count + 1).ToString() + Strings.GetString2(0x83F6C);
					@do.Add(ib);
				}
			}

			// Uses the non-short-circuit &, so e and h are always read; with six rows and both
			// flags set, index 2 is replaced by an empty row with a fixed label.
			if (@do.Count == 6 & e & h)
			{
				@do[2] = new PreflopHandFilters();
				@do[2].Position = Strings.GetString2(0x83F72);
			}

			return @do;
		}

		/// <summary>
		/// Loads the report used for the single summary row.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static IReport CreateStatsReport()
		{
			return LeakBusterModule.LoadReport(Strings.GetString2(0x83F7A));
		}

		/// <summary>
		/// Convenience overload that discards the dominant stake level.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static PreflopHandFilters BuildRow(bool e, bool h, bool i, DateTime o, DateTime p, string s, int t, Stake x)
		{
			HandStakeAnalysis.StakeLevelAnalyzer.StakeLevel @as;
			return BuildRowFromHands(e, h, i, o, p, s, t, x, out @as);
		}

		/// <summary>
		/// Same filter, stake and culture steps as BuildPlayerRows, but over the summary report and
		/// without a position column.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static PreflopHandFilters BuildRowFromHands(bool e, bool h, bool i, DateTime o, DateTime p, string s, int t, Stake x, out HandStakeAnalysis.StakeLevelAnalyzer.StakeLevel @as)
		{
			var by = new PreflopHandFilters();
			IReport hs = CreateStatsReport();
			var @do = HandQueries.HandQuery.FilterHandsFromList(e, h, !e, i, o, p, s, x, t, LeakBusterModule.Instance.SelectedPlayerHands.ToList());
			@as = HandStakeAnalysis.StakeLevelAnalyzer.GetDominantLevel(@do);
			hs.ProcessPlayerHands(@do);
			Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
			_ = hs.Results;
			foreach (var mg in hs.ViewModel.ReportRows)
			{
				var hp = mg.Item2.RowColumns;
				// Column 0 here is Metric03; this order differs from BuildPlayerRows, and some
				// fields such as Metric107 and Metric113 are never read.
				int hq = 0;
				by.Metric03 = float.Parse(hp[hq++].Value.ToString());
				by.Metric02 = int.Parse(hp[hq++].Value.ToString());
				by.Metric79 = float.Parse(hp[hq++].Value.ToString());
				by.Metric80 = float.Parse(hp[hq++].Value.ToString()) * 100f;
				by.Metric81 = float.Parse(hp[hq++].Value.ToString()) * 100f;
				by.Metric82 = float.Parse(hp[hq++].Value.ToString()) * 100f;
				by.Metric83 = float.Parse(hp[hq++].Value.ToString()) * 100f;
				by.Metric84 = float.Parse(hp[hq++].Value.ToString()) * 100f;
				by.Metric85 = float.Parse(hp[hq++].Value.ToString()) * 100f;
				by.Metric86 = float.Parse(hp[hq++].Value.ToString()) * 100f;
				by.Metric87 = float.Parse(hp[hq++].Value.ToString()) * 100f;
				by.Metric88 = float.Parse(hp[hq++].Value.ToString()) * 100f;
				by.Metric89 = float.Parse(hp[hq++].Value.ToString()) * 100f;
				by.Metric90 = float.Parse(hp[hq++].Value.ToString());
				by.Metric91 = float.Parse(hp[hq++].Value.ToString()) * 100f;
				by.Metric92 = float.Parse(hp[hq++].Value.ToString()) * 100f;
				by.Metric93 = float.Parse(hp[hq++].Value.ToString()) * 100f;
				by.Metric94 = float.Parse(hp[hq++].Value.ToString()) * 100f;
				by.Metric95 = float.Parse(hp[hq++].Value.ToString()) * 100f;
				by.Metric96 = float.Parse(hp[hq++].Value.ToString()) * 100f;
				by.Metric97 = float.Parse(hp[hq++].Value.ToString()) * 100f;
				by.Metric98 = float.Parse(hp[hq++].Value.ToString()) * 100f;
				by.Metric99 = float.Parse(hp[hq++].Value.ToString()) * 100f;
				by.Metric100 = float.Parse(hp[hq++].Value.ToString()) * 100f;
				by.Metric101 = float.Parse(hp[hq++].Value.ToString()) * 100f;
				by.Metric102 = float.Parse(hp[hq++].Value.ToString()) * 100f;
				by.Metric103 = float.Parse(hp[hq++].Value.ToString()) * 100f;
				by.Metric104 = float.Parse(hp[hq++].Value.ToString()) * 100f;
				by.Metric105 = float.Parse(hp[hq++].Value.ToString()) * 100f;
				by.Metric106 = float.Parse(hp[hq++].Value.ToString());
				by.Metric108 = float.Parse(hp[hq++].Value.ToString());
				by.Metric109 = float.Parse(hp[hq++].Value.ToString()) * 100f;
				by.Metric110 = float.Parse(hp[hq++].Value.ToString()) * 100f;
				by.Metric111 = float.Parse(hp[hq++].Value.ToString()) * 100f;
				by.Metric112 = float.Parse(hp[hq++].Value.ToString()) * 100f;
				by.Metric114 = float.Parse(hp[hq++].Value.ToString()) * 100f;
				by.Metric115 = float.Parse(hp[hq++].Value.ToString()) * 100f;
				by.Metric116 = float.Parse(hp[hq++].Value.ToString()) * 100f;
				by.Metric117 = float.Parse(hp[hq++].Value.ToString()) * 100f;
				// Returns inside the loop, so only the first report row is used.
				return by;
			}

			// Reached only when the report has no rows.
			return null;
		}
	}
}
