/*
 * Collects log text in a read-only rich text box and exposes it through static members so other
 * code can log without holding a reference to the form. The constructor stores itself in the
 * static Instance, so one Debugger must be constructed before ClearLog or LogMessage is called. A
 * user close hides the window instead of destroying it, so the same Instance and its text survive
 * being reopened.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PokerDrillBridge;


namespace OddsAndOuts
{
    public class Debugger : FrmDPI
    {
        /// <summary>
        /// Set by each constructor call, so the most recently constructed form receives all static
        /// logging calls.
        /// </summary>
        internal static Debugger Instance;
        internal static bool IsInitialized = true;

        private IContainer components = null;
        private RichTextBox rtbDebugger;

        /// <summary>
        /// Constructor for the debugger
        /// </summary>
        public Debugger()
        {
            InitializeComponent();
            Instance = this;
        }

        /// <summary>
        /// appends information on the debugger
        /// </summary>
        /// <param name="information">the information to append</param>
        private void appendText(string information)
        {
            // Each entry is followed by two line breaks, so entries are separated by a blank line;
            // logging "a" then "b" leaves a, blank, b, blank in the box.
            rtbDebugger.Text += information + Environment.NewLine + Environment.NewLine;
        }

        /// <summary>
        /// clears the debugger
        /// </summary>
        private void clearText()
        {
            rtbDebugger.Text = "";
        }

        /// <summary>
        /// Requires Instance to have been set by the constructor.
        /// </summary>
        internal static void ClearLog()
        {
            Instance.clearText();
        }

        /// <summary>
        /// Requires Instance to have been set by the constructor; the text is appended to whatever
        /// the box already holds.
        /// </summary>
        internal static void LogMessage(string information)
        {
            Instance.appendText(information);
        }

        private void debugger_FormClosing(object sender, FormClosingEventArgs e)
        {

            // A user close only hides the window and cancels the close, so Instance stays usable and
            // keeps its log text.
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            this.Hide();
            e.Cancel = true;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Debugger));
            this.rtbDebugger = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // rtbDebugger
            // 
            this.rtbDebugger.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbDebugger.Location = new System.Drawing.Point(0, 0);
            this.rtbDebugger.Name = "rtbDebugger";
            this.rtbDebugger.ReadOnly = true;
            this.rtbDebugger.Size = new System.Drawing.Size(207, 264);
            this.rtbDebugger.TabIndex = 0;
            this.rtbDebugger.Text = "";
            // 
            // Debugger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(207, 264);
            this.Controls.Add(this.rtbDebugger);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Debugger";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Debugger";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.debugger_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
