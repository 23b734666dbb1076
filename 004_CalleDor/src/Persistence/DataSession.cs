// A session on the Hold'em Manager 2 PostgreSQL database, opened with Npgsql from
// the connection settings in SessionState.
using Npgsql;
using PlayerSession;

namespace Persistence
{
    internal class DataSession
    {
        internal static bool AbortRequested;
        internal static NpgsqlCommand ActiveCommand;
        private readonly NpgsqlConnection connection;

        internal DataSession()
        {
            connection = new NpgsqlConnection(SessionState.DatabaseConnection);
            connection.Open();
        }

        internal NpgsqlDataReader ExecuteReader(string sql, params NpgsqlParameter[] parameters)
        {
            ActiveCommand = new NpgsqlCommand(sql, connection);
            ActiveCommand.Parameters.AddRange(parameters);
            return ActiveCommand.ExecuteReader();
        }

        internal void Close()
        {
            connection.Close();
        }
    }
}
