// Stand-in for the DevComponents DotNetBar suite: the highlight colours of a DateTimeInput, kept and ignored.
using System.Drawing;

namespace DevComponents.Editors
{
    public class InputColors
    {
        public Color Highlight;
    }
}
