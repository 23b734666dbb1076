/*
 * Draws one stat bar for a HandHistoryData record. The bar has a progress bar filled to
 * MinimumEquity, two labelled tick values above it, range markers below it, a grade image and a
 * status icon. RefreshView is the entry point once Data is set: it either shows a message or calls
 * LayoutBar to pick the scale and place the labels. scaleMax is shared state that LayoutBar and
 * Zoom change. LayoutBar, DrawRange and the mouse hit tests all turn values into pixels as value *
 * progressBar.Width / scaleMax. The range panel's paint handler records each drawn marker in
 * markers so that mouse moves can show tooltips for them.
 */
using App.Layout;
using Catalog;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using CalleDor._5;
using CalleDor._5.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace StatBars
{
	internal class StatBar : LBUC
	{
		/// <summary>
		/// Record read by RefreshView, LayoutBar and the range painter; the parameterless
		/// constructor leaves it null.
		/// </summary>
		public HandHistoryData Data;

		/// <summary>
		/// When set before RefreshView, the bar shows a message in place of the scale.
		/// </summary>
		public bool HasError;

		/// <summary>
		/// Back colours chosen by SetFormBackColor; they are not applied while the dark background
		/// is set.
		/// </summary>
		private Color highlightBackColor;

		private Color normalBackColor;

		/// <summary>
		/// Set by SetDarkBackground; while true, SetFormBackColor leaves BackColor alone.
		/// </summary>
		private bool isDarkBackground;

		/// <summary>
		/// Value drawn at the full progress bar width; it starts at 100, and LayoutBar and Zoom
		/// change it.
		/// </summary>
		private int scaleMax;

		/// <summary>
		/// Markers drawn on the range panel, with their pixel centres, used for mouse hit tests;
		/// Zoom replaces the list so centres from the old scale are dropped.
		/// </summary>
		private List<PlacedItem> markers;

		/// <summary>
		/// Marker under the pointer on the last mouse move, so the tooltip is reshown only when a
		/// different marker is entered.
		/// </summary>
		private PlacedItem hoveredMarker;

		/// <summary>
		/// Owns the two tooltips and is disposed with the control.
		/// </summary>
		private IContainer components;

		private ProgressBarX progressBar;

		private Label titleLabel;

		private Splitter bottomSplitter;

		private Panel valuePanel;

		private Label firstTickLabel;

		private Label firstValueLabel;

		private Label secondTickLabel;

		private Label secondValueLabel;

		private PictureBox leakPicture;

		private PictureBox smallLeakPicture;

		private PanelEx backgroundPanel;

		private Label noteLabel;

		private PictureBox dropMarker;

		private Label dropValueLabel;

		private Label valueLabel;

		private Label okLabel;

		private PictureBox gradePicture;

		private Label stepLabel;

		private ToolTip dropToolTip;

		private Panel rangePanel;

		private ToolTip rangeToolTip;

		private PictureBox outerDropMarker;

		private Label outerDropValueLabel;

		private PictureBox zoomOutPicture;

		private PictureBox zoomInPicture;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public StatBar()
		{
			highlightBackColor = Color.FromArgb(241, 241, 241);
			normalBackColor = Color.FromArgb(253, 254, 255);
			scaleMax = 100;
			markers = new List<PlacedItem>();
			InitializeComponent();
			DoubleBuffered = true;
		}

		/// <summary>
		/// Same setup as the parameterless constructor, plus child mouse forwarding and the data
		/// record; RefreshView must still be called to fill the controls.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StatBar(HandHistoryData e)
		{
			highlightBackColor = Color.FromArgb(241, 241, 241);
			normalBackColor = Color.FromArgb(253, 254, 255);
			scaleMax = 100;
			markers = new List<PlacedItem>();
			InitializeComponent();
			DoubleBuffered = true;
			ForwardMouseEvents();
			Data = e;
		}

		/// <summary>
		/// Re-raises clicks and mouse-enter from the background panel and its direct children as
		/// this control's own events, so a parent sees the whole bar as one target. valueLabel sits
		/// inside the progress bar, so it is hooked separately. Only the panel itself forwards
		/// MouseLeave.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ForwardMouseEvents()
		{
			backgroundPanel.MouseClick += OnChildMouseClick;
			backgroundPanel.MouseEnter += OnChildMouseEnter;
			backgroundPanel.MouseLeave += OnChildMouseLeave;
			foreach (Control control in backgroundPanel.Controls)
			{
				control.MouseClick += OnChildMouseClick;
				control.MouseEnter += OnChildMouseEnter;
			}
			valueLabel.MouseClick += OnChildMouseClick;
			valueLabel.MouseEnter += OnChildMouseEnter;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnChildMouseLeave(object e, EventArgs h)
		{
			OnMouseLeave(h);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnChildMouseClick(object e, MouseEventArgs h)
		{
			OnMouseClick(h);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnChildMouseEnter(object e, EventArgs h)
		{
			OnMouseEnter(h);
		}

		/// <summary>
		/// Draws vertical black lines at the control's left and right edges.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnControlPaint(object e, PaintEventArgs h)
		{
			Graphics graphics = h.Graphics;
			Pen pen = new Pen(Brushes.Black, 1f);
			graphics.DrawLine(pen, 0, 0, 0, Height);
			graphics.DrawLine(pen, Width, 0, Width, Height);
			pen.Dispose();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetDarkBackground()
		{
			isDarkBackground = true;
			backgroundPanel.Style.BackColor1.Color = Color.DarkGray;
			backgroundPanel.Style.BackColor2.Color = Color.DimGray;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetLightBackground()
		{
			isDarkBackground = false;
			backgroundPanel.Style.BackColor1.Color = Color.WhiteSmoke;
			backgroundPanel.Style.BackColor2.Color = Color.LightGray;
		}

		/// <summary>
		/// e picks the highlight colour over the normal one.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetFormBackColor(bool e)
		{
			if (!isDarkBackground)
			{
				BackColor = (e ? highlightBackColor : normalBackColor);
			}
		}

		/// <summary>
		/// Same edge lines as OnControlPaint, drawn onto the background panel using this control's
		/// Width and Height.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnBackgroundPanelPaint(object e, PaintEventArgs h)
		{
			Graphics graphics = h.Graphics;
			Pen pen = new Pen(Brushes.Black, 1f);
			graphics.DrawLine(pen, 0, 0, 0, Height);
			graphics.DrawLine(pen, Width, 0, Width, Height);
			pen.Dispose();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RefreshView()
		{
			// When the description contains the first table string, the title is cut at the first
			// occurrence of another table string.
			if (Data.FilterDescription.Contains(StringTable.StringTable.GetString2(786566)))
			{
				titleLabel.Text = Data.FilterDescription.Substring(0, Data.FilterDescription.IndexOf(StringTable.StringTable.GetString2(786576)));
			}
			else
			{
				titleLabel.Text = Data.FilterDescription;
			}
			// Message state: the value label is stretched over the whole bar to show dark red
			// text, the scale pieces are hidden and layout is skipped.
			if (HasError || Data.IsShowdownFiltered)
			{
				progressBar.Value = 0;
				valueLabel.AutoSize = false;
				valueLabel.Location = new Point(0, 0);
				valueLabel.Size = progressBar.Size;
				valueLabel.TextAlign = ContentAlignment.MiddleCenter;
				valueLabel.Text = ((!HasError) ? StringTable.StringTable.GetString2(786586) : StringTable.StringTable.GetString2(786596));
				valueLabel.ForeColor = Color.DarkRed;
				valueLabel.Show();
				valuePanel.Hide();
				rangePanel.Hide();
				zoomOutPicture.Hide();
				zoomInPicture.Hide();
				stepLabel.Hide();
				gradePicture.Hide();
				return;
			}
			// LayoutBar(true) picks scaleMax; the two Zoom calls pass h true, which only shows
			// both zoom icons and never changes scaleMax or relayouts.
			LayoutBar(true);
			Zoom(false, true);
			Zoom(true, true);
			// Status icon: the hand filter wins over the action filter; with neither, the ok label
			// is shown.
			if (Data.IsHandFilterEnabled)
			{
				leakPicture.Show();
			}
			else if (Data.IsActionFilterEnabled)
			{
				smallLeakPicture.Show();
			}
			else
			{
				okLabel.Show();
			}
			// -1.0 marks a missing step, which is shown as red table text.
			if (Data.EquityStep != -1.0)
			{
				stepLabel.Text = Data.EquityStep.ToString();
			}
			else
			{
				stepLabel.ForeColor = Color.Red;
				stepLabel.Text = StringTable.StringTable.GetString2(786642);
			}
			Image image = GetGradeImage(Data.MaximumEquity);
			gradePicture.Image = image;
		}

		/// <summary>
		/// Rounds to one decimal, then picks a grade image by band from 10.0 down; anything under
		/// 5.1 or above 10.0 gets the F image. For example, 8.94 rounds to 8.9 and yields B plus.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Image GetGradeImage(double e)
		{
			e = Math.Round(e, 1);
			if (e >= 9.8 && e <= 10.0)
			{
				return Resources.grade_circled_a_plus_pt_res;
			}
			if (e >= 9.3 && e <= 9.7)
			{
				return Resources.grade_circled_a_pt_res;
			}
			if (e >= 9.0 && e <= 9.2)
			{
				return Resources.grade_circled_a_minus_pt_res;
			}
			if (e >= 8.6 && e <= 8.9)
			{
				return Resources.grade_circled_b_plus_pt_res;
			}
			if (e >= 8.0 && e <= 8.5)
			{
				return Resources.grade_circled_b_pt_res;
			}
			if (e >= 7.6 && e <= 7.9)
			{
				return Resources.grade_circled_b_minus_pt_res;
			}
			if (e >= 7.2 && e <= 7.5)
			{
				return Resources.grade_circled_c_plus_pt_res;
			}
			if (e >= 6.6 && e <= 7.1)
			{
				return Resources.grade_circled_c_pt_res;
			}
			if (e >= 6.3 && e <= 6.5)
			{
				return Resources.grade_circled_c_minus_pt_res;
			}
			if (e >= 6.0 && e <= 6.2)
			{
				return Resources.grade_circled_d_plus_pt_res;
			}
			if (e >= 5.5 && e <= 5.9)
			{
				return Resources.grade_circled_d_pt_res;
			}
			if (e >= 5.1 && e <= 5.4)
			{
				return Resources.grade_circled_d_minus_pt_res;
			}
			return Resources.grade_circled_f_pt_res;
		}

		/// <summary>
		/// Lays out the bar for the current Data; e true lets it pick scaleMax from the values,
		/// while e false keeps scaleMax as it is.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LayoutBar(bool e)
		{
			// num is the first tick value and num2 the second; the secondary filter switches both
			// from the Wtsd pair to the CBet pair.
			double num = (!Data.IsSecondaryFilterActive) ? Data.WtsdPercentFiltered : Data.CBetPercentFiltered;
			double num2 = (!Data.IsSecondaryFilterActive) ? Data.WtsdPercentRaw : Data.CBetPercentRaw;
			if (e)
			{
				// Picks the smallest scale that holds MinimumEquity and both ticks. That is 10, or
				// 20 if the active minimum equity is 7 to 10; otherwise 20, or 30 if it is 17 to
				// 20. Larger values keep the current scaleMax and hide zoom in.
				if (Data.MinimumEquity <= 10.0 && num <= 10.0 && num2 <= 10.0)
				{
					rangePanel.Width = 445;
					scaleMax = ((Data.GetActiveMinimumEquity() >= 7.0 && Data.GetActiveMinimumEquity() <= 10.0) ? 20 : 10);
					zoomInPicture.Show();
					zoomOutPicture.Show();
				}
				else if (Data.MinimumEquity <= 20.0 && num <= 20.0 && num2 <= 20.0)
				{
					rangePanel.Width = 445;
					scaleMax = ((Data.GetActiveMinimumEquity() >= 17.0 && Data.GetActiveMinimumEquity() <= 20.0) ? 30 : 20);
					zoomInPicture.Show();
					zoomOutPicture.Show();
				}
				else
				{
					rangePanel.Width = 460;
					zoomInPicture.Hide();
					zoomOutPicture.Show();
				}
			}
			else
			{
				// When only re-laying out, the range panel takes its wider size only at the scale
				// of 100.
				rangePanel.Width = ((scaleMax != 100) ? 445 : 460);
			}
			// Fill as a percentage of scaleMax, e.g. MinimumEquity 6 at scale 10 gives 60.
			progressBar.Value = (int)(Data.MinimumEquity * 100.0 / scaleMax);
			// The 15 px offset matches the progress bar's x (118) relative to valuePanel (103).
			// With width 430, scale 20 and value 5: 15 + 5 * 21.5 = 122.5. Each label is then
			// shifted left by half its width to centre it.
			double num3 = 15.0 + num * ((double)progressBar.Width / (double)scaleMax);
			firstValueLabel.Text = num.ToString();
			double num4 = num3 - (double)(firstValueLabel.Width / 2);
			num3 -= (double)(firstTickLabel.Width / 2);
			firstValueLabel.Location = new Point((int)num4, firstValueLabel.Location.Y);
			firstTickLabel.Location = new Point((int)num3, firstTickLabel.Location.Y);
			num3 = 15.0 + num2 * ((double)progressBar.Width / (double)scaleMax);
			secondValueLabel.Text = num2.ToString();
			num4 = num3 - (double)(secondValueLabel.Width / 2);
			num3 -= (double)(secondTickLabel.Width / 2);
			secondValueLabel.Location = new Point((int)num4, secondValueLabel.Location.Y);
			secondTickLabel.Location = new Point((int)num3, secondTickLabel.Location.Y);
			// The drop marker is a child of the bar, so it is placed without the 15 px offset. Its
			// outer copy goes at the same x in the background panel and is hidden once it lies
			// past the bar's right edge.
			if (Data.IsHandFilterEnabled)
			{
				dropMarker.Location = new Point((int)(Data.MinimumEquity * ((double)progressBar.Width / (double)scaleMax) - (double)(dropMarker.Width / 2)), dropMarker.Location.Y);
				dropValueLabel.Text = Math.Round(Data.MinimumEquity, 2).ToString();
				dropToolTip.SetToolTip(dropValueLabel, dropValueLabel.Text);
				dropToolTip.ToolTipTitle = Data.FilterDescription + StringTable.StringTable.GetString2(786658);
				dropToolTip.ToolTipIcon = ToolTipIcon.Warning;
				outerDropMarker.Location = new Point(progressBar.Location.X + dropMarker.Left, outerDropMarker.Location.Y);
				outerDropValueLabel.Text = dropValueLabel.Text;
				if (outerDropMarker.Location.X > progressBar.Left + progressBar.Width)
				{
					outerDropMarker.Hide();
				}
				else
				{
					outerDropMarker.SendToBack();
					dropMarker.Show();
					outerDropMarker.Show();
				}
			}
			else
			{
				// Without the hand filter, the plain value label is centred on the fill point
				// instead.
				valueLabel.Text = Math.Round(Data.MinimumEquity, 2).ToString();
				valueLabel.Location = new Point((int)(Data.MinimumEquity * ((double)progressBar.Width / (double)scaleMax)) - valueLabel.Width / 2, valueLabel.Location.Y);
				valueLabel.Show();
			}
			// If the second value label starts within the first label's span, it moves up one
			// pixel at a time until its bottom is above first.Top + 3, so the texts don't overlap.
			if (secondValueLabel.Left >= firstValueLabel.Left && secondValueLabel.Left <= firstValueLabel.Right)
			{
				while (secondValueLabel.Bottom >= firstValueLabel.Top + 3)
				{
					secondValueLabel.Location = new Point(secondValueLabel.Location.X, secondValueLabel.Location.Y - 1);
				}
			}
			// If the second label would start beyond the value panel, the scale grows by 10 and
			// layout reruns once with e false, which cannot recurse again.
			if (e && secondValueLabel.Left > valuePanel.Width)
			{
				scaleMax += 10;
				LayoutBar(false);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnDropMarkerClick(object e, EventArgs h)
		{
		}

		/// <summary>
		/// Draws range [e, h] at height p: end ticks from the top down to p, a line between them
		/// and a dot of colour s at the midpoint. It then records the dot centre, its 2.5 radius
		/// and value i for hit testing, unless the list already contains an equal item.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DrawRange(double e, double h, double i, Graphics o, int p, Color s)
		{
			Pen black = Pens.Black;
			Pen pen = new Pen(Color.Black);
			pen.DashStyle = DashStyle.Dot;
			Brush brush = new SolidBrush(s);
			// Offset of the bar within the range panel, so range x values line up with the bar's
			// scale.
			int num = progressBar.Left - rangePanel.Left;
			float num2 = (float)((double)num + e * ((double)progressBar.Width / (double)scaleMax));
			float num3 = (float)((double)num + h * ((double)progressBar.Width / (double)scaleMax));
			float num4 = (float)((double)num2 + ((double)num3 - (double)num2) / 2.0);
			float num5 = 2.5f;
			o.DrawLine(black, num2, 0f, num2, p);
			o.DrawLine(black, num3, 0f, num3, p);
			// A range that crosses scaleMax is drawn solid for two thirds of the way from its
			// start to the panel's right edge, then dotted to its end beyond the visible scale.
			if (e < (double)scaleMax && h > (double)scaleMax)
			{
				o.DrawLine(black, num2, p, num2 + 2f * ((float)rangePanel.Width - num2) / 3f, p);
				o.DrawLine(pen, num2 + 2f * ((float)rangePanel.Width - num2) / 3f, p, num3, p);
			}
			else
			{
				o.DrawLine(black, num2, p, num3, p);
			}
			o.FillEllipse(brush, num4 - num5, (float)p - num5, num5 * 2f, num5 * 2f);
			pen.Dispose();
			brush.Dispose();
			PlacedItem placedItem = new PlacedItem(e, h, i, new Point((int)num4, p), num5);
			if (!markers.Contains(placedItem))
			{
				markers.Add(placedItem);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnValuePanelPaint(object e, PaintEventArgs h)
		{
			Graphics graphics = h.Graphics;
			Pen black = Pens.Black;
			graphics.DrawLine(black, firstValueLabel.Location.X + firstValueLabel.Width / 2, firstValueLabel.Bottom, firstValueLabel.Location.X + firstValueLabel.Width / 2, valuePanel.Height);
			graphics.DrawLine(black, secondValueLabel.Location.X + secondValueLabel.Width / 2, secondValueLabel.Bottom, secondValueLabel.Location.X + secondValueLabel.Width / 2, valuePanel.Height);
		}

		/// <summary>
		/// Draws three rows of ranges: green at y 15 from three blocks, then blue at y 20 and red
		/// at y 25 from four each. A row is drawn only when its block list and value list both have
		/// the expected count, and the secondary filter switches every row's sources. Any exception
		/// stops painting and is swallowed, keeping the rows already drawn.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnRangePanelPaint(object e, PaintEventArgs h)
		{
			try
			{
				Graphics graphics = h.Graphics;
				List<double[]> list = (Data.IsSecondaryFilterActive ? Data.SecondaryHandBlocksA : Data.RawHandBlocksA);
				List<double> list2 = (Data.IsSecondaryFilterActive ? Data.FilteredStackValues : Data.RawStackValues);
				if (list.Count == 3 && list2.Count == 3)
				{
					for (int i = 0; i < 3; i++)
					{
						DrawRange(list[i][0], list[i][1], list2[i], graphics, 15, Color.Green);
					}
				}
				List<double[]> list3 = (Data.IsSecondaryFilterActive ? Data.FilteredHandBlocksC : Data.RawHandBlocksC);
				List<double> list4 = (Data.IsSecondaryFilterActive ? Data.UnfilteredPotValues : Data.FilteredEquityValues);
				if (list3.Count == 4 && list4.Count == 4)
				{
					for (int j = 0; j < 4; j++)
					{
						DrawRange(list3[j][0], list3[j][1], list4[j], graphics, 20, Color.Blue);
					}
				}
				List<double[]> list5 = (Data.IsSecondaryFilterActive ? Data.FilteredHandBlocksA : Data.RawHandBlocksB);
				List<double> list6 = (Data.IsSecondaryFilterActive ? Data.FilteredPotValues : Data.RawEquityValues);
				if (list5.Count != 4 || list6.Count != 4)
				{
					return;
				}
				for (int k = 0; k < 4; k++)
				{
					DrawRange(list5[k][0], list5[k][1], list6[k], graphics, 25, Color.Red);
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Finds the first recorded marker whose square around its origin, of half-size Opacity,
		/// contains the pointer. A tooltip with its range and delay is shown only on entering a
		/// different marker, and all tooltips are cleared when the pointer is over none.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnRangePanelMouseMove(object e, MouseEventArgs h)
		{
			rangeToolTip.ReshowDelay = 1;
			rangeToolTip.AutomaticDelay = 1;
			rangeToolTip.AutoPopDelay = 10000;
			bool flag = false;
			foreach (PlacedItem item in markers)
			{
				if (h.X >= item.Origin.X - item.Opacity && h.X <= item.Origin.X + item.Opacity && h.Y >= item.Origin.Y - item.Opacity && h.Y <= item.Origin.Y + item.Opacity)
				{
					if (hoveredMarker == null || !ReferenceEquals(hoveredMarker, item))
					{
						rangeToolTip.ToolTipTitle = StringTable.StringTable.GetString2(786672) + item.RangeStart.ToString() + StringTable.StringTable.GetString2(786690) + item.RangeEnd.ToString();
						rangeToolTip.Show(StringTable.StringTable.GetString2(786700) + item.Delay + StringTable.StringTable.GetString2(786722), rangePanel);
					}
					flag = true;
					hoveredMarker = item;
					break;
				}
			}
			if (!flag)
			{
				hoveredMarker = null;
				rangeToolTip.RemoveAll();
			}
		}

		/// <summary>
		/// e true zooms in (scaleMax down by 10) and false zooms out (up by 10). Zooming in from 20
		/// or less clamps to 10 and hides zoom in; zooming out from 90 or more clamps to 100 and
		/// hides zoom out. For example, 30 zoomed in gives 20, then 10.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Zoom(bool e, bool h)
		{
			int num = 10;
			bool flag = true;
			if (e && scaleMax - num <= 10 && !h)
			{
				scaleMax = 10;
				zoomOutPicture.Show();
				zoomInPicture.Hide();
				flag = false;
			}
			else if (e)
			{
				zoomOutPicture.Show();
			}
			else if (!e && scaleMax + num >= 100 && !h)
			{
				scaleMax = 100;
				zoomInPicture.Show();
				zoomOutPicture.Hide();
				flag = false;
			}
			else if (!e)
			{
				zoomInPicture.Show();
			}
			if (flag && !h)
			{
				scaleMax += ((!e) ? num : (-num));
			}
			// Relayouts without rescaling and drops old markers before the synchronous repaint, so
			// hit tests use the new pixel positions.
			if (!h)
			{
				LayoutBar(false);
				markers = new List<PlacedItem>();
				rangePanel.Refresh();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnZoomInClick(object e, EventArgs h)
		{
			Zoom(true, false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnZoomOutClick(object e, EventArgs h)
		{
			Zoom(false, false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnZoomMouseEnter(object e, EventArgs h)
		{
			Cursor = Cursors.Hand;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnZoomMouseLeave(object e, EventArgs h)
		{
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Clears the range tooltips when the pointer leaves the control.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnControlMouseLeave(object e, EventArgs h)
		{
			rangeToolTip.RemoveAll();
		}

		/// <summary>
		/// Disposes the component container, and with it the tooltips, only on explicit disposal.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool e)
		{
			if (e && components != null)
			{
				components.Dispose();
			}
			base.Dispose(e);
		}

		/// <summary>
		/// Builds the child controls. The value and range panels start at x 103 and the progress
		/// bar at 118, giving the 15 px offset that LayoutBar and DrawRange use. The value and drop
		/// labels are nested in the progress bar and the drop markers.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(StatBar));
			progressBar = new ProgressBarX();
			valueLabel = new Label();
			titleLabel = new Label();
			bottomSplitter = new Splitter();
			valuePanel = new Panel();
			secondTickLabel = new Label();
			secondValueLabel = new Label();
			firstTickLabel = new Label();
			firstValueLabel = new Label();
			backgroundPanel = new PanelEx();
			noteLabel = new Label();
			stepLabel = new Label();
			okLabel = new Label();
			rangePanel = new Panel();
			dropToolTip = new ToolTip(components);
			rangeToolTip = new ToolTip(components);
			zoomInPicture = new PictureBox();
			zoomOutPicture = new PictureBox();
			outerDropMarker = new PictureBox();
			outerDropValueLabel = new Label();
			gradePicture = new PictureBox();
			smallLeakPicture = new PictureBox();
			dropMarker = new PictureBox();
			dropValueLabel = new Label();
			leakPicture = new PictureBox();
			progressBar.SuspendLayout();
			valuePanel.SuspendLayout();
			backgroundPanel.SuspendLayout();
			((ISupportInitialize)zoomInPicture).BeginInit();
			((ISupportInitialize)zoomOutPicture).BeginInit();
			((ISupportInitialize)outerDropMarker).BeginInit();
			outerDropMarker.SuspendLayout();
			((ISupportInitialize)gradePicture).BeginInit();
			((ISupportInitialize)smallLeakPicture).BeginInit();
			((ISupportInitialize)dropMarker).BeginInit();
			dropMarker.SuspendLayout();
			((ISupportInitialize)leakPicture).BeginInit();
			SuspendLayout();
			progressBar.BackColor = Color.Gray;
			progressBar.BackgroundStyle.Class = "";
			progressBar.ChunkColor = Color.FromArgb(222, 39, 39);
			progressBar.ChunkColor2 = Color.Red;
			progressBar.Controls.Add(valueLabel);
			progressBar.Controls.Add(dropMarker);
			progressBar.Location = new Point(118, 42);
			progressBar.Name = StringTable.StringTable.GetString2(786752);
			progressBar.Padding = new Padding(100, 100, 1000, 0);
			progressBar.Size = new Size(430, 23);
			progressBar.Style = eDotNetBarStyle.Office2000;
			progressBar.TabIndex = 12;
			progressBar.Text = StringTable.StringTable.GetString2(786770);
			progressBar.Value = 50;
			valueLabel.AutoSize = true;
			valueLabel.BackColor = Color.Transparent;
			valueLabel.Font = new Font(StringTable.StringTable.GetString2(786800), 7.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			valueLabel.Location = new Point(0, 5);
			valueLabel.Name = StringTable.StringTable.GetString2(786844);
			valueLabel.Size = new Size(21, 13);
			valueLabel.TabIndex = 50;
			valueLabel.Text = StringTable.StringTable.GetString2(786862);
			valueLabel.Visible = false;
			titleLabel.Font = new Font(StringTable.StringTable.GetString2(786870), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			titleLabel.Location = new Point(6, 20);
			titleLabel.Name = StringTable.StringTable.GetString2(786914);
			titleLabel.Size = new Size(91, 67);
			titleLabel.TabIndex = 13;
			titleLabel.Text = StringTable.StringTable.GetString2(786938);
			titleLabel.TextAlign = ContentAlignment.MiddleCenter;
			bottomSplitter.BackColor = Color.Green;
			bottomSplitter.Dock = DockStyle.Bottom;
			bottomSplitter.Location = new Point(0, 103);
			bottomSplitter.Name = StringTable.StringTable.GetString2(786952);
			bottomSplitter.Size = new Size(865, 1);
			bottomSplitter.TabIndex = 40;
			bottomSplitter.TabStop = false;
			bottomSplitter.Visible = false;
			valuePanel.BackColor = Color.Transparent;
			valuePanel.Controls.Add(secondTickLabel);
			valuePanel.Controls.Add(secondValueLabel);
			valuePanel.Controls.Add(firstTickLabel);
			valuePanel.Controls.Add(firstValueLabel);
			valuePanel.Location = new Point(103, 5);
			valuePanel.Name = StringTable.StringTable.GetString2(786974);
			valuePanel.Size = new Size(460, 38);
			valuePanel.TabIndex = 41;
			valuePanel.Paint += OnValuePanelPaint;
			secondTickLabel.AutoSize = true;
			secondTickLabel.Font = new Font(StringTable.StringTable.GetString2(787002), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			secondTickLabel.Location = new Point(193, 25);
			secondTickLabel.Name = StringTable.StringTable.GetString2(787046);
			secondTickLabel.Size = new Size(9, 13);
			secondTickLabel.TabIndex = 3;
			secondTickLabel.Text = StringTable.StringTable.GetString2(787086);
			secondTickLabel.Visible = false;
			secondValueLabel.AutoSize = true;
			secondValueLabel.Font = new Font(StringTable.StringTable.GetString2(787092), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			secondValueLabel.Location = new Point(191, 12);
			secondValueLabel.Name = StringTable.StringTable.GetString2(787136);
			secondValueLabel.Size = new Size(13, 13);
			secondValueLabel.TabIndex = 2;
			secondValueLabel.Text = StringTable.StringTable.GetString2(787174);
			firstTickLabel.AutoSize = true;
			firstTickLabel.Font = new Font(StringTable.StringTable.GetString2(787180), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			firstTickLabel.Location = new Point(15, 25);
			firstTickLabel.Name = StringTable.StringTable.GetString2(787224);
			firstTickLabel.Size = new Size(9, 13);
			firstTickLabel.TabIndex = 1;
			firstTickLabel.Text = StringTable.StringTable.GetString2(787264);
			firstTickLabel.Visible = false;
			firstValueLabel.AutoSize = true;
			firstValueLabel.Font = new Font(StringTable.StringTable.GetString2(787270), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			firstValueLabel.Location = new Point(13, 12);
			firstValueLabel.Name = StringTable.StringTable.GetString2(787314);
			firstValueLabel.Size = new Size(13, 13);
			firstValueLabel.TabIndex = 0;
			firstValueLabel.Text = StringTable.StringTable.GetString2(787352);
			backgroundPanel.CanvasColor = Color.Transparent;
			backgroundPanel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			backgroundPanel.Controls.Add(zoomInPicture);
			backgroundPanel.Controls.Add(zoomOutPicture);
			backgroundPanel.Controls.Add(outerDropMarker);
			backgroundPanel.Controls.Add(noteLabel);
			backgroundPanel.Controls.Add(stepLabel);
			backgroundPanel.Controls.Add(gradePicture);
			backgroundPanel.Controls.Add(okLabel);
			backgroundPanel.Controls.Add(titleLabel);
			backgroundPanel.Controls.Add(smallLeakPicture);
			backgroundPanel.Controls.Add(progressBar);
			backgroundPanel.Controls.Add(leakPicture);
			backgroundPanel.Controls.Add(valuePanel);
			backgroundPanel.Controls.Add(rangePanel);
			backgroundPanel.Dock = DockStyle.Fill;
			backgroundPanel.Location = new Point(0, 0);
			backgroundPanel.Name = StringTable.StringTable.GetString2(787358);
			backgroundPanel.Size = new Size(865, 103);
			backgroundPanel.Style.Alignment = StringAlignment.Center;
			backgroundPanel.Style.BackColor1.Color = Color.WhiteSmoke;
			backgroundPanel.Style.BackColor2.Color = Color.LightGray;
			backgroundPanel.Style.BorderColor.Color = Color.Black;
			backgroundPanel.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			backgroundPanel.Style.GradientAngle = 90;
			backgroundPanel.TabIndex = 45;
			backgroundPanel.Paint += OnBackgroundPanelPaint;
			noteLabel.AutoSize = true;
			noteLabel.Font = new Font(StringTable.StringTable.GetString2(787378), 7.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			noteLabel.Location = new Point(55, 84);
			noteLabel.Name = StringTable.StringTable.GetString2(787422);
			noteLabel.Size = new Size(28, 13);
			noteLabel.TabIndex = 45;
			noteLabel.Text = StringTable.StringTable.GetString2(787466);
			noteLabel.Visible = false;
			stepLabel.BackColor = Color.Transparent;
			stepLabel.Font = new Font(StringTable.StringTable.GetString2(787478), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			stepLabel.Location = new Point(733, 45);
			stepLabel.Name = StringTable.StringTable.GetString2(787522);
			stepLabel.Size = new Size(41, 13);
			stepLabel.TabIndex = 52;
			stepLabel.Text = StringTable.StringTable.GetString2(787546);
			stepLabel.TextAlign = ContentAlignment.MiddleCenter;
			okLabel.AutoSize = true;
			okLabel.BackColor = Color.LimeGreen;
			okLabel.Font = new Font(StringTable.StringTable.GetString2(787554), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			okLabel.Location = new Point(826, 46);
			okLabel.Name = StringTable.StringTable.GetString2(787598);
			okLabel.Size = new Size(25, 13);
			okLabel.TabIndex = 50;
			okLabel.Text = StringTable.StringTable.GetString2(787618);
			okLabel.TextAlign = ContentAlignment.MiddleCenter;
			okLabel.Visible = false;
			rangePanel.BackColor = Color.Transparent;
			rangePanel.Location = new Point(103, 65);
			rangePanel.Name = StringTable.StringTable.GetString2(787626);
			rangePanel.Size = new Size(445, 32);
			rangePanel.TabIndex = 53;
			rangePanel.Paint += OnRangePanelPaint;
			rangePanel.MouseMove += OnRangePanelMouseMove;
			dropToolTip.ToolTipTitle = StringTable.StringTable.GetString2(787662);
			rangeToolTip.AutomaticDelay = 0;
			zoomInPicture.BackColor = Color.Transparent;
			zoomInPicture.Image = Resources.zoomIn;
			zoomInPicture.InitialImage = (Image)componentResourceManager.GetObject(StringTable.StringTable.GetString2(787686));
			zoomInPicture.Location = new Point(23, 86);
			zoomInPicture.Name = StringTable.StringTable.GetString2(787732);
			zoomInPicture.Size = new Size(14, 15);
			zoomInPicture.SizeMode = PictureBoxSizeMode.AutoSize;
			zoomInPicture.TabIndex = 56;
			zoomInPicture.TabStop = false;
			zoomInPicture.Visible = false;
			zoomInPicture.Click += OnZoomInClick;
			zoomInPicture.MouseEnter += OnZoomMouseEnter;
			zoomInPicture.MouseLeave += OnZoomMouseLeave;
			zoomOutPicture.BackColor = Color.Transparent;
			zoomOutPicture.Image = Resources.zoomOut;
			zoomOutPicture.InitialImage = (Image)componentResourceManager.GetObject(StringTable.StringTable.GetString2(787752));
			zoomOutPicture.Location = new Point(4, 86);
			zoomOutPicture.Name = StringTable.StringTable.GetString2(787800);
			zoomOutPicture.Size = new Size(14, 15);
			zoomOutPicture.SizeMode = PictureBoxSizeMode.AutoSize;
			zoomOutPicture.TabIndex = 55;
			zoomOutPicture.TabStop = false;
			zoomOutPicture.Visible = false;
			zoomOutPicture.Click += OnZoomOutClick;
			zoomOutPicture.MouseEnter += OnZoomMouseEnter;
			zoomOutPicture.MouseLeave += OnZoomMouseLeave;
			outerDropMarker.BackColor = Color.Transparent;
			outerDropMarker.Controls.Add(outerDropValueLabel);
			outerDropMarker.Image = Resources.water1_drop_small;
			outerDropMarker.InitialImage = (Image)componentResourceManager.GetObject(StringTable.StringTable.GetString2(787822));
			outerDropMarker.Location = new Point(569, 42);
			outerDropMarker.Name = StringTable.StringTable.GetString2(787866);
			outerDropMarker.Size = new Size(28, 23);
			outerDropMarker.SizeMode = PictureBoxSizeMode.StretchImage;
			outerDropMarker.TabIndex = 54;
			outerDropMarker.TabStop = false;
			outerDropMarker.Visible = false;
			outerDropValueLabel.Font = new Font(StringTable.StringTable.GetString2(787884), 6.5f, FontStyle.Bold, GraphicsUnit.Point, 0);
			outerDropValueLabel.Location = new Point(0, 8);
			outerDropValueLabel.Name = StringTable.StringTable.GetString2(787928);
			outerDropValueLabel.Size = new Size(27, 15);
			outerDropValueLabel.TabIndex = 50;
			outerDropValueLabel.Text = StringTable.StringTable.GetString2(787956);
			outerDropValueLabel.TextAlign = ContentAlignment.MiddleCenter;
			dropToolTip.SetToolTip(outerDropValueLabel, StringTable.StringTable.GetString2(787964));
			gradePicture.BackColor = Color.Transparent;
			gradePicture.Image = Resources.grade_circled_f_pt_res;
			gradePicture.InitialImage = (Image)componentResourceManager.GetObject(StringTable.StringTable.GetString2(787972));
			gradePicture.Location = new Point(618, 24);
			gradePicture.Name = StringTable.StringTable.GetString2(788016);
			gradePicture.Size = new Size(60, 50);
			gradePicture.SizeMode = PictureBoxSizeMode.StretchImage;
			gradePicture.TabIndex = 51;
			gradePicture.TabStop = false;
			smallLeakPicture.BackColor = Color.Transparent;
			smallLeakPicture.Image = Resources.smallDrop;
			smallLeakPicture.InitialImage = (Image)componentResourceManager.GetObject(StringTable.StringTable.GetString2(788034));
			smallLeakPicture.Location = new Point(832, 45);
			smallLeakPicture.Name = StringTable.StringTable.GetString2(788088);
			smallLeakPicture.Size = new Size(11, 13);
			smallLeakPicture.TabIndex = 44;
			smallLeakPicture.TabStop = false;
			smallLeakPicture.Visible = false;
			dropMarker.BackColor = Color.Transparent;
			dropMarker.Controls.Add(dropValueLabel);
			dropMarker.Image = Resources.water1_drop_small;
			dropMarker.InitialImage = (Image)componentResourceManager.GetObject(StringTable.StringTable.GetString2(788116));
			dropMarker.Location = new Point(34, 0);
			dropMarker.Name = StringTable.StringTable.GetString2(788158);
			dropMarker.Size = new Size(28, 23);
			dropMarker.SizeMode = PictureBoxSizeMode.StretchImage;
			dropMarker.TabIndex = 49;
			dropMarker.TabStop = false;
			dropMarker.Visible = false;
			dropMarker.Click += OnDropMarkerClick;
			dropValueLabel.Font = new Font(StringTable.StringTable.GetString2(788174), 6.5f, FontStyle.Bold, GraphicsUnit.Point, 0);
			dropValueLabel.Location = new Point(0, 8);
			dropValueLabel.Name = StringTable.StringTable.GetString2(788218);
			dropValueLabel.Size = new Size(27, 15);
			dropValueLabel.TabIndex = 50;
			dropValueLabel.Text = StringTable.StringTable.GetString2(788244);
			dropValueLabel.TextAlign = ContentAlignment.MiddleCenter;
			dropToolTip.SetToolTip(dropValueLabel, StringTable.StringTable.GetString2(788252));
			leakPicture.BackColor = Color.Transparent;
			leakPicture.Image = Resources.drop;
			leakPicture.InitialImage = (Image)componentResourceManager.GetObject(StringTable.StringTable.GetString2(788260));
			leakPicture.Location = new Point(830, 42);
			leakPicture.Name = StringTable.StringTable.GetString2(788304);
			leakPicture.Size = new Size(16, 19);
			leakPicture.TabIndex = 43;
			leakPicture.TabStop = false;
			leakPicture.Visible = false;
			base.AutoScaleMode = AutoScaleMode.None;
			BackColor = Color.FromArgb(253, 254, 255);
			base.Controls.Add(backgroundPanel);
			base.Controls.Add(bottomSplitter);
			base.Name = StringTable.StringTable.GetString2(788322);
			base.Size = new Size(865, 104);
			base.Paint += OnControlPaint;
			base.MouseLeave += OnControlMouseLeave;
			progressBar.ResumeLayout(false);
			progressBar.PerformLayout();
			valuePanel.ResumeLayout(false);
			valuePanel.PerformLayout();
			backgroundPanel.ResumeLayout(false);
			backgroundPanel.PerformLayout();
			((ISupportInitialize)zoomInPicture).EndInit();
			((ISupportInitialize)zoomOutPicture).EndInit();
			((ISupportInitialize)outerDropMarker).EndInit();
			outerDropMarker.ResumeLayout(false);
			((ISupportInitialize)gradePicture).EndInit();
			((ISupportInitialize)smallLeakPicture).EndInit();
			((ISupportInitialize)dropMarker).EndInit();
			dropMarker.ResumeLayout(false);
			((ISupportInitialize)leakPicture).EndInit();
			ResumeLayout(false);
		}
	}
}
