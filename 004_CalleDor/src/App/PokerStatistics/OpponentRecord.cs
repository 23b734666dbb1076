/*
 * Builds per-opponent summaries of the current player's hands and fills each one with preflop
 * statistics. GetTopOpponents works on the module's selected hands in memory: it groups pairwise
 * results by opponent ID, orders the records by accumulated amount and keeps the first count of
 * them. LoadOpponentsFromDatabase instead reads pre-aggregated rows from a PostgreSQL query over
 * the session's stats table. Both paths then call LoadOpponentStats for each kept record. That
 * method fetches the opponent's hands, applies the same flag and date filters, and copies report
 * columns into Stats by position.
 */
#pragma warning disable 1591

namespace App.PokerStatistics
{
	using System;
	using System.Collections;
	using System.Collections.Concurrent;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;

	using HandQueries;

	using HoldemHandFilters;

	using HoldemManager.Infrastructure.Interfaces.Services.Poker;

	using CalleDor._5;

	using Persistence;

	using PlayerSession;

	using StringTable;

	class OpponentRecord {
		public int PlayerId;
		public string PlayerName;
		public int LossCount;
		public int WinCount;
		/// <summary>
		/// Starts at 0 and only changes when a hand this opponent won carries an amount below the
		/// current value.
		/// </summary>
		public double MinAmountWon;
		public double TotalAmountWon;
		/// <summary>
		/// Filled only by GetTopOpponents; records read from the database keep an empty list.
		/// </summary>
		public List<IHM2PlayerHand> Hands;
		/// <summary>
		/// Set only in GetTopOpponents; LoadOpponentStats passes it to GetPlayerHands to fetch this
		/// opponent's hands.
		/// </summary>
		IPlayer player;

		public PreflopHandFilters Stats;

		/// <summary>
		/// Creates Hands and Stats up front so the accumulation and stats code can add and assign
		/// without null checks.
		/// </summary>
		public OpponentRecord () {
			Hands = new List<IHM2PlayerHand>();
			Stats = new PreflopHandFilters();
		}

		public static List<OpponentRecord> GetTopOpponents (int count, bool primaryFilter, bool secondaryFilter, DateTime fromDate, DateTime toDate, int handLimit) {
			List<OpponentRecord> opponents = new List<OpponentRecord>();

			var selectedHands = LeakBusterModule.Instance.SelectedPlayerHands;
			// The third flag is always the negation of primaryFilter, and handLimit caps how many
			// hands come back; the result is materialized once before the nested loops.
			var filteredHands = HandQuery.FilterHandsFromList(primaryFilter, secondaryFilter, !primaryFilter, false, fromDate, toDate, StringTable.GetString2(701452), null, handLimit, selectedHands.ToList()).ToArray();

			// Lookup by Player_ID, while the opponents list keeps first-seen order for the later
			// sort.
			Hashtable opponentsById = new Hashtable();
			foreach (IHM2PlayerHand hand in filteredHands) {
				foreach (IPVPResultInHand result in hand.PlayerVsPlayerResults) {
					// Once a record exists, every later result for that opponent is counted,
					// including hands won by a third player.
					if (opponentsById.ContainsKey(result.Opponent.Player_ID)) {
						OpponentRecord record = opponentsById[result.Opponent.Player_ID] as OpponentRecord;
						// The win and loss counters are complementary: if the hand's winner is
						// this opponent, WinCount grows by 1; otherwise LossCount does.
						record.LossCount += hand.WinningPlayerName == result.Opponent.PlayerName ? 0 : 1;
						record.WinCount += hand.WinningPlayerName == result.Opponent.PlayerName ? 1 : 0;
						// AmountWon goes through ToString and double.Parse, so parsing follows the
						// current culture.
						record.MinAmountWon = hand.WinningPlayerName == result.Opponent.PlayerName && double.Parse(result.AmountWon.ToString()) < record.MinAmountWon ? double.Parse(result.AmountWon.ToString()) : record.MinAmountWon;
						record.TotalAmountWon += double.Parse(result.AmountWon.ToString());

						record.Hands.Add(hand);
					} else {
						// A record is only created from a hand won by the current player or by
						// this opponent; a first sighting in any other hand is skipped.
						if (!hand.WinningPlayerName.Equals(LeakBusterModule.Instance.CurrentPlayer.PlayerName) && !hand.WinningPlayerName.Equals(result.Opponent.PlayerName)) {
							continue;
						}

						OpponentRecord record = new OpponentRecord();
						opponents.Add(record);
						record.PlayerName = result.Opponent.PlayerName;
						record.PlayerId = result.Opponent.Player_ID;

						opponentsById.Add(result.Opponent.Player_ID, record);
						record.player = result.Opponent;
						record.LossCount += hand.WinningPlayerName == result.Opponent.PlayerName ? 0 : 1;
						record.WinCount += hand.WinningPlayerName == result.Opponent.PlayerName ? 1 : 0;
						record.MinAmountWon = hand.WinningPlayerName == result.Opponent.PlayerName && double.Parse(result.AmountWon.ToString()) < record.MinAmountWon ? double.Parse(result.AmountWon.ToString()) : record.MinAmountWon;
						record.TotalAmountWon += double.Parse(result.AmountWon.ToString());

						record.Hands.Add(hand);
					}
				}
			}

			// Ascending order, so for totals -50, 10 and 30 the -50 record comes first. LINQ
			// ordering is stable, so ties keep first-seen order.
			List<OpponentRecord> sorted = (from opp in opponents orderby opp.TotalAmountWon select opp).ToList();

			List<OpponentRecord> top = new List<OpponentRecord>();
			// Breaks after adding the count-th record. A count of 0 or less never matches, so
			// every record is kept.
			int position = 1;
			foreach (OpponentRecord record in sorted) {
				top.Add(record);
				if (position == count) {
					break;
				}

				position++;
			}

			// Stats are loaded only for kept records, because each call fetches and reports on
			// that opponent's hands.
			foreach (OpponentRecord record in top) {
				LoadOpponentStats(record, primaryFilter, secondaryFilter, fromDate, toDate);
			}

			return top;
		}

