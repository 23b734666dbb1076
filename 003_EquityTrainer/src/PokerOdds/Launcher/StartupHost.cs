/*
 * Starts the Windows Forms app and runs a MainNew form, built with false, until that form closes.
 */
using System;
using System.Windows.Forms;

using EquityTrainer;

namespace PokerOdds.Launcher
{
    static class StartupHost
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, or Windows Forms throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainNew(false));
        }
    }
}
