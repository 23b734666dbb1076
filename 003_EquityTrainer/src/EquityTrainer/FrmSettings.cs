using System;
using System.Drawing;
using System.Windows.Forms;

namespace EquityTrainer
{
    /// <summary>
    /// The opponents of the table and their preflop stats (VPIP and PFR, in percent), which give their ranges;
    /// OK keeps the values typed in.
    /// </summary>
    internal class FrmSettings : PokerDrillBridge.FrmDPI
    {
        readonly Game game;
        readonly DataGridView grid = new DataGridView();

        public FrmSettings(Game game)
        {
            this.game = game;
            Text = "Settings: opponents";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 300);
            grid.Bounds = new Rectangle(4, 4, 292, 256);
            grid.AllowUserToAddRows = false;
            grid.Columns.Add("Position", "Position");
            grid.Columns.Add("VPIP", "VPIP %");
            grid.Columns.Add("PFR", "PFR %");
            grid.Columns[0].ReadOnly = true;
            Button btOK = new Button() { Text = "OK", Bounds = new Rectangle(130, 266, 80, 28) };
            btOK.Click += btOK_Click;
            Button btCancel = new Button() { Text = "Cancel", Bounds = new Rectangle(216, 266, 80, 28), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { grid, btOK, btCancel });
            CancelButton = btCancel;
            VisibleChanged += delegate { if (Visible) Fill(); };
        }

        void Fill()
        {
            grid.Rows.Clear();
            foreach (Player p in game.Players)
                if (!p.Human) grid.Rows[grid.Rows.Add(p.Position.ToString().Replace("POS_", ""), p.Stats.VPIP, p.Stats.PFR)].Tag = p;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                double vpip, pfr;
                if (!double.TryParse("" + row.Cells[1].Value, out vpip) || !double.TryParse("" + row.Cells[2].Value, out pfr) || pfr > vpip || vpip > 100 || pfr < 0)
                {
                    MessageBox.Show(this, "VPIP and PFR are percentages, PFR not above VPIP.", Text);
                    return;
                }
                ((Player)row.Tag).Stats.VPIP = vpip;
                ((Player)row.Tag).Stats.PFR = pfr;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
