/*
 * Hosts a single Mainf control inside an auto-sized, auto-scrolling user control and exposes it
 * read-only through MainForm. Whenever the container's size changes, the hosted control is reset
 * to a width of 1109 and a height of at least 815. As a result, a smaller container shows scroll
 * bars rather than shrinking the content.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace CalleDor._5
{
    using StringTable;
   public class MainfScrollableContainer : LBUC
   {
      private CalleDor.Shell.Mainf mainForm;
      private System.ComponentModel.IContainer components;
      private CalleDor.Shell.Mainf mainf;

      public CalleDor.Shell.Mainf MainForm
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         { return mainForm; }
         [MethodImpl(MethodImplOptions.NoInlining)]
         private set
         { mainForm = value; }
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      public MainfScrollableContainer()
      {
         InitializeComponent();
         // MainForm simply points at the mainf instance built and sized in InitializeComponent.
         // Until this line runs, MainForm is null.
         MainForm = mainf;
         Controls.Add(MainForm);
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      private void mainf_Load(object sender, EventArgs e)
      {
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      private void MainfScrollableContainer_SizeChanged(object sender, EventArgs e)
      {
         // SizeChanged can fire before the constructor has set MainForm, so the null check is
         // needed.
         if (MainForm == null)
            return;
         // For example, a hosted height of 600 becomes 1109 by 815, while a height of 900 gives
         // 1109 by 900. The width is forced back to 1109 in both cases.
         MainForm.Size = MainForm.Size.Height < 815 ? new Size(1109, 815) : new Size(1109, MainForm.Size.Height);
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
            components.Dispose();
         base.Dispose(disposing);
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      private void InitializeComponent()
      {
         mainf = new CalleDor.Shell.Mainf();
         SuspendLayout();
         mainf.BackColor = Color.WhiteSmoke;
         mainf.Location = new System.Drawing.Point(0, 0);
         mainf.Margin = new Padding(0);
         mainf.Name = StringTable.GetString2(0x9BB84);
         mainf.Size = new System.Drawing.Size(1109, 815);
         mainf.TabIndex = 0;
         mainf.Load += mainf_Load;
         AutoSize = true;
         AutoScaleMode = AutoScaleMode.None;
         AutoScroll = true;
         Controls.Add(mainf);
         Name = StringTable.GetString2(0x9BB94);
         SizeChanged += MainfScrollableContainer_SizeChanged;
         ResumeLayout(false);
      }
   }
}
