// Past quiz scores of one trainer (programId), newest first, from the settings file.
using System.Drawing;
using System.Windows.Forms;

namespace PokerDrillBridge
{
    public class FrmScoreHistory : FrmDPI
    {
        public FrmScoreHistory(int programId)
        {
            Text = "Score history";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 300);
            ListBox list = new ListBox { Dock = DockStyle.Fill };
            foreach (Settings.Score s in Settings.LoadSettings().Scores)
                if (s.ProgramId == programId)
                    list.Items.Insert(0, s.Date.ToString("g") + "   " + s.Percent + " %");
            Controls.Add(list);
        }
    }
}
