/*
 * A Windows Forms row control that shows one leak entry: a title, a grade image, a trend arrow, a
 * rank label and, when hand data is supplied, a scaled bar with two value markers, a value or drop
 * marker, and colored range segments with hoverable dots. A caller builds it with one of two
 * constructors, assigns the public student field and calls RefreshDisplay, which lays out the
 * scale through LayoutScale and sets the zoom icons through Zoom. Painting rangePanel runs
 * DrawRanges and DrawRange, which fill the placements list. RangePanel_MouseMove hit-tests that
 * list to show tooltips. All of these share scaleMax as the current top of the scale; the zoom
 * icons change it in steps of 10 between 10 and 100.
 */
namespace ZalvoTra.Controls
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    internal class LeakGauge : CalleDor._5.LBUC
    {
        /// <summary>
        /// Hand statistics behind the scale; only the second constructor sets it, and every reader
        /// checks hasHandData first.
        /// </summary>
        public Catalog.HandHistoryData handData;
        /// <summary>
        /// Public leak entry; RefreshDisplay reads it on every path (trend indices, plus key or
        /// weight) and Hands_Click passes it on, so it must be assigned before RefreshDisplay runs.
        /// </summary>
        public LeakTracking.Leak student;
        /// <summary>
        /// Set by the constructors when the session is not registered and the entry's category is
        /// above 5 or the entry is disabled; RefreshDisplay then hides the bar, panels and buttons.
        /// </summary>
        public bool isLocked;
        private PictureBox dropPicture;
        private Label dropLabel;
        /// <summary>
        /// True only for the hand-data constructor; selects between the scale layout and the plain
        /// title/grade view.
        /// </summary>
        private bool hasHandData;
        /// <summary>
        /// Back color applied by SetHighlight(true).
        /// </summary>
        private System.Drawing.Color highlightColor;
        private System.Drawing.Color secondaryColor;
        /// <summary>
        /// Back color applied by SetHighlight(false).
        /// </summary>
        private System.Drawing.Color normalColor;
        /// <summary>
        /// While true, SetHighlight leaves BackColor unchanged.
        /// </summary>
        private bool colorLocked;
        /// <summary>
        /// Value shown at the right end of the bar, so one unit spans equityBar.Width / scaleMax
        /// pixels; starts at 100 and is changed by LayoutScale and Zoom.
        /// </summary>
        private int scaleMax;
        /// <summary>
        /// One entry per dot drawn by DrawRange, used for hover hit-testing; Zoom replaces it with
        /// an empty list because dot positions change with the scale.
        /// </summary>
        private List<App.Placement.Placement2> placements;
        private bool stateFlag;
        /// <summary>
        /// Dot under the cursor at the last mouse move, so the tooltip is not shown again while the
        /// cursor stays on the same dot.
        /// </summary>
        private App.Placement.Placement2 hoveredPlacement;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.ProgressBarX equityBar;
        private Label titleLabel;
        private Label unitLabel;
        private Label valueLabel;
        private ToolTip dropToolTip;
        private PictureBox coachingPicture;
        private ToolTip rangeToolTip;
        private PictureBox gradePicture;
        private Panel rangePanel;
        private Label firstMarkerLabel;
        private Label firstTickLabel;
        private Label secondMarkerLabel;
        private Panel markerPanel;
        private Label secondTickLabel;
        private Label outerDropLabel;
        private PictureBox outerDropPicture;
        private PictureBox zoomOutPicture;
        private PictureBox zoomInPicture;
        private PictureBox trendPicture;
        private Label trendLabel;
        private Label rankLabel;
        private DevComponents.DotNetBar.PanelEx mainPanel;
        private CustomButtons.TooltipButton videoButton;
        private PictureBox handsPicture;

        /// <summary>
        /// Builds a row for a leak entry without hand data. After InitializeComponent it creates
        /// the drop marker pair in code and adds it, together with valueLabel, to equityBar, so
        /// their locations are relative to the bar. The marker panel and bar are hidden here, which
        /// leaves the title, grade, trend and rank visible.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LeakGauge(LeakTracking.Leak e)
        {
            this.highlightColor = System.Drawing.Color.FromArgb(0xf1, 0xf1, 0xf1);
            this.secondaryColor = System.Drawing.Color.FromArgb(0xde, 0xde, 0xde);
            this.normalColor = System.Drawing.Color.FromArgb(0xfd, 0xfe, 0xff);
            this.scaleMax = 100;
            this.placements = new List<App.Placement.Placement2>();
            this.InitializeComponent();
            // Keys longer than 50 characters get a 7 pt title font instead of the designer's 8.25
            // pt, so they fit the 99×56 title box.
            if (e.GetKey().Length > 50)
            {
                this.titleLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(639370), 7f, FontStyle.Bold, GraphicsUnit.Point, 0);
            }
            // The label is added as a child of the picture at (0,8), so its text sits over the
            // drop image; LayoutScale later moves the picture along the bar.
            this.dropLabel = new Label();
            this.dropPicture = new PictureBox();
            this.dropLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(639414), 6.5f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.dropLabel.Location = new System.Drawing.Point(0, 8);
            this.dropLabel.Name = StringTable.StringTable.GetString2(639458);
            this.dropLabel.Size = new System.Drawing.Size(0x1b, 15);
            this.dropLabel.TabIndex = 50;
            this.dropLabel.Text = StringTable.StringTable.GetString2(639484);
            this.dropLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.dropToolTip.SetToolTip(this.dropLabel, StringTable.StringTable.GetString2(639492));
            this.dropLabel.Visible = true;
            this.dropPicture.BackColor = System.Drawing.Color.Transparent;
            this.dropPicture.Controls.Add(this.dropLabel);
            this.dropPicture.Image = CalleDor._5.Properties.Resources.water1_drop_small;
            this.dropPicture.Location = new System.Drawing.Point(0x22, 0);
            this.dropPicture.Name = StringTable.StringTable.GetString2(639500);
            this.dropPicture.Size = new System.Drawing.Size(0x1c, 0x17);
            this.dropPicture.SizeMode = PictureBoxSizeMode.StretchImage;
            this.dropPicture.TabIndex = 0x31;
            this.dropPicture.TabStop = false;
            this.dropPicture.Visible = false;
            // Repeats the designer settings for valueLabel; it stays hidden until LayoutScale
            // shows it when no drop marker applies.
            this.valueLabel.AutoSize = false;
            this.valueLabel.BackColor = System.Drawing.Color.Transparent;
            this.valueLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(639516), 7.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.valueLabel.Location = new System.Drawing.Point(0, 5);
            this.valueLabel.Name = StringTable.StringTable.GetString2(639560);
            this.valueLabel.Size = new System.Drawing.Size(0x15, 13);
            this.valueLabel.TabIndex = 50;
            this.valueLabel.Text = StringTable.StringTable.GetString2(639578);
            this.valueLabel.Visible = false;
            this.equityBar.Controls.Add(this.valueLabel);
            this.equityBar.Controls.Add(this.dropPicture);
            // The notes value is kept in Tag; VideoButton_Click opens the button's Tag as a link.
            this.videoButton.Tag = e.Notes;
            this.Tag = e.Notes;
            this.DoubleBuffered = true;
            // Rank text is a fixed prefix followed by the category number.
            this.rankLabel.Text = StringTable.StringTable.GetString2(639586) + e.Category.ToString();
            this.hasHandData = false;
            this.markerPanel.Visible = false;
            this.markerPanel.Hide();
            this.equityBar.Visible = false;
            this.UpdateHandsIconVisibility(e);
            // Locking depends on the session first; registered sessions are never locked by this
            // check.
            if (!PlayerSession.SessionState.Registered)
            {
                if ((e.Category > 5) || !e.IsEnabled)
                {
                    this.isLocked = true;
                }
            }
            // Hooks every descendant, recursively, to Child_MouseClick after all child controls
            // exist.
            foreach (Control control in base.Controls)
            {
                this.HookMouseClicks(control);
            }
        }

        /// <summary>
        /// The icon is shown for categories 4 to 8, for category 2 only if
        /// StatsPreviewPanel.IsFilterableStat accepts the entry, and for category 3 only if the
        /// other preview panel's IsTrackedStat accepts it; every other category hides it, for
        /// example 1 or 9.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateHandsIconVisibility(LeakTracking.Leak e)
        {
            this.handsPicture.Visible = (((e.Category == 2) && StatsPreview.StatsPreviewPanel.IsFilterableStat(e)) || (((e.Category == 3) && ZalvoTra.StatPreviewViews.StatPreviewPanel.IsTrackedStat(e)) || (((e.Category == 4) || (e.Category == 5)) || ((e.Category == 6) || (e.Category == 7))))) || (e.Category == 8);
        }

        /// <summary>
        /// Depth-first walk that subscribes each control and its children; every call adds one more
        /// handler, so hooking the same control twice subscribes it twice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void HookMouseClicks(Control e)
        {
            e.MouseClick += new MouseEventHandler(this.Child_MouseClick);
            foreach (Control control in e.Controls)
            {
                this.HookMouseClicks(control);
            }
        }

        /// <summary>
        /// Builds a row for hand data e with rank h; i is used only for the lock rule and the hands
        /// icon and is not stored in student. Unlike the first constructor it leaves the bar and
        /// marker panel at their designer visibility, sets no Tag and forwards valueLabel mouse
        /// events.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LeakGauge(Catalog.HandHistoryData e, int h, LeakTracking.Leak i)
        {
            this.highlightColor = System.Drawing.Color.FromArgb(0xf1, 0xf1, 0xf1);
            this.secondaryColor = System.Drawing.Color.FromArgb(0xde, 0xde, 0xde);
            this.normalColor = System.Drawing.Color.FromArgb(0xfd, 0xfe, 0xff);
            this.scaleMax = 100;
            this.placements = new List<App.Placement.Placement2>();
            this.InitializeComponent();
            this.dropLabel = new Label();
            this.dropPicture = new PictureBox();
            this.dropLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(639600), 6.5f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.dropLabel.Location = new System.Drawing.Point(0, 8);
            this.dropLabel.Name = StringTable.StringTable.GetString2(639644);
            this.dropLabel.Size = new System.Drawing.Size(0x1b, 15);
            this.dropLabel.TabIndex = 50;
            this.dropLabel.Text = StringTable.StringTable.GetString2(639670);
            this.dropLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.dropToolTip.SetToolTip(this.dropLabel, StringTable.StringTable.GetString2(639678));
            this.dropLabel.Visible = true;
            this.dropPicture.BackColor = System.Drawing.Color.Transparent;
            this.dropPicture.Controls.Add(this.dropLabel);
            this.dropPicture.Image = CalleDor._5.Properties.Resources.water1_drop_small;
            this.dropPicture.Location = new System.Drawing.Point(0x22, 0);
            this.dropPicture.Name = StringTable.StringTable.GetString2(639686);
            this.dropPicture.Size = new System.Drawing.Size(0x1c, 0x17);
            this.dropPicture.SizeMode = PictureBoxSizeMode.StretchImage;
            this.dropPicture.TabIndex = 0x31;
            this.dropPicture.TabStop = false;
            this.dropPicture.Visible = false;
            this.valueLabel.AutoSize = false;
            this.valueLabel.BackColor = System.Drawing.Color.Transparent;
            this.valueLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(639702), 7.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.valueLabel.Location = new System.Drawing.Point(0, 5);
            this.valueLabel.Name = StringTable.StringTable.GetString2(639746);
            this.valueLabel.Size = new System.Drawing.Size(0x15, 13);
            this.valueLabel.TabIndex = 50;
            this.valueLabel.Text = StringTable.StringTable.GetString2(639764);
            this.valueLabel.Visible = false;
            this.equityBar.Controls.Add(this.valueLabel);
            this.equityBar.Controls.Add(this.dropPicture);
            this.DoubleBuffered = true;
            // valueLabel lies over equityBar, so its clicks and mouse entry are relayed as the
            // gauge's own events.
            this.WireValueLabelEvents();
            this.handData = e;
            this.hasHandData = true;
            // Rank text is the fixed prefix plus the number h passed in, not the category.
            this.rankLabel.Text = StringTable.StringTable.GetString2(639772) + h.ToString();
            if (!PlayerSession.SessionState.Registered)
            {
                if ((i.Category > 5) || !i.IsEnabled)
                {
                    this.isLocked = true;
                }
            }
            this.UpdateHandsIconVisibility(i);
            foreach (Control control in base.Controls)
            {
                this.HookMouseClicks(control);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Child_MouseClick(object e, MouseEventArgs h)
        {
        }

        /// <summary>
        /// Relays valueLabel's MouseClick and MouseEnter through OnMouseClick and OnMouseEnter, so
        /// subscribers to the gauge see them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void WireValueLabelEvents()
        {
            this.valueLabel.MouseClick += new MouseEventHandler(this.ValueLabel_MouseClick);
            this.valueLabel.MouseEnter += new EventHandler(this.ValueLabel_MouseEnter);
        }

        /// <summary>
        /// Relays a child's leave event as the gauge's own MouseLeave.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Child_MouseLeave(object e, EventArgs h)
        {
            this.OnMouseLeave(h);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ValueLabel_MouseClick(object e, MouseEventArgs h)
        {
            this.OnMouseClick(h);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ValueLabel_MouseEnter(object e, EventArgs h)
        {
            this.OnMouseEnter(h);
        }

        /// <summary>
        /// Draws white vertical lines at x 0 and x Width, using the gauge's own size rather than
        /// the size of the sender.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DrawSideBorders(object e, PaintEventArgs h)
        {
            Graphics graphics = h.Graphics;
            Pen pen = new Pen(System.Drawing.Brushes.White, 1f);
            graphics.DrawLine(pen, 0, 0, 0, base.Height);
            graphics.DrawLine(pen, base.Width, 0, base.Width, base.Height);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LockColor()
        {
            this.colorLocked = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UnlockColor()
        {
            this.colorLocked = false;
        }

        /// <summary>
        /// true selects highlightColor and false selects normalColor; nothing changes between
        /// LockColor and UnlockColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetHighlight(bool e)
        {
            if (!this.colorLocked)
            {
                base.BackColor = e ? this.highlightColor : this.normalColor;
            }
        }

        /// <summary>
        /// Same drawing as DrawSideBorders: white lines at the gauge's left and right x positions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Panel_PaintBorders(object e, PaintEventArgs h)
        {
            Graphics graphics = h.Graphics;
            Pen pen = new Pen(System.Drawing.Brushes.White, 1f);
            graphics.DrawLine(pen, 0, 0, 0, base.Height);
            graphics.DrawLine(pen, base.Width, 0, base.Width, base.Height);
        }

        /// <summary>
        /// Takes one of three paths. Unlocked hand data sets the title from FilterDescription and
        /// lays out the scale. A locked row shows a fixed title and hides the bar, panels, zoom
        /// icons, video button and hands icon. Otherwise the title is the entry's key. The grade
        /// and trend are applied on every path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RefreshDisplay()
        {
            Image image = null;
            if (this.hasHandData && !this.isLocked)
            {
                this.titleLabel.Text = this.handData.FilterDescription;
                // Automatic layout picks scaleMax from the data. The two Zoom calls with h true
                // change neither scaleMax nor the layout; the first shows the zoom-in icon and the
                // second the zoom-out icon.
                this.LayoutScale(true);
                this.Zoom(false, true);
                this.Zoom(true, true);
            }
            else if (this.isLocked)
            {
                this.titleLabel.Text = StringTable.StringTable.GetString2(639786);
                this.dropLabel.Visible = false;
                this.equityBar.Visible = false;
                this.equityBar.Hide();
                this.markerPanel.Visible = false;
                this.markerPanel.Hide();
                this.rangePanel.Visible = false;
                this.rangePanel.Hide();
                this.zoomOutPicture.Visible = false;
                this.zoomOutPicture.Hide();
                this.zoomInPicture.Visible = false;
                this.zoomInPicture.Hide();
                this.videoButton.Visible = false;
                this.videoButton.Hide();
                this.handsPicture.Visible = false;
                this.handsPicture.Hide();
            }
            else
            {
                this.titleLabel.Text = this.student.GetKey();
            }
            // The grade comes from the hand data's MaximumEquity when present, otherwise from the
            // entry's Weight, on the same 0–10 grade scale.
            if (this.hasHandData)
            {
                image = GetGradeImage(this.handData.MaximumEquity);
            }
            else
            {
                image = GetGradeImage(this.student.Weight);
            }
            this.gradePicture.Image = image;
            // The trend is set only when both indices are known (not -1) and differ. For Advice 5
            // and Order 3 it shows a red up arrow and the prefix plus 2; for Advice 5 and Order 7
            // it shows a green down arrow and "-2", with no prefix.
            if (((this.student.AdviceIndex != -1) && (this.student.OrderIndex != -1)) && (this.student.AdviceIndex != this.student.OrderIndex))
            {
                this.trendPicture.Visible = this.trendLabel.Visible = true;
                this.trendPicture.Image = (this.student.OrderIndex < this.student.AdviceIndex) ? CalleDor._5.Properties.Resources.arrow_red_up : CalleDor._5.Properties.Resources.arrow_green_down;
                this.trendLabel.ForeColor = (this.student.OrderIndex < this.student.AdviceIndex) ? System.Drawing.Color.Red : System.Drawing.Color.Green;
                this.trendLabel.Text = ((this.student.OrderIndex < this.student.AdviceIndex) ? StringTable.StringTable.GetString2(639798) : "") + (this.student.AdviceIndex - this.student.OrderIndex);
            }
        }

        /// <summary>
        /// Rounds to one decimal first so every value lands in one of the contiguous 0.1-wide
        /// bands; for example 9.26 becomes 9.3 and gets the plain A image. Values below 5.1, above
        /// 10.0, or NaN fall through to the F image.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Image GetGradeImage(double e)
        {
            e = Math.Round(e, 1);
            if ((e >= 9.8) && (e <= 10.0))
            {
                return CalleDor._5.Properties.Resources.grade_circled_a_plus_pt_res;
            }
            if ((e >= 9.3) && (e <= 9.7))
            {
                return CalleDor._5.Properties.Resources.grade_circled_a_pt_res;
            }
            if ((e >= 9.0) && (e <= 9.2))
            {
                return CalleDor._5.Properties.Resources.grade_circled_a_minus_pt_res;
            }
            if ((e >= 8.6) && (e <= 8.9))
            {
                return CalleDor._5.Properties.Resources.grade_circled_b_plus_pt_res;
            }
            if ((e >= 8.0) && (e <= 8.5))
            {
                return CalleDor._5.Properties.Resources.grade_circled_b_pt_res;
            }
            if ((e >= 7.6) && (e <= 7.9))
            {
                return CalleDor._5.Properties.Resources.grade_circled_b_minus_pt_res;
            }
            if ((e >= 7.2) && (e <= 7.5))
            {
                return CalleDor._5.Properties.Resources.grade_circled_c_plus_pt_res;
            }
            if ((e >= 6.6) && (e <= 7.1))
            {
                return CalleDor._5.Properties.Resources.grade_circled_c_pt_res;
            }
            if ((e >= 6.3) && (e <= 6.5))
            {
                return CalleDor._5.Properties.Resources.grade_circled_c_minus_pt_res;
            }
            if ((e >= 6.0) && (e <= 6.2))
            {
                return CalleDor._5.Properties.Resources.grade_circled_d_plus_pt_res;
            }
            if ((e >= 5.5) && (e <= 5.9))
            {
                return CalleDor._5.Properties.Resources.grade_circled_d_pt_res;
            }
            if ((e >= 5.1) && (e <= 5.4))
            {
                return CalleDor._5.Properties.Resources.grade_circled_d_minus_pt_res;
            }
            return CalleDor._5.Properties.Resources.grade_circled_f_pt_res;
        }

        /// <summary>
        /// e true picks the scale automatically from the data; e false keeps scaleMax and only
        /// re-sizes and re-positions. The two marker values come from the CBet fields when the
        /// secondary filter is active and from the WTSD fields otherwise.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LayoutScale(bool e)
        {
            if (this.hasHandData && !this.isLocked)
            {
                double num2 = this.handData.IsSecondaryFilterActive ? this.handData.CBetPercentFiltered : this.handData.WtsdPercentFiltered;
                double num3 = this.handData.IsSecondaryFilterActive ? this.handData.CBetPercentRaw : this.handData.WtsdPercentRaw;
                if (e)
                {
                    // All three values at most 10 give a 445 px panel and scaleMax 10, or 20 when
                    // the active minimum is between 7 and 10. At most 20 gives 20, or 30 for
                    // 17–20. Larger data keeps scaleMax as it is (100 at first) at 460 px with
                    // zoom-in hidden.
                    if ((this.handData.MinimumEquity <= 10.0) && ((num2 <= 10.0) && (num3 <= 10.0)))
                    {
                        this.rangePanel.Width = 0x1bd;
                        this.scaleMax = ((this.handData.GetActiveMinimumEquity() >= 7.0) && (this.handData.GetActiveMinimumEquity() <= 10.0)) ? 20 : 10;
                        this.zoomInPicture.Show();
                        this.zoomOutPicture.Show();
                    }
                    else if ((this.handData.MinimumEquity <= 20.0) && ((num2 <= 20.0) && (num3 <= 20.0)))
                    {
                        this.rangePanel.Width = 0x1bd;
                        this.scaleMax = ((this.handData.GetActiveMinimumEquity() >= 17.0) && (this.handData.GetActiveMinimumEquity() <= 20.0)) ? 30 : 20;
                        this.zoomInPicture.Show();
                        this.zoomOutPicture.Show();
                    }
                    else
                    {
                        this.rangePanel.Width = 460;
                        this.zoomInPicture.Hide();
                        this.zoomOutPicture.Show();
                    }
                }
                else
                {
                    // Manual mode uses the full 460 px panel only at the widest scale.
                    this.rangePanel.Width = (this.scaleMax == 100) ? 460 : 0x1bd;
                }
                // The minimum equity is truncated to an int before scaling; 7.9 with scaleMax 10
                // gives 7*100/10 = 70.
                this.equityBar.Value = (((int)this.handData.MinimumEquity) * 100) / this.scaleMax;
                // Pixel x is 15 plus value times pixels per unit; the offset moves from
                // markerPanel's left edge (146 in mainPanel) toward the bar's start (162). With a
                // 430 px bar, scaleMax 10 and a value of 4: 15 + 4*43 = 187, and the 13 px label
                // is centered at 187 - 6 = 181 (integer halving).
                double num4 = 15.0 + (num2 * (((double)this.equityBar.Width) / ((double)this.scaleMax)));
                this.firstMarkerLabel.Text = num2.ToString();
                double num5 = num4 - (this.firstMarkerLabel.Width / 2);
                num4 -= this.firstTickLabel.Width / 2;
                this.firstMarkerLabel.Location = new System.Drawing.Point((int)num5, this.firstMarkerLabel.Location.Y);
                this.firstTickLabel.Location = new System.Drawing.Point((int)num4, this.firstTickLabel.Location.Y);
                num4 = 15.0 + (num3 * (((double)this.equityBar.Width) / ((double)this.scaleMax)));
                this.secondMarkerLabel.Text = num3.ToString();
                num5 = num4 - (this.secondMarkerLabel.Width / 2);
                num4 -= this.secondTickLabel.Width / 2;
                this.secondMarkerLabel.Location = new System.Drawing.Point((int)num5, this.secondMarkerLabel.Location.Y);
                this.secondTickLabel.Location = new System.Drawing.Point((int)num4, this.secondTickLabel.Location.Y);
                // With the hand filter on, the drop marker is centered on the minimum equity
                // inside the bar. For example, 5 with scaleMax 10 gives 215 - 14 = 201. Its outer
                // copy in mainPanel goes to the bar's x plus that offset (162 + 201 = 363) and is
                // hidden once it passes the bar's right edge.
                if (this.handData.IsHandFilterEnabled)
                {
                    this.dropPicture.Location = new System.Drawing.Point((int)((this.handData.MinimumEquity * (((double)this.equityBar.Width) / ((double)this.scaleMax))) - (this.dropPicture.Width / 2)), this.dropPicture.Location.Y);
                    this.dropLabel.Text = Math.Round(this.handData.MinimumEquity, 2).ToString();
                    this.dropPicture.Visible = true;
                    this.dropPicture.Show();
                    this.dropToolTip.SetToolTip(this.dropLabel, this.dropLabel.Text);
                    this.dropToolTip.ToolTipTitle = this.handData.FilterDescription + StringTable.StringTable.GetString2(639804);
                    this.dropToolTip.ToolTipIcon = ToolTipIcon.Warning;
                    this.outerDropPicture.Location = new System.Drawing.Point(this.equityBar.Location.X + this.dropPicture.Left, this.outerDropPicture.Location.Y);
                    this.outerDropLabel.Text = this.dropLabel.Text;
                    if (this.outerDropPicture.Location.X > (this.equityBar.Left + this.equityBar.Width))
                    {
                        this.outerDropPicture.Hide();
                    }
                    else
                    {
                        this.outerDropPicture.SendToBack();
                        this.dropPicture.Show();
                        this.outerDropPicture.Show();
                    }
                }
                else
                {
                    // Without the hand filter, the rounded value label is centered at the same x
                    // instead, and the drop marker is hidden.
                    this.valueLabel.Text = Math.Round(this.handData.MinimumEquity, 2).ToString();
                    this.valueLabel.Location = new System.Drawing.Point(((int)(this.handData.MinimumEquity * (((double)this.equityBar.Width) / ((double)this.scaleMax)))) - (this.valueLabel.Width / 2), this.valueLabel.Location.Y);
                    this.valueLabel.Visible = true;
                    this.valueLabel.Show();
                    this.dropPicture.Visible = false;
                    this.dropPicture.Hide();
                }
                // When the second label starts inside the first label's horizontal span and would
                // overlap it vertically, it is raised one pixel at a time until its bottom is
                // above first.Top + 3. Both labels are 13 tall at y 12, so it ends at y 1. Later
                // layouts keep that raised y, because only x is recomputed.
                if (((this.secondMarkerLabel.Left >= this.firstMarkerLabel.Left) && (this.secondMarkerLabel.Left <= this.firstMarkerLabel.Right)) && (this.secondMarkerLabel.Bottom >= (this.firstMarkerLabel.Top + 3)))
                {
                    do
                    {
                        this.secondMarkerLabel.Location = new System.Drawing.Point(this.secondMarkerLabel.Location.X, this.secondMarkerLabel.Location.Y - 1);
                    }
                    while (this.secondMarkerLabel.Bottom >= (this.firstMarkerLabel.Top + 3));
                }
                // In automatic mode, a second marker beyond the marker panel widens the scale by
                // 10 once and lays out again in manual mode, so this does not recurse further.
                if (e && (this.secondMarkerLabel.Left > this.markerPanel.Width))
                {
                    this.scaleMax += 10;
                    this.LayoutScale(false);
                }
            }
        }

        /// <summary>
        /// Draws three groups: 3 green ranges at y 15, 4 blue at y 20 and 4 red at y 25. Each group
        /// draws only when its bounds list and value list both have exactly that count, and the
        /// lists are chosen by IsSecondaryFilterActive. An exception ends the remaining drawing for
        /// that paint without being reported.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DrawRanges(PaintEventArgs e)
        {
            if (this.hasHandData)
            {
                try
                {
                    Graphics graphics = e.Graphics;
                    List<double[]> list = this.handData.IsSecondaryFilterActive ? this.handData.SecondaryHandBlocksA : this.handData.RawHandBlocksA;
                    List<double> list2 = this.handData.IsSecondaryFilterActive ? this.handData.FilteredStackValues : this.handData.RawStackValues;
                    if ((list.Count == 3) && (list2.Count == 3))
                    {
                        for (int i = 0; i < 3; i++)
                        {
                            this.DrawRange(list[i][0], list[i][1], list2[i], graphics, 15, System.Drawing.Color.Green);
                        }
                    }
                    List<double[]> list3 = this.handData.IsSecondaryFilterActive ? this.handData.FilteredHandBlocksC : this.handData.RawHandBlocksC;
                    list2 = this.handData.IsSecondaryFilterActive ? this.handData.UnfilteredPotValues : this.handData.FilteredEquityValues;
                    if ((list3.Count == 4) && (list2.Count == 4))
                    {
                        for (int j = 0; j < 4; j++)
                        {
                            this.DrawRange(list3[j][0], list3[j][1], list2[j], graphics, 20, System.Drawing.Color.Blue);
                        }
                    }
                    List<double[]> list4 = this.handData.IsSecondaryFilterActive ? this.handData.FilteredHandBlocksA : this.handData.RawHandBlocksB;
                    list2 = this.handData.IsSecondaryFilterActive ? this.handData.FilteredPotValues : this.handData.RawEquityValues;
                    if ((list4.Count == 4) && (list2.Count == 4))
                    {
                        for (int k = 0; k < 4; k++)
                        {
                            this.DrawRange(list4[k][0], list4[k][1], list2[k], graphics, 0x19, System.Drawing.Color.Red);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Control_Click(object e, EventArgs h)
        {
        }

        /// <summary>
        /// Draws one range from e to h at height p, with tick lines at both ends and a 2.5-radius
        /// dot at the midpoint. The offset from rangePanel's left to the bar's left (162 - 146 = 16
        /// in designer positions) maps values into panel coordinates. With scaleMax 10 and a 430 px
        /// bar, a range of 2 to 4 gives x 102 to 188 and a dot at 145.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DrawRange(double e, double h, double i, Graphics o, int p, System.Drawing.Color s)
        {
            if (this.hasHandData)
            {
                Pen lightGray = Pens.LightGray;
                Pen pen2 = new Pen(System.Drawing.Color.LightGray) {
                    DashStyle = DashStyle.Dot
                };
                Brush brush = new SolidBrush(s);
                int num = this.equityBar.Left - this.rangePanel.Left;
                float x = (float) (num + (e * (((double) this.equityBar.Width) / ((double) this.scaleMax))));
                float num3 = (float) (num + (h * (((double) this.equityBar.Width) / ((double) this.scaleMax))));
                float num4 = (float) (x + ((((double) num3) - x) / 2.0));
                float num5 = 2.5f;
                o.DrawLine(lightGray, x, 0f, x, p);
                o.DrawLine(lightGray, num3, 0f, num3, p);
                // A range that starts inside the scale and ends past it is drawn solid for two
                // thirds of the way from its start to the panel's right edge, then dotted to its
                // end.
                if ((e < this.scaleMax) && (h > this.scaleMax))
                {
                    o.DrawLine(lightGray, x, (float) p, x + (((float) 2.0) * ((((float) this.rangePanel.Width) - x) / ((float) 3.0))), (float) p);
                    o.DrawLine(pen2, x + (((float) 2.0) * ((((float) this.rangePanel.Width) - x) / ((float) 3.0))), (float) p, num3, (float) p);
                }
                else
                {
                    o.DrawLine(lightGray, x, (float) p, num3, (float) p);
                }
                o.FillEllipse(brush, num4 - num5, (float) (p - num5), num5 * 2f, num5 * 2f);
                pen2.Dispose();
                brush.Dispose();
                // Records the range, its value, the dot center and the radius for hover tests; it
                // is added only when the list holds no equal item, so equality of Placement2
                // decides whether repeated paints add duplicates.
                App.Placement.Placement2 item = new App.Placement.Placement2(e, h, i, new System.Drawing.Point((int) num4, p), (float) num5);
                if (!this.placements.Contains(item))
                {
                    this.placements.Add(item);
                }
            }
        }

        /// <summary>
        /// Draws a black line from the bottom center of each marker label down to the panel's
        /// bottom, through a Graphics obtained from markerPanel.CreateGraphics.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MarkerPanel_Paint(object e, PaintEventArgs h)
        {
            if (this.hasHandData || this.isLocked)
            {
                Graphics graphics = h.Graphics;
                graphics = this.markerPanel.CreateGraphics();
                Pen black = Pens.Black;
                graphics.DrawLine(black, this.firstMarkerLabel.Location.X + (this.firstMarkerLabel.Width / 2), this.firstMarkerLabel.Bottom, this.firstMarkerLabel.Location.X + (this.firstMarkerLabel.Width / 2), this.markerPanel.Height);
                graphics.DrawLine(black, this.secondMarkerLabel.Location.X + (this.secondMarkerLabel.Width / 2), this.secondMarkerLabel.Bottom, this.secondMarkerLabel.Location.X + (this.secondMarkerLabel.Width / 2), this.markerPanel.Height);
            }
        }

        /// <summary>
        /// Range drawing runs on every repaint of rangePanel, which also refills placements after
        /// Zoom has cleared them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RangePanel_Paint(object e, PaintEventArgs h)
        {
            if (this.hasHandData || this.isLocked)
            {
                this.DrawRanges(h);
            }
        }

        /// <summary>
        /// Hit-tests a square around each dot's anchor, whose half-size is the stored Opacity
        /// value; the first hit wins. For an anchor at (145,15) with 2.5, x from 142.5 to 147.5
        /// matches. The tooltip is reshown only when the dot changes. Missing every dot calls
        /// RemoveAll, which also clears the hands icon tooltip set on this same ToolTip.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RangePanel_MouseMove(object e, MouseEventArgs h)
        {
            if (this.hasHandData || this.isLocked)
            {
                this.rangeToolTip.ReshowDelay = 1;
                this.rangeToolTip.AutomaticDelay = 1;
                // 0x2710 keeps the tooltip up for 10000 ms.
                this.rangeToolTip.AutoPopDelay = 0x2710;
                bool newNption = false;
                foreach (App.Placement.Placement2 zml in this.placements)
                {
                    if (((h.X >= (zml.Anchor.X - zml.Opacity)) && (h.X <= (zml.Anchor.X + zml.Opacity))) && ((h.Y >= (zml.Anchor.Y - zml.Opacity)) && (h.Y <= (zml.Anchor.Y + zml.Opacity))))
                    {
                        if ((this.hoveredPlacement == null) || (this.hoveredPlacement != zml))
                        {
                            this.rangeToolTip.ToolTipTitle = StringTable.StringTable.GetString2(639818) + zml.X.ToString() + StringTable.StringTable.GetString2(639836) + zml.Y.ToString();
                            this.rangeToolTip.Show(StringTable.StringTable.GetString2(639846) + zml.Depth.ToString() + StringTable.StringTable.GetString2(639868), this.rangePanel);
                        }
                        newNption = true;
                        this.hoveredPlacement = zml;
                        break;
                    }
                }
                if (!newNption)
                {
                    this.hoveredPlacement = null;
                    this.rangeToolTip.RemoveAll();
                }
            }
        }

        /// <summary>
        /// e true zooms in (smaller scaleMax) and e false zooms out, in steps of 10. With h true,
        /// only the matching icon is shown. Zooming in from 30 gives 20, and from 20 it clamps to
        /// 10 and hides zoom-in; zooming out from 90 clamps to 100 and hides zoom-out.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Zoom(bool e, bool h)
        {
            int num = 10;
            bool flag = true;
            if ((e && ((this.scaleMax - num) <= 10)) && !h)
            {
                this.scaleMax = 10;
                this.zoomOutPicture.Show();
                this.zoomInPicture.Hide();
                flag = false;
            }
            else if (e)
            {
                this.zoomOutPicture.Show();
            }
            else if ((!e && ((this.scaleMax + num) >= 100)) && !h)
            {
                this.scaleMax = 100;
                this.zoomInPicture.Show();
                this.zoomOutPicture.Hide();
                flag = false;
            }
            else if (!e)
            {
                this.zoomInPicture.Show();
            }
            if (flag && !h)
            {
                this.scaleMax += !e ? num : -num;
            }
            // After a real zoom the markers are re-laid out at the new scale, the stale dots are
            // dropped and rangePanel repaints, which redraws the ranges and records new dots.
            if (!h)
            {
                this.LayoutScale(false);
                this.placements = new List<App.Placement.Placement2>();
                this.rangePanel.Refresh();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ZoomIn_Click(object e, EventArgs h)
        {
            this.Zoom(true, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ZoomOut_Click(object e, EventArgs h)
        {
            this.Zoom(false, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Zoom_MouseEnter(object e, EventArgs h)
        {
            this.Cursor = Cursors.Hand;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Zoom_MouseLeave(object e, EventArgs h)
        {
            this.Cursor = Cursors.Default;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Icon_MouseEnter(object e, EventArgs h)
        {
            this.Cursor = Cursors.Hand;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Icon_MouseLeave(object e, EventArgs h)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Raises CoachingRequested only when it has a subscriber.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Coaching_Click(object e, EventArgs h)
        {
            if (this.CoachingRequested != null)
            {
                this.CoachingRequested();
            }
        }

        internal event CoachingRequestedHandler CoachingRequested;

        /// <summary>
        /// Starts a process with a fixed string from the string table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Link_LinkClicked(object e, LinkLabelLinkClickedEventArgs h)
        {
            Process.Start(StringTable.StringTable.GetString2(639898));
        }

        /// <summary>
        /// Opens the button's Tag as text; only the first constructor assigns that Tag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void VideoButton_Click(object e, EventArgs h)
        {
            CalleDor.Shell.Mainf.OpenLink(this.videoButton.Tag.ToString());
        }

        /// <summary>
        /// Shows the hand list for student as a modal dialog and disposes it after it closes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Hands_Click(object e, EventArgs h)
        {
            CalleDor._5.FrmLeakHands hands1 = new CalleDor._5.FrmLeakHands(this.student);
            hands1.ShowDialog();
            hands1.Dispose();
        }

        /// <summary>
        /// The components container owns the two ToolTips, so disposing it releases them when
        /// disposing is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool e)
        {
            if (e && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(e);
        }

        /// <summary>
        /// Creates the layout: mainPanel (969×104) hosts everything, with equityBar at (162,41),
        /// 430 px wide, markerPanel (460×38) above it at (146,3), and rangePanel (445×41) below it
        /// at (146,64). It also wires the range paint and hover, zoom, hands, coaching and video
        /// handlers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(LeakGauge));
            this.equityBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.titleLabel = new Label();
            this.unitLabel = new Label();
            this.valueLabel = new Label();
            this.dropToolTip = new ToolTip(this.components);
            this.rangeToolTip = new ToolTip(this.components);
            this.rangePanel = new Panel();
            this.firstMarkerLabel = new Label();
            this.firstTickLabel = new Label();
            this.secondMarkerLabel = new Label();
            this.markerPanel = new Panel();
            this.secondTickLabel = new Label();
            this.trendLabel = new Label();
            this.rankLabel = new Label();
            this.mainPanel = new DevComponents.DotNetBar.PanelEx();
            this.handsPicture = new PictureBox();
            this.videoButton = new CustomButtons.TooltipButton();
            this.coachingPicture = new PictureBox();
            this.trendPicture = new PictureBox();
            this.zoomInPicture = new PictureBox();
            this.zoomOutPicture = new PictureBox();
            this.outerDropPicture = new PictureBox();
            this.outerDropLabel = new Label();
            this.gradePicture = new PictureBox();
            this.markerPanel.SuspendLayout();
            this.mainPanel.SuspendLayout();
            ((ISupportInitialize)this.handsPicture).BeginInit();
            ((ISupportInitialize)this.coachingPicture).BeginInit();
            ((ISupportInitialize)this.trendPicture).BeginInit();
            ((ISupportInitialize)this.zoomInPicture).BeginInit();
            ((ISupportInitialize)this.zoomOutPicture).BeginInit();
            ((ISupportInitialize)this.outerDropPicture).BeginInit();
            this.outerDropPicture.SuspendLayout();
            ((ISupportInitialize)this.gradePicture).BeginInit();
            base.SuspendLayout();
            this.equityBar.BackColor = System.Drawing.Color.Gray;
            this.equityBar.BackgroundStyle.Class = "";
            this.equityBar.ChunkColor = System.Drawing.Color.FromArgb(0xde, 0x27, 0x27);
            this.equityBar.ChunkColor2 = System.Drawing.Color.Red;
            this.equityBar.Location = new System.Drawing.Point(0xa2, 0x29);
            this.equityBar.Name = StringTable.StringTable.GetString2(640012);
            this.equityBar.Padding = new Padding(100, 100, 0x3e8, 0);
            this.equityBar.Size = new System.Drawing.Size(430, 0x17);
            this.equityBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
            this.equityBar.TabIndex = 0x3b;
            this.equityBar.Text = StringTable.StringTable.GetString2(640030);
            this.equityBar.Value = 50;
            this.titleLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(640060), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.titleLabel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.titleLabel.Location = new System.Drawing.Point(3, 0x2e);
            this.titleLabel.Name = StringTable.StringTable.GetString2(640104);
            this.titleLabel.Size = new System.Drawing.Size(0x63, 0x38);
            this.titleLabel.TabIndex = 60;
            this.titleLabel.Text = StringTable.StringTable.GetString2(640128);
            this.titleLabel.TextAlign = ContentAlignment.TopCenter;
            this.unitLabel.AutoSize = false;
            this.unitLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(640142), 7.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.unitLabel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.unitLabel.Location = new System.Drawing.Point(0x70, 0x52);
            this.unitLabel.Name = StringTable.StringTable.GetString2(640186);
            this.unitLabel.Size = new System.Drawing.Size(0x1c, 13);
            this.unitLabel.TabIndex = 0x40;
            this.unitLabel.Text = StringTable.StringTable.GetString2(640230);
            this.unitLabel.Visible = false;
            this.valueLabel.AutoSize = false;
            this.valueLabel.BackColor = System.Drawing.Color.Transparent;
            this.valueLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(640242), 7.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.valueLabel.ForeColor = System.Drawing.Color.Black;
            this.valueLabel.Location = new System.Drawing.Point(0, 5);
            this.valueLabel.Name = StringTable.StringTable.GetString2(640286);
            this.valueLabel.Size = new System.Drawing.Size(0x15, 13);
            this.valueLabel.TabIndex = 50;
            this.valueLabel.Text = StringTable.StringTable.GetString2(640304);
            this.valueLabel.Visible = false;
            this.dropToolTip.ToolTipTitle = StringTable.StringTable.GetString2(640312);
            this.rangeToolTip.AutomaticDelay = 0;
            this.rangePanel.BackColor = System.Drawing.Color.Gray;
            this.rangePanel.Location = new System.Drawing.Point(0x92, 0x40);
            this.rangePanel.Name = StringTable.StringTable.GetString2(640336);
            this.rangePanel.Size = new System.Drawing.Size(0x1bd, 0x29);
            this.rangePanel.TabIndex = 0x44;
            this.rangePanel.Paint += new PaintEventHandler(this.RangePanel_Paint);
            this.rangePanel.MouseMove += new MouseEventHandler(this.RangePanel_MouseMove);
            this.firstMarkerLabel.AutoSize = false;
            this.firstMarkerLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(640372), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.firstMarkerLabel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.firstMarkerLabel.Location = new System.Drawing.Point(13, 12);
            this.firstMarkerLabel.Name = StringTable.StringTable.GetString2(640416);
            this.firstMarkerLabel.Size = new System.Drawing.Size(13, 13);
            this.firstMarkerLabel.TabIndex = 0;
            this.firstMarkerLabel.Text = StringTable.StringTable.GetString2(640454);
            this.firstTickLabel.AutoSize = false;
            this.firstTickLabel.BackColor = System.Drawing.Color.Transparent;
            this.firstTickLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(640460), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.firstTickLabel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.firstTickLabel.Location = new System.Drawing.Point(15, 0x19);
            this.firstTickLabel.Name = StringTable.StringTable.GetString2(640504);
            this.firstTickLabel.Size = new System.Drawing.Size(9, 13);
            this.firstTickLabel.TabIndex = 1;
            this.firstTickLabel.Text = StringTable.StringTable.GetString2(640544);
            this.secondMarkerLabel.AutoSize = false;
            this.secondMarkerLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(640550), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.secondMarkerLabel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.secondMarkerLabel.Location = new System.Drawing.Point(0xbf, 12);
            this.secondMarkerLabel.Name = StringTable.StringTable.GetString2(640594);
            this.secondMarkerLabel.Size = new System.Drawing.Size(13, 13);
            this.secondMarkerLabel.TabIndex = 2;
            this.secondMarkerLabel.Text = StringTable.StringTable.GetString2(640632);
            this.markerPanel.BackColor = System.Drawing.Color.Gray;
            this.markerPanel.Controls.Add(this.secondTickLabel);
            this.markerPanel.Controls.Add(this.secondMarkerLabel);
            this.markerPanel.Controls.Add(this.firstTickLabel);
            this.markerPanel.Controls.Add(this.firstMarkerLabel);
            this.markerPanel.Location = new System.Drawing.Point(0x92, 3);
            this.markerPanel.Name = StringTable.StringTable.GetString2(640638);
            this.markerPanel.Size = new System.Drawing.Size(460, 0x26);
            this.markerPanel.TabIndex = 0x3d;
            this.secondTickLabel.AutoSize = false;
            this.secondTickLabel.BackColor = System.Drawing.Color.Transparent;
            this.secondTickLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(640666), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.secondTickLabel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.secondTickLabel.Location = new System.Drawing.Point(0xc1, 0x19);
            this.secondTickLabel.Name = StringTable.StringTable.GetString2(640710);
            this.secondTickLabel.Size = new System.Drawing.Size(9, 13);
            this.secondTickLabel.TabIndex = 3;
            this.secondTickLabel.Text = StringTable.StringTable.GetString2(640750);
            this.trendLabel.AutoSize = false;
            this.trendLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(640756), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.trendLabel.ForeColor = System.Drawing.Color.Green;
            this.trendLabel.Location = new System.Drawing.Point(0x2fb, 0x2e);
            this.trendLabel.Name = StringTable.StringTable.GetString2(640800);
            this.trendLabel.Size = new System.Drawing.Size(0x15, 13);
            this.trendLabel.TabIndex = 0x3b;
            this.trendLabel.Text = StringTable.StringTable.GetString2(640816);
            this.trendLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.rankLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.rankLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(640824), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.rankLabel.ForeColor = System.Drawing.Color.Black;
            this.rankLabel.Location = new System.Drawing.Point(0x34a, 40);
            this.rankLabel.Name = StringTable.StringTable.GetString2(640868);
            this.rankLabel.Size = new System.Drawing.Size(50, 0x17);
            this.rankLabel.TabIndex = 0x49;
            this.rankLabel.TextAlign = ContentAlignment.MiddleRight;
            this.mainPanel.Controls.Add(this.handsPicture);
            this.mainPanel.Controls.Add(this.videoButton);
            this.mainPanel.Controls.Add(this.rankLabel);
            this.mainPanel.Controls.Add(this.coachingPicture);
            this.mainPanel.Controls.Add(this.trendLabel);
            this.mainPanel.Controls.Add(this.trendPicture);
            this.mainPanel.Controls.Add(this.zoomInPicture);
            this.mainPanel.Controls.Add(this.zoomOutPicture);
            this.mainPanel.Controls.Add(this.outerDropPicture);
            this.mainPanel.Controls.Add(this.unitLabel);
            this.mainPanel.Controls.Add(this.gradePicture);
            this.mainPanel.Controls.Add(this.equityBar);
            this.mainPanel.Controls.Add(this.titleLabel);
            this.mainPanel.Controls.Add(this.markerPanel);
            this.mainPanel.Controls.Add(this.rangePanel);
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = StringTable.StringTable.GetString2(640884);
            this.mainPanel.Size = new System.Drawing.Size(0x3c9, 104);
            this.mainPanel.TabIndex = 0x4a;
            this.handsPicture.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.handsPicture.Image = CalleDor._5.Properties.Resources.cards_icon_small1;
            this.handsPicture.Location = new System.Drawing.Point(0x315, 0x27);
            this.handsPicture.Name = StringTable.StringTable.GetString2(640900);
            this.handsPicture.Size = new System.Drawing.Size(0x19, 0x19);
            this.handsPicture.SizeMode = PictureBoxSizeMode.AutoSize;
            this.handsPicture.TabIndex = 0x4b;
            this.handsPicture.TabStop = false;
            this.rangeToolTip.SetToolTip(this.handsPicture, StringTable.StringTable.GetString2(640918));
            this.handsPicture.Visible = false;
            this.handsPicture.Click += new EventHandler(this.Hands_Click);
            this.handsPicture.MouseEnter += new EventHandler(this.Icon_MouseEnter);
            this.handsPicture.MouseLeave += new EventHandler(this.Icon_MouseLeave);
            this.videoButton.Anchor = AnchorStyles.Right;
            this.videoButton.BackgroundImage = CalleDor._5.Properties.Resources.video;
            this.videoButton.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(640946), 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.videoButton.Image = CalleDor._5.Properties.Resources.video;
            this.videoButton.Location = new System.Drawing.Point(0x38b, 0x25);
            this.videoButton.Name = StringTable.StringTable.GetString2(640990);
            this.videoButton.Selected = false;
            this.videoButton.Size = new System.Drawing.Size(0x20, 0x1b);
            this.videoButton.TabIndex = 0x4a;
            this.videoButton.UseVisualStyleBackColor = true;
            this.videoButton.Visible = false;
            this.videoButton.Click += new EventHandler(this.VideoButton_Click);
            this.coachingPicture.Image = CalleDor._5.Properties.Resources.icon_coaching;
            this.coachingPicture.Location = new System.Drawing.Point(790, 0x29);
            this.coachingPicture.Name = StringTable.StringTable.GetString2(641038);
            this.coachingPicture.Size = new System.Drawing.Size(20, 20);
            this.coachingPicture.TabIndex = 0x48;
            this.coachingPicture.TabStop = false;
            this.coachingPicture.Visible = false;
            this.coachingPicture.Click += new EventHandler(this.Coaching_Click);
            this.coachingPicture.MouseEnter += new EventHandler(this.Icon_MouseEnter);
            this.coachingPicture.MouseLeave += new EventHandler(this.Icon_MouseLeave);
            this.trendPicture.Image = CalleDor._5.Properties.Resources.arrow_red_up;
            this.trendPicture.Location = new System.Drawing.Point(750, 0x2b);
            this.trendPicture.Name = StringTable.StringTable.GetString2(641064);
            this.trendPicture.Size = new System.Drawing.Size(13, 0x11);
            this.trendPicture.SizeMode = PictureBoxSizeMode.AutoSize;
            this.trendPicture.TabIndex = 0x3a;
            this.trendPicture.TabStop = false;
            this.zoomInPicture.BackColor = System.Drawing.Color.Transparent;
            this.zoomInPicture.Image = CalleDor._5.Properties.Resources.zoomIn;
            this.zoomInPicture.InitialImage = (Image)manager.GetObject(StringTable.StringTable.GetString2(641080));
            this.zoomInPicture.Location = new System.Drawing.Point(0x27c, 0x31);
            this.zoomInPicture.Name = StringTable.StringTable.GetString2(641126);
            this.zoomInPicture.Size = new System.Drawing.Size(14, 15);
            this.zoomInPicture.SizeMode = PictureBoxSizeMode.AutoSize;
            this.zoomInPicture.TabIndex = 0x47;
            this.zoomInPicture.TabStop = false;
            this.zoomInPicture.Visible = false;
            this.zoomInPicture.Click += new EventHandler(this.ZoomIn_Click);
            this.zoomInPicture.MouseEnter += new EventHandler(this.Zoom_MouseEnter);
            this.zoomInPicture.MouseLeave += new EventHandler(this.Zoom_MouseLeave);
            this.zoomOutPicture.BackColor = System.Drawing.Color.Transparent;
            this.zoomOutPicture.Image = CalleDor._5.Properties.Resources.zoomOut;
            this.zoomOutPicture.InitialImage = (Image)manager.GetObject(StringTable.StringTable.GetString2(641146));
            this.zoomOutPicture.Location = new System.Drawing.Point(0x268, 0x31);
            this.zoomOutPicture.Name = StringTable.StringTable.GetString2(641194);
            this.zoomOutPicture.Size = new System.Drawing.Size(14, 15);
            this.zoomOutPicture.SizeMode = PictureBoxSizeMode.AutoSize;
            this.zoomOutPicture.TabIndex = 70;
            this.zoomOutPicture.TabStop = false;
            this.zoomOutPicture.Visible = false;
            this.zoomOutPicture.Click += new EventHandler(this.ZoomOut_Click);
            this.zoomOutPicture.MouseEnter += new EventHandler(this.Zoom_MouseEnter);
            this.zoomOutPicture.MouseLeave += new EventHandler(this.Zoom_MouseLeave);
            this.outerDropPicture.BackColor = System.Drawing.Color.Transparent;
            this.outerDropPicture.Controls.Add(this.outerDropLabel);
            this.outerDropPicture.Image = CalleDor._5.Properties.Resources.water1_drop_small;
            this.outerDropPicture.InitialImage = (Image)manager.GetObject(StringTable.StringTable.GetString2(641216));
            this.outerDropPicture.Location = new System.Drawing.Point(0x264, 0x29);
            this.outerDropPicture.Name = StringTable.StringTable.GetString2(641260);
            this.outerDropPicture.Size = new System.Drawing.Size(0x1c, 0x17);
            this.outerDropPicture.SizeMode = PictureBoxSizeMode.StretchImage;
            this.outerDropPicture.TabIndex = 0x45;
            this.outerDropPicture.TabStop = false;
            this.outerDropPicture.Visible = false;
            this.outerDropLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(641278), 6.5f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.outerDropLabel.Location = new System.Drawing.Point(0, 8);
            this.outerDropLabel.Name = StringTable.StringTable.GetString2(641322);
            this.outerDropLabel.Size = new System.Drawing.Size(0x1b, 15);
            this.outerDropLabel.TabIndex = 50;
            this.outerDropLabel.Text = StringTable.StringTable.GetString2(641350);
            this.outerDropLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.dropToolTip.SetToolTip(this.outerDropLabel, StringTable.StringTable.GetString2(641358));
            this.gradePicture.BackColor = System.Drawing.Color.Transparent;
            this.gradePicture.Image = CalleDor._5.Properties.Resources.grade_circled_f_pt_res;
            this.gradePicture.InitialImage = (Image)manager.GetObject(StringTable.StringTable.GetString2(641366));
            this.gradePicture.Location = new System.Drawing.Point(0x29a, 0x17);
            this.gradePicture.Name = StringTable.StringTable.GetString2(641410);
            this.gradePicture.Size = new System.Drawing.Size(60, 50);
            this.gradePicture.SizeMode = PictureBoxSizeMode.StretchImage;
            this.gradePicture.TabIndex = 0x42;
            this.gradePicture.TabStop = false;
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gray;
            base.Controls.Add(this.mainPanel);
            this.Name = StringTable.StringTable.GetString2(641428);
            base.Size = new System.Drawing.Size(0x3c9, 104);
            this.markerPanel.ResumeLayout(false);
            this.markerPanel.PerformLayout();
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            ((ISupportInitialize)this.handsPicture).EndInit();
            ((ISupportInitialize)this.coachingPicture).EndInit();
            ((ISupportInitialize)this.trendPicture).EndInit();
            ((ISupportInitialize)this.zoomInPicture).EndInit();
            ((ISupportInitialize)this.zoomOutPicture).EndInit();
            ((ISupportInitialize)this.outerDropPicture).EndInit();
            this.outerDropPicture.ResumeLayout(false);
            ((ISupportInitialize)this.gradePicture).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Signature of CoachingRequested: no arguments and no return value.
        /// </summary>
        internal delegate void CoachingRequestedHandler();
    }
}
