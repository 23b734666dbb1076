using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using NordeVio.Shared.Enums;
using Npgsql;

namespace NordeVio.Shared
{
    /// <summary>
    /// Reads from each tracker's PostgreSQL database. The connection strings are settings (appSettings
    /// "Pt3Database", "HmDatabase", "Hm2Database" of EquityTrainer.exe.config) that point at this machine.
    /// Each reader has its own connection, closed with the reader.
    /// </summary>
    class PostgresConnection
    {
        internal static readonly PostgresConnection Instance = new PostgresConnection();

        internal readonly Dictionary<PokerSystemTypes, string> ConnectionStrings = new Dictionary<PokerSystemTypes, string>();

        PostgresConnection()
        {
            foreach (PokerSystemTypes system in Enum.GetValues(typeof(PokerSystemTypes)))
                ConnectionStrings[system] = ConfigurationManager.AppSettings[system + "Database"];
        }

        internal NpgsqlDataReader f_OlDbReader(string sql, PokerSystemTypes system, params NpgsqlParameter[] parameters)
        {
            NpgsqlConnection connection = new NpgsqlConnection(ConnectionStrings[system]);
            connection.Open();
            NpgsqlCommand command = new NpgsqlCommand(sql, connection);
            command.Parameters.AddRange(parameters);
            return command.ExecuteReader(CommandBehavior.CloseConnection);
        }
    }
}
