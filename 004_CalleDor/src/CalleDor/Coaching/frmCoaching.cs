// The coaches window of the header's Coaches button. The coaches themselves are the
// suite's coaches module (002), which this plug-in does not reference: the window carries the header's caption.
using System.Windows.Forms;

namespace CalleDor.Coaching
{
    internal class frmCoaching : Form
    {
        public frmCoaching()
        {
            Text = Localization.LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(709136));
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
