using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CalleDor._5;
using CustomButtons;
using Localization;


namespace App.Dialogs
{
	internal class StakePickerForm : Form
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StakePickerForm(List<string> stakeLevels)
		{
			this.stakeLevels = stakeLevels;
			this.InitializeComponent();
			foreach (string item in stakeLevels)
			{
				this.stakeComboBox.Items.Add(item);
			}
			this.stakeComboBox.SelectedIndex = 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Localize()
		{
			this.Text = Localization.LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(700740));
			this.stakeLabel.Text = Localization.LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(700752)) + StringTable.StringTable.GetString2(700764);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public StakePickerForm(List<Stake> stakeLevels)
		{
			this.InitializeComponent();
			this.usesStakes = true;
			this.stakeComboBox.DisplayMember = StringTable.StringTable.GetString2(700770);
			foreach (Stake item in stakeLevels)
			{
				this.stakeComboBox.Items.Add(item);
			}
			if (this.stakeComboBox.Items.Count > 0)
			{
				this.stakeComboBox.SelectedIndex = 0;
				return;
			}
			global::About.AboutDialog.DisplayModal();
			this.Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OkButton_Click(object sender, EventArgs e)
		{
			this.SelectedText = this.stakeComboBox.Text;
			if (this.usesStakes)
			{
				this.SelectedStake = (this.stakeComboBox.SelectedItem as Stake);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void StakePickerForm_Load(object sender, EventArgs e)
		{
			this.Localize();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.stakeLabel = new Label();
			this.stakeComboBox = new ComboBox();
			this.okButton = new TooltipButton();
			base.SuspendLayout();
			this.stakeLabel.AutoSize = false;
			this.stakeLabel.Font = new Font(StringTable.StringTable.GetString2(700826), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.stakeLabel.Location = new Point(12, 19);
			this.stakeLabel.Name = StringTable.StringTable.GetString2(700870);
			this.stakeLabel.Size = new Size(79, 13);
			this.stakeLabel.TabIndex = 5;
			this.stakeLabel.Text = StringTable.StringTable.GetString2(700908);
			this.stakeComboBox.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.stakeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.stakeComboBox.FormattingEnabled = true;
			this.stakeComboBox.Location = new Point(97, 16);
			this.stakeComboBox.Name = StringTable.StringTable.GetString2(700936);
			this.stakeComboBox.Size = new Size(214, 21);
			this.stakeComboBox.TabIndex = 6;
			this.okButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.okButton.DialogResult = DialogResult.OK;
			this.okButton.Font = new Font(StringTable.StringTable.GetString2(700966), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.okButton.Location = new Point(317, 15);
			this.okButton.Name = StringTable.StringTable.GetString2(701010);
			this.okButton.Selected = false;
			this.okButton.Size = new Size(66, 23);
			this.okButton.TabIndex = 8;
			this.okButton.Text = StringTable.StringTable.GetString2(701032);
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += this.OkButton_Click;
			base.AutoScaleMode = AutoScaleMode.None;
			base.ClientSize = new Size(395, 50);
			base.Controls.Add(this.okButton);
			base.Controls.Add(this.stakeComboBox);
			base.Controls.Add(this.stakeLabel);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Name = StringTable.StringTable.GetString2(701040);
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = StringTable.StringTable.GetString2(701088);
			base.Load += this.StakePickerForm_Load;
			base.ResumeLayout(false);
			base.PerformLayout();
		}


		private List<string> stakeLevels;

		public string SelectedText;

		public Stake SelectedStake;

		private bool usesStakes;

		private IContainer components;

		private Label stakeLabel;

		private ComboBox stakeComboBox;

		private TooltipButton okButton;
	}
}
