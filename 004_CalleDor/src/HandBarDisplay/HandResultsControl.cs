/*
 * Shows a list of hand results as a vertical chart: each hand gets a tick mark beside a colour
 * bar, a name label on the left and a value label on the right. LoadHands or RequestRedraw stores
 * the request by setting needsRebuild and refreshing. The picture box's Paint then runs DrawChart,
 * which sorts the hands and draws the ticks on every paint. It rebuilds the labels and the bar's
 * colour list only on the first paint after that flag is set. Each label carries its HandResult in
 * Tag, and a click is passed on through ItemClicked. Three query methods read only the leading run
 * of hands whose BigBlindsWon is negative.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Categories;
using DataAccess;
using DesignSupport;
using CalleDor._5;

namespace HandBarDisplay
{
	internal class HandResultsControl : LBUC
	{
		/// <summary>
		/// Raised from a hand label's click, with that label as sender, so the handler can read the
		/// HandResult from its Tag.
		/// </summary>
		public event HandResultsControl.ItemClickedHandler ItemClicked;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal ColorBar.ColorBar GetColorBar()
		{
			return this.winningsColorBar;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public HandResultsControl()
		{
			// The list is created both before and after InitializeComponent, so hands is never
			// null when the first Paint arrives.
			this.hands = new List<HandResult>();
			this.InitializeComponent();
			this.hands = new List<HandResult>();
			this.winningsColorBar.BorderStyle = BorderStyle.None;
			this.winningsColorBar.Style = ColorBar.ColorBar.BarStyle.Gradient;
			this.winningsColorBar.Visible = false;
		}

		/// <summary>
		/// Any SeatPosition that matches no branch leaves the title as an empty string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void UpdateTitle(HandResult.SeatPosition e)
		{
			string text = "";
			if (e == HandResult.SeatPosition.Preflop)
			{
				text = "Preflop";
			}
			if (e == HandResult.SeatPosition.Flop)
			{
				text = "Flop";
			}
			if (e == HandResult.SeatPosition.Turn)
			{
				text = "Turn";
			}
			if (e == HandResult.SeatPosition.River)
			{
				text = "River";
			}
			if (e == HandResult.SeatPosition.Showdown)
			{
				text = "Showdown";
			}
			if (e == HandResult.SeatPosition.NonShowdown)
			{
				text = "Non-showdown";
			}
			this.incrementLabel.Text = text;
		}

		/// <summary>
		/// Builds at most five entries from the start of hands and stops at the first hand with
		/// BigBlindsWon &gt;= 0. For example, BigBlindsWon values -3, -1, 2 yield two entries.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal List<DatabaseQuery> BuildTopResults(int e)
		{
			List<DatabaseQuery> list = new List<DatabaseQuery>();
			for (int i = 0; i < this.hands.Count; i++)
			{
				if (this.hands[i].BigBlindsWon >= 0.0)
				{
					break;
				}
				DatabaseQuery item = new DatabaseQuery(this.hands[i].HandName)
				{
					Ratio = Math.Round((double)this.hands[i].NetAmountWon, 2),
					Count = this.hands[i].HandsPlayed,
					Offset = Math.Round(this.hands[i].BigBlindsWon, 1)
				};
				list.Add(item);
				if (list.Count == 5)
				{
					break;
				}
			}
			return list;
		}

		/// <summary>
		/// Returns NetAmountWon of the last hand in the leading run of negative BigBlindsWon. It
		/// returns 0 when the list is empty or the first hand is not negative.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal double GetLastNetAmountWon()
		{
			double num = 0.0;
			for (int i = 0; i < this.hands.Count; i++)
			{
				if (this.hands[i].BigBlindsWon >= 0.0)
				{
					break;
				}
				num = this.hands[i].NetAmountWon;
			}
			return num;
		}

		/// <summary>
		/// Gives the mean of the leading negative BigBlindsWon values scaled by 100. For example,
		/// -2 and -4 give -6 * 100 / 2 = -300, and no leading negatives give 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal double GetAverageRatio()
		{
			double num = 0.0;
			int num2 = 0;
			for (int i = 0; i < this.hands.Count; i++)
			{
				if (this.hands[i].BigBlindsWon >= 0.0)
				{
					break;
				}
				num += this.hands[i].BigBlindsWon;
				num2++;
			}
			return (num2 == 0) ? 0.0 : num * 100.0 / (double)num2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void LoadHands(HandResult.SeatPosition e, List<HandResult> allHands)
		{
			this.winningsColorBar.Value = 0;
			this.UpdateTitle(e);
			this.hands = allHands;
			this.incrementLabel.BringToFront();
			this.needsRebuild = true;
			base.Refresh();
			// The chart is drawn in the picture box's Paint; Mono's Refresh repaints no grandchild, so it is refreshed itself.
			this.milestoneImage.Refresh();
		}

		/// <summary>
		/// Runs on every Paint of the picture box. The labels and colours are rebuilt only when
		/// needsRebuild was set; otherwise only the tick lines are redrawn over the existing
		/// labels.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DrawChart(Graphics e)
		{
			this.winningsColorBar.BackColor = Color.FromKnownColor(KnownColor.ControlLight);
			this.winningsColorBar.BorderStyle = BorderStyle.None;
			// Drawing goes on only when DesignModeFilters.IsDesignMode reports true for this
			// control.
			if (!DesignModeFilters.IsDesignMode(this))
			{
				return;
			}
			bool flag = this.needsRebuild;
			this.needsRebuild = false;
			bool flag2 = true;
			// Removes each label added by an earlier rebuild, one per pass, and keeps the title
			// label. The scan restarts after each RemoveAt because removal shifts the indices.
			while (flag && flag2)
			{
				flag2 = false;
				for (int i = 0; i < this.milestoneImage.Controls.Count; i++)
				{
					Control control = this.milestoneImage.Controls[i];
					if (control is Label && !control.Name.Equals("m_BBIncrementLabel"))
					{
						this.milestoneImage.Controls.RemoveAt(i);
						control.Dispose();
						flag2 = true;
						break;
					}
				}
			}
			// Ticks are 9 pixels long: the left tick ends at the bar's left edge and the right
			// tick starts at its right edge.
			int width = 9;
			int num = this.winningsColorBar.Location.X - width;
			int num2 = this.winningsColorBar.Location.X + this.winningsColorBar.Size.Width + width;
			int num3 = 20;
			Pen pen = new Pen(Brushes.Black, 2f);
			Font font = this.normalFont;
			if (flag)
			{
				this.milestoneImage.BorderStyle = BorderStyle.None;
				if (this.hands.Count > 0)
				{
					this.winningsColorBar.ColorList = new List<Color>();
					this.winningsColorBar.Visible = true;
				}
				else
				{
					this.winningsColorBar.ColorList = null;
					this.winningsColorBar.Visible = false;
				}
			}
			if (this.hands.Count != 1)
			{
				// Spreads the hands over the bar height less 24 pixels. For example, 585 and six
				// hands give 561 / 5 = 112 pixels per step by integer division.
				num3 = (this.winningsColorBar.Height - 24) / (this.hands.Count - 1);
			}
			else
			{
				// With one hand, the spacing comes from the other bar's height: (221 - 24) / 2 =
				// 98.
				num3 = (this.darkYellowBar.Height - 24) / 2;
			}
			// Placement starts 10 pixels above the bar's bottom and moves up by one step per hand,
			// so the first hand after sorting sits lowest.
			int num4 = this.winningsColorBar.Bottom - 10;
			this.hands = HandResult.Sort(this.hands);
			foreach (HandResult hand in this.hands)
			{
				// Works out big blinds per 100 hands; for example, 3 BigBlindsWon over 60 hands
				// gives 5. Zero hands played gives 0 and avoids dividing by zero.
				double num5 = (double)((hand.HandsPlayed == 0) ? 0 : Math.Round(hand.BigBlindsWon * 100.0 / hand.HandsPlayed, 2));
				double num6 = (double)(UCHeader.ShowBB100 ? num5 : Math.Round(hand.NetAmountWon, 2));
				// Bar colour by value: below 0 is red, 0 through 0.5 is yellow, and anything
				// higher is green.
				if (flag && num6 < 0.0)
				{
					this.winningsColorBar.ColorList.Add(Color.Red);
				}
				else if (flag && num6 >= 0.0 && num6 <= 0.5)
				{
					this.winningsColorBar.ColorList.Add(Color.Yellow);
				}
				else if (flag)
				{
					this.winningsColorBar.ColorList.Add(Color.Green);
				}
				e.DrawLine(pen, num, num4, num + width, num4);
				e.DrawLine(pen, num2 - width, num4, num2, num4);
				e.MeasureString(hand.HandName, font);
				if (flag)
				{
					Label label = new Label();
					label.Font = font;
					label.AutoSize = false;
					label.Text = hand.HandName;
					label.Size = new Size(this.winningsColorBar.Left - width, 14);
					// The label is 14 pixels high, so subtracting half its height centres it on
					// the tick's y.
					label.Location = new Point(num - 30, num4 - label.Height / 2);
					label.BackColor = Color.Transparent;
					label.TextAlign = ContentAlignment.MiddleCenter;
					e.MeasureString(num5.ToString(), font);
					Label label2 = new Label();
					label2.BackColor = Color.Transparent;
					label2.Font = font;
					label2.AutoSize = false;
					label2.Text = (UCHeader.ShowBB100 ? num5.ToString() : Math.Round(hand.NetAmountWon, 2).ToString());
					label2.Location = new Point(num2, num4 - label.Height / 2);
					// The tooltip shows bb/100 to one decimal, or NetAmountWon divided by 100
					// using a format string read from the string table.
					this.toolTip.SetToolTip(label2, UCHeader.ShowBB100 ? Math.Round(num5, 1).ToString() + "bb/100 Hands Played" : Math.Round(hand.NetAmountWon / 100f, 2).ToString(StringTable.StringTable.GetString2(6686)));
					if (num6 < 0.0)
					{
						label.ForeColor = (label2.ForeColor = Color.Red);
					}
					else if (num6 >= 0.0 && num6 <= 0.5)
					{
						label.ForeColor = (label2.ForeColor = Color.Black);
					}
					else
					{
						label.ForeColor = (label2.ForeColor = Color.Green);
					}
					label2.Size = new Size(base.Width - this.winningsColorBar.Right - width, 14);
					label2.TextAlign = ContentAlignment.MiddleCenter;
					// Tag lets the click handler and ItemClicked subscribers find which hand a
					// label stands for.
					label.Tag = hand;
					label2.Tag = hand;
					label.MouseEnter += this.Label_MouseEnter;
					label.MouseLeave += this.Label_MouseLeave;
					label2.MouseEnter += this.Label_MouseEnter;
					label2.MouseLeave += this.Label_MouseLeave;
					label.MouseClick += this.Label_MouseClick;
					label2.MouseClick += this.Label_MouseClick;
					this.milestoneImage.Controls.Add(label);
					this.milestoneImage.Controls.Add(label2);
				}
				num4 -= num3;
			}
			if (flag)
			{
				// Filling the bar to its maximum shows the whole colour list as the gradient.
				this.winningsColorBar.Value = 100;
				this.winningsColorBar.Smoothness = 4;
			}
			// Only the pen is disposed here; normalFont is shared with the labels and is released
			// in Dispose.
			pen.Dispose();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Label_MouseLeave(object e, EventArgs h)
		{
			base.Cursor = Cursors.Default;
			(e as Label).Font = this.normalFont;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Label_MouseEnter(object e, EventArgs h)
		{
			base.Cursor = Cursors.Hand;
			(e as Label).Font = this.hoverFont;
		}

		/// <summary>
		/// Exceptions from DrawChart are caught and dropped, so they do not leave the Paint event.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void MilestoneImage_Paint(object e, PaintEventArgs h)
		{
			try
			{
				this.DrawChart(h.Graphics);
			}
			catch (Exception)
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void WinningsColorBar_Load(object e, EventArgs h)
		{
		}

		/// <summary>
		/// Raises this control's own Click first, then ItemClicked with the label as sender.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Label_MouseClick(object e, MouseEventArgs h)
		{
			base.OnClick(h);
			this.ItemClicked(e, h);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void MilestoneImage_Click(object e, EventArgs h)
		{
			base.OnClick(h);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void WinningsColorBar_Click(object e, EventArgs h)
		{
			base.OnClick(h);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void IncrementLabel_Click(object e, EventArgs h)
		{
			base.OnClick(h);
		}

		/// <summary>
		/// Needed after the hand list or the ShowBB100 setting changes, so the next draw rebuilds
		/// labels and colours.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void RequestRedraw()
		{
			this.needsRebuild = true;
			base.Refresh();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool e)
		{
			if (e && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(e);
			// The fonts are disposed after base.Dispose, which disposes the child labels that
			// still refer to them.
			if (e)
			{
				this.normalFont.Dispose();
				this.hoverFont.Dispose();
			}
		}

		/// <summary>
		/// The panel fills the control and holds the colour bar and the picture box. The picture
		/// box holds the title label, whose name DrawChart spares when it clears labels. The second
		/// bar is never placed in a container; only its height is read.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.components = new Container();
			this.darkYellowBar = new ColorBar.ColorBar();
			this.incrementPanel = new Panel();
			this.winningsColorBar = new ColorBar.ColorBar();
			this.milestoneImage = new PictureBox();
			this.incrementLabel = new Label();
			this.toolTip = new ToolTip(this.components);
			this.incrementPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.milestoneImage).BeginInit();
			this.milestoneImage.SuspendLayout();
			base.SuspendLayout();
			this.darkYellowBar.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
			this.darkYellowBar.BorderStyle = BorderStyle.Fixed3D;
			this.darkYellowBar.ColorList = null;
			this.darkYellowBar.HeightThickness = 0.2f;
			this.darkYellowBar.Location = new Point(49, 0);
			this.darkYellowBar.Maximum = 100;
			this.darkYellowBar.Minimum = 0;
			this.darkYellowBar.Name = "m_DarkDarkYellowBar";
			this.darkYellowBar.Orientation = ColorBar.ColorBar.enumOrientation.Vertical;
			this.darkYellowBar.Reversed = false;
			this.darkYellowBar.Size = new Size(13, 221);
			this.darkYellowBar.Smoothness = 0;
			this.darkYellowBar.Style = ColorBar.ColorBar.BarStyle.Solid;
			this.darkYellowBar.TabIndex = 0;
			this.darkYellowBar.Value = 0;
			this.darkYellowBar.WidthThickness = 0.2f;
			this.incrementPanel.Controls.Add(this.winningsColorBar);
			this.incrementPanel.Controls.Add(this.milestoneImage);
			this.incrementPanel.Dock = DockStyle.Fill;
			this.incrementPanel.Location = new Point(0, 0);
			this.incrementPanel.Name = "m_BBIncrement";
			this.incrementPanel.Size = new Size(96, 654);
			this.incrementPanel.TabIndex = 4;
			this.winningsColorBar.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
			this.winningsColorBar.BackColor = SystemColors.ControlLight;
			this.winningsColorBar.BackgroundImageLayout = ImageLayout.Stretch;
			this.winningsColorBar.BorderStyle = BorderStyle.Fixed3D;
			this.winningsColorBar.ColorList = null;
			this.winningsColorBar.HeightThickness = 0.1f;
			this.winningsColorBar.Location = new Point(41, 16);
			this.winningsColorBar.Maximum = 100;
			this.winningsColorBar.Minimum = 0;
			this.winningsColorBar.Name = "m_WinningsColorBar";
			this.winningsColorBar.Orientation = ColorBar.ColorBar.enumOrientation.Vertical;
			this.winningsColorBar.Reversed = false;
			this.winningsColorBar.Size = new Size(14, 585);
			this.winningsColorBar.Smoothness = 0;
			this.winningsColorBar.Style = ColorBar.ColorBar.BarStyle.Gradient;
			this.winningsColorBar.TabIndex = 5;
			this.winningsColorBar.Value = 0;
			this.winningsColorBar.WidthThickness = 0.1f;
			this.winningsColorBar.Load += this.WinningsColorBar_Load;
			this.winningsColorBar.Click += this.WinningsColorBar_Click;
			this.milestoneImage.Controls.Add(this.incrementLabel);
			this.milestoneImage.Dock = DockStyle.Fill;
			this.milestoneImage.Image = global::CalleDor._5.Properties.Resources.thermFinal;
			this.milestoneImage.Location = new Point(0, 0);
			this.milestoneImage.Name = "m_MilestoneImage";
			this.milestoneImage.Size = new Size(96, 654);
			this.milestoneImage.SizeMode = PictureBoxSizeMode.StretchImage;
			this.milestoneImage.TabIndex = 5;
			this.milestoneImage.TabStop = false;
			this.milestoneImage.Click += this.MilestoneImage_Click;
			this.milestoneImage.Paint += this.MilestoneImage_Paint;
			this.incrementLabel.BackColor = Color.Transparent;
			this.incrementLabel.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.incrementLabel.Location = new Point(21, 597);
			this.incrementLabel.Name = "m_BBIncrementLabel";
			this.incrementLabel.Size = new Size(54, 47);
			this.incrementLabel.TabIndex = 4;
			this.incrementLabel.Text = "BB Increment";
			this.incrementLabel.TextAlign = ContentAlignment.MiddleCenter;
			this.incrementLabel.Click += this.IncrementLabel_Click;
			base.AutoScaleMode = AutoScaleMode.None;
			base.Controls.Add(this.incrementPanel);
			base.Name = "PFTChart";
			base.Size = new Size(96, 654);
			this.incrementPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.milestoneImage).EndInit();
			this.milestoneImage.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		private List<HandResult> hands;

		/// <summary>
		/// Set by LoadHands and RequestRedraw, and cleared by the next DrawChart.
		/// </summary>
		private bool needsRebuild;

		private global::System.ComponentModel.IContainer components;

		private ColorBar.ColorBar darkYellowBar;

		private Panel incrementPanel;

		private Label incrementLabel;

		private PictureBox milestoneImage;

		private ColorBar.ColorBar winningsColorBar;

		private ToolTip toolTip;

		/// <summary>
		/// Used for the hand labels, and swapped with hoverFont while the pointer is over a label.
		/// </summary>
		private readonly Font normalFont = new Font(FontFamily.GenericSansSerif, 7f, FontStyle.Bold);

		private readonly Font hoverFont = new Font(FontFamily.GenericSansSerif, 9f, FontStyle.Bold);

		public delegate void ItemClickedHandler(object sender, EventArgs e);
	}
}
