/*
 * Shows one advice item as a single row: its title and the gap between its minimum value and
 * threshold, coloured by sign. The constructor builds the labels, then fills them from the item.
 */
namespace ChangeSummaries
{
	using AdviceModels;
	using CalleDor._5;
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	internal class ChangeSummary : LBUC
	{
		private IContainer components;

		private Label titleLabel;
		private Label changeLabel;
		private Splitter bottomSplitter;

		public ChangeSummary(AdviceItem item)
		{
			// Must run before ShowItem, which writes to labels created here.
			InitializeComponent();
			ShowItem(item);
		}

		private void ShowItem(AdviceItem item)
		{
			titleLabel.Text = item.Title;
			// For example, MinValue 12.5 and Threshold 10 give 2.5.
			double num = item.MinValue - item.Threshold;
			// A non-negative gap gets an extra leading string. A negative one keeps its own minus
			// sign from the rounded number.
			changeLabel.Text = ((num >= 0.0) ? StringTable.StringTable.GetString2(832692) : "") + StringTable.StringTable.GetString2(832698) + Math.Round(num, 2);
			// Black is reached only when the gap is NaN, since both comparisons are then false.
			changeLabel.ForeColor = ((num >= 0.0) ? Color.DarkGreen : ((num < 0.0) ? Color.DarkRed : Color.Black));
		}

		private void OnTitleLabelClick(object sender, EventArgs e)
		{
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
			titleLabel = new Label();
			changeLabel = new Label();
			bottomSplitter = new Splitter();
			SuspendLayout();
			titleLabel.BackColor = Color.Transparent;
			titleLabel.Font = new Font(StringTable.StringTable.GetString2(832704), 7f, FontStyle.Bold, GraphicsUnit.Point, 0);
			titleLabel.Location = new Point(0, 0);
			titleLabel.Name = StringTable.StringTable.GetString2(832748);
			titleLabel.Size = new Size(123, 22);
			titleLabel.TabIndex = 0;
			titleLabel.Text = StringTable.StringTable.GetString2(832772);
			titleLabel.TextAlign = ContentAlignment.MiddleCenter;
			titleLabel.Click += OnTitleLabelClick;
			changeLabel.BackColor = Color.Transparent;
			changeLabel.Font = new Font(StringTable.StringTable.GetString2(832786), 7f, FontStyle.Bold, GraphicsUnit.Point, 0);
			changeLabel.ForeColor = Color.DarkRed;
			changeLabel.Location = new Point(125, 0);
			changeLabel.Name = StringTable.StringTable.GetString2(832830);
			changeLabel.Size = new Size(50, 22);
			changeLabel.TabIndex = 1;
			changeLabel.Text = StringTable.StringTable.GetString2(832844);
			changeLabel.TextAlign = ContentAlignment.MiddleCenter;
			bottomSplitter.Dock = DockStyle.Bottom;
			bottomSplitter.Location = new Point(0, 20);
			bottomSplitter.Name = StringTable.StringTable.GetString2(832856);
			bottomSplitter.Size = new Size(197, 2);
			bottomSplitter.TabIndex = 2;
			bottomSplitter.TabStop = false;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.None;
			BackColor = Color.Transparent;
			BackgroundImageLayout = ImageLayout.Stretch;
			base.Controls.Add(bottomSplitter);
			base.Controls.Add(changeLabel);
			base.Controls.Add(titleLabel);
			base.Name = StringTable.StringTable.GetString2(832878);
			base.Size = new Size(197, 22);
			ResumeLayout(false);
		}
	}
}
