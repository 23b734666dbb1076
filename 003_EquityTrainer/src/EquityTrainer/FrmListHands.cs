/*
 * Groups opponent hole-card strings into hand classes and stacks one UCHand control per class in
 * an inner panel, which scrolls by moving inside a fixed clipping panel. FillHands builds the list
 * and then sets the visibility of both arrow images. ScrollHands moves the inner panel and keeps
 * the arrows in step with whether more content lies above or below.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Collections;

namespace EquityTrainer
{
    internal class FrmListHands : PokerDrillBridge.FrmDPI
    {
        private System.ComponentModel.IContainer components = null;
        private ItemContainer itemContainer2;
        private PictureBox pbScrollUp;
        private PictureBox pbScrollDown;
        private Panel pnlHandsParent;
        private Panel pnlHands;

        public FrmListHands()
        {
            InitializeComponent();
        }
        internal void FillHands(List<string> OpponentHands)
        {
            pnlHands.Controls.Clear();
            pnlHands.Location = new Point(pnlHands.Location.X, 0);
            if (OpponentHands == null)
                return;
            Hashtable htEffectiveHands = new Hashtable();
            string gh;
            foreach (string s in OpponentHands)
            {
                // Each string needs at least four characters, rank then suit twice: "AhKh" gives
                // "AKs", "AhKd" gives "AKo", and "QhQd" gives "QQ", since equal ranks take no
                // suffix.
                gh = s[0].ToString() + s[2].ToString() + (s[0] == s[2] ? "" : (s[1] == s[3] ? "s" : "o"));
                if (htEffectiveHands.ContainsKey(gh))
                {
                    (htEffectiveHands[gh] as List<string>).Add(s);
                }
                else
                    htEffectiveHands.Add(gh, new List<string> { s });
            }
            // Controls stack from y = 1 with a 3-pixel gap, and the panel height adds 10 pixels
            // below the last one.
            int y = 1;
            UCHand uch;
            foreach (var i in htEffectiveHands.Keys)
            {
                gh = (string)i;
                uch = new UCHand(gh, htEffectiveHands[gh] as List<string>);
                uch.Location = new Point(1, y);
                pnlHands.Controls.Add(uch);
                y += uch.Height + 3;
            }
            pnlHands.Height = y + 10;
            // A speed of zero moves nothing, so these two calls only set each arrow's visibility
            // for the new list.
            ScrollHands(true, true);
            ScrollHands(false, true);
        }
        private void ScrollHands(bool up, bool refreshArrowsOnly)
        {
            int scrollSpeed = (refreshArrowsOnly ? 0 : 30);
            if (pnlHands.Height <= pnlHandsParent.Height)
            {
                pbScrollDown.Hide();
                pbScrollUp.Hide();
            }
            else
            {
                // A step that would pass an end clamps instead: with a 532-pixel parent, a
                // 600-pixel list at Top -50 scrolling down has Bottom 550, and 520 fits, so Top
                // becomes -68 and the down arrow hides.
                if (up && pnlHands.Top + scrollSpeed >= 0)
                {
                    pbScrollUp.Hide();
                    if (!refreshArrowsOnly)
                        pnlHands.Location = new Point(pnlHands.Location.X, 0);
                }
                else if (!up && pnlHands.Bottom - scrollSpeed <= pnlHandsParent.Height)
                {
                    pbScrollDown.Hide();
                    if (!refreshArrowsOnly)
                        pnlHands.Location = new Point(pnlHands.Location.X, pnlHandsParent.Height - pnlHands.Height);
                }
                else
                {
                    if (!refreshArrowsOnly)
                        pnlHands.Location = new Point(pnlHands.Location.X, pnlHands.Location.Y + (up ? scrollSpeed : -scrollSpeed));
                    if (!up)
                        pbScrollDown.Show();
                    else
                        pbScrollUp.Show();
                }
                // After a real move, refresh the opposite arrow, since leaving an end makes that
                // direction scrollable again.
                if (!refreshArrowsOnly)
                    ScrollHands(!up, true);
            }
        }
        private void pbScrollUp_Click(object sender, EventArgs e)
        {
            // Both arrow images route here, and the sender picks the direction.
            ScrollHands(sender == pbScrollUp, false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmListHands));
            this.itemContainer2 = new ItemContainer();
            this.pbScrollUp = new PictureBox();
            this.pbScrollDown = new PictureBox();
            this.pnlHandsParent = new Panel();
            this.pnlHands = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pbScrollUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbScrollDown)).BeginInit();
            this.pnlHandsParent.SuspendLayout();
            this.SuspendLayout();
            // 
            // itemContainer2
            // 
            this.itemContainer2.BackgroundStyle.Class = "";
            this.itemContainer2.LayoutOrientation = eOrientation.Vertical;
            this.itemContainer2.Name = "itemContainer2";
            // 
            // pbScrollUp
            // 
            this.pbScrollUp.Dock = DockStyle.Top;
            this.pbScrollUp.Image = global::EquityTrainer.Properties.Resources.APD_Arrow_Up;
            this.pbScrollUp.Location = new Point(0, 0);
            this.pbScrollUp.Name = "pbScrollUp";
            this.pbScrollUp.Size = new Size(65, 25);
            this.pbScrollUp.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbScrollUp.TabIndex = 0;
            this.pbScrollUp.TabStop = false;
            this.pbScrollUp.Click += new EventHandler(this.pbScrollUp_Click);
            // 
            // pbScrollDown
            // 
            this.pbScrollDown.Dock = DockStyle.Bottom;
            this.pbScrollDown.Image = global::EquityTrainer.Properties.Resources.APD_Arrow_Down;
            this.pbScrollDown.Location = new Point(0, 556);
            this.pbScrollDown.Name = "pbScrollDown";
            this.pbScrollDown.Size = new Size(65, 25);
            this.pbScrollDown.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbScrollDown.TabIndex = 1;
            this.pbScrollDown.TabStop = false;
            this.pbScrollDown.Click += new EventHandler(this.pbScrollUp_Click);
            // 
            // pnlHandsParent
            // 
            this.pnlHandsParent.BackgroundImage = global::EquityTrainer.Properties.Resources.HandsListBack;
            this.pnlHandsParent.Controls.Add(this.pnlHands);
            this.pnlHandsParent.Location = new Point(0, 25);
            this.pnlHandsParent.Name = "pnlHandsParent";
            this.pnlHandsParent.Size = new Size(65, 532);
            this.pnlHandsParent.TabIndex = 2;
            // 
            // pnlHands
            // 
            this.pnlHands.BackgroundImage = global::EquityTrainer.Properties.Resources.HandsListBack;
            this.pnlHands.Location = new Point(0, 0);
            this.pnlHands.Name = "pnlHands";
            this.pnlHands.Size = new Size(65, 478);
            this.pnlHands.TabIndex = 3;
            // 
            // FrmListHands
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.ButtonShadow;
            this.BackgroundImage = global::EquityTrainer.Properties.Resources.HandsListBack;
            this.ClientSize = new Size(65, 581);
            this.Controls.Add(this.pbScrollDown);
            this.Controls.Add(this.pbScrollUp);
            this.Controls.Add(this.pnlHandsParent);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmListHands";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "FrmListHands";
            ((System.ComponentModel.ISupportInitialize)(this.pbScrollUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbScrollDown)).EndInit();
            this.pnlHandsParent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
