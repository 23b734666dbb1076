using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using DevComponents.DotNetBar.Controls;
using CustomButtons;
using App.Grids;
using App.SupportRequest;
using BrowserDialogs;
using StakeFilterUi;
using DateRangeDialog;
using Categories;
using Splash;
using ExceptionReporting;
using PlayerSession;
using Persistence;
using Localization;
using LocaleSupport;
using DesignSupport;
using LeakTracking;
using CalleDor._5;
using Strings = StringTable.StringTable;

namespace HandAnalysis
{
    internal partial class HandAnalysisForm : LBUC
    {
        // The four hand ranges and the five seat groups of the analysis grid.
        internal enum RowGroup { First = 1, Second, Third, Fourth }
        internal enum SeatGroup { EarlyPosition, MiddlePosition, Cutoff, Button, Blinds }

        private static string[] rowLabels;
        private static string[] rowActions;
        internal static HandAnalysisForm Current;
        private bool analysisDone;
        private bool isBusy;
        internal static DateRangeForm FilterOptions;
        private StakeFilterForm stakeFilterForm;
        private bool lastAllPeriod = true;
        private Stake lastStake;
        private string lastPreset;
        private bool lastUnbounded;
        private bool lastOriginalUnbounded;
        private int lastCustomAmount = -1;
        private DateTime lastRangeStart = DateTime.Now;
        private DateTime lastRangeEnd = DateTime.Now;
        private List<Dictionary<SeatGroup, object[]>> lastValues = new List<Dictionary<SeatGroup, object[]>>();

        private IContainer components;
        private HeaderStyledGrid summaryGrid;
        private HeaderStyledGrid handsGrid;
        private GroupPanel adviceGroupPanel;
        private TooltipButton btnGroup1;
        private TooltipButton btnGroup4;
        private TooltipButton btnGroup3;
        private TooltipButton btnGroup2;
        private Panel adviceScrollPanel;
        private Label adviceLabel;
        private Label adviceTitleLabel;
        private ToolTip toolTip;
        private TooltipButton btnVideo;
        private DataGridViewTextBoxColumn colDate;
        private DataGridViewTextBoxColumn colGameType;
        private DataGridViewImageColumn colHoleCards;
        private DataGridViewTextBoxColumn colPreflopActions;
        private DataGridViewImageColumn colFlopCards;
        private DataGridViewTextBoxColumn colFlopActions;
        private DataGridViewImageColumn colTurnCard;
        private DataGridViewTextBoxColumn colTurnActions;
        private DataGridViewImageColumn colRiverCard;
        private DataGridViewTextBoxColumn colRiverActions;
        private DataGridViewTextBoxColumn colNetWon;
        private DataGridViewTextBoxColumn colNetWonBB;
        private DataGridViewTextBoxColumn colEVDifference;
        private DataGridViewTextBoxColumn colPosition;
        private DataGridViewTextBoxColumn colFacing;
        private DataGridViewTextBoxColumn colPreflopActionString;
        private DataGridViewTextBoxColumn colAllInStreet;
        private DataGridViewTextBoxColumn colEquity;
        private DataGridViewTextBoxColumn colWinner;
        private DataGridViewImageColumn colWinnerCards;
        private DataGridViewTextBoxColumn colWinnerNetWon;
        private PictureBox exportPictureBox;
        private LinkLabel supportLinkLabel;
        private DataGridViewTextBoxColumn colRowLabel;
        private DataGridViewTextBoxColumn colValue1;
        private DataGridViewTextBoxColumn colValue2;
        private DataGridViewTextBoxColumn colValue3;
        private DataGridViewTextBoxColumn colValue4;
        private DataGridViewTextBoxColumn colValue5;

        public HandAnalysisForm()
        {
            InitializeComponent();
            Current = this;
            if (DesignModeFilters.IsRuntimeMode(this))
                return;

            summaryGrid.centerHeaderText = true;
            summaryGrid.firstColumnHeaderStyle = true;
            SetHeaderToolTip(Strings.GetString2(759286), Strings.GetString2(759304));
            SetHeaderToolTip(Strings.GetString2(759342), Strings.GetString2(759352));
            SetHeaderToolTip(Strings.GetString2(759390), Strings.GetString2(759402));
            SetHeaderToolTip(Strings.GetString2(759450), Strings.GetString2(759460));
            SetHeaderToolTip(Strings.GetString2(759502), Strings.GetString2(759514));
            toolTip.AutomaticDelay = 100;
            toolTip.AutoPopDelay = 1000;
            toolTip.ReshowDelay = 100;
            LoadRowLabels();
        }

        static HandAnalysisForm()
        {
            rowLabels = new string[]
            {
                Strings.GetString2(764182), Strings.GetString2(764192), Strings.GetString2(764202), Strings.GetString2(764212),
                Strings.GetString2(764222), Strings.GetString2(764232), Strings.GetString2(764242), Strings.GetString2(764252),
                Strings.GetString2(764262), Strings.GetString2(764272), Strings.GetString2(764290), Strings.GetString2(764312)
            };
            rowActions = new string[]
            {
                Strings.GetString2(764334), Strings.GetString2(764344), Strings.GetString2(764354), Strings.GetString2(764364),
                Strings.GetString2(764374), Strings.GetString2(764384), Strings.GetString2(764394), Strings.GetString2(764404),
                Strings.GetString2(764414), Strings.GetString2(764424), Strings.GetString2(764450), Strings.GetString2(764500)
            };
            FilterOptions = new DateRangeForm(Strings.GetString2(764550), true, true);
        }

        #region SETUP

        internal void ApplyLocalizedText()
        {
            SetHeaderToolTip(Strings.GetString2(759564), LocalizationManager.TranslateWithFallback(Strings.GetString2(759582)));
            SetHeaderToolTip(Strings.GetString2(759594), LocalizationManager.TranslateWithFallback(Strings.GetString2(759604)));
            SetHeaderToolTip(Strings.GetString2(759616), LocalizationManager.TranslateWithFallback(Strings.GetString2(759628)));
            SetHeaderToolTip(Strings.GetString2(759640), LocalizationManager.TranslateWithFallback(Strings.GetString2(759650)));
            SetHeaderToolTip(Strings.GetString2(759662), LocalizationManager.TranslateWithFallback(Strings.GetString2(759674)));
            adviceGroupPanel.Text = LocalizationManager.TranslateWithFallback(Strings.GetString2(759686)).ToUpper();
            btnVideo.Text = string.Format(LocalizationManager.TranslateWithFallback(Strings.GetString2(759698)), Strings.GetString2(759710));
            btnGroup1.Text = LocalizationManager.TranslateWithFallback(Strings.GetString2(759716)) + Strings.GetString2(759728);
            btnGroup2.Text = LocalizationManager.TranslateWithFallback(Strings.GetString2(759736)) + Strings.GetString2(759748);
            btnGroup3.Text = LocalizationManager.TranslateWithFallback(Strings.GetString2(759756)) + Strings.GetString2(759768);
            btnGroup4.Text = LocalizationManager.TranslateWithFallback(Strings.GetString2(759776)) + Strings.GetString2(759788);
            supportLinkLabel.Text = Strings.GetString2(759796) + LocalizationManager.TranslateWithFallback(Strings.GetString2(759802)) + Strings.GetString2(759814);

            if (btnGroup1.Selected || btnGroup2.Selected || btnGroup3.Selected || btnGroup4.Selected)
            {
                RowGroup group = btnGroup1.Selected ? RowGroup.First : btnGroup2.Selected ? RowGroup.Second : btnGroup3.Selected ? RowGroup.Third : RowGroup.Fourth;
                ShowAdvice(group, false);
            }
        }

        // The columns' names are hidden strings: under the placeholder store a name may find no column, whose tooltip then stays unset.
        private void SetHeaderToolTip(string columnName, string text)
        {
            if (summaryGrid.Columns.Contains(columnName))
                summaryGrid.Columns[columnName].HeaderCell.ToolTipText = text;
        }

        public void LoadRowLabels()
        {
            for (int i = 0; i < handsGrid.Columns.Count; i++)
                handsGrid.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

            foreach (string label in rowLabels)
            {
                int rowIndex = summaryGrid.Rows.Add(new object[] { label });
                summaryGrid.Rows[rowIndex].Height = 25;
            }
        }

        public void ClearResults()
        {
            adviceTitleLabel.Text = "";
            for (int row = 0; row < summaryGrid.Rows.Count; row++)
            {
                for (int col = 1; col < summaryGrid.Columns.Count; col++)
                {
                    DataGridViewCell cell = summaryGrid.Rows[row].Cells[col];
                    cell.Value = null;
                    cell.Style.BackColor = Color.White;
                    cell.Tag = null;
                }
            }
            btnGroup1.Selected = false;
            btnGroup2.Selected = false;
            btnGroup3.Selected = false;
            btnGroup4.Selected = false;
        }

        #endregion SETUP

        #region ANALYSIS

        public bool RunAnalysis(bool reuseFilter)
        {
            if (!reuseFilter || stakeFilterForm == null)
            {
                stakeFilterForm = new StakeFilterForm(FilterOptions);
                stakeFilterForm.PeriodComboBox.SelectedIndex = UCHeader.Instance.Is6Max ? 0 : 1;
                if (stakeFilterForm.ShowDialog() != DialogResult.OK)
                    return false;
                Application.DoEvents();
            }

            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(progressWorker_DoWork);
            worker.RunWorkerAsync();
            isBusy = true;
            this.Cursor = Cursors.WaitCursor;

            return PerformAnalysis(false, stakeFilterForm.IsConfirmed, stakeFilterForm.SelectedStake, false, FilterOptions.CustomAmount,
                stakeFilterForm.IsAllPeriod || stakeFilterForm.IsPending, FilterOptions.IncludeSuffix, FilterOptions.SelectedPreset,
                FilterOptions.IsUnbounded, FilterOptions.RangeStart, FilterOptions.RangeEnd, false, null);
        }

