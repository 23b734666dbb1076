using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CalleDor._5.Utils;
using Bucket = LeakTracking.Leak.Bucket;

namespace CalleDor._5.Step_1 {
	public partial class LeakStatusPanel {
		/// <summary>
		/// Raised when user clicks a leak panel that has hands; the sender is the leak type
		/// </summary>
		internal event EventHandler PanelActivated;
		/// <summary>
		/// Raised when user clicks the recent big pots panel
		/// </summary>
		internal event EventHandler RecentPotClicked;

		public static Color BigRecentPotColor = Color.White;
		private int numberOfHandsWithRecentBigPots;

		private readonly Dictionary<Bucket, int> countLabels = new Dictionary<Bucket, int>();

		/// <summary>
		/// Constructor
		/// </summary>
		internal LeakStatusPanel() {
			this.InitializeComponent();
			this.InitLabels();
			this.InitDataBindings();

			var controls = new System.Windows.Forms.Control[]
				{
					this.big_recent_pot_button, this.caller_leaks_button, this.inefficient_button,
					this.bb_defense_button, this.BigLeaksPanel, this.small_raise_button, this.nolose_button
				};
			LayoutHelper.ScaleControls(CalleDor.Shell.Mainf.GetDpiScale(), controls);
		}

		private void InitLabels() {
			this.countLabels.Add(Bucket.BigLeaks, 0);
			this.countLabels.Add(Bucket.SmallRaises, 0);
			this.countLabels.Add(Bucket.CallerLeaks, 0);
			this.countLabels.Add(Bucket.NoLose, 0);
			this.countLabels.Add(Bucket.InefficientlyPlayed, 0);
			this.countLabels.Add(Bucket.BigBlindDefenseLeaks, 0);
		}

		private void InitDataBindings() {
			var path = ReflectionHelper.GetPath<PanelEx>(item => item.Text);

			var textBinding =
				new Binding(path, this,
				            ReflectionHelper.GetPath<LeakStatusPanel>(item => item.NumberOfHandsWithRecentBigPots), true);

			textBinding.Format += (s, e) => e.Value = string.Format(Properties.Resources.Common_Panel_RecentBitPotsWithNumber,
			                                                        Properties.Resources.Common_Panel_RecentBigPots, e.Value);

			this.big_recent_pot_button.DataBindings.Add(textBinding);
		}

		[System.ComponentModel.Bindable(true)]
		public int NumberOfHandsWithRecentBigPots {
			get { return this.numberOfHandsWithRecentBigPots; }
			set {
				if (this.numberOfHandsWithRecentBigPots == value) {
					return;
				}
				this.numberOfHandsWithRecentBigPots = value;
				if (this.numberOfHandsWithRecentBigPots > 0) {
					this.SetActiveState();
				}
				else {
					this.SetInactiveState();
				}
				this.RaisePropertyChanged(() => this.NumberOfHandsWithRecentBigPots);
			}
		}

		private void SetInactiveState() {
			this.big_recent_pot_button.Enabled = false;
			this.big_recent_pot_button.Style.ForeColor.Color = this.big_recent_pot_button.StyleMouseOver.ForeColor.Color = Color.Gray;
		}

		private void SetActiveState() {
			this.big_recent_pot_button.Enabled = true;
			this.big_recent_pot_button.Style.ForeColor.Color = Color.White;
			this.big_recent_pot_button.StyleMouseOver.ForeColor.Color = Color.FromArgb(255, 192, 192);
		}

		internal Bucket GetPanelSlot(PanelEx panel) {
			if (panel == this.BigLeaksPanel) {
				return Bucket.BigLeaks;
			}
			if (panel == this.caller_leaks_button) {
				return Bucket.CallerLeaks;
			}
			if (panel == this.nolose_button) {
				return Bucket.NoLose;
			}
			if (panel == this.inefficient_button) {
				return Bucket.InefficientlyPlayed;
			}
			if (panel == this.small_raise_button) {
				return Bucket.SmallRaises;
			}
			if (panel == this.bb_defense_button) {
				return Bucket.BigBlindDefenseLeaks;
			}
			return Bucket.BigLeaks;
		}

