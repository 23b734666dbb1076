// The Session Manager's reading of the tracker databases: the stand-in schema (stubs/TrackerDb) loaded into
// a database of its own on the PostgreSQL server at PGHOST/PGPORT/PGUSER.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using NordeVio.Shared;
using NordeVio.Shared.Enums;
using Npgsql;
using Xunit;

namespace EquityTrainer.Tests
{
    public class TrackerTests
    {
        static string Connection(string database)
        {
            return string.Format("Host={0};Port={1};Username={2};Database={3}", Environment.GetEnvironmentVariable("PGHOST") ?? "127.0.0.1",
                Environment.GetEnvironmentVariable("PGPORT") ?? "5432", Environment.GetEnvironmentVariable("PGUSER") ?? "postgres", database);
        }

        static void Execute(string database, string sql)
        {
            using (NpgsqlConnection c = new NpgsqlConnection(Connection(database)))
            {
                c.Open();
                new NpgsqlCommand(sql, c).ExecuteNonQuery();
            }
        }

        static string Schema([CallerFilePath] string here = null)
        {
            return File.ReadAllText(Path.Combine(Path.GetDirectoryName(here), "..", "..", "stubs", "TrackerDb", "schema.sql"));
        }

        [Fact]
        public void ARawHandHistoryIsStandardizedByCalculatorDllAndReadBackOntoTheTable()
        {
            HandHistory hh = new HandHistory() { HH = string.Join("\n",
                "PokerStars Hand #1001:  Hold'em No Limit ($1/$2 USD) - 2024/01/01 12:00:00 ET", "Table 'Test' 6-max Seat #4 is the button",
                "Seat 1: Villain ($200 in chips)", "Seat 4: Hero ($200 in chips)", "Villain: posts small blind $1", "Hero: posts big blind $2",
                "*** HOLE CARDS ***", "Dealt to Hero [Ah Kh]", "Villain: calls $1", "Hero: checks", "*** FLOP *** [Qh Jh 2c]", "Villain: checks", "Hero: checks",
                "*** TURN *** [Qh Jh 2c] [Th]", "Villain: checks", "Hero: checks", "*** RIVER *** [Qh Jh 2c Th] [3d]", "Villain: checks", "Hero: checks",
                "Villain: shows [Qd Qc] (three of a kind)", "Hero collected $4 from pot", "*** SUMMARY ***") };
            HandHistory.GetStandardizedHandHistories(new List<HandHistory> { hh });
            Assert.Contains("fromAPD=\"True\"", hh.StandardizedHandHistory);

            List<Player> players = null;
            List<string> board = null;
            hh.ExtractInfos(ref players, ref board);
            Assert.Equal(new List<string> { "Qh", "Jh", "2c", "Th", "3d" }, board);
            Assert.Equal("AhKh", string.Join("", players.Find(p => p.Human).Hand.Card1.Name, players.Find(p => p.Human).Hand.Card2.Name));
            Assert.Equal("QdQc", string.Join("", players.Find(p => !p.Human).Hand.Card1.Name, players.Find(p => !p.Human).Hand.Card2.Name));

            Game game = new Game();
            game.LoadHand(players, board);
            Answer.RefreshAnswer(game, -1, null);
            Assert.Equal(Street.River, game.Street);
            Assert.Equal(100, Answer.CorrectAnswer.CorrectEquity);
        }

        [Fact]
        public void AHandThatFailsToConvertLeavesTheFollowingHandsConverted()
        {
            HandHistory cut = new HandHistory() { HH = "Dealt to Hero [Ah Kh]" }, whole = new HandHistory() { HH = "Seat 1: Hero ($200 in chips)\nDealt to Hero [Ah Kh]" };
            HandHistory.GetStandardizedHandHistories(new List<HandHistory> { cut, whole });
            Assert.Null(cut.StandardizedHandHistory);
            Assert.Contains("AhKh", whole.StandardizedHandHistory);
        }