		public static List<OpponentRecord> LoadOpponentsFromDatabase (int count, bool primaryFilter, bool secondaryFilter, DateTime fromDate, DateTime toDate) {
			DataSession session = new DataSession();
			List<OpponentRecord> opponents = new List<OpponentRecord>();

			// The dates are formatted with string.Format and the current culture.
			string dateFilter = StringTable.GetString2(701474) + string.Format(StringTable.GetString2(701584), fromDate)
					   + StringTable.GetString2(701634) + string.Format(StringTable.GetString2(701728), toDate) + StringTable.GetString2(701778);

			string selection = StringTable.GetString2(701836);
			string query = StringTable.GetString2(701980) + selection + StringTable.GetString2(704890) + SessionState.GetStatsTableName() + StringTable.GetString2(704904) + SessionState.GetStatsTableName().ToLower().Replace(StringTable.GetString2(705142), StringTable.GetString2(705152)) + StringTable.GetString2(705164) + dateFilter + StringTable.GetString2(705258) + count.ToString();
			// The final query combines the lowered stats table name, the selection, one of three
			// fragments chosen by the flags, the date filter and count. The fragment depends on
			// whether primaryFilter is off, both flags are on, or only primaryFilter is on.
			query = StringTable.GetString2(705316) + SessionState.GetStatsTableName().ToLower().Replace(StringTable.GetString2(708312), StringTable.GetString2(708322)) + StringTable.GetString2(708334) + selection + StringTable.GetString2(708348) + (primaryFilter ? secondaryFilter ? StringTable.GetString2(708462) : StringTable.GetString2(708444) : StringTable.GetString2(708424)) + StringTable.GetString2(708480) + dateFilter + StringTable.GetString2(708586) + count.ToString();
			// Strips a fixed fragment from the finished query text.
			query = query.Replace(StringTable.GetString2(708650), "");

			if (SessionState.DebugLogging) {
				CalleDor.Shell.Logger.Log(StringTable.GetString2(708664) + count.ToString() + StringTable.GetString2(708684));
			}

			try {
				Npgsql.NpgsqlDataReader reader = session.ExecuteReader(query);

				// Each row fills only name, counts and amounts. PlayerId, player and Hands keep
				// their defaults.
				while (reader.Read()) {
					OpponentRecord record = new OpponentRecord();
					record.PlayerName = reader[StringTable.GetString2(708708)].ToString();

					record.LossCount = int.Parse(reader[StringTable.GetString2(708732)].ToString());
					record.WinCount = int.Parse(reader[StringTable.GetString2(708744)].ToString());
					record.MinAmountWon = double.Parse(reader[StringTable.GetString2(708760)].ToString());
					record.TotalAmountWon = double.Parse(reader[StringTable.GetString2(708782)].ToString());

					opponents.Add(record);
				}

				reader.Close();
				session.Close();

				if (SessionState.DebugLogging) {
					CalleDor.Shell.Logger.Log(StringTable.GetString2(708798));
				}
			} catch (Npgsql.PostgresException ex) {
				// A PostgresException with one fixed SqlState is swallowed, and the records read
				// so far are returned; any other state is rethrown.
				if (ex.SqlState != StringTable.GetString2(708840)) {
					throw ex;
				}
			}

			try {
				foreach (OpponentRecord record in opponents) {
					// Checked before each record so an abort stops stats loading between
					// opponents. The generic catch below rethrows unless the message equals a
					// fixed string.
					if (DataSession.AbortRequested) {
						throw new Exception(StringTable.GetString2(708854));
					}

					if (SessionState.DebugLogging) {
						CalleDor.Shell.Logger.Log(StringTable.GetString2(708870) + record.PlayerName);
					}

					CalleDor.Shell.Logger.Log(StringTable.GetString2(708926));
					CalleDor.Shell.Logger.Log(record.PlayerId + StringTable.GetString2(708968) + primaryFilter + StringTable.GetString2(708974) + secondaryFilter + StringTable.GetString2(708980) + fromDate);
					LoadOpponentStats(record, primaryFilter, secondaryFilter, fromDate, toDate);

					if (SessionState.DebugLogging) {
						CalleDor.Shell.Logger.Log(StringTable.GetString2(708986));
					}
				}
			} catch (Npgsql.PostgresException ex) {
				if (ex.SqlState != StringTable.GetString2(708998)) {
					throw ex;
				}
			} catch (Exception ex) {
				if (!ex.Message.Equals(StringTable.GetString2(709012))) {
					throw ex;
				}
			}

			// Reset after the loop so the next load starts without a pending abort; this is
			// skipped when an exception was rethrown.
			DataSession.AbortRequested = false;

			if (SessionState.DebugLogging) {
				CalleDor.Shell.Logger.Log(StringTable.GetString2(709028));
			}

			return opponents;
		}

