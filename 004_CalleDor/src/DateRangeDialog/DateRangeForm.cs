using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using CollectionHelpers;
using CustomButtons;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using CalleDor._5;
using Localization;
using Maintenance;

namespace DateRangeDialog
{
	internal class DateRangeForm : Form
	{
		public bool SaveRequested;

		private bool countOptionEnabled;

		private bool saveOnlyMode;

		public DateTime RangeStart;

		public DateTime RangeEnd;

		public bool IsUnbounded;

		public string SelectedPreset;

		public int CustomAmount;

		public string RangeText;

		internal bool IncludeSuffix;

		private bool firstLoad;

		private IContainer components;

		private RadioButton allTimeRadio;

		private RadioButton lastYearRadio;

		private RadioButton thisYearRadio;

		private DateTimeInput monthInput;

		private RadioButton monthRadio;

		private RadioButton lastMonthRadio;

		private RadioButton thisMonthRadio;

		private RadioButton dayRadio;

		private RadioButton yesterdayRadio;

		private RadioButton todayRadio;

		private DateTimeInput dayInput;

		private ComboBox lastUnitCombo;

		private NumericUpDown lastAmountInput;

		private DateTimeInput betweenEndInput;

		private DateTimeInput betweenStartInput;

		private RadioButton betweenRadio;

		private DateTimeInput untilInput;

		private RadioButton untilRadio;

		private DateTimeInput sinceInput;

		private RadioButton sinceRadio;

		private RadioButton lastRadio;

		private TooltipButton okButton;

		private TooltipButton cancelButton;

		private GroupPanel mainPanel;

		private GroupPanel offscreenPanelBottom;

		private GroupPanel offscreenPanelTop;

		private Label hoursLabel;

		private NumericUpDown offsetInput;

		private Label offsetLabel;

		private Panel filterPanel;

		private RadioButton filterOption2Radio;

		private RadioButton filterOption1Radio;

		private RadioButton filterAllRadio;

		private Label filterLabel;

		private TooltipButton saveButton;

		private RadioButton filterOption3Radio;

		private CheckBox includeCheckBox;

		private RadioButton filterOption4Radio;

		private RadioButton filterOption5Radio;

		public DateRangeForm()
		{
			RangeStart = new DateTime(1970, 1, 10);
			RangeEnd = DateTime.Today.AddDays(1.0);
			IsUnbounded = true;
			SelectedPreset = StringTable.StringTable.GetString2(29036);
			CustomAmount = -1;
			RangeText = StringTable.StringTable.GetString2(29058);
			firstLoad = true;
		}

		public DateRangeForm(bool showFilter, bool showCountOption, bool showSaveButton, bool saveOnly)
		{
			RangeStart = new DateTime(1970, 1, 10);
			RangeEnd = DateTime.Today.AddDays(1.0);
			IsUnbounded = true;
			SelectedPreset = StringTable.StringTable.GetString2(29080);
			CustomAmount = -1;
			RangeText = StringTable.StringTable.GetString2(29102);
			firstLoad = true;
			InitializeComponent();
			countOptionEnabled = showCountOption;
			saveOnlyMode = saveOnly;
			allTimeRadio.Checked = true;
			filterPanel.Visible = showFilter;
			filterLabel.Visible = showFilter;
			if (!showFilter)
			{
				includeCheckBox.Location = new Point(13, 43);
			}
			if (!showCountOption)
			{
				lastUnitCombo.Items.RemoveAt(3);
			}
			if (!showSaveButton)
			{
				saveButton.Hide();
			}
			if (saveOnly)
			{
				saveButton.Show();
				okButton.Hide();
				saveButton.Location = okButton.Location;
			}
		}

		public DateRangeForm(bool showFilter, bool showCountOption, bool showSaveButton)
			: this(showFilter, showCountOption, showSaveButton, false)
		{
		}

