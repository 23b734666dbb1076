/*
 * Shows two saved stat snapshots side by side, with their differences, a row of toggleable entries
 * for each, and a list of tips. RefreshStakeDetails loads the two snapshots and passes each to
 * ShowSnapshot, which fills the value cells and calls BuildEntries to rebuild that side's entry
 * strip. It then takes the tips from the second snapshot, or from the first if the second is null,
 * and shows them one at a time through ShowCurrentTip. Each entry strip sits inside a fixed
 * viewport and scrolls by moving the strip: holding an arrow starts scrollTimer, which calls
 * ScrollEntries until the mouse is released. Checkbox changes are written straight back through
 * SaveSnapshot.SetEntryValue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AdviceModels;
using DesignSupport;
using DevComponents.DotNetBar;
using CalleDor.Shell;
using CalleDor._5;
using CalleDor._5.Properties;
using CalleDor.Controls;

namespace StakeStats
{
	internal class StakeStatsPanel : LBUC
	{
		/// <summary>
		/// Creates tips as an empty list before InitializeComponent, so ShowCurrentTip can run even
		/// if no refresh has replaced it yet. Double buffering reduces flicker while the strips are
		/// moved during timer scrolling.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StakeStatsPanel()
		{
			this.random = new Random();
			this.tips = new List<string>();
			this.InitializeComponent();
			base.DoubleBuffered = true;
		}

		/// <summary>
		/// Only affects controls registered on hintToolTip. The tooltips that BuildEntries creates
		/// for each icon are separate ToolTip objects, so this call does not switch them on or off.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetHintsActive(bool active)
		{
			this.hintToolTip.Active = active;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SetResetToolTip()
		{
			// Only the first part of the text is translated; the second table string is appended
			// as it is.
			this.hintToolTip.SetToolTip(this.resetButton, Localization.LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(726198)) + StringTable.StringTable.GetString2(726210));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void StakeStatsPanel_Load(object sender, EventArgs e)
		{
			// The refresh runs only when DesignModeFilters.IsDesignMode returns true, which
			// matches the guard inside RefreshStakeDetails.
			if (DesignModeFilters.IsDesignMode(this))
			{
				this.RefreshStakeDetails(true, null);
			}
			// Sets untranslated caption text. ApplyLocalizedTexts later replaces it with
			// translated text.
			this.entriesCaptionPanel.Text = StringTable.StringTable.GetString2(726218) + Environment.NewLine + Environment.NewLine + StringTable.StringTable.GetString2(726248);
			this.SetResetToolTip();
		}

		/// <summary>
		/// Loads and shows the first snapshot, then the second one, passing the first as the
		/// baseline for the difference columns, so the order of these calls matters. The tip index
		/// is reset only when at least one snapshot exists. When both are null, tips becomes empty,
		/// and ShowCurrentTip hides the tip area without reading tipIndex.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void RefreshStakeDetails(bool reload, Stake stake)
		{
			if (!DesignModeFilters.IsDesignMode(this))
			{
				return;
			}
			StatSaves.SaveSnapshot firstSnapshot = StatSaves.SaveSnapshot.LoadSnapshot(true, false, reload, stake, false);
			this.ShowSnapshot(firstSnapshot, null, true);
			StatSaves.SaveSnapshot secondSnapshot = StatSaves.SaveSnapshot.LoadSnapshot(false, false, reload, stake, false);
			this.ShowSnapshot(secondSnapshot, firstSnapshot, false);
			if (firstSnapshot != null || secondSnapshot != null)
			{
				this.tips = StatSaves.SaveSnapshot.GetTips((secondSnapshot == null) ? firstSnapshot : secondSnapshot);
				this.tipIndex = 0;
			}
			else
			{
				this.tips = new List<string>();
			}
			this.ShowCurrentTip();
		}

		/// <summary>
		/// Every header's tooltip is set to the header's own text, so hovering shows the same
		/// wording. Call this again after a language change; snapshot titles are translated
		/// separately on each ShowSnapshot call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void ApplyLocalizedTexts()
		{
			this.SetResetToolTip();
			this.firstTierHeader.Text = Localization.LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(726284));
			this.hintToolTip.SetToolTip(this.firstTierHeader, this.firstTierHeader.Text);
			this.firstLevelHeader.Text = Localization.LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(726296));
			this.hintToolTip.SetToolTip(this.firstLevelHeader, this.firstLevelHeader.Text);
			this.firstAmountHeader.Text = Localization.LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(726308));
			this.hintToolTip.SetToolTip(this.firstAmountHeader, this.firstAmountHeader.Text);
			this.firstLineHeader.Text = Localization.LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(726320));
			this.hintToolTip.SetToolTip(this.firstLineHeader, this.firstLineHeader.Text);
			this.secondTierHeader.Text = Localization.LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(726332));
			this.hintToolTip.SetToolTip(this.secondTierHeader, this.secondTierHeader.Text);
			this.secondLevelHeader.Text = Localization.LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(726344));
			this.hintToolTip.SetToolTip(this.secondLevelHeader, this.secondLevelHeader.Text);
			this.secondAmountHeader.Text = Localization.LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(726356));
			this.hintToolTip.SetToolTip(this.secondAmountHeader, this.secondAmountHeader.Text);
			this.amountDiffHeader.Text = Localization.LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(726368)) + StringTable.StringTable.GetString2(726380);
			this.hintToolTip.SetToolTip(this.amountDiffHeader, this.amountDiffHeader.Text);
			this.secondLineHeader.Text = Localization.LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(726392));
			this.hintToolTip.SetToolTip(this.secondLineHeader, this.secondLineHeader.Text);
			this.lineDiffHeader.Text = Localization.LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(726404)) + StringTable.StringTable.GetString2(726416);
			this.hintToolTip.SetToolTip(this.lineDiffHeader, this.lineDiffHeader.Text);
			this.headerTitleLabel.Text = Localization.LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(726428)) + StringTable.StringTable.GetString2(726440);
			this.entriesCaptionPanel.Text = Localization.LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(726448)) + Environment.NewLine + Environment.NewLine + Localization.LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(726460));
			this.tipsCaptionPanel.Text = Localization.LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(726472));
			this.headerSubtitleLabel.Text = Localization.LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(726484));
		}

		/// <summary>
		/// Rebuilds one side's entry strip from scratch and sets the strip's width to the total
		/// width of the laid-out entries. The strip is first shrunk to width 0, so an empty or
		/// fully filtered list leaves no stale width behind for UpdateScrollArrows.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void BuildEntries(List<AdviceItem> stats, bool first)
		{
			System.Windows.Forms.Panel panel = first ? this.firstEntriesStrip : this.secondEntriesStrip;
			panel.Width = 0;
			panel.SendToBack();
			// Iterates backwards because disposing a child removes it from panel.Controls, which
			// would shift the indexes in a forward loop. The designer template controls are spared
			// here but are still detached by the Clear below, so later calls only read their font
			// and location.
			for (int j = panel.Controls.Count - 1; j >= 0; j--)
			{
				Control control = panel.Controls[j];
				if (control != this.firstTemplateLabel && control != this.secondTemplateLabel && control != this.firstTemplateCheckBox && control != this.secondTemplateCheckBox && control != this.firstTemplateIcon)
				{
					control.Dispose();
				}
			}
			panel.Controls.Clear();
			int num = first ? this.firstTemplateLabel.Location.X : this.secondTemplateLabel.Location.X;
			int y = first ? this.firstTemplateLabel.Location.Y : this.secondTemplateLabel.Location.Y;
			for (int i = 0; i < stats.Count; i++)
			{
				AdviceItem item = stats[i];
				// An item is shown only when FilterPanel already has its title registered and it
				// is hidden or required. Any other item adds no controls and does not advance num.
				if (App.Dashboard.FilterPanel.IsAlreadyRegistered(item.Title) && (item.IsHidden || item.IsRequired))
				{
					System.Windows.Forms.Label label = new System.Windows.Forms.Label();
					label.Font = this.firstTemplateLabel.Font;
					label.AutoSize = false;
					label.Text = item.Title;
					label.Location = new Point(num, y);
					panel.Controls.Add(label);
					CheckBoxControl checkBox = new CheckBoxControl();
					// Centres the 13-pixel checkbox under its label, 27 pixels below the label's
					// top.
					checkBox.Location = new Point(num + label.Width / 2 - checkBox.Width / 2, y + 27);
					checkBox.Tag = item;
					checkBox.SetChecked(item.IsEnabled);
					checkBox.CheckedChanged += this.EntryCheckBox_CheckedChanged;
					panel.Controls.Add(checkBox);
					// An icon is added only when Category is a well-formed absolute URI. Its image
					// depends on which table substring the lower-cased Category contains, with the
					// article icon as the fallback.
					if (item.Category != null && !item.Category.Equals("") && Uri.IsWellFormedUriString(item.Category, UriKind.Absolute))
					{
						System.Windows.Forms.PictureBox pictureBox = new System.Windows.Forms.PictureBox();
						pictureBox.Image = (item.Category.ToLower().Contains(StringTable.StringTable.GetString2(726496)) ? Resources.video_icon : (item.Category.ToLower().Contains(StringTable.StringTable.GetString2(726508)) ? Resources.pdf_icon1 : Resources.article_icon));
						pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
						pictureBox.Size = new System.Drawing.Size(13, 13);
						pictureBox.Location = new Point(num + label.Width + 2, y);
						if (item.GetAdviceText() != null)
						{
							System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
							toolTip.AutomaticDelay = this.hintToolTip.AutomaticDelay;
							toolTip.AutoPopDelay = this.hintToolTip.AutoPopDelay;
							toolTip.SetToolTip(pictureBox, item.GetAdviceText());
							// Each icon gets its own ToolTip, copying the shared delays, and that
							// ToolTip is disposed together with the picture box when the strip is
							// rebuilt.
							pictureBox.Disposed += (tipSender, tipArgs) => toolTip.Dispose();
						}
						pictureBox.Tag = item;
						pictureBox.Click += this.LinkIcon_Click;
						pictureBox.MouseEnter += this.LinkIcon_MouseEnter;
						pictureBox.MouseLeave += this.LinkIcon_MouseLeave;
						panel.Controls.Add(pictureBox);
						// Example: the template X is 1 and a label is 100 wide. The icon sits at x
						// 103, num becomes 1 + 5 + 13 = 19, and then 19 + 100 + 20 = 139 for the
						// next entry.
						num += 5 + pictureBox.Width;
					}
					// The 20-pixel gap is left out only when i is the last index of stats, even if
					// later items were filtered out.
					num += label.Width + ((i < stats.Count - 1) ? 20 : 0);
					panel.Width = num;
				}
			}
			this.UpdateScrollArrows(first);
		}

		/// <summary>
		/// Opens the item's Category. If Is6Max is false and the trimmed, lower-cased advice text
		/// ends with one table string, a different table string is opened instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LinkIcon_Click(object sender, EventArgs e)
		{
			AdviceItem item = (sender as System.Windows.Forms.PictureBox).Tag as AdviceItem;
			if (item.Category != null)
			{
				string text = item.Category;
				string adviceText = item.GetAdviceText();
				if (!UCStep1.Instance.Is6Max && adviceText != null && adviceText.ToLower().Trim().EndsWith(StringTable.StringTable.GetString2(726520)))
				{
					text = StringTable.StringTable.GetString2(726544);
				}
				Mainf.OpenLink(text);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LinkIcon_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LinkIcon_MouseEnter(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Hand;
		}

		/// <summary>
		/// Saves the new checked state under the item's title. Which side it belongs to is worked
		/// out from the checkbox's parent strip, together with the current Is6Max and Stake.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void EntryCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			CheckBoxControl checkBox = sender as CheckBoxControl;
			StatSaves.SaveSnapshot.SetEntryValue((checkBox.Tag as AdviceItem).Title, false, checkBox.Parent.Equals(this.firstEntriesStrip), UCStep1.Instance.Is6Max, checkBox.GetChecked(), UCStep1.Instance.Stake);
		}

		/// <summary>
		/// Positions are measured within the viewport. The right arrow shows when the strip extends
		/// past the viewport's width, and the left arrow shows when the strip has been shifted left
		/// of 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateScrollArrows(bool first)
		{
			System.Windows.Forms.PictureBox pictureBox = first ? this.firstScrollRight : this.secondScrollRight;
			System.Windows.Forms.PictureBox pictureBox2 = first ? this.firstScrollLeft : this.secondScrollLeft;
			System.Windows.Forms.Panel panel = first ? this.firstEntriesStrip : this.secondEntriesStrip;
			System.Windows.Forms.Panel panel2 = first ? this.firstEntriesViewport : this.secondEntriesViewport;
			pictureBox.Visible = (panel.Right > panel2.Width);
			pictureBox2.Visible = (panel.Left < 0);
		}

		/// <summary>
		/// Text cells are blanked when the snapshot is null, and BuildEntries then receives an
		/// empty list, which clears that side's strip. Only the first side controls the reset
		/// button's visibility and shows no differences.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowSnapshot(StatSaves.SaveSnapshot snapshot, StatSaves.SaveSnapshot previous, bool first)
		{
			if (first)
			{
				this.resetButton.Visible = (snapshot != null);
				this.firstTierValue.Text = ((snapshot == null) ? "" : snapshot.Tier.ToString());
				this.firstLevelValue.Text = ((snapshot == null) ? "" : snapshot.Level.ToString());
				this.firstAmountValue.Text = ((snapshot == null) ? "" : snapshot.Amount.ToString());
				this.firstLineValue.Text = ((snapshot == null) ? "" : snapshot.Line.ToString());
				// The Tag keeps the bare Timestamp, or an empty string, apart from the translated
				// title text.
				this.firstTitlePanel.Text = Localization.LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(726688)) + ((snapshot == null) ? "" : (StringTable.StringTable.GetString2(726700) + snapshot.Timestamp));
				this.firstTitlePanel.Tag = ((snapshot == null) ? "" : snapshot.Timestamp);
			}
			else
			{
				this.secondTierValue.Text = ((snapshot == null) ? "" : snapshot.Tier.ToString());
				this.secondLevelValue.Text = ((snapshot == null) ? "" : snapshot.Level.ToString());
				this.secondAmountValue.Text = ((snapshot == null) ? "" : snapshot.Amount.ToString());
				this.secondLineValue.Text = ((snapshot == null) ? "" : snapshot.Line.ToString());
				this.secondTitlePanel.Text = Localization.LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(726708)) + ((snapshot == null) ? "" : (StringTable.StringTable.GetString2(726720) + snapshot.Timestamp));
				this.secondTitlePanel.Tag = ((snapshot == null) ? "" : snapshot.Timestamp);
				this.lineDiffValue.Text = "";
				this.amountDiffValue.Text = "";
				// Differences are second minus first, rounded to 2 decimals. For example, Amount
				// 15.5 against 12.25 shows 3.25. They stay blank unless both snapshots exist.
				if (previous != null && snapshot != null)
				{
					this.amountDiffValue.Text = Math.Round(snapshot.Amount - previous.Amount, 2).ToString();
					this.lineDiffValue.Text = Math.Round(snapshot.Line - previous.Line, 2).ToString();
				}
			}
			this.BuildEntries((snapshot == null) ? new List<AdviceItem>() : snapshot.Entries, first);
		}

		/// <summary>
		/// Moves the strip 80 pixels per call; going forward moves it left. Example: with Left at
		/// -40, a backward step gives +40, which is clamped to 0. The early returns stop movement
		/// once either end is already in view.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ScrollEntries(bool first, bool forward)
		{
			System.Windows.Forms.Panel panel = first ? this.firstEntriesStrip : this.secondEntriesStrip;
			System.Windows.Forms.Panel panel2 = first ? this.firstEntriesViewport : this.secondEntriesViewport;
			if (!forward && panel.Location.X >= 0)
			{
				return;
			}
			if (forward && panel.Right <= panel2.Width)
			{
				return;
			}
			panel.Location = new Point(panel.Location.X + (forward ? -80 : 80), panel.Location.Y);
			if (panel.Left > 0)
			{
				panel.Left = 0;
			}
			if (panel2.Right < 0)
			{
				panel.Left = -panel.Width;
			}
			this.UpdateScrollArrows(first);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ScrollArrow_Click(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ScrollArrow_MouseEnter(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Hand;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ScrollArrow_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Works out the direction and the side from which of the four arrows was pressed. It
		/// stores both values for ScrollTimer_Tick and starts repeated scrolling, which continues
		/// until ScrollArrow_MouseUp stops the timer.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ScrollArrow_MouseDown(object sender, MouseEventArgs e)
		{
			bool forward = sender.Equals(this.firstScrollRight) || sender.Equals(this.secondScrollRight);
			bool first = sender.Equals(this.firstScrollLeft) || sender.Equals(this.firstScrollRight);
			this.scrollForward = forward;
			this.scrollFirstStrip = first;
			this.scrollTimer.Start();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ScrollTimer_Tick(object sender, EventArgs e)
		{
			this.ScrollEntries(this.scrollFirstStrip, this.scrollForward);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ScrollArrow_MouseUp(object sender, MouseEventArgs e)
		{
			this.scrollTimer.Stop();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void TipArrow_MouseEnter(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Hand;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void TipArrow_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Shows the tip at tipIndex. The up arrow is shown only when an earlier tip exists, and
		/// the down arrow only when a later tip exists, which keeps TipArrow_MouseClick from moving
		/// tipIndex out of range.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowCurrentTip()
		{
			if (this.tips.Count == 0)
			{
				this.nextTipButton.Visible = false;
				this.previousTipButton.Visible = false;
				this.tipLabel.Text = "";
				this.tipScrollPanel.Refresh();
				this.tipScrollPanel.Hide();
				return;
			}
			this.tipScrollPanel.Show();
			this.ShowTip(this.tips[this.tipIndex]);
			this.previousTipButton.Visible = (this.tipIndex > 0);
			this.nextTipButton.Visible = (this.tips.Count > this.tipIndex + 1);
		}

		/// <summary>
		/// Scrolls the tip panel back to the top, so a long tip is not shown starting from the
		/// previous tip's scroll position.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowTip(string text)
		{
			this.tipLabel.Text = text;
			this.tipScrollPanel.VerticalScroll.Value = 0;
			this.tipScrollPanel.Refresh();
		}

		/// <summary>
		/// Any sender other than nextTipButton counts as going back. Arrow visibility is what keeps
		/// the index within the list.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void TipArrow_MouseClick(object sender, MouseEventArgs e)
		{
			if (sender == this.nextTipButton)
			{
				this.tipIndex++;
			}
			else
			{
				this.tipIndex--;
			}
			this.ShowCurrentTip();
		}

		/// <summary>
		/// Writes the default template for the current Is6Max and Stake. The panel's displayed
		/// values are not reloaded here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ResetButton_Click(object sender, EventArgs e)
		{
			LeakReport.Persistence.XmlStore.WriteDefaultTemplate(false, UCStep1.Instance.Is6Max, UCStep1.Instance.Stake);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ResetButton_MouseEnter(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Hand;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ResetButton_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		/// <summary>
		/// components owns scrollTimer and hintToolTip, so disposing it also releases them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each strip is nested inside a viewport, and each viewport inside a frame. The left and
		/// right arrows are children of the frame, outside the viewport. The hidden template label,
		/// checkbox and icon only supply the font and starting position for BuildEntries.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.headerPanel = new DevComponents.DotNetBar.PanelEx();
			this.headerSubtitleLabel = new System.Windows.Forms.Label();
			this.headerSplitter = new System.Windows.Forms.Splitter();
			this.headerTitleLabel = new System.Windows.Forms.Label();
			this.tipsCaptionPanel = new DevComponents.DotNetBar.PanelEx();
			this.firstTierHeader = new DevComponents.DotNetBar.PanelEx();
			this.firstLevelHeader = new DevComponents.DotNetBar.PanelEx();
			this.firstTierValue = new DevComponents.DotNetBar.PanelEx();
			this.firstLevelValue = new DevComponents.DotNetBar.PanelEx();
			this.firstAmountValue = new DevComponents.DotNetBar.PanelEx();
			this.firstAmountHeader = new DevComponents.DotNetBar.PanelEx();
			this.firstLineValue = new DevComponents.DotNetBar.PanelEx();
			this.firstLineHeader = new DevComponents.DotNetBar.PanelEx();
			this.firstEntriesFrame = new DevComponents.DotNetBar.PanelEx();
			this.firstEntriesViewport = new DevComponents.DotNetBar.PanelEx();
			this.firstEntriesStrip = new DevComponents.DotNetBar.PanelEx();
			this.firstTemplateIcon = new System.Windows.Forms.PictureBox();
			this.firstTemplateCheckBox = new CalleDor.Controls.CheckBoxControl();
			this.firstTemplateLabel = new System.Windows.Forms.Label();
			this.firstScrollLeft = new System.Windows.Forms.PictureBox();
			this.firstScrollRight = new System.Windows.Forms.PictureBox();
			this.tipsFrame = new DevComponents.DotNetBar.PanelEx();
			this.tipScrollPanel = new System.Windows.Forms.Panel();
			this.tipLabel = new System.Windows.Forms.Label();
			this.nextTipButton = new System.Windows.Forms.PictureBox();
			this.previousTipButton = new System.Windows.Forms.PictureBox();
			this.secondEntriesFrame = new DevComponents.DotNetBar.PanelEx();
			this.secondScrollRight = new System.Windows.Forms.PictureBox();
			this.secondScrollLeft = new System.Windows.Forms.PictureBox();
			this.secondEntriesViewport = new DevComponents.DotNetBar.PanelEx();
			this.secondEntriesStrip = new DevComponents.DotNetBar.PanelEx();
			this.secondTemplateCheckBox = new CalleDor.Controls.CheckBoxControl();
			this.secondTemplateLabel = new System.Windows.Forms.Label();
			this.secondLineValue = new DevComponents.DotNetBar.PanelEx();
			this.secondAmountValue = new DevComponents.DotNetBar.PanelEx();
			this.secondLineHeader = new DevComponents.DotNetBar.PanelEx();
			this.secondLevelValue = new DevComponents.DotNetBar.PanelEx();
			this.secondAmountHeader = new DevComponents.DotNetBar.PanelEx();
			this.secondTierValue = new DevComponents.DotNetBar.PanelEx();
			this.secondLevelHeader = new DevComponents.DotNetBar.PanelEx();
			this.secondTierHeader = new DevComponents.DotNetBar.PanelEx();
			this.firstTitlePanel = new DevComponents.DotNetBar.PanelEx();
			this.resetButton = new System.Windows.Forms.PictureBox();
			this.secondTitlePanel = new DevComponents.DotNetBar.PanelEx();
			this.entriesCaptionPanel = new DevComponents.DotNetBar.PanelEx();
			this.amountDiffValue = new DevComponents.DotNetBar.PanelEx();
			this.amountDiffHeader = new DevComponents.DotNetBar.PanelEx();
			this.lineDiffValue = new DevComponents.DotNetBar.PanelEx();
			this.lineDiffHeader = new DevComponents.DotNetBar.PanelEx();
			this.scrollTimer = new System.Windows.Forms.Timer(this.components);
			this.hintToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.headerPanel.SuspendLayout();
			this.firstEntriesFrame.SuspendLayout();
			this.firstEntriesViewport.SuspendLayout();
			this.firstEntriesStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.firstTemplateIcon).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.firstScrollLeft).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.firstScrollRight).BeginInit();
			this.tipsFrame.SuspendLayout();
			this.tipScrollPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.nextTipButton).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.previousTipButton).BeginInit();
			this.secondEntriesFrame.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.secondScrollRight).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.secondScrollLeft).BeginInit();
			this.secondEntriesViewport.SuspendLayout();
			this.secondEntriesStrip.SuspendLayout();
			this.firstTitlePanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.resetButton).BeginInit();
			base.SuspendLayout();
			this.headerPanel.CanvasColor = System.Drawing.SystemColors.Control;
			this.headerPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.headerPanel.Controls.Add(this.headerSubtitleLabel);
			this.headerPanel.Controls.Add(this.headerSplitter);
			this.headerPanel.Controls.Add(this.headerTitleLabel);
			this.headerPanel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(726728), 10.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.headerPanel.Location = new System.Drawing.Point(0, 42);
			this.headerPanel.Name = StringTable.StringTable.GetString2(726772);
			this.headerPanel.Size = new System.Drawing.Size(145, 52);
			this.headerPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.headerPanel.Style.BackColor1.Color = System.Drawing.Color.White;
			this.headerPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
			this.headerPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.headerPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
			this.headerPanel.Style.ForeColor.Color = System.Drawing.Color.DarkRed;
			this.headerPanel.Style.GradientAngle = 90;
			this.headerPanel.TabIndex = 0;
			this.headerSubtitleLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(726792), 10.2f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.headerSubtitleLabel.ForeColor = System.Drawing.Color.DarkRed;
			this.headerSubtitleLabel.Location = new System.Drawing.Point(0, 28);
			this.headerSubtitleLabel.Name = StringTable.StringTable.GetString2(726836);
			this.headerSubtitleLabel.Size = new System.Drawing.Size(145, 23);
			this.headerSubtitleLabel.TabIndex = 5;
			this.headerSubtitleLabel.Text = StringTable.StringTable.GetString2(726870);
			this.headerSubtitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.headerSplitter.BackColor = System.Drawing.Color.Gray;
			this.headerSplitter.Dock = System.Windows.Forms.DockStyle.Top;
			this.headerSplitter.Location = new System.Drawing.Point(0, 25);
			this.headerSplitter.Name = StringTable.StringTable.GetString2(726890);
			this.headerSplitter.Size = new System.Drawing.Size(145, 1);
			this.headerSplitter.TabIndex = 4;
			this.headerSplitter.TabStop = false;
			this.headerTitleLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.headerTitleLabel.ForeColor = System.Drawing.Color.DarkRed;
			this.headerTitleLabel.Location = new System.Drawing.Point(0, 0);
			this.headerTitleLabel.Name = StringTable.StringTable.GetString2(726912);
			this.headerTitleLabel.Size = new System.Drawing.Size(145, 25);
			this.headerTitleLabel.TabIndex = 3;
			this.headerTitleLabel.Text = StringTable.StringTable.GetString2(726928);
			this.headerTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.tipsCaptionPanel.CanvasColor = System.Drawing.SystemColors.Control;
			this.tipsCaptionPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.tipsCaptionPanel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(726944), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.tipsCaptionPanel.Location = new System.Drawing.Point(0, 150);
			this.tipsCaptionPanel.Name = StringTable.StringTable.GetString2(726988);
			this.tipsCaptionPanel.Size = new System.Drawing.Size(145, 55);
			this.tipsCaptionPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.tipsCaptionPanel.Style.BackColor1.Color = System.Drawing.Color.White;
			this.tipsCaptionPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
			this.tipsCaptionPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tipsCaptionPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
			this.tipsCaptionPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.tipsCaptionPanel.Style.GradientAngle = 90;
			this.tipsCaptionPanel.TabIndex = 3;
			this.tipsCaptionPanel.Text = StringTable.StringTable.GetString2(727038);
			this.firstTierHeader.CanvasColor = System.Drawing.SystemColors.Control;
			this.firstTierHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.firstTierHeader.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(727072), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.firstTierHeader.Location = new System.Drawing.Point(144, 42);
			this.firstTierHeader.Name = StringTable.StringTable.GetString2(727116);
			this.firstTierHeader.Size = new System.Drawing.Size(96, 26);
			this.firstTierHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.firstTierHeader.Style.BackColor1.Color = System.Drawing.Color.White;
			this.firstTierHeader.Style.BackColor2.Color = System.Drawing.Color.Silver;
			this.firstTierHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.firstTierHeader.Style.BorderColor.Color = System.Drawing.Color.Black;
			this.firstTierHeader.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.firstTierHeader.Style.GradientAngle = 90;
			this.firstTierHeader.TabIndex = 1;
			this.firstTierHeader.Text = StringTable.StringTable.GetString2(727154);
			this.firstLevelHeader.CanvasColor = System.Drawing.SystemColors.Control;
			this.firstLevelHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.firstLevelHeader.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(727168), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.firstLevelHeader.Location = new System.Drawing.Point(239, 42);
			this.firstLevelHeader.Name = StringTable.StringTable.GetString2(727212);
			this.firstLevelHeader.Size = new System.Drawing.Size(113, 26);
			this.firstLevelHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.firstLevelHeader.Style.BackColor1.Color = System.Drawing.Color.White;
			this.firstLevelHeader.Style.BackColor2.Color = System.Drawing.Color.Silver;
			this.firstLevelHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.firstLevelHeader.Style.BorderColor.Color = System.Drawing.Color.Black;
			this.firstLevelHeader.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.firstLevelHeader.Style.GradientAngle = 90;
			this.firstLevelHeader.TabIndex = 2;
			this.firstLevelHeader.Text = StringTable.StringTable.GetString2(727256);
			this.firstTierValue.CanvasColor = System.Drawing.SystemColors.Control;
			this.firstTierValue.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.firstTierValue.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(727290), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.firstTierValue.Location = new System.Drawing.Point(144, 67);
			this.firstTierValue.Name = StringTable.StringTable.GetString2(727334);
			this.firstTierValue.Size = new System.Drawing.Size(96, 27);
			this.firstTierValue.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.firstTierValue.Style.BackColor1.Color = System.Drawing.Color.White;
			this.firstTierValue.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
			this.firstTierValue.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.firstTierValue.Style.BorderColor.Color = System.Drawing.Color.Black;
			this.firstTierValue.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.firstTierValue.Style.GradientAngle = 90;
			this.firstTierValue.TabIndex = 2;
			this.firstLevelValue.CanvasColor = System.Drawing.SystemColors.Control;
			this.firstLevelValue.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.firstLevelValue.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(727362), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.firstLevelValue.Location = new System.Drawing.Point(239, 67);
			this.firstLevelValue.Name = StringTable.StringTable.GetString2(727406);
			this.firstLevelValue.Size = new System.Drawing.Size(113, 27);
			this.firstLevelValue.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.firstLevelValue.Style.BackColor1.Color = System.Drawing.Color.White;
			this.firstLevelValue.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
			this.firstLevelValue.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.firstLevelValue.Style.BorderColor.Color = System.Drawing.Color.Black;
			this.firstLevelValue.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.firstLevelValue.Style.GradientAngle = 90;
			this.firstLevelValue.TabIndex = 3;
			this.firstAmountValue.CanvasColor = System.Drawing.SystemColors.Control;
			this.firstAmountValue.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.firstAmountValue.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(727452), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.firstAmountValue.Location = new System.Drawing.Point(351, 67);
			this.firstAmountValue.Name = StringTable.StringTable.GetString2(727496);
			this.firstAmountValue.Size = new System.Drawing.Size(91, 27);
			this.firstAmountValue.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.firstAmountValue.Style.BackColor1.Color = System.Drawing.Color.White;
			this.firstAmountValue.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
			this.firstAmountValue.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.firstAmountValue.Style.BorderColor.Color = System.Drawing.Color.Black;
			this.firstAmountValue.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.firstAmountValue.Style.GradientAngle = 90;
			this.firstAmountValue.TabIndex = 5;
			this.firstAmountHeader.CanvasColor = System.Drawing.SystemColors.Control;
			this.firstAmountHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.firstAmountHeader.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(727534), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.firstAmountHeader.Location = new System.Drawing.Point(351, 42);
			this.firstAmountHeader.Name = StringTable.StringTable.GetString2(727578);
			this.firstAmountHeader.Size = new System.Drawing.Size(91, 26);
			this.firstAmountHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.firstAmountHeader.Style.BackColor1.Color = System.Drawing.Color.White;
			this.firstAmountHeader.Style.BackColor2.Color = System.Drawing.Color.Silver;
			this.firstAmountHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.firstAmountHeader.Style.BorderColor.Color = System.Drawing.Color.Black;
			this.firstAmountHeader.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.firstAmountHeader.Style.GradientAngle = 90;
			this.firstAmountHeader.TabIndex = 4;
			this.firstAmountHeader.Text = StringTable.StringTable.GetString2(727622);
			this.firstLineValue.CanvasColor = System.Drawing.SystemColors.Control;
			this.firstLineValue.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.firstLineValue.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(727648), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.firstLineValue.Location = new System.Drawing.Point(441, 67);
			this.firstLineValue.Name = StringTable.StringTable.GetString2(727692);
			this.firstLineValue.Size = new System.Drawing.Size(88, 27);
			this.firstLineValue.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.firstLineValue.Style.BackColor1.Color = System.Drawing.Color.White;
			this.firstLineValue.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
			this.firstLineValue.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.firstLineValue.Style.BorderColor.Color = System.Drawing.Color.Black;
			this.firstLineValue.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.firstLineValue.Style.GradientAngle = 90;
			this.firstLineValue.TabIndex = 7;
			this.firstLineHeader.CanvasColor = System.Drawing.SystemColors.Control;
			this.firstLineHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.firstLineHeader.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(727724), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.firstLineHeader.Location = new System.Drawing.Point(441, 42);
			this.firstLineHeader.Name = StringTable.StringTable.GetString2(727768);
			this.firstLineHeader.Size = new System.Drawing.Size(88, 26);
			this.firstLineHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.firstLineHeader.Style.BackColor1.Color = System.Drawing.Color.White;
			this.firstLineHeader.Style.BackColor2.Color = System.Drawing.Color.Silver;
			this.firstLineHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.firstLineHeader.Style.BorderColor.Color = System.Drawing.Color.Black;
			this.firstLineHeader.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.firstLineHeader.Style.GradientAngle = 90;
			this.firstLineHeader.TabIndex = 6;
			this.firstLineHeader.Text = StringTable.StringTable.GetString2(727810);
			this.firstEntriesFrame.CanvasColor = System.Drawing.SystemColors.Control;
			this.firstEntriesFrame.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.firstEntriesFrame.Controls.Add(this.firstEntriesViewport);
			this.firstEntriesFrame.Controls.Add(this.firstScrollLeft);
			this.firstEntriesFrame.Controls.Add(this.firstScrollRight);
			this.firstEntriesFrame.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(727828), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.firstEntriesFrame.Location = new System.Drawing.Point(144, 94);
			this.firstEntriesFrame.Name = StringTable.StringTable.GetString2(727872);
			this.firstEntriesFrame.Size = new System.Drawing.Size(385, 57);
			this.firstEntriesFrame.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.firstEntriesFrame.Style.BackColor1.Color = System.Drawing.Color.White;
			this.firstEntriesFrame.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
			this.firstEntriesFrame.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.firstEntriesFrame.Style.BorderColor.Color = System.Drawing.Color.Black;
			this.firstEntriesFrame.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.firstEntriesFrame.Style.GradientAngle = 90;
			this.firstEntriesFrame.TabIndex = 2;
			this.firstEntriesViewport.CanvasColor = System.Drawing.SystemColors.Control;
			this.firstEntriesViewport.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.firstEntriesViewport.Controls.Add(this.firstEntriesStrip);
			this.firstEntriesViewport.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(727894), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.firstEntriesViewport.Location = new System.Drawing.Point(15, 4);
			this.firstEntriesViewport.Name = StringTable.StringTable.GetString2(727938);
			this.firstEntriesViewport.Size = new System.Drawing.Size(355, 53);
			this.firstEntriesViewport.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.firstEntriesViewport.Style.BackColor1.Color = System.Drawing.Color.White;
			this.firstEntriesViewport.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
			this.firstEntriesViewport.Style.BorderColor.Color = System.Drawing.Color.Black;
			this.firstEntriesViewport.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.firstEntriesViewport.Style.GradientAngle = 90;
			this.firstEntriesViewport.TabIndex = 4;
			this.firstEntriesStrip.CanvasColor = System.Drawing.SystemColors.Control;
			this.firstEntriesStrip.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.firstEntriesStrip.Controls.Add(this.firstTemplateIcon);
			this.firstEntriesStrip.Controls.Add(this.firstTemplateCheckBox);
			this.firstEntriesStrip.Controls.Add(this.firstTemplateLabel);
			this.firstEntriesStrip.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(727994), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.firstEntriesStrip.Location = new System.Drawing.Point(-1, 1);
			this.firstEntriesStrip.Name = StringTable.StringTable.GetString2(728038);
			this.firstEntriesStrip.Size = new System.Drawing.Size(355, 52);
			this.firstEntriesStrip.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.firstEntriesStrip.Style.BackColor1.Color = System.Drawing.Color.White;
			this.firstEntriesStrip.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
			this.firstEntriesStrip.Style.BorderColor.Color = System.Drawing.Color.Black;
			this.firstEntriesStrip.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.firstEntriesStrip.Style.GradientAngle = 90;
			this.firstEntriesStrip.TabIndex = 3;
			this.firstTemplateIcon.Image = Resources.pdf_icon1;
			this.firstTemplateIcon.Location = new System.Drawing.Point(55, 26);
			this.firstTemplateIcon.Name = StringTable.StringTable.GetString2(728082);
			this.firstTemplateIcon.Size = new System.Drawing.Size(20, 20);
			this.firstTemplateIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.firstTemplateIcon.TabIndex = 2;
			this.firstTemplateIcon.TabStop = false;
			this.firstTemplateIcon.Visible = false;
			this.firstTemplateCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.firstTemplateCheckBox.SetChecked(false);
			this.firstTemplateCheckBox.Location = new System.Drawing.Point(11, 39);
			this.firstTemplateCheckBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.firstTemplateCheckBox.Name = StringTable.StringTable.GetString2(728108);
			this.firstTemplateCheckBox.Size = new System.Drawing.Size(13, 13);
			this.firstTemplateCheckBox.TabIndex = 1;
			this.firstTemplateCheckBox.Visible = false;
			this.firstTemplateLabel.AutoSize = false;
			this.firstTemplateLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(728150), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.firstTemplateLabel.Location = new System.Drawing.Point(1, 6);
			this.firstTemplateLabel.Name = StringTable.StringTable.GetString2(728194);
			this.firstTemplateLabel.Size = new System.Drawing.Size(37, 15);
			this.firstTemplateLabel.TabIndex = 0;
			this.firstTemplateLabel.Text = StringTable.StringTable.GetString2(728228);
			this.firstTemplateLabel.Visible = false;
			this.firstScrollLeft.Image = Resources.left_arrow;
			this.firstScrollLeft.Location = new System.Drawing.Point(5, 24);
			this.firstScrollLeft.Name = StringTable.StringTable.GetString2(728240);
			this.firstScrollLeft.Size = new System.Drawing.Size(7, 12);
			this.firstScrollLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.firstScrollLeft.TabIndex = 4;
			this.firstScrollLeft.TabStop = false;
			this.firstScrollLeft.Visible = false;
			this.firstScrollLeft.MouseDown += this.ScrollArrow_MouseDown;
			this.firstScrollLeft.MouseEnter += this.ScrollArrow_MouseEnter;
			this.firstScrollLeft.MouseLeave += this.ScrollArrow_MouseLeave;
			this.firstScrollLeft.MouseUp += this.ScrollArrow_MouseUp;
			this.firstScrollRight.Image = Resources.right_arrow1;
			this.firstScrollRight.Location = new System.Drawing.Point(373, 24);
			this.firstScrollRight.Name = StringTable.StringTable.GetString2(728276);
			this.firstScrollRight.Size = new System.Drawing.Size(7, 12);
			this.firstScrollRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.firstScrollRight.TabIndex = 0;
			this.firstScrollRight.TabStop = false;
			this.firstScrollRight.Visible = false;
			this.firstScrollRight.Click += this.ScrollArrow_Click;
			this.firstScrollRight.MouseDown += this.ScrollArrow_MouseDown;
			this.firstScrollRight.MouseEnter += this.ScrollArrow_MouseEnter;
			this.firstScrollRight.MouseLeave += this.ScrollArrow_MouseLeave;
			this.firstScrollRight.MouseUp += this.ScrollArrow_MouseUp;
			this.tipsFrame.CanvasColor = System.Drawing.SystemColors.Control;
			this.tipsFrame.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.tipsFrame.Controls.Add(this.tipScrollPanel);
			this.tipsFrame.Controls.Add(this.nextTipButton);
			this.tipsFrame.Controls.Add(this.previousTipButton);
			this.tipsFrame.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(728314), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.tipsFrame.Location = new System.Drawing.Point(144, 150);
			this.tipsFrame.Name = StringTable.StringTable.GetString2(728358);
			this.tipsFrame.Size = new System.Drawing.Size(770, 55);
			this.tipsFrame.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.tipsFrame.Style.BackColor1.Color = System.Drawing.Color.White;
			this.tipsFrame.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
			this.tipsFrame.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tipsFrame.Style.BorderColor.Color = System.Drawing.Color.Black;
			this.tipsFrame.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.tipsFrame.Style.GradientAngle = 90;
			this.tipsFrame.TabIndex = 4;
			this.tipScrollPanel.AutoScroll = true;
			this.tipScrollPanel.Controls.Add(this.tipLabel);
			this.tipScrollPanel.Location = new System.Drawing.Point(23, 3);
			this.tipScrollPanel.Name = StringTable.StringTable.GetString2(728380);
			this.tipScrollPanel.Size = new System.Drawing.Size(744, 49);
			this.tipScrollPanel.TabIndex = 11;
			this.tipLabel.AutoSize = true;
			this.tipLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(728414), 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.tipLabel.Location = new System.Drawing.Point(0, 0);
			this.tipLabel.MaximumSize = new System.Drawing.Size(686, 0);
			this.tipLabel.Name = StringTable.StringTable.GetString2(728458);
			this.tipLabel.Size = new System.Drawing.Size(0, 13);
			this.tipLabel.TabIndex = 0;
			this.nextTipButton.Image = Resources.down_arrow;
			this.nextTipButton.Location = new System.Drawing.Point(5, 31);
			this.nextTipButton.Name = StringTable.StringTable.GetString2(728478);
			this.nextTipButton.Size = new System.Drawing.Size(12, 7);
			this.nextTipButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.nextTipButton.TabIndex = 9;
			this.nextTipButton.TabStop = false;
			this.nextTipButton.Visible = false;
			this.nextTipButton.MouseClick += this.TipArrow_MouseClick;
			this.nextTipButton.MouseEnter += this.TipArrow_MouseEnter;
			this.nextTipButton.MouseLeave += this.TipArrow_MouseLeave;
			this.previousTipButton.Image = Resources.up_arrow;
			this.previousTipButton.Location = new System.Drawing.Point(5, 18);
			this.previousTipButton.Name = StringTable.StringTable.GetString2(728506);
			this.previousTipButton.Size = new System.Drawing.Size(12, 7);
			this.previousTipButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.previousTipButton.TabIndex = 8;
			this.previousTipButton.TabStop = false;
			this.previousTipButton.Visible = false;
			this.previousTipButton.MouseClick += this.TipArrow_MouseClick;
			this.previousTipButton.MouseEnter += this.TipArrow_MouseEnter;
			this.previousTipButton.MouseLeave += this.TipArrow_MouseLeave;
			this.secondEntriesFrame.CanvasColor = System.Drawing.SystemColors.Control;
			this.secondEntriesFrame.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.secondEntriesFrame.Controls.Add(this.secondScrollRight);
			this.secondEntriesFrame.Controls.Add(this.secondScrollLeft);
			this.secondEntriesFrame.Controls.Add(this.secondEntriesViewport);
			this.secondEntriesFrame.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(728530), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.secondEntriesFrame.Location = new System.Drawing.Point(529, 94);
			this.secondEntriesFrame.Name = StringTable.StringTable.GetString2(728574);
			this.secondEntriesFrame.Size = new System.Drawing.Size(385, 57);
			this.secondEntriesFrame.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.secondEntriesFrame.Style.BackColor1.Color = System.Drawing.Color.White;
			this.secondEntriesFrame.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
			this.secondEntriesFrame.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.secondEntriesFrame.Style.BorderColor.Color = System.Drawing.Color.Black;
			this.secondEntriesFrame.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.secondEntriesFrame.Style.GradientAngle = 90;
			this.secondEntriesFrame.TabIndex = 11;
			this.secondScrollRight.Image = Resources.right_arrow1;
			this.secondScrollRight.Location = new System.Drawing.Point(373, 24);
			this.secondScrollRight.Name = StringTable.StringTable.GetString2(728596);
			this.secondScrollRight.Size = new System.Drawing.Size(7, 12);
			this.secondScrollRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.secondScrollRight.TabIndex = 7;
			this.secondScrollRight.TabStop = false;
			this.secondScrollRight.Visible = false;
			this.secondScrollRight.Click += this.ScrollArrow_Click;
			this.secondScrollRight.MouseDown += this.ScrollArrow_MouseDown;
			this.secondScrollRight.MouseEnter += this.ScrollArrow_MouseEnter;
			this.secondScrollRight.MouseLeave += this.ScrollArrow_MouseLeave;
			this.secondScrollRight.MouseUp += this.ScrollArrow_MouseUp;
			this.secondScrollLeft.Image = Resources.left_arrow;
			this.secondScrollLeft.Location = new System.Drawing.Point(5, 24);
			this.secondScrollLeft.Name = StringTable.StringTable.GetString2(728632);
			this.secondScrollLeft.Size = new System.Drawing.Size(7, 12);
			this.secondScrollLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.secondScrollLeft.TabIndex = 6;
			this.secondScrollLeft.TabStop = false;
			this.secondScrollLeft.Visible = false;
			this.secondScrollLeft.Click += this.ScrollArrow_Click;
			this.secondScrollLeft.MouseDown += this.ScrollArrow_MouseDown;
			this.secondScrollLeft.MouseEnter += this.ScrollArrow_MouseEnter;
			this.secondScrollLeft.MouseLeave += this.ScrollArrow_MouseLeave;
			this.secondScrollLeft.MouseUp += this.ScrollArrow_MouseUp;
			this.secondEntriesViewport.CanvasColor = System.Drawing.SystemColors.Control;
			this.secondEntriesViewport.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.secondEntriesViewport.Controls.Add(this.secondEntriesStrip);
			this.secondEntriesViewport.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(728666), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.secondEntriesViewport.Location = new System.Drawing.Point(15, 4);
			this.secondEntriesViewport.Name = StringTable.StringTable.GetString2(728710);
			this.secondEntriesViewport.Size = new System.Drawing.Size(355, 53);
			this.secondEntriesViewport.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.secondEntriesViewport.Style.BackColor1.Color = System.Drawing.Color.White;
			this.secondEntriesViewport.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
			this.secondEntriesViewport.Style.BorderColor.Color = System.Drawing.Color.Black;
			this.secondEntriesViewport.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.secondEntriesViewport.Style.GradientAngle = 90;
			this.secondEntriesViewport.TabIndex = 5;
			this.secondEntriesStrip.CanvasColor = System.Drawing.SystemColors.Control;
			this.secondEntriesStrip.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.secondEntriesStrip.Controls.Add(this.secondTemplateCheckBox);
			this.secondEntriesStrip.Controls.Add(this.secondTemplateLabel);
			this.secondEntriesStrip.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(728764), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.secondEntriesStrip.Location = new System.Drawing.Point(-2, 1);
			this.secondEntriesStrip.Name = StringTable.StringTable.GetString2(728808);
			this.secondEntriesStrip.Size = new System.Drawing.Size(355, 52);
			this.secondEntriesStrip.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.secondEntriesStrip.Style.BackColor1.Color = System.Drawing.Color.White;
			this.secondEntriesStrip.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
			this.secondEntriesStrip.Style.BorderColor.Color = System.Drawing.Color.Black;
			this.secondEntriesStrip.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.secondEntriesStrip.Style.GradientAngle = 90;
			this.secondEntriesStrip.TabIndex = 3;
			this.secondTemplateCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.secondTemplateCheckBox.SetChecked(false);
			this.secondTemplateCheckBox.Location = new System.Drawing.Point(11, 39);
			this.secondTemplateCheckBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.secondTemplateCheckBox.Name = StringTable.StringTable.GetString2(728850);
			this.secondTemplateCheckBox.Size = new System.Drawing.Size(13, 13);
			this.secondTemplateCheckBox.TabIndex = 1;
			this.secondTemplateCheckBox.Visible = false;
			this.secondTemplateLabel.AutoSize = false;
			this.secondTemplateLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(728890), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.secondTemplateLabel.Location = new System.Drawing.Point(1, 6);
			this.secondTemplateLabel.Name = StringTable.StringTable.GetString2(728934);
			this.secondTemplateLabel.Size = new System.Drawing.Size(37, 15);
			this.secondTemplateLabel.TabIndex = 0;
			this.secondTemplateLabel.Text = StringTable.StringTable.GetString2(728966);
			this.secondTemplateLabel.Visible = false;
			this.secondLineValue.CanvasColor = System.Drawing.SystemColors.Control;
			this.secondLineValue.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.secondLineValue.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(728978), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.secondLineValue.Location = new System.Drawing.Point(798, 67);
			this.secondLineValue.Name = StringTable.StringTable.GetString2(729022);
			this.secondLineValue.Size = new System.Drawing.Size(50, 27);
			this.secondLineValue.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.secondLineValue.Style.BackColor1.Color = System.Drawing.Color.White;
			this.secondLineValue.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
			this.secondLineValue.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.secondLineValue.Style.BorderColor.Color = System.Drawing.Color.Black;
			this.secondLineValue.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.secondLineValue.Style.GradientAngle = 90;
			this.secondLineValue.TabIndex = 18;
			this.secondAmountValue.CanvasColor = System.Drawing.SystemColors.Control;
			this.secondAmountValue.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.secondAmountValue.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(729052), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.secondAmountValue.Location = new System.Drawing.Point(679, 67);
			this.secondAmountValue.Name = StringTable.StringTable.GetString2(729096);
			this.secondAmountValue.Size = new System.Drawing.Size(64, 27);
			this.secondAmountValue.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.secondAmountValue.Style.BackColor1.Color = System.Drawing.Color.White;
			this.secondAmountValue.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
			this.secondAmountValue.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.secondAmountValue.Style.BorderColor.Color = System.Drawing.Color.Black;
			this.secondAmountValue.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.secondAmountValue.Style.GradientAngle = 90;
			this.secondAmountValue.TabIndex = 16;
			this.secondLineHeader.CanvasColor = System.Drawing.SystemColors.Control;
			this.secondLineHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.secondLineHeader.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(729132), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.secondLineHeader.Location = new System.Drawing.Point(798, 42);
			this.secondLineHeader.Name = StringTable.StringTable.GetString2(729176);
			this.secondLineHeader.Size = new System.Drawing.Size(50, 26);
			this.secondLineHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.secondLineHeader.Style.BackColor1.Color = System.Drawing.Color.White;
			this.secondLineHeader.Style.BackColor2.Color = System.Drawing.Color.Silver;
			this.secondLineHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.secondLineHeader.Style.BorderColor.Color = System.Drawing.Color.Black;
			this.secondLineHeader.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.secondLineHeader.Style.GradientAngle = 90;
			this.secondLineHeader.TabIndex = 17;
			this.secondLineHeader.Text = StringTable.StringTable.GetString2(729216);
			this.secondLevelValue.CanvasColor = System.Drawing.SystemColors.Control;
			this.secondLevelValue.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.secondLevelValue.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(729234), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.secondLevelValue.Location = new System.Drawing.Point(586, 67);
			this.secondLevelValue.Name = StringTable.StringTable.GetString2(729278);
			this.secondLevelValue.Size = new System.Drawing.Size(94, 27);
			this.secondLevelValue.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.secondLevelValue.Style.BackColor1.Color = System.Drawing.Color.White;
			this.secondLevelValue.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
			this.secondLevelValue.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.secondLevelValue.Style.BorderColor.Color = System.Drawing.Color.Black;
			this.secondLevelValue.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.secondLevelValue.Style.GradientAngle = 90;
			this.secondLevelValue.TabIndex = 12;
			this.secondAmountHeader.CanvasColor = System.Drawing.SystemColors.Control;
			this.secondAmountHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.secondAmountHeader.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(729322), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.secondAmountHeader.Location = new System.Drawing.Point(679, 42);
			this.secondAmountHeader.Name = StringTable.StringTable.GetString2(729366);
			this.secondAmountHeader.Size = new System.Drawing.Size(64, 26);
			this.secondAmountHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.secondAmountHeader.Style.BackColor1.Color = System.Drawing.Color.White;
			this.secondAmountHeader.Style.BackColor2.Color = System.Drawing.Color.Silver;
			this.secondAmountHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.secondAmountHeader.Style.BorderColor.Color = System.Drawing.Color.Black;
			this.secondAmountHeader.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.secondAmountHeader.Style.GradientAngle = 90;
			this.secondAmountHeader.TabIndex = 14;
			this.secondAmountHeader.Text = StringTable.StringTable.GetString2(729408);
			this.secondTierValue.CanvasColor = System.Drawing.SystemColors.Control;
			this.secondTierValue.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.secondTierValue.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(729432), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.secondTierValue.Location = new System.Drawing.Point(529, 67);
			this.secondTierValue.Name = StringTable.StringTable.GetString2(729476);
			this.secondTierValue.Size = new System.Drawing.Size(58, 27);
			this.secondTierValue.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.secondTierValue.Style.BackColor1.Color = System.Drawing.Color.White;
			this.secondTierValue.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
			this.secondTierValue.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.secondTierValue.Style.BorderColor.Color = System.Drawing.Color.Black;
			this.secondTierValue.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.secondTierValue.Style.GradientAngle = 90;
			this.secondTierValue.TabIndex = 10;
			this.secondLevelHeader.CanvasColor = System.Drawing.SystemColors.Control;
			this.secondLevelHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.secondLevelHeader.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(729502), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.secondLevelHeader.Location = new System.Drawing.Point(586, 42);
			this.secondLevelHeader.Name = StringTable.StringTable.GetString2(729546);
			this.secondLevelHeader.Size = new System.Drawing.Size(94, 26);
			this.secondLevelHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.secondLevelHeader.Style.BackColor1.Color = System.Drawing.Color.White;
			this.secondLevelHeader.Style.BackColor2.Color = System.Drawing.Color.Silver;
			this.secondLevelHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.secondLevelHeader.Style.BorderColor.Color = System.Drawing.Color.Black;
			this.secondLevelHeader.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.secondLevelHeader.Style.GradientAngle = 90;
			this.secondLevelHeader.TabIndex = 9;
			this.secondLevelHeader.Text = StringTable.StringTable.GetString2(729588);
			this.secondTierHeader.CanvasColor = System.Drawing.SystemColors.Control;
			this.secondTierHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.secondTierHeader.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(729622), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.secondTierHeader.Location = new System.Drawing.Point(529, 42);
			this.secondTierHeader.Name = StringTable.StringTable.GetString2(729666);
			this.secondTierHeader.Size = new System.Drawing.Size(58, 26);
			this.secondTierHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.secondTierHeader.Style.BackColor1.Color = System.Drawing.Color.White;
			this.secondTierHeader.Style.BackColor2.Color = System.Drawing.Color.Silver;
			this.secondTierHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.secondTierHeader.Style.BorderColor.Color = System.Drawing.Color.Black;
			this.secondTierHeader.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.secondTierHeader.Style.GradientAngle = 90;
			this.secondTierHeader.TabIndex = 8;
			this.secondTierHeader.Text = StringTable.StringTable.GetString2(729702);
			this.firstTitlePanel.CanvasColor = System.Drawing.SystemColors.Control;
			this.firstTitlePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.firstTitlePanel.Controls.Add(this.resetButton);
			this.firstTitlePanel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(729716), 10.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.firstTitlePanel.Location = new System.Drawing.Point(144, 0);
			this.firstTitlePanel.Name = StringTable.StringTable.GetString2(729760);
			this.firstTitlePanel.Size = new System.Drawing.Size(385, 43);
			this.firstTitlePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.firstTitlePanel.Style.BackColor1.Color = System.Drawing.Color.White;
			this.firstTitlePanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
			this.firstTitlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.firstTitlePanel.Style.BorderColor.Color = System.Drawing.Color.Black;
			this.firstTitlePanel.Style.ForeColor.Color = System.Drawing.Color.DarkRed;
			this.firstTitlePanel.Style.GradientAngle = 90;
			this.firstTitlePanel.TabIndex = 1;
			this.firstTitlePanel.Text = StringTable.StringTable.GetString2(729792);
			this.resetButton.Image = Resources.clean1;
			this.resetButton.Location = new System.Drawing.Point(3, 13);
			this.resetButton.Name = StringTable.StringTable.GetString2(729824);
			this.resetButton.Size = new System.Drawing.Size(20, 20);
			this.resetButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.resetButton.TabIndex = 1;
			this.resetButton.TabStop = false;
			this.resetButton.Click += this.ResetButton_Click;
			this.resetButton.MouseEnter += this.ResetButton_MouseEnter;
			this.resetButton.MouseLeave += this.ResetButton_MouseLeave;
			this.secondTitlePanel.CanvasColor = System.Drawing.SystemColors.Control;
			this.secondTitlePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.secondTitlePanel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(729842), 10.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.secondTitlePanel.Location = new System.Drawing.Point(529, 0);
			this.secondTitlePanel.Name = StringTable.StringTable.GetString2(729886);
			this.secondTitlePanel.Size = new System.Drawing.Size(385, 43);
			this.secondTitlePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.secondTitlePanel.Style.BackColor1.Color = System.Drawing.Color.White;
			this.secondTitlePanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
			this.secondTitlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.secondTitlePanel.Style.BorderColor.Color = System.Drawing.Color.Black;
			this.secondTitlePanel.Style.ForeColor.Color = System.Drawing.Color.DarkRed;
			this.secondTitlePanel.Style.GradientAngle = 90;
			this.secondTitlePanel.TabIndex = 2;
			this.secondTitlePanel.Text = StringTable.StringTable.GetString2(729916);
			this.entriesCaptionPanel.CanvasColor = System.Drawing.SystemColors.Control;
			this.entriesCaptionPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.entriesCaptionPanel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(729946), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.entriesCaptionPanel.Location = new System.Drawing.Point(0, 93);
			this.entriesCaptionPanel.Name = StringTable.StringTable.GetString2(729990);
			this.entriesCaptionPanel.Size = new System.Drawing.Size(145, 58);
			this.entriesCaptionPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.entriesCaptionPanel.Style.BackColor1.Color = System.Drawing.Color.White;
			this.entriesCaptionPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
			this.entriesCaptionPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.entriesCaptionPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
			this.entriesCaptionPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.entriesCaptionPanel.Style.GradientAngle = 90;
			this.entriesCaptionPanel.Style.WordWrap = true;
			this.entriesCaptionPanel.TabIndex = 3;
			this.entriesCaptionPanel.Text = StringTable.StringTable.GetString2(730034);
			this.amountDiffValue.CanvasColor = System.Drawing.SystemColors.Control;
			this.amountDiffValue.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.amountDiffValue.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(730064), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.amountDiffValue.Location = new System.Drawing.Point(742, 67);
			this.amountDiffValue.Name = StringTable.StringTable.GetString2(730108);
			this.amountDiffValue.Size = new System.Drawing.Size(57, 27);
			this.amountDiffValue.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.amountDiffValue.Style.BackColor1.Color = System.Drawing.Color.White;
			this.amountDiffValue.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
			this.amountDiffValue.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.amountDiffValue.Style.BorderColor.Color = System.Drawing.Color.Black;
			this.amountDiffValue.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.amountDiffValue.Style.GradientAngle = 90;
			this.amountDiffValue.TabIndex = 20;
			this.amountDiffHeader.CanvasColor = System.Drawing.SystemColors.Control;
			this.amountDiffHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.amountDiffHeader.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(730134), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.amountDiffHeader.Location = new System.Drawing.Point(742, 42);
			this.amountDiffHeader.Name = StringTable.StringTable.GetString2(730178);
			this.amountDiffHeader.Size = new System.Drawing.Size(57, 26);
			this.amountDiffHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.amountDiffHeader.Style.BackColor1.Color = System.Drawing.Color.White;
			this.amountDiffHeader.Style.BackColor2.Color = System.Drawing.Color.Silver;
			this.amountDiffHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.amountDiffHeader.Style.BorderColor.Color = System.Drawing.Color.Black;
			this.amountDiffHeader.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.amountDiffHeader.Style.GradientAngle = 90;
			this.amountDiffHeader.TabIndex = 19;
			this.amountDiffHeader.Text = StringTable.StringTable.GetString2(730222);
			this.lineDiffValue.CanvasColor = System.Drawing.SystemColors.Control;
			this.lineDiffValue.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.lineDiffValue.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(730244), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lineDiffValue.Location = new System.Drawing.Point(847, 67);
			this.lineDiffValue.Name = StringTable.StringTable.GetString2(730288);
			this.lineDiffValue.Size = new System.Drawing.Size(67, 27);
			this.lineDiffValue.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.lineDiffValue.Style.BackColor1.Color = System.Drawing.Color.White;
			this.lineDiffValue.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
			this.lineDiffValue.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.lineDiffValue.Style.BorderColor.Color = System.Drawing.Color.Black;
			this.lineDiffValue.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.lineDiffValue.Style.GradientAngle = 90;
			this.lineDiffValue.TabIndex = 22;
			this.lineDiffHeader.CanvasColor = System.Drawing.SystemColors.Control;
			this.lineDiffHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.lineDiffHeader.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(730318), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lineDiffHeader.Location = new System.Drawing.Point(847, 42);
			this.lineDiffHeader.Name = StringTable.StringTable.GetString2(730362);
			this.lineDiffHeader.Size = new System.Drawing.Size(67, 26);
			this.lineDiffHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.lineDiffHeader.Style.BackColor1.Color = System.Drawing.Color.White;
			this.lineDiffHeader.Style.BackColor2.Color = System.Drawing.Color.Silver;
			this.lineDiffHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.lineDiffHeader.Style.BorderColor.Color = System.Drawing.Color.Black;
			this.lineDiffHeader.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.lineDiffHeader.Style.GradientAngle = 90;
			this.lineDiffHeader.TabIndex = 21;
			this.lineDiffHeader.Text = StringTable.StringTable.GetString2(730410);
			this.scrollTimer.Tick += this.ScrollTimer_Tick;
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Control;
			base.Controls.Add(this.lineDiffValue);
			base.Controls.Add(this.lineDiffHeader);
			base.Controls.Add(this.secondLineHeader);
			base.Controls.Add(this.amountDiffValue);
			base.Controls.Add(this.amountDiffHeader);
			base.Controls.Add(this.secondLevelHeader);
			base.Controls.Add(this.entriesCaptionPanel);
			base.Controls.Add(this.secondTitlePanel);
			base.Controls.Add(this.firstTitlePanel);
			base.Controls.Add(this.tipsFrame);
			base.Controls.Add(this.secondLineValue);
			base.Controls.Add(this.secondAmountValue);
			base.Controls.Add(this.firstLineValue);
			base.Controls.Add(this.secondLevelValue);
			base.Controls.Add(this.tipsCaptionPanel);
			base.Controls.Add(this.secondAmountHeader);
			base.Controls.Add(this.firstAmountValue);
			base.Controls.Add(this.secondTierValue);
			base.Controls.Add(this.firstLineHeader);
			base.Controls.Add(this.firstLevelValue);
			base.Controls.Add(this.secondTierHeader);
			base.Controls.Add(this.firstAmountHeader);
			base.Controls.Add(this.firstTierValue);
			base.Controls.Add(this.firstLevelHeader);
			base.Controls.Add(this.firstTierHeader);
			base.Controls.Add(this.headerPanel);
			base.Controls.Add(this.firstEntriesFrame);
			base.Controls.Add(this.secondEntriesFrame);
			this.Name = StringTable.StringTable.GetString2(730436);
			base.Size = new System.Drawing.Size(914, 205);
			base.Load += this.StakeStatsPanel_Load;
			this.headerPanel.ResumeLayout(false);
			this.firstEntriesFrame.ResumeLayout(false);
			this.firstEntriesFrame.PerformLayout();
			this.firstEntriesViewport.ResumeLayout(false);
			this.firstEntriesStrip.ResumeLayout(false);
			this.firstEntriesStrip.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.firstTemplateIcon).EndInit();
			((System.ComponentModel.ISupportInitialize)this.firstScrollLeft).EndInit();
			((System.ComponentModel.ISupportInitialize)this.firstScrollRight).EndInit();
			this.tipsFrame.ResumeLayout(false);
			this.tipsFrame.PerformLayout();
			this.tipScrollPanel.ResumeLayout(false);
			this.tipScrollPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.nextTipButton).EndInit();
			((System.ComponentModel.ISupportInitialize)this.previousTipButton).EndInit();
			this.secondEntriesFrame.ResumeLayout(false);
			this.secondEntriesFrame.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.secondScrollRight).EndInit();
			((System.ComponentModel.ISupportInitialize)this.secondScrollLeft).EndInit();
			this.secondEntriesViewport.ResumeLayout(false);
			this.secondEntriesStrip.ResumeLayout(false);
			this.secondEntriesStrip.PerformLayout();
			this.firstTitlePanel.ResumeLayout(false);
			this.firstTitlePanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.resetButton).EndInit();
			base.ResumeLayout(false);
		}

		private Random random;

		/// <summary>
		/// Which strip and which direction ScrollTimer_Tick scrolls, as set by
		/// ScrollArrow_MouseDown.
		/// </summary>
		private bool scrollFirstStrip;

		private bool scrollForward;

		/// <summary>
		/// Tips from the most recently loaded snapshot. It is replaced as a whole on each refresh
		/// and never set to null.
		/// </summary>
		private List<string> tips;

		/// <summary>
		/// The position in tips that is currently shown. It is reset to 0 only when a refresh finds
		/// at least one snapshot.
		/// </summary>
		private int tipIndex;

		private System.ComponentModel.IContainer components;

		private DevComponents.DotNetBar.PanelEx headerPanel;

		private DevComponents.DotNetBar.PanelEx tipsCaptionPanel;

		private DevComponents.DotNetBar.PanelEx firstTierHeader;

		private DevComponents.DotNetBar.PanelEx firstLevelHeader;

		private DevComponents.DotNetBar.PanelEx firstTierValue;

		private DevComponents.DotNetBar.PanelEx firstLevelValue;

		private DevComponents.DotNetBar.PanelEx firstAmountValue;

		private DevComponents.DotNetBar.PanelEx firstAmountHeader;

		private DevComponents.DotNetBar.PanelEx firstLineValue;

		private DevComponents.DotNetBar.PanelEx firstLineHeader;

		private DevComponents.DotNetBar.PanelEx firstEntriesFrame;

		private DevComponents.DotNetBar.PanelEx tipsFrame;

		private DevComponents.DotNetBar.PanelEx secondEntriesFrame;

		private DevComponents.DotNetBar.PanelEx secondLineValue;

		private DevComponents.DotNetBar.PanelEx secondAmountValue;

		private DevComponents.DotNetBar.PanelEx secondLineHeader;

		private DevComponents.DotNetBar.PanelEx secondLevelValue;

		private DevComponents.DotNetBar.PanelEx secondAmountHeader;

		private DevComponents.DotNetBar.PanelEx secondTierValue;

		private DevComponents.DotNetBar.PanelEx secondLevelHeader;

		private DevComponents.DotNetBar.PanelEx secondTierHeader;

		private DevComponents.DotNetBar.PanelEx firstTitlePanel;

		private DevComponents.DotNetBar.PanelEx secondTitlePanel;

		/// <summary>
		/// The strip's Left moves within firstEntriesViewport during scrolling, and BuildEntries
		/// sets its Width.
		/// </summary>
		private DevComponents.DotNetBar.PanelEx firstEntriesStrip;

		/// <summary>
		/// Hidden template. Its Location is the origin for the first side's entry layout, and its
		/// Font is used for the labels on both sides.
		/// </summary>
		private System.Windows.Forms.Label firstTemplateLabel;

		private CalleDor.Controls.CheckBoxControl firstTemplateCheckBox;

		private System.Windows.Forms.PictureBox firstScrollRight;

		private System.Windows.Forms.PictureBox firstScrollLeft;

		private DevComponents.DotNetBar.PanelEx firstEntriesViewport;

		private DevComponents.DotNetBar.PanelEx secondEntriesViewport;

		private DevComponents.DotNetBar.PanelEx secondEntriesStrip;

		private CalleDor.Controls.CheckBoxControl secondTemplateCheckBox;

		private System.Windows.Forms.Label secondTemplateLabel;

		private System.Windows.Forms.PictureBox secondScrollRight;

		private System.Windows.Forms.PictureBox secondScrollLeft;

		private System.Windows.Forms.PictureBox firstTemplateIcon;

		private System.Windows.Forms.PictureBox previousTipButton;

		private System.Windows.Forms.PictureBox nextTipButton;

		private DevComponents.DotNetBar.PanelEx entriesCaptionPanel;

		private DevComponents.DotNetBar.PanelEx amountDiffValue;

		private DevComponents.DotNetBar.PanelEx amountDiffHeader;

		private DevComponents.DotNetBar.PanelEx lineDiffValue;

		private DevComponents.DotNetBar.PanelEx lineDiffHeader;

		/// <summary>
		/// Drives repeated ScrollEntries calls while an arrow is held down.
		/// </summary>
		private System.Windows.Forms.Timer scrollTimer;

		private System.Windows.Forms.Panel tipScrollPanel;

		private System.Windows.Forms.Label tipLabel;

		private System.Windows.Forms.Label headerSubtitleLabel;

		private System.Windows.Forms.Splitter headerSplitter;

		private System.Windows.Forms.Label headerTitleLabel;

		private System.Windows.Forms.PictureBox resetButton;

		/// <summary>
		/// Shared tooltip for the headers and the reset button, switched on and off by
		/// SetHintsActive.
		/// </summary>
		private System.Windows.Forms.ToolTip hintToolTip;
	}
}
