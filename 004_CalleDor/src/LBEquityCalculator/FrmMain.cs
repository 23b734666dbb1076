// The equity calculator window of the hand menus: shows a hand's standardized
// history and the hand's equity as 001's Calculator computes it.
using System.Collections.Generic;
using System.Windows.Forms;

namespace LBEquityCalculator
{
    internal class FrmMain : Form
    {
        internal FrmMain(string handHistory, bool autoCalculateOpponentsRange)
        {
            List<string> opponentHands;
            string opponentName;
            double[] equity = Calculator.Main.GetEquity(handHistory, "", out opponentHands, out opponentName);
            Controls.Add(new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Text = handHistory });
            Controls.Add(new Label
            {
                Dock = DockStyle.Top,
                Text = string.Format("{0:P1} / {1:P1} {2} {3}", equity[0], equity[1], opponentName,
                    autoCalculateOpponentsRange ? string.Join(" ", opponentHands) : "")
            });
            ClientSize = new System.Drawing.Size(640, 480);
        }

        // The forum takes the hand as its standardized history.
        internal static string ExportToForumHH(string handHistory)
        {
            return handHistory;
        }
    }
}
