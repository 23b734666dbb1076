namespace StakeSelection
{
    using System;
    using System.Windows.Forms;
    using App.Dialogs;
    using DateRangeDialog;
    using CalleDor._5;
    using System.Drawing;
    using CustomButtons;
    using Localization;
    using StringTable;

    internal class StakeSelectionForm : Form
    {
        private DateRangeForm dateRangeForm;
        public bool AllStakesSelected;
        private int previousIndex;
        internal Stake selectedStake;
        private System.ComponentModel.IContainer components;
        private Label stakeLabel;
        private TooltipButton okButton;
        private ComboBox stakeComboBox;
        private Label dateLabel;
        private PictureBox calendarPictureBox;
        private TextBox dateTextBox;

        public StakeSelectionForm(DateRangeForm rangeForm)
        {
            InitializeComponent();
            dateRangeForm = rangeForm;
            stakeComboBox.SelectedIndex = 0;
            ApplyTranslations();
        }

        private void ApplyTranslations()
        {
            this.Text = LocalizationManager.TranslateWithFallback(StringTable.GetString2(677458));
            stakeLabel.Text = LocalizationManager.TranslateWithFallback(StringTable.GetString2(677470)) + StringTable.GetString2(677482);
            dateLabel.Text = LocalizationManager.TranslateWithFallback(StringTable.GetString2(677488)) + StringTable.GetString2(677500);
            okButton.Text = LocalizationManager.TranslateWithFallback(StringTable.GetString2(677506));
        }

        private void calendarPictureBox_Click(object sender, EventArgs e)
        {
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            AllStakesSelected = stakeComboBox.SelectedIndex == 0;
        }
   
        private void calendarPictureBox_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void calendarPictureBox_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void stakeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {            
            if (stakeComboBox.SelectedIndex == 2)
            {                
                var picker = new StakePickerForm(Stake.GetAllStakes(dateRangeForm.IsUnbounded, dateRangeForm.RangeStart, dateRangeForm.RangeEnd, dateRangeForm.SelectedPreset, dateRangeForm.CustomAmount, dateRangeForm.IncludeSuffix));                
                if (picker.IsDisposed || picker.ShowDialog() != DialogResult.OK)
                {
                    stakeComboBox.SelectedIndex = previousIndex;
                    return;
                }
                selectedStake = picker.SelectedStake;
            }
            else
                selectedStake = null;
            previousIndex = stakeComboBox.SelectedIndex;
        }

        private void StakeSelectionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof (StakeSelectionForm));
            stakeLabel = new Label();
            stakeComboBox = new ComboBox();
            dateLabel = new Label();
            dateTextBox = new TextBox();
            calendarPictureBox = new PictureBox();
            okButton = new TooltipButton();
            ((System.ComponentModel.ISupportInitialize) (calendarPictureBox)).BeginInit();
            SuspendLayout();
            // 
            // stakeLabel
            // 
            stakeLabel.AutoSize = false;
            stakeLabel.Location = new System.Drawing.Point(14, 23);
            stakeLabel.Name = StringTable.GetString2(677518);
            stakeLabel.Size = new System.Drawing.Size(75, 13);
            stakeLabel.TabIndex = 23;
            stakeLabel.Text = StringTable.GetString2(677552);
            // 
            // stakeComboBox
            // 
            stakeComboBox.DisplayMember = StringTable.GetString2(677576);
            stakeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            stakeComboBox.FormattingEnabled = true;
            stakeComboBox.Items.AddRange(new object[] {StringTable.GetString2(677582), StringTable.GetString2(677596), StringTable.GetString2(677618)});
            stakeComboBox.Location = new System.Drawing.Point(110, 20);
            stakeComboBox.Name = StringTable.GetString2(677644);
            stakeComboBox.Size = new System.Drawing.Size(107, 21);
            stakeComboBox.TabIndex = 25;
            stakeComboBox.SelectedIndexChanged += stakeComboBox_SelectedIndexChanged;
            // 
            // dateLabel
            // 
            dateLabel.AutoSize = false;
            dateLabel.Location = new System.Drawing.Point(14, 53);
            dateLabel.Name = StringTable.GetString2(677664);
            dateLabel.Size = new System.Drawing.Size(39, 13);
            dateLabel.TabIndex = 26;
            dateLabel.Text = StringTable.GetString2(677694);
            dateLabel.Visible = false;
            // 
            // dateTextBox
            // 
            dateTextBox.Enabled = false;
            dateTextBox.Font = new System.Drawing.Font(StringTable.GetString2(677712), 7F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, (byte) (0));
            dateTextBox.Location = new System.Drawing.Point(110, 51);
            dateTextBox.Name = StringTable.GetString2(677756);
            dateTextBox.Size = new System.Drawing.Size(182, 18);
            dateTextBox.TabIndex = 28;
            dateTextBox.Text = StringTable.GetString2(677770);
            dateTextBox.Visible = false;
            // 
            // calendarPictureBox
            // 
            calendarPictureBox.Image = CalleDor._5.Properties.Resources.calendar_icon1;
            calendarPictureBox.Location = new System.Drawing.Point(296, 51);
            calendarPictureBox.Name = StringTable.GetString2(677810);
            calendarPictureBox.Size = new System.Drawing.Size(13, 17);
            calendarPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            calendarPictureBox.TabIndex = 27;
            calendarPictureBox.TabStop = false;
            calendarPictureBox.Visible = false;
            calendarPictureBox.Click += calendarPictureBox_Click;
            calendarPictureBox.MouseEnter += calendarPictureBox_MouseEnter;
            calendarPictureBox.MouseLeave += calendarPictureBox_MouseLeave;
            // 
            // okButton
            // 
            okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            okButton.DialogResult = DialogResult.OK;
            okButton.Font = new System.Drawing.Font(StringTable.GetString2(677826), 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, (byte) (204));
            okButton.Location = new System.Drawing.Point(110, 55);
            okButton.Name = StringTable.GetString2(677870);
            okButton.Selected = false;
            okButton.Size = new System.Drawing.Size(127, 23);
            okButton.TabIndex = 24;
            okButton.Text = StringTable.GetString2(677888);
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += okButton_Click;
            // 
            // StakeSelectionForm
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = System.Drawing.SystemColors.Control;
            ClientSize = new System.Drawing.Size(335, 88);
            Controls.Add(okButton);
            Controls.Add(dateTextBox);
            Controls.Add(calendarPictureBox);
            Controls.Add(dateLabel);
            Controls.Add(stakeComboBox);
            Controls.Add(stakeLabel);
            Font = new System.Drawing.Font(StringTable.GetString2(677916), 8.25F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, (byte) (0));
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Icon = ((Icon) (resources.GetObject(StringTable.GetString2(677960))));
            Name = StringTable.GetString2(677984);
            StartPosition = FormStartPosition.CenterParent;
            Text = StringTable.GetString2(678016);
            FormClosing += StakeSelectionForm_FormClosing;
            ((System.ComponentModel.ISupportInitialize) (calendarPictureBox)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