		static void LoadOpponentStats (OpponentRecord record, bool primaryFilter, bool secondaryFilter, DateTime fromDate, DateTime toDate) {
			// GetPlayerHands fills this collection, and ToList below takes a snapshot of whatever
			// it holds.
			BlockingCollection<IHM2PlayerHand> hands = new BlockingCollection<IHM2PlayerHand>();

			LeakBusterModule.Instance.DatabaseContext.GetPlayerHands(record.player, new StringBuilder(), hands);

			IReport report = PreflopHandFilters.CreateStatsReport();
			// Uses the same flag pattern as GetTopOpponents, but -1 is passed for the hand limit.
			report.ProcessPlayerHands(HandQuery.FilterHandsFromList(primaryFilter, secondaryFilter, !primaryFilter, false, fromDate, toDate, StringTable.GetString2(709062), null, -1, hands.ToList()));

			// Results is read and its value discarded before the view model's rows are walked.
			_ = report.Results;

			// Each row writes the same Stats fields, so with several rows the last one wins. With
			// no rows, Stats keeps its defaults.
			foreach (Tuple<string, IReportRow> row in report.ViewModel.ReportRows) {
				List<IStat> columns = row.Item2.RowColumns;
				int index = 0;

				// Columns are consumed strictly in order, 39 in all, so the report's column order
				// must match these assignments exactly. Inserting a column shifts every later
				// value, and fewer than 39 columns throws. Most values are scaled by 100, so 0.25
				// becomes 25; Metric03, Metric02, Metric79 and Metric90 are taken as parsed.
				record.Stats.Metric03 = float.Parse(columns[index++].Value.ToString());
				record.Stats.Metric02 = int.Parse(columns[index++].Value.ToString());
				record.Stats.Metric79 = float.Parse(columns[index++].Value.ToString());
				record.Stats.Metric80 = float.Parse(columns[index++].Value.ToString()) * 100;
				record.Stats.Metric81 = float.Parse(columns[index++].Value.ToString()) * 100;
				record.Stats.Metric82 = float.Parse(columns[index++].Value.ToString()) * 100;
				record.Stats.Metric83 = float.Parse(columns[index++].Value.ToString()) * 100;
				record.Stats.Metric84 = float.Parse(columns[index++].Value.ToString()) * 100;
				record.Stats.Metric85 = float.Parse(columns[index++].Value.ToString()) * 100;
				record.Stats.Metric86 = float.Parse(columns[index++].Value.ToString()) * 100;
				record.Stats.Metric87 = float.Parse(columns[index++].Value.ToString()) * 100;
				record.Stats.Metric88 = float.Parse(columns[index++].Value.ToString()) * 100;
				record.Stats.Metric89 = float.Parse(columns[index++].Value.ToString()) * 100;
				record.Stats.Metric90 = float.Parse(columns[index++].Value.ToString());
				record.Stats.Metric91 = float.Parse(columns[index++].Value.ToString()) * 100;
				record.Stats.Metric92 = float.Parse(columns[index++].Value.ToString()) * 100;
				record.Stats.Metric93 = float.Parse(columns[index++].Value.ToString()) * 100;
				record.Stats.Metric94 = float.Parse(columns[index++].Value.ToString()) * 100;
				record.Stats.Metric95 = float.Parse(columns[index++].Value.ToString()) * 100;
				record.Stats.Metric96 = float.Parse(columns[index++].Value.ToString()) * 100;
				record.Stats.Metric97 = float.Parse(columns[index++].Value.ToString()) * 100;
				record.Stats.Metric98 = float.Parse(columns[index++].Value.ToString()) * 100;
				record.Stats.Metric99 = float.Parse(columns[index++].Value.ToString()) * 100;
				record.Stats.Metric100 = float.Parse(columns[index++].Value.ToString()) * 100;
				record.Stats.Metric101 = float.Parse(columns[index++].Value.ToString()) * 100;
				record.Stats.Metric102 = float.Parse(columns[index++].Value.ToString()) * 100;
				record.Stats.Metric103 = float.Parse(columns[index++].Value.ToString()) * 100;
				record.Stats.Metric104 = float.Parse(columns[index++].Value.ToString()) * 100;
				record.Stats.Metric105 = float.Parse(columns[index++].Value.ToString()) * 100;
				record.Stats.Metric106 = float.Parse(columns[index++].Value.ToString()) * 100;
				// Metric107 is not assigned. The index still advances one column at a time, so
				// this value comes from the column right after the one feeding Metric106.
				record.Stats.Metric108 = float.Parse(columns[index++].Value.ToString()) * 100;
				record.Stats.Metric109 = float.Parse(columns[index++].Value.ToString()) * 100;
				record.Stats.Metric110 = float.Parse(columns[index++].Value.ToString()) * 100;
				record.Stats.Metric111 = float.Parse(columns[index++].Value.ToString()) * 100;
				record.Stats.Metric112 = float.Parse(columns[index++].Value.ToString()) * 100;
				// Metric113 is likewise skipped, and Metric114 takes the next column in sequence.
				record.Stats.Metric114 = float.Parse(columns[index++].Value.ToString()) * 100;
				record.Stats.Metric115 = float.Parse(columns[index++].Value.ToString()) * 100;
				record.Stats.Metric116 = float.Parse(columns[index++].Value.ToString()) * 100;
				record.Stats.Metric117 = float.Parse(columns[index++].Value.ToString()) * 100;
			}
		}
	}
}

#pragma warning restore 1591
