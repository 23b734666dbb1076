/*
 * A borderless, topmost popup form that shows fixed text and check-mark images, with a close
 * button and a checkbox whose state is written under the current user's registry. The static
 * ShouldShowPopup reads that stored setting, so a caller can decide whether to open the form at
 * all. Each change to the checkbox writes the setting through SaveShowPopupSetting. The black
 * strip at the top moves the window: mouse-down records the cursor's offset from the window, and
 * each mouse-move repositions the window by that offset.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

using PokerDrillBridge;

namespace OddsAndOuts
{
    public class AdvancedModePopupDlg : FrmDPI
    {
        // Methods
        public AdvancedModePopupDlg()
        {
            this.mouseDownPoint = new Point();
            this.m_bDrag = false;
            this.components = null;
            this.InitializeComponent();
        }

        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        internal static extern bool ReleaseCapture();
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        internal static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);
        /// <summary>
        /// Opens the key for writing and creates it if it is missing, so the first run leaves the
        /// key in place even before any value is saved.
        /// </summary>
        internal static bool ShouldShowPopup()
        {
            RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(ResourceStrings.Decoder.GetString(12260), true);
            if (key == null)
            {
                key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(ResourceStrings.Decoder.GetString(12260));
            }
            object objectValue = key.GetValue(ResourceStrings.Decoder.GetString(12354));
            key.Close();
            // A missing value counts as "show", so the popup appears until the checkbox has
            // written a value.
            return ((objectValue == null) || objectValue.ToString().Equals(ResourceStrings.Decoder.GetString(12414)));
        }

        private void SaveShowPopupSetting(bool bChecked)
        {
            RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(ResourceStrings.Decoder.GetString(12260), true);
            if (key == null)
            {
                key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(ResourceStrings.Decoder.GetString(12260));
            }
            // The flag is stored as the integer 1 or 0.
            key.SetValue(ResourceStrings.Decoder.GetString(12354), bChecked ? 1 : 0);
            key.Close();
        }

        internal void BeginDrag()
        {
            // Keeps the cursor's offset from the window's top-left corner, in screen coordinates.
            // Example: window at (100,50) and cursor at (130,60) give an offset of (30,10).
            this.mouseDownPoint = new Point(MousePosition.X - base.Location.X, MousePosition.Y - base.Location.Y);
        }

        internal void DragWindow()
        {
            // Subtracts the saved offset so the window keeps its place under the cursor.
            // Continuing the example: cursor at (200,90) moves the window to (170,80).
            base.Location = new Point(MousePosition.X - this.mouseDownPoint.X, MousePosition.Y - this.mouseDownPoint.Y);
            this.Refresh();
        }

        /// <summary>
        /// Only the left button starts a drag. The offset must be recorded before any mouse-move
        /// repositions the window.
        /// </summary>
        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Cursor = Cursors.SizeAll;
                this.m_bDrag = true;
                this.BeginDrag();
            }
        }
        private void panel1_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.m_bDrag)
            {
                this.DragWindow();
            }
        }

        /// <summary>
        /// Any button release ends the drag and restores the cursor.
        /// </summary>
        private void panel1_MouseUp(object sender, MouseEventArgs e)
        {
            this.m_bDrag = false;
            this.Cursor = Cursors.Default;
        }

        

        private void pb_close_MouseEnter(object sender, EventArgs e)
        {
            this.pb_close.Image = OddsAndOuts.Properties.Resources.closeOn;
        }

        private void pb_close_MouseLeave(object sender, EventArgs e)
        {
            this.pb_close.Image = OddsAndOuts.Properties.Resources.close;
        }

        private void pb_close_MouseClick(object sender, MouseEventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// With FormBorderStyle.None the form has no frame, so a one-pixel outline is drawn here.
        /// </summary>
        private void AdvancedModePopupDlg_Paint(object sender, PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
            // DrawRectangle covers width+1 by height+1 pixels, so Width-1 and Height-1 keep the
            // right and bottom edges inside the form.
            graphics.DrawRectangle(Pens.Black, 0, 0, base.Width - 1, base.Height - 1);
        }


        /// <summary>
        /// Fires on each toggle; a checked box stores 1.
        /// </summary>
        private void chk_donotshow_CheckedChanged(object sender, EventArgs e)
        {
            this.SaveShowPopupSetting(this.chk_donotshow.Checked);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Checked is set to true before the CheckedChanged handler is attached, so building the
        /// form does not write to the registry.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(AdvancedModePopupDlg));
            this.panel1 = new Panel();
            this.pb_close = new PictureBox();
            this.label1 = new Label();
            this.chk_donotshow = new CheckBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.pictureBox1 = new PictureBox();
            this.label9 = new Label();
            this.label10 = new Label();
            this.pictureBox2 = new PictureBox();
            this.label11 = new Label();
            this.label12 = new Label();
            this.pictureBox3 = new PictureBox();
            this.label13 = new Label();
            this.label14 = new Label();
            this.pictureBox4 = new PictureBox();
            this.label15 = new Label();
            this.label16 = new Label();
            this.label17 = new Label();
            this.label18 = new Label();
            this.label19 = new Label();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.pb_close).BeginInit();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            ((ISupportInitialize)this.pictureBox2).BeginInit();
            ((ISupportInitialize)this.pictureBox3).BeginInit();
            ((ISupportInitialize)this.pictureBox4).BeginInit();
            this.SuspendLayout();
            this.panel1.BackColor = Color.Black;
            this.panel1.Controls.Add(this.pb_close);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = ResourceStrings.Decoder.GetString(9764);
            this.panel1.Size = new Size(0x2a2, 0x15);
            this.panel1.TabIndex = 2;
            this.panel1.MouseDown += new MouseEventHandler(this.panel1_MouseDown);
            this.panel1.MouseMove += new MouseEventHandler(this.panel1_MouseMove);
            this.panel1.MouseUp += new MouseEventHandler(this.panel1_MouseUp);
            this.pb_close.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pb_close.Image = OddsAndOuts.Properties.Resources.close;
            this.pb_close.Location = new Point(0x29f, 3);
            this.pb_close.Name = ResourceStrings.Decoder.GetString(9782);
            this.pb_close.Size = new Size(7, 7);
            this.pb_close.SizeMode =PictureBoxSizeMode.StretchImage;
            this.pb_close.TabIndex = 0;
            this.pb_close.TabStop = false;
            this.pb_close.MouseClick += new MouseEventHandler(this.pb_close_MouseClick);
            this.pb_close.MouseEnter += new EventHandler(this.pb_close_MouseEnter);
            this.pb_close.MouseLeave += new EventHandler(this.pb_close_MouseLeave);
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font(ResourceStrings.Decoder.GetString(9800), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = SystemColors.ControlLightLight;
            this.label1.Location = new Point(3, 4);
            this.label1.Name = ResourceStrings.Decoder.GetString(9820);
            this.label1.Size = new Size(0xc1, 13);
            this.label1.TabIndex = 1;
            this.label1.Text =ResourceStrings.Decoder.GetString(12420);
            this.chk_donotshow.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.chk_donotshow.AutoSize = true;
            this.chk_donotshow.Checked = true;
            this.chk_donotshow.CheckState = CheckState.Checked;
            this.chk_donotshow.Font = new Font(ResourceStrings.Decoder.GetString(9910), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.chk_donotshow.Location = new Point(7, 0x209);
            this.chk_donotshow.Name = ResourceStrings.Decoder.GetString(12482);
            this.chk_donotshow.Size = new Size(0xef, 0x11);
            this.chk_donotshow.TabIndex = 3;
            this.chk_donotshow.Text = ResourceStrings.Decoder.GetString(12520);
            this.chk_donotshow.UseVisualStyleBackColor = true;
            this.chk_donotshow.CheckedChanged += new EventHandler(this.chk_donotshow_CheckedChanged);
            this.label2.Location = new Point(3, 0x23);
            this.label2.Name = ResourceStrings.Decoder.GetString(12610);
            this.label2.Size = new Size(0x29b, 0x3d);
            this.label2.TabIndex = 4;
            this.label2.Text =ResourceStrings.Decoder.GetString(12626);
            this.label3.AutoSize = true;
            this.label3.Location = new Point(90, 0x61);
            this.label3.Name = ResourceStrings.Decoder.GetString(13024);
            this.label3.Size = new Size(0x249, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = ResourceStrings.Decoder.GetString(13040);
            this.label4.AutoSize = true;
            this.label4.Font = new Font(ResourceStrings.Decoder.GetString(9910), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label4.ForeColor = Color.DarkRed;
            this.label4.Location = new Point(5, 0x60);
            this.label4.Name = ResourceStrings.Decoder.GetString(13248);
            this.label4.Size = new Size(0x5b, 13);
            this.label4.TabIndex = 6;
            this.label4.Text =ResourceStrings.Decoder.GetString(13264);
            this.label5.Location = new Point(7, 0x19a);
            this.label5.Name = ResourceStrings.Decoder.GetString(13296);
            this.label5.Size = new Size(0x299, 0x42);
            this.label5.TabIndex = 8;
            this.label5.Text =manager.GetString(ResourceStrings.Decoder.GetString(13312));
            this.label6.AutoSize = true;
            this.label6.Font = new Font(ResourceStrings.Decoder.GetString(9910), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label6.ForeColor = Color.DarkRed;
            this.label6.Location = new Point(5, 0x18c);
            this.label6.Name = ResourceStrings.Decoder.GetString(13338);
            this.label6.Size = new Size(0x68, 13);
            this.label6.TabIndex = 9;
            this.label6.Text =ResourceStrings.Decoder.GetString(13354);
            this.label7.Location = new Point(4, 0x8a);
            this.label7.Name = ResourceStrings.Decoder.GetString(13390);
            this.label7.Size = new Size(600, 0x1f);
            this.label7.TabIndex = 10;
            this.label7.Text = ResourceStrings.Decoder.GetString(13406);
            this.label8.AutoSize = true;
            this.label8.Font = new Font(ResourceStrings.Decoder.GetString(9910), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label8.ForeColor = Color.DarkRed;
            this.label8.Location = new Point(0x1a, 0xb2);
            this.label8.Name = ResourceStrings.Decoder.GetString(13568);
            this.label8.Size = new Size(0x184, 13);
            this.label8.TabIndex = 11;
            this.label8.Text =ResourceStrings.Decoder.GetString(13584);
            this.pictureBox1.Image = OddsAndOuts.Properties.Resources.checkMark_red;
            this.pictureBox1.Location = new Point(0x10, 180);
            this.pictureBox1.Name = ResourceStrings.Decoder.GetString(13720);
            this.pictureBox1.Size = new Size(10, 10);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            this.label9.Location = new Point(0x19b, 0xb2);
            this.label9.Name = ResourceStrings.Decoder.GetString(13746);
            this.label9.Size = new Size(0x103, 0x17);
            this.label9.TabIndex = 13;
            this.label9.Text =ResourceStrings.Decoder.GetString(13762);
            this.label10.Location = new Point(0x11c, 0xd7);
            this.label10.Name = ResourceStrings.Decoder.GetString(13856);
            this.label10.Size = new Size(0x103, 0x17);
            this.label10.TabIndex = 0x10;
            this.label10.Text =ResourceStrings.Decoder.GetString(13872);
            this.pictureBox2.Image = OddsAndOuts.Properties.Resources.checkMark_red;
            this.pictureBox2.Location = new Point(0x10, 0xd9);
            this.pictureBox2.Name = ResourceStrings.Decoder.GetString(13892);
            this.pictureBox2.Size = new Size(10, 10);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 0x0f;
            this.pictureBox2.TabStop = false;
            this.label11.AutoSize = true;
            this.label11.Font = new Font(ResourceStrings.Decoder.GetString(9910), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label11.ForeColor = Color.DarkRed;
            this.label11.Location = new Point(0x1a, 0xd7);
            this.label11.Name = ResourceStrings.Decoder.GetString(13918);
            this.label11.Size = new Size(0x105, 13);
            this.label11.TabIndex = 14;
            this.label11.Text =ResourceStrings.Decoder.GetString(13936);
            this.label12.Location = new Point(0x117, 0xfc);
            this.label12.Name = ResourceStrings.Decoder.GetString(14028);
            this.label12.Size = new Size(0x103, 0x17);
            this.label12.TabIndex = 0x13;
            this.label12.Text =ResourceStrings.Decoder.GetString(14046);
            this.pictureBox3.Image = OddsAndOuts.Properties.Resources.checkMark_red;
            this.pictureBox3.Location = new Point(0x10, 0xfe);
            this.pictureBox3.Name = ResourceStrings.Decoder.GetString(14064);
            this.pictureBox3.Size = new Size(10, 10);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 0x12;
            this.pictureBox3.TabStop = false;
            this.label13.AutoSize = true;
            this.label13.Font = new Font(ResourceStrings.Decoder.GetString(9910), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label13.ForeColor = Color.DarkRed;
            this.label13.Location = new Point(0x1a, 0xfc);
            this.label13.Name = ResourceStrings.Decoder.GetString(14090);
            this.label13.Size = new Size(0x103, 13);
            this.label13.TabIndex = 0x11;
            this.label13.Text =ResourceStrings.Decoder.GetString(14108);
            this.label14.Location = new Point(0xe1, 0x121);
            this.label14.Name = ResourceStrings.Decoder.GetString(14200);
            this.label14.Size = new Size(0x103, 0x17);
            this.label14.TabIndex = 0x16;
            this.label14.Text = ResourceStrings.Decoder.GetString(14218);
            this.pictureBox4.Image = OddsAndOuts.Properties.Resources.checkMark_red;
            this.pictureBox4.Location = new Point(0x10, 0x123);
            this.pictureBox4.Name = ResourceStrings.Decoder.GetString(14240);
            this.pictureBox4.Size = new Size(10, 10);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 0x15;
            this.pictureBox4.TabStop = false;
            this.label15.AutoSize = true;
            this.label15.Font = new Font(ResourceStrings.Decoder.GetString(9910), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label15.ForeColor = Color.DarkRed;
            this.label15.Location = new Point(0x1a, 0x121);
            this.label15.Name = ResourceStrings.Decoder.GetString(14266);
            this.label15.Size = new Size(0xcd, 13);
            this.label15.TabIndex = 20;
            this.label15.Text =ResourceStrings.Decoder.GetString(14284);
            this.label16.Location = new Point(7, 0x149);
            this.label16.Name = ResourceStrings.Decoder.GetString(14356);
            this.label16.Size = new Size(0x29f, 0x26);
            this.label16.TabIndex = 0x17;
            this.label16.Text =ResourceStrings.Decoder.GetString(14374);
            this.label17.AutoSize = true;
            this.label17.Location = new Point(6, 0x6f);
            this.label17.Name = ResourceStrings.Decoder.GetString(14734);
            this.label17.Size = new Size(0, 13);
            this.label17.TabIndex = 5;
            this.label18.AutoSize = true;
            this.label18.Location = new Point(0x68, 0x18d);
            this.label18.Name = ResourceStrings.Decoder.GetString(14752);
            this.label18.Size = new Size(0x265, 13);
            this.label18.TabIndex = 8;
            this.label18.Text =ResourceStrings.Decoder.GetString(14770);
            this.label19.Location = new Point(5, 0x1d6);
            this.label19.Name = ResourceStrings.Decoder.GetString(14988);
            this.label19.Size = new Size(0x299, 0x30);
            this.label19.TabIndex = 0x18;
            this.label19.Text =manager.GetString(ResourceStrings.Decoder.GetString(15006));
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(0x2a2, 0x221);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chk_donotshow);
            this.Controls.Add(this.panel1);
            this.Font = new Font(ResourceStrings.Decoder.GetString(9910), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon) manager.GetObject(ResourceStrings.Decoder.GetString(10074));
            this.Name = ResourceStrings.Decoder.GetString(15034);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = ResourceStrings.Decoder.GetString(15078);
            this.TopMost = true;
            this.Paint += new PaintEventHandler(this.AdvancedModePopupDlg_Paint);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)this.pb_close).EndInit();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            ((ISupportInitialize)this.pictureBox2).EndInit();
            ((ISupportInitialize)this.pictureBox3).EndInit();
            ((ISupportInitialize)this.pictureBox4).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        // Fields
        private CheckBox chk_donotshow;
        private IContainer components;
        private Label label1;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        /// <summary>
        /// True between a left-button press on the top strip and the next mouse-up there;
        /// mouse-move repositions the window only while it is set.
        /// </summary>
        private bool m_bDrag;
        private Point mouseDownPoint;
        private Panel panel1;
        private PictureBox pb_close;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
    }
}
