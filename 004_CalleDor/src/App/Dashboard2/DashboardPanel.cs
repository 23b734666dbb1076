/*
 * A user control that stacks StatBar controls in a scrolling host, shows the stats of the one that
 * is clicked, and builds reports through LoadReport from two entry points. ReloadStakes reads the
 * date-range settings from the static Controller, walks the DefaultHelper, EnabledOptions and
 * StakePickerForm dialogs, and shows a SplashForm from a BackgroundWorker while the report loads.
 * LoadStakeDetails loads a SaveSnapshot and either clears every result display or turns the
 * snapshot entries into name/value rows for LoadReport. Clicking a StatBar stores it in
 * selectedPreview, and RefreshView replays that click after it has reapplied all localized labels
 * and tooltips.
 */
using StatBars;
using StatSaves;
using Splash;
using App.Dialogs;
using LicenseDialogs;
using DateRangeDialog;
using Catalog;
using CalleDor._5.Properties;
using CustomButtons;
using DesignSupport;
using LocaleSupport;
using Localization;
using PlayerSession;
using AdviceModels;
using StatsPreview;
using RecordViewer;
using ExceptionReporting;
using CollectionHelpers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CalleDor._5;

namespace App.Dashboard2
{
	internal partial class DashboardPanel : LBUC
	{
        private List<string> defaultColumns;


        private List<StatBars.StatBar> ForcedHands;
        private List<StatBars.StatBar> OptionalHands;
        private List<StatBars.StatBar> OrderedHands;
        internal RecordViewer.RecordsForm GridHost;


        internal bool IsPreviewMode = true;
        private string CurrentTitle;
        private bool IsLoaded = true;

        /// <summary>
        /// Read by LoadStakeDetails: for an unregistered session, only names in this list take
        /// their values from the snapshot.
        /// </summary>
        internal static List<string> ExcludedHandNames = null;

        /// <summary>
        /// Set by the constructor to the panel most recently constructed, so other code can reach
        /// it through the class.
        /// </summary>
        internal static DashboardPanel Instance;

        /// <summary>
        /// The last StatBar accepted by OnPreviewClicked, so RefreshView can select it again.
        /// </summary>
        private StatBars.StatBar selectedPreview;

		/// <summary>
		/// Height of filterBodyPanel saved when the details area expands; collapsing shrinks the
		/// panel back to this height.
		/// </summary>
		private int expandedHeight;

		private bool detailsExpanded = false;

        /// <summary>
        /// ReloadStakes shows this dialog and EnabledOptions, and reads its settings from
        /// Controller, so all three must be assigned before ReloadStakes is called.
        /// </summary>
        internal static App.Dialogs.ConfirmDialog DefaultHelper;
        internal static LicenseDialogs.LicenseInfoDialog EnabledOptions;

		/// <summary>
		/// OnLoadingWork keeps its splash open for as long as this stays true.
		/// </summary>
		private bool isBusy;

		private Catalog.HandHistoryData CurrentStat;

		internal bool ShowDetails;

        internal static DateRangeDialog.DateRangeForm Controller;