		private PanelEx GetLeakPanelByType(Bucket leakType) {
			switch (leakType) {
				case Bucket.BigLeaks:
					return this.BigLeaksPanel;
				case Bucket.CallerLeaks:
					return this.caller_leaks_button;
				case Bucket.NoLose:
					return this.nolose_button;
				case Bucket.InefficientlyPlayed:
					return this.inefficient_button;
				case Bucket.SmallRaises:
					return this.small_raise_button;
				case Bucket.BigBlindDefenseLeaks:
					return this.bb_defense_button;
				default:
					return this.BigLeaksPanel;
			}
		}

		internal static Color GetPanelColor(Bucket leakType) {
			switch (leakType) {
				case Bucket.BigLeaks:
					return Color.FromArgb(0, 40, 161);
				case Bucket.CallerLeaks:
					return Color.Red;
				case Bucket.NoLose:
					return Color.DarkRed;
				case Bucket.InefficientlyPlayed:
					return Color.Yellow;
				case Bucket.SmallRaises:
					return Color.DarkGoldenrod;
				case Bucket.BigBlindDefenseLeaks:
					return Color.Green;
				default:
					return Color.White;
			}
		}

		internal static string GetPanelLabel(Bucket leakType) {
			switch (leakType) {
				case Bucket.BigLeaks:
					return Properties.Resources.Common_Panel_BigLeaks;
				case Bucket.CallerLeaks:
					return Properties.Resources.Common_Panel_CallerLeaks;
				case Bucket.BigBlindDefenseLeaks:
					return Properties.Resources.Common_Panel_DefenseLeaks;
				case Bucket.InefficientlyPlayed:
					return Properties.Resources.Common_Panel_InefficientlyPlayedHands;
				case Bucket.NoLose:
					return Properties.Resources.Common_Panel_NoLose;
				case Bucket.SmallRaises:
					return Properties.Resources.Common_Panel_SmallRaises;
				default:
					return String.Empty;
			}
		}

		private void PanelPaint(object sender, PaintEventArgs e) {
			var panelColor = GetPanelColor(this.GetPanelSlot((PanelEx)sender));
			SelectedNodePanelPaint(e.Graphics, panelColor);
		}

		private void SelectedNodePanelPaint(object sender, PaintEventArgs e) {
			SelectedNodePanelPaint(e.Graphics, BigRecentPotColor);
		}

		private static void SelectedNodePanelPaint(Graphics g, Color color) {
			using (var brush = new SolidBrush(color)) {
				g.FillEllipse(brush, new Rectangle(9, 5, 10, 10));
			}
		}

		private void ListPanelClick(object sender, EventArgs e) {
			var panelEx = (PanelEx) sender;
			var leakType = this.GetPanelSlot(panelEx);
			if (this.countLabels[leakType] == 0) {
				return;
			}
			if (this.PanelActivated != null) {
				this.PanelActivated(this.GetPanelSlot((PanelEx)sender), e);
			}
		}

		internal void UpdatePanelCount(Bucket leakType, int count) {
			var leakPanel = this.GetLeakPanelByType(leakType);
			leakPanel.Text = GetPanelLabel(leakType) + " (" + count.ToString() + ")";
			this.countLabels[leakType] = count;
			leakPanel.Style.ForeColor.Color = count == 0 ? Color.Gray : Color.White;
			leakPanel.StyleMouseOver.ForeColor.Color = count == 0 ? Color.Gray : GetPanelColor(leakType);
		}

