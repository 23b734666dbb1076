/*
 * A WinForms control drawn as a water drop that shows an integer count in a centered label,
 * highlights itself on hover or selection, and raises Clicked when the drop or its label is
 * clicked. Enter, leave and click events from the drop and from the label go to the same handlers.
 * Resizing and moving only take effect once normalLocation holds a non-empty point; until then the
 * drop keeps its designer size.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Threading;
using CalleDor._5.Properties;
using CalleDor._5;

namespace WaterDropWidgets
{
	internal class DropCounter : LBUC
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DropCounter()
		{
			Bootstrap.StartupPlaceholder.Prepare();
			normalSize = new System.Drawing.Size(26, 38);
			hoverSize = new System.Drawing.Size(32, 42);
			// Point.Empty here means "not placed yet": SetSelected and both mouse handlers skip
			// all resizing and moving while it stays empty.
			normalLocation = System.Drawing.Point.Empty;
			InitializeComponent();
			
		}

		public event EventHandler Clicked
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
				// Lock-free add: CompareExchange returns the handler it actually found, and the
				// loop repeats until no other thread swapped in a new list between the read and
				// the write.
				EventHandler eventHandler = this.clickedHandler;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange<EventHandler>(ref this.clickedHandler, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
				EventHandler eventHandler = this.clickedHandler;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange<EventHandler>(ref this.clickedHandler, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetToolTipActive(bool e)
		{
			toolTip.Active = e;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool e)
		{
			if (e && components != null)
			{
				components.Dispose();
			}
			base.Dispose(e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.components = new Container();
			this.countLabel = new Label();
			this.toolTip = new ToolTip(this.components);
			base.SuspendLayout();
			this.countLabel.BackColor = Color.Transparent;
			this.countLabel.Dock = DockStyle.Fill;
			this.countLabel.Font = new Font(StringTable.StringTable.GetString2(850280), 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.countLabel.Location = new Point(0, 0);
			this.countLabel.Name = StringTable.StringTable.GetString2(850324);
			this.countLabel.Padding = new Padding(0, 10, 0, 0);
			this.countLabel.Size = new global::System.Drawing.Size(26, 38);
			this.countLabel.TabIndex = 0;
			this.countLabel.Text = StringTable.StringTable.GetString2(850352);
			this.countLabel.TextAlign = ContentAlignment.MiddleCenter;
			this.countLabel.Click += this.OnDropClick;
			this.countLabel.MouseEnter += this.OnDropMouseEnter;
			this.countLabel.MouseLeave += this.OnDropMouseLeave;
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.FromArgb(215, 214, 209);
			this.BackgroundImage = Resources.water_drop__2_;
			this.BackgroundImageLayout = ImageLayout.Stretch;
			this.Controls.Add(this.countLabel);
			this.DoubleBuffered = true;
			this.Name = StringTable.StringTable.GetString2(850358);
			this.Size = new global::System.Drawing.Size(26, 38);
			this.Click += this.OnDropClick;
			this.MouseEnter += this.OnDropMouseEnter;
			this.MouseLeave += this.OnDropMouseLeave;
			base.ResumeLayout(false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public int GetCount()
		{
			return this.count;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetCount(int e)
		{
			this.count = e;
			// The tooltip is rebuilt on every count change so that it always shows the same number
			// as the label.
			this.countLabel.Text = this.count.ToString();
			this.UpdateToolTip();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void UpdateToolTip()
		{
            // The tooltip is set on both the drop and its label, because the label fills the drop
            // and would otherwise cover the drop's own tooltip.
            string text = Localization.LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(850262)) + StringTable.StringTable.GetString2(850274) + this.count.ToString();
			this.toolTip.SetToolTip(this, text);
			this.toolTip.SetToolTip(this.countLabel, text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool IsSelected()
		{
			return this.selected;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetSelected(bool e)
		{
			this.selected = e;
			// Deep red marks a selected drop, the same color used on hover. The color changes even
			// before the drop is placed.
			this.countLabel.ForeColor = (this.selected ? Color.FromArgb(155, 0, 0) : Color.Black);
			if (this.normalLocation == Point.Empty)
			{
				return;
			}
			if (this.selected)
			{
				this.Size = this.hoverSize;
				// This centers the wider drop on its normal spot: with normalLocation.X = 100, X =
				// 100 + 26/2 − 32/2 = 97.
				this.Location = new global::System.Drawing.Point(this.normalLocation.X + this.normalSize.Width / 2 - this.hoverSize.Width / 2, this.Location.Y);
				this.countLabel.Location = new global::System.Drawing.Point(11, 17);
				return;
			}
			this.Location = this.normalLocation;
			this.Size = this.normalSize;
			this.countLabel.Location = new global::System.Drawing.Point(8, 15);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void Deselect()
		{
			this.SetSelected(false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnDropMouseEnter(object e, EventArgs h)
		{
			if (this.normalLocation == Point.Empty)
			{
				return;
			}
			// Enter events raised by the drop itself stop here, so only the label's enter event
			// enlarges the drop. Forwarding it through OnMouseEnter raises the drop's own
			// MouseEnter, which comes back into this handler and stops at this check.
			if (e is DropCounter)
			{
				return;
			}
			this.Size = this.hoverSize;
			this.Location = new global::System.Drawing.Point(this.normalLocation.X + this.normalSize.Width / 2 - this.hoverSize.Width / 2, this.Location.Y);
			this.countLabel.Location = new global::System.Drawing.Point(11, 17);
			this.countLabel.ForeColor = Color.FromArgb(155, 0, 0);
			this.Cursor = Cursors.Hand;
			if (e != this)
			{
				this.OnMouseEnter(h);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnDropMouseLeave(object e, EventArgs h)
		{
			if (this.normalLocation == Point.Empty)
			{
				return;
			}
			// A selected drop keeps its enlarged size and red color when the mouse leaves. Only
			// unselected drops shrink back.
			if (this.IsSelected())
			{
				return;
			}
			this.Location = this.normalLocation;
			this.Size = this.normalSize;
			this.countLabel.Location = new global::System.Drawing.Point(8, 15);
			if (!this.selected)
			{
				this.countLabel.ForeColor = Color.Black;
			}
			this.Cursor = Cursors.Default;
			if (e != this)
			{
				this.OnMouseLeave(h);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnDropClick(object e, EventArgs h)
		{
			// The sender is always the drop, even when the label was clicked, and the event
			// arguments are null.
			if (this.clickedHandler != null)
			{
				this.clickedHandler(this, null);
			}
		}

		private EventHandler clickedHandler;

		private int count;

		private bool selected;

		private Size normalSize;

		private Size hoverSize;

		/// <summary>
		/// Outside code sets this field after placing the drop, and doing so turns on the hover and
		/// selection resizing.
		/// </summary>
		internal Point normalLocation;

		private IContainer components;

		private Label countLabel;

		private ToolTip toolTip;
	}
}
