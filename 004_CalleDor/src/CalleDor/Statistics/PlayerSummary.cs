/*
 * Builds per-player summaries for one option string and attaches preflop statistics to each.
 * StatsForOption first reads the option and player rows from the database. For each player it then
 * takes the statistics from a static cache or calls LoadStats, which runs a parameterized query
 * and turns the raw counts into metrics. The cache lives as long as the process and is shared by
 * every call, so a player's statistics are loaded once and reused after that.
 */
using System.Collections.Generic;
using Persistence;
using HoldemHandFilters;


namespace CalleDor.Statistics
{
    class PlayerSummary
    {
        internal string optionString;
        internal string PlayerKey;
        internal PreflopHandFilters Stats;


        /// <summary>
        /// Stats stays null here; StatsForOption fills it in after all rows have been read.
        /// </summary>
        internal PlayerSummary(string optionString, string PlayerName)
        {
            this.optionString = optionString;
            this.PlayerKey = PlayerName;
        }


        /// <summary>
        /// Returns a list of PlayerSummary items that correspond to the passed option string
        /// </summary>
        internal static List<PlayerSummary> StatsForOption(string OptionString)
        {
            DataSession dbService = new DataSession();
            string sql = StringTable.StringTable.GetString2(674500)
                       + OptionString;

            // Each row of the result becomes one summary, built from two columns: the option
            // string and the player key.
            Npgsql.NpgsqlDataReader dataReader = dbService.ExecuteReader(sql);
            List<PlayerSummary> statsForOption = new List<PlayerSummary>();
            while (dataReader.Read())
            {
                statsForOption.Add(new PlayerSummary(dataReader[StringTable.StringTable.GetString2(674780)].ToString()
                                                          ,dataReader[StringTable.StringTable.GetString2(674804)].ToString()));
            }
            // The reader is closed before the connection, and every row is collected first, so the
            // LoadStats calls below open their own sessions.
            dataReader.Close();
            dbService.Close();

            // A player seen for the first time is loaded and cached; later calls reuse that entry,
            // even for other options. The cached statistics are never refreshed, and duplicate
            // players in the list share one PreflopHandFilters instance.
            foreach (PlayerSummary request in statsForOption)
            {
                if (s_dictPlayerStats.ContainsKey(request.PlayerKey))
                {
                    request.Stats = s_dictPlayerStats[request.PlayerKey];
                }
                else
                {
                    request.Stats = LoadStats(request.PlayerKey);
                    s_dictPlayerStats.Add(request.PlayerKey, request.Stats);
                }
            }

            return statsForOption;
        }

        // so we don't have to take a trip to the database everytime, save stats as we go
        static Dictionary<string, PreflopHandFilters> s_dictPlayerStats = new Dictionary<string, PreflopHandFilters>();

        /// <summary>
        /// Runs one parameterized query for the player, reads eleven counts per row and derives the
        /// metrics from them.
        /// </summary>
        internal static PreflopHandFilters LoadStats(string PlayerName)
        {
            DataSession dbService = new DataSession();
            string sql =               StringTable.StringTable.GetString2(674826)
                       + "@PlayerName" + StringTable.StringTable.GetString2(677074);

            Npgsql.NpgsqlDataReader dataReader = dbService.ExecuteReader(sql, new Npgsql.NpgsqlParameter("PlayerName", PlayerName));
            PreflopHandFilters stats = new PreflopHandFilters();
            while (dataReader.Read())
            {
                int val = 0;
                // A column value that is null or not numeric reads as 0, so a bad value cannot
                // make the parse throw.
                int actionTotal = int.TryParse(dataReader[StringTable.StringTable.GetString2(677206)].ToString(), out val) ? val : 0;
                int actionFoldAgainst = int.TryParse(dataReader[StringTable.StringTable.GetString2(677230)].ToString(), out val) ? val : 0;
                int actionRaisedBeforeStreet = int.TryParse(dataReader[StringTable.StringTable.GetString2(677252)].ToString(), out val) ? val : 0;
                int actionHeeldToStreet = int.TryParse(dataReader[StringTable.StringTable.GetString2(677272)].ToString(), out val) ? val : 0;
                int numberFlops = int.TryParse(dataReader[StringTable.StringTable.GetString2(677298)].ToString(), out val) ? val : 0;
                int numberHeldToStreet = int.TryParse(dataReader[StringTable.StringTable.GetString2(677328)].ToString(), out val) ? val : 0;
                int numberOfBetsWhenRaised = int.TryParse(dataReader[StringTable.StringTable.GetString2(677348)].ToString(), out val) ? val : 0;
                int numberOfChecksWhenRaised = int.TryParse(dataReader[StringTable.StringTable.GetString2(677368)].ToString(), out val) ? val : 0;
                int opportunitiesHeldToStreet = int.TryParse(dataReader[StringTable.StringTable.GetString2(677390)].ToString(), out val) ? val : 0;
                int opportunitiesBetWhenRaised = int.TryParse(dataReader[StringTable.StringTable.GetString2(677412)].ToString(), out val) ? val : 0;
                int opportunitiesCheckWhenRaised = int.TryParse(dataReader[StringTable.StringTable.GetString2(677434)].ToString(), out val) ? val : 0;

                // Rows with no actions leave stats untouched, and when several rows have actions
                // the last one wins. Example: actionTotal 50 and actionFoldAgainst 20 give
                // Metric80 = 20 / 50 × 100 = 40.
                if (actionTotal > 0)
                {
                    stats.Metric02 = actionTotal;
                    stats.Metric80 = (float)actionFoldAgainst / (float)actionTotal * 100f;
                    stats.Metric81 = (float)actionRaisedBeforeStreet / (float)actionTotal * 100f;
                    // With numberFlops at 0, Metric83 keeps its default rather than dividing by
                    // zero.
                    if (numberFlops != 0)
                        stats.Metric83 = (float)actionHeeldToStreet / (float)numberFlops * 100f;

                    // Metric90 is a plain ratio, not a percentage. For example, counts 3 + 2 + 1 =
                    // 6 over opportunities 10 + 5 + 5 = 20 give 0.3.
                    if (opportunitiesHeldToStreet + opportunitiesBetWhenRaised + opportunitiesCheckWhenRaised != 0)
                        stats.Metric90 = (float)(numberHeldToStreet + numberOfBetsWhenRaised + numberOfChecksWhenRaised) / (float)(opportunitiesHeldToStreet + opportunitiesBetWhenRaised + opportunitiesCheckWhenRaised);
                }
            }
            dataReader.Close();
            dbService.Close();

            // A fresh object is returned even when no rows came back; all its metrics are then at
            // their defaults.
            return stats;
        }
    }
}
