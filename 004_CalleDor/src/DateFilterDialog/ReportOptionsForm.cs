// The options dialog of step 9's hand history view: the table size (6-max when
// UseDefaultRange) and how many opponents to list.
using System.Windows.Forms;

namespace DateFilterDialog
{
    internal class ReportOptionsForm : Form
    {
        private readonly CheckBox sixMaxCheckBox = new CheckBox { Text = "6-max", Dock = DockStyle.Top, Checked = true };
        private readonly NumericUpDown countInput = new NumericUpDown { Minimum = 1, Maximum = 100, Value = 10, Dock = DockStyle.Top };

        internal ReportOptionsForm()
        {
            Button okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.AddRange(new Control[] { okButton, countInput, sixMaxCheckBox });
            AcceptButton = okButton;
            ClientSize = new System.Drawing.Size(260, 90);
        }

        internal bool UseDefaultRange { get { return sixMaxCheckBox.Checked; } }
        internal int ItemCount { get { return (int)countInput.Value; } }
    }
}