        internal void ShowFilterDialog()
        {
            if (FilterOptions.ShowDialog() == DialogResult.OK)
                RefreshAnalysis();
        }

        internal void RefreshAnalysis()
        {
            RunAnalysis(true);
        }

        internal void UpdateBB100Display()
        {
            summaryGrid.Columns[1].HeaderText = UCHeader.ShowBB100 ? Strings.GetString2(759826) : Strings.GetString2(759820);
            for (int row = 0; row < summaryGrid.Rows.Count; row++)
            {
                for (int col = 1; col < summaryGrid.Columns.Count; col++)
                {
                    DataGridViewCell cell = summaryGrid.Rows[row].Cells[col];
                    if (cell.Tag != null)
                    {
                        object[] values = (object[])cell.Tag;
                        double bb100 = (double)values[2];
                        double netAmountWon = (double)values[0];
                        cell.Value = UCHeader.ShowBB100 ? Math.Round(bb100, 1).ToString() + Strings.GetString2(759856) : netAmountWon.ToString(Strings.GetString2(759842));
                    }
                }
            }
        }

        internal void AnalyzeSelectedHands(Stake stake, bool allPeriod, DateRangeForm options)
        {
            try
            {
                List<HandResult> step1Hands = Step5Info.LoadHands();
                bool isUnbounded = options.IsUnbounded;
                bool originalUnbounded = isUnbounded;
                DateTime rangeStart = options.RangeStart;
                DateTime rangeEnd = options.RangeEnd;
                string preset = options.SelectedPreset;
                int customAmount = options.CustomAmount;

                if (Step5Info.ReadStep5Info(1, allPeriod, stake, ref isUnbounded, ref customAmount, ref rangeStart, ref rangeEnd, ref preset, true) == null)
                {
                    ClearResults();
                    return;
                }
                PerformAnalysis(false, false, stake, originalUnbounded, customAmount, allPeriod, true, preset, isUnbounded, rangeStart, rangeEnd, true, step1Hands);
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }

        internal static List<IHM2PlayerHand> GetHandsForSelection(Leak leak)
        {
            Step5Info info = leak.Context as Step5Info;
            double netAmountWon = 0;
            double edgeAmount = 0;
            SeatGroup[] seatGroups = new SeatGroup[] { SeatGroup.EarlyPosition, SeatGroup.MiddlePosition, SeatGroup.Cutoff, SeatGroup.Button, SeatGroup.Blinds };
            List<Dictionary<SeatGroup, object[]>> vals = new List<Dictionary<SeatGroup, object[]>>();

            for (int row = 0; row < rowLabels.Length; row++)
            {
                Dictionary<SeatGroup, object[]> valsForRow = new Dictionary<SeatGroup, object[]>();
                for (int j = 0; j < seatGroups.Length; j++)
                {
                    List<IHM2PlayerHand> hands = HandResult.GetHands(leak.StakeLevel, rowActions[row], seatGroups[j], ref netAmountWon, ref edgeAmount, leak.isMarked,
                        info.Table.IncludeSuffix, info.Table.SelectedPreset, info.Table.IsUnbounded, info.Table.CustomAmount, info.Table.RangeStart, info.Table.RangeEnd);
                    double bb100 = hands.Count > 0 ? edgeAmount * 100.0 / hands.Count : 0;
                    object[] values = { netAmountWon, hands, bb100, false, rowActions[row], seatGroups[j] };
                    valsForRow[seatGroups[j]] = values;
                }
                vals.Add(valsForRow);
            }

            int handCount;
            string title;
            Dictionary<string, List<IHM2PlayerHand>> handsByLeak;
            EvaluateLeaks(vals, info.Group, true, out handCount, out title, out handsByLeak, true);

            List<IHM2PlayerHand> result = new List<IHM2PlayerHand>();
            foreach (string key in handsByLeak.Keys)
            {
                if (leak.Advice.Contains(key))
                    result.AddRange(handsByLeak[key]);
            }
            return result;
        }

        private static string GetSeatGroupLabel(SeatGroup seatGroup)
        {
            if (seatGroup == SeatGroup.EarlyPosition)
                return Strings.GetString2(759874);
            if (seatGroup == SeatGroup.MiddlePosition)
                return Strings.GetString2(759880);
            if (seatGroup == SeatGroup.Cutoff)
                return Strings.GetString2(759890);
            if (seatGroup == SeatGroup.Button)
                return Strings.GetString2(759902);
            if (seatGroup == SeatGroup.Blinds)
                return Strings.GetString2(759912);
            return "";
        }

        internal bool PerformAnalysis(bool completeAnalysis, bool writeReport, Stake stake, bool originalUnbounded, int customAmount, bool allPeriod, bool includeSuffix,
            string preset, bool isUnbounded, DateTime rangeStart, DateTime rangeEnd, bool fromStep1, List<HandResult> step1Hands)
        {
            lastOriginalUnbounded = originalUnbounded;
            lastUnbounded = isUnbounded;
            lastRangeStart = rangeStart;
            lastRangeEnd = rangeEnd;
            lastCustomAmount = customAmount;
            lastAllPeriod = allPeriod;
            lastStake = stake;
            lastPreset = preset;
            if (fromStep1)
                writeReport = false;

            btnVideo.Hide();
            ClearResults();
            CalleDor.Shell.Logger.Log(Strings.GetString2(759924));

            try
            {
                SeatGroup[] seatGroups = new SeatGroup[] { SeatGroup.EarlyPosition, SeatGroup.MiddlePosition, SeatGroup.Cutoff, SeatGroup.Button, SeatGroup.Blinds };
                int lastVisibleRow = (SessionState.Registered | completeAnalysis) ? rowLabels.Length : 5;
                List<Dictionary<SeatGroup, object[]>> vals = new List<Dictionary<SeatGroup, object[]>>();
                List<Step5Info> stepInfos = new List<Step5Info> { null, null, null, null };
                List<HandResult> reportHands = new List<HandResult>();
                int step1Index = 0;

                for (int row = 0; row < rowLabels.Length; row++)
                {
                    Dictionary<SeatGroup, object[]> valsForRow = new Dictionary<SeatGroup, object[]>();
                    for (int col = 0; col < seatGroups.Length; col++)
                    {
                        SeatGroup seatGroup = seatGroups[col];
                        if (DataSession.AbortRequested)
                            throw new Exception(Strings.GetString2(759946));

                        LocaleOverride.ApplyInvariantLocale();
                        double netAmountWon = 0;
                        double edgeAmount = 0;
                        double bb100 = 0;
                        List<IHM2PlayerHand> hands = new List<IHM2PlayerHand>();
                        if (!fromStep1)
                        {
                            hands = HandResult.GetHands(stake, rowActions[row], seatGroup, ref netAmountWon, ref edgeAmount, allPeriod, includeSuffix, preset, isUnbounded, customAmount, rangeStart, rangeEnd);
                            bb100 = hands.Count > 0 ? edgeAmount * 100.0 / hands.Count : 0;
                        }
                        else
                        {
                            if (step1Hands.Count <= step1Index)
                                continue;
                            HandResult step1Hand = step1Hands[step1Index];
                            bb100 = step1Hand.EvAmountWon;
                            netAmountWon = step1Hand.NetAmountWon;
                        }
                        step1Index++;

                        object[] values = { netAmountWon, hands, bb100, fromStep1, rowActions[row], seatGroup };
                        DataGridViewCell cell = summaryGrid.Rows[row].Cells[col + 1];
                        cell.Tag = values;
                        valsForRow[seatGroup] = values;

                        if (row <= lastVisibleRow)
                        {
                            cell.Value = UCHeader.ShowBB100 ? Math.Round(bb100, 1).ToString() + Strings.GetString2(759976) : netAmountWon.ToString(Strings.GetString2(759962));
                            cell.Style.BackColor = bb100 < 0 ? Color.FromArgb(247, 143, 143) : Color.FromArgb(170, 215, 189);
                            cell.Selected = false;
                        }
                        LocaleOverride.RestoreOriginalLocale();
                        Application.DoEvents();

                        if (writeReport)
                        {
                            int step = GetStepForRow(row);
                            if (stepInfos[step - 1] == null)
                                stepInfos[step - 1] = new Step5Info();
                            Step5Info info = stepInfos[step - 1];

                            if (col == 0)
                            {
                                info.FoldFrequency += netAmountWon;
                                info.FoldEquity += edgeAmount;
                                info.HandCount += hands.Count;
                            }
                            else if (col == 1)
                            {
                                info.CallFrequency += netAmountWon;
                                info.CallEquity += edgeAmount;
                                info.Iterations += hands.Count;
                            }
                            else if (col == 2)
                            {
                                info.RaiseFrequency += netAmountWon;
                                info.RaiseEquity += edgeAmount;
                                info.Samples += hands.Count;
                            }
                            else if (col == 3)
                            {
                                info.BetFrequency += netAmountWon;
                                info.BetEquity += edgeAmount;
                                info.Players += hands.Count;
                            }
                            else if (col == 4)
                            {
                                info.AllInFrequency += netAmountWon;
                                info.AllInEquity += edgeAmount;
                                info.Depth += hands.Count;
                            }

                            HandResult reportHand = new HandResult();
                            reportHand.NetAmountWon = (float)netAmountWon;
                            reportHand.EvAmountWon = (float)bb100;
                            reportHands.Add(reportHand);
                        }

                        if (completeAnalysis)
                        {
                            UCHeader.Instance.ReportCompleteAnalysisProgress(Strings.GetString2(759994) + summaryGrid.Rows[row].Cells[0].Value + Strings.GetString2(760052) + GetSeatGroupLabel(seatGroup));
                        }
                    }
                    vals.Add(valsForRow);
                }

                if (writeReport)
                {
                    List<List<string>> advice = new List<List<string>>();
                    int firstCount = 0;
                    int secondCount = 0;
                    int thirdCount = 0;
                    int fourthCount = 0;
                    advice.Add(DisplayLeaks(vals, RowGroup.First, true, out firstCount));
                    advice.Add(DisplayLeaks(vals, RowGroup.Second, true, out secondCount));
                    advice.Add(DisplayLeaks(vals, RowGroup.Third, true, out thirdCount));
                    advice.Add(DisplayLeaks(vals, RowGroup.Fourth, true, out fourthCount));

                    for (int i = 0; i < stepInfos.Count; i++)
                    {
                        Step5Info info = stepInfos[i];
                        if (info == null)
                            continue;

                        info.FoldEquity = info.HandCount == 0 ? 0 : Math.Round(info.FoldEquity * 100.0 / info.HandCount, 2);
                        info.CallEquity = info.Iterations == 0 ? 0 : Math.Round(info.CallEquity * 100.0 / info.Iterations, 2);
                        info.RaiseEquity = info.Samples == 0 ? 0 : Math.Round(info.RaiseEquity * 100.0 / info.Samples, 2);
                        info.BetEquity = info.Players == 0 ? 0 : Math.Round(info.BetEquity * 100.0 / info.Players, 2);
                        info.AllInEquity = info.Depth == 0 ? 0 : Math.Round(info.AllInEquity * 100.0 / info.Depth, 2);

                        switch (i)
                        {
                            case 0:
                                info.Order = firstCount;
                                break;
                            case 1:
                                info.Order = secondCount;
                                break;
                            case 2:
                                info.Order = thirdCount;
                                break;
                            default:
                                info.Order = fourthCount;
                                break;
                        }
                    }

                    Step5Info.WriteReport(stepInfos, reportHands, advice, stake, preset, isUnbounded, customAmount, allPeriod, includeSuffix, rangeStart, rangeEnd);
                    UCHeader.Instance.RefreshStep(false, 5, false);
                }

                lastValues = vals;
                analysisDone = true;
                groupButton_Click(btnGroup1, null);
            }
            catch (Exception ex)
            {
                if (!ex.Message.Equals(Strings.GetString2(760062)))
                {
                    this.Cursor = Cursors.Default;
                    isBusy = false;
                    ExceptionDialog.ReportWithSource(ex, Strings.GetString2(760078));
                    return false;
                }
            }

            DataSession.AbortRequested = false;
            CalleDor.Shell.Logger.Log(Strings.GetString2(760114));
            handsGrid.Rows.Clear();
            this.Cursor = Cursors.Default;
            isBusy = false;
            if (completeAnalysis)
                ClearResults();
            return true;
        }

        internal static string GetRangeLabel(int group)
        {
            if (group == 1)
                return Strings.GetString2(760144);
            if (group == 2)
                return Strings.GetString2(760190);
            if (group == 3)
                return Strings.GetString2(760208);
            if (group == 4)
                return Strings.GetString2(760230);
            return "";
        }

        private void progressWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            SplashForm splash = new SplashForm(true);
            Point origin = this.PointToScreen(Point.Empty);
            splash.Location = new Point(origin.X + this.Width / 2 - splash.Width / 2, origin.Y + this.Height / 2 - splash.Height / 2);
            splash.SetStatus(true);
            splash.Show();
            splash.Location = new Point(origin.X + this.Width / 2 - splash.Width / 2, origin.Y + this.Height / 2 - splash.Height / 2);
            while (isBusy)
            {
                splash.Location = new Point(origin.X + this.Width / 2 - splash.Width / 2, origin.Y + this.Height / 2 - splash.Height / 2);
                Application.DoEvents();
            }
            splash.Close();
        }

