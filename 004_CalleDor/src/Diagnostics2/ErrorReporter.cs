// Error reporting and the registration entry points: Install sends unhandled errors
// to ExceptionDialog; ShowRegistration runs the licence check with its forms (DeployLX) and keeps what it found.
using System;
using System.Threading;
using System.Windows.Forms;
using DeployLX.Licensing.v5;
using Dialogs4;
using ExceptionReporting;
using PlayerSession;

namespace Diagnostics2
{
    internal static class ErrorReporter
    {
        internal static SecureLicense ActiveLicense;
        private static bool installed;

        internal static void Install()
        {
            if (installed)
                return;
            installed = true;
            Application.ThreadException += (sender, e) => ExceptionDialog.ShowException(e.Exception);
            AppDomain.CurrentDomain.UnhandledException += (sender, e) => ExceptionDialog.ShowException(e.ExceptionObject as Exception);
        }

        internal static void ShowRegistration()
        {
            CalleDor.Shell.Mainf.instance.CheckLicence(false);
        }

        internal static void ShowSubscriptionRequiredMessage()
        {
            new MessageDialog().ShowDialog();
        }
    }
}
