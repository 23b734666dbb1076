using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EquityTrainer
{
    /// <summary>
    /// The strongest opponent's hand range as the 13 x 13 grid of hand classes (pairs on the diagonal, suited
    /// above it, offsuit below). While the question is open the classes can be switched on and off, and Apply
    /// recomputes the answers for the range set. Filling it also lists the range beside the main window
    /// (FrmListHands).
    /// </summary>
    internal class FrmOHR : PokerDrillBridge.FrmDPI
    {
        const string Ranks = "AKQJT98765432";
        readonly MainNew main;
        readonly FrmListHands listHands;
        readonly CheckBox[,] boxes = new CheckBox[13, 13];
        readonly Button btApply = new Button();

        public FrmOHR(MainNew main, FrmListHands listHands)
        {
            this.main = main;
            this.listHands = listHands;
            Text = "Opponent Hand Range";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(13 * 34 + 8, 13 * 24 + 44);
            for (int i = 0; i < 13; i++)
            {
                for (int j = 0; j < 13; j++)
                {
                    CheckBox box = new CheckBox();
                    box.Appearance = Appearance.Button;
                    box.Font = new Font(FontRes.CurrentFont, 7F);
                    box.Text = i == j ? "" + Ranks[i] + Ranks[j] : i < j ? "" + Ranks[i] + Ranks[j] + "s" : "" + Ranks[j] + Ranks[i] + "o";
                    box.Bounds = new Rectangle(4 + j * 34, 4 + i * 24, 34, 24);
                    box.CheckedChanged += delegate { box.BackColor = box.Checked ? Color.DarkRed : SystemColors.Control; };
                    boxes[i, j] = box;
                    Controls.Add(box);
                }
            }
            btApply.Text = "Apply";
            btApply.Bounds = new Rectangle(4, 13 * 24 + 10, 80, 26);
            btApply.Click += btApply_Click;
            Controls.Add(btApply);
        }

        /// <summary>
        /// Shows the range (combinations such as "AhKh"); editable lets the user change it.
        /// </summary>
        internal void Fill(List<string> hands, bool editable)
        {
            List<string> classes = (hands ?? new List<string>()).ConvertAll(h => Stats.ClassOf(h.Substring(0, 2), h.Substring(2, 2)));
            foreach (CheckBox box in boxes)
            {
                box.Checked = classes.Contains(box.Text);
                box.Enabled = editable;
            }
            btApply.Enabled = editable;
            listHands.FillHands(hands);
        }

        private void btApply_Click(object sender, EventArgs e)
        {
            List<string> hands = new List<string>();
            foreach (CheckBox box in boxes)
                if (box.Checked) hands.AddRange(Stats.ClassCombos(box.Text, new string[0]));
            main.RefreshAnswersWithModifiedHands(hands);
        }
    }
}
