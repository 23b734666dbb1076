using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dialogs
{
	internal class ConfirmDialog : Form
    {
        

        public bool Confirmed;

        public ConfirmDialog()
        {
            InitializeComponent();
        }

        private void OnYesClick(object sender, EventArgs e)
        {            
            this.Confirmed = true;
            this.Close();
        }

        private void OnNoClick(object sender, EventArgs e)
        {            
            this.Confirmed = false;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfirmDialog));
            this.noButton = new CustomButtons.TooltipButton();
            this.yesButton = new CustomButtons.TooltipButton();
            this.SuspendLayout();
            this.noButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.noButton.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(687032), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noButton.Location = new System.Drawing.Point(161, 18);
            this.noButton.Name = StringTable.StringTable.GetString2(687076);
            this.noButton.Selected = false;
            this.noButton.Size = new System.Drawing.Size(111, 23);
            this.noButton.TabIndex = 4;
            this.noButton.Text = StringTable.StringTable.GetString2(687092);
            this.noButton.Click += new System.EventHandler(this.OnNoClick);
            this.noButton.UseVisualStyleBackColor = true;
            this.yesButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.yesButton.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(687120), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yesButton.Location = new System.Drawing.Point(12, 18);
            this.yesButton.Name = StringTable.StringTable.GetString2(687164);
            this.yesButton.Selected = false;
            this.yesButton.Size = new System.Drawing.Size(111, 23);
            this.yesButton.TabIndex = 3;
            this.yesButton.Text = StringTable.StringTable.GetString2(687182);
            this.yesButton.Click += new System.EventHandler(this.OnYesClick);
            this.yesButton.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(284, 58);
            this.Controls.Add(this.noButton);
            this.Controls.Add(this.yesButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.StringTable.GetString2(687218))));
            this.Name = StringTable.StringTable.GetString2(687242);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.StringTable.GetString2(687280);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private CustomButtons.TooltipButton yesButton;
        private CustomButtons.TooltipButton noButton;
    }
}
