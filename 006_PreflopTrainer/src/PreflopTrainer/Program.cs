/*
 * Turns on visual styles and GDI text rendering, then runs a MainNew window on the STA thread
 * until it closes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace PreflopTrainer
{
  internal static class Program
  {
    [STAThread]
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void Main()
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run((Form) new MainNew(false));
    }
  }
}
