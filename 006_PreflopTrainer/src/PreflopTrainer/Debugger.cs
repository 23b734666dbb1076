/*
 * A log window that collects debug messages through static calls on the single instance set by its
 * constructor. Closing the window only hides it, so that instance stays valid for later messages.
 */
using System.Drawing;
using System.Windows.Forms;
using PokerDrillBridge;

namespace PreflopTrainer {
    public class Debugger : FrmDPI {
        public static Debugger Instance;
        /// <summary>
        /// Static, and hides Control.Enabled; while it is false, Debug drops every message.
        /// </summary>
        internal static new bool Enabled = false;

        private System.ComponentModel.IContainer components = null;
        private RichTextBox richTextBox1;

        public Debugger() {
            InitializeComponent();
            Instance = this;
        }

        /// <summary>
        /// Each message is followed by a blank line, and the whole Text is reassigned on every
        /// call.
        /// </summary>
        private void AppendLog(string text) {
            if (Enabled) {
                richTextBox1.Text += text + System.Environment.NewLine + System.Environment.NewLine;
            }
        }

        private void ClearText() {
            richTextBox1.Text = "";
        }

        public static void ClearLog() {
            Instance.ClearText();
        }

        /// <summary>
        /// A Debugger must already have been constructed, or this throws a NullReferenceException;
        /// the same holds for ClearLog.
        /// </summary>
        internal static void Debug(string msg) {
            Instance.AppendLog(msg);
        }

        private void Debugger_FormClosing(object sender, FormClosingEventArgs e) {
            Hide();
            e.Cancel = true;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Debugger));
            richTextBox1 = new RichTextBox();
            SuspendLayout();
            richTextBox1.Dock = DockStyle.Fill;
            richTextBox1.Location = new Point(0, 0);
            richTextBox1.Name = Resources2.StringTable.KB3vBS8y2b(3196);
            richTextBox1.ReadOnly = true;
            richTextBox1.Size = new Size(207, 264);
            richTextBox1.TabIndex = 0;
            richTextBox1.Text = "";
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(207, 264);
            Controls.Add(richTextBox1);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)resources.GetObject(Resources2.StringTable.KB3vBS8y2b(650));
            Name = Resources2.StringTable.KB3vBS8y2b(3206);
            StartPosition = FormStartPosition.Manual;
            Text = Resources2.StringTable.KB3vBS8y2b(3206);
            FormClosing += new FormClosingEventHandler(Debugger_FormClosing);
            ResumeLayout(false);
        }
    }
}
