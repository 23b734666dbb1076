/*
 * Writes timestamped messages to a log file placed next to the running executable. Log always
 * writes while logging is on, LogIfAdvanced also needs AdvancedLogIsOn, and both append through
 * WriteLogFile.
 */
using System;
using System.IO;

namespace CalleDor.Shell
{
    using StringTable;
    public class Logger
    {
        public static bool LogIsOn = true;
        public static bool AdvancedLogIsOn = false;

        internal static void Log(string massage)
        {
            WriteLogFile(massage, true);
        }

        internal static void LogIfAdvanced(string massage)
        {
            if (AdvancedLogIsOn)
            {
                WriteLogFile(massage, true);
            }
        }

        internal static void WriteLogFile(string massage, bool append)
        {
            // LogIsOn gates every write, advanced ones included.
            if (!LogIsOn)
                return;
            try
            {
                string log = System.Windows.Forms.Application.ExecutablePath;
                // Keeps the path up to and including the last occurrence of the table string; if
                // absent, LastIndexOf gives -1, so nothing is kept.
                log = log.Substring(0, log.LastIndexOf(StringTable.GetString2(612536)) + 1);
                log += StringTable.GetString2(612542);
                // With append false the file is overwritten.
                StreamWriter streamWriter = new StreamWriter(log, append);
                DateTime dateTime = DateTime.Now;
                // Each entry is one line: date, time, then the message, separated by table
                // strings.
                streamWriter.WriteLine(StringTable.GetString2(612558) + dateTime.ToShortDateString() + StringTable.GetString2(612564) + dateTime.ToLongTimeString() + StringTable.GetString2(612570) + massage);
                streamWriter.Close();
            }
            catch
            { }
        }
    }
}
