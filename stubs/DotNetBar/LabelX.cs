// Stand-in for the DevComponents DotNetBar suite: a plain Label; TextLineAlignment sets the vertical part
// of its TextAlign. The look settings are kept and ignored.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class LabelX : Label
    {
        public readonly ElementStyle BackgroundStyle = new ElementStyle();
        public Color SingleLineColor;
        public bool WordWrap;

        public StringAlignment TextLineAlignment
        {
            get { int v = (int)TextAlign; return v < 16 ? StringAlignment.Near : v < 256 ? StringAlignment.Center : StringAlignment.Far; }
            set
            {
                int v = (int)TextAlign, column = v < 16 ? v : v < 256 ? v >> 4 : v >> 8;
                TextAlign = (ContentAlignment)(column << 4 * (int)value);
            }
        }
    }
}
