using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace CalleDor._5.Step_1.UCStep1Leak_Sections
{
  public partial class UCStep1Leak_Advice
  {
    #region Globals

    private IContainer components;

    private Label LblAdvice;
    private Panel PnlAdvice;
    private PanelEx BgArrows1;
    private PictureBox UpArrow;
    private PanelEx BgArrows2;
    private PictureBox DownArrow;
    private LinkLabel LnkUpsell;
    private PanelEx MINIUpsell;

    #endregion
    #region Private Methods

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCStep1Leak_Advice));
      this.LblAdvice = new System.Windows.Forms.Label();
      this.PnlAdvice = new System.Windows.Forms.Panel();
      this.BgArrows1 = new DevComponents.DotNetBar.PanelEx();
      this.UpArrow = new System.Windows.Forms.PictureBox();
      this.BgArrows2 = new DevComponents.DotNetBar.PanelEx();
      this.DownArrow = new System.Windows.Forms.PictureBox();
      this.LnkUpsell = new System.Windows.Forms.LinkLabel();
      this.MINIUpsell = new DevComponents.DotNetBar.PanelEx();
      this.PnlAdvice.SuspendLayout();
      this.BgArrows1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.UpArrow)).BeginInit();
      this.BgArrows2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.DownArrow)).BeginInit();
      this.MINIUpsell.SuspendLayout();
      this.SuspendLayout();
      // 
      // LblAdvice
      // 
      this.LblAdvice.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                  | AnchorStyles.Right)));
      this.LblAdvice.AutoSize = true;
      this.LblAdvice.BackColor = System.Drawing.Color.Gray;
      this.LblAdvice.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                          ((byte)(0)));
      this.LblAdvice.ForeColor = System.Drawing.Color.White;
      this.LblAdvice.Location = new System.Drawing.Point(6, 5);
      this.LblAdvice.MaximumSize = new System.Drawing.Size(765, 0);
      this.LblAdvice.MinimumSize = new System.Drawing.Size(765, 0);
      this.LblAdvice.Name = "LblAdvice";
      this.LblAdvice.Size = new System.Drawing.Size(765, 19);
      this.LblAdvice.TabIndex = 0;
      this.LblAdvice.Text = "GTO Advice Explanation in detail ";
      // 
      // PnlAdvice
      // 
      this.PnlAdvice.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                  | AnchorStyles.Right)));
      this.PnlAdvice.BackColor = System.Drawing.Color.Gray;
      this.PnlAdvice.Controls.Add(this.LblAdvice);
      this.PnlAdvice.Location = new System.Drawing.Point(3, 13);
      this.PnlAdvice.Name = "PnlAdvice";
      this.PnlAdvice.Size = new System.Drawing.Size(781, 101);
      this.PnlAdvice.TabIndex = 1;
      // 
      // BgArrows1
      // 
      this.BgArrows1.CanvasColor = System.Drawing.SystemColors.Control;
      this.BgArrows1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
      this.BgArrows1.Controls.Add(this.UpArrow);
      this.BgArrows1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
      this.BgArrows1.Location = new System.Drawing.Point(29, 120);
      this.BgArrows1.Name = "BgArrows1";
      this.BgArrows1.Size = new System.Drawing.Size(29, 23);
      this.BgArrows1.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.BgArrows1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))),
              ((int)(((byte)(102)))));
      this.BgArrows1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.BgArrows1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
      this.BgArrows1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
      this.BgArrows1.Style.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
      this.BgArrows1.Style.ForeColor.Color = System.Drawing.Color.White;
      this.BgArrows1.Style.GradientAngle = 90;
      this.BgArrows1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.BgArrows1.TabIndex = 82;
      // 
      // UpArrow
      // 
      this.UpArrow.BackColor = System.Drawing.Color.Transparent;
      this.UpArrow.Image = global::CalleDor._5.Properties.Resources.arrowUp1;
      this.UpArrow.InitialImage = ((System.Drawing.Image)(resources.GetObject("LblAdvice.InitialImage")));
      this.UpArrow.Location = new System.Drawing.Point(7, 4);
      this.UpArrow.Name = "UpArrow";
      this.UpArrow.Size = new System.Drawing.Size(15, 15);
      this.UpArrow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.UpArrow.TabIndex = 77;
      this.UpArrow.TabStop = false;
      this.UpArrow.Click += new System.EventHandler(this.Arrow_Click);
      this.UpArrow.MouseEnter += new System.EventHandler(this.Arrow_MouseEnter);
      this.UpArrow.MouseLeave += new System.EventHandler(this.Arrow_MouseLeave);
      // 
      // BgArrows2
      // 
      this.BgArrows2.CanvasColor = System.Drawing.SystemColors.Control;
      this.BgArrows2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
      this.BgArrows2.Controls.Add(this.DownArrow);
      this.BgArrows2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
      this.BgArrows2.Location = new System.Drawing.Point(0, 120);
      this.BgArrows2.Name = "BgArrows2";
      this.BgArrows2.Size = new System.Drawing.Size(29, 23);
      this.BgArrows2.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.BgArrows2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))),
              ((int)(((byte)(102)))));
      this.BgArrows2.Style.BorderColor.Color = System.Drawing.Color.Black;
      this.BgArrows2.Style.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
      this.BgArrows2.Style.ForeColor.Color = System.Drawing.Color.White;
      this.BgArrows2.Style.GradientAngle = 90;
      this.BgArrows2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.BgArrows2.TabIndex = 81;
      // 
      // DownArrow
      // 
      this.DownArrow.BackColor = System.Drawing.Color.Transparent;
      this.DownArrow.Image = global::CalleDor._5.Properties.Resources.arrowDown2;
      this.DownArrow.InitialImage = ((System.Drawing.Image)(resources.GetObject("DownArrow.InitialImage")));
      this.DownArrow.Location = new System.Drawing.Point(7, 4);
      this.DownArrow.Name = "DownArrow";
      this.DownArrow.Size = new System.Drawing.Size(15, 15);
      this.DownArrow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.DownArrow.TabIndex = 78;
      this.DownArrow.TabStop = false;
      this.DownArrow.Click += new System.EventHandler(this.Arrow_Click);
      this.DownArrow.MouseEnter += new System.EventHandler(this.Arrow_MouseEnter);
      this.DownArrow.MouseLeave += new System.EventHandler(this.Arrow_MouseLeave);
      // 
      // LnkUpsell
      // 
      this.LnkUpsell.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold);
      this.LnkUpsell.ForeColor = System.Drawing.Color.White;
      this.LnkUpsell.LinkArea = new System.Windows.Forms.LinkArea(0, 9000);
      this.LnkUpsell.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.LnkUpsell.LinkColor = System.Drawing.Color.White;
      this.LnkUpsell.Location = new System.Drawing.Point(0, 0);
      this.LnkUpsell.Name = "lqaHZcwfaOR";
      this.LnkUpsell.Size = new System.Drawing.Size(787, 143);
      this.LnkUpsell.TabIndex = 77;
      this.LnkUpsell.TabStop = true;
      this.LnkUpsell.Text = "Try LeakBuster Pro to see more details and advice";
      this.LnkUpsell.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.LnkUpsell.UseCompatibleTextRendering = true;
      this.LnkUpsell.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkUpsell_LinkClicked);
      // 
      // MINIUpsell
      // 
      this.MINIUpsell.CanvasColor = System.Drawing.SystemColors.Control;
      this.MINIUpsell.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
      this.MINIUpsell.Controls.Add(this.LnkUpsell);
      this.MINIUpsell.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MINIUpsell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
      this.MINIUpsell.Location = new System.Drawing.Point(0, 0);
      this.MINIUpsell.Name = "MINIUpsell";
      this.MINIUpsell.Size = new System.Drawing.Size(787, 143);
      this.MINIUpsell.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.MINIUpsell.Style.BackColor1.Color = System.Drawing.Color.Gray;
      this.MINIUpsell.Style.BorderColor.Color = System.Drawing.Color.Black;
      this.MINIUpsell.Style.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
      this.MINIUpsell.Style.ForeColor.Color = System.Drawing.Color.DimGray;
      this.MINIUpsell.Style.GradientAngle = 90;
      this.MINIUpsell.Style.BackColor2.Color = System.Drawing.Color.DimGray;
      this.MINIUpsell.TabIndex = 83;
      this.MINIUpsell.Visible = false;
      // 
      // UCStep1Leak_Advice
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.Gray;
      this.Controls.Add(this.MINIUpsell);
      this.Controls.Add(this.BgArrows1);
      this.Controls.Add(this.BgArrows2);
      this.Controls.Add(this.PnlAdvice);
      this.Name = "UCStep1Leak_Advice";
      this.Size = new System.Drawing.Size(787, 143);
      this.Load += new System.EventHandler(this.UCStep1Leak_Advice_Load);
      this.SizeChanged += new System.EventHandler(this.UCStep1Leak_Advice_SizeChanged);
      this.PnlAdvice.ResumeLayout(false);
      this.PnlAdvice.PerformLayout();
      this.BgArrows1.ResumeLayout(false);
      this.BgArrows1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.UpArrow)).EndInit();
      this.BgArrows2.ResumeLayout(false);
      this.BgArrows2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.DownArrow)).EndInit();
      this.MINIUpsell.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
