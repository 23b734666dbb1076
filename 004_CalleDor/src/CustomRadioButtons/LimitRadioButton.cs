// The small radio button of the settings dialogs and step 8.
using System.Windows.Forms;

namespace CustomRadioButtons
{
    internal class LimitRadioButton : RadioButton
    {
        internal bool IsChecked()
        {
            return Checked;
        }

        internal void SetChecked(bool value)
        {
            Checked = value;
        }
    }
}
