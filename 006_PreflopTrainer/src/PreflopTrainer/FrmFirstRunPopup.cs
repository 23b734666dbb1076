/*
 * A borderless, topmost welcome window whose black top panel acts as a title bar for dragging and
 * holds an image button that closes it. A per-user registry value records whether the window
 * should show at startup. IsFirstRun reads that value, and the check box writes it through
 * SaveShowOnStartup.
 */
using PokerDrillBridge;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PreflopTrainer {
    public class FrmFirstRunPopup : FrmDPI {
        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        internal static extern bool ReleaseCapture();
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        internal extern static int SendMessage(System.IntPtr hWnd, int msg, int wParam, int lParam);

        private Point dragOffset;
        private bool dragging;

        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private PictureBox pictureBox1;
        private Label label1;
        private CheckBox checkBox1;
        private Label label2;
        private Label label3;

        public FrmFirstRunPopup() {
            dragging = false;
            InitializeComponent();
        }

        /// <summary>
        /// Opens the key for writing and creates it if it is absent. Returns true when the value is
        /// missing or its text equals a fixed string from StringTable.KB3vBS8y2b; any other stored
        /// value returns false.
        /// </summary>
        public static bool IsFirstRun() {
            Microsoft.Win32.RegistryKey key;
            key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Resources2.StringTable.KB3vBS8y2b(3226), true);

            if (key == null) {
                key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Resources2.StringTable.KB3vBS8y2b(3226));
            }
            using (key) {
                return key.GetValue(Resources2.StringTable.KB3vBS8y2b(3320)) == null || key.GetValue(Resources2.StringTable.KB3vBS8y2b(3320)).ToString().Equals(Resources2.StringTable.KB3vBS8y2b(2026));
            }
        }

        private void SaveShowOnStartup(bool enabled) {
            Microsoft.Win32.RegistryKey key;
            key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Resources2.StringTable.KB3vBS8y2b(3226), true);

            if (key == null) {
                key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Resources2.StringTable.KB3vBS8y2b(3226));
            }
            // The setting is stored as the integer 1 or 0.
            using (key) {
                key.SetValue(Resources2.StringTable.KB3vBS8y2b(3320), enabled ? 1 : 0);
            }
        }

        internal void BeginDrag() {
            // Records where the cursor sits inside the window. For example, a window at (100,100)
            // with the cursor at (130,110) gives an offset of (30,10).
            dragOffset = new Point(Cursor.Position.X - Location.X, Cursor.Position.Y - Location.Y);
        }

        internal void DragWindow() {
            // Keeps that offset under the moving cursor, so with the offset above, a cursor at
            // (200,150) puts the window at (170,140).
            Location = new Point(Cursor.Position.X - dragOffset.X, Cursor.Position.Y - dragOffset.Y);
            Refresh();
        }

        private void panel1_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                this.Cursor = Cursors.SizeAll;

                // This flag is set here and cleared on mouse up, so the window moves only during a
                // left-button drag that starts on the panel.
                dragging = true;
                BeginDrag();
            }
        }

        private void panel1_MouseMove(object sender, MouseEventArgs e) {
            if (dragging) {
                DragWindow();
            }
        }

        private void panel1_MouseUp(object sender, MouseEventArgs e) {
            dragging = false;
            this.Cursor = Cursors.Default;
        }

        private void pictureBox1_MouseEnter(object sender, System.EventArgs e) {
            pictureBox1.Image = PreflopTrainer.Properties.Resources.closeOn;
        }

        private void pictureBox1_MouseLeave(object sender, System.EventArgs e) {
            pictureBox1.Image = PreflopTrainer.Properties.Resources.close;
        }

        private void pictureBox1_MouseClick(object sender, MouseEventArgs e) {
            this.Close();
        }

        private void FrmFirstRunPopup_Paint(object sender, PaintEventArgs e) {
            Graphics graph = e.Graphics;
            // Width and height are reduced by one so the right and bottom edges fall inside the
            // form, which gives the borderless window a one-pixel outline.
            graph.DrawRectangle(Pens.Black, 0, 0, Width - 1, Height - 1);
        }

        private void checkBox1_CheckedChanged(object sender, System.EventArgs e) {
            // The box starts checked and this handler fires only on a change, so nothing is
            // written until the user toggles the box.
            SaveShowOnStartup(checkBox1.Checked);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFirstRunPopup));
            panel1 = new Panel();
            pictureBox1 = new PictureBox();
            label1 = new Label();
            checkBox1 = new CheckBox();
            label2 = new Label();
            label3 = new Label();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // panel1
            panel1.BackColor = Color.Black;
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(label1);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = Resources2.StringTable.KB3vBS8y2b(340);
            panel1.Size = new Size(410, 21);
            panel1.TabIndex = 2;
            panel1.MouseMove += new MouseEventHandler(panel1_MouseMove);
            panel1.MouseDown += new MouseEventHandler(panel1_MouseDown);
            panel1.MouseUp += new MouseEventHandler(panel1_MouseUp);
            // pictureBox1
            pictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pictureBox1.Image = PreflopTrainer.Properties.Resources.close;
            pictureBox1.Location = new Point(399, 3);
            pictureBox1.Name = Resources2.StringTable.KB3vBS8y2b(358);
            pictureBox1.Size = new Size(7, 7);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            pictureBox1.MouseLeave += new System.EventHandler(pictureBox1_MouseLeave);
            pictureBox1.MouseClick += new MouseEventHandler(pictureBox1_MouseClick);
            pictureBox1.MouseEnter += new System.EventHandler(pictureBox1_MouseEnter);
            // label1
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Font = new Font(Resources2.StringTable.KB3vBS8y2b(376), 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            label1.ForeColor = SystemColors.ControlLightLight;
            label1.Location = new Point(3, 4);
            label1.Name = Resources2.StringTable.KB3vBS8y2b(396);
            label1.Size = new Size(84, 13);
            label1.TabIndex = 1;
            label1.Text = Resources2.StringTable.KB3vBS8y2b(198);
            // checkBox1
            checkBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            checkBox1.AutoSize = true;
            checkBox1.Checked = true;
            checkBox1.CheckState = CheckState.Checked;
            checkBox1.Font = new Font(Resources2.StringTable.KB3vBS8y2b(486), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            checkBox1.Location = new Point(7, 245);
            checkBox1.Name = Resources2.StringTable.KB3vBS8y2b(3386);
            checkBox1.Size = new Size(239, 17);
            checkBox1.TabIndex = 3;
            checkBox1.Text = Resources2.StringTable.KB3vBS8y2b(3424);
            checkBox1.UseVisualStyleBackColor = true;
            checkBox1.CheckedChanged += new System.EventHandler(checkBox1_CheckedChanged);
            // label2
            label2.Location = new Point(4, 36);
            label2.Name = Resources2.StringTable.KB3vBS8y2b(3514);
            label2.Size = new Size(394, 88);
            label2.TabIndex = 6;
            label2.Text = resources.GetString(Resources2.StringTable.KB3vBS8y2b(3530));
            // label3
            label3.Location = new Point(4, 135);
            label3.Name = Resources2.StringTable.KB3vBS8y2b(3556);
            label3.Size = new Size(394, 78);
            label3.TabIndex = 7;
            label3.Text = resources.GetString(Resources2.StringTable.KB3vBS8y2b(3572));
            // FrmFirstRunPopup
            AutoScaleDimensions = new SizeF(7F, 13F);
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(410, 269);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(checkBox1);
            Controls.Add(panel1);
            Font = new Font(Resources2.StringTable.KB3vBS8y2b(486), 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject(Resources2.StringTable.KB3vBS8y2b(650));
            Name = Resources2.StringTable.KB3vBS8y2b(3598);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = Resources2.StringTable.KB3vBS8y2b(3598);
            TopMost = true;
            Paint += new PaintEventHandler(FrmFirstRunPopup_Paint);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