        #endregion ANALYSIS

        #region ROWS & SUMS

        public int[] GetRowIndexes(int group)
        {
            if (group == 1)
                return new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8 };
            if (group == 2)
                return new int[] { 9 };
            if (group == 3)
                return new int[] { 10 };
            if (group == 4)
                return new int[] { 11 };
            return new int[0];
        }

        internal static int[] GetRowIndexesFor(RowGroup group)
        {
            if (group == RowGroup.First)
                return new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8 };
            if (group == RowGroup.Second)
                return new int[] { 9 };
            if (group == RowGroup.Third)
                return new int[] { 10 };
            if (group == RowGroup.Fourth)
                return new int[] { 11 };
            return new int[0];
        }

        public static int GetStepForRow(int row)
        {
            if (row <= 8)
                return 1;
            if (row <= 9)
                return 2;
            if (row <= 10)
                return 3;
            return 4;
        }

        public static RowGroup GetGroupForRow(int row)
        {
            if (row <= 8)
                return RowGroup.First;
            if (row <= 9)
                return RowGroup.Second;
            if (row <= 10)
                return RowGroup.Third;
            return RowGroup.Fourth;
        }

        public int CountNegativeCells(string columnName, int group)
        {
            int count = 0;
            foreach (int row in GetRowIndexes(group))
            {
                object tag = summaryGrid.Rows[row].Cells[columnName].Tag;
                if (tag != null && (double)((object[])tag)[0] < 0)
                    count++;
            }
            return count;
        }

        public static int CountNegativeValues(List<Dictionary<SeatGroup, object[]>> vals, SeatGroup seatGroup, RowGroup group)
        {
            int count = 0;
            foreach (int row in GetRowIndexesFor(group))
            {
                object[] values = vals[row][seatGroup];
                if (values != null && (double)values[0] < 0)
                    count++;
            }
            return count;
        }

        internal static int CountDistinctHands(List<Dictionary<SeatGroup, object[]>> vals, RowGroup group)
        {
            List<string> gameNumbers = new List<string>();
            foreach (int row in GetRowIndexesFor(group))
            {
                foreach (object[] values in vals[row].Values)
                {
                    if (values == null)
                        continue;
                    foreach (IHM2PlayerHand hand in values[1] as List<IHM2PlayerHand>)
                    {
                        if (!gameNumbers.Contains(hand.GameNumber.ToString()))
                            gameNumbers.Add(hand.GameNumber.ToString());
                    }
                }
            }
            return gameNumbers.Count;
        }

        public int CountDistinctHandsInRows(int group)
        {
            List<string> gameNumbers = new List<string>();
            foreach (int row in GetRowIndexes(group))
            {
                for (int col = 1; col < summaryGrid.Columns.Count; col++)
                {
                    object tag = summaryGrid.Rows[row].Cells[col].Tag;
                    if (tag == null)
                        continue;
                    foreach (IHM2PlayerHand hand in (tag as object[])[1] as List<IHM2PlayerHand>)
                    {
                        if (!gameNumbers.Contains(hand.GameNumber.ToString()))
                            gameNumbers.Add(hand.GameNumber.ToString());
                    }
                }
            }
            return gameNumbers.Count;
        }

        public static double SumValues(List<Dictionary<SeatGroup, object[]>> vals, SeatGroup seatGroup, RowGroup group)
        {
            double sum = 0;
            foreach (int row in GetRowIndexesFor(group))
            {
                object[] values = vals[row][seatGroup];
                if (values != null)
                    sum += (double)values[0];
            }
            return sum;
        }

        public double SumCellValues(string columnName, int group)
        {
            double sum = 0;
            foreach (int row in GetRowIndexes(group))
            {
                DataGridViewCell cell = summaryGrid.Rows[row].Cells[columnName];
                if (cell.Value != null)
                    sum += (double)((object[])cell.Tag)[0];
            }
            return sum;
        }

        public double GetMinimumCellValue(string columnName)
        {
            int minRow = 0;
            for (int i = 0; i < summaryGrid.Rows.Count; i++)
            {
                if (summaryGrid.Rows[i].Cells[columnName].Value != null
                    && (double)((object[])summaryGrid.Rows[i].Cells[columnName].Tag)[0] < (double)((object[])summaryGrid.Rows[minRow].Cells[columnName].Tag)[0])
                {
                    minRow = i;
                }
            }
            return (double)((object[])summaryGrid.Rows[minRow].Cells[columnName].Tag)[0];
        }

        #endregion ROWS & SUMS

        #region LEAKS

        private List<string> ShowAdvice(RowGroup group, bool forReport)
        {
            int handCount = 0;
            return DisplayLeaks(lastValues, group, forReport, out handCount);
        }

        private static List<IHM2PlayerHand> IntersectHands(List<Dictionary<SeatGroup, object[]>> vals, SeatGroup[] seatGroups, RowGroup group)
        {
            List<IHM2PlayerHand> result = null;
            int[] rows = GetRowIndexesFor(group);
            foreach (SeatGroup seatGroup in seatGroups)
            {
                if (result == null)
                {
                    result = new List<IHM2PlayerHand>();
                    foreach (int row in rows)
                    {
                        object[] values = vals[row][seatGroup];
                        if (values != null)
                            result.AddRange(values[1] as List<IHM2PlayerHand>);
                    }
                    continue;
                }

                for (int i = 0; i < result.Count; i++)
                {
                    bool found = false;
                    foreach (int row in rows)
                    {
                        object[] values = vals[row][seatGroup];
                        if (values != null)
                        {
                            foreach (IHM2PlayerHand hand in values[1] as List<IHM2PlayerHand>)
                            {
                                if (ReferenceEquals(hand, result[i]))
                                {
                                    found = true;
                                    break;
                                }
                            }
                        }
                        if (found)
                            break;
                    }
                    if (!found)
                    {
                        result.RemoveAt(i);
                        i--;
                    }
                }
            }
            return result;
        }

        private static List<string> EvaluateLeaks(List<Dictionary<SeatGroup, object[]>> vals, RowGroup group, bool forReport, out int handCount, out string title,
            out Dictionary<string, List<IHM2PlayerHand>> handsByLeak, bool collectHands)
        {
            handCount = 0;
            handsByLeak = new Dictionary<string, List<IHM2PlayerHand>>();
            title = "";
            double middleSum, blindsSum, buttonSum, cutoffSum;
            List<string> leaks = new List<string>();

            if (group == RowGroup.First)
            {
                handCount = CountDistinctHands(vals, RowGroup.First);
                middleSum = SumValues(vals, SeatGroup.MiddlePosition, RowGroup.First);
                blindsSum = SumValues(vals, SeatGroup.Blinds, RowGroup.First);
                buttonSum = SumValues(vals, SeatGroup.Button, RowGroup.First);
                cutoffSum = SumValues(vals, SeatGroup.Cutoff, RowGroup.First);
                title = Strings.GetString2(760252);

                if (middleSum < 0 && blindsSum < 0)
                {
                    if (collectHands)
                        handsByLeak.Add(Strings.GetString2(760298), IntersectHands(vals, new SeatGroup[] { SeatGroup.MiddlePosition, SeatGroup.Blinds }, RowGroup.First));
                    leaks.Add(Strings.GetString2(760310));
                }
                if (middleSum < 0 && buttonSum < 0)
                {
                    if (collectHands)
                        handsByLeak.Add(Strings.GetString2(760322), IntersectHands(vals, new SeatGroup[] { SeatGroup.MiddlePosition, SeatGroup.Button }, RowGroup.First));
                    leaks.Add(Strings.GetString2(760334));
                }
                if (middleSum < 0 && buttonSum > 0 && blindsSum > 0)
                    leaks.Add(Strings.GetString2(760346));
                if (cutoffSum < 0)
                {
                    if (collectHands)
                        handsByLeak.Add(Strings.GetString2(760358), IntersectHands(vals, new SeatGroup[] { SeatGroup.Cutoff }, RowGroup.First));
                    leaks.Add(Strings.GetString2(760370));
                }
            }
            else if (group == RowGroup.Second)
            {
                title = Strings.GetString2(760382);
                handCount = CountDistinctHands(vals, RowGroup.Second);
                int negativeEarly = CountNegativeValues(vals, SeatGroup.EarlyPosition, RowGroup.Second);
                middleSum = SumValues(vals, SeatGroup.MiddlePosition, RowGroup.Second);
                blindsSum = SumValues(vals, SeatGroup.Blinds, RowGroup.Second);
                buttonSum = SumValues(vals, SeatGroup.Button, RowGroup.Second);
                cutoffSum = SumValues(vals, SeatGroup.Cutoff, RowGroup.Second);

                if (negativeEarly >= 3)
                    leaks.Add(Strings.GetString2(760400));
                if (middleSum < 0 && blindsSum < 0)
                {
                    if (collectHands)
                        handsByLeak.Add(Strings.GetString2(760412), IntersectHands(vals, new SeatGroup[] { SeatGroup.MiddlePosition, SeatGroup.Blinds }, RowGroup.Second));
                    leaks.Add(Strings.GetString2(760424));
                }
                if (middleSum < 0 && buttonSum > 0 && blindsSum > 0)
                    leaks.Add(Strings.GetString2(760436));
                if (cutoffSum < 0)
                {
                    if (collectHands)
                        handsByLeak.Add(Strings.GetString2(760448), IntersectHands(vals, new SeatGroup[] { SeatGroup.Cutoff }, RowGroup.Second));
                    leaks.Add(Strings.GetString2(760460));
                }
            }
            else if (group == RowGroup.Third)
            {
                handCount = CountDistinctHands(vals, RowGroup.Third);
                middleSum = SumValues(vals, SeatGroup.MiddlePosition, RowGroup.Third);
                blindsSum = SumValues(vals, SeatGroup.Blinds, RowGroup.Third);
                buttonSum = SumValues(vals, SeatGroup.Button, RowGroup.Third);
                cutoffSum = SumValues(vals, SeatGroup.Cutoff, RowGroup.Third);
                title = Strings.GetString2(760472);

                if (middleSum < 0 && blindsSum < 0)
                {
                    if (collectHands)
                        handsByLeak.Add(Strings.GetString2(760494), IntersectHands(vals, new SeatGroup[] { SeatGroup.MiddlePosition, SeatGroup.Blinds }, RowGroup.Third));
                    leaks.Add(Strings.GetString2(760506));
                }
                if (middleSum < 0 && buttonSum < 0)
                {
                    if (collectHands)
                        handsByLeak.Add(Strings.GetString2(760518), IntersectHands(vals, new SeatGroup[] { SeatGroup.MiddlePosition, SeatGroup.Button }, RowGroup.Third));
                    leaks.Add(Strings.GetString2(760530));
                }
                if (cutoffSum < 0)
                {
                    if (collectHands)
                        handsByLeak.Add(Strings.GetString2(760542), IntersectHands(vals, new SeatGroup[] { SeatGroup.Cutoff }, RowGroup.Third));
                    leaks.Add(Strings.GetString2(760554));
                }
            }
            else if (group == RowGroup.Fourth)
            {
                handCount = CountDistinctHands(vals, RowGroup.Fourth);
                title = Strings.GetString2(760566);
                middleSum = SumValues(vals, SeatGroup.MiddlePosition, RowGroup.Fourth);
                blindsSum = SumValues(vals, SeatGroup.Blinds, RowGroup.Fourth);
                buttonSum = SumValues(vals, SeatGroup.Button, RowGroup.Fourth);
                cutoffSum = SumValues(vals, SeatGroup.Cutoff, RowGroup.Fourth);

                if (middleSum < 0 && blindsSum < 0)
                {
                    if (collectHands)
                        handsByLeak.Add(Strings.GetString2(760588), IntersectHands(vals, new SeatGroup[] { SeatGroup.MiddlePosition, SeatGroup.Blinds }, RowGroup.Fourth));
                    leaks.Add(Strings.GetString2(760600));
                }
                if (middleSum < 0 && buttonSum < 0)
                {
                    if (collectHands)
                        handsByLeak.Add(Strings.GetString2(760612), IntersectHands(vals, new SeatGroup[] { SeatGroup.MiddlePosition, SeatGroup.Button }, RowGroup.Fourth));
                    leaks.Add(Strings.GetString2(760624));
                }
                if (cutoffSum < 0)
                {
                    if (collectHands)
                        handsByLeak.Add(Strings.GetString2(760636), IntersectHands(vals, new SeatGroup[] { SeatGroup.Cutoff }, RowGroup.Fourth));
                    leaks.Add(Strings.GetString2(760648));
                }
            }
            return leaks;
        }

        private List<string> DisplayLeaks(List<Dictionary<SeatGroup, object[]>> vals, RowGroup group, bool forReport, out int handCount)
        {
            handCount = 0;
            if (!analysisDone && !forReport)
                return new List<string>();

            btnVideo.Hide();
            string title = "";
            Dictionary<string, List<IHM2PlayerHand>> handsByLeak;
            List<string> leaks = EvaluateLeaks(vals, group, forReport, out handCount, out title, out handsByLeak, false);
            adviceTitleLabel.Text = title;

            string adviceText = "";
            if (!SessionState.Registered && group != RowGroup.First)
            {
                adviceText = LocalizationManager.TranslateWithFallback(Strings.GetString2(760660));
            }
            else
            {
                List<string> lines = new List<string>();
                lines.AddRange(leaks);
                if (lines.Count == 0)
                    lines.Add(Strings.GetString2(760672));
                foreach (string line in lines)
                    adviceText = adviceText + LocalizationManager.TranslateWithFallback(line) + Environment.NewLine + Environment.NewLine;
            }

            if (!forReport)
            {
                adviceLabel.Text = adviceText;
                adviceScrollPanel.VerticalScroll.Value = 0;
                adviceScrollPanel.Refresh();
            }
            else
            {
                adviceLabel.Text = "";
            }

            if (!SessionState.Registered && group != RowGroup.First)
                return new List<string>();
            return leaks;
        }

        private void groupButton_Click(object sender, EventArgs e)
        {
            if ((sender as TooltipButton).Selected)
                return;

            btnGroup1.Selected = sender.Equals(btnGroup1);
            btnGroup2.Selected = sender.Equals(btnGroup2);
            btnGroup3.Selected = sender.Equals(btnGroup3);
            btnGroup4.Selected = sender.Equals(btnGroup4);

            LocaleOverride.ApplyInvariantLocale();
            Button button = sender as Button;
            RowGroup group = button == btnGroup1 ? RowGroup.First : button == btnGroup2 ? RowGroup.Second : button == btnGroup3 ? RowGroup.Third : RowGroup.Fourth;
            ShowAdvice(group, false);
            LocaleOverride.RestoreOriginalLocale();
        }

        #endregion LEAKS

        #region EXPORTING
        internal Image RenderReportImage(bool exportPlayerName)
        {
            Image img = new Bitmap(650, 480);
            Graphics g = Graphics.FromImage(img);

            Font fontRegular = new Font(this.Font, FontStyle.Regular);
            Font fontBold = new Font(this.Font, FontStyle.Bold);
            Font fontLogo = new Font(this.Font.FontFamily, 16, FontStyle.Bold);
            Font fontEmail = new Font(this.Font.FontFamily, 13, FontStyle.Regular);

            g.DrawImage(CalleDor._5.Properties.Resources.Step2_Back, 0, 0, img.Width, CalleDor._5.Properties.Resources.Step2_Back.Height);
            g.FillRectangle(Brushes.Black, 0, img.Height - 5, img.Width, img.Height - 5);

            g.DrawString("PREFLOP HAND ANALYSIS", fontLogo, Brushes.White, 245, 65);

            if (exportPlayerName && CalleDor.Shell.Mainf.instance.GetRegisteredMail() != null)
            {
                g.DrawString(CalleDor.Shell.Mainf.instance.GetRegisteredMail(), fontEmail, Brushes.White, 275, 89);
            }


            //DETERMINING COLUMN WIDTHS*****************
            int x = (img.Width / 2) - 201 + 7;
            int y = 180;

            int current_x = x;
            List<int> columnWidths = new List<int>();
            foreach (DataGridViewColumn col in summaryGrid.Columns)
            {
                if (col.HeaderText.Equals(""))
                {
                    columnWidths.Add(50);
                    continue;
                }

                int width;
                SizeF size = g.MeasureString(col.HeaderText, fontRegular);
                width = (int)size.Width;
                foreach (DataGridViewRow row in summaryGrid.Rows)
                {
                    if (row.Cells[col.Index].Value != null)
                    {
                        size = g.MeasureString(row.Cells[col.Index].Value.ToString(), fontRegular);
                        int w = (int)size.Width;
                        if (w > width)
                            width = w;
                    }
                }
                columnWidths.Add(width);
            }


            //DRAWING HEADER*****************
            for (int i = 0; i < summaryGrid.Columns.Count; i++)
            {
                string iHeaderText = summaryGrid.Columns[i].HeaderText;
                SizeF headerSize = g.MeasureString(iHeaderText, fontBold);
                int w = columnWidths[i];

                if (i != 0)
                {
                    g.FillRectangle(Brushes.Black, current_x, y, w + 20, 20);
                    g.DrawRectangle(Pens.Black, current_x, y, w + 20, 20);

                    g.DrawString(iHeaderText, fontBold, Brushes.White, new PointF(current_x + (w + 20) / 2 - headerSize.Width / 2, y + 10 - headerSize.Height / 2));
                }

                current_x += w + 20;
            }
            y += 20;


            //DRAWING CELLS*****************
            for (int y_i = 0; y_i < summaryGrid.Rows.Count; y_i++)
            {
                current_x = x;
                for (int x_i = 0; x_i < summaryGrid.Columns.Count; x_i++)
                {
                    Font labelFont = (x_i == 0) ? fontBold : fontRegular;
                    DataGridViewCell cell = summaryGrid.Rows[y_i].Cells[x_i];

                    string cellValue = "";
                    if (cell.Value != null)
                        cellValue = cell.Value.ToString();
                    SizeF cellValueSize = g.MeasureString(cellValue, labelFont);
                    int w = columnWidths[x_i];

                    g.FillRectangle(new SolidBrush((x_i == 0) ? Color.Black : ((cell.Value == null) ? Color.Transparent : cell.Style.BackColor)), current_x, y, w + 20, 20);
                    g.DrawRectangle(Pens.Black, current_x, y, w + 20, 20);
                    g.DrawString(cellValue, labelFont, (x_i == 0) ? Brushes.White : Brushes.Black, new PointF(current_x + (w + 20) / 2 - cellValueSize.Width / 2, y + 10 - cellValueSize.Height / 2));

                    current_x += w + 20;
                }
                y += 20;
            }
            return img;
        }

        #endregion EXPORTING

        #region GRID EVENTS

        private void summaryGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void summaryGrid_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex == -1)
                    toolTip.SetToolTip(summaryGrid, summaryGrid.Columns[e.ColumnIndex].HeaderCell.ToolTipText.ToString());
            }
            catch
            {
            }
        }

        private void summaryGrid_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            CalleDor.Shell.Logger.Log(Strings.GetString2(760754));
            LocaleOverride.ApplyInvariantLocale();
            handsGrid.EnableHeadersVisualStyles = false;
            CalleDor.Shell.Logger.Log(Strings.GetString2(760796));

            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            DataGridViewCell cell = summaryGrid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (cell.Tag == null)
                return;

            handsGrid.Rows.Clear();
            if (e.RowIndex >= 6 && !SessionState.Registered)
                return;

            this.Cursor = Cursors.WaitCursor;
            object[] values = (object[])cell.Tag;
            bool loadOnDemand = (bool)values[3];
            List<IHM2PlayerHand> hands;
            if (loadOnDemand)
            {
                double netAmountWon = 0;
                double edgeAmount = 0;
                hands = HandResult.GetHands(lastStake, values[4].ToString(), (SeatGroup)values[5], ref netAmountWon, ref edgeAmount, lastAllPeriod, false,
                    lastPreset, lastUnbounded, lastCustomAmount, lastRangeStart, lastRangeEnd);
                values[1] = hands;
                cell.Tag = values;
            }
            else
            {
                hands = values[1] as List<IHM2PlayerHand>;
            }

            FillHandsGrid(hands);
            this.Cursor = Cursors.Default;
            LocaleOverride.RestoreOriginalLocale();
            CalleDor.Shell.Logger.Log(Strings.GetString2(760850));
        }

        private void FillHandsGrid(List<IHM2PlayerHand> allHands)
        {
            CalleDor.Shell.Logger.Log(Strings.GetString2(760900) + allHands.Count.ToString());
            try
            {
                foreach (IHM2PlayerHand hand in allHands)
                {
                    Image holeCards = HandResult.GetCardsImage(new string[] { hand.HoleCardsAsIntArray[0].ToString(), hand.HoleCardsAsIntArray[1].ToString() });
                    Image winnerCards = HandResult.GetCardsImage(hand.WinningHoleCards != null && hand.WinningHoleCards.Length == 2
                        ? new string[] { hand.WinningHoleCards[0].ToString(), hand.WinningHoleCards[1].ToString() }
                        : new string[0]);
                    Image flopCards = HandResult.GetCardsImage(hand.FlopCardsAsIntArray != null && hand.FlopCardsAsIntArray.Length == 3
                        ? new string[] { hand.FlopCardsAsIntArray[0].ToString(), hand.FlopCardsAsIntArray[1].ToString(), hand.FlopCardsAsIntArray[2].ToString() }
                        : new string[0]);
                    Image riverCard = HandResult.GetCardsImage(new string[] { hand.RiverCard.ToString() });
                    Image turnCard = HandResult.GetCardsImage(new string[] { hand.TurnCard.ToString() });

                    string facing;
                    switch ((int)hand.PreflopActionFacingPlayer)
                    {
                        case 2:
                            facing = Strings.GetString2(760918);
                            break;
                        case 4:
                            facing = Strings.GetString2(760938);
                            break;
                        case 5:
                            facing = Strings.GetString2(760958);
                            break;
                        case 3:
                            facing = Strings.GetString2(760994);
                            break;
                        case 6:
                            facing = Strings.GetString2(761018);
                            break;
                        case 1:
                            facing = Strings.GetString2(761042);
                            break;
                        default:
                            facing = "";
                            break;
                    }

                    string position;
                    switch (HandResult.GetSeatPosition(hand))
                    {
                        case HandResult.SeatPosition.Button:
                            position = Strings.GetString2(761062);
                            break;
                        case HandResult.SeatPosition.MiddlePosition:
                            position = Strings.GetString2(761070);
                            break;
                        case HandResult.SeatPosition.EarlyPosition:
                            position = Strings.GetString2(761080);
                            break;
                        case HandResult.SeatPosition.SmallBlind:
                            position = Strings.GetString2(761088);
                            break;
                        case HandResult.SeatPosition.BigBlind:
                            position = Strings.GetString2(761096);
                            break;
                        case HandResult.SeatPosition.Cutoff:
                            position = Strings.GetString2(761104);
                            break;
                        default:
                            position = "";
                            break;
                    }

                    int rowIndex = handsGrid.Rows.Add(new object[]
                    {
                        hand.HandTimestamp, hand.GameTypeDescription, holeCards, hand.PreflopActionsString, flopCards, hand.FlopActionsString,
                        turnCard, hand.TurnActionsString, riverCard, hand.RiverActionsString, hand.NetAmountWon, hand.NetAmountWon / hand.HandBigBlindSize,
                        Math.Round(hand.EVDifferenceInCents / 100.0, 2), position, facing, hand.preflop_action_string(),
                        hand.StreetWentAllIn == default(StreetType) ? "" : hand.StreetWentAllIn.ToString(),
                        hand.EVEquityString, hand.WinningPlayerName, winnerCards, hand.WinningPlayerNetAmountWon
                    });

                    DataGridViewRow row = handsGrid.Rows[rowIndex];
                    row.DefaultCellStyle.BackColor = hand.NetAmountWon < 0 ? Color.FromArgb(247, 143, 143) : Color.FromArgb(170, 215, 189);
                    if (handsGrid.Columns.Contains(Strings.GetString2(761112)))  // a hidden column name: under the placeholder store it names no column
                        row.Cells[Strings.GetString2(761112)].Style.ForeColor = hand.NetAmountWon < 0 ? Color.DarkRed : Color.DarkGreen;
                    row.Tag = hand;
                    row.Selected = false;
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                ExceptionDialog.ReportWithSource(ex, Strings.GetString2(761136));
            }
        }

        private void handsGrid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1)
                return;
            IHM2PlayerHand hand = handsGrid.Rows[e.RowIndex].Tag as IHM2PlayerHand;
            LeakBusterModule.callback.ReplayHand2(hand.GameNumber);
        }

        #endregion GRID EVENTS

        #region VISUAL PROPERTIES

        private void btnVideo_Click(object sender, EventArgs e)
        {
            BrowserForm browser = new BrowserForm();
            browser.Show();
            browser.LoadContent(Strings.GetString2(761166));
        }

        private void supportLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SupportRequestForm.ShowForm(5);
        }

        internal void ResetFilterOptions()
        {
            FilterOptions.LoadSettings();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle summaryHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle summaryCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle handsHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle handsCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle handsRowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle holeCardsStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(HandAnalysisForm));
            DataGridViewCellStyle flopCardsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle turnCardStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle riverCardStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle netWonStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle netWonBBStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle evDifferenceStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle equityStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle winnerCardsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle winnerNetWonStyle = new DataGridViewCellStyle();
            adviceGroupPanel = new GroupPanel();
            adviceTitleLabel = new Label();
            adviceScrollPanel = new Panel();
            btnVideo = new TooltipButton();
            adviceLabel = new Label();
            btnGroup4 = new TooltipButton();
            btnGroup3 = new TooltipButton();
            btnGroup2 = new TooltipButton();
            btnGroup1 = new TooltipButton();
            toolTip = new ToolTip(components);
            exportPictureBox = new PictureBox();
            supportLinkLabel = new LinkLabel();
            summaryGrid = new HeaderStyledGrid();
            colRowLabel = new DataGridViewTextBoxColumn();
            colValue1 = new DataGridViewTextBoxColumn();
            colValue2 = new DataGridViewTextBoxColumn();
            colValue3 = new DataGridViewTextBoxColumn();
            colValue4 = new DataGridViewTextBoxColumn();
            colValue5 = new DataGridViewTextBoxColumn();
            handsGrid = new HeaderStyledGrid();
            colDate = new DataGridViewTextBoxColumn();
            colGameType = new DataGridViewTextBoxColumn();
            colHoleCards = new DataGridViewImageColumn();
            colPreflopActions = new DataGridViewTextBoxColumn();
            colFlopCards = new DataGridViewImageColumn();
            colFlopActions = new DataGridViewTextBoxColumn();
            colTurnCard = new DataGridViewImageColumn();
            colTurnActions = new DataGridViewTextBoxColumn();
            colRiverCard = new DataGridViewImageColumn();
            colRiverActions = new DataGridViewTextBoxColumn();
            colNetWon = new DataGridViewTextBoxColumn();
            colNetWonBB = new DataGridViewTextBoxColumn();
            colEVDifference = new DataGridViewTextBoxColumn();
            colPosition = new DataGridViewTextBoxColumn();
            colFacing = new DataGridViewTextBoxColumn();
            colPreflopActionString = new DataGridViewTextBoxColumn();
            colAllInStreet = new DataGridViewTextBoxColumn();
            colEquity = new DataGridViewTextBoxColumn();
            colWinner = new DataGridViewTextBoxColumn();
            colWinnerCards = new DataGridViewImageColumn();
            colWinnerNetWon = new DataGridViewTextBoxColumn();
            adviceGroupPanel.SuspendLayout();
            adviceScrollPanel.SuspendLayout();
            ((ISupportInitialize)exportPictureBox).BeginInit();
            ((ISupportInitialize)summaryGrid).BeginInit();
            ((ISupportInitialize)handsGrid).BeginInit();
            this.SuspendLayout();
            //
            // adviceGroupPanel
            //
            adviceGroupPanel.BackColor = Color.Transparent;
            adviceGroupPanel.CanvasColor = SystemColors.Control;
            adviceGroupPanel.ColorSchemeStyle = (DevComponents.DotNetBar.eDotNetBarStyle)4;
            adviceGroupPanel.Controls.Add(adviceTitleLabel);
            adviceGroupPanel.Controls.Add(adviceScrollPanel);
            adviceGroupPanel.Controls.Add(btnGroup4);
            adviceGroupPanel.Controls.Add(btnGroup3);
            adviceGroupPanel.Controls.Add(btnGroup2);
            adviceGroupPanel.Controls.Add(btnGroup1);
            adviceGroupPanel.Font = new Font(Strings.GetString2(761358), 8f, FontStyle.Bold);
            adviceGroupPanel.Location = new Point(618, 9);
            adviceGroupPanel.Name = Strings.GetString2(761374);
            adviceGroupPanel.Size = new Size(305, 324);
            adviceGroupPanel.Style.BackColor = Color.White;
            adviceGroupPanel.Style.BackColor2 = Color.FromArgb(245, 246, 248);
            adviceGroupPanel.Style.BackColorGradientAngle = 90;
            adviceGroupPanel.Style.BackColorGradientType = (DevComponents.DotNetBar.eGradientType)1;
            adviceGroupPanel.Style.BorderBottom = (DevComponents.DotNetBar.eStyleBorderType)1;
            adviceGroupPanel.Style.BorderBottomWidth = 1;
            adviceGroupPanel.Style.BorderColor = Color.Black;
            adviceGroupPanel.Style.BorderLeft = (DevComponents.DotNetBar.eStyleBorderType)1;
            adviceGroupPanel.Style.BorderLeftWidth = 1;
            adviceGroupPanel.Style.BorderRight = (DevComponents.DotNetBar.eStyleBorderType)1;
            adviceGroupPanel.Style.BorderRightWidth = 1;
            adviceGroupPanel.Style.BorderTop = (DevComponents.DotNetBar.eStyleBorderType)1;
            adviceGroupPanel.Style.BorderTopWidth = 1;
            adviceGroupPanel.Style.Class = "";
            adviceGroupPanel.Style.CornerDiameter = 10;
            adviceGroupPanel.Style.CornerType = (DevComponents.DotNetBar.eCornerType)2;
            adviceGroupPanel.Style.TextAlignment = (DevComponents.DotNetBar.eStyleTextAlignment)1;
            adviceGroupPanel.Style.TextColor = Color.DarkRed;
            adviceGroupPanel.Style.TextShadowColor = SystemColors.ActiveBorder;
            adviceGroupPanel.Style.TextShadowOffset = new Point(1, 1);
            adviceGroupPanel.StyleMouseDown.Class = "";
            adviceGroupPanel.StyleMouseOver.Class = "";
            adviceGroupPanel.TabIndex = 43;
            adviceGroupPanel.Text = Strings.GetString2(761400);
            //
            // adviceTitleLabel
            //
            adviceTitleLabel.Font = new Font(Strings.GetString2(761444), 8f, FontStyle.Bold | FontStyle.Underline);
            adviceTitleLabel.Location = new Point(3, 0);
            adviceTitleLabel.Name = Strings.GetString2(761460);
            adviceTitleLabel.Size = new Size(287, 32);
            adviceTitleLabel.TabIndex = 45;
            adviceTitleLabel.TextAlign = ContentAlignment.MiddleCenter;
            //
            // adviceScrollPanel
            //
            adviceScrollPanel.AutoScroll = true;
            adviceScrollPanel.Controls.Add(btnVideo);
            adviceScrollPanel.Controls.Add(adviceLabel);
            adviceScrollPanel.Location = new Point(3, 35);
            adviceScrollPanel.Name = Strings.GetString2(761490);
            adviceScrollPanel.Size = new Size(287, 230);
            adviceScrollPanel.TabIndex = 44;
            //
            // btnVideo
            //
            btnVideo.Font = new Font(Strings.GetString2(761512), 7f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            btnVideo.Location = new Point(79, 3);
            btnVideo.Name = Strings.GetString2(761556);
            btnVideo.Selected = false;
            btnVideo.Size = new Size(135, 22);
            btnVideo.TabIndex = 59;
            btnVideo.Text = Strings.GetString2(761584);
            btnVideo.UseVisualStyleBackColor = true;
            btnVideo.Visible = false;
            btnVideo.Click += new EventHandler(btnVideo_Click);
            //
            // adviceLabel
            //
            adviceLabel.AutoSize = true;
            adviceLabel.Location = new Point(0, 0);
            adviceLabel.MaximumSize = new Size(270, 0);
            adviceLabel.Name = Strings.GetString2(761626);
            adviceLabel.Size = new Size(0, 13);
            adviceLabel.TabIndex = 5;
            //
            // btnGroup4
            //
            btnGroup4.Font = new Font(Strings.GetString2(761646), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
            btnGroup4.Location = new Point(223, 271);
            btnGroup4.Name = Strings.GetString2(761690);
            btnGroup4.Selected = false;
            btnGroup4.Size = new Size(67, 23);
            btnGroup4.TabIndex = 3;
            btnGroup4.Text = Strings.GetString2(761708);
            btnGroup4.UseVisualStyleBackColor = true;
            btnGroup4.Click += new EventHandler(groupButton_Click);
            //
            // btnGroup3
            //
            btnGroup3.Font = new Font(Strings.GetString2(761726), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
            btnGroup3.Location = new Point(150, 271);
            btnGroup3.Name = Strings.GetString2(761770);
            btnGroup3.Selected = false;
            btnGroup3.Size = new Size(67, 23);
            btnGroup3.TabIndex = 2;
            btnGroup3.Text = Strings.GetString2(761788);
            btnGroup3.UseVisualStyleBackColor = true;
            btnGroup3.Click += new EventHandler(groupButton_Click);
            //
            // btnGroup2
            //
            btnGroup2.Font = new Font(Strings.GetString2(761806), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)204);
            btnGroup2.Location = new Point(76, 271);
            btnGroup2.Name = Strings.GetString2(761850);
            btnGroup2.Selected = false;
            btnGroup2.Size = new Size(67, 23);
            btnGroup2.TabIndex = 1;
            btnGroup2.Text = Strings.GetString2(761868);
            btnGroup2.UseVisualStyleBackColor = true;
            btnGroup2.Click += new EventHandler(groupButton_Click);
            //
            // btnGroup1
            //
            btnGroup1.Font = new Font(Strings.GetString2(761886), 8f, FontStyle.Bold);
            btnGroup1.Location = new Point(3, 271);
            btnGroup1.Name = Strings.GetString2(761902);
            btnGroup1.Selected = false;
            btnGroup1.Size = new Size(67, 23);
            btnGroup1.TabIndex = 0;
            btnGroup1.Text = Strings.GetString2(761920);
            btnGroup1.UseVisualStyleBackColor = true;
            btnGroup1.Click += new EventHandler(groupButton_Click);
            //
            // exportPictureBox
            //
            exportPictureBox.BackColor = Color.DimGray;
            exportPictureBox.Image = CalleDor._5.Properties.Resources.export_small;
            exportPictureBox.Location = new Point(15, 15);
            exportPictureBox.Name = Strings.GetString2(761938);
            exportPictureBox.Size = new Size(13, 13);
            exportPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            exportPictureBox.TabIndex = 44;
            exportPictureBox.TabStop = false;
            //
            // supportLinkLabel
            //
            supportLinkLabel.BackColor = Color.DimGray;
            supportLinkLabel.Font = new Font(Strings.GetString2(761964), 6.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            supportLinkLabel.LinkColor = Color.White;
            supportLinkLabel.Location = new Point(11, 11);
            supportLinkLabel.Name = Strings.GetString2(762008);
            supportLinkLabel.Size = new Size(145, 18);
            supportLinkLabel.TabIndex = 46;
            supportLinkLabel.TabStop = true;
            supportLinkLabel.Text = Strings.GetString2(762036);
            supportLinkLabel.TextAlign = ContentAlignment.MiddleCenter;
            supportLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(supportLinkLabel_LinkClicked);
            //
            // summaryGrid
            //
            summaryGrid.AllowUserToAddRows = false;
            summaryGrid.AllowUserToDeleteRows = false;
            summaryGrid.AllowUserToResizeColumns = false;
            summaryGrid.AllowUserToResizeRows = false;
            summaryGrid.BackgroundColor = SystemColors.ControlLightLight;
            summaryHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            summaryHeaderStyle.BackColor = SystemColors.Control;
            summaryHeaderStyle.Font = new Font(Strings.GetString2(762066), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            summaryHeaderStyle.ForeColor = SystemColors.WindowText;
            summaryHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            summaryHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            summaryHeaderStyle.WrapMode = DataGridViewTriState.True;
            summaryGrid.ColumnHeadersDefaultCellStyle = summaryHeaderStyle;
            summaryGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            summaryGrid.Columns.AddRange(new DataGridViewColumn[] { colRowLabel, colValue1, colValue2, colValue3, colValue4, colValue5 });
            summaryCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            summaryCellStyle.BackColor = SystemColors.Window;
            summaryCellStyle.Font = new Font(Strings.GetString2(762110), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            summaryCellStyle.ForeColor = SystemColors.ControlText;
            summaryCellStyle.SelectionBackColor = SystemColors.Highlight;
            summaryCellStyle.SelectionForeColor = SystemColors.ControlText;
            summaryCellStyle.WrapMode = DataGridViewTriState.False;
            summaryGrid.DefaultCellStyle = summaryCellStyle;
            summaryGrid.GridColor = Color.FromArgb(169, 181, 205);
            summaryGrid.Location = new Point(8, 9);
            summaryGrid.Name = Strings.GetString2(762154);
            summaryGrid.ReadOnly = true;
            summaryGrid.RowHeadersVisible = false;
            summaryGrid.ShowCellToolTips = false;
            summaryGrid.Size = new Size(603, 324);
            summaryGrid.TabIndex = 0;
            summaryGrid.CellClick += new DataGridViewCellEventHandler(summaryGrid_CellClick);
            summaryGrid.CellMouseEnter += new DataGridViewCellEventHandler(summaryGrid_CellMouseEnter);
            summaryGrid.CellMouseUp += new DataGridViewCellMouseEventHandler(summaryGrid_CellMouseUp);
            //
            // colRowLabel
            //
            colRowLabel.FillWeight = 170f;
            colRowLabel.HeaderText = "";
            colRowLabel.Name = Strings.GetString2(762172);
            colRowLabel.ReadOnly = true;
            colRowLabel.SortMode = DataGridViewColumnSortMode.NotSortable;
            colRowLabel.Width = 147;
            //
            // colValue1
            //
            colValue1.HeaderText = Strings.GetString2(762186);
            colValue1.Name = Strings.GetString2(762202);
            colValue1.ReadOnly = true;
            colValue1.SortMode = DataGridViewColumnSortMode.NotSortable;
            colValue1.Width = 91;
            //
            // colValue2
            //
            colValue2.HeaderText = Strings.GetString2(762220);
            colValue2.Name = Strings.GetString2(762228);
            colValue2.ReadOnly = true;
            colValue2.SortMode = DataGridViewColumnSortMode.NotSortable;
            colValue2.Width = 90;
            //
            // colValue3
            //
            colValue3.HeaderText = Strings.GetString2(762238);
            colValue3.Name = Strings.GetString2(762248);
            colValue3.ReadOnly = true;
            colValue3.SortMode = DataGridViewColumnSortMode.NotSortable;
            colValue3.Width = 90;
            //
            // colValue4
            //
            colValue4.HeaderText = Strings.GetString2(762260);
            colValue4.Name = Strings.GetString2(762268);
            colValue4.ReadOnly = true;
            colValue4.SortMode = DataGridViewColumnSortMode.NotSortable;
            colValue4.Width = 90;
            //
            // colValue5
            //
            colValue5.HeaderText = Strings.GetString2(762278);
            colValue5.Name = Strings.GetString2(762288);
            colValue5.ReadOnly = true;
            colValue5.SortMode = DataGridViewColumnSortMode.NotSortable;
            colValue5.Width = 92;
            //
            // handsGrid
            //
            handsGrid.AllowUserToAddRows = false;
            handsGrid.AllowUserToDeleteRows = false;
            handsGrid.AllowUserToResizeColumns = false;
            handsGrid.AllowUserToResizeRows = false;
            handsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            handsGrid.BackgroundColor = SystemColors.ControlLightLight;
            handsHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            handsHeaderStyle.BackColor = SystemColors.Control;
            handsHeaderStyle.Font = new Font(Strings.GetString2(762300), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            handsHeaderStyle.ForeColor = SystemColors.WindowText;
            handsHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            handsHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            handsHeaderStyle.WrapMode = DataGridViewTriState.True;
            handsGrid.ColumnHeadersDefaultCellStyle = handsHeaderStyle;
            handsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            handsGrid.Columns.AddRange(new DataGridViewColumn[]
            {
                colDate, colGameType, colHoleCards, colPreflopActions, colFlopCards, colFlopActions, colTurnCard, colTurnActions,
                colRiverCard, colRiverActions, colNetWon, colNetWonBB, colEVDifference, colPosition, colFacing, colPreflopActionString,
                colAllInStreet, colEquity, colWinner, colWinnerCards, colWinnerNetWon
            });
            handsCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            handsCellStyle.BackColor = SystemColors.Window;
            handsCellStyle.Font = new Font(Strings.GetString2(762344), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            handsCellStyle.ForeColor = SystemColors.ControlText;
            handsCellStyle.SelectionBackColor = SystemColors.Highlight;
            handsCellStyle.SelectionForeColor = SystemColors.ControlText;
            handsCellStyle.WrapMode = DataGridViewTriState.False;
            handsGrid.DefaultCellStyle = handsCellStyle;
            handsGrid.GridColor = Color.FromArgb(169, 181, 205);
            handsGrid.HighlightSelectedColumnHeaders = false;
            handsGrid.Location = new Point(8, 343);
            handsGrid.MultiSelect = false;
            handsGrid.Name = Strings.GetString2(762388);
            handsGrid.ReadOnly = true;
            handsGrid.RowHeadersVisible = false;
            handsRowsStyle.SelectionBackColor = Color.Red;
            handsGrid.RowsDefaultCellStyle = handsRowsStyle;
            handsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            handsGrid.Size = new Size(915, 346);
            handsGrid.TabIndex = 42;
            handsGrid.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(handsGrid_CellMouseDoubleClick);
            //
            // colDate
            //
            colDate.DataPropertyName = Strings.GetString2(762422);
            colDate.HeaderText = Strings.GetString2(762452);
            colDate.Name = Strings.GetString2(762464);
            colDate.ReadOnly = true;
            //
            // colGameType
            //
            colGameType.DataPropertyName = Strings.GetString2(762482);
            colGameType.HeaderText = Strings.GetString2(762524);
            colGameType.Name = Strings.GetString2(762540);
            colGameType.ReadOnly = true;
            //
            // colHoleCards
            //
            colHoleCards.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            colHoleCards.DataPropertyName = Strings.GetString2(762560);
            holeCardsStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            holeCardsStyle.NullValue = resources.GetObject(Strings.GetString2(762586));
            colHoleCards.DefaultCellStyle = holeCardsStyle;
            colHoleCards.HeaderText = Strings.GetString2(762654);
            colHoleCards.Name = Strings.GetString2(762668);
            colHoleCards.ReadOnly = true;
            colHoleCards.Resizable = DataGridViewTriState.True;
            colHoleCards.SortMode = DataGridViewColumnSortMode.Automatic;
            colHoleCards.Width = 5;
            //
            // colPreflopActions
            //
            colPreflopActions.DataPropertyName = Strings.GetString2(762688);
            colPreflopActions.HeaderText = "";
            colPreflopActions.Name = Strings.GetString2(762738);
            colPreflopActions.ReadOnly = true;
            colPreflopActions.Width = 5;
            //
            // colFlopCards
            //
            colFlopCards.DataPropertyName = Strings.GetString2(762758);
            flopCardsStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            flopCardsStyle.NullValue = resources.GetObject(Strings.GetString2(762774));
            colFlopCards.DefaultCellStyle = flopCardsStyle;
            colFlopCards.HeaderText = Strings.GetString2(762842);
            colFlopCards.Name = Strings.GetString2(762854);
            colFlopCards.ReadOnly = true;
            colFlopCards.Resizable = DataGridViewTriState.True;
            colFlopCards.SortMode = DataGridViewColumnSortMode.Automatic;
            //
            // colFlopActions
            //
            colFlopActions.DataPropertyName = Strings.GetString2(762874);
            colFlopActions.HeaderText = "";
            colFlopActions.Name = Strings.GetString2(762918);
            colFlopActions.ReadOnly = true;
            colFlopActions.Width = 5;
            //
            // colTurnCard
            //
            colTurnCard.DataPropertyName = Strings.GetString2(762938);
            turnCardStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            turnCardStyle.NullValue = resources.GetObject(Strings.GetString2(762954));
            colTurnCard.DefaultCellStyle = turnCardStyle;
            colTurnCard.HeaderText = Strings.GetString2(763022);
            colTurnCard.Name = Strings.GetString2(763034);
            colTurnCard.ReadOnly = true;
            colTurnCard.Resizable = DataGridViewTriState.True;
            colTurnCard.SortMode = DataGridViewColumnSortMode.Automatic;
            //
            // colTurnActions
            //
            colTurnActions.DataPropertyName = Strings.GetString2(763054);
            colTurnActions.HeaderText = "";
            colTurnActions.Name = Strings.GetString2(763098);
            colTurnActions.ReadOnly = true;
            colTurnActions.Width = 5;
            //
            // colRiverCard
            //
            colRiverCard.DataPropertyName = Strings.GetString2(763118);
            riverCardStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            riverCardStyle.NullValue = resources.GetObject(Strings.GetString2(763136));
            colRiverCard.DefaultCellStyle = riverCardStyle;
            colRiverCard.HeaderText = Strings.GetString2(763204);
            colRiverCard.Name = Strings.GetString2(763218);
            colRiverCard.ReadOnly = true;
            colRiverCard.Resizable = DataGridViewTriState.True;
            colRiverCard.SortMode = DataGridViewColumnSortMode.Automatic;
            //
            // colRiverActions
            //
            colRiverActions.DataPropertyName = Strings.GetString2(763238);
            colRiverActions.HeaderText = "";
            colRiverActions.Name = Strings.GetString2(763284);
            colRiverActions.ReadOnly = true;
            colRiverActions.Width = 5;
            //
            // colNetWon
            //
            colNetWon.DataPropertyName = Strings.GetString2(763304);
            netWonStyle.Format = Strings.GetString2(763340);
            colNetWon.DefaultCellStyle = netWonStyle;
            colNetWon.HeaderText = Strings.GetString2(763354);
            colNetWon.Name = Strings.GetString2(763360);
            colNetWon.ReadOnly = true;
            //
            // colNetWonBB
            //
            colNetWonBB.DataPropertyName = Strings.GetString2(763384);
            netWonBBStyle.Format = Strings.GetString2(763412);
            colNetWonBB.DefaultCellStyle = netWonBBStyle;
            colNetWonBB.HeaderText = Strings.GetString2(763424);
            colNetWonBB.Name = Strings.GetString2(763434);
            colNetWonBB.ReadOnly = true;
            //
            // colEVDifference
            //
            colEVDifference.DataPropertyName = Strings.GetString2(763454);
            evDifferenceStyle.Format = Strings.GetString2(763478);
            colEVDifference.DefaultCellStyle = evDifferenceStyle;
            colEVDifference.HeaderText = Strings.GetString2(763492);
            colEVDifference.Name = Strings.GetString2(763514);
            colEVDifference.ReadOnly = true;
            //
            // colPosition
            //
            colPosition.DataPropertyName = Strings.GetString2(763534);
            colPosition.HeaderText = Strings.GetString2(763562);
            colPosition.Name = Strings.GetString2(763572);
            colPosition.ReadOnly = true;
            //
            // colFacing
            //
            colFacing.DataPropertyName = Strings.GetString2(763592);
            colFacing.HeaderText = Strings.GetString2(763622);
            colFacing.Name = Strings.GetString2(763654);
            colFacing.ReadOnly = true;
            //
            // colPreflopActionString
            //
            colPreflopActionString.DataPropertyName = Strings.GetString2(763674);
            colPreflopActionString.HeaderText = Strings.GetString2(763690);
            colPreflopActionString.Name = Strings.GetString2(763706);
            colPreflopActionString.ReadOnly = true;
            //
            // colAllInStreet
            //
            colAllInStreet.DataPropertyName = Strings.GetString2(763726);
            colAllInStreet.HeaderText = Strings.GetString2(763748);
            colAllInStreet.Name = Strings.GetString2(763764);
            colAllInStreet.ReadOnly = true;
            //
            // colEquity
            //
            colEquity.DataPropertyName = Strings.GetString2(763784);
            equityStyle.Format = Strings.GetString2(763814);
            equityStyle.NullValue = null;
            colEquity.DefaultCellStyle = equityStyle;
            colEquity.HeaderText = Strings.GetString2(763822);
            colEquity.Name = Strings.GetString2(763842);
            colEquity.ReadOnly = true;
            //
            // colWinner
            //
            colWinner.DataPropertyName = Strings.GetString2(763862);
            colWinner.HeaderText = Strings.GetString2(763886);
            colWinner.Name = Strings.GetString2(763902);
            colWinner.ReadOnly = true;
            //
            // colWinnerCards
            //
            colWinnerCards.DataPropertyName = Strings.GetString2(763922);
            winnerCardsStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            winnerCardsStyle.NullValue = resources.GetObject(Strings.GetString2(763964));
            colWinnerCards.DefaultCellStyle = winnerCardsStyle;
            colWinnerCards.HeaderText = Strings.GetString2(764034);
            colWinnerCards.Name = Strings.GetString2(764048);
            colWinnerCards.ReadOnly = true;
            colWinnerCards.Resizable = DataGridViewTriState.True;
            colWinnerCards.SortMode = DataGridViewColumnSortMode.Automatic;
            //
            // colWinnerNetWon
            //
            colWinnerNetWon.DataPropertyName = Strings.GetString2(764068);
            winnerNetWonStyle.Format = Strings.GetString2(764116);
            colWinnerNetWon.DefaultCellStyle = winnerNetWonStyle;
            colWinnerNetWon.HeaderText = Strings.GetString2(764130);
            colWinnerNetWon.Name = Strings.GetString2(764144);
            colWinnerNetWon.ReadOnly = true;
            //
            // HandAnalysisForm
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Control;
            this.Controls.Add(exportPictureBox);
            this.Controls.Add(supportLinkLabel);
            this.Controls.Add(adviceGroupPanel);
            this.Controls.Add(summaryGrid);
            this.Controls.Add(handsGrid);
            this.Name = Strings.GetString2(764164);
            this.Size = new Size(933, 692);
            adviceGroupPanel.ResumeLayout(false);
            adviceScrollPanel.ResumeLayout(false);
            adviceScrollPanel.PerformLayout();
            ((ISupportInitialize)exportPictureBox).EndInit();
            ((ISupportInitialize)summaryGrid).EndInit();
            ((ISupportInitialize)handsGrid).EndInit();
            this.ResumeLayout(false);
        }

        #endregion VISUAL PROPERTIES
    }
}
