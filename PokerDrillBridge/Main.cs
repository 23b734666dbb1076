// Opens the suite's equity calculator, which lives in 003 (EquityTrainer.exe, beside the running
// exe). The bridge cannot reference 003, so it is reached by reflection.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace PokerDrillBridge
{
    public static class Main
    {
        public static void OpenEquityCalculator()
        {
            OpenEquityCalculator(new List<string>(), new List<string>(), new List<string>());
        }

        public static void OpenEquityCalculator(List<string> board, List<string> hero, List<string> villain)
        {
            try
            {
                Assembly trainer = Assembly.LoadFrom(Path.Combine(Application.StartupPath, "EquityTrainer.exe"));
                trainer.GetType("PokerOdds.Calculation.EquityCalculator", true)
                    .GetMethod("Open", BindingFlags.Public | BindingFlags.Static)
                    .Invoke(null, new object[] { board, hero, villain });
            }
            catch (Exception e)
            {
                PDException.ShowException(e is TargetInvocationException ? e.InnerException : e);
            }
        }
    }
}
