using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CalleDor._5;
using PlayerSession;
using Localization;

namespace About
{
    internal class AboutDialog : Form
    {

        public AboutDialog()
        {
            this.InitializeComponent();

            this.UpdateHTML();

            if (!SessionState.Registered || SessionState.IsExpired())
            {
                this.messageLabel.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(687936));                
                this.moreLink.Hide();
            }
        }

        private void UpdateHTML()
        {
            this.messageLabel.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(687948));
            this.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(687960));
            this.moreLink.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(687972));
        }

        public static void DisplayModal()
        {
            AboutDialog dialog = new AboutDialog();
            dialog.ShowDialog();
        }

        private void OnMoreLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(StringTable.StringTable.GetString2(687984), StringTable.StringTable.GetString2(688012));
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
            this.infoPicture = new System.Windows.Forms.PictureBox();
            this.messageLabel = new System.Windows.Forms.Label();
            this.moreLink = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.infoPicture)).BeginInit();
            this.SuspendLayout();
            this.infoPicture.Image = global::CalleDor._5.Properties.Resources.InfoImage;
            this.infoPicture.Location = new System.Drawing.Point(12, 9);
            this.infoPicture.Name = StringTable.StringTable.GetString2(688108);
            this.infoPicture.Size = new System.Drawing.Size(37, 37);
            this.infoPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.infoPicture.TabIndex = 0;
            this.infoPicture.TabStop = false;
            this.messageLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(688134), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.messageLabel.Location = new System.Drawing.Point(57, 12);
            this.messageLabel.Name = StringTable.StringTable.GetString2(688178);
            this.messageLabel.Size = new System.Drawing.Size(429, 37);
            this.messageLabel.TabIndex = 1;
            this.messageLabel.Text = StringTable.StringTable.GetString2(688192);
            
            this.moreLink.AutoSize = false;
            this.moreLink.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(688438), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.moreLink.Location = new System.Drawing.Point(353, 25);
            this.moreLink.Name = StringTable.StringTable.GetString2(688482);
            this.moreLink.Size = new System.Drawing.Size(32, 13);
            this.moreLink.TabIndex = 2;
            this.moreLink.TabStop = true;
            this.moreLink.Text = StringTable.StringTable.GetString2(688498);
            this.moreLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnMoreLinkClicked);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(490, 54);
            this.Controls.Add(this.moreLink);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.infoPicture);
            this.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(688510), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = StringTable.StringTable.GetString2(688554);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = StringTable.StringTable.GetString2(688588);
            ((System.ComponentModel.ISupportInitialize)(this.infoPicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private IContainer components;
        private PictureBox infoPicture;
        private Label messageLabel;        
        private LinkLabel moreLink;
        
    }
}
