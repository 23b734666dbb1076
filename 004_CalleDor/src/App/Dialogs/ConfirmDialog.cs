/*
 * A fixed-size dialog with yes and no panels that records the user's choice in a public flag. Both
 * panels close the form with DialogResult.OK, so callers must read Confirmed rather than the
 * result. Each visibility change re-translates the captions from string-table keys.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Localization;

namespace App.Dialogs
{
	internal class ConfirmDialog : Form
	{
        /// <summary>
        /// Stays false if the form closes without either panel being clicked.
        /// </summary>
        public System.Boolean Confirmed;
        private IContainer components;
        private DevComponents.DotNetBar.PanelEx noButton;
        private DevComponents.DotNetBar.PanelEx yesButton;
        private DevComponents.DotNetBar.PanelEx extraButton;
        private System.Windows.Forms.Panel buttonPanel;

        public ConfirmDialog()
        {
            InitializeComponent();
        }

        public ConfirmDialog(System.Boolean e)
        {
            InitializeComponent();
        }

        private void ApplyTranslations()
        {
            Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(28390));
            noButton.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(28402));
            yesButton.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(28414));

            // A non-null Tag leaves the extra panel's current caption in place.
            if (extraButton.Tag == null)
            {
                extraButton.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(28426));
            }
        }

        private void YesButton_Click(System.Object e, System.EventArgs h)
        {
            Confirmed = true;
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void NoButton_Click(System.Object e, System.EventArgs h)
        {
            Confirmed = false;
            // OK rather than Cancel, so only Confirmed tells yes from no.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void UnusedHandler(System.Object e, System.EventArgs h)
        {
        }

        public void DoNothing()
        {
        }

        private void ExtraButton_Click(System.Object e, System.EventArgs h)
        {
        }

        /// <summary>
        /// This fires on both show and hide, so any caption Text set before showing is overwritten.
        /// </summary>
        private void ConfirmDialog_VisibleChanged(System.Object e, System.EventArgs h)
        {
            ApplyTranslations();
        }

        protected override void Dispose(System.Boolean e)
        {
            if (e && components != null)
            {
                components.Dispose();
            }

            base.Dispose(e);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager e = new System.ComponentModel.ComponentResourceManager(typeof(ConfirmDialog));

            noButton = new DevComponents.DotNetBar.PanelEx();
            yesButton = new DevComponents.DotNetBar.PanelEx();
            extraButton = new DevComponents.DotNetBar.PanelEx();
            buttonPanel = new System.Windows.Forms.Panel();

            buttonPanel.SuspendLayout();
            SuspendLayout();
            // noButton
            noButton.CanvasColor = SystemColors.Control;
            noButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            noButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            noButton.Font = new Font(StringTable.StringTable.GetString2(28438), 9F,FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            noButton.Location = new System.Drawing.Point(12, 12);
            noButton.Name = StringTable.StringTable.GetString2(28482);
            noButton.Size = new System.Drawing.Size(169, 23);
            noButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            noButton.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(187)))), ((System.Int32)(((System.Byte)(187)))), ((System.Int32)(((System.Byte)(162)))));
            noButton.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(242)))), ((System.Int32)(((System.Byte)(241)))), ((System.Int32)(((System.Byte)(235)))));
            noButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            noButton.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(146)))), ((System.Int32)(((System.Byte)(146)))), ((System.Int32)(((System.Byte)(118)))));
            noButton.Style.Font = new Font(StringTable.StringTable.GetString2(28504), 9F,FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
            noButton.Style.ForeColor.Color = System.Drawing.Color.Black;
            noButton.Style.GradientAngle = 90;
            noButton.Style.MarginBottom = 3;
            noButton.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            noButton.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(155)))), ((System.Int32)(((System.Byte)(186)))), ((System.Int32)(((System.Byte)(237)))));
            noButton.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(155)))), ((System.Int32)(((System.Byte)(186)))), ((System.Int32)(((System.Byte)(237)))));
            noButton.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            noButton.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(49)))), ((System.Int32)(((System.Byte)(106)))), ((System.Int32)(((System.Byte)(197)))));
            noButton.TabIndex = 23;
            noButton.Text = StringTable.StringTable.GetString2(28548);
            noButton.Click += new System.EventHandler(NoButton_Click);
            // yesButton
            yesButton.CanvasColor = SystemColors.Control;
            yesButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            yesButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            yesButton.Font = new Font(StringTable.StringTable.GetString2(28592), 9F,FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            yesButton.Location = new System.Drawing.Point(187, 12);
            yesButton.Name = StringTable.StringTable.GetString2(28636);
            yesButton.Size = new System.Drawing.Size(172, 23);
            yesButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            yesButton.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(187)))), ((System.Int32)(((System.Byte)(187)))), ((System.Int32)(((System.Byte)(162)))));
            yesButton.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(242)))), ((System.Int32)(((System.Byte)(241)))), ((System.Int32)(((System.Byte)(235)))));
            yesButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            yesButton.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(146)))), ((System.Int32)(((System.Byte)(146)))), ((System.Int32)(((System.Byte)(118)))));
            yesButton.Style.Font = new Font(StringTable.StringTable.GetString2(28664), 9F,FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
            yesButton.Style.ForeColor.Color = System.Drawing.Color.Black;
            yesButton.Style.GradientAngle = 90;
            yesButton.Style.MarginBottom = 3;
            yesButton.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            yesButton.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(155)))), ((System.Int32)(((System.Byte)(186)))), ((System.Int32)(((System.Byte)(237)))));
            yesButton.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(155)))), ((System.Int32)(((System.Byte)(186)))), ((System.Int32)(((System.Byte)(237)))));
            yesButton.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            yesButton.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(49)))), ((System.Int32)(((System.Byte)(106)))), ((System.Int32)(((System.Byte)(197)))));
            yesButton.TabIndex = 24;
            yesButton.Text = StringTable.StringTable.GetString2(28708);
            yesButton.Click += new System.EventHandler(YesButton_Click);
            // extraButton
            extraButton.CanvasColor = SystemColors.Control;
            extraButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            extraButton.Font = new Font(StringTable.StringTable.GetString2(28756), 9F,FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            extraButton.Location = new System.Drawing.Point(12, 41);
            extraButton.Name = StringTable.StringTable.GetString2(28800);
            extraButton.Size = new System.Drawing.Size(347, 35);
            extraButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            extraButton.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(187)))), ((System.Int32)(((System.Byte)(187)))), ((System.Int32)(((System.Byte)(162)))));
            extraButton.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(242)))), ((System.Int32)(((System.Byte)(241)))), ((System.Int32)(((System.Byte)(235)))));
            extraButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            extraButton.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(146)))), ((System.Int32)(((System.Byte)(146)))), ((System.Int32)(((System.Byte)(118)))));
            extraButton.Style.Font = new Font(StringTable.StringTable.GetString2(28818), 9F,FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
            extraButton.Style.ForeColor.Color = System.Drawing.Color.Black;
            extraButton.Style.GradientAngle = 90;
            extraButton.Style.MarginBottom = 3;
            extraButton.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            extraButton.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(155)))), ((System.Int32)(((System.Byte)(186)))), ((System.Int32)(((System.Byte)(237)))));
            extraButton.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(155)))), ((System.Int32)(((System.Byte)(186)))), ((System.Int32)(((System.Byte)(237)))));
            extraButton.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            extraButton.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(49)))), ((System.Int32)(((System.Byte)(106)))), ((System.Int32)(((System.Byte)(197)))));
            extraButton.TabIndex = 25;
            extraButton.Text = StringTable.StringTable.GetString2(28862);
            extraButton.Visible = false;
            extraButton.Click += new System.EventHandler(ExtraButton_Click);
            // buttonPanel
            buttonPanel.AutoSize = false;
            buttonPanel.Controls.Add(noButton);
            buttonPanel.Controls.Add(extraButton);
            buttonPanel.Controls.Add(yesButton);
            buttonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            buttonPanel.Location = new System.Drawing.Point(0,0);
            buttonPanel.Name = StringTable.StringTable.GetString2(28910);
            buttonPanel.Size = new System.Drawing.Size(371, 47);
            buttonPanel.TabIndex = 26;

            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = SystemColors.ButtonFace;
            ClientSize = new System.Drawing.Size(371, 47);
            Controls.Add(buttonPanel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            Icon = ((System.Drawing.Icon)(e.GetObject(StringTable.StringTable.GetString2(28926))));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = StringTable.StringTable.GetString2(28950);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = StringTable.StringTable.GetString2(28972);
            VisibleChanged += new System.EventHandler(ConfirmDialog_VisibleChanged);
            
            buttonPanel.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
