// The list of a replayed hand's players in the replayer's corner: seat, name and starting stack, the hero marked.
using System.Drawing;
using System.Windows.Forms;

namespace Replayer
{
    internal class UCPlayersList : UserControl
    {
        private readonly Label lbPlayers = new Label { AutoSize = true, ForeColor = Color.White };

        internal UCPlayersList()
        {
            AutoSize = true;
            BackColor = Color.Black;
            Controls.Add(lbPlayers);
        }

        internal void FillPlayers(Game game)
        {
            lbPlayers.Text = "";
            foreach (Player p in game.Players)
                lbPlayers.Text += "Seat " + p.Seat + ": " + p.Name + " (" + p.StartingStack + ")" + (p.Hero ? " *" : "") + "\n";
        }
    }
}
