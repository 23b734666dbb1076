using System;
using System.Windows.Forms;

namespace OddsAndOuts
{
    /// <summary>
    /// Start of "Odds &amp; Outs.exe" (MainNew.Deal ends a process whose name lacks "odds &amp; outs").
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainNew());
        }
    }
}