		private void BigRecentPotClick(object sender, EventArgs e) {
			if (RecentPotClicked != null) {
				RecentPotClicked(this, EventArgs.Empty);
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (this.components != null)) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.BigLeaksPanel = new DevComponents.DotNetBar.PanelEx();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.caller_leaks_button = new DevComponents.DotNetBar.PanelEx();
			this.nolose_button = new DevComponents.DotNetBar.PanelEx();
			this.inefficient_button = new DevComponents.DotNetBar.PanelEx();
			this.small_raise_button = new DevComponents.DotNetBar.PanelEx();
			this.bb_defense_button = new DevComponents.DotNetBar.PanelEx();
			this.big_recent_pot_button = new DevComponents.DotNetBar.PanelEx();
			this.BigLeaksPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// BigLeaksPanel
			// 
			this.BigLeaksPanel.CanvasColor = System.Drawing.SystemColors.Control;
			this.BigLeaksPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.BigLeaksPanel.Controls.Add(this.splitter1);
			this.BigLeaksPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.BigLeaksPanel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BigLeaksPanel.Location = new System.Drawing.Point(0, 0);
			this.BigLeaksPanel.Margin = new System.Windows.Forms.Padding(0);
			this.BigLeaksPanel.Name = "BigLeaksPanel";
			this.BigLeaksPanel.Size = new System.Drawing.Size(150, 20);
			this.BigLeaksPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(64, 64, 64);
			this.BigLeaksPanel.Style.BackColor2.Color = System.Drawing.Color.Black;
			this.BigLeaksPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.BigLeaksPanel.Style.BorderColor.Color = System.Drawing.Color.DimGray;
			this.BigLeaksPanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
			this.BigLeaksPanel.Style.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.BigLeaksPanel.Style.ForeColor.Color = System.Drawing.Color.White;
			this.BigLeaksPanel.Style.GradientAngle = 90;
			this.BigLeaksPanel.Style.MarginLeft = 30;
			this.BigLeaksPanel.TabIndex = 5;
			this.BigLeaksPanel.Text = "Big Leaks (0)";
			this.BigLeaksPanel.Click += new System.EventHandler(this.ListPanelClick);
			this.BigLeaksPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.PanelPaint);
			// 
			// splitter1
			// 
			this.splitter1.BackColor = System.Drawing.Color.DimGray;
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter1.Location = new System.Drawing.Point(0, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(150, 1);
			this.splitter1.TabIndex = 0;
			this.splitter1.TabStop = false;
			// 
			// caller_leaks_button
			// 
			this.caller_leaks_button.CanvasColor = System.Drawing.SystemColors.Control;
			this.caller_leaks_button.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.caller_leaks_button.Dock = System.Windows.Forms.DockStyle.Top;
			this.caller_leaks_button.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.caller_leaks_button.Location = new System.Drawing.Point(0, 20);
			this.caller_leaks_button.Margin = new System.Windows.Forms.Padding(0);
			this.caller_leaks_button.Name = "caller_leaks_button";
			this.caller_leaks_button.Size = new System.Drawing.Size(150, 20);
			this.caller_leaks_button.Style.BackColor1.Color = System.Drawing.Color.FromArgb(64, 64, 64);
			this.caller_leaks_button.Style.BackColor2.Color = System.Drawing.Color.Black;
			this.caller_leaks_button.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.caller_leaks_button.Style.BorderColor.Color = System.Drawing.Color.DimGray;
			this.caller_leaks_button.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
			this.caller_leaks_button.Style.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.caller_leaks_button.Style.ForeColor.Color = System.Drawing.Color.White;
			this.caller_leaks_button.Style.GradientAngle = 90;
			this.caller_leaks_button.Style.MarginLeft = 30;
			this.caller_leaks_button.TabIndex = 6;
			this.caller_leaks_button.Text = "Caller Leaks (0)";
			this.caller_leaks_button.Click += new System.EventHandler(this.ListPanelClick);
			this.caller_leaks_button.Paint += new System.Windows.Forms.PaintEventHandler(this.PanelPaint);
			// 
			// nolose_button
			// 
			this.nolose_button.CanvasColor = System.Drawing.SystemColors.Control;
			this.nolose_button.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.nolose_button.Dock = System.Windows.Forms.DockStyle.Top;
			this.nolose_button.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nolose_button.Location = new System.Drawing.Point(0, 40);
			this.nolose_button.Margin = new System.Windows.Forms.Padding(0);
			this.nolose_button.Name = "nolose_button";
			this.nolose_button.Size = new System.Drawing.Size(150, 20);
			this.nolose_button.Style.BackColor1.Color = System.Drawing.Color.FromArgb(64, 64, 64);
			this.nolose_button.Style.BackColor2.Color = System.Drawing.Color.Black;
			this.nolose_button.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.nolose_button.Style.BorderColor.Color = System.Drawing.Color.DimGray;
			this.nolose_button.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
			this.nolose_button.Style.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nolose_button.Style.ForeColor.Color = System.Drawing.Color.White;
			this.nolose_button.Style.GradientAngle = 90;
			this.nolose_button.Style.MarginLeft = 30;
			this.nolose_button.TabIndex = 7;
			this.nolose_button.Text = "No Lose (0)";
			this.nolose_button.Click += new System.EventHandler(this.ListPanelClick);
			this.nolose_button.Paint += new System.Windows.Forms.PaintEventHandler(this.PanelPaint);
			// 
			// inefficient_button
			// 
			this.inefficient_button.CanvasColor = System.Drawing.SystemColors.Control;
			this.inefficient_button.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.inefficient_button.Dock = System.Windows.Forms.DockStyle.Top;
			this.inefficient_button.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.inefficient_button.Location = new System.Drawing.Point(0, 60);
			this.inefficient_button.Margin = new System.Windows.Forms.Padding(0);
			this.inefficient_button.Name = "inefficient_button";
			this.inefficient_button.Size = new System.Drawing.Size(150, 20);
			this.inefficient_button.Style.BackColor1.Color = System.Drawing.Color.FromArgb(64, 64, 64);
			this.inefficient_button.Style.BackColor2.Color = System.Drawing.Color.Black;
			this.inefficient_button.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.inefficient_button.Style.BorderColor.Color = System.Drawing.Color.DimGray;
			this.inefficient_button.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
			this.inefficient_button.Style.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.inefficient_button.Style.ForeColor.Color = System.Drawing.Color.White;
			this.inefficient_button.Style.GradientAngle = 90;
			this.inefficient_button.Style.MarginLeft = 30;
			this.inefficient_button.TabIndex = 8;
			this.inefficient_button.Text = "Inefficiently Played Hands (0)";
			this.inefficient_button.Click += new System.EventHandler(this.ListPanelClick);
			this.inefficient_button.Paint += new System.Windows.Forms.PaintEventHandler(this.PanelPaint);
			// 
			// small_raise_button
			// 
			this.small_raise_button.CanvasColor = System.Drawing.SystemColors.Control;
			this.small_raise_button.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.small_raise_button.Dock = System.Windows.Forms.DockStyle.Top;
			this.small_raise_button.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.small_raise_button.Location = new System.Drawing.Point(0, 80);
			this.small_raise_button.Margin = new System.Windows.Forms.Padding(0);
			this.small_raise_button.Name = "small_raise_button";
			this.small_raise_button.Size = new System.Drawing.Size(150, 20);
			this.small_raise_button.Style.BackColor1.Color = System.Drawing.Color.FromArgb(64, 64, 64);
			this.small_raise_button.Style.BackColor2.Color = System.Drawing.Color.Black;
			this.small_raise_button.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.small_raise_button.Style.BorderColor.Color = System.Drawing.Color.DimGray;
			this.small_raise_button.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
			this.small_raise_button.Style.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.small_raise_button.Style.ForeColor.Color = System.Drawing.Color.White;
			this.small_raise_button.Style.GradientAngle = 90;
			this.small_raise_button.Style.MarginLeft = 30;
			this.small_raise_button.TabIndex = 9;
			this.small_raise_button.Text = "Small Raises (0)";
			this.small_raise_button.Click += new System.EventHandler(this.ListPanelClick);
			this.small_raise_button.Paint += new System.Windows.Forms.PaintEventHandler(this.PanelPaint);
			// 
			// bb_defense_button
			// 
			this.bb_defense_button.CanvasColor = System.Drawing.SystemColors.Control;
			this.bb_defense_button.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.bb_defense_button.Dock = System.Windows.Forms.DockStyle.Top;
			this.bb_defense_button.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bb_defense_button.Location = new System.Drawing.Point(0, 100);
			this.bb_defense_button.Margin = new System.Windows.Forms.Padding(0);
			this.bb_defense_button.Name = "bb_defense_button";
			this.bb_defense_button.Size = new System.Drawing.Size(150, 20);
			this.bb_defense_button.Style.BackColor1.Color = System.Drawing.Color.FromArgb(64, 64, 64);
			this.bb_defense_button.Style.BackColor2.Color = System.Drawing.Color.Black;
			this.bb_defense_button.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.bb_defense_button.Style.BorderColor.Color = System.Drawing.Color.DimGray;
			this.bb_defense_button.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
			this.bb_defense_button.Style.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bb_defense_button.Style.ForeColor.Color = System.Drawing.Color.White;
			this.bb_defense_button.Style.GradientAngle = 90;
			this.bb_defense_button.Style.MarginLeft = 30;
			this.bb_defense_button.TabIndex = 10;
			this.bb_defense_button.Text = "Big Blind Defense Leaks (0)";
			this.bb_defense_button.Click += new System.EventHandler(this.ListPanelClick);
			this.bb_defense_button.Paint += new System.Windows.Forms.PaintEventHandler(this.PanelPaint);
			// 
			// big_recent_pot_button
			// 
			this.big_recent_pot_button.CanvasColor = System.Drawing.SystemColors.Control;
			this.big_recent_pot_button.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.big_recent_pot_button.Dock = System.Windows.Forms.DockStyle.Top;
			this.big_recent_pot_button.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.big_recent_pot_button.Location = new System.Drawing.Point(0, 120);
			this.big_recent_pot_button.Margin = new System.Windows.Forms.Padding(0);
			this.big_recent_pot_button.Name = "big_recent_pot_button";
			this.big_recent_pot_button.Size = new System.Drawing.Size(150, 20);
			this.big_recent_pot_button.Style.BackColor1.Color = System.Drawing.Color.FromArgb(64, 64, 64);
			this.big_recent_pot_button.Style.BackColor2.Color = System.Drawing.Color.Black;
			this.big_recent_pot_button.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.big_recent_pot_button.Style.BorderColor.Color = System.Drawing.Color.DimGray;
			this.big_recent_pot_button.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
			this.big_recent_pot_button.Style.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.big_recent_pot_button.Style.ForeColor.Color = System.Drawing.Color.White;
			this.big_recent_pot_button.Style.GradientAngle = 90;
			this.big_recent_pot_button.Style.MarginLeft = 30;
			this.big_recent_pot_button.StyleMouseOver.ForeColor.Color = System.Drawing.Color.FromArgb(255, 192, 192);
			this.big_recent_pot_button.TabIndex = 11;
			this.big_recent_pot_button.Text = "Big Recent Pots (0)";
			this.big_recent_pot_button.Click += new System.EventHandler(this.BigRecentPotClick);
			this.big_recent_pot_button.Paint += new System.Windows.Forms.PaintEventHandler(this.SelectedNodePanelPaint);
			// 
			// LeakStatusPanel
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Black;
			this.Controls.Add(this.big_recent_pot_button);
			this.Controls.Add(this.bb_defense_button);
			this.Controls.Add(this.small_raise_button);
			this.Controls.Add(this.inefficient_button);
			this.Controls.Add(this.nolose_button);
			this.Controls.Add(this.caller_leaks_button);
			this.Controls.Add(this.BigLeaksPanel);
			this.Name = "LeakStatusPanel";
			this.Size = new System.Drawing.Size(150, 140);
			this.BigLeaksPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private System.ComponentModel.IContainer components = null;
		private DevComponents.DotNetBar.PanelEx BigLeaksPanel;
		private DevComponents.DotNetBar.PanelEx caller_leaks_button;
		private DevComponents.DotNetBar.PanelEx nolose_button;
		private DevComponents.DotNetBar.PanelEx inefficient_button;
		private DevComponents.DotNetBar.PanelEx small_raise_button;
		private DevComponents.DotNetBar.PanelEx bb_defense_button;
		private System.Windows.Forms.Splitter splitter1;
		private DevComponents.DotNetBar.PanelEx big_recent_pot_button;
	}
}
