// The "registration required" notice: shown where a registered-only step or option is
// asked for without a licence. Its text is the header's hidden "register" text.
using System.Windows.Forms;

namespace Dialogs4
{
    internal class MessageDialog : Form
    {
        public MessageDialog()
        {
            Label message = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter, Text = Localization.LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(709638)) };
            Button okButton = new Button { Dock = DockStyle.Bottom, DialogResult = DialogResult.OK, Text = "OK" };
            Controls.Add(message);
            Controls.Add(okButton);
            AcceptButton = okButton;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(360, 120);
        }
    }
}
