// Paths of the programs the plug-in hands links and hands to: the suite's
// "Odds & Outs" trainer beside the plug-in, and this system's opener for web addresses.
using System;
using System.IO;
using PlayerSession;

namespace Links
{
    internal static class WebLinks
    {
        internal static string AppOOExePath()
        {
            return Path.Combine(SessionState.DataFolder, "Odds & Outs.exe");
        }

        internal static string GetBrowserPath()
        {
            return Environment.OSVersion.Platform == PlatformID.Unix ? "xdg-open" : "explorer.exe";
        }
    }
}
