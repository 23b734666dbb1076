/*
 * Shows a modal dialog with an exception's full text and the running version, plus links to copy
 * that text and to open the log file. ShowException builds the dialog, writes the exception to the
 * shared logger, and then blocks in ShowDialog until the user closes it. The using block then
 * disposes the form. ReportWithSource first overwrites the exception's Source and then takes the
 * same path.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CalleDor._5.Properties;
using DeployLX.Licensing.v5;
using System.Diagnostics;
using LocaleSupport;

namespace ExceptionReporting
{
    class ExceptionDialog: Form
    {
        private Exception exception;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox errorPictureBox;
        private System.Windows.Forms.Label messageLabel;
        private System.Windows.Forms.Label detailsLabel;
        private System.Windows.Forms.RichTextBox detailsTextBox;
        private System.Windows.Forms.LinkLabel copyLinkLabel;
        private System.Windows.Forms.PictureBox copyPictureBox;
        private System.Windows.Forms.LinkLabel viewLogLinkLabel;
        public ExceptionDialog(Exception e)
        {
            InitializeComponent();
            exception = e;
            // Same layout as the clipboard text in copyLinkLabel_LinkClicked: the exception text,
            // a newline, then the version line.
            detailsTextBox.Text = e.ToString() + Environment.NewLine + "JalsaTec Version: "+ CalleDor.Shell.Mainf.currentVersion;
            LocaleOverride.RestoreOriginalLocale();
            // The log link is visible only while the logger reports logging as on.
            viewLogLinkLabel.Visible = CalleDor.Shell.Logger.LogIsOn;
        }
        
        public static void ReportWithSource(Exception e, string source)
        {
            // Any existing Source is replaced; for example, source "Init" gives "From within
            // Init".
            e.Source = "From within " + source;
            ShowException(e);
        }

        public static void ShowException(Exception e)
        {
            using (ExceptionDialog dialog=new ExceptionDialog(e))
            {
                // The log entry is written before ShowDialog blocks, so it is recorded even if the
                // user never closes the dialog.
                CalleDor.Shell.Logger.Log("Captured exception: " + e.ToString());
                dialog.ShowDialog();
            }
        }

        void copyLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Rebuilds the text from the stored exception rather than reading the disabled text
            // box.
            Clipboard.SetText(exception.ToString() + Environment.NewLine + "JalsaTec Version: " + CalleDor.Shell.Mainf.currentVersion);
        }

        void viewLogLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens log.txt in the application's startup folder with its default handler.
            Process.Start(Application.StartupPath + @"\log.txt");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExceptionDialog));
            this.errorPictureBox = new System.Windows.Forms.PictureBox();
            this.messageLabel = new System.Windows.Forms.Label();
            this.detailsLabel = new System.Windows.Forms.Label();
            this.detailsTextBox = new System.Windows.Forms.RichTextBox();
            this.copyLinkLabel = new System.Windows.Forms.LinkLabel();
            this.viewLogLinkLabel = new System.Windows.Forms.LinkLabel();
            this.copyPictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.copyPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // errorPictureBox
            // 
            this.errorPictureBox.Image = global::CalleDor._5.Properties.Resources.stop_error1;
            this.errorPictureBox.Location = new System.Drawing.Point(12, 12);
            this.errorPictureBox.Name = "errorPictureBox";
            this.errorPictureBox.Size = new System.Drawing.Size(32, 32);
            this.errorPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.errorPictureBox.TabIndex = 0;
            this.errorPictureBox.TabStop = false;
            // 
            // messageLabel
            // 
            this.messageLabel.AutoSize = false;
            this.messageLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.messageLabel.Location = new System.Drawing.Point(50, 20);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(472, 13);
            this.messageLabel.TabIndex = 1;
            this.messageLabel.Text = "An error has occurred. Your details of this error will be reported to ZalvoTra." +
                "  To Continue press OK";
            // 
            // detailsLabel
            // 
            this.detailsLabel.AutoSize = false;
            this.detailsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detailsLabel.Location = new System.Drawing.Point(9, 61);
            this.detailsLabel.Name = "detailsLabel";
            this.detailsLabel.Size = new System.Drawing.Size(50, 13);
            this.detailsLabel.TabIndex = 2;
            this.detailsLabel.Text = "Details:";
            // 
            // detailsTextBox
            // 
            this.detailsTextBox.Enabled = false;
            this.detailsTextBox.Location = new System.Drawing.Point(12, 77);
            this.detailsTextBox.Name = "detailsTextBox";
            this.detailsTextBox.Size = new System.Drawing.Size(510, 119);
            this.detailsTextBox.TabIndex = 3;
            this.detailsTextBox.Text = "";
            // 
            // copyLinkLabel
            // 
            this.copyLinkLabel.AutoSize = false;
            this.copyLinkLabel.Location = new System.Drawing.Point(423, 206);
            this.copyLinkLabel.Name = "copyLinkLabel";
            this.copyLinkLabel.Size = new System.Drawing.Size(94, 13);
            this.copyLinkLabel.TabIndex = 4;
            this.copyLinkLabel.TabStop = true;
            this.copyLinkLabel.Text = "Copy to Clipboard";
            this.copyLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.copyLinkLabel_LinkClicked);
            // 
            // viewLogLinkLabel
            // 
            this.viewLogLinkLabel.AutoSize = false;
            this.viewLogLinkLabel.Location = new System.Drawing.Point(12, 206);
            this.viewLogLinkLabel.Name = "viewLogLinkLabel";
            this.viewLogLinkLabel.Size = new System.Drawing.Size(55, 13);
            this.viewLogLinkLabel.TabIndex = 6;
            this.viewLogLinkLabel.TabStop = true;
            this.viewLogLinkLabel.Text = "View log";
            this.viewLogLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.viewLogLinkLabel_LinkClicked);
            // 
            // copyPictureBox
            // 
            this.copyPictureBox.Image = global::CalleDor._5.Properties.Resources.copy;
            this.copyPictureBox.Location = new System.Drawing.Point(406, 205);
            this.copyPictureBox.Name = "copyPictureBox";
            this.copyPictureBox.Size = new System.Drawing.Size(16, 16);
            this.copyPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.copyPictureBox.TabIndex = 5;
            this.copyPictureBox.TabStop = false;
            // 
            // ExceptionDialog
            // 
            this.AutoScaleMode=AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(529, 228);
            this.Controls.Add(this.viewLogLinkLabel);
            this.Controls.Add(this.copyPictureBox);
            this.Controls.Add(this.copyLinkLabel);
            this.Controls.Add(this.detailsTextBox);
            this.Controls.Add(this.detailsLabel);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.errorPictureBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ExceptionDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ZalvoTra Exception";
            ((System.ComponentModel.ISupportInitialize)(this.errorPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.copyPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
