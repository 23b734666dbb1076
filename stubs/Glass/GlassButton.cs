// Stands in for the third-party Glass.GlassButton control (not served by any registry): a button that draws as a
// plain WinForms button; its glass style settings are kept and ignored.
using System.Drawing;
using System.Windows.Forms;

namespace Glass
{
    public class GlassButton : Button
    {
        public bool FadeOnFocus;
        public Color GlowColor;
        public Color OuterBorderColor;
        public Color ShineColor;
    }
}
