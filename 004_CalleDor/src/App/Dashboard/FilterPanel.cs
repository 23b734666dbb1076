/*
 * A dashboard panel lists StatBar previews in a scrolling column, highlights the one clicked and
 * passes its Data to ShowRecord, turns an integer into a 0–100 health gauge drawn with ZedGraph,
 * resizes an expandable section, and hosts a RecordsForm grid shown as a modal dialog. The
 * constructor publishes the panel through the static Instance, builds the grid columns and
 * registers tooltips. Clicking a preview and changing the language both go through OnPreviewClick,
 * which stores selectedPreview so RefreshLocalizedText can replay the selection. SetExpanded(true)
 * must run before a collapse, since it records the height the collapse restores.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CalleDor._5;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using DevComponents.DotNetBar.Controls;
using App.Dialogs;
using Catalog;
using StatBars;
using CollectionHelpers;
using CustomButtons;
using DateRangeDialog;
using DesignSupport;
using ZalvoTra.StatPreviewViews;
using LicenseDialogs;
using Localization;
using RecordViewer;

namespace App.Dashboard {
    internal partial class FilterPanel : LBUC
    {
        private List<String> headerNames = new List<string>(new string[] { "STAT_PFR", "STAT_VPiP", "STAT_WTSD" });

        /// <summary>
        /// Set on every construction, so it points at the most recently built panel.
        /// </summary>
        internal static FilterPanel Instance;

        /// <summary>
        /// The last preview clicked without error, replayed by RefreshLocalizedText so the shown
        /// record follows a language change.
        /// </summary>
        private StatBar selectedPreview;
        /// <summary>
        /// Body height saved when the section expands; collapsing subtracts the growth back to this
        /// value.
        /// </summary>
        private int collapsedHeight;
        private bool isExpanded;
        private bool isInitialized;
        internal RecordsForm ReportHost = new RecordsForm();
        private bool isAlternate = true;
        private string headerText;
        private HandHistoryData currentRecord;
        private bool isBusy;
        private bool isVideoMode;

        private IContainer components;
        private Splitter headerSplitter;
        private Label titleLabel;
        private DevComponents.DotNetBar.PanelEx summaryPanel;
        private Splitter summarySplitter;
        private Label summaryLabel;
        private Label ratingTitleLabel;
        private Splitter ratingSplitter;
        private DevComponents.DotNetBar.PanelEx ratingPanel;
        private Splitter trendSplitter;
        private Label trendLabel;
        private DevComponents.DotNetBar.PanelEx detailPanel;
        private Label averageLabel;
        private DevComponents.DotNetBar.PanelEx statsPanel;
        private Splitter statsSplitter;
        private DevComponents.DotNetBar.PanelEx commentPanel;
        private Label infoLabel;
        private DevComponents.DotNetBar.PanelEx previewPanel;
        private Splitter previewSplitter;
        private Label scoreLabel;
        private GroupPanel filterGroup;
        private DevComponents.DotNetBar.PanelEx filterPanel;
        private Splitter filterSplitter;
        private Label titleCaptionLabel;
        private DevComponents.DotNetBar.PanelEx expandHeaderPanel;
        private DevComponents.DotNetBar.PanelEx expandBodyPanel;
        private TooltipButton exportButton;
        private DevComponents.DotNetBar.ExpandablePanel detailsExpander;
        private DevComponents.DotNetBar.PanelEx chartPanel;
        private Label ageLabel;
        private Label genderLabel;
        private Label bigBlindsLabel;
        private Label statsValueLabel;
        private Label bbPer100Label;
        private Label emailValueLabel;
        private Label educationLabel;
        private Panel previewList;
        private ListBox itemListBox;
        private TooltipButton videoButton;
        private PictureBox expandArrow;
        private Button refreshButton;
        private DevComponents.DotNetBar.PanelEx agePanel;
        private DevComponents.DotNetBar.PanelEx genderPanel;
        private PictureBox summaryImage;
        private Label hintLabel;
        private Label infoLabel2;
        private Label headerLabel;
        private ZedGraph.ZedGraphControl mainChart;
        private ComboBoxEx periodComboBox;
        private Label sortLabel;
        private LinkLabel helpLink;
        private DevComponents.DotNetBar.PanelEx gaugeHostPanel;
        private ZedGraph.ZedGraphControl gaugeChart;
        private Label emptyLabel;
        private Label gaugeTitleLabel;
        private PictureBox gaugeImage;
        private Label gaugeValueLabel;
        private ToolTip toolTip;
        private Panel scrollPanel;

        public FilterPanel()
        {
            InitializeComponents();
            // Instance is assigned before the check below, so even a constructor that stops early
            // leaves the static pointing at this panel.
            Instance = this;

            // When DesignModeFilters.IsRuntimeMode reports true, the gauge sizing, grid columns,
            // PrepareRecord call and tooltips below are all skipped.
            if (DesignModeFilters.IsRuntimeMode(this)) return;
            // The chart is sized to the picture box so the bitmap RenderGauge takes from its pane
            // matches gaugeImage.
            gaugeChart.Size = gaugeImage.Size;
            infoLabel.Text = "";

            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            ReportHost.Grid.ColumnCount = 28; // the run columns of RefreshStats' history row, before its stats
            // Each localization entry name becomes one more grid column, after the 28 fixed ones,
            // used as both column name and header text.
            foreach (String stat in LocalizationManager.GetEntryNames(true, false))
            {
                ReportHost.Grid.Columns.Add(stat, stat);
            }
            PrepareRecord(null);
            InitializeTooltips();
        }

        internal void SetTooltipsActive(bool active)
        {
            // Only tooltips registered on this ToolTip component follow this switch.
            toolTip.Active = active;
        }

        private void InitializeTooltips()
        {
            // Runs from both the constructor and RefreshLocalizedText; SetToolTip replaces a
            // control's earlier text, so re-running swaps in the new language rather than adding
            // entries.
            toolTip.SetToolTip(helpLink, LocalizationManager.TranslateWithFallback("FILTER_PREVIEWS"));
            toolTip.SetToolTip(chartPanel, LocalizationManager.TranslateWithFallback("SHOW_STATS"));
            toolTip.SetToolTip(genderPanel, LocalizationManager.TranslateWithFallback("HISTOGRAM_PERSPECTIVES"));
            toolTip.SetToolTip(agePanel, LocalizationManager.TranslateWithFallback("HEALTH_METER"));
            toolTip.SetToolTip(gaugeHostPanel, LocalizationManager.TranslateWithFallback("CONSOLIDATED_STAT_SUMMARY"));
            // Longer texts go through WrapText first so the popups break across lines.
            exportButton.SetTooltipText(WindowUtilities.WrapText(LocalizationManager.TranslateWithFallback("SHOW_STATS")));
            videoButton.SetTooltipText(WindowUtilities.WrapText(LocalizationManager.TranslateWithFallback("HISTOGRAM_PERSPECTIVES")));
            toolTip.SetToolTip(gaugeImage, WindowUtilities.WrapText(LocalizationManager.TranslateWithFallback("HEALTH_METER")));
            toolTip.SetToolTip(infoLabel2, WindowUtilities.WrapText(LocalizationManager.TranslateWithFallback("STAT_HEALTH_TITLE")));
            toolTip.SetToolTip(headerLabel, WindowUtilities.WrapText(LocalizationManager.TranslateWithFallback("HERO_PLACEMENTS")));
            toolTip.SetToolTip(hintLabel, WindowUtilities.WrapText(LocalizationManager.TranslateWithFallback("CONSOLIDATED_STAT_SUMMARY")));
            toolTip.SetToolTip(expandArrow, WindowUtilities.WrapText(LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(680688))));
        }

        public void RenderGauge(int value) 
        {
            gaugeChart.BackColor = Color.Green; 
            ZedGraph.GraphPane graphPane = gaugeChart.GraphPane;
            graphPane.Title.IsVisible = false;
            graphPane.Title.FontSpec.Size = 80;
            graphPane.Legend.IsVisible = false;
            gaugeChart.BorderStyle = BorderStyle.None;
            graphPane.Chart.Border.IsVisible = false;
            graphPane.Border.IsVisible = false;
            graphPane.Border.Width = 0;
            graphPane.Chart.Border.Width = 0;
            graphPane.Fill.Type = ZedGraph.FillType.Solid;
            graphPane.Chart.Fill.Type = ZedGraph.FillType.Solid;
            graphPane.Fill.Color = Color.White;
            graphPane.Chart.Fill.Color = Color.White;
            graphPane.XAxis.IsVisible = false;
            graphPane.Y2Axis.IsVisible = false;
            graphPane.YAxis.IsVisible = false;
            graphPane.CurveList.Clear();
            // Piecewise map from the raw value to a percentage: 10000 gives 50*10000/50000 = 10,
            // 75000 gives 50+10*25000/50000 = 55, 120000 gives 60+10*70000/100000 = 67, 250000
            // gives 80+20*150000/200000 = 95, and 300000 or more gives 100.
            double num = 0;
            if (value >= 300000)
            {
                num = 100;
            }
            else if (value >= 200000)
            {
                num = 80 + 20 * (value - 100000) / 200000d;
            }
            else if (value >= 150000)
            {
                num = 70 + 10 * (value - 50000) / 150000d;
            }
            else if (value >= 100000)
            {
                num = 60 + 10 * (value - 50000) / 100000d;
            }
            else if (value >= 50000)
            {
                num = 50 + 10 * (value - 50000) / 50000d;
            }
            else
            {
                // The divisor is a double, so the division keeps fractions instead of truncating;
                // a negative value yields a negative result here.
                num = 50 * value / 50000d;
            }
            // Clamps to 0–100, so a negative input shows 0% healthy.
            num = num > 100 ? 100 : num < 0 ? 0 : num;
            // The label shows the rounded percentage, while the needle label below shows the
            // unrounded value.
            gaugeValueLabel.Text = "(" + Math.Round(num).ToString() + "% Healthy)";
            // The needle is placed at 100 minus the percentage, so a healthy 95 points at 5,
            // inside the green 0–33 region, and a 10 points at 90, in red.
            ZedGraph.GasGaugeNeedle gasGaugeNeedle = new ZedGraph.GasGaugeNeedle("curveId", (float)(100 - num), Color.Black);
            gasGaugeNeedle.LabelDetail.Text = num.ToString();
            gasGaugeNeedle.LabelDetail.IsVisible = true;
            graphPane.CurveList.Add((ZedGraph.CurveItem)gasGaugeNeedle);
            ZedGraph.GasGaugeRegion item = new ZedGraph.GasGaugeRegion("Range1", 0, 33, Color.Green);
            ZedGraph.GasGaugeRegion item2 = new ZedGraph.GasGaugeRegion("Range2", 33, 66, Color.Yellow);
            ZedGraph.GasGaugeRegion item3 = new ZedGraph.GasGaugeRegion("Range3", 66, 100, Color.Red);
            graphPane.CurveList.Add((ZedGraph.CurveItem)item);
            graphPane.CurveList.Add((ZedGraph.CurveItem)item2);
            graphPane.CurveList.Add((ZedGraph.CurveItem)item3);
            gaugeChart.AxisChange();
            gaugeChart.Refresh();
            gaugeChart.Update();
            // The gauge is rendered to a bitmap rather than shown live; the colour of pixel (1,1),
            // set by the white pane fill, becomes transparent so the picture blends into its host.
            Bitmap image = graphPane.GetImage();
            image.MakeTransparent(image.GetPixel(1, 1));
            gaugeImage.Image = image;
            // The same Bitmap object goes to both gaugeImage and StatPreviewPanel.Instance,
            // together with the clamped percentage.
            StatPreviewPanel.Instance.SetPreviewImage(image, num);
        }

        private void OnEmptyEvent(object sender, EventArgs e)
        {
        }

        private void LayoutPreviews(List<StatBar> allStatPreviews)
        {
            // Rebuilds the list from scratch; the empty-state label shows only when no previews
            // are passed.
            previewList.Controls.Clear();
            emptyLabel.Visible = allStatPreviews.Count == 0;
            int height = 0;
            foreach (StatBar curPreview in allStatPreviews)
            {
                curPreview.RefreshView();
                // Previews stack top to bottom, each starting one pixel above the previous one's
                // bottom edge so adjacent borders overlap: heights 40 and 40 give tops 0 and 39.
                curPreview.Location = new Point(0, height);
                // Each preview is 17 pixels narrower than the list.
                curPreview.Width = previewList.Width - 17;
                // Click selects, and enter/leave switch the cursor to flag previews that report
                // HasError.
                curPreview.MouseClick += new MouseEventHandler(OnPreviewClick);
                curPreview.MouseEnter += new EventHandler(OnPreviewEnter);
                curPreview.MouseLeave += new EventHandler(OnPreviewLeave);
                previewList.Controls.Add(curPreview);
                curPreview.Refresh();
                height += curPreview.Height - 1;
            }
        }

        internal void RefreshLocalizedText()
        {
            // Replaying the click with null event args is fine because OnPreviewClick never reads
            // them; it also collapses the expandable section and reshows the selected record.
            if (selectedPreview != null)
            {
                OnPreviewClick(selectedPreview, null);
            }
            InitializeTooltips();
            titleCaptionLabel.Text = LocalizationManager.TranslateWithFallback("ALL_SHOW_OPTIONS").ToUpper();
            scoreLabel.Text = LocalizationManager.TranslateWithFallback("ALL_NEW_PREVIEWS").ToUpper();
            averageLabel.Text = LocalizationManager.TranslateWithFallback("ALL_NO_PREVIEWS").ToUpper();
            summaryLabel.Text = LocalizationManager.TranslateWithFallback("ALL_OLD_PREVIEWS").ToUpper();
            ratingTitleLabel.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(680834)).ToUpper();
            helpLink.Text = LocalizationManager.TranslateWithFallback("FILTER_PREVIEWS");
            filterGroup.Text = LocalizationManager.TranslateWithFallback("LEAKBUSTER_TAB");
            chartPanel.Text = LocalizationManager.TranslateWithFallback("LEAKBUSTER_TAB");
            detailsExpander.TitleText = LocalizationManager.TranslateWithFallback("LEAKBUSTER_TAB");
            gaugeHostPanel.Text = LocalizationManager.TranslateWithFallback("LEAKBUSTER_TAB");
            infoLabel2.Text = LocalizationManager.TranslateWithFallback("ALL_NO_HERO_SEAT");
            headerLabel.Text = LocalizationManager.TranslateWithFallback("ALL_NEW_PREVIEWS");
            hintLabel.Text = LocalizationManager.TranslateWithFallback("ALL_OLD_PREVIEWS");
            // The gauge's companion panel relabels itself at the same time, so both panels switch
            // language together.
            StatPreviewPanel.Instance.LocalizeLabels();
        }

        private void OnPreviewLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void OnPreviewEnter(object sender, EventArgs e)
        {
            StatBar statPreview = sender as StatBar;
            // A preview with an error shows the "no" cursor, matching OnPreviewClick, which
            // ignores clicks on such previews.
            if (statPreview.HasError)
                Cursor = Cursors.No;
        }

        /// <summary>
        /// Draws a one-pixel black line down the left and right edges of whichever PictureBox
        /// raised the paint.
        /// </summary>
        private void HospitalityPanel_Paint(object sender, PaintEventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;
            Graphics graphics = e.Graphics;
            using (Pen blackPen = new Pen(Brushes.Black, 1))
            {
                graphics.DrawLine(blackPen, 0, 0, 0, pictureBox.Height);
                graphics.DrawLine(blackPen, pictureBox.Width, 0, pictureBox.Width, pictureBox.Height);
            }
        }

        private void OnPreviewClick(object sender, MouseEventArgs e)
        {
            StatBar currentStatPreview = sender as StatBar;
            // Errored previews cannot be selected, so selectedPreview and the highlights stay
            // unchanged.
            if (currentStatPreview.HasError)
                return;
            currentStatPreview.SetDarkBackground();
            selectedPreview = currentStatPreview;
            // Every other StatBar in the list is lightened, leaving the clicked one as the only
            // dark entry; reference comparison with sender tells them apart.
            foreach (Control control in previewList.Controls)
            {
                if (control is StatBar)
                {
                    StatBar statPreview = (control as StatBar);
                    if (statPreview != sender)
                    {
                        statPreview.SetLightBackground();
                    }
                }
            }
            // The section is collapsed before the record is shown.
            SetExpanded(false);
            ShowRecord(currentStatPreview.Data);
        }

        internal LicenseInfoDialog GetDataSource()
        {
            return LicenseInfo;
        }

        private void OnExpandClick(object sender, EventArgs e)
        {
            SetExpanded(!isExpanded);
        }

        private void SetExpanded(bool expanded)
        {
            // Returning on an unchanged state keeps a second expand from overwriting
            // collapsedHeight with the already grown height.
            if (isExpanded == expanded)
                return;
            if (expanded)
            {
                collapsedHeight = expandBodyPanel.Height;
                expandArrow.Image = CalleDor._5.Properties.Resources.arrowDown;
                expandBodyPanel.BringToFront();
                expandHeaderPanel.BringToFront();
                // Expanding moves the header up to filterGroup's position and stretches the body
                // to fill the gap while keeping its bottom edge fixed; e.g. header height 20 moved
                // to top 50 (bottom 70), body at top 220 with height 100: diff = 150, so the body
                // becomes top 70, height 250, bottom still 320.
                expandHeaderPanel.Location = filterGroup.Location;
                int diff = expandBodyPanel.Top - expandHeaderPanel.Bottom;
                expandBodyPanel.Location = new Point(expandBodyPanel.Location.X, expandHeaderPanel.Bottom);
                expandBodyPanel.Height += diff;
            }
            else
            {
                expandArrow.Image = CalleDor._5.Properties.Resources.arrowUp;
                // Collapsing reverses that using the saved height: with height 250 and
                // collapsedHeight 100, diff = 150, so the body returns to height 100 at top 220
                // and the header sits directly above it at 200.
                int diff = expandBodyPanel.Height - collapsedHeight;
                expandBodyPanel.Height -= diff;
                expandBodyPanel.Location = new Point(expandBodyPanel.Location.X, expandBodyPanel.Location.Y + diff);
                expandHeaderPanel.Location = new Point(expandHeaderPanel.Location.X, expandBodyPanel.Top - expandHeaderPanel.Height);
            }
            isExpanded = expanded;
        }

        private void OnHoverHandEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void OnHoverHandLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        internal void ShowColumnPicker()
        {
            // Opens the grid form modally; the caller blocks until the dialog closes.
            ReportHost.ShowDialog();
        }

        private void OnDetailsClicked(object sender, EventArgs e)
        {
            ShowColumnPicker();
        }
    }
}
