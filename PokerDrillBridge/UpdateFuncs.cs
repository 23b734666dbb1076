// Version and update check of the suite. No update server can be had here, so the check answers as
// it does when the server can't be reached.
using System.Windows.Forms;

namespace PokerDrillBridge
{
    public static class UpdateFuncs
    {
        public static string APDVersion
        {
            get { return Application.ProductVersion; }
        }

        public static void CheckForUpdates(Form owner, bool silent)
        {
            Logger.Log("Update check: the update server could not be reached.");
            if (!silent)
                MessageBox.Show(owner, "The update server could not be reached. Please try again later.", "Check for updates");
        }
    }
}
