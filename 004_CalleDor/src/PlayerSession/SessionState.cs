// The plug-in's session state: the licence state (set only from the licence check
// in Mainf.InitializeLeakBuster), the player chosen by the host, the data folder and the connection settings of
// the Hold'em Manager 2 database, which point at this machine through the standard PostgreSQL variables
// PGHOST, PGPORT, PGUSER, PGPASSWORD and PGDATABASE.
using System;
using DeployLX.Licensing.v5;
using Diagnostics2;

namespace PlayerSession
{
    internal static class SessionState
    {
        internal static bool Registered { get; private set; }
        private static bool leakBusterRunning;
        internal static bool DebugLogging;
        internal static string DataFolder;
        internal static string CurrentPlayerID = "";
        private static bool currentPlayerOptimized;

        internal static string DbHost = Setting("PGHOST", "localhost");
        internal static string DbPort = Setting("PGPORT", "5432");
        internal static string DbUser = Setting("PGUSER", "postgres");
        internal static string DbPassword = Setting("PGPASSWORD", "");
        internal static string DbName = Setting("PGDATABASE", "");

        private static string Setting(string name, string fallback)
        {
            return Environment.GetEnvironmentVariable(name) ?? fallback;
        }

        internal static string DatabaseConnection
        {
            get { return "Host=" + DbHost + ";Port=" + DbPort + ";Username=" + DbUser + ";Password=" + DbPassword + ";Database=" + DbName; }
        }

        // licenceLevel is what Mainf.RegisterFix returns: 0 no licence, 1 a licence, 2 a LeakBuster licence.
        internal static void SetLicence(int licenceLevel, SecureLicense license)
        {
            Registered = licenceLevel > 0;
            leakBusterRunning = licenceLevel == 2;
            ErrorReporter.ActiveLicense = license;
        }

        internal static bool IsLeakBusterRunning()
        {
            return leakBusterRunning;
        }

        internal static bool IsExpired()
        {
            return ErrorReporter.ActiveLicense == null;
        }

        internal static void SetCurrentPlayerQuery(string playerQuery)
        {
            CurrentPlayerID = playerQuery;
        }

        internal static void SetCurrentPlayerOptimized(bool optimized)
        {
            currentPlayerOptimized = optimized;
        }

        internal static string GetStatsTableName()
        {
            return currentPlayerOptimized ? "optimized_player_stats" : "player_stats";
        }
    }
}
