/*
 * Displays a row of card images for a set of outs. AddOuts splits the outs into one-card entries
 * (listA) and the rest (listB), then calls ShowCards. ShowCards clears the previous images, draws
 * the chosen list and sets a summary on labelX2 that describes the other list. Clicking labelX2
 * calls ShowCards with the opposite list, and allCards_Visible records which list is on screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace OddsAndOuts
{
    public class UCHandsList : UserControl
    {
        List<Out> listA;
        List<Out> listB;
        /// <summary>
        /// True while listA is the list drawn in the panel.
        /// </summary>
        bool allCards_Visible;
        public bool simpleView;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pbCardBack;
        private System.Windows.Forms.PictureBox hlSeeHands;
        private System.Windows.Forms.PictureBox tlSeeHands;
        private System.Windows.Forms.Panel pnHands;
        private System.Windows.Forms.Label lbSeeHands;
        /// <summary>
        /// Clickable summary whose Click is wired to hlSeeHands_Click, so clicking it switches
        /// lists.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx labelX2;

        public UCHandsList()
        {
            listA = new List<Out>();
            listB = new List<Out>();
            allCards_Visible = true;
            simpleView = true; 
            InitializeComponent();
        }
        private void ShowCards(bool showAll)
        {
            lbSeeHands.Text = showAll ? "Club cards" : "Simple view";

            // Removes one PictureBox per pass and rescans from the start, because removal shifts
            // indexes. It stops when only the two non-picture controls, lbSeeHands and labelX2,
            // remain, so the designer's pbCardBack is removed too. Each removed image and control
            // is disposed.
            while (pnHands.Controls.Count > 2)
            {
                for (int i = 0; i < pnHands.Controls.Count; i++)
                {
                    if (pnHands.Controls[i] is PictureBox)
                    {
                        Control removed = pnHands.Controls[i];
                        pnHands.Controls.RemoveAt(i);
                        if (((PictureBox)removed).Image != null)
                            ((PictureBox)removed).Image.Dispose();
                        removed.Dispose();
                        break;
                    }
                }
                
            }
            // Cards are 21x30 at y=2, starting 7 px right of the label, and each out advances x by
            // 30 px. If the label ends at 40, the first card goes at 47 and the next at 77. A
            // four-character out adds a second card 10 px further right, brought to front so it
            // overlaps the first, and the next out starts 10 px later.
            int w = 7 + lbSeeHands.Right;
            int h = 2;
            foreach (Out outs in showAll ? listA : listB)
            {
                string firstCard = outs.CardName.Substring(0, 2);
                PictureBox pb = new PictureBox();
                pb.Image = Card.GetCardImage(firstCard);
                pb.SizeMode = PictureBoxSizeMode.StretchImage;
                pb.Size = new System.Drawing.Size(21, 30);
                pb.Location = new System.Drawing.Point(w, h);
                pnHands.Controls.Add(pb);
                if (outs.CardName.Length == 4)
                {
                    string secondCard = outs.CardName.Substring(2, 2);
                    PictureBox spb = new PictureBox();
                    spb.Image = Card.GetCardImage(secondCard);
                    spb.SizeMode = PictureBoxSizeMode.StretchImage;
                    spb.Size = new System.Drawing.Size(21, 30);
                    w += 10;
                    spb.Location = new System.Drawing.Point(w, h);
                    pnHands.Controls.Add(spb);
                    spb.BringToFront();
                }
                w += pb.Width + 9;

                
            }
            
            double oA = listA.Count;
            double oB = 0;
            foreach (Out ot in listB)
            {
                oB += ot.OutValue;
            }

            // The summary appears only when the other list has entries, and its text describes
            // that hidden list.
            labelX2.Visible = (showAll && listB.Count > 0) || (!showAll && listA.Count>0);
            allCards_Visible = showAll;

            if (showAll && listB.Count > 0)
                labelX2.Text = string.Format("total: {0}%{1} are folds", oB, oB > 1 ? "s" : "");
            else if (!showAll&&listA.Count > 0)
                labelX2.Text = string.Format("total: {0} out{1}", listA.Count, listA.Count > 1 ? "s" : "");
            
        }
        internal void AddOuts(List<Out> Outs)
        {
            // Fresh lists replace the old ones, so earlier outs are discarded.
            listA = new List<Out>();
            listB = new List<Out>();
            foreach (Out ot in Outs)
            {
                if (ot.CardName.Length == 2)
                    listA.Add(ot);
                else
                    listB.Add(ot);
            }
            // Shows listA unless it is empty and listB is not. When both are empty, listA is
            // chosen, no cards are drawn and the summary is hidden.
            ShowCards(listA.Count > 0 || listB.Count <= 0);
        }

        private void tlSeeHands_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void hlSeeHands_Click(object sender, EventArgs e)
        {
            ShowCards(!allCards_Visible);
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
            this.tlSeeHands = new System.Windows.Forms.PictureBox();
            this.hlSeeHands = new System.Windows.Forms.PictureBox();
            this.pbCardBack = new System.Windows.Forms.PictureBox();
            this.pnHands = new System.Windows.Forms.Panel();
            this.lbSeeHands = new System.Windows.Forms.Label();
            this.labelX2 = new DevComponents.DotNetBar.PanelEx();
            ((System.ComponentModel.ISupportInitialize)(this.tlSeeHands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlSeeHands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCardBack)).BeginInit();
            this.pnHands.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlSeeHands
            // 
            this.tlSeeHands.Image = global::OddsAndOuts.Properties.Resources.rightArrow;
            this.tlSeeHands.Location = new System.Drawing.Point(667, 7);
            this.tlSeeHands.Name = "tlSeeHands";
            this.tlSeeHands.Size = new System.Drawing.Size(8, 19);
            this.tlSeeHands.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.tlSeeHands.TabIndex = 2;
            this.tlSeeHands.TabStop = false;
            this.tlSeeHands.Visible = false;
            // 
            // hlSeeHands
            // 
            this.hlSeeHands.Image = global::OddsAndOuts.Properties.Resources.leftArrow;
            this.hlSeeHands.Location = new System.Drawing.Point(2, 7);
            this.hlSeeHands.Name = "hlSeeHands";
            this.hlSeeHands.Size = new System.Drawing.Size(8, 19);
            this.hlSeeHands.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.hlSeeHands.TabIndex = 1;
            this.hlSeeHands.TabStop = false;
            this.hlSeeHands.Visible = false;
            // 
            // pbCardBack
            // 
            this.pbCardBack.Image = global::OddsAndOuts.Properties.Resources.cardback;
            this.pbCardBack.Location = new System.Drawing.Point(104, 3);
            this.pbCardBack.Name = "pbCardBack";
            this.pbCardBack.Size = new System.Drawing.Size(21, 30);
            this.pbCardBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCardBack.TabIndex = 0;
            this.pbCardBack.TabStop = false;
            // 
            // pnHands
            // 
            this.pnHands.BackColor = System.Drawing.Color.Transparent;
            this.pnHands.Controls.Add(this.labelX2);
            this.pnHands.Controls.Add(this.lbSeeHands);
            this.pnHands.Controls.Add(this.pbCardBack);
            this.pnHands.Location = new System.Drawing.Point(5, 0);
            this.pnHands.Name = "pnHands";
            this.pnHands.Size = new System.Drawing.Size(672, 33);
            this.pnHands.TabIndex = 3;
            // 
            // lbSeeHands
            // 
            this.lbSeeHands.AutoSize = true;
            this.lbSeeHands.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSeeHands.ForeColor = System.Drawing.Color.White;
            this.lbSeeHands.Location = new System.Drawing.Point(3, 12);
            this.lbSeeHands.Name = "lbSeeHands";
            this.lbSeeHands.Size = new System.Drawing.Size(37, 13);
            this.lbSeeHands.TabIndex = 2;
            this.lbSeeHands.Text = "Club cards";
            // 
            // labelX2
            // 
            this.labelX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelX2.CanvasColor = System.Drawing.SystemColors.Control;
            this.labelX2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX2.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX2.Location = new System.Drawing.Point(562, 8);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(106, 18);
            this.labelX2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.labelX2.Style.BackColor1.Color = System.Drawing.SystemColors.ControlDarkDark;
            this.labelX2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(19)))), ((int)(((byte)(19)))));
            this.labelX2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.labelX2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelX2.Style.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX2.Style.ForeColor.Color = System.Drawing.Color.White;
            this.labelX2.Style.GradientAngle = 90;
            this.labelX2.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.labelX2.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.labelX2.StyleMouseOver.ForeColor.Color = System.Drawing.Color.Gainsboro;
            this.labelX2.TabIndex = 17;
            this.labelX2.Text = "labelX2";
            this.labelX2.Visible = false;
            this.labelX2.Click += new System.EventHandler(this.hlSeeHands_Click);
            // 
            // UCHandsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnHands);
            this.Controls.Add(this.tlSeeHands);
            this.Controls.Add(this.hlSeeHands);
            this.Name = "UCHandsList";
            this.Size = new System.Drawing.Size(678, 33);
            ((System.ComponentModel.ISupportInitialize)(this.tlSeeHands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlSeeHands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCardBack)).EndInit();
            this.pnHands.ResumeLayout(false);
            this.pnHands.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
