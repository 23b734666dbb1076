/*
 * Shows one value from HandHistoryData (MinimumEquity) on a progress bar whose full-scale value
 * _progressBarMaxValue sets how many pixels one unit takes. Two zone labels for a filtered and a
 * raw percentage sit above the bar, and rows of range markers are painted beneath it. SetData is
 * the entry point: UpdateGraph picks the scale, positions every label and drop, then calls Zoom to
 * set which zoom buttons are enabled. Zoom clicks move the scale by 10 and redraw. The marker
 * panel's paint records each drawn marker in _shftMarkerPoints so MouseMove can hit-test them for
 * a tooltip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Catalog;
using App.Placement;
using CalleDor._5.Properties;

namespace CalleDor._5.Step_1.UCStep1Leak_Sections
{
    public partial class UCStep1Leak_Graph : LBUC
    {
        /// <summary>
        /// Set only by SetData and read by every layout and paint step, so it is null until SetData
        /// runs; a paint before then throws inside DrawMarkerPoints and the catch swallows it.
        /// </summary>
        private HandHistoryData _params;

        private bool _showExpected;

        /// <summary>
        /// Full-scale value of the bar in data units, so one unit spans progressBarLeak.Width /
        /// this pixels, e.g. 611 / 20 = 30.55 px. It starts at 100, and UpdateGraph and Zoom change
        /// it.
        /// </summary>
        private int _progressBarMaxValue;

        /// <summary>
        /// Filled during painting and read by MouseMove for hit tests. Zoom replaces it with an
        /// empty list so positions computed under the old scale are not matched.
        /// </summary>
        private List<Placement2> _shftMarkerPoints;

        /// <summary>
        /// Together with _hoveredMarker, lets MouseMove skip re-showing the same tooltip on every
        /// mouse move.
        /// </summary>
        private bool _markerTooltipShown;

        private Placement2 _hoveredMarker;

        /// <summary>
        /// Mirror the enabled or disabled zoom images set by SetZoomAvailable; the click and
        /// MouseEnter handlers check them.
        /// </summary>
        private bool _zoomInAvailable;

        private bool _zoomOutAvailable;

        public UCStep1Leak_Graph()
        {
            InitializeComponent();
            _progressBarMaxValue = 100;
            _shftMarkerPoints = new List<Placement2>();
        }

        private void UCStep1Leak_Graph_Load(object sender, EventArgs e)
        {
        }

        internal Image CaptureImage()
        {
            // DrawToBitmap leaves the hidden drops out, so the drop image and the inner label text
            // are drawn by hand at pbLeakDrop's bounds. Both drops stay hidden after return until
            // UpdateGraph shows them again.
            pbLeakDrop.Hide();
            pbInnerDrop.Hide();
            Invalidate();
            int imgWidth = Size.Width;
            int imgHeigth = Size.Height;
            Bitmap bmp = new Bitmap(imgWidth, imgHeigth);
            DrawToBitmap(bmp, new Rectangle(0, 0, imgWidth, imgHeigth));
            Graphics g = Graphics.FromImage(bmp);
            g.DrawImage(Properties.Resources.water1_drop_small, new Rectangle(pbLeakDrop.Location,
                                                                                   pbLeakDrop.Size));
            SizeF expSize = g.MeasureString(lblInnerDrop.Text, lblInnerDrop.Font);
            int verticalMargin = 15;
            // Centres the text on the drop, 15 px above its bottom: a drop at Left 300 and width
            // 28 with text 20 px wide gives x = 300 + 14 - 10 = 304.
            g.DrawString(lblInnerDrop.Text, lblInnerDrop.Font, Brushes.Black,
                         new PointF(pbLeakDrop.Left + pbLeakDrop.Width / 2 - expSize.Width / 2,
                                     pbLeakDrop.Bottom - verticalMargin));
            g.Dispose();
            return bmp;
        }

        /// <summary>
        /// Runs UpdateGraph with scale selection on, then, in expected mode, switches to a light
        /// grey background with black zone labels and hides all zoom controls.
        /// </summary>
        internal void SetData(HandHistoryData data, bool showExpected)
        {
            _params = data;
            _showExpected = showExpected;
            UpdateGraph(true);
            if (showExpected)
            {
                BackColor = Color.FromArgb(235, 235, 235);

                pnlZoomIn.Hide();
                lblZone2Value.ForeColor = lblZone2Marker.ForeColor =
                lblZone3Value.ForeColor = lblZone3Marker.ForeColor = Color.Black;
                pnlZoomOut.Hide();
                pbZoomIn.Hide();
                pbZoomOut.Hide();
            }
        }

        /// <summary>
        /// setPbMaxValue is true only on the first pass from SetData; it allows choosing a scale
        /// and one widening retry. Zoom passes false so the scale the user picked stays as set.
        /// </summary>
        private void UpdateGraph(bool setPbMaxValue)
        {
            // zone2 takes the filtered percentage and zone3 the raw one; IsSecondaryFilterActive
            // picks which pair of fields supplies them.
            double zone2 = _params.IsSecondaryFilterActive ?
                                      _params.CBetPercentFiltered : _params.WtsdPercentFiltered;
            double zone3 = _params.IsSecondaryFilterActive ?
                                       _params.CBetPercentRaw : _params.WtsdPercentRaw;
            if (setPbMaxValue)
            {
                // A small scale is chosen only when MinimumEquity and both zones fit under it,
                // e.g. 6, 4 and 9 give 10, but an active minimum equity of 8 gives 20. If nothing
                // fits under 20, the previous value is kept.
                if (_params.MinimumEquity <= 10 && zone2 <= 10 && zone3 <= 10)
                {
                    _progressBarMaxValue = (_params.GetActiveMinimumEquity() >= 7 && _params.GetActiveMinimumEquity() <= 10) ? 20 : 10;
                }
                else if (_params.MinimumEquity <= 20 && zone2 <= 20 && zone3 <= 20)
                {
                    _progressBarMaxValue = (_params.GetActiveMinimumEquity() >= 17 && _params.GetActiveMinimumEquity() <= 20) ? 30 : 20;
                }
            }
            // The cast applies before the multiply, so the fraction is dropped: MinimumEquity 6.8
            // with scale 10 gives 6 * 100 / 10 = 60.
            progressBarLeak.Value = ((int)_params.MinimumEquity * 100) / _progressBarMaxValue;
            // The 15 px offset is the bar's x (75) minus pnlZoneLabels' x (60), mapping bar
            // positions into panel coordinates: zone 4 on scale 10 lands at 15 + 4 * 61.1 = 259.4.
            double leftz2 = 15 + (zone2) * (progressBarLeak.Width / (double)_progressBarMaxValue);
            double leftz3 = 15 + zone3 * (progressBarLeak.Width / (double)_progressBarMaxValue);
            lblZone2Value.Text = zone2.ToString();
            // Both the value label and its marker are shifted left by half their width so they
            // centre on the zone position.
            double tmpleft = leftz2 - lblZone2Value.Width / 2;
            leftz2 -= lblZone2Marker.Width / 2;
            lblZone2Value.Location = new Point((int)tmpleft, lblZone2Value.Location.Y);
            lblZone2Marker.Location = new Point((int)leftz2, lblZone2Marker.Location.Y);
            lblZone3Value.Text = zone3.ToString();
            tmpleft = leftz3 - lblZone3Value.Width / 2;
            leftz3 -= lblZone3Marker.Width / 2;
            lblZone3Value.Location = new Point((int)tmpleft, lblZone3Value.Location.Y);
            lblZone3Marker.Location = new Point((int)leftz3, lblZone3Marker.Location.Y);
            // With the hand filter on, the value is shown as a drop inside the bar with a warning
            // tooltip. Otherwise the plain lblValue label inside the bar is used and the drop is
            // hidden.
            if (_params.IsHandFilterEnabled)
            {
                pbInnerDrop.Location = new Point((int)(_params.MinimumEquity * (progressBarLeak.Width / (double)_progressBarMaxValue) - pbInnerDrop.Width / 2),
                    pbInnerDrop.Location.Y);
                lblInnerDrop.Text = Math.Round(_params.MinimumEquity, 2).ToString();
                pbInnerDrop.Visible = true;
                pbInnerDrop.Show();
                toolTipLeak.SetToolTip(lblInnerDrop, lblInnerDrop.Text);
                toolTipLeak.ToolTipTitle = _params.FilterDescription +
                                           Strings.IDS_PREMIUM_PREMIUM_POTENTIALL_LEAK_AMOUNT;
                toolTipLeak.ToolTipIcon = ToolTipIcon.Warning;
                // pbInnerDrop is a child of the bar, while pbLeakDrop is a child of this control,
                // so the bar's x is added to give the same spot in control coordinates.
                pbLeakDrop.Location = new Point(progressBarLeak.Location.X + pbInnerDrop.Left,
                                                        pbLeakDrop.Location.Y);
                lblLeakDrop.Text = lblInnerDrop.Text;
                // A value beyond the current scale would put the drop past the bar's right edge,
                // so it is hidden there.
                if (pbLeakDrop.Location.X > (progressBarLeak.Left + progressBarLeak.Width))
                {
                    pbLeakDrop.Hide();
                }
                else
                {
                    pbLeakDrop.SendToBack();
                    pbInnerDrop.Show();
                    pbLeakDrop.Show();
                }
            }
            else
            {
                lblValue.Text = Math.Round(_params.MinimumEquity, 2).ToString();
                lblValue.Location = new Point((int)(_params.MinimumEquity * (progressBarLeak.Width / (double)_progressBarMaxValue)) - lblValue.Width / 2, lblValue.Location.Y);
                lblValue.Visible = true;
                lblValue.Show();
                pbInnerDrop.Visible = false;
                pbInnerDrop.Hide();
            }
            pbLeakDrop.SendToBack();
            progressBarLeak.BringToFront();
            // When zone3's label starts inside zone2's span, it is raised 1 px at a time until its
            // bottom is no more than 2 px below zone2's top. Its Y is not reset here, so the
            // raised position persists.
            if (lblZone3Value.Left >= lblZone2Value.Left && lblZone3Value.Left <= lblZone2Value.Right)
            {
                while (lblZone3Value.Bottom >= lblZone2Value.Top + 3)
                {
                    lblZone3Value.Location = new Point(lblZone3Value.Location.X, lblZone3Value.Location.Y - 1);
                }
            }
            // If zone3's label falls past the label panel, the scale grows by 10 and layout reruns
            // once; the false argument stops further retries.
            if (setPbMaxValue && lblZone3Value.Left > pnlZoneLabels.Width)
            {
                _progressBarMaxValue += 10;
                UpdateGraph(false);
            }
            // The zoom-out call runs second, so its setting of zoom-in wins. At scale 20 the first
            // call disables zoom-in but the second re-enables it because 20 > 10; at 10 both leave
            // it disabled.
            Zoom(true, true);
            Zoom(false, true);
        }

        /// <summary>
        /// Paints three rows: green at y 15 with 3 ranges, blue at y 20 and red at y 25 with 4
        /// each. A row is drawn only when its range list and its value list both have exactly that
        /// count. Any exception ends the paint silently, leaving later rows undrawn.
        /// </summary>
        private void DrawMarkerPoints(PaintEventArgs e)
        {
            try
            {
                Graphics g = e.Graphics;
                List<double[]> z2pnts = _params.IsSecondaryFilterActive ? _params.SecondaryHandBlocksA : _params.RawHandBlocksA;
                List<double> z2pcnts = _params.IsSecondaryFilterActive ? _params.FilteredStackValues : _params.RawStackValues;
                if (z2pnts.Count == 3 && z2pcnts.Count == 3)
                {
                    for (int i = 0; i < 3; i++)
                    {
                        // Each entry holds the range start at [0] and the end at [1], in data
                        // units.
                        DrawMarker(z2pnts[i][0], z2pnts[i][1], z2pcnts[i], g, 15, Color.Green);
                    }
                }

                List<double[]> p2pnts = _params.IsSecondaryFilterActive ? _params.FilteredHandBlocksC : _params.RawHandBlocksC;
                List<double> p2pcnts = _params.IsSecondaryFilterActive ? _params.UnfilteredPotValues : _params.FilteredEquityValues;
                if (p2pnts.Count == 4 && p2pcnts.Count == 4)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        DrawMarker(p2pnts[i][0], p2pnts[i][1], p2pcnts[i], g, 20, Color.Blue);
                    }
                }
                List<double[]> t2pnts = _params.IsSecondaryFilterActive ? _params.FilteredHandBlocksA : _params.RawHandBlocksB;
                List<double> t2pcnts = _params.IsSecondaryFilterActive ? _params.FilteredPotValues : _params.RawEquityValues;
                if (t2pnts.Count == 4 && t2pcnts.Count == 4)
                {
                    for (int i = 0; i < 4; i++)
                    {
                        DrawMarker(t2pnts[i][0], t2pnts[i][1], t2pcnts[i], g, 25, Color.Red);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Draws one range as two grey verticals from the top down to row y, a joining line, and a
        /// dot of radius 2.5 at the midpoint, then records it for hover.
        /// </summary>
        private void DrawMarker(double start, double end, double percent, Graphics graphics, int y, Color color)
        {
            // The stock pen is shared, so only p2 and b, created here, are disposed.
            Pen p = Pens.LightGray;
            Pen p2 = new Pen(Color.LightGray);
            p2.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            Brush b = new SolidBrush(color);
            // Offsets positions from bar coordinates into pnlMarkers coordinates: 75 - 60 = 15.
            double dVal = progressBarLeak.Left - pnlMarkers.Left;
            float x1 = (float)(start * (progressBarLeak.Width / (double)_progressBarMaxValue) + dVal);
            float x2 = (float)(end * (progressBarLeak.Width / (double)_progressBarMaxValue) + dVal);
            float centerX = (float)((x2 - x1) / 2 + x1);
            float ellipseSize = 2.5f;
            graphics.DrawLine(p, x1, 0, x1, y);
            graphics.DrawLine(p, x2, 0, x2, y);

            // For a range crossing the scale end, the line is solid for two thirds of the distance
            // to the panel edge, then dotted. Scale 10 with range 8 to 14: x1 = 503.8, the break
            // is at 593.9, and x2 = 870.4, past the panel's width of 639.
            if (start < _progressBarMaxValue && end > _progressBarMaxValue)
            {
                graphics.DrawLine(p, x1, y, x1 + 2 * ((pnlMarkers.Width - x1) / 3), y);
                graphics.DrawLine(p2, x1 + 2 * ((pnlMarkers.Width - x1) / 3), y, x2, y);
            }
            else
            {
                graphics.DrawLine(p, x1, y, x2, y);
            }
            graphics.FillEllipse(b, centerX - ellipseSize, y - ellipseSize, ellipseSize * 2, ellipseSize * 2);
            p2.Dispose();
            b.Dispose();
            Placement2 marker =
                new Placement2(start, end, percent, new Point((int)centerX, y), ellipseSize);
            // Contains uses Placement2's own equality, which keeps repeated paints from re-adding
            // a marker that compares equal.
            if (!_shftMarkerPoints.Contains(marker))
            {
                _shftMarkerPoints.Add(marker);
            }
        }

        private void pnlMarkers_Paint(object sender, PaintEventArgs e)
        {
            DrawMarkerPoints(e);
        }

        // Shows a marker's range and share while the mouse is on its dot.
        private void pnlMarkers_MouseMove(object sender, MouseEventArgs e)
        {
            // The hit area is a square around the dot, extending the marker's Opacity plus 2 px in
            // each axis.
            Placement2 marker = _shftMarkerPoints.Find(m => Math.Abs(m.Anchor.X - e.X) <= m.Opacity + 2 && Math.Abs(m.Anchor.Y - e.Y) <= m.Opacity + 2);
            // Returns when both the hovered marker and the tooltip state are unchanged, so the
            // tooltip is not re-shown on every move.
            if (marker == _hoveredMarker && _markerTooltipShown == (marker != null))
                return;
            _hoveredMarker = marker;
            _markerTooltipShown = marker != null;
            if (marker == null)
                toolTipMarker.Hide(pnlMarkers);
            else
                toolTipMarker.Show(marker.X + " - " + marker.Y + ": " + marker.Depth + "%", pnlMarkers, marker.Anchor.X, marker.Anchor.Y - 20);
        }

        /// <summary>
        /// Stores the flag for one button and swaps its picture between the enabled and disabled
        /// images.
        /// </summary>
        private void SetZoomAvailable(bool zoomIn, bool avail)
        {
            if (zoomIn)
            {
                _zoomInAvailable = avail;
            }
            else
            {
                _zoomOutAvailable = avail;
            }

            PictureBox pb = zoomIn ? pbZoomIn : pbZoomOut;
            Image pctImage = zoomIn ? (avail ? Properties.Resources.zoomIn : Properties.Resources.zoomIn_disabled) :
                (avail ? Properties.Resources.zoomOut : Properties.Resources.zoomOut_disabled);
            pb.Image = pctImage;
        }

        private void ZoomButton_MouseEnter(object sender, EventArgs e)
        {
            // The hand cursor is set on this control, and only over an enabled button.
            if ((sender == pbZoomIn && !_zoomInAvailable) ||
                (sender == pbZoomOut && !_zoomOutAvailable))
            {
                return;
            }
            Cursor = Cursors.Hand;
        }

        private void ZoomButton_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// zoomIn lowers the scale by 10 and zoomOut raises it; a smaller scale means more pixels
        /// per unit. With maxMin true, only button availability is updated. With false, the scale
        /// changes and the graph and markers are redrawn.
        /// </summary>
        private void Zoom(bool zoomIn, bool maxMin)
        {
            int step = 10;
            bool tmp = true;
            if (zoomIn)
            {
                // Close to the lower end, the scale snaps to 10 instead of stepping: from 20,
                // zooming in gives 10, not 10 - 10.
                if (_progressBarMaxValue - step <= 10)
                {
                    if (!maxMin)
                        _progressBarMaxValue = 10;
                    SetZoomAvailable(false, true);
                    SetZoomAvailable(true, false);
                    tmp = false;
                }
                else
                {
                    SetZoomAvailable(false, true);
                }
            }
            else
            {
                // From 90 and up, zooming out snaps to 100.
                if (_progressBarMaxValue + step >= 100)
                {
                    if (!maxMin)
                        _progressBarMaxValue = 100;
                    SetZoomAvailable(true, true);
                    SetZoomAvailable(false, false);
                    tmp = false;
                }
                else
                {
                    SetZoomAvailable(true, _progressBarMaxValue > 10);
                }
            }
            if (tmp && !maxMin)
                _progressBarMaxValue += zoomIn ? -step : step;

            // The marker list is cleared before Refresh so the repaint rebuilds it at the new
            // scale.
            if (!maxMin)
            {
                UpdateGraph(false);
                _shftMarkerPoints = new List<Placement2>();
                pnlMarkers.Refresh();
            }
        }

        private void pbZoomIn_Click(object sender, EventArgs e)
        {
            if (!_zoomInAvailable)
            {
                return;
            }
            Zoom(true, false);
        }

        private void pbZoomOut_Click(object sender, EventArgs e)
        {
            if (!_zoomOutAvailable)
            {
                return;
            }
            Zoom(false, false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    partial class UCStep1Leak_Graph
    {
        private IContainer components;

        private PictureBox pbZoomIn;
        private PictureBox pbZoomOut;
        private PictureBox pbLeakDrop;
        private Label lblLeakDrop;
        private Label lblOv;
        /// <summary>
        /// Holds lblValue and pbInnerDrop as children, so their locations are relative to the bar.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarLeak;
        private Panel pnlZoneLabels;
        private Label lblZone3Marker;
        private Label lblZone3Value;
        private Label lblZone2Marker;
        private Label lblZone2Value;
        /// <summary>
        /// Sits 15 px left of the bar, which is why DrawMarker adds that offset.
        /// </summary>
        private Panel pnlMarkers;
        private ToolTip toolTipLeak;
        private PictureBox pbInnerDrop;
        private Label lblInnerDrop;
        private Label lblValue;
        private ToolTip toolTipMarker;
        private DevComponents.DotNetBar.PanelEx pnlZoomIn;
        private DevComponents.DotNetBar.PanelEx pnlZoomOut;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(UCStep1Leak_Graph));
            this.lblOv = new System.Windows.Forms.Label();
            this.progressBarLeak = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.lblValue = new System.Windows.Forms.Label();
            this.pbInnerDrop = new System.Windows.Forms.PictureBox();
            this.lblInnerDrop = new System.Windows.Forms.Label();
            this.pnlZoneLabels = new System.Windows.Forms.Panel();
            this.lblZone3Marker = new System.Windows.Forms.Label();
            this.lblZone3Value = new System.Windows.Forms.Label();
            this.lblZone2Marker = new System.Windows.Forms.Label();
            this.lblZone2Value = new System.Windows.Forms.Label();
            this.pnlMarkers = new System.Windows.Forms.Panel();
            this.toolTipLeak = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipMarker = new System.Windows.Forms.ToolTip(this.components);
            this.pnlZoomIn = new DevComponents.DotNetBar.PanelEx();
            this.pbZoomIn = new System.Windows.Forms.PictureBox();
            this.pnlZoomOut = new DevComponents.DotNetBar.PanelEx();
            this.pbZoomOut = new System.Windows.Forms.PictureBox();
            this.pbLeakDrop = new System.Windows.Forms.PictureBox();
            this.lblLeakDrop = new System.Windows.Forms.Label();
            this.progressBarLeak.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbInnerDrop)).BeginInit();
            this.pbInnerDrop.SuspendLayout();
            this.pnlZoneLabels.SuspendLayout();
            this.pnlZoomIn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbZoomIn)).BeginInit();
            this.pnlZoomOut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbZoomOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeakDrop)).BeginInit();
            this.pbLeakDrop.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblOv
            // 
            this.lblOv.AutoSize = true;
            this.lblOv.Font = new System.Drawing.Font("Arial", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOv.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblOv.Location = new System.Drawing.Point(148, 93);
            this.lblOv.Name = "lblOv";
            this.lblOv.Size = new System.Drawing.Size(28, 13);
            this.lblOv.TabIndex = 74;
            this.lblOv.Text = "OV";
            this.lblOv.Visible = false;
            // 
            // progressBarLeak
            // 
            this.progressBarLeak.BackColor = System.Drawing.Color.Gray;
            // 
            // 
            // 
            this.progressBarLeak.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.progressBarLeak.BackgroundStyle.BorderBottomColor = System.Drawing.SystemColors.ControlDark;
            this.progressBarLeak.BackgroundStyle.BorderBottomWidth = 1;
            this.progressBarLeak.BackgroundStyle.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.progressBarLeak.BackgroundStyle.BorderColor2 = System.Drawing.SystemColors.ControlDark;
            this.progressBarLeak.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.progressBarLeak.BackgroundStyle.BorderLeftColor = System.Drawing.SystemColors.ControlDark;
            this.progressBarLeak.BackgroundStyle.BorderLeftWidth = 1;
            this.progressBarLeak.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.progressBarLeak.BackgroundStyle.BorderRightColor = System.Drawing.SystemColors.ControlDark;
            this.progressBarLeak.BackgroundStyle.BorderRightWidth = 1;
            this.progressBarLeak.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.progressBarLeak.BackgroundStyle.BorderTopColor = System.Drawing.SystemColors.ControlDark;
            this.progressBarLeak.BackgroundStyle.BorderTopWidth = 1;
            this.progressBarLeak.BackgroundStyle.Class = "";
            this.progressBarLeak.ChunkColor = System.Drawing.Color.FromArgb(222, 39, 39);
            this.progressBarLeak.ChunkColor2 = System.Drawing.Color.Red;
            this.progressBarLeak.Controls.Add(this.lblValue);
            this.progressBarLeak.Controls.Add(this.pbInnerDrop);
            this.progressBarLeak.Location = new System.Drawing.Point(75, 50);
            this.progressBarLeak.Name = "progressBarLeak";
            this.progressBarLeak.Padding = new System.Windows.Forms.Padding(100, 100, 1000, 0);
            this.progressBarLeak.Size = new System.Drawing.Size(611, 23);
            this.progressBarLeak.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
            this.progressBarLeak.TabIndex = 72;
            this.progressBarLeak.Text = "progress";
            this.progressBarLeak.Value = 50;
            // 
            // lblValue
            // 
            this.lblValue.AutoSize = true;
            this.lblValue.BackColor = System.Drawing.Color.Transparent;
            this.lblValue.Font = new System.Drawing.Font("Arial", 7.25F, System.Drawing.FontStyle.Bold);
            this.lblValue.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblValue.Location = new System.Drawing.Point(0, 5);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(21, 13);
            this.lblValue.TabIndex = 80;
            this.lblValue.Text = "3.5";
            this.lblValue.Visible = false;
            // 
            // pbInnerDrop
            // 
            this.pbInnerDrop.BackColor = System.Drawing.Color.Transparent;
            this.pbInnerDrop.Controls.Add(this.lblInnerDrop);
            this.pbInnerDrop.Image = global::CalleDor._5.Properties.Resources.water1_drop_small;
            this.pbInnerDrop.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbInnerDrop.InitialImage")));
            this.pbInnerDrop.Location = new System.Drawing.Point(50, 0);
            this.pbInnerDrop.Name = "pbInnerDrop";
            this.pbInnerDrop.Size = new System.Drawing.Size(28, 23);
            this.pbInnerDrop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbInnerDrop.TabIndex = 79;
            this.pbInnerDrop.TabStop = false;
            this.pbInnerDrop.Visible = false;
            // 
            // lblInnerDrop
            // 
            this.lblInnerDrop.Font = new System.Drawing.Font("Arial", 6.5F, System.Drawing.FontStyle.Bold);
            this.lblInnerDrop.Location = new System.Drawing.Point(0, 8);
            this.lblInnerDrop.Name = "lblInnerDrop";
            this.lblInnerDrop.Size = new System.Drawing.Size(27, 15);
            this.lblInnerDrop.TabIndex = 50;
            this.lblInnerDrop.Text = "31";
            this.lblInnerDrop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlZoneLabels
            // 
            this.pnlZoneLabels.BackColor = System.Drawing.Color.Transparent;
            this.pnlZoneLabels.Controls.Add(this.lblZone3Marker);
            this.pnlZoneLabels.Controls.Add(this.lblZone3Value);
            this.pnlZoneLabels.Controls.Add(this.lblZone2Marker);
            this.pnlZoneLabels.Controls.Add(this.lblZone2Value);
            this.pnlZoneLabels.Location = new System.Drawing.Point(60, 12);
            this.pnlZoneLabels.Name = "pnlZoneLabels";
            this.pnlZoneLabels.Size = new System.Drawing.Size(639, 38);
            this.pnlZoneLabels.TabIndex = 73;
            // 
            // lblZone3Marker
            // 
            this.lblZone3Marker.AutoSize = true;
            this.lblZone3Marker.BackColor = System.Drawing.Color.Transparent;
            this.lblZone3Marker.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblZone3Marker.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblZone3Marker.Location = new System.Drawing.Point(193, 25);
            this.lblZone3Marker.Name = "lblZone3Marker";
            this.lblZone3Marker.Size = new System.Drawing.Size(9, 13);
            this.lblZone3Marker.TabIndex = 3;
            this.lblZone3Marker.Text = "2";
            // 
            // lblZone3Value
            // 
            this.lblZone3Value.AutoSize = true;
            this.lblZone3Value.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblZone3Value.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblZone3Value.Location = new System.Drawing.Point(191, 12);
            this.lblZone3Value.Name = "lblZone3Value";
            this.lblZone3Value.Size = new System.Drawing.Size(13, 13);
            this.lblZone3Value.TabIndex = 2;
            this.lblZone3Value.Text = "30";
            // 
            // lblZone2Marker
            // 
            this.lblZone2Marker.AutoSize = true;
            this.lblZone2Marker.BackColor = System.Drawing.Color.Transparent;
            this.lblZone2Marker.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblZone2Marker.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblZone2Marker.Location = new System.Drawing.Point(15, 25);
            this.lblZone2Marker.Name = "lblZone2Marker";
            this.lblZone2Marker.Size = new System.Drawing.Size(9, 13);
            this.lblZone2Marker.TabIndex = 1;
            this.lblZone2Marker.Text = "1";
            // 
            // lblZone2Value
            // 
            this.lblZone2Value.AutoSize = true;
            this.lblZone2Value.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblZone2Value.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblZone2Value.Location = new System.Drawing.Point(13, 12);
            this.lblZone2Value.Name = "lblZone2Value";
            this.lblZone2Value.Size = new System.Drawing.Size(13, 13);
            this.lblZone2Value.TabIndex = 0;
            this.lblZone2Value.Text = "20";
            // 
            // pnlMarkers
            // 
            this.pnlMarkers.BackColor = System.Drawing.Color.Transparent;
            this.pnlMarkers.Location = new System.Drawing.Point(60, 73);
            this.pnlMarkers.Name = "pnlMarkers";
            this.pnlMarkers.Size = new System.Drawing.Size(639, 41);
            this.pnlMarkers.TabIndex = 75;
            this.pnlMarkers.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMarkers_Paint);
            this.pnlMarkers.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlMarkers_MouseMove);
            // 
            // toolTipLeak
            // 
            this.toolTipLeak.ToolTipTitle = "Paid";
            // 
            // toolTipMarker
            // 
            this.toolTipMarker.AutomaticDelay = 0;
            // 
            // pnlZoomIn
            // 
            this.pnlZoomIn.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlZoomIn.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlZoomIn.Controls.Add(this.pbZoomIn);
            this.pnlZoomIn.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlZoomIn.Location = new System.Drawing.Point(0, 120);
            this.pnlZoomIn.Name = "pnlZoomIn";
            this.pnlZoomIn.Size = new System.Drawing.Size(29, 23);
            // 
            // 
            // 
            this.pnlZoomIn.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlZoomIn.Style.BackColor1.Color = System.Drawing.Color.FromArgb(102, 102, 102);
            this.pnlZoomIn.Style.BackColor2.Color = System.Drawing.Color.FromArgb(102, 102, 102);
            this.pnlZoomIn.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlZoomIn.Style.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.pnlZoomIn.Style.ForeColor.Color = System.Drawing.Color.White;
            this.pnlZoomIn.Style.GradientAngle = 90;
            this.pnlZoomIn.TabIndex = 79;
            // 
            // pbZoomIn
            // 
            this.pbZoomIn.BackColor = System.Drawing.Color.Transparent;
            this.pbZoomIn.Image = global::CalleDor._5.Properties.Resources.zoomIn;
            this.pbZoomIn.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbZoomIn.InitialImage")));
            this.pbZoomIn.Location = new System.Drawing.Point(7, 4);
            this.pbZoomIn.Name = "pbZoomIn";
            this.pbZoomIn.Size = new System.Drawing.Size(14, 15);
            this.pbZoomIn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbZoomIn.TabIndex = 78;
            this.pbZoomIn.TabStop = false;
            this.pbZoomIn.Click += new System.EventHandler(this.pbZoomIn_Click);
            this.pbZoomIn.MouseEnter += new System.EventHandler(this.ZoomButton_MouseEnter);
            this.pbZoomIn.MouseLeave += new System.EventHandler(this.ZoomButton_MouseLeave);
            // 
            // pnlZoomOut
            // 
            this.pnlZoomOut.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlZoomOut.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlZoomOut.Controls.Add(this.pbZoomOut);
            this.pnlZoomOut.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlZoomOut.Location = new System.Drawing.Point(29, 120);
            this.pnlZoomOut.Name = "pnlZoomOut";
            this.pnlZoomOut.Size = new System.Drawing.Size(29, 23);
            // 
            // 
            // 
            this.pnlZoomOut.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlZoomOut.Style.BackColor1.Color = System.Drawing.Color.FromArgb(102, 102, 102);
            this.pnlZoomOut.Style.BackColor2.Color = System.Drawing.Color.FromArgb(102, 102, 102);
            this.pnlZoomOut.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlZoomOut.Style.BorderColor.Color = System.Drawing.Color.FromArgb(89, 89, 89);
            this.pnlZoomOut.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.pnlZoomOut.Style.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.pnlZoomOut.Style.ForeColor.Color = System.Drawing.Color.White;
            this.pnlZoomOut.Style.GradientAngle = 90;
            this.pnlZoomOut.TabIndex = 80;
            // 
            // pbZoomOut
            // 
            this.pbZoomOut.BackColor = System.Drawing.Color.Transparent;
            this.pbZoomOut.Image = global::CalleDor._5.Properties.Resources.zoomOut;
            this.pbZoomOut.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbZoomOut.InitialImage")));
            this.pbZoomOut.Location = new System.Drawing.Point(7, 4);
            this.pbZoomOut.Name = "pbZoomOut";
            this.pbZoomOut.Size = new System.Drawing.Size(14, 15);
            this.pbZoomOut.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbZoomOut.TabIndex = 77;
            this.pbZoomOut.TabStop = false;
            this.pbZoomOut.Click += new System.EventHandler(this.pbZoomOut_Click);
            this.pbZoomOut.MouseEnter += new System.EventHandler(this.ZoomButton_MouseEnter);
            this.pbZoomOut.MouseLeave += new System.EventHandler(this.ZoomButton_MouseLeave);
            // 
            // pbLeakDrop
            // 
            this.pbLeakDrop.BackColor = System.Drawing.Color.Transparent;
            this.pbLeakDrop.Controls.Add(this.lblLeakDrop);
            this.pbLeakDrop.Image = global::CalleDor._5.Properties.Resources.water1_drop_small;
            this.pbLeakDrop.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbLeakDrop.InitialImage")));
            this.pbLeakDrop.Location = new System.Drawing.Point(0, 50);
            this.pbLeakDrop.Name = "pbLeakDrop";
            this.pbLeakDrop.Size = new System.Drawing.Size(28, 23);
            this.pbLeakDrop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbLeakDrop.TabIndex = 76;
            this.pbLeakDrop.TabStop = false;
            this.pbLeakDrop.Visible = false;
            // 
            // lblLeakDrop
            // 
            this.lblLeakDrop.Font = new System.Drawing.Font("Arial", 6.5F, System.Drawing.FontStyle.Bold);
            this.lblLeakDrop.Location = new System.Drawing.Point(0, 8);
            this.lblLeakDrop.Name = "lblLeakDrop";
            this.lblLeakDrop.Size = new System.Drawing.Size(27, 15);
            this.lblLeakDrop.TabIndex = 50;
            this.lblLeakDrop.Text = "32";
            this.lblLeakDrop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UCStep1Leak_Graph
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Gray;
            this.Controls.Add(this.pnlZoomOut);
            this.Controls.Add(this.pnlZoomIn);
            this.Controls.Add(this.lblOv);
            this.Controls.Add(this.progressBarLeak);
            this.Controls.Add(this.pnlZoneLabels);
            this.Controls.Add(this.pnlMarkers);
            this.Controls.Add(this.pbLeakDrop);
            this.Name = "UCStep1Leak_Graph";
            this.Size = new System.Drawing.Size(787, 143);
            this.Load += new System.EventHandler(this.UCStep1Leak_Graph_Load);
            this.progressBarLeak.ResumeLayout(false);
            this.progressBarLeak.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbInnerDrop)).EndInit();
            this.pbInnerDrop.ResumeLayout(false);
            this.pnlZoneLabels.ResumeLayout(false);
            this.pnlZoneLabels.PerformLayout();
            this.pnlZoomIn.ResumeLayout(false);
            this.pnlZoomIn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbZoomIn)).EndInit();
            this.pnlZoomOut.ResumeLayout(false);
            this.pnlZoomOut.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbZoomOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeakDrop)).EndInit();
            this.pbLeakDrop.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
