/*
 * Shows one leak as a WinForms control: a left info panel with its number, identifier, category,
 * grade image, rank change and media link, beside a strip of three clickable tabs (advice, graph,
 * hands review) that choose which child view is visible. The constructor translates and scales
 * labels, decides ShowNotApplicable from the registration state and the leak's category and
 * context, then calls ApplyLeak. ApplyLeak adjusts the tab layout, rewrites some leak notes,
 * stores CurrentSection and CurrentLeak, feeds the graphs and advice view, and ends with
 * RefreshLabels. RefreshLabels stores 0 or 1 in the Tag of each tab and of pictureVideo, and the
 * mouse handlers unbox those Tags as int to block clicks, so it must have run before any hover or
 * click.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CalleDor._5.Step_1.UCStep1Leak_Sections;
using CalleDor._5.Properties;
using CalleDor.Shell;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using Catalog;
using LeakTracking;
using HandAnalysis;
using App.Advices;
using Trading.Offers;
using FilterExport;
using PlayerSession;
using DesignSupport;
using Localization;
using Fonts;
using CalleDor._5.Utils;
using StatsPreview;
using ZalvoTra.StatPreviewViews;
using Foundation;
using HandHistoryStore;
using ExceptionReporting;
using PanelEx = DevComponents.DotNetBar.PanelEx;
using Strings = StringTable.StringTable;

namespace CalleDor._5.Step_1
{
    public class UCStep1Leak : LBUC
    {
        /// <summary>
        /// Position number shown in lblLeakNumber; only the parameterized constructor assigns it.
        /// </summary>
        public int NbLeak;

        /// <summary>
        /// May be null. When it is, the graph tab is hidden and the grade comes from the leak's
        /// Weight instead of the section.
        /// </summary>
        internal HandHistoryData CurrentSection;
        internal Leak CurrentLeak;
        /// <summary>
        /// Set only for unregistered sessions. When true, the graph, hands-review and video targets
        /// are unclickable and the identifier shows a fixed string.
        /// </summary>
        internal bool ShowNotApplicable;
        /// <summary>
        /// Computed in ApplyLeak. False hides the hands-review tab.
        /// </summary>
        internal bool HasAdvice;
        /// <summary>
        /// Set to true once a non-null section has been applied; nothing here resets it.
        /// </summary>
        internal bool IsSectionLoaded;

        public List<IHM2PlayerHand> LeakHands;

        /// <summary>
        /// Tab drawn in the dark selected colour (44,44,44). Panel_MouseLeave restores that colour
        /// for it and the lighter gray for the other tabs.
        /// </summary>
        private PanelEx _PanelSelected;
        /// <summary>
        /// Last tab hovered, so that MouseLeave resets the cursor only for that tab.
        /// </summary>
        private PanelEx _Panelfocus;

        private System.ComponentModel.IContainer components;
        private PanelEx panelLeakInfo;
        private PictureBox pictureRankArrow;
        private PictureBox pictureGrade;
        private Label lblLeakCategory;
        private PictureBox pictureDrop;
        private Label lblLeakIdentifier;
        private PictureBox pictureVideo;
        private Label lblRankDiff;
        private Label lblLeakNumber;
        private PanelEx panelAdvice;
        private Label lbAdvices;
        private PanelEx panelGraph;
        private Label lbGraph;
        private PanelEx panelHandsReview;
        private Label lbHRLeak;
        private PanelEx panelRemark;
        private UCStep1Leak_Graph qUCStep1Leak_Graph2;
        private UCStep1Leak_HandsReview qUCStep1Leak_HandsReview;
        private UCStep1Leak_Advice uCStep1Leak_Advice;
        private UCHandsGrid _UCHandsGrid;
        private Label lblHands;
        private Label lblVideo;
        private ToolTip toolTip1;
        private Label lblPdf;
        private UCStep1Leak_Graph qUCStep1Leak_Graph3;
        private Label lblRemark;

        #region CONSTRUCTEURS

        /// <summary>
        /// Does not call ApplyLeak, so CurrentLeak stays null and RefreshLabels cannot run until
        /// ApplyLeak is called.
        /// </summary>
        public UCStep1Leak()
        {
            InitializeComponent();
            _PanelSelected = panelAdvice;
        }

        internal UCStep1Leak(int nbLeak,
                             HandHistoryData configSection,
                             Leak leak)
        {
            InitializeComponent();

            // When IsRuntimeMode reports true for this control, the constructor returns here:
            // labels stay untranslated, NbLeak stays zero and no leak is applied.
            if (DesignModeFilters.IsRuntimeMode(this))
                return;

            //Multilang
            lbAdvices.Text = LocalizationManager.TranslateWithFallback(Strings.GetString2(825732));
            lbGraph.Text = LocalizationManager.TranslateWithFallback(Strings.GetString2(825744));
            lbHRLeak.Text = LocalizationManager.TranslateWithFallback(Strings.GetString2(825756));
            lblRemark.Text = LocalizationManager.TranslateWithFallback(Strings.GetString2(825768));

            //Set members
            NbLeak = nbLeak;
            // Only these labels get the shared font family and DPI scaling; lblRemark and
            // lblLeakCategory keep their designer fonts.
            Control[] lblsTranslate = { lblLeakIdentifier, lblHands, lblVideo, lblPdf, lbAdvices, lbGraph, lbHRLeak, lblLeakNumber };
            FontHelper.ApplyFontFamily(lblsTranslate, Strings.GetString2(825780));
            LayoutHelper.ScaleControls(Mainf.GetDpiScale(), lblsTranslate);

            lblLeakNumber.Text = nbLeak.ToString();
            _PanelSelected = panelAdvice;

            // For unregistered sessions the category decides the flag: category 5 unless its
            // Step5Info group is First, 6 when the AdviceRecord Id exceeds 2, 7 when the Offer Id
            // exceeds 4, and 8 when the ReportExporter GroupIndex is above 0. Any other category
            // is flagged when it is above 8 or the leak is disabled. Example: an enabled category
            // 3 stays applicable, while category 9 is flagged. Registered sessions keep false.
            if (!SessionState.Registered)
            {
                if (leak.Category == 5)
                {
                    Step5Info l = leak.Context as Step5Info;
                    ShowNotApplicable = l.Group != HandAnalysisForm.RowGroup.First;
                }
                else if (leak.Category == 6)
                {
                    AdviceRecord l = leak.Context as AdviceRecord;
                    ShowNotApplicable = l.Id > 2;
                }
                else if (leak.Category == 7)
                {
                    Offer l = leak.Context as Offer;
                    ShowNotApplicable = l.Id > 4;
                }
                else if (leak.Category == 8)
                {
                    ReportExporter l = leak.Context as ReportExporter;
                    ShowNotApplicable = l.GroupIndex > 0;
                }
                else
                    ShowNotApplicable = leak.Category > 5 || !leak.IsEnabled;
            }

            // The flag is set before ApplyLeak hands the section to both graphs.
            if (configSection != null)
                configSection.ApplyBE2 = true;

            ApplyLeak(configSection, leak);
        }

        internal bool HasConfigSection()
        {
            return CurrentSection != null;
        }

        /// <summary>
        /// Layout changes made here are not undone by a later call with a non-null section, because
        /// hidden tabs are never shown again.
        /// </summary>
        internal void ApplyLeak(HandHistoryData e, Leak h)
        {
            // Without a section, the hands-review tab slides into the graph tab's slot and the
            // remark panel stretches to the right edge. At designer sizes: hands review moves from
            // x 318 to 250, so the remark starts at 250+69+1=320 with width 969-320=649.
            if (e == null)
            {
                panelGraph.Hide();
                panelHandsReview.Location = panelGraph.Location;
                panelRemark.Location = new Point(panelHandsReview.Right + 1, panelRemark.Top);
                panelRemark.Width = Width - panelRemark.Left;
            }

            // && binds tighter than ||, so categories 4 to 8 always qualify, while 2 and 3 qualify
            // only when the matching preview panel accepts the stat.
            HasAdvice = h.Category == 2 && StatsPreviewPanel.IsFilterableStat(h) ||
                        h.Category == 3 && StatPreviewPanel.IsTrackedStat(h) ||
                        (h.Category == 4 || h.Category == 5 || h.Category == 6 || h.Category == 7) ||
                        h.Category == 8;

            // The remark panel takes the hands tab's position, which is already 250 if the graph
            // tab was also hidden above.
            if (!HasAdvice)
            {
                panelHandsReview.Hide();
                panelRemark.Location = panelHandsReview.Location;
                panelRemark.Width = Width - panelRemark.Left;
            }

            // Only the first matching key is rewritten. Notes later picks the media icon and link
            // target, and Label is the tooltip's translation key.
            if (h.Category == 4 && h.GetKey().StartsWith("OOP"))
            {
                h.Notes = "4BET3BET_OOP";
                h.Label = "4BET3BET_OOP";
            }
            else if (h.Category == 5 && h.GetKey().Equals("Bad JJ+ 3 bet from EP and LATE"))
            {
                h.Notes = "Bad_3BET_from_EP_and_LATE";
                h.Label = "Bad_3BET_from_EP_and_LATE";
            }
            else if (h.Category == 4 && h.GetKey().Equals("Bad Call 4-bet with 3-bet"))
            {
                h.Notes = "Bad_4BET";
                h.Label = "Bad_4BET";
            }

            // The two checks cannot undo each other: the first runs only when Is6Max is true and
            // the second only when it is false, so Notes ends in the variant that matches the
            // table format.
            if (h.Notes == "No6MaxFcrshort" && UCHeader.Instance.Is6Max)
            {
                h.Notes = "6maxNoFCRshort";
            }

            if (h.Notes == "6maxNoFCRshort" && !UCHeader.Instance.Is6Max)
            {
                h.Notes = "No6MaxFcrshort";
            }

            // Negative weights are clamped, so a Weight of -1.5 gives MinimumEquity 0, while 7.3
            // stays 7.3.
            if (e != null)
                e.MinimumEquity = h.Weight < 0 ? 0 : h.Weight;

            CurrentSection = e;
            CurrentLeak = h;

            if (e != null)
            {
                IsSectionLoaded = true;
                // Graph2 is the view shown by the graph tab. Graph3 stays visible, is exposed by
                // GetUCGraph and is never toggled by the tab clicks. They differ only in the
                // second argument.
                qUCStep1Leak_Graph2.SetData(e, false);
                qUCStep1Leak_Graph3.SetData(e, true);
            }

            uCStep1Leak_Advice.DisplayReport(h);
            RefreshLabels();
        }

        public UCStep1Leak_Graph GetUCGraph()
        {
            return qUCStep1Leak_Graph3;
        }
        #endregion

        #region Refresh
        /// <summary>
        /// Reads CurrentLeak without a null check, so ApplyLeak must have set it first.
        /// </summary>
        public void RefreshLabels()
        {
            // Tags are reset on every call. The advice tab is always clickable; the other targets
            // get 1 only when the leak is applicable.
            panelGraph.Tag = panelHandsReview.Tag = pictureVideo.Tag = 0;
            panelAdvice.Tag = 1;

            if (!ShowNotApplicable)
            {
                panelGraph.Tag = 1;
                panelHandsReview.Tag = 1;
                pictureVideo.Tag = 1;
            }

            Image gradeImage = null;
            // Null or whitespace-only Notes show the lblVideo placeholder instead of a clickable
            // icon.
            if (CurrentLeak.Notes == null || CurrentLeak.Notes.Trim().Equals(""))
            {
                lblVideo.Show();
                pictureVideo.Hide();
            }
            else
            {
                // The icon is chosen by a case-insensitive suffix: "intro.MP4" gives the video
                // icon, ".pdf" the PDF icon, and anything else the web icon.
                pictureVideo.Image = CurrentLeak.Notes.ToLower().EndsWith("mp4") ? Resources.video8 :
                                     CurrentLeak.Notes.ToLower().EndsWith("pdf") ? Resources.pdf_icon :
                                     Resources.web;

                toolTip1.SetToolTip(pictureVideo, LocalizationManager.LookupTranslation(CurrentLeak.Label, true));
                lblVideo.Hide();
                pictureVideo.Show();
            }

            // Priority order: the section's FilterDescription when a section exists and the leak
            // is applicable, then a fixed string when not applicable, otherwise the leak key
            // shrunk to fit.
            if (HasConfigSection() && !ShowNotApplicable)
                lblLeakIdentifier.Text = CurrentSection.FilterDescription;
            else if (ShowNotApplicable)
                lblLeakIdentifier.Text = Strings.GetString2(827066);
            else
            {
                string key = CurrentLeak.GetKey();
                int fontSize = 11;
                Size textSize;
                Font font;
                // Measures the key with word wrap at the label's width, starting at 11pt and
                // stepping down 1pt until the height fits in 38px. Fonts that don't fit are
                // disposed, and the first one that fits is kept. For example, if 11pt wraps to too
                // many lines, 10pt is tried next.
                do
                {
                    font = new Font(lblPdf.Font.FontFamily, fontSize);
                    textSize = TextRenderer.MeasureText(key, font, lblLeakIdentifier.Size, TextFormatFlags.WordBreak);
                    fontSize--;
                    if (textSize.Height > lblLeakIdentifier.Height)
                        font.Dispose();
                } while (textSize.Height > lblLeakIdentifier.Height);
                lblLeakIdentifier.Font = font;
                lblLeakIdentifier.Text = key;
            }

            // The grade source follows the identifier: the section's MaximumEquity when present,
            // otherwise the leak's Weight.
            if (HasConfigSection())
                gradeImage = GradeToImage(CurrentSection.MaximumEquity);
            else
                gradeImage = GradeToImage(CurrentLeak.Weight);
            pictureGrade.Image = gradeImage;

            // The rank change shows only when both indexes are set (not -1) and differ, and it
            // takes lblHands' place. AdviceIndex 5 with OrderIndex 2 gives a red up arrow and the
            // fixed prefix plus "3". AdviceIndex 2 with OrderIndex 5 gives a green down arrow and
            // "-3".
            if (CurrentLeak.AdviceIndex != -1 && CurrentLeak.OrderIndex != -1 && CurrentLeak.AdviceIndex != CurrentLeak.OrderIndex)
            {
                pictureRankArrow.Visible = lblRankDiff.Visible = true;
                lblHands.Hide();
                pictureRankArrow.Image = CurrentLeak.OrderIndex < CurrentLeak.AdviceIndex ? Resources.arrow_red_up : Resources.arrow_green_down;
                lblRankDiff.ForeColor = CurrentLeak.OrderIndex < CurrentLeak.AdviceIndex ? Color.Red : Color.Green;
                lblRankDiff.Text = (CurrentLeak.OrderIndex < CurrentLeak.AdviceIndex ? Strings.GetString2(827078) : "") +
                                   (CurrentLeak.AdviceIndex - CurrentLeak.OrderIndex).ToString();
            }
            else
            {
                pictureRankArrow.Visible = lblRankDiff.Visible = false;
                lblHands.Show();
            }

            lblLeakCategory.Text = Strings.GetString2(827084) + CurrentLeak.Category.ToString();
        }

        /// <summary>
        /// Rounds to one decimal, then maps contiguous tenth-wide bands from 5.1 to 10.0 onto
        /// letter images. Anything else, including values below 5.1, above 10.0 or NaN, falls
        /// through to F. Example: 8.96 rounds to 9.0 and gets A-.
        /// </summary>
        internal static Image GradeToImage(double val)
        {
            val = Math.Round(val, 1);
            if(val >= 9.8 && val <= 10.0)
                return Resources.grade_circled_a_plus_pt_res;
            if(val >= 9.3 && val <= 9.7)
                return Resources.grade_circled_a_pt_res;
            if (val >= 9.0 && val <= 9.2)
                return Resources.grade_circled_a_minus_pt_res;
            if (val >= 8.6 && val <= 8.9)
                return Resources.grade_circled_b_plus_pt_res;
            if (val >= 8.0 && val <= 8.5)
                return Resources.grade_circled_b_pt_res;
            if (val >= 7.6 && val <= 7.9)
                return Resources.grade_circled_b_minus_pt_res;
            if (val >= 7.2 && val <= 7.5)
                return Resources.grade_circled_c_plus_pt_res;
            if (val >= 6.6 && val <= 7.1)
                return Resources.grade_circled_c_pt_res;
            if (val >= 6.3 && val <= 6.5)
                return Resources.grade_circled_c_minus_pt_res;
            if (val >= 6.0 && val <= 6.2)
                return Resources.grade_circled_d_plus_pt_res;
            if (val >= 5.5 && val <= 5.9)
                return Resources.grade_circled_d_pt_res;
            if (val >= 5.1 && val <= 5.4)
                return Resources.grade_circled_d_minus_pt_res;

            return Resources.grade_circled_f_pt_res;
        }

        /// <summary>
        /// Only the labels docked inside the tabs pass the Label check. Events from the tab panels
        /// themselves return early, so a panel is highlighted through its label. The Tag unbox
        /// requires RefreshLabels to have run.
        /// </summary>
        private void Panel_MouseEnter(object sender, EventArgs e)
        {
            PanelEx s = (sender as Label) != null ? (sender as Label).Parent as PanelEx : null;
            if (s == null)
                return;
            _Panelfocus = s;
            s.Style.BackColor1.Color =
            s.Style.BackColor2.Color = Color.FromArgb(90, 88, 88);
            Cursor = (int)s.Tag == 0 ? Cursors.No : Cursors.Hand;
        }

        /// <summary>
        /// Resets the cursor only when this tab was the last one hovered.
        /// </summary>
        private void Panel_MouseLeave(object sender, EventArgs e)
        {
            PanelEx s = (sender as Label) != null ? (sender as Label).Parent as PanelEx : null;
            if (s == null)
                return;
            s.Style.BackColor1.Color =
            s.Style.BackColor2.Color = s == _PanelSelected ? Color.FromArgb(44, 44, 44) : Color.FromArgb(102, 102, 102);
            if (_Panelfocus == s) Cursor = Cursors.Default;
        }

        /// <summary>
        /// Clicks on tabs with Tag 0 are ignored. Otherwise all three tabs are recoloured and
        /// exactly the matching view is shown. The hands-review tab reloads the hand query for
        /// CurrentLeak on every click and reveals the remark label; the other tabs hide it.
        /// </summary>
        private void lbXXX_Click(object sender, EventArgs e)
        {
            PanelEx s = (sender as Label) != null ? (sender as Label).Parent as PanelEx : null;
            if (s == null || (int)s.Tag == 0)
                return;

            PanelEx[] panels = { panelAdvice, panelGraph, panelHandsReview };
            foreach(PanelEx p in panels) p.Style.BackColor1.Color = p.Style.BackColor2.Color = p == s ? Color.FromArgb(44, 44, 44) : Color.FromArgb(102, 102, 102);
                
            uCStep1Leak_Advice.Visible = s == panelAdvice;
            qUCStep1Leak_Graph2.Visible = s == panelGraph;
            qUCStep1Leak_HandsReview.Visible = s == panelHandsReview;

            _PanelSelected = s;

            if(s == panelHandsReview)
            {
                qUCStep1Leak_HandsReview.SetHandQuery(CurrentLeak);
                lblRemark.Visible = true;
                return;
            }
            lblRemark.Visible = false;
        }

        /// <summary>
        /// The cursor signals whether the media link can be opened, using the Tag set by
        /// RefreshLabels.
        /// </summary>
        private void panelVideo_MouseEnter(object sender, EventArgs e)
        {
            Cursor = (int)pictureVideo.Tag == 0 ? Cursors.No : Cursors.Hand;
        }

        private void panelVideo_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the Notes value through Mainf.OpenLink. It is unreachable when ShowNotApplicable
        /// set the Tag to 0.
        /// </summary>
        private void panelVideo_Click(object sender, EventArgs e)
        {
            if ((int)pictureVideo.Tag == 0)
                return;

            Mainf.OpenLink(CurrentLeak.Notes);
        }

        /// <summary>
        /// Loads the losing hands for the leak and asks a HandIdRegistry which game numbers exist.
        /// The grid is filled only with hands marked true; numbers absent from the dictionary are
        /// dropped. Any exception is shown in a dialog instead of propagating.
        /// </summary>
        private void HysHandsHands(Leak e)
        {
            try
            {
                IDictionary<long, bool> checkedHandsIds;
                IHandStorage storage = new HandIdRegistry();
                List<IHM2PlayerHand> leakHands = UCStep1Leak_HandsReview.GetLosingHands(e);
                long[] gameNumbers = leakHands.Select(h => h.GameNumber).ToArray();
                checkedHandsIds = storage.HandExists(gameNumbers);

                IHM2PlayerHand[] tempQuery = leakHands.Where(h => checkedHandsIds.ContainsKey(h.GameNumber) && checkedHandsIds[h.GameNumber]).ToArray();
                _UCHandsGrid.Fill(tempQuery);
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }
        #endregion

        /// <summary>
        /// The components container holds toolTip1. Child controls are disposed through the base
        /// Control.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The tab views and the hands grid all sit at (182,26) with the same
        /// size, so visibility alone decides which one shows. Tags start as empty strings and are
        /// replaced with ints by RefreshLabels.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            panelLeakInfo = new PanelEx();
            lblLeakIdentifier = new Label();
            pictureVideo = new PictureBox();
            lblRankDiff = new Label();
            pictureRankArrow = new PictureBox();
            pictureGrade = new PictureBox();
            lblLeakCategory = new Label();
            pictureDrop = new PictureBox();
            lblLeakNumber = new Label();
            lblHands = new Label();
            lblVideo = new Label();
            lblPdf = new Label();
            panelAdvice = new PanelEx();
            lbAdvices = new Label();
            panelGraph = new PanelEx();
            lbGraph = new Label();
            panelHandsReview = new PanelEx();
            lbHRLeak = new Label();
            panelRemark = new PanelEx();
            lblRemark = new Label();
            toolTip1 = new ToolTip(components);
            qUCStep1Leak_Graph3 = new UCStep1Leak_Graph();
            uCStep1Leak_Advice = new UCStep1Leak_Advice();
            qUCStep1Leak_HandsReview = new UCStep1Leak_HandsReview();
            qUCStep1Leak_Graph2 = new UCStep1Leak_Graph();
            _UCHandsGrid = new UCHandsGrid();
            panelLeakInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureVideo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureRankArrow).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureGrade).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureDrop).BeginInit();
            pictureDrop.SuspendLayout();
            panelAdvice.SuspendLayout();
            panelGraph.SuspendLayout();
            panelHandsReview.SuspendLayout();
            panelRemark.SuspendLayout();
            SuspendLayout();
            // 
            // panelLeakInfo
            // 
            panelLeakInfo.CanvasColor = SystemColors.Control;
            panelLeakInfo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelLeakInfo.Controls.Add(lblLeakIdentifier);
            panelLeakInfo.Controls.Add(pictureVideo);
            panelLeakInfo.Controls.Add(lblRankDiff);
            panelLeakInfo.Controls.Add(pictureRankArrow);
            panelLeakInfo.Controls.Add(pictureGrade);
            panelLeakInfo.Controls.Add(lblLeakCategory);
            panelLeakInfo.Controls.Add(pictureDrop);
            panelLeakInfo.Controls.Add(lblHands);
            panelLeakInfo.Controls.Add(lblVideo);
            panelLeakInfo.Controls.Add(lblPdf);
            panelLeakInfo.Font = new Font(Strings.GetString2(827090), 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            panelLeakInfo.Location = new Point(0, 0);
            panelLeakInfo.Margin = new Padding(0);
            panelLeakInfo.Name = Strings.GetString2(827134);
            panelLeakInfo.Size = new Size(182, 169);
            panelLeakInfo.Style.BackColor1.Color = Color.FromArgb(64, 64, 64);
            panelLeakInfo.Style.BackColor2.Color = Color.Black;
            panelLeakInfo.Style.BackgroundImage = Resources.leakInfoBack;
            panelLeakInfo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelLeakInfo.Style.BorderColor.Color = Color.DimGray;
            panelLeakInfo.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            panelLeakInfo.Style.Font = new Font(Strings.GetString2(827160), 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            panelLeakInfo.Style.ForeColor.Color = Color.White;
            panelLeakInfo.Style.GradientAngle = 90;
            panelLeakInfo.Style.MarginLeft = 30;
            panelLeakInfo.TabIndex = 6;
            // 
            // lblLeakIdentifier
            // 
            lblLeakIdentifier.Font = new Font(Strings.GetString2(827204), 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblLeakIdentifier.ForeColor = SystemColors.ControlLightLight;
            lblLeakIdentifier.Location = new Point(3, 0);
            lblLeakIdentifier.Name = Strings.GetString2(827248);
            lblLeakIdentifier.Size = new Size(176, 38);
            lblLeakIdentifier.TabIndex = 61;
            lblLeakIdentifier.Text = Strings.GetString2(827272);
            lblLeakIdentifier.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pictureVideo
            // 
            pictureVideo.Image = Resources.video8;
            pictureVideo.Location = new Point(144, 124);
            pictureVideo.Name = Strings.GetString2(827376);
            pictureVideo.Size = new Size(39, 45);
            pictureVideo.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureVideo.TabIndex = 67;
            pictureVideo.TabStop = false;
            pictureVideo.Tag = "";
            pictureVideo.Visible = false;
            pictureVideo.Click += panelVideo_Click;
            pictureVideo.MouseEnter += panelVideo_MouseEnter;
            pictureVideo.MouseLeave += panelVideo_MouseLeave;
            // 
            // lblRankDiff
            // 
            lblRankDiff.Font = new Font(Strings.GetString2(827412), 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblRankDiff.ForeColor = Color.FromArgb(99, 219, 22);
            lblRankDiff.Location = new Point(116, 141);
            lblRankDiff.Name = Strings.GetString2(827456);
            lblRankDiff.Size = new Size(21, 13);
            lblRankDiff.TabIndex = 66;
            lblRankDiff.Text = Strings.GetString2(827472);
            lblRankDiff.TextAlign = ContentAlignment.MiddleCenter;
            lblRankDiff.Visible = false;
            // 
            // pictureRankArrow
            // 
            pictureRankArrow.Image = Resources.arrow_green_up;
            pictureRankArrow.Location = new Point(102, 138);
            pictureRankArrow.Name = Strings.GetString2(827480);
            pictureRankArrow.Size = new Size(13, 17);
            pictureRankArrow.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureRankArrow.TabIndex = 65;
            pictureRankArrow.TabStop = false;
            pictureRankArrow.Visible = false;
            // 
            // pictureGrade
            // 
            pictureGrade.Image = Resources.grade_circled_b_plus_pt_res;
            pictureGrade.Location = new Point(41, 127);
            pictureGrade.Name = Strings.GetString2(827496);
            pictureGrade.Size = new Size(50, 39);
            pictureGrade.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureGrade.TabIndex = 64;
            pictureGrade.TabStop = false;
            // 
            // lblLeakCategory
            // 
            lblLeakCategory.Font = new Font(Strings.GetString2(827514), 15F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblLeakCategory.ForeColor = SystemColors.ControlLightLight;
            lblLeakCategory.Location = new Point(0, 124);
            lblLeakCategory.Name = Strings.GetString2(827532);
            lblLeakCategory.Size = new Size(39, 45);
            lblLeakCategory.TabIndex = 63;
            lblLeakCategory.Text = Strings.GetString2(827548);
            lblLeakCategory.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pictureDrop
            // 
            pictureDrop.Controls.Add(lblLeakNumber);
            pictureDrop.Image = Resources.water_drop__2_;
            pictureDrop.Location = new Point(0, 41);
            pictureDrop.Name = Strings.GetString2(827556);
            pictureDrop.Size = new Size(182, 80);
            pictureDrop.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureDrop.TabIndex = 62;
            pictureDrop.TabStop = false;
            // 
            // lblLeakNumber
            // 
            lblLeakNumber.Font = new Font(Strings.GetString2(827572), 18F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblLeakNumber.ForeColor = Color.Black;
            lblLeakNumber.Location = new Point(68, 23);
            lblLeakNumber.Name = Strings.GetString2(827616);
            lblLeakNumber.Size = new Size(47, 52);
            lblLeakNumber.TabIndex = 68;
            lblLeakNumber.Text = Strings.GetString2(827636);
            lblLeakNumber.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblHands
            // 
            lblHands.Font = new Font(Strings.GetString2(827642), 15F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblHands.ForeColor = SystemColors.ControlLightLight;
            lblHands.Location = new Point(98, 124);
            lblHands.Name = Strings.GetString2(827686);
            lblHands.Size = new Size(43, 45);
            lblHands.TabIndex = 68;
            lblHands.Text = Strings.GetString2(827708);
            lblHands.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblVideo
            // 
            lblVideo.Font = new Font(Strings.GetString2(827714), 15F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblVideo.ForeColor = SystemColors.ControlLightLight;
            lblVideo.Location = new Point(147, 124);
            lblVideo.Name = Strings.GetString2(827758);
            lblVideo.Size = new Size(35, 45);
            lblVideo.TabIndex = 69;
            lblVideo.Text = Strings.GetString2(827784);
            lblVideo.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblPdf
            // 
            lblPdf.Font = new Font(Strings.GetString2(827790), 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblPdf.ForeColor = SystemColors.ControlLightLight;
            lblPdf.Location = new Point(3, 51);
            lblPdf.MaximumSize = new Size(176, 0);
            lblPdf.MinimumSize = new Size(176, 0);
            lblPdf.Name = Strings.GetString2(827834);
            lblPdf.Size = new Size(176, 30);
            lblPdf.TabIndex = 68;
            lblPdf.Text = Strings.GetString2(827866);
            lblPdf.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panelAdvice
            // 
            panelAdvice.CanvasColor = SystemColors.Control;
            panelAdvice.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelAdvice.Controls.Add(lbAdvices);
            panelAdvice.Font = new Font(Strings.GetString2(827970), 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            panelAdvice.Location = new Point(182, 0);
            panelAdvice.Name = Strings.GetString2(828014);
            panelAdvice.Size = new Size(67, 25);
            panelAdvice.Style.Alignment = StringAlignment.Center;
            panelAdvice.Style.BackColor1.Color = Color.FromArgb(44, 44, 44);
            panelAdvice.Style.BackColor2.Color = Color.FromArgb(44, 44, 44);
            panelAdvice.Style.BorderColor.Color = Color.Black;
            panelAdvice.Style.Font = new Font(Strings.GetString2(828042), 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            panelAdvice.Style.ForeColor.Color = Color.White;
            panelAdvice.Style.GradientAngle = 90;
            panelAdvice.TabIndex = 29;
            panelAdvice.Tag = "";
            panelAdvice.MouseEnter += Panel_MouseEnter;
            panelAdvice.MouseLeave += Panel_MouseLeave;
            // 
            // lbAdvices
            // 
            lbAdvices.Dock = DockStyle.Fill;
            lbAdvices.Font = new Font(Strings.GetString2(828086), 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbAdvices.ForeColor = SystemColors.ControlLightLight;
            lbAdvices.Location = new Point(0, 0);
            lbAdvices.Name = Strings.GetString2(828130);
            lbAdvices.Size = new Size(67, 25);
            lbAdvices.TabIndex = 62;
            lbAdvices.Text = Strings.GetString2(828156);
            lbAdvices.TextAlign = ContentAlignment.MiddleCenter;
            lbAdvices.Click += lbXXX_Click;
            lbAdvices.MouseEnter += Panel_MouseEnter;
            lbAdvices.MouseLeave += Panel_MouseLeave;
            // 
            // panelGraph
            // 
            panelGraph.CanvasColor = SystemColors.Control;
            panelGraph.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelGraph.Controls.Add(lbGraph);
            panelGraph.Font = new Font(Strings.GetString2(828172), 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            panelGraph.Location = new Point(250, 0);
            panelGraph.Name = Strings.GetString2(828216);
            panelGraph.Size = new Size(67, 25);
            panelGraph.Style.Alignment = StringAlignment.Center;
            panelGraph.Style.BackColor1.Color = Color.FromArgb(102, 102, 102);
            panelGraph.Style.BackColor2.Color = Color.FromArgb(102, 102, 102);
            panelGraph.Style.BorderColor.Color = Color.Black;
            panelGraph.Style.Font = new Font(Strings.GetString2(828242), 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            panelGraph.Style.ForeColor.Color = Color.White;
            panelGraph.Style.GradientAngle = 90;
            panelGraph.TabIndex = 30;
            panelGraph.Tag = "";
            panelGraph.MouseEnter += Panel_MouseEnter;
            panelGraph.MouseLeave += Panel_MouseLeave;
            // 
            // lbGraph
            // 
            lbGraph.Dock = DockStyle.Fill;
            lbGraph.Font = new Font(Strings.GetString2(828286), 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbGraph.ForeColor = SystemColors.ControlLightLight;
            lbGraph.Location = new Point(0, 0);
            lbGraph.Name = Strings.GetString2(828330);
            lbGraph.Size = new Size(67, 25);
            lbGraph.TabIndex = 62;
            lbGraph.Text = Strings.GetString2(828354);
            lbGraph.TextAlign = ContentAlignment.MiddleCenter;
            lbGraph.Click += lbXXX_Click;
            lbGraph.MouseEnter += Panel_MouseEnter;
            lbGraph.MouseLeave += Panel_MouseLeave;
            // 
            // panelHandsReview
            // 
            panelHandsReview.CanvasColor = SystemColors.Control;
            panelHandsReview.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelHandsReview.Controls.Add(lbHRLeak);
            panelHandsReview.Font = new Font(Strings.GetString2(828368), 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            panelHandsReview.Location = new Point(318, 0);
            panelHandsReview.Name = Strings.GetString2(828412);
            panelHandsReview.Size = new Size(69, 25);
            panelHandsReview.Style.Alignment = StringAlignment.Center;
            panelHandsReview.Style.BackColor1.Color = Color.FromArgb(102, 102, 102);
            panelHandsReview.Style.BackColor2.Color = Color.FromArgb(102, 102, 102);
            panelHandsReview.Style.BorderColor.Color = Color.Black;
            panelHandsReview.Style.Font = new Font(Strings.GetString2(828450), 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            panelHandsReview.Style.ForeColor.Color = Color.White;
            panelHandsReview.Style.GradientAngle = 90;
            panelHandsReview.TabIndex = 63;
            panelHandsReview.Tag = "";
            panelHandsReview.MouseEnter += Panel_MouseEnter;
            panelHandsReview.MouseLeave += Panel_MouseLeave;
            // 
            // lbHRLeak
            // 
            lbHRLeak.Dock = DockStyle.Fill;
            lbHRLeak.Font = new Font(Strings.GetString2(828494), 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbHRLeak.ForeColor = SystemColors.ControlLightLight;
            lbHRLeak.Location = new Point(0, 0);
            lbHRLeak.Name = Strings.GetString2(828538);
            lbHRLeak.Size = new Size(69, 25);
            lbHRLeak.TabIndex = 62;
            lbHRLeak.Text = Strings.GetString2(828574);
            lbHRLeak.TextAlign = ContentAlignment.MiddleCenter;
            lbHRLeak.Click += lbXXX_Click;
            lbHRLeak.MouseEnter += Panel_MouseEnter;
            lbHRLeak.MouseLeave += Panel_MouseLeave;
            // 
            // panelRemark
            // 
            panelRemark.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panelRemark.CanvasColor = SystemColors.Control;
            panelRemark.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelRemark.Controls.Add(lblRemark);
            panelRemark.Font = new Font(Strings.GetString2(828588), 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            panelRemark.Location = new Point(388, 0);
            panelRemark.Name = Strings.GetString2(828632);
            panelRemark.Size = new Size(588, 25);
            panelRemark.Style.Alignment = StringAlignment.Center;
            panelRemark.Style.BackColor1.Color = Color.FromArgb(102, 102, 102);
            panelRemark.Style.BackColor2.Color = Color.FromArgb(102, 102, 102);
            panelRemark.Style.BorderColor.Color = Color.Black;
            panelRemark.Style.Font = new Font(Strings.GetString2(828654), 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            panelRemark.Style.ForeColor.Color = Color.White;
            panelRemark.Style.GradientAngle = 90;
            panelRemark.TabIndex = 64;
            // 
            // lblRemark
            // 
            lblRemark.AutoSize = true;
            lblRemark.Font = new Font(Strings.GetString2(828698), 8.25F, FontStyle.Bold);
            lblRemark.ForeColor = Color.FromArgb(204, 204, 0);
            lblRemark.Location = new Point(3, 4);
            lblRemark.Name = Strings.GetString2(828742);
            lblRemark.Size = new Size(712, 13);
            lblRemark.TabIndex = 0;
            lblRemark.Text = Strings.GetString2(828766);
            lblRemark.Visible = false;
            // 
            // qUCStep1Leak_Graph3
            // 
            qUCStep1Leak_Graph3.BackColor = Color.FromArgb(243, 243, 243);
            qUCStep1Leak_Graph3.Location = new Point(180, 172);
            qUCStep1Leak_Graph3.Name = Strings.GetString2(829030);
            qUCStep1Leak_Graph3.Size = new Size(787, 143);
            qUCStep1Leak_Graph3.TabIndex = 68;
            // 
            // uCStep1Leak_Advice
            // 
            uCStep1Leak_Advice.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            uCStep1Leak_Advice.BackColor = Color.Gray;
            uCStep1Leak_Advice.Location = new Point(182, 26);
            uCStep1Leak_Advice.Name = Strings.GetString2(829070);
            uCStep1Leak_Advice.Size = new Size(787, 143);
            uCStep1Leak_Advice.TabIndex = 67;
            // 
            // qUCStep1Leak_HandsReview
            // 
            qUCStep1Leak_HandsReview.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            qUCStep1Leak_HandsReview.BackColor = Color.Gray;
            qUCStep1Leak_HandsReview.Location = new Point(182, 26);
            qUCStep1Leak_HandsReview.Name = Strings.GetString2(829112);
            qUCStep1Leak_HandsReview.Size = new Size(787, 143);
            qUCStep1Leak_HandsReview.TabIndex = 66;
            qUCStep1Leak_HandsReview.Visible = false;
            // 
            // qUCStep1Leak_Graph2
            // 
            qUCStep1Leak_Graph2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            qUCStep1Leak_Graph2.BackColor = Color.Gray;
            qUCStep1Leak_Graph2.Location = new Point(182, 26);
            qUCStep1Leak_Graph2.Name = Strings.GetString2(829164);
            qUCStep1Leak_Graph2.Size = new Size(787, 143);
            qUCStep1Leak_Graph2.TabIndex = 65;
            qUCStep1Leak_Graph2.Visible = false;
            // 
            // _UCHandsGrid
            // 
            _UCHandsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            _UCHandsGrid.AutoSize = true;
            _UCHandsGrid.BackColor = Color.Gray;
            _UCHandsGrid.Location = new Point(182, 26);
            _UCHandsGrid.Name = Strings.GetString2(829204);
            _UCHandsGrid.Size = new Size(787, 143);
            _UCHandsGrid.TabIndex = 70;
            _UCHandsGrid.Visible = false;
            // 
            // UCStep1Leak
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.Gray;
            Controls.Add(qUCStep1Leak_Graph3);
            Controls.Add(uCStep1Leak_Advice);
            Controls.Add(panelRemark);
            Controls.Add(panelHandsReview);
            Controls.Add(panelGraph);
            Controls.Add(panelAdvice);
            Controls.Add(panelLeakInfo);
            Controls.Add(qUCStep1Leak_HandsReview);
            Controls.Add(qUCStep1Leak_Graph2);
            Controls.Add(_UCHandsGrid);
            Name = Strings.GetString2(829234);
            Size = new Size(969, 169);
            panelLeakInfo.ResumeLayout(false);
            panelLeakInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureVideo).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureRankArrow).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureGrade).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureDrop).EndInit();
            pictureDrop.ResumeLayout(false);
            panelAdvice.ResumeLayout(false);
            panelGraph.ResumeLayout(false);
            panelHandsReview.ResumeLayout(false);
            panelRemark.ResumeLayout(false);
            panelRemark.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
