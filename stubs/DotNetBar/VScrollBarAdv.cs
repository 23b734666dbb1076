// Stand-in for the DevComponents DotNetBar suite: a plain VScrollBar.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class VScrollBarAdv : VScrollBar
    {
        public eScrollBarAppearance Appearance;
    }
}
