/*
 * A WinForms user control that shows one ranked leak entry as a single row: a rank badge, the key,
 * translated advice with duplicates removed, a skill rating, a trend arrow that compares two
 * indexes, a notes icon and an expand arrow. InitializeComponent must run before anything else
 * because it creates every child control. The item constructor fills those controls once. Load
 * records the collapsed height and shows the expand arrow only when the advice overflows. Clicking
 * the arrow resizes the control and raises SizeToggled, so a container can lay its rows out again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using CalleDor._5;
using Localization;


namespace App.Items
{

    internal class ItemPanel : LBUC
    {
        #region fields

        /// <summary>
        /// Raised after each expand or collapse with a null sender and null arguments, so handlers
        /// must not rely on either.
        /// </summary>
        internal event EventHandler SizeToggled;
        private LeakTracking.Leak leakItem;
        private bool expanded;
        /// <summary>
        /// Set in Load, before any expansion, and restored when the row collapses.
        /// </summary>
        private int collapsedHeight;

        #endregion fields


        #region constructors

        public ItemPanel()
        {
            InitializeComponent();
        }

        public ItemPanel(int rank, LeakTracking.Leak item)
        {
            InitializeComponent();
            leakItem = item;

            // Duplicates are checked after translation, so two different keys that translate to
            // the same text appear only once. Each kept entry is followed by a blank line, and the
            // final pair of newlines is trimmed below.
            List<String> seen = new List<String>();
            String adviceText = "";
            foreach (String advice in item.Advice)
            {
                String translated = LocalizationManager.TranslateWithFallback(advice);
                if (!seen.Contains(translated))
                {
                    adviceText += translated + Environment.NewLine + Environment.NewLine;
                    seen.Add(translated);
                }
            }
            if (adviceText.EndsWith(Environment.NewLine + Environment.NewLine))
                adviceText = adviceText.Substring(0, adviceText.Length - 2 * Environment.NewLine.Length);
            skillRatingLabel.Text = LocalizationManager.TranslateWithFallback("Skill Rating") + ": " + item.Category.ToString();
            // Right-aligns the label one pixel inside advicePanel. This relies on AutoSize having
            // already updated Width for the new text.
            skillRatingLabel.Location = new Point(advicePanel.Width - skillRatingLabel.Width - 1, skillRatingLabel.Top);

            adviceLabel.Text = adviceText;
            keyLabel.Text = item.GetKey();
            rankLabel.Text = rank.ToString();
            toolTip.SetToolTip(keyLabel, item.GetKey());
            // The trend shows only when both indexes are set (not -1) and differ. For example,
            // AdviceIndex 5 and OrderIndex 2 give a red up arrow and "+3". AdviceIndex 2 and
            // OrderIndex 5 give a green down arrow and "-3", where the minus sign comes from the
            // subtraction itself.
            if (item.AdviceIndex != -1 && item.OrderIndex != -1 && item.AdviceIndex != item.OrderIndex)
            {
                trendPicture.Visible = trendLabel.Visible = true;
                trendPicture.Image = item.OrderIndex < item.AdviceIndex ? CalleDor._5.Properties.Resources.arrow_red_up : CalleDor._5.Properties.Resources.arrow_green_down;
                trendLabel.ForeColor = item.OrderIndex < item.AdviceIndex ? Color.Red : Color.Green;
                trendLabel.Text = (item.OrderIndex < item.AdviceIndex ? "+" : "") + (item.AdviceIndex - item.OrderIndex).ToString();
            }
            if (item.Notes != null && !item.Notes.Trim().Equals(""))
            {
                notesPicture.Visible = true;
                // A notes value ending in ".pdf", in any letter case, gets the PDF icon, and
                // anything else gets the video icon.
                notesPicture.Image = item.Notes.ToLower().EndsWith(".pdf") ? CalleDor._5.Properties.Resources.pdf_icon : CalleDor._5.Properties.Resources.video8;
            }
            toolTip.SetToolTip(notesPicture, LocalizationManager.TranslateWithFallback(item.Label));
            if (!item.IsEnabled)
            {
                keyLabel.Text = "Throwaway Result";
                throwawayLink.Visible = true;
                throwawayLink.Show();
                throwawayLink.BringToFront();
                notesPicture.Visible = false;
            }
        }

        #endregion constructors


        #region methods

        private void NotesPicture_Click(object sender, EventArgs e)
        {
            CalleDor.Shell.Mainf.OpenLink(leakItem.Notes);
        }

        private void Picture_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Picture_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void ExpandPicture_Click(object sender, EventArgs e)
        {
            if (!expanded)
            {
                // The row grows by however far the auto-sized advice label extends past
                // advicePanel's bottom. advicePanel is anchored top and bottom, so it stretches
                // with the control. For example, a label Bottom of 90 and a panel Height of 58 add
                // 32 pixels.
                int extraHeight = this.adviceLabel.Bottom - advicePanel.Height;
                this.Height += extraHeight;
            }
            else
            {
                this.Height = collapsedHeight;
            }
            expanded = !expanded;
            expandPicture.Image = expanded ? CalleDor._5.Properties.Resources.red_collapse : CalleDor._5.Properties.Resources.red_expand;
            // The arrow is placed again because the anchored panel's height has changed, keeping
            // it 2 pixels above the panel's bottom edge.
            expandPicture.Location = new Point(advicePanel.Width - expandPicture.Width - (expanded ? 4 : 2), advicePanel.Height - expandPicture.Height - 2);
            if (SizeToggled != null) SizeToggled.Invoke(null, null);
        }

        private void ItemPanel_Load(object sender, EventArgs e)
        {
            collapsedHeight = this.Height;
            // The arrow is shown only when the advice label reaches or passes the bottom of the
            // panel, meaning some text would otherwise be hidden.
            expandPicture.Visible = adviceLabel.Bottom >= advicePanel.Height;
        }

        private void KeyLabel_DoubleClick(object sender, EventArgs e)
        {
        }

        private void ThrowawayLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.strategy-papers.example/NLHMPapers");
        }

        private void ReadCategory(object sender, EventArgs e)
        {
            var category = leakItem.Category;
        }


        #endregion methods


        #region dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        #endregion dispose


        #region fields

        private System.ComponentModel.IContainer components;
        private PanelEx backgroundPanel;
        private PictureBox rankPicture;
        private Label keyLabel;
        private Label adviceLabel;
        private PictureBox notesPicture;
        private PanelEx advicePanel;
        private Label rankLabel;
        private PictureBox trendPicture;
        private Label trendLabel;
        private ToolTip toolTip;
        private PictureBox expandPicture;
        private Label skillRatingLabel;
        private LinkLabel throwawayLink; 

        #endregion fields


        #region code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.backgroundPanel = new DevComponents.DotNetBar.PanelEx();
            this.trendLabel = new System.Windows.Forms.Label();
            this.trendPicture = new System.Windows.Forms.PictureBox();
            this.advicePanel = new DevComponents.DotNetBar.PanelEx();
            this.throwawayLink = new System.Windows.Forms.LinkLabel();
            this.skillRatingLabel = new System.Windows.Forms.Label();
            this.expandPicture = new System.Windows.Forms.PictureBox();
            this.adviceLabel = new System.Windows.Forms.Label();
            this.notesPicture = new System.Windows.Forms.PictureBox();
            this.rankPicture = new System.Windows.Forms.PictureBox();
            this.rankLabel = new System.Windows.Forms.Label();
            this.keyLabel = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.backgroundPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trendPicture)).BeginInit();
            this.advicePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notesPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rankPicture)).BeginInit();
            this.rankPicture.SuspendLayout();
            this.SuspendLayout();
            // 
            // backgroundPanel
            // 
            this.backgroundPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.backgroundPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.backgroundPanel.Controls.Add(this.trendLabel);
            this.backgroundPanel.Controls.Add(this.trendPicture);
            this.backgroundPanel.Controls.Add(this.advicePanel);
            this.backgroundPanel.Controls.Add(this.notesPicture);
            this.backgroundPanel.Controls.Add(this.rankPicture);
            this.backgroundPanel.Controls.Add(this.keyLabel);
            this.backgroundPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backgroundPanel.Location = new System.Drawing.Point(0, 0);
            this.backgroundPanel.Name = "panelEx15";
            this.backgroundPanel.Size = new System.Drawing.Size(1020, 64);
            this.backgroundPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.backgroundPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.backgroundPanel.Style.BackColor2.Color = System.Drawing.Color.Gray;
            this.backgroundPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.backgroundPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.backgroundPanel.Style.GradientAngle = 90;
            this.backgroundPanel.TabIndex = 0;
            // 
            // trendLabel
            // 
            this.trendLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.trendLabel.AutoSize = false;
            this.trendLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trendLabel.ForeColor = System.Drawing.Color.Green;
            this.trendLabel.Location = new System.Drawing.Point(875, 27);
            this.trendLabel.Name = "trendLabel";
            this.trendLabel.Size = new System.Drawing.Size(21, 13);
            this.trendLabel.TabIndex = 57;
            this.trendLabel.Text = "-10";
            this.trendLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.trendLabel.Visible = false;
            // 
            // trendPicture
            // 
            this.trendPicture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.trendPicture.Image = global::CalleDor._5.Properties.Resources.arrow_red_up;
            this.trendPicture.Location = new System.Drawing.Point(862, 24);
            this.trendPicture.Name = "trendPicture";
            this.trendPicture.Size = new System.Drawing.Size(13, 17);
            this.trendPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.trendPicture.TabIndex = 56;
            this.trendPicture.TabStop = false;
            this.trendPicture.Visible = false;
            // 
            // advicePanel
            // 
            this.advicePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.advicePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.advicePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.advicePanel.Controls.Add(this.throwawayLink);
            this.advicePanel.Controls.Add(this.skillRatingLabel);
            this.advicePanel.Controls.Add(this.expandPicture);
            this.advicePanel.Controls.Add(this.adviceLabel);
            this.advicePanel.Location = new System.Drawing.Point(191, 3);
            this.advicePanel.Name = "advicePanel";
            this.advicePanel.Size = new System.Drawing.Size(639, 58);
            this.advicePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.advicePanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.advicePanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.advicePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.advicePanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.advicePanel.Style.GradientAngle = 90;
            this.advicePanel.TabIndex = 55;
            // 
            // throwawayLink
            // 
            this.throwawayLink.Dock = System.Windows.Forms.DockStyle.Fill;
            this.throwawayLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.throwawayLink.ForeColor = System.Drawing.Color.Black;
            this.throwawayLink.LinkArea = new System.Windows.Forms.LinkArea(0, 17);
            this.throwawayLink.Location = new System.Drawing.Point(0, 0);
            this.throwawayLink.Name = "throwawayLink";
            this.throwawayLink.Size = new System.Drawing.Size(639, 58);
            this.throwawayLink.TabIndex = 76;
            this.throwawayLink.TabStop = true;
            this.throwawayLink.Text = "Throwaway result.";
            this.throwawayLink.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.throwawayLink.UseCompatibleTextRendering = true;
            this.throwawayLink.Visible = false;
            this.throwawayLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ThrowawayLink_LinkClicked);
            // 
            // skillRatingLabel
            // 
            this.skillRatingLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.skillRatingLabel.AutoSize = true;
            this.skillRatingLabel.BackColor = System.Drawing.Color.Transparent;
            this.skillRatingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.skillRatingLabel.ForeColor = System.Drawing.Color.White;
            this.skillRatingLabel.Location = new System.Drawing.Point(587, 2);
            this.skillRatingLabel.Name = "skillRatingLabel";
            this.skillRatingLabel.Padding = new System.Windows.Forms.Padding(1, 1, 4, 0);
            this.skillRatingLabel.Size = new System.Drawing.Size(49, 14);
            this.skillRatingLabel.TabIndex = 60;
            this.skillRatingLabel.Text = "Skill Rating: ";
            // 
            // expandPicture
            // 
            this.expandPicture.Image = global::CalleDor._5.Properties.Resources.red_expand;
            this.expandPicture.Location = new System.Drawing.Point(564, 50);
            this.expandPicture.Name = "expandPicture";
            this.expandPicture.Size = new System.Drawing.Size(11, 6);
            this.expandPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.expandPicture.TabIndex = 59;
            this.expandPicture.TabStop = false;
            this.expandPicture.Visible = false;
            this.expandPicture.Click += new System.EventHandler(this.ExpandPicture_Click);
            this.expandPicture.MouseEnter += new System.EventHandler(this.Picture_MouseEnter);
            this.expandPicture.MouseLeave += new System.EventHandler(this.Picture_MouseLeave);
            // 
            // adviceLabel
            // 
            this.adviceLabel.AutoSize = true;
            this.adviceLabel.BackColor = System.Drawing.Color.Transparent;
            this.adviceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.adviceLabel.ForeColor = System.Drawing.Color.Black;
            this.adviceLabel.Location = new System.Drawing.Point(4, 4);
            this.adviceLabel.MaximumSize = new System.Drawing.Size(490, 0);
            this.adviceLabel.Name = "adviceLabel";
            this.adviceLabel.Size = new System.Drawing.Size(51, 16);
            this.adviceLabel.TabIndex = 0;
            this.adviceLabel.Text = "Title";
            // 
            // notesPicture
            // 
            this.notesPicture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.notesPicture.Image = global::CalleDor._5.Properties.Resources.video8;
            this.notesPicture.Location = new System.Drawing.Point(952, 24);
            this.notesPicture.Name = "notesPicture";
            this.notesPicture.Size = new System.Drawing.Size(20, 20);
            this.notesPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.notesPicture.TabIndex = 52;
            this.notesPicture.TabStop = false;
            this.notesPicture.Visible = false;
            this.notesPicture.Click += new System.EventHandler(this.NotesPicture_Click);
            this.notesPicture.MouseEnter += new System.EventHandler(this.Picture_MouseEnter);
            this.notesPicture.MouseLeave += new System.EventHandler(this.Picture_MouseLeave);
            // 
            // rankPicture
            // 
            this.rankPicture.Controls.Add(this.rankLabel);
            this.rankPicture.Image = global::CalleDor._5.Properties.Resources.water_drop__2_;
            this.rankPicture.Location = new System.Drawing.Point(12, 11);
            this.rankPicture.Name = "rankPicture";
            this.rankPicture.Size = new System.Drawing.Size(28, 40);
            this.rankPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.rankPicture.TabIndex = 1;
            this.rankPicture.TabStop = false;
            // 
            // rankLabel
            // 
            this.rankLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rankLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rankLabel.ForeColor = System.Drawing.Color.DarkRed;
            this.rankLabel.Location = new System.Drawing.Point(0, 0);
            this.rankLabel.Name = "rankLabel";
            this.rankLabel.Padding = new System.Windows.Forms.Padding(3, 13, 0, 0);
            this.rankLabel.Size = new System.Drawing.Size(28, 40);
            this.rankLabel.TabIndex = 56;
            this.rankLabel.Text = "1";
            this.rankLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // keyLabel
            // 
            this.keyLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.keyLabel.ForeColor = System.Drawing.Color.White;
            this.keyLabel.Location = new System.Drawing.Point(72, 2);
            this.keyLabel.Name = "keyLabel";
            this.keyLabel.Size = new System.Drawing.Size(102, 58);
            this.keyLabel.TabIndex = 0;
            this.keyLabel.Text = "5/20/2014";
            this.keyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.keyLabel.DoubleClick += new System.EventHandler(this.KeyLabel_DoubleClick);
            // 
            // ItemPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.backgroundPanel);
            this.Name = "ItemPanel";
            this.Size = new System.Drawing.Size(1020, 64);
            this.Load += new System.EventHandler(this.ItemPanel_Load);
            this.backgroundPanel.ResumeLayout(false);
            this.backgroundPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trendPicture)).EndInit();
            this.advicePanel.ResumeLayout(false);
            this.advicePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expandPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notesPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rankPicture)).EndInit();
            this.rankPicture.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion code
    }
}
