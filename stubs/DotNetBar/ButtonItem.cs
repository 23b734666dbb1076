// Stand-in for the DevComponents DotNetBar suite: a menu button. Click, Checked, Text, Image and the
// sub-items work as in a WinForms menu; the look settings are kept and ignored.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ButtonItem : BaseItem
    {
        public bool AutoExpandOnClick, HotFontBold;
        public eButtonStyle ButtonStyle;
        public Color HotForeColor;
        public int ImagePaddingHorizontal, SubItemsExpandWidth;
        public bool Stretch;
        public Size ImageFixedSize;
        public Image ImageSmall;

        public bool AutoCheckOnClick
        {
            get { return CheckOnClick; }
            set { CheckOnClick = value; }
        }

        public eItemAlignment ItemAlignment
        {
            get { return Alignment == ToolStripItemAlignment.Right ? eItemAlignment.Far : eItemAlignment.Near; }
            set { Alignment = value == eItemAlignment.Far ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left; }
        }

        public bool FontBold
        {
            get { return Font.Bold; }
            set { Font = new Font(Font, value ? FontStyle.Bold : FontStyle.Regular); }
        }
    }
}
