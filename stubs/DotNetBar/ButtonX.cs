// Stand-in for the DevComponents DotNetBar suite: a plain Button; the colour table and style are kept and ignored.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ButtonX : Button
    {
        public eButtonColor ColorTable;
        public eDotNetBarStyle Style;
    }
}
