using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EquityTrainer
{
    /// <summary>
    /// One hand class in FrmListHands: its name and how many of its combinations the opponent can hold; the
    /// combinations themselves show as the tooltip.
    /// </summary>
    internal class UCHand : UserControl
    {
        public UCHand(string handClass, List<string> combos)
        {
            Size = new Size(63, 20);
            BackColor = Color.Black;
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.ForeColor = Color.White;
            label.Font = new Font(FontRes.CurrentFont, 8F, FontStyle.Bold);
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Text = handClass + " " + combos.Count;
            new ToolTip().SetToolTip(label, string.Join(" ", combos));
            Controls.Add(label);
        }
    }
}
