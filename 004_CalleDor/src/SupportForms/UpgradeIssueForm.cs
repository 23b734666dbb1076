// The "upgrade issue" form: the name, nickname and payment id that Mainf puts into
// the support request.
using System.Windows.Forms;

namespace SupportForms
{
    internal class UpgradeIssueForm : Form
    {
        internal TextBox RegNameBox = new TextBox { Width = 300 };
        internal TextBox RegNickBox = new TextBox { Width = 300 };
        internal TextBox PayRegIdBox = new TextBox { Width = 300 };

        public UpgradeIssueForm()
        {
            Button okButton = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            panel.Controls.AddRange(new Control[] { RegNameBox, RegNickBox, PayRegIdBox, okButton, cancelButton });
            Controls.Add(panel);
            AcceptButton = okButton;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(320, 170);
        }
    }
}
