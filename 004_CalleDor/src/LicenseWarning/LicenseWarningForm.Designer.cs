using DevComponents.DotNetBar.Controls;
using System;
using System.Windows.Forms;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

namespace LicenseWarning
{
    class LicenseWarningForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private PictureBox pictureBoxinformation;
        private Label label1;

        public LicenseWarningForm()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseWarningForm));
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBoxinformation = new System.Windows.Forms.PictureBox();
            this.panelPurchase = new DevComponents.DotNetBar.PanelEx();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxinformation)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(57, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(429, 37);
            this.label1.TabIndex = 1;
            this.label1.Text = "Due to Licensing limitations this program must close now. Please upgrade your lic" +
    "ense by visiting www.license-upgrades.example Upgrades and try again.";
            // 
            // pictureBoxinformation
            // 
            this.pictureBoxinformation.Image = global::CalleDor._5.Properties.Resources.Warning_Icon;
            this.pictureBoxinformation.Location = new System.Drawing.Point(12, 9);
            this.pictureBoxinformation.Name = "pictureBoxinformation";
            this.pictureBoxinformation.Size = new System.Drawing.Size(37, 37);
            this.pictureBoxinformation.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxinformation.TabIndex = 0;
            this.pictureBoxinformation.TabStop = false;
            // 
            // panelPurchase
            // 
            this.panelPurchase.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelPurchase.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelPurchase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelPurchase.Location = new System.Drawing.Point(114, 64);
            this.panelPurchase.Name = "panelPurchase";
            this.panelPurchase.Size = new System.Drawing.Size(265, 30);
            this.panelPurchase.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPurchase.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelPurchase.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelPurchase.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPurchase.Style.BorderColor.Color = System.Drawing.Color.DimGray;
            this.panelPurchase.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelPurchase.Style.CornerDiameter = 2;
            this.panelPurchase.Style.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.panelPurchase.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelPurchase.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelPurchase.Style.GradientAngle = 90;
            this.panelPurchase.Style.MarginBottom = 3;
            this.panelPurchase.Style.TextTrimming = System.Drawing.StringTrimming.None;
            this.panelPurchase.Style.WordWrap = true;
            this.panelPurchase.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPurchase.StyleMouseDown.BackColor1.Color = System.Drawing.Color.DimGray;
            this.panelPurchase.StyleMouseDown.BackColor2.Color = System.Drawing.Color.DarkGray;
            this.panelPurchase.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.Word;
            this.panelPurchase.StyleMouseDown.WordWrap = true;
            this.panelPurchase.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelPurchase.StyleMouseOver.BackColor1.Color = System.Drawing.Color.LightGray;
            this.panelPurchase.StyleMouseOver.BackColor2.Color = System.Drawing.Color.White;
            this.panelPurchase.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelPurchase.StyleMouseOver.BorderColor.Color = System.Drawing.Color.DimGray;
            this.panelPurchase.StyleMouseOver.ForeColor.Color = System.Drawing.Color.Black;
            this.panelPurchase.TabIndex = 50;
            this.panelPurchase.Text = "OK";
            this.panelPurchase.Click += new System.EventHandler(this.panelUpgrade_Click);
            // 
            // LicenseWarningForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(490, 104);
            this.Controls.Add(this.panelPurchase);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBoxinformation);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ZalvoTraTrialForm2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ZalvoTra";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxinformation)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        private DevComponents.DotNetBar.PanelEx panelPurchase;
        private void panelUpgrade_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.license-upgrades.example/upgrade/");
            this.Close();
        }
    }
}