        [Fact]
        public void SessionsAndHandsInsertedIntoTheTrackerDatabasesAreReadThroughSession()
        {
            Execute("postgres", "DROP DATABASE IF EXISTS equitytrainer_tests");
            Execute("postgres", "CREATE DATABASE equitytrainer_tests");
            Execute("equitytrainer_tests", Schema());
            string data = string.Join(",", new string[6]) + ",555" + string.Join(",", new string[15]) + ",-1250" + string.Join(",", new string[28]) + ",455";
            Execute("equitytrainer_tests", "INSERT INTO pt3_session VALUES (1, '2024-01-01 10:00', '2024-01-01 12:00', 2), (2, '2024-01-02 10:00', '2024-01-02 11:00', 0);"
                + "INSERT INTO pt3_handhistory VALUES (101, 1, '2024-01-01 10:05', 5.5, 'raw hand 101', 'NL10'), (102, 1, '2024-01-01 10:07', -2, 'raw hand 102', 'NL10');"
                + "INSERT INTO hm2_sessions VALUES (7, '2024-02-01 20:00', '2024-02-01 21:00');"
                + "INSERT INTO hm2_gametypes VALUES (1, 50, 25, 0, 0), (2, 50, 25, 0, 3);"
                + "INSERT INTO hm2_hands VALUES (7, 1, '2024-02-01 20:10', '" + data + "', 'raw hand 555'), (7, 2, '2024-02-01 20:20', '" + data + "', 'omaha hand');");
            foreach (PokerSystemTypes system in Enum.GetValues(typeof(PokerSystemTypes)))
                PostgresConnection.Instance.ConnectionStrings[system] = Connection("equitytrainer_tests");

            NordeVio.Shared.Session pt3 = Assert.Single(NordeVio.Shared.Session.GetAllPT3Sessions(10));
            Assert.Equal("1", pt3.ID);
            Assert.Equal(3.5, pt3.NetAmountWon);
            Assert.Equal(new List<string> { "101", "102" }, pt3.AllHHsInSession.ConvertAll(h => h.ID));
            Assert.Equal("raw hand 101", pt3.AllHHsInSession[0].HH);

            NordeVio.Shared.Session hm2 = Assert.Single(NordeVio.Shared.Session.GetAllHm2Sessions(10));
            Assert.Equal(-25, hm2.NetAmountWon);
            HandHistory hand = hm2.AllHHsInSession[0];
            Assert.Equal("555", hand.ID);
            Assert.Equal(45.5, hand.EquityPct, 3);
            Assert.Equal("$0.25/$0.50 NL Hold'em", hand.GameTypeDesc);
            Assert.True(hand.IsHoldem);
            Assert.False(hm2.AllHHsInSession[1].IsHoldem);
        }

        [Fact]
        public void HoldemManagerSessionsEndAtAPauseOfMoreThanHalfAnHour()
        {
            Execute("postgres", "DROP DATABASE IF EXISTS equitytrainer_hm_tests");
            Execute("postgres", "CREATE DATABASE equitytrainer_hm_tests");
            Execute("equitytrainer_hm_tests", Schema() + "INSERT INTO handhistories VALUES (1, '2024-03-01 10:00', 'hand 1', 'NL10', '40'),"
                + " (2, '2024-03-01 10:10', 'hand 2', 'NL10', ''), (3, '2024-03-01 12:00', 'hand 3', 'NL10', '');"
                + "INSERT INTO handplayers VALUES (1, 5, -250), (2, 5, 100), (3, 5, 400);");
            foreach (PokerSystemTypes system in Enum.GetValues(typeof(PokerSystemTypes)))
                PostgresConnection.Instance.ConnectionStrings[system] = Connection("equitytrainer_hm_tests");

            Task<List<NordeVio.Shared.Session>> read = Task.Run(() => NordeVio.Shared.Session.GetAllHMSessions("5", true, 10));
            Assert.True(read.Wait(60000));
            Assert.Equal(new List<string> { "3", "1 2" }, read.Result.ConvertAll(s => string.Join(" ", s.AllHHsInSession.ConvertAll(h => h.ID))));
            Assert.Equal(-1.5, read.Result[1].NetAmountWon);
            Assert.Equal("hand 1", read.Result[1].AllHHsInSession[0].HH);
            Assert.Equal(40, read.Result[1].AllHHsInSession[0].EquityPct);
        }
    }
}
