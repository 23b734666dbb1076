// Stand-in for the DevComponents DotNetBar suite: a plain ProgressBar; the chunk colour is its ForeColor,
// the marquee type its Marquee style. The text overlay and the other look settings are kept and ignored.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class ProgressBarX : ProgressBar
    {
        public readonly ElementStyle BackgroundStyle = new ElementStyle();
        public Color ChunkColor2;
        public bool TextVisible;
        public new eDotNetBarStyle Style;

        public Color ChunkColor
        {
            get { return ForeColor; }
            set { ForeColor = value; }
        }

        public eProgressItemType ProgressType
        {
            get { return base.Style == ProgressBarStyle.Marquee ? eProgressItemType.Marquee : eProgressItemType.Standard; }
            set { base.Style = value == eProgressItemType.Marquee ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks; }
        }
    }
}
