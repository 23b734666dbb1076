/*
 * Shows a message in a label that sits inside a clipping panel, with two small buttons that slide
 * the label up or down five pixels at a time. SetText sizes the label to the wrapped text, puts it
 * back at the top and then updates the buttons. Move is used both to shift the label and, in
 * check-only mode, just to decide which button should be visible.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace PreflopTrainer
{
  class TextWithScroll : UserControl
  {
    private IContainer components;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public TextWithScroll()
    {
      this.components = (IContainer) null;
      this.InitializeComponent();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal void SetText(string msg)
    {
      // Wrapping at the panel width makes the height count every wrapped line; a measured 27.3
      // rounds up to 28, so the label becomes 48 pixels tall.
      SizeF sizeF;
      using (Graphics graphics = this.CreateGraphics())
        sizeF = graphics.MeasureString(msg, this.lbTxt.Font, this.pnlTextParent.Width);
      int num = (int) Math.Ceiling((double) sizeF.Height);
      this.lbTxt.Text = msg;
      this.lbTxt.Width = this.pnlTextParent.Width;
      this.lbTxt.Height = num + 20;
      this.lbTxt.Location = new Point(0, 0);
      this.RefreshScrollArrows();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Move(bool movingDown, bool onlyCheck)
    {
      // Used both as the step size and as the tolerance for treating an edge as reached.
      int num = 5;
      // Example: with a 32-pixel panel and a 48-pixel label at top -15, the bottom is 33 and 33 -
      // 5 < 32, so the label snaps to top -16 and the down button hides.
      if (movingDown && this.lbTxt.Bottom - num < this.pnlTextParent.Height)
      {
        if (!onlyCheck)
          this.lbTxt.Location = new Point(0, this.pnlTextParent.Height - this.lbTxt.Height);
        this.pbScrollDown.Hide();
      }
      else
      {
        // This is the upward mirror case: a top within five pixels of zero snaps back to zero.
        if (!movingDown && this.lbTxt.Top + num > 0)
        {
          if (!onlyCheck)
            this.lbTxt.Location = new Point(0, 0);
          this.pbScrollUp.Hide();
          return;
        }
        if (!movingDown)
          this.pbScrollUp.Show();
        else
          this.pbScrollDown.Show();
        if (onlyCheck)
          return;
        // After a real move, both buttons are checked again, so the opposite button reappears.
        this.lbTxt.Location = new Point(0, this.lbTxt.Top + (movingDown ? -num : num));
        if (onlyCheck)
          return;
        this.RefreshScrollArrows();
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void button1_Click(object sender, EventArgs e)
    {
      this.Move(false, false);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void RefreshScrollArrows()
    {
      // Check-only calls never move the label from its current place.
      this.Move(true, true);
      this.Move(false, true);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void button2_Click(object sender, EventArgs e)
    {
      this.Move(true, false);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void pnlTextParent_MouseDoubleClick(object sender, MouseEventArgs e)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void lbTxt_DoubleClick(object sender, EventArgs e)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeComponent()
    {
      this.lbTxt = new Label();
      this.pnlTextParent = new Panel();
      this.pbScrollUp = new Button();
      this.pbScrollDown = new Button();
      this.pnlTextParent.SuspendLayout();
      this.SuspendLayout();
      this.lbTxt.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
      this.lbTxt.BackColor = Color.Transparent;
      this.lbTxt.Font = new Font(Resources2.StringTable.eopWKtZX1(0), 8.25f, FontStyle.Bold);
      this.lbTxt.ForeColor = Color.White;
      this.lbTxt.Location = new Point(0, 0);
      this.lbTxt.Name = Resources2.StringTable.eopWKtZX1(44);
      this.lbTxt.Size = new Size(138, 14);
      this.lbTxt.TabIndex = 0;
      this.lbTxt.DoubleClick += new EventHandler(this.lbTxt_DoubleClick);
      this.pnlTextParent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.pnlTextParent.BackColor = Color.Transparent;
      this.pnlTextParent.Controls.Add((Control) this.lbTxt);
      this.pnlTextParent.Location = new Point(0, 0);
      this.pnlTextParent.Name = Resources2.StringTable.eopWKtZX1(58);
      this.pnlTextParent.Size = new Size(545, 32);
      this.pnlTextParent.TabIndex = 4;
      this.pnlTextParent.MouseDoubleClick += new MouseEventHandler(this.pnlTextParent_MouseDoubleClick);
      this.pbScrollUp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.pbScrollUp.Location = new Point(548, 4);
      this.pbScrollUp.Name = Resources2.StringTable.eopWKtZX1(88);
      this.pbScrollUp.Size = new Size(10, 10);
      this.pbScrollUp.TabIndex = 5;
      this.pbScrollUp.Text = Resources2.StringTable.eopWKtZX1(112);
      this.pbScrollUp.UseVisualStyleBackColor = true;
      this.pbScrollUp.Visible = false;
      this.pbScrollUp.Click += new EventHandler(this.button1_Click);
      this.pbScrollDown.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.pbScrollDown.Location = new Point(548, 19);
      this.pbScrollDown.Name = Resources2.StringTable.eopWKtZX1(130);
      this.pbScrollDown.Size = new Size(10, 10);
      this.pbScrollDown.TabIndex = 6;
      this.pbScrollDown.Text = Resources2.StringTable.eopWKtZX1(158);
      this.pbScrollDown.UseVisualStyleBackColor = true;
      this.pbScrollDown.Visible = false;
      this.pbScrollDown.Click += new EventHandler(this.button2_Click);
      this.AutoScaleDimensions = new SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.None;
      this.BackColor = Color.Transparent;
      this.Controls.Add((Control) this.pbScrollDown);
      this.Controls.Add((Control) this.pbScrollUp);
      this.Controls.Add((Control) this.pnlTextParent);
      this.Name = Resources2.StringTable.eopWKtZX1(176);
      this.Size = new Size(561, 32);
      this.pnlTextParent.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    private Label lbTxt;
    private Panel pnlTextParent;
    private Button pbScrollUp;
    private Button pbScrollDown;
  }
}
