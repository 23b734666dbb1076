/*
 * Shows a window of clickable module entries in two columns, professional on the left and standard
 * on the right. Each column's list comes from a localization dictionary, plus fixed string-table
 * entries for the professional side, and is sorted by title. Each entry is drawn as a PanelEx that
 * copies its look from one of two hidden template panels; clicking it opens the entry's key
 * through Shell.Mainf.OpenLink, or shows a subscription message when the entry is locked. The left
 * column also gets a step chooser whose selected index is passed to UCStep7.BuildRangeLabel. A
 * header checkbox keeps EmbeddedProcessForm.VerboseLogging in sync in both directions.
 */
using Catalog;
using DevComponents.DotNetBar;
using Diagnostics2;
using Dialogs4;
using EmbeddedProcessHost;
using HandStakeAnalysis;
using Localization;
using PlayerSession;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace ModuleSelection
{
	internal class ModuleSelectorForm : Form
	{
		/// <summary>
		/// When false, clicking a button whose text ends with "animated review" opens a fixed path
		/// instead of the button's own key.
		/// </summary>
		private bool isReviewerMode;
		/// <summary>
		/// Only decides which text the header label shows; clicking that label flips it.
		/// </summary>
		internal bool isVideoMode;
		private IContainer components;
		private SplitContainer mainSplitContainer;
		private PanelEx headerPanel;
		private PanelEx viewModeLabel;
		private Splitter headerSplitter;
		private SplitContainer modulesSplitContainer;
		private Panel leftPanel;
		private PanelEx moduleLabelWhite;
		private PanelEx videosHeaderPanel;
		private PictureBox videosTitlePicture;
		private Panel rightPanel;
		private PanelEx modulesHeaderPanel;
		private PictureBox modulesTitlePicture;
		private CheckBox mouseButtonsSwitch;
		private Panel stepByStepPanel;
		private PictureBox videoPicture;
		private ComboBox StepsModuleList;
		private Label stepLabel;
		private PanelEx moduleLabel;

        public ModuleSelectorForm(bool extendedModules, bool isVideoMode, bool isReviewerMode)
		{
			// Must run first, because filling the columns reads the template panels, the step
			// combo and the two column panels that it creates.
			this.InitializeComponent();
			
      this.isReviewerMode = isReviewerMode;
			this.isVideoMode = isVideoMode;
			this.UpdateModeLabels();
			this.UpdateMainModules(extendedModules);
		}

		private void UpdateModeLabels()
		{
			if (this.isVideoMode)
			{
				this.viewModeLabel.Text = StringTable.StringTable.GetString2(626092);
                return;
			}
			this.viewModeLabel.Text = StringTable.StringTable.GetString2(626186);
        }

		/// <summary>
		/// Each dictionary entry can add up to two items: one keyed by CurrencyData and titled by
		/// GetCurrency(), and one keyed by HeroNameCipher and titled by GetHandId(). An item is
		/// skipped when its key or title is blank, or when its key is already in the list. Key
		/// matching is exact and case-sensitive, so keys that differ only in case both stay.
		/// </summary>
		private List<ModuleInfo> BuildModuleNamesList(bool isProfessionalModule, bool extendedModules)
		{	
			List<ModuleInfo> list = new List<ModuleInfo>();
			Dictionary<string, HandHistoryData> dictionary = extendedModules ? LocalizationManager.GetExtendedEntries(StakeLevelAnalyzer.StakeLevel.Modules) : LocalizationManager.GetEntries(StakeLevelAnalyzer.StakeLevel.Modules);
			
			foreach (string moduleNameKey in dictionary.Keys)
      {
				HandHistoryData templateModule = dictionary[moduleNameKey];
				// The lower-cased key must end with the pro or std default page, matching the
				// column being built.
				if (((isProfessionalModule && templateModule.CurrencyData.ToLower().EndsWith("pro\\default.html")) || (!isProfessionalModule && templateModule.CurrencyData.ToLower().EndsWith("std\\default.html"))) 
					&& !templateModule.CurrencyData.Trim().Equals("") && !templateModule.GetCurrency().Trim().Equals("") 
					&& !ModuleInfo.ContainsKey(list, templateModule.CurrencyData))
				{
					list.Add(
						new ModuleInfo(templateModule.CurrencyData, templateModule.GetCurrency(), SessionState.Registered || (templateModule.CurrencyData.EndsWith("animatedreview\\game.html") || templateModule.CurrencyData.EndsWith("animatedReview\\game.html")))
					);
				}
				// Professional keeps keys ending with one string-table suffix; standard keeps keys
				// that do not end with another.
				if (((isProfessionalModule && templateModule.HeroNameCipher.ToLower().EndsWith(StringTable.StringTable.GetString2(626430))) || (!isProfessionalModule && !templateModule.HeroNameCipher.ToLower().EndsWith(StringTable.StringTable.GetString2(626442))))
					&& !templateModule.HeroNameCipher.Trim().Equals("") && !templateModule.GetHandId().Trim().Equals("")
					&& !ModuleInfo.ContainsKey(list, templateModule.HeroNameCipher))
				{
					list.Add(
						new ModuleInfo(templateModule.HeroNameCipher, templateModule.GetHandId(), SessionState.Registered)
					);
				}
			}

			// These fixed entries skip the duplicate check, and three of them are clickable
			// whatever the registration state.
			if (isProfessionalModule)
			{
				list.Add(new ModuleInfo(StringTable.StringTable.GetString2(626454), StringTable.StringTable.GetString2(626602), SessionState.Registered));
				list.Add(new ModuleInfo(StringTable.StringTable.GetString2(626654), StringTable.StringTable.GetString2(626838), SessionState.Registered));
				list.Add(new ModuleInfo(StringTable.StringTable.GetString2(626942), StringTable.StringTable.GetString2(627130), SessionState.Registered));
				list.Add(new ModuleInfo(StringTable.StringTable.GetString2(627224), StringTable.StringTable.GetString2(627390), true));
				list.Add(new ModuleInfo(StringTable.StringTable.GetString2(627500), StringTable.StringTable.GetString2(627724), SessionState.Registered));
				list.Add(new ModuleInfo(StringTable.StringTable.GetString2(627844), StringTable.StringTable.GetString2(628048), SessionState.Registered));
				list.Add(new ModuleInfo(StringTable.StringTable.GetString2(628218), StringTable.StringTable.GetString2(628352), true));
				list.Add(new ModuleInfo(StringTable.StringTable.GetString2(628394), StringTable.StringTable.GetString2(628542), SessionState.Registered));
				list.Add(new ModuleInfo(StringTable.StringTable.GetString2(628592), StringTable.StringTable.GetString2(628756), true));
            }

            // Selection sort by trimmed title using culture-aware string.Compare, with a swap only
            // when a smaller title is found. For example, titles C, A, B become A, C, B after i=0
            // and A, B, C after i=1. An empty or single-item list skips the loop.
            for (int i = 0; i < list.Count - 1; i++)
			{
				int num = i;
				for (int j = i + 1; j < list.Count; j++)
				{
					if (string.Compare(list[j].Title.Trim(), list[num].Title.Trim()) < 0)
					{
						num = j;
					}
				}
				if (num != i)
				{
					ModuleInfo value = list[i];
					list[i] = list[num];
					list[num] = value;
				}
			}
			return list;
		}

		private void FillModules(Panel panel, List<ModuleInfo> allModules, bool is_left_button)
		{
			// The x offset is 13 when there are more than 9 entries and 19 otherwise. The y
			// position starts at 23 and grows by button height plus 10; with the 30-pixel
			// template, buttons land at y 23, 63, 103 and so on.
			int num = ((allModules.Count > 9) ? 13 : 19);
			int num2 = 23;
			foreach (ModuleInfo moduleType in allModules)
			{
				PanelEx panelEx = new PanelEx();
				// A null Tag is how panelEx_Click recognizes a locked entry.
				panelEx.Tag = (moduleType.IsVideo ? moduleType.Key : null);
				PanelEx sampleLabel = (moduleType.IsVideo ? this.moduleLabelWhite:this.moduleLabel);
 
        panelEx.Style.Alignment = sampleLabel.Style.Alignment;
				panelEx.Style.Font = sampleLabel.Style.Font;
				panelEx.Style.ForeColor.Color = sampleLabel.Style.ForeColor.Color;
				panelEx.Font = sampleLabel.Font;
				panelEx.Size = sampleLabel.Size;
				panelEx.Style.Border = sampleLabel.Style.Border;
				panelEx.Style.BackColor1.Color = sampleLabel.Style.BackColor1.Color;
				panelEx.Style.BackColor2.Color = sampleLabel.Style.BackColor2.Color;
				panelEx.Style.BorderColor.Color = sampleLabel.Style.BorderColor.Color;
				
        // Locked entries get no hover style, so they do not highlight.
        if (moduleType.IsVideo)
				{
					panelEx.StyleMouseOver.Border = sampleLabel.StyleMouseOver.Border;
					panelEx.StyleMouseOver.BackColor1.Color = sampleLabel.StyleMouseOver.BackColor1.Color;
					panelEx.StyleMouseOver.BackColor2.Color = sampleLabel.StyleMouseOver.BackColor2.Color;
					panelEx.StyleMouseOver.BorderColor.Color = sampleLabel.StyleMouseOver.BorderColor.Color;
					panelEx.StyleMouseOver.Alignment = sampleLabel.StyleMouseOver.Alignment;
					panelEx.StyleMouseOver.Font = sampleLabel.StyleMouseOver.Font;
					panelEx.StyleMouseOver.ForeColor.Color = sampleLabel.StyleMouseOver.ForeColor.Color;
				}
			
				panelEx.MouseEnter += this.panelEx_MouseEnter;
				panelEx.MouseLeave += this.panelEx_MouseLeave;
				panelEx.Location = new Point(num, num2);
				panelEx.Text = moduleType.Title;
				num2 += panelEx.Height + 10;
				panelEx.Click += this.panelEx_Click;
				
        panel.Controls.Add(panelEx);

      }

      // The step chooser goes just below the last button, at the final y value. SelectedIndex = 0
      // throws if ComboItemNames is empty. Items are appended on every call, so this part relies
      // on FillModules running once with is_left_button true.
      if (is_left_button)
			{
				foreach (string modulename in CalleDor._5.UCStep7.ComboItemNames)
				{
					StepsModuleList.Items.Add(modulename);
				}
				// Gray text only hints that the chooser is locked; videosLabel_Click does the
				// actual blocking.
				StepsModuleList.ForeColor = (SessionState.Registered ? Color.Black : Color.Gray);
				StepsModuleList.SelectedIndex = 0;
				stepByStepPanel.Location = new Point(stepByStepPanel.Left, num2);
				stepByStepPanel.Visible = true;
			}
		}

        private void panelEx_MouseEnter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Resets the cursor the module buttons may have inherited from the video icon's hover.
		/// </summary>
		private void panelEx_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

        /// <summary>
        /// Locked buttons stop at the subscription message. Unlocked ones open their Tag, unless
        /// the non-reviewer override below replaces it.
        /// </summary>
        private void panelEx_Click(object sender, EventArgs e)
		{           
			PanelEx moduleButton = sender as PanelEx;
			if (moduleButton.Tag == null)
			{
				ErrorReporter.ShowSubscriptionRequiredMessage();
				return;
			}
			string htmlUrl = moduleButton.Tag.ToString();

			if (!isReviewerMode && moduleButton.Text.ToLower().Trim().EndsWith("animated review"))
			{
				htmlUrl = @"Std\NLHolduemStepByStepStandard V2\animatedReview\game.html";
			}

			CalleDor.Shell.Mainf.OpenLink(htmlUrl);
		}

		private void UpdateMainModules(bool extendedModules)
		{
			// Only the left, professional column receives the step chooser.
			this.FillModules(this.leftPanel, this.BuildModuleNamesList(true, extendedModules), true);
			this.FillModules(this.rightPanel, this.BuildModuleNamesList(false, extendedModules), false);
		}

		private void btn_viewMode_Click(object sender, EventArgs e)
		{
			this.isVideoMode = !this.isVideoMode;
			this.UpdateModeLabels();
		}

		private void ModuleSelectorForm_Load(object sender, EventArgs e)
		{
			// Reflects the current static setting; the CheckedChanged handler then writes any user
			// change back.
			this.mouseButtonsSwitch.Checked = EmbeddedProcessForm.VerboseLogging;
      
		}

		private void mouseButtonsSwitch_CheckedChanged(object sender, EventArgs e)
		{
			EmbeddedProcessForm.VerboseLogging = this.mouseButtonsSwitch.Checked;
		}

		private void videosLabel_MouseEnter(object sender, EventArgs e)
		{
      // The hand cursor only appears for registered sessions, matching the click handler's gate.
      if(SessionState.Registered)
      {
        base.Cursor = Cursors.Hand;
      }
		}

		private void videosLabel_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		private void videosLabel_Click(object sender, EventArgs e)
		{

			// Unregistered users get a modal dialog and nothing is opened.
			if(!SessionState.Registered)
			{
				MessageDialog nlhmSolutions = new MessageDialog();
				nlhmSolutions.ShowDialog();
				return;
			}
			// Step numbers are one-based here: the first combo item, index 0, requests step 1.
			CalleDor.Shell.Mainf.OpenLink(CalleDor._5.UCStep7.BuildRangeLabel(StepsModuleList.SelectedIndex + 1));
		}

		protected override void Dispose(bool disposing)
		{
			// Frees designer components only on explicit disposal, then lets the base form release
			// its controls.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ModuleSelectorForm));
			this.mainSplitContainer = new SplitContainer();
			this.headerPanel = new PanelEx();
			this.viewModeLabel = new PanelEx();
			this.headerSplitter = new Splitter();
			this.modulesSplitContainer = new SplitContainer();
			this.leftPanel = new Panel();
			this.moduleLabel = new PanelEx();
			this.stepByStepPanel = new Panel();
			this.videoPicture = new PictureBox();
			this.StepsModuleList = new ComboBox();
			this.stepLabel = new Label();
			this.moduleLabelWhite = new PanelEx();
			this.videosHeaderPanel = new PanelEx();
			this.mouseButtonsSwitch = new CheckBox();
			this.videosTitlePicture = new PictureBox();
			this.rightPanel = new Panel();
			this.modulesHeaderPanel = new PanelEx();
			this.modulesTitlePicture = new PictureBox();
			((ISupportInitialize)this.mainSplitContainer).BeginInit();
			this.mainSplitContainer.Panel1.SuspendLayout();
			this.mainSplitContainer.Panel2.SuspendLayout();
			this.mainSplitContainer.SuspendLayout();
			this.headerPanel.SuspendLayout();
			((ISupportInitialize)this.modulesSplitContainer).BeginInit();
			this.modulesSplitContainer.Panel1.SuspendLayout();
			this.modulesSplitContainer.Panel2.SuspendLayout();
			this.modulesSplitContainer.SuspendLayout();
			this.leftPanel.SuspendLayout();
			this.stepByStepPanel.SuspendLayout();
			((ISupportInitialize)this.videoPicture).BeginInit();
			this.videosHeaderPanel.SuspendLayout();
			((ISupportInitialize)this.videosTitlePicture).BeginInit();
			this.modulesHeaderPanel.SuspendLayout();
			((ISupportInitialize)this.modulesTitlePicture).BeginInit();
			this.SuspendLayout();
			// 
			// mainSplitContainer
			// 
			this.mainSplitContainer.Dock = DockStyle.Fill;
			this.mainSplitContainer.Location = new Point(0, 0);
			this.mainSplitContainer.Name = StringTable.StringTable.GetString2(628960);
			this.mainSplitContainer.Orientation = Orientation.Horizontal;
			this.mainSplitContainer.Panel1.Controls.Add(this.headerPanel);
			this.mainSplitContainer.Panel1.Controls.Add(this.headerSplitter);
			this.mainSplitContainer.Panel2.Controls.Add(this.modulesSplitContainer);
			this.mainSplitContainer.Size = new Size(775, 478);
			this.mainSplitContainer.SplitterWidth = 1;
			this.mainSplitContainer.TabIndex = 16;
			// 
			// headerPanel
			// 
			this.headerPanel.CanvasColor = SystemColors.Control;
			this.headerPanel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			this.headerPanel.Controls.Add(this.viewModeLabel);
			this.headerPanel.Dock = DockStyle.Fill;
			this.headerPanel.Location = new Point(0, 0);
			this.headerPanel.Name = StringTable.StringTable.GetString2(628994);
			this.headerPanel.Size = new Size(775, 47);
			this.headerPanel.Style.Alignment = StringAlignment.Center;
			this.headerPanel.Style.BackColor1.Color = Color.FromArgb(238, 241, 246);
			this.headerPanel.Style.BackColor2.Color = Color.Gray;
			this.headerPanel.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			this.headerPanel.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.headerPanel.Style.GradientAngle = 90;
			this.headerPanel.TabIndex = 18;
			// 
			// viewModeLabel
			// 
			this.viewModeLabel.Anchor = AnchorStyles.Top;
			this.viewModeLabel.CanvasColor = SystemColors.Control;
			this.viewModeLabel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			this.viewModeLabel.Font = new Font(StringTable.StringTable.GetString2(629014), 6f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.viewModeLabel.Location = new Point(215, 11);
			this.viewModeLabel.Name = StringTable.StringTable.GetString2(629058);
			this.viewModeLabel.Size = new Size(345, 28);
			this.viewModeLabel.Style.Alignment = StringAlignment.Center;
			this.viewModeLabel.Style.BackColor1.Color = Color.FromArgb(187, 187, 162);
			this.viewModeLabel.Style.BackColor2.Color = Color.FromArgb(242, 241, 235);
			this.viewModeLabel.Style.Border = eBorderType.SingleLine;
			this.viewModeLabel.Style.BorderColor.Color = Color.FromArgb(146, 146, 118);
			this.viewModeLabel.Style.Font = new Font(StringTable.StringTable.GetString2(629078), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.viewModeLabel.Style.ForeColor.Color = Color.DarkRed;
			this.viewModeLabel.Style.GradientAngle = 90;
			this.viewModeLabel.StyleMouseOver.Alignment = StringAlignment.Center;
			this.viewModeLabel.StyleMouseOver.BackColor1.Color = Color.FromArgb(155, 186, 237);
			this.viewModeLabel.StyleMouseOver.BackColor2.Color = Color.FromArgb(155, 186, 237);
			this.viewModeLabel.StyleMouseOver.Border = eBorderType.SingleLine;
			this.viewModeLabel.StyleMouseOver.BorderColor.Color = Color.FromArgb(49, 106, 197);
			this.viewModeLabel.TabIndex = 13;
			this.viewModeLabel.Text = StringTable.StringTable.GetString2(629122);
			this.viewModeLabel.Click += new EventHandler(this.btn_viewMode_Click);
			// 
			// headerSplitter
			// 
			this.headerSplitter.Dock = DockStyle.Bottom;
			this.headerSplitter.Location = new Point(0, 47);
			this.headerSplitter.Name = StringTable.StringTable.GetString2(629214);
			this.headerSplitter.Size = new Size(775, 3);
			this.headerSplitter.TabIndex = 17;
			this.headerSplitter.TabStop = false;
			// 
			// modulesSplitContainer
			// 
			this.modulesSplitContainer.Dock = DockStyle.Fill;
			this.modulesSplitContainer.FixedPanel = FixedPanel.Panel1;
			this.modulesSplitContainer.IsSplitterFixed = true;
			this.modulesSplitContainer.Location = new Point(0, 0);
			this.modulesSplitContainer.Name = StringTable.StringTable.GetString2(629236);
			this.modulesSplitContainer.Panel1.Controls.Add(this.leftPanel);
			this.modulesSplitContainer.Panel1.Controls.Add(this.videosHeaderPanel);
			this.modulesSplitContainer.Panel2.Controls.Add(this.rightPanel);
			this.modulesSplitContainer.Panel2.Controls.Add(this.modulesHeaderPanel);
			this.modulesSplitContainer.Size = new Size(775, 427);
			this.modulesSplitContainer.SplitterDistance = 387;
			this.modulesSplitContainer.SplitterWidth = 1;
			this.modulesSplitContainer.TabIndex = 0;
			// 
			// leftPanel
			// 
			this.leftPanel.AutoScroll = true;
			this.leftPanel.BackColor = SystemColors.Control;
			this.leftPanel.Controls.Add(this.moduleLabel);
			this.leftPanel.Controls.Add(this.stepByStepPanel);
			this.leftPanel.Controls.Add(this.moduleLabelWhite);
			this.leftPanel.Dock = DockStyle.Fill;
			this.leftPanel.Location = new Point(0, 33);
			this.leftPanel.Name = StringTable.StringTable.GetString2(629270);
			this.leftPanel.Size = new Size(387, 394);
			this.leftPanel.TabIndex = 2;
			// 
			// moduleLabel
			// 
			this.moduleLabel.Anchor = AnchorStyles.Top;
			this.moduleLabel.CanvasColor = SystemColors.Control;
			this.moduleLabel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			this.moduleLabel.Font = new Font(StringTable.StringTable.GetString2(629292), 4f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.moduleLabel.Location = new Point(18, 73);
			this.moduleLabel.Name = StringTable.StringTable.GetString2(629336);
			this.moduleLabel.Size = new Size(345, 30);
			this.moduleLabel.Style.Alignment = StringAlignment.Center;
			this.moduleLabel.Style.BackColor1.Color = Color.Gray;
			this.moduleLabel.Style.BackColor2.Color = Color.Silver;
			this.moduleLabel.Style.Border = eBorderType.SingleLine;
			this.moduleLabel.Style.BorderColor.Color = Color.FromArgb(146, 146, 118);
			this.moduleLabel.Style.Font = new Font(StringTable.StringTable.GetString2(629398), 7.5f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.moduleLabel.Style.ForeColor.Color = Color.DimGray;
			this.moduleLabel.Style.GradientAngle = 90;
			this.moduleLabel.StyleMouseOver.Alignment = StringAlignment.Center;
			this.moduleLabel.StyleMouseOver.BackColor1.Color = Color.FromArgb(155, 186, 237);
			this.moduleLabel.StyleMouseOver.BackColor2.Color = Color.FromArgb(155, 186, 237);
			this.moduleLabel.StyleMouseOver.Border = eBorderType.SingleLine;
			this.moduleLabel.StyleMouseOver.BorderColor.Color = Color.FromArgb(49, 106, 197);
			this.moduleLabel.TabIndex = 13;
			this.moduleLabel.Text = StringTable.StringTable.GetString2(629442);
			this.moduleLabel.Visible = false;
			// 
			// stepByStepPanel
			// 
			this.stepByStepPanel.Controls.Add(this.videoPicture);
			this.stepByStepPanel.Controls.Add(this.StepsModuleList);
			this.stepByStepPanel.Controls.Add(this.stepLabel);
			this.stepByStepPanel.Location = new Point(12, 112);
			this.stepByStepPanel.Name = StringTable.StringTable.GetString2(629470);
			this.stepByStepPanel.Size = new Size(330, 43);
			this.stepByStepPanel.TabIndex = 14;
			this.stepByStepPanel.Visible = false;
			// 
			// videoPicture
			// 
			this.videoPicture.Image = CalleDor._5.Properties.Resources.video8;
			this.videoPicture.Location = new Point(293, 10);
			this.videoPicture.Name = StringTable.StringTable.GetString2(629498);
			this.videoPicture.Size = new Size(20, 20);
			this.videoPicture.SizeMode = PictureBoxSizeMode.AutoSize;
			this.videoPicture.TabIndex = 15;
			this.videoPicture.TabStop = false;
			this.videoPicture.Click += new EventHandler(this.videosLabel_Click);
			this.videoPicture.MouseEnter += new EventHandler(this.videosLabel_MouseEnter);
			this.videoPicture.MouseLeave += new EventHandler(this.videosLabel_MouseLeave);
			// 
			// StepsModuleList
			// 
			this.StepsModuleList.DropDownStyle = ComboBoxStyle.DropDownList;
			this.StepsModuleList.FormattingEnabled = true;
			this.StepsModuleList.Location = new Point(57, 10);
			this.StepsModuleList.Name = StringTable.StringTable.GetString2(629530);
			this.StepsModuleList.Size = new Size(230, 21);
			this.StepsModuleList.TabIndex = 14;
			// 
			// stepLabel
			// 
			this.stepLabel.Font = new Font(StringTable.StringTable.GetString2(629556), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.stepLabel.Location = new Point(3, 13);
			this.stepLabel.Name = StringTable.StringTable.GetString2(629600);
			this.stepLabel.Size = new Size(48, 13);
			this.stepLabel.TabIndex = 13;
			this.stepLabel.Text = StringTable.StringTable.GetString2(629616);
			// 
			// moduleLabelWhite
			// 
			this.moduleLabelWhite.Anchor = AnchorStyles.Top;
			this.moduleLabelWhite.CanvasColor = SystemColors.Control;
			this.moduleLabelWhite.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			this.moduleLabelWhite.Font = new Font(StringTable.StringTable.GetString2(629634), 4f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.moduleLabelWhite.Location = new Point(17, 37);
			this.moduleLabelWhite.Name = StringTable.StringTable.GetString2(629678);
			this.moduleLabelWhite.Size = new Size(345, 30);
			this.moduleLabelWhite.Style.Alignment = StringAlignment.Center;
			this.moduleLabelWhite.Style.BackColor1.Color = Color.FromArgb(187, 187, 162);
			this.moduleLabelWhite.Style.BackColor2.Color = Color.FromArgb(242, 241, 235);
			this.moduleLabelWhite.Style.Border = eBorderType.SingleLine;
			this.moduleLabelWhite.Style.BorderColor.Color = Color.FromArgb(146, 146, 118);
			this.moduleLabelWhite.Style.Font = new Font(StringTable.StringTable.GetString2(629714), 7.5f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.moduleLabelWhite.Style.ForeColor.Color = Color.Black;
			this.moduleLabelWhite.Style.GradientAngle = 90;
			this.moduleLabelWhite.StyleMouseOver.Alignment = StringAlignment.Center;
			this.moduleLabelWhite.StyleMouseOver.BackColor1.Color = Color.FromArgb(155, 186, 237);
			this.moduleLabelWhite.StyleMouseOver.BackColor2.Color = Color.FromArgb(155, 186, 237);
			this.moduleLabelWhite.StyleMouseOver.Border = eBorderType.SingleLine;
			this.moduleLabelWhite.StyleMouseOver.BorderColor.Color = Color.FromArgb(49, 106, 197);
			this.moduleLabelWhite.TabIndex = 12;
			this.moduleLabelWhite.Text = StringTable.StringTable.GetString2(629758);
			this.moduleLabelWhite.Visible = false;
			// 
			// videosHeaderPanel
			// 
			this.videosHeaderPanel.CanvasColor = SystemColors.Control;
			this.videosHeaderPanel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			this.videosHeaderPanel.Controls.Add(this.mouseButtonsSwitch);
			this.videosHeaderPanel.Controls.Add(this.videosTitlePicture);
			this.videosHeaderPanel.Dock = DockStyle.Top;
			this.videosHeaderPanel.Location = new Point(0, 0);
			this.videosHeaderPanel.Name = StringTable.StringTable.GetString2(629786);
			this.videosHeaderPanel.Size = new Size(387, 33);
			this.videosHeaderPanel.Style.Alignment = StringAlignment.Center;
			this.videosHeaderPanel.Style.BackColor1.Color = Color.FromArgb(238, 241, 246);
			this.videosHeaderPanel.Style.BackColor2.Color = Color.Gray;
			this.videosHeaderPanel.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			this.videosHeaderPanel.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.videosHeaderPanel.Style.GradientAngle = 90;
			this.videosHeaderPanel.TabIndex = 1;
			// 
			// mouseButtonsSwitch
			// 
			this.mouseButtonsSwitch.Font = new Font(StringTable.StringTable.GetString2(629806), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.mouseButtonsSwitch.ForeColor = Color.DarkRed;
			this.mouseButtonsSwitch.Location = new Point(274, 8);
			this.mouseButtonsSwitch.Name = StringTable.StringTable.GetString2(629850);
			this.mouseButtonsSwitch.Size = new Size(110, 17);
			this.mouseButtonsSwitch.TabIndex = 13;
			this.mouseButtonsSwitch.Text = StringTable.StringTable.GetString2(629876);
			this.mouseButtonsSwitch.UseVisualStyleBackColor = true;
			this.mouseButtonsSwitch.CheckedChanged += new EventHandler(this.mouseButtonsSwitch_CheckedChanged);
			// 
			// videosTitlePicture
			// 
			this.videosTitlePicture.Dock = DockStyle.Fill;
			this.videosTitlePicture.Image = CalleDor._5.Properties.Resources.videosTitle;
			this.videosTitlePicture.Location = new Point(0, 0);
			this.videosTitlePicture.Name = StringTable.StringTable.GetString2(629908);
			this.videosTitlePicture.Size = new Size(387, 33);
			this.videosTitlePicture.SizeMode = PictureBoxSizeMode.CenterImage;
			this.videosTitlePicture.TabIndex = 0;
			this.videosTitlePicture.TabStop = false;
			// 
			// rightPanel
			// 
			this.rightPanel.AutoScroll = true;
			this.rightPanel.BackColor = SystemColors.Control;
			this.rightPanel.Dock = DockStyle.Fill;
			this.rightPanel.Location = new Point(0, 33);
			this.rightPanel.Name = StringTable.StringTable.GetString2(629934);
			this.rightPanel.Size = new Size(387, 394);
			this.rightPanel.TabIndex = 3;
			// 
			// modulesHeaderPanel
			// 
			this.modulesHeaderPanel.CanvasColor = SystemColors.Control;
			this.modulesHeaderPanel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			this.modulesHeaderPanel.Controls.Add(this.modulesTitlePicture);
			this.modulesHeaderPanel.Dock = DockStyle.Top;
			this.modulesHeaderPanel.Location = new Point(0, 0);
			this.modulesHeaderPanel.Name = StringTable.StringTable.GetString2(629958);
			this.modulesHeaderPanel.Size = new Size(387, 33);
			this.modulesHeaderPanel.Style.Alignment = StringAlignment.Center;
			this.modulesHeaderPanel.Style.BackColor1.Color = Color.FromArgb(238, 241, 246);
			this.modulesHeaderPanel.Style.BackColor2.Color = Color.Gray;
			this.modulesHeaderPanel.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			this.modulesHeaderPanel.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			this.modulesHeaderPanel.Style.GradientAngle = 90;
			this.modulesHeaderPanel.TabIndex = 2;
			// 
			// modulesTitlePicture
			// 
			this.modulesTitlePicture.Dock = DockStyle.Fill;
			this.modulesTitlePicture.Image = CalleDor._5.Properties.Resources.modulesTitle;
			this.modulesTitlePicture.Location = new Point(0, 0);
			this.modulesTitlePicture.Name = StringTable.StringTable.GetString2(629978);
			this.modulesTitlePicture.Size = new Size(387, 33);
			this.modulesTitlePicture.SizeMode = PictureBoxSizeMode.CenterImage;
			this.modulesTitlePicture.TabIndex = 0;
			this.modulesTitlePicture.TabStop = false;
			// 
			// ModuleSelectorForm
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.WhiteSmoke;
			this.ClientSize = new Size(775, 478);
			this.Controls.Add(this.mainSplitContainer);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.Icon = (Icon)resources.GetObject(StringTable.StringTable.GetString2(630004));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = StringTable.StringTable.GetString2(630028);
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = StringTable.StringTable.GetString2(630064);
			this.Load += new EventHandler(this.ModuleSelectorForm_Load);
			this.mainSplitContainer.Panel1.ResumeLayout(false);
			this.mainSplitContainer.Panel2.ResumeLayout(false);
			((ISupportInitialize)this.mainSplitContainer).EndInit();
			this.mainSplitContainer.ResumeLayout(false);
			this.headerPanel.ResumeLayout(false);
			this.modulesSplitContainer.Panel1.ResumeLayout(false);
			this.modulesSplitContainer.Panel2.ResumeLayout(false);
			((ISupportInitialize)this.modulesSplitContainer).EndInit();
			this.modulesSplitContainer.ResumeLayout(false);
			this.leftPanel.ResumeLayout(false);
			this.stepByStepPanel.ResumeLayout(false);
			this.stepByStepPanel.PerformLayout();
			((ISupportInitialize)this.videoPicture).EndInit();
			this.videosHeaderPanel.ResumeLayout(false);
			((ISupportInitialize)this.videosTitlePicture).EndInit();
			this.modulesHeaderPanel.ResumeLayout(false);
			((ISupportInitialize)this.modulesTitlePicture).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Key is the link opened on click and the value checked for duplicates. Title is the
		/// button text and the sort key. IsVideo decides whether the button is clickable and uses
		/// the highlighted template.
		/// </summary>
		private class ModuleInfo
		{
			public string Key;
			public string Title;
			public bool IsVideo;

			public ModuleInfo(string key, string title, bool isVideo)
			{
				this.Key = key;
				this.Title = title;
				this.IsVideo = isVideo;
			}

			/// <summary>
			/// Linear scan with exact, case-sensitive comparison; an empty list returns false.
			/// </summary>
			public static bool ContainsKey(List<ModuleInfo> list, string key)
			{
				foreach (ModuleInfo module in list)
				{
					if (module.Key.Equals(key))
					{
						return true;
					}
				}
				return false;
			}
		}
	}
}
