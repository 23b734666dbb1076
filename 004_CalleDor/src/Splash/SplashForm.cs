using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Persistence;
using CalleDor._5;
using Localization;
using Splash;

namespace Splash
{
    internal class SplashForm : Form
    {

        public SplashForm(bool flag)
        {
            InitializeComponent();
        }

        public void SetStatus(bool state)
        {
            if(state)
            {
                titleLabel.Text = StringTable.StringTable.GetString2(687302);
            }
            else
            {
                titleLabel.Text = StringTable.StringTable.GetString2(687374);
            }
        }

        private void OnPaintBorder(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawRectangle(new Pen(Color.Black, 1), new Rectangle(0, 0, this.Width - 1, this.Height - 1));            
        }

        private void OnCancelLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DataSession.AbortRequested = true;
            DataSession.ActiveCommand.Cancel();
        }

        private void UpdateStatus()
        {
            titleLabel.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(687444));
            statusLabel.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(687456));
            cancelLink.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(687468));
        }

        

        private void OnVisibleChanged(object sender, EventArgs e)
        {
            if(this.Visible)
            {
                this.UpdateStatus();
            }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashForm));
            this.titleLabel = new System.Windows.Forms.Label();
            this.statusLabel = new System.Windows.Forms.Label();
            this.loaderPicture = new System.Windows.Forms.PictureBox();
            this.cancelLink = new LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.loaderPicture)).BeginInit();
            this.SuspendLayout();
            this.titleLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(687480), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.Location = new System.Drawing.Point(15, 20);
            this.titleLabel.Name = StringTable.StringTable.GetString2(687524);
            this.titleLabel.Size = new System.Drawing.Size(250, 13);
            this.titleLabel.TabIndex = 1;
            this.titleLabel.Text = StringTable.StringTable.GetString2(687564);
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.statusLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(687634), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusLabel.Location = new System.Drawing.Point(18, 44);
            this.statusLabel.Name = StringTable.StringTable.GetString2(687678);
            this.statusLabel.Size = new System.Drawing.Size(247, 13);
            this.statusLabel.TabIndex = 2;
            this.statusLabel.Text = StringTable.StringTable.GetString2(687716);
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.loaderPicture.Image = global::CalleDor._5.Properties.Resources.loader;
            this.loaderPicture.Location = new System.Drawing.Point(71, 73);
            this.loaderPicture.Name = StringTable.StringTable.GetString2(687754);
            this.loaderPicture.Size = new System.Drawing.Size(128, 15);
            this.loaderPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.loaderPicture.TabIndex = 0;
            this.loaderPicture.TabStop = false;

            this.cancelLink.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(687780), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancelLink.Location = new System.Drawing.Point(12, 91);
            this.cancelLink.Name = StringTable.StringTable.GetString2(687824);
            this.cancelLink.Size = new System.Drawing.Size(253, 19);
            this.cancelLink.TabIndex = 4;
            this.cancelLink.TabStop = true;
            this.cancelLink.Text = StringTable.StringTable.GetString2(687844);
            this.cancelLink.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cancelLink.Visible = false;
            this.cancelLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnCancelLinkClicked);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(277, 111);
            this.Controls.Add(this.cancelLink);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.loaderPicture);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.StringTable.GetString2(687868))));
            this.MinimizeBox = false;
            this.Name = StringTable.StringTable.GetString2(687892);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = StringTable.StringTable.GetString2(687918);
            this.TopMost = true;
            this.VisibleChanged += new System.EventHandler(this.OnVisibleChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintBorder);
            ((System.ComponentModel.ISupportInitialize)(this.loaderPicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private IContainer components;
        private PictureBox loaderPicture;
        private Label titleLabel;
        private Label statusLabel;
        private LinkLabel cancelLink;



    }
}
