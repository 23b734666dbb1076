// Stand-in for the DevComponents DotNetBar suite: a ComboBox that draws its own items when set to owner
// drawing (unless DisableInternalDrawing), as the suite does; the look settings are kept and ignored.
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.DotNetBar.Controls
{
    public class ComboBoxEx : ComboBox
    {
        public bool DisableInternalDrawing;
        public Color FocusHighlightColor;
        public eDotNetBarStyle Style;

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (!DisableInternalDrawing && e.Index >= 0)
            {
                e.DrawBackground();
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                e.DrawFocusRectangle();
            }
            base.OnDrawItem(e);
        }
    }
}
