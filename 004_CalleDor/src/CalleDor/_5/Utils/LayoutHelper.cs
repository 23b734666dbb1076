// Scales the fonts of controls for the screen's DPI as Mainf.ScaleFontsForDpi does.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CalleDor._5.Utils
{
    internal static class LayoutHelper
    {
        internal static void ScaleControls(float dpi, IEnumerable<Control> controls)
        {
            if (dpi <= 0f)
                return;
            foreach (Control control in controls)
                control.Font = new Font(control.Font.FontFamily, control.Font.SizeInPoints / (dpi / 96f), control.Font.Style);
        }
    }
}
