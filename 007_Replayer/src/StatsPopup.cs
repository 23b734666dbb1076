// The panel drawn by a player's cards: the player's name and, with showStats, the stack left.
using System.Drawing;
using System.Windows.Forms;
using Replayer.Properties;

namespace Replayer
{
    internal class StatsPopup : Control
    {
        private Image back = Resources.playerStastPopup;

        internal StatsPopup(Player player, double stackLeft, bool showStats)
        {
            Font = new Font(Font.FontFamily, 7.5f, FontStyle.Bold);
            ForeColor = Color.White;
            Size = new Size(100, showStats ? 30 : 17);
            Text = player.Name + (showStats ? "\n" + stackLeft : "");
        }

        /// <summary>Turns the panel's back for a place under the cards.</summary>
        internal void ReverseBack()
        {
            back = Resources.playerStastPopup_Up;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.DrawImage(back, ClientRectangle);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
