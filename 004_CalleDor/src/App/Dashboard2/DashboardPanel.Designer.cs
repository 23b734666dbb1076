// The designer part of DashboardPanel (step 2): the plainest layout of its declared controls,
// arranged and wired as the sibling step-3 panel (App.Dashboard.FilterPanel) arranges its own.
using System.Drawing;
using System.Windows.Forms;
using CalleDor._5.Properties;
using CustomButtons;
using DevComponents.DotNetBar;

namespace App.Dashboard2
{
	internal partial class DashboardPanel
	{
		// The grids of the history window (RecordViewer.RecordsForm) that a screenshot can show.
		internal static class ScreenshotCapturer
		{
			internal enum ResultGridKind { Grid }
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.topSplitter = new Splitter();
			this.titleLabel = new Label();
			this.headerPanel = new PanelEx();
			this.leftSplitter = new Splitter();
			this.totalStakesLabel = new Label();
			this.endDateLabel = new Label();
			this.middleSplitter = new Splitter();
			this.chartPanel = new PanelEx();
			this.chartSplitter = new Splitter();
			this.winRateLabel = new Label();
			this.summaryPanel = new PanelEx();
			this.summaryHeaderLabel = new Label();
			this.gridPanel = new PanelEx();
			this.gridSplitter = new Splitter();
			this.footerPanel = new PanelEx();
			this.TitleLabel2 = new Label();
			this.toolbarPanel = new PanelEx();
			this.bottomSplitter = new Splitter();
			this.startDateLabel = new Label();
			this.ContentPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.filterPanel = new PanelEx();
			this.filterSplitter = new Splitter();
			this.reportTitleLabel = new Label();
			this.filterHeaderPanel = new PanelEx();
			this.filterBodyPanel = new PanelEx();
			this.RightArrow = new TooltipButton();
			this.DetailsPanel = new ExpandablePanel();
			this.hintPanel = new PanelEx();
			this.AverageLabel = new Label();
			this.scoreDetailLabel = new Label();
			this.ScoreLabel = new Label();
			this.TotalLabel = new Label();
			this.ResultLabel = new Label();
			this.WeakCountLabel = new Label();
			this.StrongCountLabel = new Label();
			this.GridHost2 = new Panel();
			this.StepList = new ListBox();
			this.HeaderBar = new TooltipButton();
			this.expandArrow = new PictureBox();
			this.LowerCallout = new PanelEx();
			this.InfoPanel = new PanelEx();
			this.GradeImage = new PictureBox();
			this.TitleLabel = new Label();
			this.SubtitleLabel = new Label();
			this.captionLabel = new Label();
			this.ChartControl = new ZedGraph.ZedGraphControl();
			this.chartHostPanel = new PanelEx();
			this.balanceChart = new ZedGraph.ZedGraphControl();
			this.chartPlaceholder = new PictureBox();
			this.percentLabel = new Label();
			this.dayLabel = new Label();
			this.helpLink = new LinkLabel();
			this.tipHelper = new ToolTip(this.components);
			this.scrollPanel = new Panel();
			this.SuspendLayout();
			// the seven figures of a run, each in its box: caption, line, value (kept off screen, as in FilterPanel; the report image reads them)
			AddFigureBox(this.filterPanel, this.reportTitleLabel, this.filterSplitter, this.StrongCountLabel, 0);
			AddFigureBox(this.toolbarPanel, this.startDateLabel, this.bottomSplitter, this.WeakCountLabel, 1);
			AddFigureBox(this.gridPanel, this.summaryHeaderLabel, this.gridSplitter, this.TotalLabel, 2);
			AddFigureBox(this.summaryPanel, this.totalStakesLabel, this.leftSplitter, this.AverageLabel, 3);
			this.summaryPanel.Controls.Add(this.GradeImage);
			this.GradeImage.SetBounds(32, 41, 75, 46);
			this.GradeImage.SizeMode = PictureBoxSizeMode.StretchImage;
			AddFigureBox(this.footerPanel, this.endDateLabel, this.middleSplitter, this.scoreDetailLabel, 4);
			AddFigureBox(this.chartPanel, this.winRateLabel, this.chartSplitter, this.ResultLabel, 5);
			AddFigureBox(this.headerPanel, this.titleLabel, this.topSplitter, this.ScoreLabel, 6);
			this.scrollPanel.Controls.AddRange(new Control[] { this.filterPanel, this.toolbarPanel, this.gridPanel, this.summaryPanel, this.footerPanel, this.chartPanel, this.headerPanel });
			this.scrollPanel.SetBounds(227, 3, 200, 100);
			this.scrollPanel.Visible = false;
			// the selected stat: its advice callouts, its steps, the options and report buttons
			this.ContentPanel.SetBounds(19, 9, 895, 164);
			this.ContentPanel.Controls.AddRange(new Control[] { this.DetailsPanel, this.LowerCallout, this.InfoPanel, this.HeaderBar, this.hintPanel, this.RightArrow, this.TitleLabel2, this.ChartControl });
			this.ContentPanel.Visible = false;
			this.TitleLabel2.SetBounds(7, 3, 690, 95);
			this.TitleLabel2.ForeColor = Color.FromArgb(152, 0, 0);
			this.ChartControl.SetBounds(700, 3, 190, 95);
			this.ChartControl.Visible = false;
			this.hintPanel.SetBounds(7, 102, 148, 28);
			this.hintPanel.Click += this.OnShowResultsClicked;
			this.HeaderBar.SetBounds(288, 102, 32, 28);
			this.HeaderBar.Image = Resources.video;
			this.HeaderBar.Click += this.OnOptionsClosed;
			this.InfoPanel.SetBounds(326, 88, 238, 28);
			this.InfoPanel.Click += this.OnPanelClick;
			this.LowerCallout.SetBounds(326, 118, 238, 28);
			this.LowerCallout.Visible = false;
			this.LowerCallout.Click += this.OnPanelClick;
			this.RightArrow.SetBounds(584, 102, 32, 28);
			this.RightArrow.Image = Resources.export_small;
			this.RightArrow.Click += this.OnProceedClick;
			this.DetailsPanel.SetBounds(732, 102, 150, 26);
			this.DetailsPanel.CollapseDirection = eCollapseDirection.TopToBottom;
			this.DetailsPanel.Expanded = false;
			this.DetailsPanel.ExpandedBounds = new Rectangle(705, 24, 150, 104);
			this.DetailsPanel.Controls.Add(this.StepList);
			this.DetailsPanel.Visible = false;
			this.StepList.Dock = DockStyle.Fill;
			this.StepList.DoubleClick += this.OnStepSelected;
			// the header of the stat list: gauge, titles, expand arrow
			this.filterHeaderPanel.SetBounds(19, 187, 895, 36);
			this.filterHeaderPanel.Controls.AddRange(new Control[] { this.chartPlaceholder, this.percentLabel, this.dayLabel, this.chartHostPanel, this.TitleLabel, this.SubtitleLabel, this.captionLabel, this.expandArrow });
			this.chartHostPanel.SetBounds(208, 9, 94, 21);
			this.chartHostPanel.Click += this.OnBackClick;
			this.dayLabel.SetBounds(329, 3, 121, 30);
			this.chartPlaceholder.SetBounds(470, 11, 91, 25);
			this.percentLabel.SetBounds(470, 0, 91, 18);
			this.TitleLabel.SetBounds(586, 3, 121, 30);
			this.SubtitleLabel.SetBounds(718, 0, 85, 36);
			this.captionLabel.SetBounds(819, 11, 35, 13);
			this.expandArrow.SetBounds(880, 2, 13, 13);
			this.expandArrow.Image = Resources.arrowUp;
			this.expandArrow.SizeMode = PictureBoxSizeMode.StretchImage;
			this.expandArrow.Click += this.OnToggleDetailsClicked;
			this.expandArrow.MouseEnter += this.OnLinkMouseEnter;
			this.expandArrow.MouseLeave += this.OnLinkMouseLeave;
			// the stat list
			this.filterBodyPanel.SetBounds(19, 223, 895, 404);
			this.filterBodyPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			this.filterBodyPanel.Controls.Add(this.GridHost2);
			this.GridHost2.Dock = DockStyle.Fill;
			this.GridHost2.AutoScroll = true;
			this.GridHost2.BackColor = Color.WhiteSmoke;
			this.GridHost2.BorderStyle = BorderStyle.FixedSingle;
			this.helpLink.SetBounds(19, 18, 138, 15);
			this.helpLink.LinkClicked += this.OnLinkClicked;
			this.balanceChart.SetBounds(0, 0, 91, 27);
			this.balanceChart.Visible = false;
			this.AutoScaleMode = AutoScaleMode.None;
			this.Controls.AddRange(new Control[] { this.helpLink, this.filterHeaderPanel, this.ContentPanel, this.filterBodyPanel, this.balanceChart, this.scrollPanel });
			this.Size = new Size(933, 662);
			this.Load += this.HandleEmptyEvent;
			this.ResumeLayout(false);
		}

		private static void AddFigureBox(PanelEx box, Label caption, Splitter line, Control value, int index)
		{
			caption.Dock = line.Dock = value.Dock = DockStyle.Top;
			caption.Height = 39;
			caption.TextAlign = ContentAlignment.MiddleCenter;
			line.Height = 1;
			if (value is Label)
			{
				((Label)value).TextAlign = ContentAlignment.MiddleCenter;
				value.ForeColor = Color.FromArgb(152, 0, 0);
			}
			box.Controls.AddRange(new Control[] { value, line, caption });
			box.SetBounds(index * 145, 3, 142, 89);
		}
	}
}
