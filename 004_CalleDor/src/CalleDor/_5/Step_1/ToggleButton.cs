/*
 * Two-segment on/off switch: a split container with a fixed splitter holds an "On" panel and an
 * "Off" panel, both built in InitializeComponent. While IsEnabled is true, clicking a panel sets
 * the nullable ToggleButtonState and then raises ClickOn or ClickOff. The state setter repaints
 * both panels' gradients and raises StateChanged only when the value actually changes. A null
 * state shows both panels in the inactive style.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace CalleDor._5.Step_1
{
	public class ToggleButton : UserControl
	{
		private Color activeBottomColor;

		private Color activeTopColor;

		private Color inactiveBottomColor;

		private Color inactiveTopColor;

		/// <summary>
		/// Null means neither side is selected; it starts null, so both panels show the designer's
		/// inactive gray-to-black gradient.
		/// </summary>
		private bool? toggleButtonState;

		private bool isEnabled;

		private IContainer components;

		private PanelEx offPanel;

		private PanelEx onPanel;

		private SplitContainer splitContainer;

		public event EventHandler ClickOn;

		public event EventHandler ClickOff;

		public event EventHandler StateChanged;

		public ToggleButton()
		{
			activeBottomColor = Color.Black;
			activeTopColor = Color.LightGray;
			inactiveBottomColor = Color.Black;
			inactiveTopColor = Color.Gray;
			isEnabled = true;
			InitializeComponent();
		}

		public bool? ToggleButtonState
		{
			get
			{
				return toggleButtonState;
			}
			set
			{
				// Assigning the current value returns early, so setting true twice raises
				// StateChanged once. Panels are repainted before the event, so handlers see the
				// updated look.
				if (toggleButtonState == value)
				{
					return;
				}
				toggleButtonState = value;
				UpdateAppearance();
				OnStateChanged();
			}
		}

		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Always)]
		public bool IsEnabled
		{
			get
			{
				return isEnabled;
			}
			set
			{
				// Only clicks check this flag; assigning ToggleButtonState in code still works
				// while it is false.
				isEnabled = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Always)]
		[Browsable(true)]
		public string Text1
		{
			get
			{
				return onPanel.Text;
			}
			set
			{
				onPanel.Text = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Always)]
		[Browsable(true)]
		public string Text2
		{
			get
			{
				return offPanel.Text;
			}
			set
			{
				offPanel.Text = value;
			}
		}

		/// <summary>
		/// true makes On active and Off inactive, false reverses them, and null makes both
		/// inactive.
		/// </summary>
		private void UpdateAppearance()
		{
			if (toggleButtonState.HasValue)
			{
				if (toggleButtonState.Value)
				{
					SetActiveStyle(onPanel);
					SetInactiveStyle(offPanel);
					return;
				}
				SetActiveStyle(offPanel);
				SetInactiveStyle(onPanel);
				return;
			}
			SetInactiveStyle(onPanel);
			SetInactiveStyle(offPanel);
		}

		private void SetActiveStyle(object target)
		{
			PanelEx panel = target as PanelEx;
			if (panel == null)
			{
				return;
			}
			panel.Style.BackColor1.Color = activeTopColor;
			panel.Style.BackColor2.Color = activeBottomColor;
		}

		private void SetInactiveStyle(object target)
		{
			PanelEx panel = target as PanelEx;
			if (panel == null)
			{
				return;
			}
			panel.Style.BackColor1.Color = inactiveTopColor;
			panel.Style.BackColor2.Color = inactiveBottomColor;
		}

		private void OnPanel_Click(object sender, EventArgs e)
		{
			if (!isEnabled)
			{
				return;
			}
			// The state is set first, so ClickOn handlers read the new value. A click on an
			// already-on panel still raises ClickOn, though not StateChanged.
			ToggleButtonState = true;
			EventHandler handler = ClickOn;
			if (handler != null)
			{
				handler(this, e);
			}
		}

		private void OffPanel_Click(object sender, EventArgs e)
		{
			if (!isEnabled)
			{
				return;
			}
			ToggleButtonState = false;
			EventHandler handler = ClickOff;
			if (handler != null)
			{
				handler(this, e);
			}
		}

		private void OnStateChanged()
		{
			EventHandler handler = StateChanged;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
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
			offPanel = new PanelEx();
			onPanel = new PanelEx();
			splitContainer = new SplitContainer();
			((ISupportInitialize)splitContainer).BeginInit();
			splitContainer.Panel1.SuspendLayout();
			splitContainer.Panel2.SuspendLayout();
			splitContainer.SuspendLayout();
			SuspendLayout();
			offPanel.AutoSize = true;
			offPanel.CanvasColor = SystemColors.Control;
			offPanel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			offPanel.Dock = DockStyle.Fill;
			offPanel.Location = new Point(0, 0);
			offPanel.Margin = new Padding(0);
			offPanel.Name = "labelX1";
			offPanel.Size = new Size(69, 23);
			offPanel.Style.Alignment = StringAlignment.Center;
			offPanel.Style.BackColor1.Color = Color.Gray;
			offPanel.Style.BackColor2.Color = Color.Black;
			offPanel.Style.BorderColor.Color = Color.Black;
			offPanel.Style.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			offPanel.Style.ForeColor.Color = Color.White;
			offPanel.Style.GradientAngle = 90;
			offPanel.StyleMouseOver.Alignment = StringAlignment.Center;
			offPanel.StyleMouseOver.ForeColor.Color = Color.Gainsboro;
			offPanel.TabIndex = 22;
			offPanel.Text = "Off";
			offPanel.Click += new EventHandler(OffPanel_Click);
			onPanel.AutoSize = true;
			onPanel.CanvasColor = SystemColors.Control;
			onPanel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			onPanel.Dock = DockStyle.Fill;
			onPanel.Location = new Point(0, 0);
			onPanel.Margin = new Padding(0);
			onPanel.Name = "labelX2";
			onPanel.Size = new Size(69, 23);
			onPanel.Style.Alignment = StringAlignment.Center;
			onPanel.Style.BackColor1.Color = Color.Gray;
			onPanel.Style.BackColor2.Color = Color.Black;
			onPanel.Style.BorderColor.Color = Color.Black;
			onPanel.Style.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			onPanel.Style.ForeColor.Color = Color.White;
			onPanel.Style.GradientAngle = 90;
			onPanel.StyleMouseOver.Alignment = StringAlignment.Center;
			onPanel.StyleMouseOver.ForeColor.Color = Color.Gainsboro;
			onPanel.TabIndex = 21;
			onPanel.Text = "On";
			onPanel.Click += new EventHandler(OnPanel_Click);
			splitContainer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			splitContainer.BackColor = Color.Black;
			splitContainer.IsSplitterFixed = true;
			splitContainer.Location = new Point(0, 0);
			splitContainer.Margin = new Padding(0);
			splitContainer.Name = "splitContainer1";
			splitContainer.Panel1.Controls.Add(onPanel);
			splitContainer.Panel1MinSize = 50;
			splitContainer.Panel2.Controls.Add(offPanel);
			splitContainer.Panel2MinSize = 50;
			splitContainer.Size = new Size(139, 23);
			splitContainer.SplitterDistance = 69;
			splitContainer.SplitterWidth = 1;
			splitContainer.TabIndex = 23;
			base.AutoScaleMode = AutoScaleMode.None;
			base.AutoSize = true;
			Controls.Add(splitContainer);
			Margin = new Padding(0);
			Name = "ToggleButton";
			Size = new Size(139, 23);
			splitContainer.Panel1.ResumeLayout(false);
			splitContainer.Panel1.PerformLayout();
			splitContainer.Panel2.ResumeLayout(false);
			splitContainer.Panel2.PerformLayout();
			((ISupportInitialize)splitContainer).EndInit();
			splitContainer.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
