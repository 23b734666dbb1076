/*
 * Shows a borderless, always-on-top start window with keyboard hints, and a per-user registry
 * value under Software\OddsAndOuts decides whether it appears. ShouldShowPopup reads that value: a
 * missing value or a stored 1 means show. The OK panel is visible only while the "do not show
 * again" box is checked; clicking it stores 0 and ends the dialog with OK. The black caption bar
 * moves the window: mouse down records the cursor's offset from the form's corner, each move
 * places the form at cursor minus that offset, and mouse up ends the drag.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using PokerDrillBridge;
using Microsoft.Win32;

namespace OddsAndOuts
{
    public class StartPopup : FrmDPI
    {
        // Point for dragging
        private Point lastclick;
        /// <summary>
        /// True from a left press on the caption bar until any mouse button is released; MouseMoved
        /// moves the form only while it is set.
        /// </summary>
        private bool dragging;

        private IContainer components = null;
        private Panel pblCaptionBar;
        private PictureBox pbxClose;
        private Label lblTitle;
        private CheckBox chkDoNotAnnoyMe;
        private Label lblShortcuts;
        private Label lblShortcutsDesc;
        private DevComponents.DotNetBar.PanelEx pnDonate;

        /// <summary>
        /// Gibt die Mauserfassung frei
        /// </summary>
        /// <returns></returns>
        [DllImport("user32.dll")]
        internal static extern bool ReleaseCapture();

        /// <summary>
        /// Sendet Nachricht an Prozeduren
        /// </summary>
        /// <param name="lParam"></param>
        /// <param name="wParam"></param>
        /// <param name="msg"></param>
        /// <param name="hWnd"></param>
        /// <returns></returns>
        [DllImport("user32.dll")]
        internal static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        public StartPopup()
        {
            dragging = false;

            InitializeComponent();
        }
        
        /// <summary>
        /// A method that Returns whether the popup should show
        /// </summary>
        /// <returns>True if the popup was never accepted or disabled in the start menu, False otherwise</returns>
        internal static bool ShouldShowPopup()
        {
            // The key is created when absent, so on first run the value is missing and the method
            // returns true.
            RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\OddsAndOuts", true);
            if (key == null)
            {
                key = Registry.CurrentUser.CreateSubKey("Software\\OddsAndOuts");
            }

            object value = key.GetValue("showStartPopup");
            key.Close();
            // Any stored value whose text is not "1" hides the popup; writeStartPopup stores the
            // integers 1 or 0, which print as "1" or "0".
            return (value == null || value.ToString().Equals("1"));
        }

        /// <summary>
        /// A method that lets you change the start popup
        /// </summary>
        /// <param name="show">set true if you want to see the start popup, false otherwise</param>
        private void writeStartPopup(bool show)
        {
            // Same open-or-create pattern as ShouldShowPopup, so writing works even before the key
            // exists.
            RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\OddsAndOuts", true);
            if (key == null)
            {
                key = Registry.CurrentUser.CreateSubKey("Software\\OddsAndOuts");
            }

            if (show)
                key.SetValue("showStartPopup", 1);
            else
                key.SetValue("showStartPopup", 0);
            key.Close();
        }

        private void MouseLeft(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Cursor = Cursors.SizeAll;
                dragging = true;
                BeginDrag();
            }
        }

        /// <summary>
        /// Startet das Dragging
        /// </summary>
        internal void BeginDrag()
        {
            // Offset of the cursor from the form's top-left; cursor at (500,300) with the form at
            // (400,250) gives (100,50).
            lastclick = new Point(
                Control.MousePosition.X - this.Location.X,
                Control.MousePosition.Y - this.Location.Y
            );
        }

        /// <summary>
        /// Verschiebt das Fenster zur Mausposition
        /// </summary>
        internal void DragWindow()
        {
            // Keeps that offset fixed: with lastclick (100,50), moving the cursor to (520,310)
            // puts the form at (420,260).
            this.Location = new Point(
                Control.MousePosition.X - lastclick.X,
                Control.MousePosition.Y - lastclick.Y
            );

            this.Refresh();
        }

        private void MouseMoved(object sender, MouseEventArgs e)
        {
            if (dragging)
            {
                DragWindow();
            }
        }

        private void LeftClicked(object sender, MouseEventArgs e)
        {
            dragging = false;
            this.Cursor = Cursors.Default;
        }

        private void MouseEnterClose(object sender, EventArgs e)
        {
            pbxClose.Image = global::OddsAndOuts.Properties.Resources.closeOn;
        }

        private void MouseLeftClose(object sender, EventArgs e)
        {
            pbxClose.Image = global::OddsAndOuts.Properties.Resources.close;
        }

        private void ClickedClose(object sender, MouseEventArgs e)
        {
            Close();
        }

        private void pblCaptionBar_Paint(object sender, PaintEventArgs e)
        {
            Graphics gfx = e.Graphics;
            // Attached to the form's Paint, so Width and Height are the form's; the minus one
            // keeps the right and bottom edges inside, giving the borderless form a one-pixel
            // black frame.
            gfx.DrawRectangle(Pens.Black, 0, 0, Width - 1, Height - 1);
        }

        private void chkShowAgain_CheckedChanged(object sender, EventArgs e)
        {
            // The OK panel is shown only while the box is checked, and hidden again when it is
            // unchecked.
            pnDonate.Visible = chkDoNotAnnoyMe.Checked;
        }

        private void closePopup(object sender, EventArgs e)
        {
            // Storing 0 first makes ShouldShowPopup return false from then on; setting
            // DialogResult then closes the form when it was shown with ShowDialog.
            writeStartPopup(false);
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartPopup));
            this.pblCaptionBar = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.chkDoNotAnnoyMe = new System.Windows.Forms.CheckBox();
            this.lblShortcuts = new System.Windows.Forms.Label();
            this.lblShortcutsDesc = new System.Windows.Forms.Label();
            this.pnDonate = new DevComponents.DotNetBar.PanelEx();
            this.pbxClose = new System.Windows.Forms.PictureBox();
            this.pblCaptionBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxClose)).BeginInit();
            this.SuspendLayout();
            // 
            // pblCaptionBar
            // 
            this.pblCaptionBar.BackColor = System.Drawing.Color.Black;
            this.pblCaptionBar.Controls.Add(this.pbxClose);
            this.pblCaptionBar.Controls.Add(this.lblTitle);
            this.pblCaptionBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pblCaptionBar.Location = new System.Drawing.Point(0, 0);
            this.pblCaptionBar.Name = "pblCaptionBar";
            this.pblCaptionBar.Size = new System.Drawing.Size(482, 21);
            this.pblCaptionBar.TabIndex = 2;
            this.pblCaptionBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MouseMoved);
            this.pblCaptionBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MouseLeft);
            this.pblCaptionBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LeftClicked);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblTitle.Location = new System.Drawing.Point(3, 4);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(86, 13);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "Odds and Outs";
            // 
            // chkDoNotAnnoyMe
            // 
            this.chkDoNotAnnoyMe.AutoSize = true;
            this.chkDoNotAnnoyMe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDoNotAnnoyMe.ForeColor = System.Drawing.Color.DarkRed;
            this.chkDoNotAnnoyMe.Location = new System.Drawing.Point(6, 150);
            this.chkDoNotAnnoyMe.Name = "chkDoNotAnnoyMe";
            this.chkDoNotAnnoyMe.Size = new System.Drawing.Size(472, 17);
            this.chkDoNotAnnoyMe.TabIndex = 3;
            this.chkDoNotAnnoyMe.Text = "I have read the hints. Do not show this window again.";
            this.chkDoNotAnnoyMe.UseVisualStyleBackColor = true;
            this.chkDoNotAnnoyMe.CheckedChanged += new System.EventHandler(this.chkShowAgain_CheckedChanged);
            // 
            // lblShortcuts
            // 
            this.lblShortcuts.Location = new System.Drawing.Point(3, 35);
            this.lblShortcuts.Name = "lblShortcuts";
            this.lblShortcuts.Size = new System.Drawing.Size(479, 61);
            this.lblShortcuts.TabIndex = 4;
            this.lblShortcuts.Text = "Keyboard shortcuts";
            // 
            // lblShortcutsDesc
            // 
            this.lblShortcutsDesc.Location = new System.Drawing.Point(3, 86);
            this.lblShortcutsDesc.Name = "lblShortcutsDesc";
            this.lblShortcutsDesc.Size = new System.Drawing.Size(475, 43);
            this.lblShortcutsDesc.TabIndex = 5;
            this.lblShortcutsDesc.Text = "Use the keyboard shortcuts to answer faster.";
            // 
            // pnDonate
            // 
            this.pnDonate.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnDonate.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnDonate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnDonate.Location = new System.Drawing.Point(184, 192);
            this.pnDonate.Margin = new System.Windows.Forms.Padding(0);
            this.pnDonate.Name = "pnDonate";
            this.pnDonate.Size = new System.Drawing.Size(117, 21);
            this.pnDonate.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnDonate.Style.BackColor1.Color = System.Drawing.SystemColors.ControlDarkDark;
            this.pnDonate.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(19)))), ((int)(((byte)(19)))));
            this.pnDonate.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnDonate.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pnDonate.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnDonate.Style.ForeColor.Color = System.Drawing.Color.White;
            this.pnDonate.Style.GradientAngle = 90;
            this.pnDonate.Style.MarginBottom = 3;
            this.pnDonate.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.pnDonate.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.pnDonate.StyleMouseOver.ForeColor.Color = System.Drawing.Color.Gainsboro;
            this.pnDonate.TabIndex = 17;
            this.pnDonate.Text = "OK";
            this.pnDonate.Visible = false;
            this.pnDonate.Click += new System.EventHandler(this.closePopup);
            // 
            // pbxClose
            // 
            this.pbxClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbxClose.Image = global::OddsAndOuts.Properties.Resources.close;
            this.pbxClose.Location = new System.Drawing.Point(471, 3);
            this.pbxClose.Name = "pbxClose";
            this.pbxClose.Size = new System.Drawing.Size(7, 7);
            this.pbxClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxClose.TabIndex = 0;
            this.pbxClose.TabStop = false;
            this.pbxClose.Visible = false;
            this.pbxClose.MouseLeave += new System.EventHandler(this.MouseLeftClose);
            this.pbxClose.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ClickedClose);
            this.pbxClose.MouseEnter += new System.EventHandler(this.MouseEnterClose);
            // 
            // StartPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(482, 223);
            this.Controls.Add(this.pnDonate);
            this.Controls.Add(this.lblShortcutsDesc);
            this.Controls.Add(this.lblShortcuts);
            this.Controls.Add(this.chkDoNotAnnoyMe);
            this.Controls.Add(this.pblCaptionBar);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "StartPopup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Odds and Outs";
            this.TopMost = true;
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.pblCaptionBar_Paint);
            this.pblCaptionBar.ResumeLayout(false);
            this.pblCaptionBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    
}
