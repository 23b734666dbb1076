// Log of the trainers: one time-stamped line per call, in log.txt beside the settings file.
using System;
using System.IO;

namespace PokerDrillBridge
{
    public static class Logger
    {
        public static void Log(string text)
        {
            try
            {
                Directory.CreateDirectory(Settings.Folder);
                File.AppendAllText(Path.Combine(Settings.Folder, "log.txt"), DateTime.Now.ToString("s") + " " + text + Environment.NewLine);
            }
            catch (Exception) { }
        }
    }
}