		private void ApplyTranslations()
		{
			Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29124));
			allTimeRadio.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29136));
			thisYearRadio.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29148));
			lastYearRadio.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29160));
			thisMonthRadio.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29172));
			lastMonthRadio.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29184));
			monthRadio.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29196));
			todayRadio.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29208));
			yesterdayRadio.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29220));
			dayRadio.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29232));
			sinceRadio.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29244));
			untilRadio.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29256));
			betweenRadio.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29268));
			lastRadio.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29280));
			offsetLabel.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29292));
			hoursLabel.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29304));
			okButton.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29316));
			saveButton.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29328));
			cancelButton.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29340));
			filterAllRadio.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29352));
			filterLabel.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29364)) + StringTable.StringTable.GetString2(29376);
			lastUnitCombo.Items[0] = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29382));
			lastUnitCombo.Items[1] = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29394));
			lastUnitCombo.Items[2] = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29406));
			if (lastUnitCombo.Items.Count > 3)
			{
				lastUnitCombo.Items[3] = WindowUtilities.ToSentenceCase(LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29418)));
			}
		}

		public DateRangeForm(string preset, bool showCountOption, bool showSaveButton)
		{
			RangeStart = new DateTime(1970, 1, 10);
			RangeEnd = DateTime.Today.AddDays(1.0);
			IsUnbounded = true;
			SelectedPreset = StringTable.StringTable.GetString2(29430);
			CustomAmount = -1;
			RangeText = StringTable.StringTable.GetString2(29452);
			firstLoad = true;
			InitializeComponent();
			allTimeRadio.Checked = true;
			countOptionEnabled = showCountOption;
			if (!showCountOption)
			{
				lastUnitCombo.Items.RemoveAt(3);
			}
			if (!showSaveButton)
			{
				saveButton.Hide();
			}
			SelectedPreset = preset;
			if (preset.Equals(StringTable.StringTable.GetString2(29474)))
			{
				filterAllRadio.Checked = true;
			}
			else if (preset.Equals(StringTable.StringTable.GetString2(29496)))
			{
				filterOption1Radio.Checked = true;
			}
			else if (preset.Equals(StringTable.StringTable.GetString2(29516)))
			{
				filterOption2Radio.Checked = true;
			}
		}

		public void LoadSettings()
		{
			filterAllRadio.Checked = MaintenanceTasks.EnableOption02;
			filterOption1Radio.Checked = MaintenanceTasks.EnableOption03;
			filterOption2Radio.Checked = MaintenanceTasks.EnableOption04;
			filterOption3Radio.Checked = MaintenanceTasks.EnableOption05;
			filterOption5Radio.Checked = MaintenanceTasks.EnableOption07;
			filterOption4Radio.Checked = MaintenanceTasks.EnableOption06;
			allTimeRadio.Checked = MaintenanceTasks.EnableOption08;
			thisYearRadio.Checked = MaintenanceTasks.EnableOption09;
			lastYearRadio.Checked = MaintenanceTasks.EnableOption10;
			thisMonthRadio.Checked = MaintenanceTasks.EnableOption11;
			lastMonthRadio.Checked = MaintenanceTasks.EnableOption12;
			todayRadio.Checked = MaintenanceTasks.EnableOption14;
			yesterdayRadio.Checked = MaintenanceTasks.EnableOption15;
			dayRadio.Checked = MaintenanceTasks.EnableOption16;
			monthRadio.Checked = MaintenanceTasks.EnableOption13;
			sinceRadio.Checked = MaintenanceTasks.EnableOption17;
			untilRadio.Checked = MaintenanceTasks.EnableOption18;
			betweenRadio.Checked = MaintenanceTasks.EnableOption19;
			lastRadio.Checked = MaintenanceTasks.EnableOption20;
			includeCheckBox.Checked = MaintenanceTasks.EnableOption01;
			monthInput.Value = MaintenanceTasks.LastRunTime;
			dayInput.Value = MaintenanceTasks.NextRunTime;
			sinceInput.Value = MaintenanceTasks.LastCleanTime;
			untilInput.Value = MaintenanceTasks.StartTime;
			betweenStartInput.Value = MaintenanceTasks.EndTime;
			betweenEndInput.Value = MaintenanceTasks.ModifiedTime;
			lastAmountInput.Value = MaintenanceTasks.RetryCount;
			lastUnitCombo.SelectedIndex = MaintenanceTasks.MaxRetries;
			offsetInput.Value = MaintenanceTasks.ItemCount;
			ComputeRange();
		}

		public void SaveSettings()
		{
			MaintenanceTasks.EnableOption02 = filterAllRadio.Checked;
			MaintenanceTasks.EnableOption03 = filterOption1Radio.Checked;
			MaintenanceTasks.EnableOption04 = filterOption2Radio.Checked;
			MaintenanceTasks.EnableOption06 = filterOption4Radio.Checked;
			MaintenanceTasks.EnableOption05 = filterOption3Radio.Checked;
			MaintenanceTasks.EnableOption07 = filterOption5Radio.Checked;
			MaintenanceTasks.EnableOption08 = allTimeRadio.Checked;
			MaintenanceTasks.EnableOption09 = thisYearRadio.Checked;
			MaintenanceTasks.EnableOption10 = lastYearRadio.Checked;
			MaintenanceTasks.EnableOption11 = thisMonthRadio.Checked;
			MaintenanceTasks.EnableOption12 = lastMonthRadio.Checked;
			MaintenanceTasks.EnableOption14 = todayRadio.Checked;
			MaintenanceTasks.EnableOption15 = yesterdayRadio.Checked;
			MaintenanceTasks.EnableOption16 = dayRadio.Checked;
			MaintenanceTasks.EnableOption13 = monthRadio.Checked;
			MaintenanceTasks.EnableOption17 = sinceRadio.Checked;
			MaintenanceTasks.EnableOption18 = untilRadio.Checked;
			MaintenanceTasks.EnableOption19 = betweenRadio.Checked;
			MaintenanceTasks.EnableOption20 = lastRadio.Checked;
			MaintenanceTasks.EnableOption01 = includeCheckBox.Checked;
			MaintenanceTasks.LastRunTime = monthInput.Value;
			MaintenanceTasks.NextRunTime = dayInput.Value;
			MaintenanceTasks.LastCleanTime = sinceInput.Value;
			MaintenanceTasks.StartTime = untilInput.Value;
			MaintenanceTasks.EndTime = betweenStartInput.Value;
			MaintenanceTasks.ModifiedTime = betweenEndInput.Value;
			MaintenanceTasks.RetryCount = (int)lastAmountInput.Value;
			MaintenanceTasks.MaxRetries = lastUnitCombo.SelectedIndex;
			MaintenanceTasks.ItemCount = (int)offsetInput.Value;
		}

		private void MonthRadio_CheckedChanged(object sender, EventArgs e)
		{
			monthInput.Enabled = monthRadio.Checked;
		}

		private void DayRadio_CheckedChanged(object sender, EventArgs e)
		{
			dayInput.Enabled = dayRadio.Checked;
		}

		private void SinceRadio_CheckedChanged(object sender, EventArgs e)
		{
			sinceInput.Enabled = sinceRadio.Checked;
		}

		private void UntilRadio_CheckedChanged(object sender, EventArgs e)
		{
			untilInput.Enabled = untilRadio.Checked;
		}

		private void BetweenRadio_CheckedChanged(object sender, EventArgs e)
		{
			betweenStartInput.Enabled = betweenRadio.Checked;
			betweenEndInput.Enabled = betweenRadio.Checked;
		}

		private void LastRadio_CheckedChanged(object sender, EventArgs e)
		{
			lastAmountInput.Enabled = lastRadio.Checked;
			lastUnitCombo.Enabled = lastRadio.Checked;
			lastUnitCombo.SelectedIndex = 0;
		}

		internal void ComputeRange()
		{
			SelectedPreset = ((!filterAllRadio.Checked) ? ((!filterOption1Radio.Checked) ? ((!filterOption2Radio.Checked) ? ((!filterOption3Radio.Checked) ? ((!filterOption5Radio.Checked) ? StringTable.StringTable.GetString2(29538) : StringTable.StringTable.GetString2(29548)) : StringTable.StringTable.GetString2(29560)) : StringTable.StringTable.GetString2(29572)) : StringTable.StringTable.GetString2(29594)) : StringTable.StringTable.GetString2(29614));
			IncludeSuffix = includeCheckBox.Checked;
			if (allTimeRadio.Checked)
			{
				IsUnbounded = true;
				RangeText = ((!SelectedPreset.Equals(StringTable.StringTable.GetString2(29636))) ? SelectedPreset : LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29658)));
				CustomAmount = -1;
				return;
			}
			IsUnbounded = false;
			DateTime now = DateTime.Now;
			int year = now.Year;
			int month = now.Month;
			int day = now.Day;
			CustomAmount = -1;
			if (thisYearRadio.Checked)
			{
				RangeStart = new DateTime(year, 1, 1, 0, 0, 0);
				RangeEnd = RangeStart.AddYears(1);
				RangeText = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29670));
			}
			if (lastYearRadio.Checked)
			{
				RangeStart = new DateTime(year - 1, 1, 1, 0, 0, 0);
				RangeEnd = RangeStart.AddYears(1);
				RangeText = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29682));
			}
			if (thisMonthRadio.Checked)
			{
				RangeStart = new DateTime(year, month, 1);
				RangeEnd = RangeStart.AddMonths(1);
				RangeText = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29694));
			}
			if (lastMonthRadio.Checked)
			{
				RangeStart = new DateTime(year, month, 1);
				RangeStart = RangeStart.AddMonths(-1);
				RangeEnd = RangeStart.AddMonths(1);
				RangeText = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29706));
			}
			if (monthRadio.Checked)
			{
				now = monthInput.Value;
				year = now.Year;
				month = now.Month;
				RangeStart = new DateTime(year, month, 1);
				RangeEnd = RangeStart.AddMonths(1);
				RangeText = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29718)) + StringTable.StringTable.GetString2(29730) + CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(now.Month) + StringTable.StringTable.GetString2(29738) + now.Year;
			}
			if (todayRadio.Checked)
			{
				RangeStart = new DateTime(year, month, day, 0, 0, 0);
				RangeEnd = RangeStart.AddDays(1.0);
				RangeText = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29744));
			}
			if (yesterdayRadio.Checked)
			{
				RangeStart = new DateTime(year, month, day, 0, 0, 0);
				RangeStart = RangeStart.AddDays(-1.0);
				RangeEnd = RangeStart.AddDays(1.0);
				RangeText = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29756));
			}
			if (dayRadio.Checked)
			{
				now = dayInput.Value;
				year = now.Year;
				month = now.Month;
				day = now.Day;
				RangeStart = new DateTime(year, month, day);
				RangeEnd = RangeStart.AddDays(1.0);
				RangeText = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29768)) + StringTable.StringTable.GetString2(29780) + RangeStart.ToShortDateString();
			}
			if (sinceRadio.Checked)
			{
				RangeStart = sinceInput.Value;
				RangeEnd = DateTime.Now;
				RangeText = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29788)) + StringTable.StringTable.GetString2(29800) + RangeStart;
			}
			if (untilRadio.Checked)
			{
				RangeStart = new DateTime(1970, 1, 1);
				RangeEnd = untilInput.Value;
				RangeText = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29806)) + StringTable.StringTable.GetString2(29818) + RangeEnd;
			}
			if (betweenRadio.Checked)
			{
				RangeStart = betweenStartInput.Value;
				RangeEnd = betweenEndInput.Value;
				RangeText = RangeStart + StringTable.StringTable.GetString2(29824) + RangeEnd;
			}
			if (lastRadio.Checked)
			{
				if (lastUnitCombo.SelectedIndex == 3 && countOptionEnabled)
				{
					RangeStart = new DateTime(1970, 1, 1);
					RangeEnd = DateTime.Today.AddDays(1.0);
					CustomAmount = Convert.ToInt32(lastAmountInput.Value);
					RangeText = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29834)) + StringTable.StringTable.GetString2(29846) + CustomAmount + StringTable.StringTable.GetString2(29852) + LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29858));
				}
				else
				{
					RangeEnd = DateTime.Now;
					double num = 1.0 * Convert.ToDouble(lastAmountInput.Value);
					if (lastUnitCombo.SelectedIndex == 0)
					{
						RangeStart = RangeEnd.AddHours(0.0 - num);
						RangeText = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29870)) + StringTable.StringTable.GetString2(29882) + num + StringTable.StringTable.GetString2(29888) + LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29894));
					}
					else if (lastUnitCombo.SelectedIndex == 1)
					{
						RangeStart = RangeEnd.AddDays(0.0 - num);
						RangeText = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29906)) + StringTable.StringTable.GetString2(29918) + num + StringTable.StringTable.GetString2(29924) + LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29930));
					}
					else if (lastUnitCombo.SelectedIndex == 2)
					{
						RangeStart = RangeEnd.AddMonths(Convert.ToInt32(0.0 - num));
						RangeText = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29942)) + StringTable.StringTable.GetString2(29954) + num + StringTable.StringTable.GetString2(29960) + LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(29966));
					}
				}
			}
			if (includeCheckBox.Checked)
			{
				RangeText += StringTable.StringTable.GetString2(29978);
			}
			if (!filterAllRadio.Checked)
			{
				RangeText = RangeText + StringTable.StringTable.GetString2(29996) + (filterOption1Radio.Checked ? StringTable.StringTable.GetString2(30060) : filterOption2Radio.Checked ? StringTable.StringTable.GetString2(30038) : filterOption3Radio.Checked ? StringTable.StringTable.GetString2(30026) : filterOption4Radio.Checked ? StringTable.StringTable.GetString2(30016) : filterOption5Radio.Checked ? StringTable.StringTable.GetString2(30004) : "");
			}
			int num2 = (int)offsetInput.Value;
			if (num2 != 0)
			{
				RangeText = RangeText + StringTable.StringTable.GetString2(30080) + offsetLabel.Text + StringTable.StringTable.GetString2(30088) + num2 + StringTable.StringTable.GetString2(30096) + hoursLabel.Text;
			}
			TimeSpan value = new TimeSpan(Math.Abs(num2), 0, 0);
			RangeStart = ((num2 >= 0) ? RangeStart.Add(value) : RangeStart.Subtract(value));
			RangeEnd = ((num2 >= 0) ? RangeEnd.Add(value) : RangeEnd.Subtract(value));
			if (IsUnbounded)
			{
				RangeStart = DateTime.MinValue;
				RangeEnd = DateTime.MaxValue;
			}
		}

		private void DateRangeForm_Load(object sender, EventArgs e)
		{
			if (firstLoad)
			{
				monthInput.Value = DateTime.Now;
				dayInput.Value = DateTime.Now;
				untilInput.Value = DateTime.Now;
				sinceInput.Value = DateTime.Now;
				betweenStartInput.Value = DateTime.Now;
				betweenEndInput.Value = DateTime.Now;
			}
			firstLoad = false;
		}

		private void CancelButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void OkButton_Click(object sender, EventArgs e)
		{
			SaveRequested = false;
			ComputeRange();
			UCHeader.Instance.UpdateRangeLabel();
		}

		private void SaveButton_Click(object sender, EventArgs e)
		{
			SaveRequested = true;
			ComputeRange();
			SaveSettings();
			MaintenanceTasks.RunAllSteps();
			UCHeader.Instance.UpdateRangeLabel();
		}

		private void DateRangeForm_VisibleChanged(object sender, EventArgs e)
		{
			if (base.Visible)
			{
				ApplyTranslations();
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
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(DateRangeForm));
			lastRadio = new System.Windows.Forms.RadioButton();
			lastUnitCombo = new System.Windows.Forms.ComboBox();
			lastAmountInput = new System.Windows.Forms.NumericUpDown();
			betweenEndInput = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			betweenStartInput = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			betweenRadio = new System.Windows.Forms.RadioButton();
			untilInput = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			untilRadio = new System.Windows.Forms.RadioButton();
			sinceInput = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			sinceRadio = new System.Windows.Forms.RadioButton();
			dayInput = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			dayRadio = new System.Windows.Forms.RadioButton();
			yesterdayRadio = new System.Windows.Forms.RadioButton();
			todayRadio = new System.Windows.Forms.RadioButton();
			monthInput = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			monthRadio = new System.Windows.Forms.RadioButton();
			lastMonthRadio = new System.Windows.Forms.RadioButton();
			thisMonthRadio = new System.Windows.Forms.RadioButton();
			lastYearRadio = new System.Windows.Forms.RadioButton();
			thisYearRadio = new System.Windows.Forms.RadioButton();
			allTimeRadio = new System.Windows.Forms.RadioButton();
			mainPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
			saveButton = new CustomButtons.TooltipButton();
			filterPanel = new System.Windows.Forms.Panel();
			includeCheckBox = new System.Windows.Forms.CheckBox();
			filterOption5Radio = new System.Windows.Forms.RadioButton();
			filterOption4Radio = new System.Windows.Forms.RadioButton();
			filterOption3Radio = new System.Windows.Forms.RadioButton();
			filterOption2Radio = new System.Windows.Forms.RadioButton();
			filterOption1Radio = new System.Windows.Forms.RadioButton();
			filterAllRadio = new System.Windows.Forms.RadioButton();
			filterLabel = new System.Windows.Forms.Label();
			hoursLabel = new System.Windows.Forms.Label();
			offscreenPanelBottom = new DevComponents.DotNetBar.Controls.GroupPanel();
			offsetInput = new System.Windows.Forms.NumericUpDown();
			cancelButton = new CustomButtons.TooltipButton();
			offsetLabel = new System.Windows.Forms.Label();
			offscreenPanelTop = new DevComponents.DotNetBar.Controls.GroupPanel();
			okButton = new CustomButtons.TooltipButton();
			((System.ComponentModel.ISupportInitialize)lastAmountInput).BeginInit();
			((System.ComponentModel.ISupportInitialize)betweenEndInput).BeginInit();
			((System.ComponentModel.ISupportInitialize)betweenStartInput).BeginInit();
			((System.ComponentModel.ISupportInitialize)untilInput).BeginInit();
			((System.ComponentModel.ISupportInitialize)sinceInput).BeginInit();
			((System.ComponentModel.ISupportInitialize)dayInput).BeginInit();
			((System.ComponentModel.ISupportInitialize)monthInput).BeginInit();
			mainPanel.SuspendLayout();
			filterPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)offsetInput).BeginInit();
			SuspendLayout();
			lastRadio.BackColor = System.Drawing.Color.Transparent;
			lastRadio.Location = new System.Drawing.Point(13, 404);
			lastRadio.Name = StringTable.StringTable.GetString2(30102);
			lastRadio.Size = new System.Drawing.Size(99, 24);
			lastRadio.TabIndex = 21;
			lastRadio.Text = StringTable.StringTable.GetString2(30118);
			lastRadio.UseVisualStyleBackColor = false;
			lastRadio.CheckedChanged += new System.EventHandler(LastRadio_CheckedChanged);
			lastUnitCombo.DisplayMember = StringTable.StringTable.GetString2(30130);
			lastUnitCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			lastUnitCombo.Enabled = false;
			lastUnitCombo.FormattingEnabled = true;
			lastUnitCombo.Items.AddRange(new object[4] { StringTable.StringTable.GetString2(30136), StringTable.StringTable.GetString2(30150), StringTable.StringTable.GetString2(30162), StringTable.StringTable.GetString2(30178) });
			lastUnitCombo.Location = new System.Drawing.Point(223, 406);
			lastUnitCombo.Name = StringTable.StringTable.GetString2(30192);
			lastUnitCombo.Size = new System.Drawing.Size(204, 21);
			lastUnitCombo.TabIndex = 20;
			lastAmountInput.Enabled = false;
			lastAmountInput.Location = new System.Drawing.Point(160, 406);
			lastAmountInput.Maximum = new decimal(new int[4] { 999999999, 0, 0, 0 });
			lastAmountInput.Minimum = new decimal(new int[4] { 1, 0, 0, 0 });
			lastAmountInput.Name = StringTable.StringTable.GetString2(30208);
			lastAmountInput.Size = new System.Drawing.Size(55, 20);
			lastAmountInput.TabIndex = 19;
			lastAmountInput.Value = new decimal(new int[4] { 1, 0, 0, 0 });
			betweenEndInput.BackgroundStyle.Class = StringTable.StringTable.GetString2(30224);
			betweenEndInput.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
			betweenEndInput.ButtonDropDown.Visible = true;
			betweenEndInput.CustomFormat = StringTable.StringTable.GetString2(30274);
			betweenEndInput.Enabled = false;
			betweenEndInput.FocusHighlightColor = System.Drawing.Color.LightGray;
			betweenEndInput.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
			betweenEndInput.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
			betweenEndInput.Location = new System.Drawing.Point(160, 372);
			betweenEndInput.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
			betweenEndInput.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
			betweenEndInput.MonthCalendar.BackgroundStyle.Class = "";
			betweenEndInput.MonthCalendar.ClearButtonVisible = true;
			betweenEndInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			betweenEndInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			betweenEndInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			betweenEndInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			betweenEndInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			betweenEndInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			betweenEndInput.MonthCalendar.CommandsBackgroundStyle.Class = "";
			betweenEndInput.MonthCalendar.DisplayMonth = new System.DateTime(2009, 7, 1, 0, 0, 0, 0);
			betweenEndInput.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
			betweenEndInput.MonthCalendar.MarkedDates = new System.DateTime[0];
			betweenEndInput.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
			betweenEndInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			betweenEndInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			betweenEndInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			betweenEndInput.MonthCalendar.NavigationBackgroundStyle.Class = "";
			betweenEndInput.MonthCalendar.TodayButtonVisible = true;
			betweenEndInput.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
			betweenEndInput.Name = StringTable.StringTable.GetString2(30320);
			betweenEndInput.Size = new System.Drawing.Size(267, 20);
			betweenEndInput.TabIndex = 17;
			betweenEndInput.Value = new System.DateTime(2009, 2, 12, 0, 0, 0, 0);
			betweenStartInput.BackgroundStyle.Class = StringTable.StringTable.GetString2(30332);
			betweenStartInput.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
			betweenStartInput.ButtonDropDown.Visible = true;
			betweenStartInput.CustomFormat = StringTable.StringTable.GetString2(30382);
			betweenStartInput.Enabled = false;
			betweenStartInput.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
			betweenStartInput.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
			betweenStartInput.Location = new System.Drawing.Point(160, 346);
			betweenStartInput.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
			betweenStartInput.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
			betweenStartInput.MonthCalendar.BackgroundStyle.Class = "";
			betweenStartInput.MonthCalendar.ClearButtonVisible = true;
			betweenStartInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			betweenStartInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			betweenStartInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			betweenStartInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			betweenStartInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			betweenStartInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			betweenStartInput.MonthCalendar.CommandsBackgroundStyle.Class = "";
			betweenStartInput.MonthCalendar.DisplayMonth = new System.DateTime(2009, 7, 1, 0, 0, 0, 0);
			betweenStartInput.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
			betweenStartInput.MonthCalendar.MarkedDates = new System.DateTime[0];
			betweenStartInput.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
			betweenStartInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			betweenStartInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			betweenStartInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			betweenStartInput.MonthCalendar.NavigationBackgroundStyle.Class = "";
			betweenStartInput.MonthCalendar.TodayButtonVisible = true;
			betweenStartInput.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
			betweenStartInput.Name = StringTable.StringTable.GetString2(30428);
			betweenStartInput.Size = new System.Drawing.Size(267, 20);
			betweenStartInput.TabIndex = 16;
			betweenStartInput.Value = new System.DateTime(2009, 2, 12, 0, 0, 0, 0);
			betweenRadio.BackColor = System.Drawing.Color.Transparent;
			betweenRadio.Location = new System.Drawing.Point(13, 344);
			betweenRadio.Name = StringTable.StringTable.GetString2(30444);
			betweenRadio.Size = new System.Drawing.Size(99, 24);
			betweenRadio.TabIndex = 15;
			betweenRadio.Text = StringTable.StringTable.GetString2(30466);
			betweenRadio.UseVisualStyleBackColor = false;
			betweenRadio.CheckedChanged += new System.EventHandler(BetweenRadio_CheckedChanged);
			untilInput.BackgroundStyle.Class = StringTable.StringTable.GetString2(30484);
			untilInput.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
			untilInput.ButtonDropDown.Visible = true;
			untilInput.CustomFormat = StringTable.StringTable.GetString2(30534);
			untilInput.Enabled = false;
			untilInput.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
			untilInput.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
			untilInput.Location = new System.Drawing.Point(160, 316);
			untilInput.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
			untilInput.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
			untilInput.MonthCalendar.BackgroundStyle.Class = "";
			untilInput.MonthCalendar.ClearButtonVisible = true;
			untilInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			untilInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			untilInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			untilInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			untilInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			untilInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			untilInput.MonthCalendar.CommandsBackgroundStyle.Class = "";
			untilInput.MonthCalendar.DisplayMonth = new System.DateTime(2009, 7, 1, 0, 0, 0, 0);
			untilInput.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
			untilInput.MonthCalendar.MarkedDates = new System.DateTime[0];
			untilInput.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
			untilInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			untilInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			untilInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			untilInput.MonthCalendar.NavigationBackgroundStyle.Class = "";
			untilInput.MonthCalendar.TodayButtonVisible = true;
			untilInput.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
			untilInput.Name = StringTable.StringTable.GetString2(30580);
			untilInput.Size = new System.Drawing.Size(267, 20);
			untilInput.TabIndex = 14;
			untilInput.Value = new System.DateTime(2009, 2, 12, 0, 0, 0, 0);
			untilRadio.BackColor = System.Drawing.Color.Transparent;
			untilRadio.Location = new System.Drawing.Point(13, 314);
			untilRadio.Name = StringTable.StringTable.GetString2(30600);
			untilRadio.Size = new System.Drawing.Size(99, 24);
			untilRadio.TabIndex = 13;
			untilRadio.Text = StringTable.StringTable.GetString2(30620);
			untilRadio.UseVisualStyleBackColor = false;
			untilRadio.CheckedChanged += new System.EventHandler(UntilRadio_CheckedChanged);
			sinceInput.BackgroundStyle.Class = StringTable.StringTable.GetString2(30636);
			sinceInput.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
			sinceInput.ButtonDropDown.Visible = true;
			sinceInput.CustomFormat = StringTable.StringTable.GetString2(30686);
			sinceInput.Enabled = false;
			sinceInput.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
			sinceInput.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
			sinceInput.Location = new System.Drawing.Point(160, 286);
			sinceInput.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
			sinceInput.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
			sinceInput.MonthCalendar.BackgroundStyle.Class = "";
			sinceInput.MonthCalendar.ClearButtonVisible = true;
			sinceInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			sinceInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			sinceInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			sinceInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			sinceInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			sinceInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			sinceInput.MonthCalendar.CommandsBackgroundStyle.Class = "";
			sinceInput.MonthCalendar.DisplayMonth = new System.DateTime(2009, 7, 1, 0, 0, 0, 0);
			sinceInput.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
			sinceInput.MonthCalendar.MarkedDates = new System.DateTime[0];
			sinceInput.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
			sinceInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			sinceInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			sinceInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			sinceInput.MonthCalendar.NavigationBackgroundStyle.Class = "";
			sinceInput.MonthCalendar.TodayButtonVisible = true;
			sinceInput.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
			sinceInput.Name = StringTable.StringTable.GetString2(30732);
			sinceInput.Size = new System.Drawing.Size(267, 20);
			sinceInput.TabIndex = 12;
			sinceInput.Value = new System.DateTime(2009, 2, 12, 0, 0, 0, 0);
			sinceRadio.BackColor = System.Drawing.Color.Transparent;
			sinceRadio.Location = new System.Drawing.Point(13, 284);
			sinceRadio.Name = StringTable.StringTable.GetString2(30750);
			sinceRadio.Size = new System.Drawing.Size(99, 24);
			sinceRadio.TabIndex = 11;
			sinceRadio.Text = StringTable.StringTable.GetString2(30768);
			sinceRadio.UseVisualStyleBackColor = false;
			sinceRadio.CheckedChanged += new System.EventHandler(SinceRadio_CheckedChanged);
			dayInput.BackgroundStyle.Class = StringTable.StringTable.GetString2(30782);
			dayInput.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
			dayInput.ButtonDropDown.Visible = true;
			dayInput.CustomFormat = StringTable.StringTable.GetString2(30832);
			dayInput.Enabled = false;
			dayInput.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
			dayInput.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
			dayInput.Location = new System.Drawing.Point(160, 256);
			dayInput.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
			dayInput.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
			dayInput.MonthCalendar.BackgroundStyle.Class = "";
			dayInput.MonthCalendar.ClearButtonVisible = true;
			dayInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			dayInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			dayInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			dayInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			dayInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			dayInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			dayInput.MonthCalendar.CommandsBackgroundStyle.Class = "";
			dayInput.MonthCalendar.DisplayMonth = new System.DateTime(2009, 7, 1, 0, 0, 0, 0);
			dayInput.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
			dayInput.MonthCalendar.MarkedDates = new System.DateTime[0];
			dayInput.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
			dayInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			dayInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			dayInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			dayInput.MonthCalendar.NavigationBackgroundStyle.Class = "";
			dayInput.MonthCalendar.TodayButtonVisible = true;
			dayInput.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
			dayInput.Name = StringTable.StringTable.GetString2(30870);
			dayInput.Size = new System.Drawing.Size(267, 20);
			dayInput.TabIndex = 10;
			dayInput.Value = new System.DateTime(2009, 2, 12, 0, 0, 0, 0);
			dayRadio.BackColor = System.Drawing.Color.Transparent;
			dayRadio.Location = new System.Drawing.Point(13, 254);
			dayRadio.Name = StringTable.StringTable.GetString2(30900);
			dayRadio.Size = new System.Drawing.Size(99, 24);
			dayRadio.TabIndex = 9;
			dayRadio.Text = StringTable.StringTable.GetString2(30930);
			dayRadio.UseVisualStyleBackColor = false;
			dayRadio.CheckedChanged += new System.EventHandler(DayRadio_CheckedChanged);
			yesterdayRadio.BackColor = System.Drawing.Color.Transparent;
			yesterdayRadio.Location = new System.Drawing.Point(160, 224);
			yesterdayRadio.Name = StringTable.StringTable.GetString2(30958);
			yesterdayRadio.Size = new System.Drawing.Size(99, 24);
			yesterdayRadio.TabIndex = 8;
			yesterdayRadio.Text = StringTable.StringTable.GetString2(30984);
			yesterdayRadio.UseVisualStyleBackColor = false;
			todayRadio.BackColor = System.Drawing.Color.Transparent;
			todayRadio.Location = new System.Drawing.Point(13, 224);
			todayRadio.Name = StringTable.StringTable.GetString2(31006);
			todayRadio.Size = new System.Drawing.Size(99, 24);
			todayRadio.TabIndex = 7;
			todayRadio.Text = StringTable.StringTable.GetString2(31024);
			todayRadio.UseVisualStyleBackColor = false;
			monthInput.BackgroundStyle.Class = StringTable.StringTable.GetString2(31038);
			monthInput.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
			monthInput.ButtonDropDown.Visible = true;
			monthInput.Colors.Highlight = System.Drawing.Color.FromArgb(201, 201, 181);
			monthInput.CustomFormat = StringTable.StringTable.GetString2(31088);
			monthInput.Enabled = false;
			monthInput.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
			monthInput.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
			monthInput.Location = new System.Drawing.Point(160, 196);
			monthInput.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
			monthInput.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
			monthInput.MonthCalendar.BackgroundStyle.Class = "";
			monthInput.MonthCalendar.ClearButtonVisible = true;
			monthInput.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			monthInput.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			monthInput.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			monthInput.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			monthInput.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			monthInput.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			monthInput.MonthCalendar.CommandsBackgroundStyle.Class = "";
			monthInput.MonthCalendar.DisplayMonth = new System.DateTime(2009, 7, 1, 0, 0, 0, 0);
			monthInput.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
			monthInput.MonthCalendar.MarkedDates = new System.DateTime[0];
			monthInput.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
			monthInput.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			monthInput.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			monthInput.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			monthInput.MonthCalendar.NavigationBackgroundStyle.Class = "";
			monthInput.MonthCalendar.TodayButtonVisible = true;
			monthInput.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
			monthInput.Name = StringTable.StringTable.GetString2(31110);
			monthInput.Size = new System.Drawing.Size(267, 20);
			monthInput.TabIndex = 6;
			monthInput.Value = new System.DateTime(2009, 2, 12, 0, 0, 0, 0);
			monthRadio.BackColor = System.Drawing.Color.Transparent;
			monthRadio.Location = new System.Drawing.Point(13, 194);
			monthRadio.Name = StringTable.StringTable.GetString2(31144);
			monthRadio.Size = new System.Drawing.Size(99, 24);
			monthRadio.TabIndex = 5;
			monthRadio.Text = StringTable.StringTable.GetString2(31178);
			monthRadio.UseVisualStyleBackColor = false;
			monthRadio.CheckedChanged += new System.EventHandler(MonthRadio_CheckedChanged);
			lastMonthRadio.BackColor = System.Drawing.Color.Transparent;
			lastMonthRadio.Location = new System.Drawing.Point(160, 164);
			lastMonthRadio.Name = StringTable.StringTable.GetString2(31210);
			lastMonthRadio.Size = new System.Drawing.Size(99, 24);
			lastMonthRadio.TabIndex = 4;
			lastMonthRadio.Text = StringTable.StringTable.GetString2(31236);
			lastMonthRadio.UseVisualStyleBackColor = false;
			thisMonthRadio.BackColor = System.Drawing.Color.Transparent;
			thisMonthRadio.Location = new System.Drawing.Point(13, 164);
			thisMonthRadio.Name = StringTable.StringTable.GetString2(31260);
			thisMonthRadio.Size = new System.Drawing.Size(99, 24);
			thisMonthRadio.TabIndex = 3;
			thisMonthRadio.Text = StringTable.StringTable.GetString2(31286);
			thisMonthRadio.UseVisualStyleBackColor = false;
			lastYearRadio.BackColor = System.Drawing.Color.Transparent;
			lastYearRadio.Location = new System.Drawing.Point(160, 134);
			lastYearRadio.Name = StringTable.StringTable.GetString2(31310);
			lastYearRadio.Size = new System.Drawing.Size(99, 24);
			lastYearRadio.TabIndex = 2;
			lastYearRadio.Text = StringTable.StringTable.GetString2(31334);
			lastYearRadio.UseVisualStyleBackColor = false;
			thisYearRadio.BackColor = System.Drawing.Color.Transparent;
			thisYearRadio.Location = new System.Drawing.Point(13, 134);
			thisYearRadio.Name = StringTable.StringTable.GetString2(31356);
			thisYearRadio.Size = new System.Drawing.Size(99, 24);
			thisYearRadio.TabIndex = 1;
			thisYearRadio.Text = StringTable.StringTable.GetString2(31380);
			thisYearRadio.UseVisualStyleBackColor = false;
			allTimeRadio.BackColor = System.Drawing.Color.Transparent;
			allTimeRadio.Location = new System.Drawing.Point(11, 74);
			allTimeRadio.Name = StringTable.StringTable.GetString2(31402);
			allTimeRadio.Size = new System.Drawing.Size(99, 24);
			allTimeRadio.TabIndex = 0;
			allTimeRadio.Text = StringTable.StringTable.GetString2(31416);
			allTimeRadio.UseVisualStyleBackColor = false;
			mainPanel.Controls.Add(saveButton);
			mainPanel.Controls.Add(filterPanel);
			mainPanel.Controls.Add(filterLabel);
			mainPanel.Controls.Add(hoursLabel);
			mainPanel.Controls.Add(offscreenPanelBottom);
			mainPanel.Controls.Add(offsetInput);
			mainPanel.Controls.Add(cancelButton);
			mainPanel.Controls.Add(offsetLabel);
			mainPanel.Controls.Add(offscreenPanelTop);
			mainPanel.Controls.Add(okButton);
			mainPanel.Controls.Add(lastRadio);
			mainPanel.Controls.Add(dayRadio);
			mainPanel.Controls.Add(allTimeRadio);
			mainPanel.Controls.Add(dayInput);
			mainPanel.Controls.Add(lastUnitCombo);
			mainPanel.Controls.Add(sinceRadio);
			mainPanel.Controls.Add(thisYearRadio);
			mainPanel.Controls.Add(yesterdayRadio);
			mainPanel.Controls.Add(lastAmountInput);
			mainPanel.Controls.Add(sinceInput);
			mainPanel.Controls.Add(lastYearRadio);
			mainPanel.Controls.Add(todayRadio);
			mainPanel.Controls.Add(betweenEndInput);
			mainPanel.Controls.Add(untilRadio);
			mainPanel.Controls.Add(thisMonthRadio);
			mainPanel.Controls.Add(monthInput);
			mainPanel.Controls.Add(betweenStartInput);
			mainPanel.Controls.Add(untilInput);
			mainPanel.Controls.Add(lastMonthRadio);
			mainPanel.Controls.Add(monthRadio);
			mainPanel.Controls.Add(betweenRadio);
			mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			mainPanel.Location = new System.Drawing.Point(0, 0);
			mainPanel.Name = StringTable.StringTable.GetString2(31426);
			mainPanel.Size = new System.Drawing.Size(440, 524);
			mainPanel.Style.BackColor = System.Drawing.SystemColors.ButtonFace;
			mainPanel.Style.BackColor2 = System.Drawing.Color.AliceBlue;
			mainPanel.Style.BackColorGradientAngle = 90;
			mainPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			mainPanel.Style.BorderBottomWidth = 1;
			mainPanel.Style.BorderColor = System.Drawing.Color.Gray;
			mainPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			mainPanel.Style.BorderLeftWidth = 1;
			mainPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			mainPanel.Style.BorderRightWidth = 1;
			mainPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			mainPanel.Style.BorderTopWidth = 1;
			mainPanel.Style.Class = "";
			mainPanel.Style.CornerDiameter = 4;
			mainPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			mainPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			mainPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			mainPanel.StyleMouseDown.Class = "";
			mainPanel.StyleMouseOver.Class = "";
			mainPanel.TabIndex = 26;
			saveButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			saveButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			saveButton.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(31442), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			saveButton.Location = new System.Drawing.Point(92, 478);
			saveButton.Name = StringTable.StringTable.GetString2(31486);
			saveButton.Selected = false;
			saveButton.Size = new System.Drawing.Size(123, 23);
			saveButton.TabIndex = 32;
			saveButton.Text = StringTable.StringTable.GetString2(31510);
			saveButton.UseVisualStyleBackColor = true;
			saveButton.Click += new System.EventHandler(SaveButton_Click);
			filterPanel.BackColor = System.Drawing.Color.Transparent;
			filterPanel.Controls.Add(includeCheckBox);
			filterPanel.Controls.Add(filterOption5Radio);
			filterPanel.Controls.Add(filterOption4Radio);
			filterPanel.Controls.Add(filterOption3Radio);
			filterPanel.Controls.Add(filterOption2Radio);
			filterPanel.Controls.Add(filterOption1Radio);
			filterPanel.Controls.Add(filterAllRadio);
			filterPanel.Location = new System.Drawing.Point(92, 12);
			filterPanel.Name = StringTable.StringTable.GetString2(31538);
			filterPanel.Size = new System.Drawing.Size(337, 52);
			filterPanel.TabIndex = 31;
			includeCheckBox.Location = new System.Drawing.Point(3, 30);
			includeCheckBox.Name = StringTable.StringTable.GetString2(31564);
			includeCheckBox.Size = new System.Drawing.Size(55, 17);
			includeCheckBox.TabIndex = 33;
			includeCheckBox.Text = StringTable.StringTable.GetString2(31580);
			includeCheckBox.UseVisualStyleBackColor = true;
			filterOption5Radio.BackColor = System.Drawing.Color.Transparent;
			filterOption5Radio.Location = new System.Drawing.Point(98, 25);
			filterOption5Radio.Name = StringTable.StringTable.GetString2(31594);
			filterOption5Radio.Size = new System.Drawing.Size(59, 24);
			filterOption5Radio.TabIndex = 6;
			filterOption5Radio.Text = StringTable.StringTable.GetString2(31614);
			filterOption5Radio.UseVisualStyleBackColor = false;
			filterOption4Radio.BackColor = System.Drawing.Color.Transparent;
			filterOption4Radio.Location = new System.Drawing.Point(290, 5);
			filterOption4Radio.Name = StringTable.StringTable.GetString2(31626);
			filterOption4Radio.Size = new System.Drawing.Size(51, 24);
			filterOption4Radio.TabIndex = 5;
			filterOption4Radio.Text = StringTable.StringTable.GetString2(31644);
			filterOption4Radio.UseVisualStyleBackColor = false;
			filterOption3Radio.BackColor = System.Drawing.Color.Transparent;
			filterOption3Radio.Location = new System.Drawing.Point(235, 5);
			filterOption3Radio.Name = StringTable.StringTable.GetString2(31654);
			filterOption3Radio.Size = new System.Drawing.Size(72, 24);
			filterOption3Radio.TabIndex = 4;
			filterOption3Radio.Text = StringTable.StringTable.GetString2(31674);
			filterOption3Radio.UseVisualStyleBackColor = false;
			filterOption2Radio.BackColor = System.Drawing.Color.Transparent;
			filterOption2Radio.Location = new System.Drawing.Point(166, 5);
			filterOption2Radio.Name = StringTable.StringTable.GetString2(31686);
			filterOption2Radio.Size = new System.Drawing.Size(72, 24);
			filterOption2Radio.TabIndex = 3;
			filterOption2Radio.Text = StringTable.StringTable.GetString2(31714);
			filterOption2Radio.UseVisualStyleBackColor = false;
			filterOption1Radio.BackColor = System.Drawing.Color.Transparent;
			filterOption1Radio.Location = new System.Drawing.Point(98, 5);
			filterOption1Radio.Name = StringTable.StringTable.GetString2(31736);
			filterOption1Radio.Size = new System.Drawing.Size(72, 24);
			filterOption1Radio.TabIndex = 2;
			filterOption1Radio.Text = StringTable.StringTable.GetString2(31762);
			filterOption1Radio.UseVisualStyleBackColor = false;
			filterAllRadio.BackColor = System.Drawing.Color.Transparent;
			filterAllRadio.Checked = true;
			filterAllRadio.Location = new System.Drawing.Point(3, 5);
			filterAllRadio.Name = StringTable.StringTable.GetString2(31782);
			filterAllRadio.Size = new System.Drawing.Size(96, 24);
			filterAllRadio.TabIndex = 1;
			filterAllRadio.TabStop = true;
			filterAllRadio.Text = StringTable.StringTable.GetString2(31810);
			filterAllRadio.UseVisualStyleBackColor = false;
			filterLabel.BackColor = System.Drawing.Color.Transparent;
			filterLabel.Location = new System.Drawing.Point(11, 22);
			filterLabel.Name = StringTable.StringTable.GetString2(31832);
			filterLabel.Size = new System.Drawing.Size(65, 13);
			filterLabel.TabIndex = 30;
			filterLabel.Text = StringTable.StringTable.GetString2(31866);
			hoursLabel.BackColor = System.Drawing.Color.Transparent;
			hoursLabel.Location = new System.Drawing.Point(223, 440);
			hoursLabel.Name = StringTable.StringTable.GetString2(31890);
			hoursLabel.Size = new System.Drawing.Size(35, 13);
			hoursLabel.TabIndex = 29;
			hoursLabel.Text = StringTable.StringTable.GetString2(31918);
			offscreenPanelBottom.BackColor = System.Drawing.Color.Transparent;
			offscreenPanelBottom.CanvasColor = System.Drawing.Color.Transparent;
			offscreenPanelBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			offscreenPanelBottom.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(31932), 10f, System.Drawing.FontStyle.Bold);
			offscreenPanelBottom.Location = new System.Drawing.Point(1000, 352);
			offscreenPanelBottom.Name = StringTable.StringTable.GetString2(31948);
			offscreenPanelBottom.Size = new System.Drawing.Size(260, 207);
			offscreenPanelBottom.Style.BackColor = System.Drawing.SystemColors.ScrollBar;
			offscreenPanelBottom.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuUnusedSide;
			offscreenPanelBottom.Style.BackColorGradientAngle = 90;
			offscreenPanelBottom.Style.BorderBottomWidth = 1;
			offscreenPanelBottom.Style.BorderColor = System.Drawing.Color.DarkSalmon;
			offscreenPanelBottom.Style.BorderLeftWidth = 1;
			offscreenPanelBottom.Style.BorderRightWidth = 1;
			offscreenPanelBottom.Style.BorderTopWidth = 1;
			offscreenPanelBottom.Style.Class = "";
			offscreenPanelBottom.Style.CornerDiameter = 10;
			offscreenPanelBottom.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			offscreenPanelBottom.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			offscreenPanelBottom.Style.TextColor = System.Drawing.Color.DarkRed;
			offscreenPanelBottom.Style.TextShadowColor = System.Drawing.SystemColors.ActiveBorder;
			offscreenPanelBottom.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
			offscreenPanelBottom.StyleMouseDown.Class = "";
			offscreenPanelBottom.StyleMouseOver.Class = "";
			offscreenPanelBottom.TabIndex = 17;
			offscreenPanelBottom.Visible = false;
			offsetInput.Location = new System.Drawing.Point(160, 438);
			offsetInput.Maximum = new decimal(new int[4] { 20, 0, 0, 0 });
			offsetInput.Minimum = new decimal(new int[4] { 20, 0, 0, -2147483648 });
			offsetInput.Name = StringTable.StringTable.GetString2(31982);
			offsetInput.Size = new System.Drawing.Size(55, 20);
			offsetInput.TabIndex = 28;
			cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			cancelButton.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(32004), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			cancelButton.Location = new System.Drawing.Point(351, 478);
			cancelButton.Name = StringTable.StringTable.GetString2(32048);
			cancelButton.Selected = false;
			cancelButton.Size = new System.Drawing.Size(76, 23);
			cancelButton.TabIndex = 25;
			cancelButton.Text = StringTable.StringTable.GetString2(32070);
			cancelButton.UseVisualStyleBackColor = true;
			cancelButton.Click += new System.EventHandler(CancelButton_Click);
			offsetLabel.BackColor = System.Drawing.Color.Transparent;
			offsetLabel.Location = new System.Drawing.Point(29, 440);
			offsetLabel.Name = StringTable.StringTable.GetString2(32086);
			offsetLabel.Size = new System.Drawing.Size(38, 13);
			offsetLabel.TabIndex = 27;
			offsetLabel.Text = StringTable.StringTable.GetString2(32116);
			offscreenPanelTop.BackColor = System.Drawing.Color.Transparent;
			offscreenPanelTop.CanvasColor = System.Drawing.Color.Transparent;
			offscreenPanelTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			offscreenPanelTop.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(32134), 10f, System.Drawing.FontStyle.Bold);
			offscreenPanelTop.Location = new System.Drawing.Point(1000, 56);
			offscreenPanelTop.Name = StringTable.StringTable.GetString2(32150);
			offscreenPanelTop.Size = new System.Drawing.Size(276, 213);
			offscreenPanelTop.Style.BackColor = System.Drawing.SystemColors.ScrollBar;
			offscreenPanelTop.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuUnusedSide;
			offscreenPanelTop.Style.BackColorGradientAngle = 90;
			offscreenPanelTop.Style.BorderBottomWidth = 1;
			offscreenPanelTop.Style.BorderColor = System.Drawing.Color.DarkSalmon;
			offscreenPanelTop.Style.BorderLeftWidth = 1;
			offscreenPanelTop.Style.BorderRightWidth = 1;
			offscreenPanelTop.Style.BorderTopWidth = 1;
			offscreenPanelTop.Style.Class = "";
			offscreenPanelTop.Style.CornerDiameter = 10;
			offscreenPanelTop.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			offscreenPanelTop.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			offscreenPanelTop.Style.TextColor = System.Drawing.Color.DarkRed;
			offscreenPanelTop.Style.TextShadowColor = System.Drawing.SystemColors.ActiveBorder;
			offscreenPanelTop.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
			offscreenPanelTop.StyleMouseDown.Class = "";
			offscreenPanelTop.StyleMouseOver.Class = "";
			offscreenPanelTop.TabIndex = 18;
			okButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			okButton.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(32180), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			okButton.Location = new System.Drawing.Point(13, 478);
			okButton.Name = StringTable.StringTable.GetString2(32224);
			okButton.Selected = false;
			okButton.Size = new System.Drawing.Size(73, 23);
			okButton.TabIndex = 24;
			okButton.Text = StringTable.StringTable.GetString2(32238);
			okButton.UseVisualStyleBackColor = true;
			okButton.Click += new System.EventHandler(OkButton_Click);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			BackColor = System.Drawing.Color.FromArgb(243, 244, 246);
			BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			base.ClientSize = new System.Drawing.Size(440, 524);
			base.Controls.Add(mainPanel);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject(StringTable.StringTable.GetString2(32252));
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			Name = StringTable.StringTable.GetString2(32276);
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = StringTable.StringTable.GetString2(32300);
			Load += new System.EventHandler(DateRangeForm_Load);
			VisibleChanged += new System.EventHandler(DateRangeForm_VisibleChanged);
			((System.ComponentModel.ISupportInitialize)lastAmountInput).EndInit();
			((System.ComponentModel.ISupportInitialize)betweenEndInput).EndInit();
			((System.ComponentModel.ISupportInitialize)betweenStartInput).EndInit();
			((System.ComponentModel.ISupportInitialize)untilInput).EndInit();
			((System.ComponentModel.ISupportInitialize)sinceInput).EndInit();
			((System.ComponentModel.ISupportInitialize)dayInput).EndInit();
			((System.ComponentModel.ISupportInitialize)monthInput).EndInit();
			mainPanel.ResumeLayout(false);
			filterPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)offsetInput).EndInit();
			ResumeLayout(false);
		}
	}
}
