// The messages and the stat picker of the "opening spot" hand menus.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using StatDefinitions;

namespace Prompts
{
    internal static class OpeningSpotPrompts
    {
        internal static void ShowSingleStatNotice()
        {
            MessageBox.Show("This hand has one opening spot only.");
        }

        internal static StatDefinition SelectStat(List<StatDefinition> stats, out bool firstPlayer)
        {
            firstPlayer = true;
            return stats.First();
        }

        internal static void ShowUpgradePrompt(Func<bool> upgrade, bool suppressUpgrade)
        {
            if (!suppressUpgrade && MessageBox.Show("A licence upgrade is required. Upgrade now?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                upgrade();
        }

        internal static void ShowServiceError(string id, string timestamp)
        {
            MessageBox.Show("The service failed (" + id + " " + timestamp + ").");
        }

        internal static void ShowRegistrationCancelled()
        {
            MessageBox.Show("The registration was cancelled: please enter your credentials again.");
        }

        internal static void ShowLicenseCheckFailed()
        {
            MessageBox.Show("The licence check failed.");
        }

        internal static void ShowMessageServerIsNotConnected()
        {
            MessageBox.Show("The server is not connected.");
        }
    }
}
