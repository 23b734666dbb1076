// The check box of the stake statistics panel.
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
