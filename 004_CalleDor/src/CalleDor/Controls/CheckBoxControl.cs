// The check box of the stake statistics panel (missing from the first commit).
using System.Windows.Forms;

namespace CalleDor.Controls
{
    internal class CheckBoxControl : CheckBox
    {
        internal bool GetChecked()
        {
            return Checked;
        }

        internal void SetChecked(bool value)
        {
            Checked = value;
        }
    }
}