        internal bool HasNegativeTotal;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Splitter topSplitter;
		private System.Windows.Forms.Label titleLabel;
		private DevComponents.DotNetBar.PanelEx headerPanel;
		private System.Windows.Forms.Splitter leftSplitter;
		private System.Windows.Forms.Label totalStakesLabel;
		private System.Windows.Forms.Label endDateLabel;
		private System.Windows.Forms.Splitter middleSplitter;
		private DevComponents.DotNetBar.PanelEx chartPanel;
		private System.Windows.Forms.Splitter chartSplitter;
		private System.Windows.Forms.Label winRateLabel;
		private DevComponents.DotNetBar.PanelEx summaryPanel;
		private System.Windows.Forms.Label summaryHeaderLabel;
		private DevComponents.DotNetBar.PanelEx gridPanel;
		private System.Windows.Forms.Splitter gridSplitter;
		private DevComponents.DotNetBar.PanelEx footerPanel;
		private System.Windows.Forms.Label TitleLabel2;
		private DevComponents.DotNetBar.PanelEx toolbarPanel;
		private System.Windows.Forms.Splitter bottomSplitter;
		private System.Windows.Forms.Label startDateLabel;
		private DevComponents.DotNetBar.Controls.GroupPanel ContentPanel;
		private DevComponents.DotNetBar.PanelEx filterPanel;
		private System.Windows.Forms.Splitter filterSplitter;
		private System.Windows.Forms.Label reportTitleLabel;
		private DevComponents.DotNetBar.PanelEx filterHeaderPanel;
		private DevComponents.DotNetBar.PanelEx filterBodyPanel;
		private CustomButtons.TooltipButton RightArrow;
		private DevComponents.DotNetBar.ExpandablePanel DetailsPanel;
		private DevComponents.DotNetBar.PanelEx hintPanel;
		private System.Windows.Forms.Label AverageLabel;
		private System.Windows.Forms.Label scoreDetailLabel;
		private System.Windows.Forms.Label ScoreLabel;
		private System.Windows.Forms.Label TotalLabel;
		private System.Windows.Forms.Label ResultLabel;
		private System.Windows.Forms.Label WeakCountLabel;
		private System.Windows.Forms.Label StrongCountLabel;
		private System.Windows.Forms.Panel GridHost2;
		private System.Windows.Forms.ListBox StepList;
		private CustomButtons.TooltipButton HeaderBar;
		private System.Windows.Forms.PictureBox expandArrow;
		private DevComponents.DotNetBar.PanelEx LowerCallout;
		private DevComponents.DotNetBar.PanelEx InfoPanel;
		public System.Windows.Forms.PictureBox GradeImage;
		private System.Windows.Forms.Label TitleLabel;
		private System.Windows.Forms.Label SubtitleLabel;
		private System.Windows.Forms.Label captionLabel;
		private ZedGraph.ZedGraphControl ChartControl;
		private DevComponents.DotNetBar.PanelEx chartHostPanel;
		private ZedGraph.ZedGraphControl balanceChart;
		private System.Windows.Forms.PictureBox chartPlaceholder;
		private System.Windows.Forms.Label percentLabel;
		private System.Windows.Forms.Label dayLabel;
		private System.Windows.Forms.LinkLabel helpLink;
		private System.Windows.Forms.ToolTip tipHelper;
		private System.Windows.Forms.Panel scrollPanel;


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DashboardPanel()
		{
            defaultColumns = new List<string> { "Int_MERGED", "Int_FLAT", "Video" };
        
            ForcedHands = new List<StatBar>();
            OptionalHands = new List<StatBar>();

            OrderedHands = new List<StatBar>();
            GridHost = new RecordViewer.RecordsForm();
            IsPreviewMode = true;
            IsLoaded = true;
            

            // Instance is assigned only after InitializeComponent, so an exception while the
            // controls are built leaves the previous Instance in place.
            InitializeComponent();
            Instance = this;
            this.TitleLabel2.Text = "";
            // The grid columns, chart and tooltips below are set up only when
            // DesignModeFilters.IsDesignMode reports true for this control; otherwise the
            // constructor stops here.
            if (!DesignModeFilters.IsDesignMode(this))
			{
				return;
			}
			System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
			this.GridHost.Grid.ColumnCount = 11; // the run columns of LoadReport's history row, before its stats
			// One grid column is added for each localized entry name, and it follows the fixed
			// leading columns.
			foreach (string text in LocalizationManager.GetEntryNames(false, false))
			{
				this.GridHost.Grid.Columns.Add(text, text);
			}
            // The balance chart takes the placeholder's size before DrawChart(null) draws it for
            // the first time.
            this.balanceChart.Size = this.chartPlaceholder.Size;
			this.DrawChart(null);
			this.ApplyTooltips();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void RefreshView()
		{
			// The click is replayed with null event arguments; OnPreviewClicked only reads the
			// sender, so the stored bar is selected again and its stats are shown.
			if (this.selectedPreview != null)
			{
				this.OnPreviewClicked(this.selectedPreview, null);
			}
			this.ApplyTooltips();
			// The header-style labels are upper-cased after translation, while the link, panels
			// and captions keep the translated case.
			this.reportTitleLabel.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(753468)).ToUpper();
			this.startDateLabel.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(753480)).ToUpper();
			this.summaryHeaderLabel.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(753492)).ToUpper();
			this.totalStakesLabel.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(753504)).ToUpper();
			this.endDateLabel.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(753516)).ToUpper();
			this.helpLink.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(753528));
			this.ContentPanel.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(753540));
			this.hintPanel.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(753552));
			DetailsPanel.TitleText = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(753564));
			chartHostPanel.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(753576));
			SubtitleLabel.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(753588));
			captionLabel.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(753600));
			TitleLabel.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(753612));
			// The shared stats preview panel is relocalized at the same time as this panel.
			StatsPreviewPanel.Instance.ApplyLocalizedText();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetTooltipsActive(bool e)
		{
			// This switches every tooltip registered on tipHelper on or off together.
			this.tipHelper.Active = e;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ApplyTooltips()
		{
			this.tipHelper.SetToolTip(this.helpLink, LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(753624)));
			this.tipHelper.SetToolTip(this.hintPanel, LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(753636)));
			this.tipHelper.SetToolTip(this.InfoPanel, LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(753648)));
			this.tipHelper.SetToolTip(this.LowerCallout, LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(753660)));
			this.tipHelper.SetToolTip(this.chartHostPanel, LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(753672)));
			// The two TooltipButtons take their text through their own SetTooltipText. The longer
			// texts are passed through WindowUtilities.WrapText before they are set.
			this.RightArrow.SetTooltipText(WindowUtilities.WrapText(LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(753684))));
			this.HeaderBar.SetTooltipText(WindowUtilities.WrapText(LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(753696))));
			this.tipHelper.SetToolTip(this.chartPlaceholder, WindowUtilities.WrapText(LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(753708))));
			this.tipHelper.SetToolTip(this.SubtitleLabel, WindowUtilities.WrapText(LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(753720))));
			this.tipHelper.SetToolTip(this.captionLabel, WindowUtilities.WrapText(LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(753732))));
			this.tipHelper.SetToolTip(this.TitleLabel, WindowUtilities.WrapText(LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(753744))));
			this.tipHelper.SetToolTip(this.expandArrow, WindowUtilities.WrapText(LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(753756))));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void HandleEmptyEvent(object e, EventArgs h)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void AddPreviews(List<StatBar> allStatPreviews)
		{
			// Each bar starts one pixel above the bottom of the one before it, so neighbours share
			// a border line. For example, bars 30 pixels high land at Y 0, 29 and 58.
			int num = 0;
            
			foreach (StatBar preview in allStatPreviews)
			{
				preview.RefreshView();
				preview.Location = new System.Drawing.Point(0, num);
				preview.Width = this.GridHost2.Width - 17;
				// Handlers are attached for every bar passed in, so each bar should be added only
				// once.
				preview.MouseClick += this.OnPreviewClicked;
				preview.MouseEnter += this.OnPreviewMouseEnter;
				preview.MouseLeave += this.OnPreviewMouseLeave;
				this.GridHost2.Controls.Add(preview);
				preview.Refresh();
				num += preview.Height - 1;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnPreviewMouseLeave(object e, EventArgs h)
		{
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnPreviewMouseEnter(object e, EventArgs h)
		{
			// The no-entry cursor marks the same bars that OnPreviewClicked ignores: those with an
			// error or whose data is showdown-filtered.
			if((e as StatBar).HasError || (e as StatBar).Data.IsShowdownFiltered)
			{
				this.Cursor = System.Windows.Forms.Cursors.No;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnContainerPaint(object e, PaintEventArgs h)
		{
			// Draws one-pixel black lines at the left and right edges of the PictureBox that
			// raised the event; the pen is disposed after drawing.
			PictureBox pictureBox = e as PictureBox;
			System.Drawing.Graphics graphics = h.Graphics;
			Pen pen = new Pen(Brushes.Black, 1f);
			graphics.DrawLine(pen, 0, 0, 0, pictureBox.Height);
			graphics.DrawLine(pen, pictureBox.Width, 0, pictureBox.Width, pictureBox.Height);
			pen.Dispose();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnPreviewClicked(object e, MouseEventArgs h)
		{
			StatBar preview = e as StatBar;
			// Bars with an error or showdown-filtered data cannot be selected, and the current
			// selection stays as it is.
			if(preview.HasError || preview.Data.IsShowdownFiltered)
			{
				return;
			}
			preview.SetDarkBackground();
			this.selectedPreview = preview;
			// Every other StatBar in the host gets the light background, so only the clicked bar
			// stays dark.
			foreach(Control control in this.GridHost2.Controls)
			{
				if(control is StatBar)
				{
					StatBar otherPreview = control as StatBar;
					if(otherPreview != e)
					{
						otherPreview.SetLightBackground();
					}
				}
			}
			// The details area is collapsed before the new stat is shown.
			this.SetDetailsExpanded(false);
			this.ShowStat(preview.Data);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnToggleDetailsClicked(object e, EventArgs h)
		{
			this.SetDetailsExpanded(!this.detailsExpanded);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetDetailsExpanded(bool e)
		{
			// Repeated calls with the current state return at once, so expandedHeight is not
			// overwritten with an already enlarged height.
			if (this.detailsExpanded == e)
			{
				return;
			}
			if (e)
			{
				this.expandedHeight = this.filterBodyPanel.Height;
				this.expandArrow.Image = Resources.arrowDown;
				this.filterBodyPanel.BringToFront();
				this.filterHeaderPanel.BringToFront();
				this.filterHeaderPanel.Location = this.ContentPanel.Location;
				// The gap is measured after the header has moved up. The body then moves up to the
				// header and grows by the same amount, so its bottom edge stays put. For example,
				// with the body at Top 300 and Height 100, and the header's new Bottom at 50, the
				// gap is 250, and the body ends at Top 50 with Height 350.
				int num = this.filterBodyPanel.Top - this.filterHeaderPanel.Bottom;
				this.filterBodyPanel.Location = new System.Drawing.Point(this.filterBodyPanel.Location.X, this.filterHeaderPanel.Bottom);
				this.filterBodyPanel.Height += num;
			}
			else
			{
				this.expandArrow.Image = Resources.arrowUp;
				// Reverses the expansion: for the example above, 350 - 100 = 250, so the body goes
				// back to Height 100 at Top 300, and the header is placed directly above it.
				int num = this.filterBodyPanel.Height - this.expandedHeight;
				this.filterBodyPanel.Height -= num;
				this.filterBodyPanel.Location = new System.Drawing.Point(this.filterBodyPanel.Location.X, this.filterBodyPanel.Location.Y + num);
				this.filterHeaderPanel.Location = new System.Drawing.Point(this.filterHeaderPanel.Location.X, this.filterBodyPanel.Top - this.filterHeaderPanel.Height);
			}
			this.detailsExpanded = e;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnLinkMouseEnter(object e, EventArgs h)
		{
			this.Cursor = System.Windows.Forms.Cursors.Hand;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnLinkMouseLeave(object e, EventArgs h)
		{
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void ShowResultsDialog()
		{
			// Opens the records form modally; the call blocks until the form is closed.
			this.GridHost.ShowDialog();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnShowResultsClicked(object e, EventArgs h)
		{
			this.ShowResultsDialog();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void ReloadStakes()
		{
			// The range settings are copied from Controller before any dialog opens, and these
			// copies are what LoadReport and the stake query receive.
			bool flag = Controller.IsUnbounded;
			System.DateTime b = Controller.RangeStart;
			System.DateTime e = Controller.RangeEnd;
			string gameNumber = Controller.SelectedPreset;
			int numOfHU = Controller.CustomAmount;
            bool byGameFormats = Controller.IncludeSuffix;
			bool flag2;
			// Cancelling DefaultHelper ends the reload with nothing loaded. Its Confirmed answer
			// decides whether a stake is picked or EnabledOptions is asked instead.
			if (DefaultHelper.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				flag2 = DefaultHelper.Confirmed;
			}
			else
			{
				return;
			}
			bool flag3 = true;
			
			Stake stake = null;
			// Without confirmation, EnabledOptions must be accepted, and its AcceptRequested value
			// replaces the default of true. stake stays null in that case.
			if (!flag2)
			{
				if (EnabledOptions.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					flag3 = EnabledOptions.AcceptRequested;
				}
				else
				{
					return;
				}
			}
			else
			{
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    // All stakes that match the copied range settings are fetched under a wait
                    // cursor. If the picker is already disposed or is not closed with OK, it is
                    // disposed and the reload stops.
                    StakePickerForm picker = new StakePickerForm(Stake.GetAllStakes(flag, b, e, gameNumber, numOfHU, byGameFormats));
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    if (picker.IsDisposed || picker.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        picker.Dispose();
                        return;
                    }
                    stake = picker.SelectedStake;
                    picker.Dispose();
			}
			System.Windows.Forms.Application.DoEvents();
			// The worker shows the splash while LoadReport runs on this thread under the invariant
			// locale. The original locale is restored only after LoadReport returns.
			using (System.ComponentModel.BackgroundWorker backgroundWorker = new System.ComponentModel.BackgroundWorker())
			{
				backgroundWorker.DoWork += this.OnLoadingWork;
				backgroundWorker.RunWorkerAsync(false);
				LocaleOverride.ApplyInvariantLocale();
				
				this.LoadReport(false, flag, flag2, flag3, byGameFormats, b, e, gameNumber, numOfHU, stake, null, null, false);
				LocaleOverride.RestoreOriginalLocale();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnLoadingWork(object e, System.ComponentModel.DoWorkEventArgs h)
		{
			SplashForm splash = new SplashForm(false);
			System.Drawing.Point point = base.PointToScreen(System.Drawing.Point.Empty);
			// The splash is centered on this control's screen position, once before Show and again
			// after it.
			splash.Location = new System.Drawing.Point(point.X + this.Width / 2 - splash.Width / 2, point.Y + this.Height / 2 - splash.Height / 2);
			splash.SetStatus((bool)h.Argument);
			splash.Show();
			splash.Location = new System.Drawing.Point(point.X + this.Width / 2 - splash.Width / 2, point.Y + this.Height / 2 - splash.Height / 2);
			// Pumps messages until isBusy is cleared, then closes the splash.
			while (this.isBusy)
			{
				System.Windows.Forms.Application.DoEvents();
			}
			splash.Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void ClearDetails()
		{
			// Resets only the title, the info panel and the callout and step views; the score and
			// count labels are cleared by LoadStakeDetails.
			this.TitleLabel2.Text = "";
			this.InfoPanel.Text = "";
			this.InfoPanel.Tag = null;
			this.InfoPanel.Hide();
			this.LowerCallout.Hide();
			this.StepList.Hide();
			this.ApplyTooltips();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void LoadStakeDetails(Stake e, bool h, DateRangeForm i)
		{
			try
			{
				bool value = i.IncludeSuffix;
				string value2 = null;
				bool flag = false;
				// A snapshot is requested first with false and then with true as the first
				// argument. Only if both calls return null is the display cleared.
				SaveSnapshot snapshot = SaveSnapshot.LoadSnapshot(false, true, h, e, true);
				if (snapshot == null)
				{
					snapshot = SaveSnapshot.LoadSnapshot(true, true, h, e, true);
				}
				if (snapshot == null)
				{
					// With no snapshot, the selection, the stat bars, the gauge, the score and
					// count labels, the grade image and HasNegativeTotal are all reset to empty.
					StatsPreviewPanel.Instance.ClearSelection(false);
					this.ClearDetails();
					this.GridHost2.Controls.Clear();
					this.GridHost2.Controls.Clear();
					StatsPreviewPanel.Instance.RefreshStatRows(new List<StatBar>());
					this.RenderGauge(0);
					this.StrongCountLabel.Text = "";
					this.WeakCountLabel.Text = "";
					this.TotalLabel.Text = "";
					this.AverageLabel.Text = "";
					this.GradeImage.Image = null;
					this.ResultLabel.Text = "";
					this.HasNegativeTotal = false;
					this.ScoreLabel.Text = "";
					this.scoreDetailLabel.Text = "";
				}
				else
				{
					// value2 is null at this point, so flag is false when it is passed to
					// LoadReport.
					flag = (value2 != null);

                    string value3 = i.SelectedPreset;
					string[] array = LocalizationManager.GetEntryNames(false, false);
					List<object[]> list = new List<object[]>();
					foreach (string text in array)
					{
						// An unregistered session gets 0 for every name that ExcludedHandNames
						// does not contain. Otherwise the value is MaxValue from the first
						// snapshot entry with the same title, and a name with no matching entry
						// adds no row.
						if (!SessionState.Registered && !ExcludedHandNames.Contains(text))
						{
							list.Add(new object[]
							{
								text,
								0f
							});
						}
						else
						{
							foreach (AdviceItem item in snapshot.Entries)
							{
								if (item.Title.Equals(text))
								{
									list.Add(new object[]
									{
										text,
										(float)item.MaxValue
									});
									break;
								}
							}
						}
					}
					// Both dates are the current time, the count is -1 and the stake is null; the
					// rows and the snapshot take the place of a stake query.
					this.LoadReport(false, false, flag, h, value, System.DateTime.Now, System.DateTime.Now, value3, -1, null, list, snapshot, true);
				}
			}
			catch (System.Exception ex)
			{
				// Any exception from loading or building the report is shown in ExceptionDialog
				// rather than passed to the caller.
				ExceptionDialog.ShowException(ex);
			}
		}
	}
}
