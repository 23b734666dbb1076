/*
 * Implements an on/off switch drawn from two images. A click or SetIsOn starts a timer that moves
 * the slider picture two pixels per tick until it reaches an edge of the back picture. The stored
 * state changes only when the slide ends; then the tooltip is refreshed and SwitchChanged is
 * raised.
 */
namespace CalleDor._5.Step_1
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public class FR6MaxSwitch : LBUC
	{
		/// <summary>
		/// When set, the next finished slide skips SwitchChanged and clears this flag; the flag
		/// stays set if no handler is subscribed.
		/// </summary>
		internal bool suppressNextChange;

		private bool isOn;

		private bool slidingOn;

		private IContainer components;

		private PictureBox backPicture;

		private PictureBox sliderPicture;

		private Label onLabel;

		private Label offLabel;

		private Timer animationTimer;

		private ToolTip toolTip;

		public FR6MaxSwitch()
		{
			isOn = true;
			InitializeComponent();
			UpdateToolTip();
		}

		internal void SetTooltipsEnabled(bool enabled)
		{
			toolTip.Active = enabled;
		}

		public event EventHandler SwitchChanged;

		private void OnAnimationTimerTick(object sender, EventArgs e)
		{
			animationTimer.Tick -= OnAnimationTimerTick;
			// The first tick after Start comes after 500 ms; later ticks come every 25 ms.
			if (slidingOn && (sliderPicture.Right < backPicture.Width) || !slidingOn && (sliderPicture.Left > 0))
			{
				animationTimer.Interval = 25;
				sliderPicture.Location = new Point(sliderPicture.Location.X + (2 * (slidingOn ? 1 : -1)), sliderPicture.Location.Y);
				if (slidingOn)
				{
					// Starting from x 0, the slider reaches the off label at x 42 after 21 ticks.
					if (sliderPicture.Left >= offLabel.Left)
					{
						offLabel.Hide();
					}
				}
				else if (sliderPicture.Left <= offLabel.Left)
				{
					offLabel.Show();
				}
			}
			else
			{
				// Clicks take effect again only after the slide finishes.
				sliderPicture.Click += OnSliderClick;
				animationTimer.Stop();
				// Steps of 2 can overshoot, so the position is clamped: from 0 the slider stops at
				// x 54 (right edge 95) and is set back to 53.
				if (sliderPicture.Location.X < 0)
				{
					sliderPicture.Location = new Point(0, 0);
				}
				else if (sliderPicture.Location.X + sliderPicture.Width > backPicture.Width)
				{
					sliderPicture.Location = new Point(backPicture.Width - sliderPicture.Width, 0);
				}

				isOn = slidingOn;
				UpdateToolTip();
				Cursor = Cursors.WaitCursor;
				if (SwitchChanged != null)
				{
					if (!suppressNextChange)
					{
						SwitchChanged(this, null);
					}
					else
					{
						suppressNextChange = false;
					}
				}

				Cursor = Cursors.Default;
			}

			animationTimer.Tick += OnAnimationTimerTick;
		}

		internal bool GetIsOn()
		{
			return isOn;
		}

		internal void SetIsOn(bool value)
		{
			// During a slide, only the target is changed; otherwise the click logic is reused.
			if (animationTimer.Enabled)
			{
				slidingOn = value;
			}
			else if (value != GetIsOn())
			{
				OnSliderClick(null, null);
				UpdateToolTip();
			}
		}

		private void OnSliderClick(object sender, EventArgs e)
		{
			sliderPicture.Click -= OnSliderClick;
			// A slider at the left edge means the switch is off, so it moves right toward on.
			slidingOn = sliderPicture.Location.X == 0;
			if (slidingOn)
			{
				onLabel.Show();
			}

			animationTimer.Start();
		}

		private void OnSliderMouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
			OnMouseEnter(e);
		}

		private void OnSliderMouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		private void UpdateToolTip()
		{
			string text = StringTable.StringTable.GetString2(832322) + (GetIsOn() ? StringTable.StringTable.GetString2(832400) : StringTable.StringTable.GetString2(832386)) + StringTable.StringTable.GetString2(832422);
			toolTip.SetToolTip(sliderPicture, text);
		}

		private void OnLabelMouseEnter(object sender, EventArgs e)
		{
			OnMouseEnter(e);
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
			components = new Container();
			animationTimer = new Timer(components);
			backPicture = new PictureBox();
			sliderPicture = new PictureBox();
			onLabel = new Label();
			offLabel = new Label();
			toolTip = new ToolTip(components);
			((ISupportInitialize)backPicture).BeginInit();
			backPicture.SuspendLayout();
			((ISupportInitialize)sliderPicture).BeginInit();
			SuspendLayout();
			animationTimer.Interval = 500;
			animationTimer.Tick += OnAnimationTimerTick;
			backPicture.Controls.Add(sliderPicture);
			backPicture.Controls.Add(onLabel);
			backPicture.Controls.Add(offLabel);
			backPicture.Image = Properties.Resources.switch_back;
			backPicture.Location = new Point(0, 0);
			backPicture.Name = StringTable.StringTable.GetString2(832436);
			backPicture.Size = new Size(94, 27);
			backPicture.SizeMode = PictureBoxSizeMode.AutoSize;
			backPicture.TabIndex = 1;
			backPicture.TabStop = false;
			sliderPicture.BackColor = Color.Transparent;
			sliderPicture.Image = Properties.Resources.switch_slider1;
			sliderPicture.Location = new Point(53, 0);
			sliderPicture.Name = StringTable.StringTable.GetString2(832456);
			sliderPicture.Size = new Size(41, 27);
			sliderPicture.SizeMode = PictureBoxSizeMode.AutoSize;
			sliderPicture.TabIndex = 15;
			sliderPicture.TabStop = false;
			sliderPicture.MouseLeave += OnSliderMouseLeave;
			sliderPicture.Click += OnSliderClick;
			sliderPicture.MouseEnter += OnSliderMouseEnter;
			onLabel.AutoSize = false;
			onLabel.BackColor = Color.Transparent;
			onLabel.Font = new Font(StringTable.StringTable.GetString2(832488), 6.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			onLabel.ForeColor = SystemColors.ControlLightLight;
			onLabel.Location = new Point(7, 8);
			onLabel.Name = StringTable.StringTable.GetString2(832532);
			onLabel.Size = new Size(37, 12);
			onLabel.TabIndex = 15;
			onLabel.Text = StringTable.StringTable.GetString2(832560);
			onLabel.MouseEnter += OnLabelMouseEnter;
			offLabel.AutoSize = false;
			offLabel.BackColor = Color.Transparent;
			offLabel.Font = new Font(StringTable.StringTable.GetString2(832574), 6.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			offLabel.ForeColor = SystemColors.ControlLightLight;
			offLabel.Location = new Point(42, 8);
			offLabel.Name = StringTable.StringTable.GetString2(832618);
			offLabel.Size = new Size(50, 12);
			offLabel.TabIndex = 16;
			offLabel.Text = StringTable.StringTable.GetString2(832642);
			offLabel.Visible = false;
			offLabel.MouseEnter += OnLabelMouseEnter;
			base.AutoScaleMode = AutoScaleMode.None;
			base.Controls.Add(backPicture);
			base.Name = StringTable.StringTable.GetString2(832664);
			base.Size = new Size(94, 27);
			((ISupportInitialize)backPicture).EndInit();
			backPicture.ResumeLayout(false);
			backPicture.PerformLayout();
			((ISupportInitialize)sliderPicture).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
