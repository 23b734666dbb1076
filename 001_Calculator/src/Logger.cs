/*
 * Writes one timestamped line per call to Logs\APC.log, creating the Logs folder if it is absent.
 * The first call in a process overwrites the file and every later call appends.
 */
using System;
using System.IO;

namespace Calculator
{
    class Logger
    {
        private static bool firstLog = true;

        public static void LogMsg(string msg, bool append)
        {
            // The caller's append argument is replaced here, so only the static firstLog flag
            // decides whether the file is truncated.
            append = !firstLog;

            if (!Directory.Exists("Logs"))
                Directory.CreateDirectory("Logs");

            StreamWriter writer = new StreamWriter("Logs\\APC.log", append);
            DateTime now = System.DateTime.Now;
            writer.WriteLine("[" + now.ToShortDateString() + " " + now.ToLongTimeString() + "]    " + msg);
            writer.Close();
            firstLog = false;
        }
    }
}
