/*
 * Sets up visual styles and GDI text rendering, which must happen before any window exists, then
 * runs MainNew on the STA thread until it closes.
 */
using System;
using System.Windows.Forms;
using DeployLX.Licensing.v5;
using PreflopTrainer;

namespace Startup
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {           
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);      
            Application.Run(new MainNew(false));         
        }
    }
}
