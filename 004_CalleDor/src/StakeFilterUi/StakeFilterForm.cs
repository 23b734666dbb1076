// The filter dialog of step 5's hand analysis: the table size (6-max or full ring,
// which the analysis reads as its "all period" flag) and the stake, over the date range of the step's FilterOptions.
using System.Collections.Generic;
using System.Windows.Forms;
using CalleDor._5;
using DateRangeDialog;

namespace StakeFilterUi
{
    internal class StakeFilterForm : Form
    {
        internal ComboBox PeriodComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top };
        private readonly ComboBox stakeComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top };

        internal StakeFilterForm(DateRangeForm filterOptions)
        {
            PeriodComboBox.Items.AddRange(new object[] { "6-max", "Full ring" });
            stakeComboBox.Items.Add("");
            foreach (Stake stake in Stake.GetAllStakes(filterOptions.IsUnbounded, filterOptions.RangeStart, filterOptions.RangeEnd, filterOptions.SelectedPreset, filterOptions.CustomAmount, filterOptions.IncludeSuffix))
                stakeComboBox.Items.Add(stake);
            stakeComboBox.SelectedIndex = 0;
            Button okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.AddRange(new Control[] { okButton, stakeComboBox, PeriodComboBox });
            AcceptButton = okButton;
            ClientSize = new System.Drawing.Size(300, 90);
        }

        internal bool IsConfirmed { get { return DialogResult == DialogResult.OK; } }
        internal bool IsAllPeriod { get { return PeriodComboBox.SelectedIndex == 0; } }
        internal bool IsPending { get { return false; } }
        internal Stake SelectedStake { get { return stakeComboBox.SelectedItem as Stake; } }
    }
}
