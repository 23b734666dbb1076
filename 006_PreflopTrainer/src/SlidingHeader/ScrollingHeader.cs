/*
 * A header strip that word-wraps text to the panel width and lets the user step it up or down
 * inside a fixed panel. SetHeaderText sizes the label and puts it at the top. ScrollText then
 * shifts the label by small steps, or snaps it to an edge and hides the button for that direction.
 * UpdateScrollButtons runs ScrollText in check-only mode for both directions, so each button is
 * visible only while text remains beyond that edge.
 */
namespace SlidingHeader {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    internal class ScrollingHeader : UserControl {
        private IContainer components;
        private Label headerLabel;
        private Panel headerPanel;
        private Button scrollUpButton;
        private Button scrollDownButton;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ScrollingHeader() {
            this.components = null;
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void SetHeaderText(string text) {
            Graphics graphics = this.CreateGraphics();
            // The text is wrapped to the panel width and the measured height is rounded up; the
            // label gets 20 extra pixels, and resetting it to the top makes the up button hide.
            SizeF size = graphics.MeasureString(text, this.headerLabel.Font, this.headerPanel.Width);
            graphics.Dispose();
            int height = (int)Math.Ceiling((double)size.Height);
            this.headerLabel.Text = text;
            this.headerLabel.Width = this.headerPanel.Width;
            this.headerLabel.Height = height + 20;
            this.headerLabel.Location = new Point(0, 0);
            this.UpdateScrollButtons();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ScrollText(bool down, bool checkOnly) {
            // Example: the panel is 32 high and the label is 80 high at top 0. For down, the
            // bottom minus the step is 75, which is not below 32, so the label moves to -5. After
            // that move, the up check gives -5 + 5 = 0, which is not above 0, so the up button is
            // shown.
            int step = 5;
            // Within one step of the edge, the label snaps so its bottom meets the panel's bottom
            // instead of moving by the step.
            if (down && this.headerLabel.Bottom - step < this.headerPanel.Height) {
                if (!checkOnly) {
                    this.headerLabel.Location = new Point(0, this.headerPanel.Height - this.headerLabel.Height);
                }
                this.scrollDownButton.Hide();
            } else if (!down && this.headerLabel.Top + step > 0) {
                if (!checkOnly) {
                    this.headerLabel.Location = new Point(0, 0);
                }
                this.scrollUpButton.Hide();
            } else {
                if (!down) this.scrollUpButton.Show(); else this.scrollDownButton.Show();
                // In check-only mode only button visibility changes and the label never moves.
                if (checkOnly) return;
                this.headerLabel.Location = new Point(0, this.headerLabel.Top + (down ? -step : step));
                if (!checkOnly) this.UpdateScrollButtons();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void scrollUpButton_Click(object sender, EventArgs e) {
            this.ScrollText(false, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateScrollButtons() {
            // Both directions are checked because moving one way can make the opposite button
            // show.
            this.ScrollText(true, true);
            this.ScrollText(false, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void scrollDownButton_Click(object sender, EventArgs e) {
            this.ScrollText(true, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void headerPanel_MouseDoubleClick(object sender, MouseEventArgs e) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void headerLabel_DoubleClick(object sender, EventArgs e) {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent() {
            this.headerLabel = new Label();
            this.headerPanel = new Panel();
            this.scrollUpButton = new Button();
            this.scrollDownButton = new Button();
            this.headerPanel.SuspendLayout();
            base.SuspendLayout();
            this.headerLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.headerLabel.BackColor = Color.Transparent;
            this.headerLabel.Font = new Font(Resources2.StringTable.KB3vBS8y2b(486), 8.25f, FontStyle.Bold);
            this.headerLabel.ForeColor = Color.White;
            this.headerLabel.Location = new Point(0, 0);
            this.headerLabel.Name = Resources2.StringTable.KB3vBS8y2b(16436);
            this.headerLabel.Size = new Size(138, 14);
            this.headerLabel.TabIndex = 0;
            this.headerLabel.DoubleClick += new EventHandler(this.headerLabel_DoubleClick);
            this.headerPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.headerPanel.BackColor = Color.Transparent;
            this.headerPanel.Controls.Add(this.headerLabel);
            this.headerPanel.Location = new Point(0, 0);
            this.headerPanel.Name = Resources2.StringTable.KB3vBS8y2b(16450);
            this.headerPanel.Size = new Size(545, 32);
            this.headerPanel.TabIndex = 4;
            this.headerPanel.MouseDoubleClick += new MouseEventHandler(this.headerPanel_MouseDoubleClick);
            this.scrollUpButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.scrollUpButton.Location = new Point(548, 4);
            this.scrollUpButton.Name = Resources2.StringTable.KB3vBS8y2b(16480);
            this.scrollUpButton.Size = new Size(10, 10);
            this.scrollUpButton.TabIndex = 5;
            this.scrollUpButton.Text = Resources2.StringTable.KB3vBS8y2b(16504);
            this.scrollUpButton.UseVisualStyleBackColor = true;
            this.scrollUpButton.Visible = false;
            this.scrollUpButton.Click += new EventHandler(this.scrollUpButton_Click);
            this.scrollDownButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.scrollDownButton.Location = new Point(548, 19);
            this.scrollDownButton.Name = Resources2.StringTable.KB3vBS8y2b(16522);
            this.scrollDownButton.Size = new Size(10, 10);
            this.scrollDownButton.TabIndex = 6;
            this.scrollDownButton.Text = Resources2.StringTable.KB3vBS8y2b(16550);
            this.scrollDownButton.UseVisualStyleBackColor = true;
            this.scrollDownButton.Visible = false;
            this.scrollDownButton.Click += new EventHandler(this.scrollDownButton_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            base.Controls.Add(this.scrollDownButton);
            base.Controls.Add(this.scrollUpButton);
            base.Controls.Add(this.headerPanel);
            base.Name = Resources2.StringTable.KB3vBS8y2b(16568);
            base.Size = new Size(561, 32);
            this.headerPanel.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
