/*
 * Shows a player's results at each of six seats, grouped by hole cards, and turns losing groups
 * into written advice held as Leak objects. LoadAnalysis queries HandResult for each seat, groups
 * the hands by hole cards, loads them into the matching HandResultsControl and stores the grouped
 * list in that control's Tag. ShowLeaks later reads that Tag back, and FindLeaks checks the first
 * eight groups against fixed hole-card lists, creating a Leak when at least two listed groups lost
 * money. The static Filter dialog, the mode combo and the factor combo supply every query
 * argument, so RefreshCurrentView rebuilds the view after any of them changes. Clicking a hand
 * group lists its single hands in handsGrid, and double-clicking a row replays that hand.
 */
namespace LeakAnalysis.Ui
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Windows.Forms;
    using HoldemManager.Infrastructure.Interfaces.Services.Poker;
    using CalleDor._5;
    using LeakTracking;
    using Categories;
    using HandBarDisplay;
    using DateRangeDialog;
    using CustomButtons;
    using App.Grids;
    using App.Dialogs;
    using App.SupportRequest;
    using ExceptionReporting;
    using DesignSupport;
    using PlayerSession;
    using LocaleSupport;
    using static StringTable.StringTable;
    using static Localization.LocalizationManager;
    using SeatPosition = Categories.HandResult.SeatPosition;

    /// <summary>
    /// User control that owns the six seat panels, the advice box, the mode and factor selectors
    /// and the hand grid. All analysis entry points run on the UI thread and call
    /// Application.DoEvents between steps.
    /// </summary>
    internal class LeakReportPanel : LBUC
    {
        /// <summary>
        /// The six result controls in the same order as positions, so one index links a panel to
        /// its seat. Filled in the constructor after InitializeComponent has created the controls.
        /// </summary>
        private HandResultsControl[] handPanels;
        /// <summary>
        /// Seat order used by every loop here: Button, SmallBlind, BigBlind, UnderTheGun,
        /// MiddlePosition, Cutoff. Index 0 (Button) is the slot that LoadAnalysis hides in heads-up
        /// mode.
        /// </summary>
        private SeatPosition[] positions;
        /// <summary>
        /// Set by the constructor, so it refers to the most recently constructed panel.
        /// </summary>
        internal static LeakReportPanel Instance;
        /// <summary>
        /// Four factor strings parallel to the four factorComboBox items. The combo's SelectedIndex
        /// picks the string passed on to HandsAtSeat and FindLeaks, so any SelectedIndex of -1 must
        /// be avoided before indexing.
        /// </summary>
        private string[] factorTypes;
        /// <summary>
        /// True until the first non-export LoadAnalysis selects a default position button. After
        /// that the user's choice is kept.
        /// </summary>
        private bool firstLoad;
        /// <summary>
        /// Static filter dialog shared by all instances. It holds the preset, unbounded flag,
        /// custom amount, suffix flag and date range that RefreshCurrentView and OnHandItemClicked
        /// pass into the hand queries.
        /// </summary>
        internal static DateRangeForm Filter = new DateRangeForm(true, true, true);
        /// <summary>
        /// Written by ApplyDateRange from Filter. When the filter is unbounded it holds a fixed
        /// early date instead of the filter's start.
        /// </summary>
        private DateTime rangeStart;
        /// <summary>
        /// Written by ApplyDateRange; tomorrow's date when the filter is unbounded, otherwise
        /// Filter.RangeEnd.
        /// </summary>
        private DateTime rangeEnd;
        /// <summary>
        /// Null unless mode index 2 is chosen and the stake picker is confirmed. It is passed as
        /// the stake argument of every query.
        /// </summary>
        private Stake selectedStake;
        /// <summary>
        /// Mode index to restore when the stake picker is cancelled; updated only after a
        /// successful refresh in OnModeChanged.
        /// </summary>
        private int previousModeIndex;
        private System.ComponentModel.IContainer components;
        private HeaderStyledGrid handsGrid;
        private DevComponents.DotNetBar.Controls.GroupPanel advicePanel;
        private HandResultsControl positionPanel1;
        private HandResultsControl positionPanel2;
        private HandResultsControl positionPanel3;
        private HandResultsControl positionPanel4;
        private HandResultsControl positionPanel5;
        private HandResultsControl positionPanel6;
        private ComboBox factorComboBox;
        private Panel modePanel;
        private TooltipButton dateRangeButton;
        public ComboBox ModeComboBox;
        private Label modeLabel;
        private Panel adviceScrollPanel;
        private Label adviceLabel;
        private TooltipButton positionButton4;
        private TooltipButton positionButton6;
        private TooltipButton positionButton3;
        private TooltipButton positionButton5;
        private TooltipButton positionButton2;
        private TooltipButton positionButton1;
        private PictureBox exportPictureBox;
        private ToolTip toolTip;
        private DataGridViewTextBoxColumn timeColumn;
        private DataGridViewTextBoxColumn amountColumn;
        private DataGridViewTextBoxColumn netColumn;

        /// <summary>
        /// Builds the seat table and the factor strings, creates the controls, then sets the mode
        /// combo to index 0 with its handler detached. Running OnModeChanged at that point would
        /// call RefreshCurrentView before handPanels exists and while the factor combo still has no
        /// selection.
        /// </summary>
        public LeakReportPanel()
        {
            positions = new SeatPosition[]
            {
                SeatPosition.Button,
                SeatPosition.SmallBlind,
                SeatPosition.BigBlind,
                SeatPosition.UnderTheGun,
                SeatPosition.MiddlePosition,
                SeatPosition.Cutoff
            };
            // Four entries, one per factorComboBox item; the index positions must stay aligned
            // with those items.
            factorTypes = new string[] { GetString2(6900), GetString2(6926), GetString2(6948), GetString2(6964) };
            firstLoad = true;
            // Creates the controls and wires their event handlers, including SelectedIndexChanged
            // on both combos.
            InitializeComponent();
            // Publishes this control through the static field as soon as its controls exist.
            Instance = this;
            // Detached so that the next assignment does not trigger a full reload.
            ModeComboBox.SelectedIndexChanged -= OnModeChanged;
            ModeComboBox.SelectedIndex = 0;
            ModeComboBox.SelectedIndexChanged += OnModeChanged;
            // Array order must match positions: positionPanel1 is the Button seat through to
            // positionPanel6 for the Cutoff seat. ShowLeaks and InitializeComponent's
            // left-to-right layout use the same mapping.
            handPanels = new HandResultsControl[]
            {
                positionPanel1,
                positionPanel2,
                positionPanel3,
                positionPanel4,
                positionPanel5,
                positionPanel6
            };
            // positions and handPanels both have six entries. Each panel gets its seat title, and
            // its ItemClicked event routes hand-group clicks to OnHandItemClicked.
            for (var e = 0; e < positions.Length; e++)
            {
                handPanels[e].UpdateTitle(positions[e]);
                handPanels[e].ItemClicked += OnHandItemClicked;
            }
            // Setting read by HeaderStyledGrid when it paints column headers.
            handsGrid.centerHeaderText = true;
        }
        /// <summary>
        /// Picks mode index 0 when the header reports a six-max table and index 1 otherwise. The
        /// handler is detached, so no reload happens and previousModeIndex keeps its old value.
        /// </summary>
        public void ResetModeSelection()
        {
            ModeComboBox.SelectedIndexChanged -= OnModeChanged;
            ModeComboBox.SelectedIndex = UCHeader.Instance.Is6Max ? 0 : 1;
            ModeComboBox.SelectedIndexChanged += OnModeChanged;
        }
        /// <summary>
        /// Re-applies translated text to every visible string. When a factor is selected, it also
        /// rebuilds the advice label for the selected seat so the advice changes language too.
        /// </summary>
        internal void ApplyLocalizedText()
        {
            // The group panel caption is translated and then upper-cased with the current culture.
            advicePanel.Text = TranslateWithFallback(GetString2(6982)).ToUpper();
            toolTip.SetToolTip(exportPictureBox, TranslateWithFallback(GetString2(6994)));
            modeLabel.Text = TranslateWithFallback(GetString2(7006));
            timeColumn.HeaderText = TranslateWithFallback(GetString2(7018));
            // Replacing item text could raise SelectedIndexChanged; detaching keeps a language
            // change from starting a full reload.
            factorComboBox.SelectedIndexChanged -= OnFactorChanged;
            // Items 0 to 3 are overwritten in place, so the combo must already hold four items;
            // InitializeComponent adds exactly four.
            factorComboBox.Items[0] = TranslateWithFallback(GetString2(7030));
            factorComboBox.Items[1] = TranslateWithFallback(GetString2(7042));
            factorComboBox.Items[2] = TranslateWithFallback(GetString2(7054));
            factorComboBox.Items[3] = TranslateWithFallback(GetString2(7066));
            factorComboBox.SelectedIndexChanged += OnFactorChanged;
            // With no selection the index is -1, and indexing factorTypes with it would throw, so
            // the advice refresh is skipped.
            if (factorComboBox.SelectedIndex != -1)
                ShowLeaks(false, 0, factorTypes[factorComboBox.SelectedIndex]);
            // A null Tag means no date range has been confirmed yet (OnDateRangeClick sets it to
            // 1), so the button shows a default translated caption. Otherwise the filter
            // recomputes its range and supplies the caption.
            if (dateRangeButton.Tag == null)
                dateRangeButton.Text = TranslateWithFallback(GetString2(7078)) + GetString2(7090) + TranslateWithFallback(GetString2(7098)) + GetString2(7110);
            else
            {
                // ComputeRange runs before RangeText is read so the caption reflects the current
                // range.
                Filter.ComputeRange();
                dateRangeButton.Text = Filter.RangeText;
            }
        }
        /// <summary>
        /// Maps a factor combo index to a translated label: indices 2, 1 and 0 each have their own
        /// string, and any other value, including 3 or -1, gets a fourth. Used in the export title
        /// and the progress text.
        /// </summary>
        internal string GetScopeLabel(int idx) => TranslateWithFallback(GetString2(idx == 2 ? 7128 : idx == 1 ? 7140 : idx == 0 ? 7152 : 7116));
        /// <summary>
        /// Renders an 805 by 880 report image: the background resource across the top, a title
        /// centred in the area right of x = 100, an optional second line, and the six seat panels
        /// side by side. The returned Image wraps the same bitmap the panels were drawn into.
        /// </summary>
        internal Image RenderReportImage(bool addDates)
        {
            var bitmap = new Bitmap(805, 880);
            var image = (Image)bitmap;
            Graphics g = Graphics.FromImage(image);
            Font font1 = new Font(Font, FontStyle.Regular);
            Font font2 = new Font(Font, FontStyle.Bold);
            Font fontBold16 = new Font(Font.FontFamily, 16, FontStyle.Bold);
            Font font13Regular = new Font(Font.FontFamily, 13, FontStyle.Regular);
            // The background is stretched to the full bitmap width but keeps its own height.
            g.DrawImage(CalleDor._5.Properties.Resources.Step2_Back, 0, 0, image.Width, CalleDor._5.Properties.Resources.Step2_Back.Height);
            // Paints the last 5 pixel rows black; the part of the rectangle beyond the bitmap's
            // lower edge is clipped.
            g.FillRectangle(Brushes.Black, 0, image.Height - 5, image.Width, image.Height - 5);
            // Title text is built from two translated parts, two fixed separators and the scope
            // label of the current factor index.
            string text = TranslateWithFallback(GetString2(7164)) + GetString2(7176) + TranslateWithFallback(GetString2(7188)) + GetString2(7200) + GetScopeLabel(factorComboBox.SelectedIndex);
            SizeF textSize = g.MeasureString(text, fontBold16);
            // Horizontal centre is 100 + (805 - 100) / 2 = 452 in integer arithmetic, so a title
            // measuring 300 px wide starts at x = 302 on row 65.
            g.DrawString(text, fontBold16, Brushes.White,
                (100 + (image.Width - 100) / 2) - textSize.Width / 2, 65);
            // The second line is drawn only when dates were requested and a registered mail value
            // exists. It is centred the same way at y = 89 in a 13 pt font.
            if (addDates && CalleDor.Shell.Mainf.instance.GetRegisteredMail() != null)
            {
                text = CalleDor.Shell.Mainf.instance.GetRegisteredMail();
                textSize = g.MeasureString(text, font13Regular);
                g.DrawString(text, font13Regular, Brushes.White,
                    (100 + (image.Width - 100) / 2) - textSize.Width / 2, 89);
            }
            // Panels start at (25, 190) and advance by panel width plus 35. With the designer
            // width of 96, the x positions are 25, 156, 287, 418, 549 and 680.
            int x = 25, y = 190;
            foreach (HandResultsControl panel in handPanels)
            {
                // The color bar is drawn on its own, after the panel, at the panel origin plus the
                // bar's own Location. It is drawn only while it is visible, so it overlays the
                // panel's image.
                var cb = panel.GetColorBar();
                panel.DrawToBitmap(bitmap, new Rectangle(x, y, panel.Width, panel.Height));
                if (cb.Visible)
                    cb.DrawToBitmap(bitmap, new Rectangle(x + cb.Location.X, y + cb.Location.Y, cb.Width, cb.Height));
                x += panel.Width + 35;
            }
            ImageCodecInfo jpgEncoder = null;
            foreach (ImageCodecInfo info in ImageCodecInfo.GetImageEncoders())
                if (info.MimeType == GetString2(7216)) jpgEncoder = info;
            EncoderParameters encoderParameters = new EncoderParameters();
            encoderParameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 100L);
            return image;
        }
        /// <summary>
        /// Forces exactly one reload with factor index 0. The first assignment is silent with the
        /// handler detached. The second assignment then differs from the current index, so
        /// SelectedIndexChanged is raised even when the combo was already at 0.
        /// </summary>
        internal void ForceScopeRefresh()
        {
            factorComboBox.SelectedIndexChanged -= OnFactorChanged;
            factorComboBox.SelectedIndex = 1;
            factorComboBox.SelectedIndexChanged += OnFactorChanged;
            factorComboBox.SelectedIndex = 0;
        }
        /// <summary>
        /// Runs the export-mode analysis once for every factor, from the last combo item down to
        /// index 0. Progress text naming each scope goes to the header first. Export mode analyses
        /// all six seats fully, regardless of registration, and clears each panel afterwards.
        /// </summary>
        internal void RunAllScopes(Stake stake, string team, bool isHero, int playerId, bool all_time, bool is_hu, DateTime date1, DateTime date2)
        {
            // Counts down from Items.Count - 1; with four items the order is 3, 2, 1, 0.
            for (var index = factorComboBox.Items.Count - 1; index >= 0; --index)
            {
                UCHeader.Instance.ReportCompleteAnalysisProgress(TranslateWithFallback(GetString2(7240)) + GetString2(7252) + GetScopeLabel(index) + GetString2(7266));
                LoadAnalysis(true, stake, team, isHero, playerId, all_time, is_hu, date1, date2, factorTypes[index]);
            }
        }
        /// <summary>
        /// Gathers the current filter, mode and factor and reloads the view. Arguments bind by
        /// position: Filter.IsUnbounded arrives as isHero, CustomAmount as playerId, mode index 0
        /// as all_time, and IncludeSuffix as is_hu, which is the flag that hides the first seat
        /// panel. The factor combo must have a selection, or the factorTypes index throws.
        /// </summary>
        internal void RefreshCurrentView() => LoadAnalysis(false, selectedStake, Filter.SelectedPreset, Filter.IsUnbounded, Filter.CustomAmount, ModeComboBox.SelectedIndex == 0, Filter.IncludeSuffix, Filter.RangeStart, Filter.RangeEnd, factorTypes[factorComboBox.SelectedIndex]);
        /// <summary>
        /// Returns the single player hands behind one leak that lost money. It re-runs the seat
        /// query stored in the leak's Step4Infos context, reruns FindLeaks, and finds the first
        /// leak whose first advice equals this leak's first advice. It then fetches every hand
        /// sharing that leak's hole cards and keeps those with negative NetAmountWon.
        /// </summary>
        internal static List<IHM2PlayerHand> GetLosingPlayerHands(Leak team)
        {
            var list = new List<IHM2PlayerHand>();
            // A leak without advice has nothing to match against, so an empty list is returned
            // before any query.
            if (team.Advice.Count == 0) return list;
            // The leak's Context must hold a Step4Infos carrying the query header, source, key,
            // category and final flag used below.
            Step4Infos step4Infos = team.Context as Step4Infos;
            // Same query that LoadAnalysis runs for a seat, but driven by the stored header, so
            // results follow the settings in force when the leak was made.
            var allHands = HandResult.HandsAtSeat(step4Infos.Source, step4Infos.Header.SelectedPreset, step4Infos.Header.IsUnbounded, step4Infos.Header.CustomAmount, step4Infos.IsFinal, step4Infos.Header.IncludeSuffix, step4Infos.Header.RangeStart, step4Infos.Header.RangeEnd, step4Infos.Key, step4Infos.Category);
            // Grouping must match LoadAnalysis so FindLeaks sees the same first eight groups and
            // reproduces the same leaks.
            allHands = HandResult.GroupByHoleCards(allHands);
            CalleDor.Shell.Logger.Log(GetString2(7272));
            // Writes every query argument to the log in one line for diagnosing mismatches.
            CalleDor.Shell.Logger.Log(step4Infos.Header.SelectedPreset + GetString2(7322) + step4Infos.Header.IsUnbounded.ToString() + GetString2(7328) + step4Infos.Header.CustomAmount.ToString() + GetString2(7334) + step4Infos.IsFinal + GetString2(7340) + step4Infos.Header.IncludeSuffix.ToString() + GetString2(7346) + step4Infos.Header.RangeStart.ToShortDateString() + GetString2(7352) + step4Infos.Header.RangeEnd.ToShortDateString() + GetString2(7358) + step4Infos.Key + GetString2(7364) + step4Infos.Category);
            string m_s = GetString2(7370);
            int count = allHands.Count;
            CalleDor.Shell.Logger.Log(m_s + count);
            CalleDor.Shell.Logger.Log(GetString2(7414) + team.Advice[0]);
            // is_hero is passed as true here, whatever value the original analysis used for this
            // seat.
            var leaks = FindLeaks(step4Infos.Category, step4Infos.Key, allHands, true);
            string m_s2 = GetString2(7444);
            count = leaks.Count;
            CalleDor.Shell.Logger.Log(m_s2 + count);
            foreach (Leak leak in leaks)
            {
                foreach (string advice in leak.Advice)
                    CalleDor.Shell.Logger.Log(leak.GetKey() + GetString2(7488) + leak.Advice[0]);
            }
            List<string> stringList = new List<string>();
            // Only the first leak with equal first advice is used, thanks to the break. Its tagged
            // groups give the hole-card strings to expand.
            foreach (Leak leak in leaks)
            {
                if( leak.Advice[0].Equals( team.Advice[0] ) )
                {
                    foreach (HandResult hand in leak.TaggedHands)
                        stringList.Add( hand.HoleCards );  
                    break;
                }
            }
            // For each grouped entry whose hole cards are listed, fetches the individual hands
            // with those cards. This call's argument order differs from HandsAtSeat: IsFinal comes
            // before IncludeSuffix, and CustomAmount follows them.
            List<HandResult> matchingHands = new List<HandResult>();
            foreach (HandResult hand in allHands)
            {
                if (stringList.Contains(hand.HoleCards))
                    matchingHands.AddRange(HandResult.HandsAtSeatWithHoleCards(step4Infos.Source, step4Infos.Header.SelectedPreset, step4Infos.Header.IsUnbounded, step4Infos.IsFinal, step4Infos.Header.IncludeSuffix, step4Infos.Header.CustomAmount, step4Infos.Header.RangeStart, step4Infos.Header.RangeEnd, step4Infos.Key, step4Infos.Category, hand.HoleCards));
            }
            // Only hands with a net loss are returned; break-even and winning hands are dropped.
            foreach (HandResult hand in matchingHands)
            {
                if (hand.PlayerHand.NetAmountWon < 0M)
                    list.Add(hand.PlayerHand);
            }
            return list;
        }
        /// <summary>
        /// Loads all six seat panels for one factor and builds the leak summary passed to
        /// Step4Infos.InterpreteResult. With forExport false, it also updates the visible advice
        /// and hides the first panel in heads-up. With forExport true, each panel is emptied after
        /// use so the next factor starts clean. Exceptions are reported through ExceptionDialog,
        /// and the cursor is then reset.
        /// </summary>
        private void LoadAnalysis(bool forExport, Stake stake, string team, bool isHero, int playerId, bool all_time, bool is_hu, DateTime date1, DateTime date2, string factorType)
        {
            new List<Leak>();
            try
            {
                // Loading proceeds only when DesignModeFilters.IsDesignMode returns true for this
                // control; otherwise the method leaves at once, with no cursor change.
                if (!DesignModeFilters.IsDesignMode(this))
                    return;
                Cursor = Cursors.WaitCursor;
                // The Button seat's selector is hidden whenever is_hu is true.
                positionButton1.Visible = !is_hu;
                var step4InfosList = new List<Step4Infos>();
                // Highest seat index that gets is_hero true below. Unregistered interactive use
                // gives 2, so Button, SmallBlind and BigBlind (indices 0 to 2) get true and the
                // other three get false. Registered use or export gives 6, so all seats get true.
                var num0 = !SessionState.Registered && !forExport ? 2 : positions.Length;
                var objectList = new List<object[]>();
                for (var idx = 0; idx < positions.Length; ++idx)
                {
                    // In heads-up the first seat is skipped entirely. Its panel is hidden only
                    // outside export, and no data or leaks are produced for it.
                    if (idx == 0 & is_hu)
                    {
                        if (!forExport)
                            handPanels[idx].Hide();
                    }
                    else
                    {
                        handPanels[idx].Show();
                        // Queries the hands for this seat and factor, then collapses them into one
                        // entry per hole-card combination.
                        var allHands = HandResult.HandsAtSeat(stake, team, isHero, playerId, all_time, is_hu, date1, date2, factorType, positions[idx]);
                        allHands = HandResult.GroupByHoleCards(allHands);
                        // LoadHands fills the panel, and Tag keeps the same grouped list.
                        // ShowLeaks, on the next line, reads this Tag, so it must be set first.
                        handPanels[idx].LoadHands(positions[idx], allHands);
                        handPanels[idx].Tag = allHands;
                        // Passes a concrete seat, so ShowLeaks returns this seat's leaks; it
                        // writes the advice label only when called with 0.
                        var leaks = ShowLeaks(forExport, positions[idx], factorType, idx <= num0);
                        var step4Infos = new Step4Infos
                        {
                            Key = factorType,
                            Category = positions[idx],
                            Items = handPanels[idx].BuildTopResults(5),
                            Leaks = leaks
                        };
                        step4InfosList.Add(step4Infos);
                        // One row per leak: the panel's average ratio when the header shows
                        // BB/100, otherwise the panel's last net amount, paired with the leak's
                        // first advice or an empty string.
                        if (leaks.Count > 0)
                        {
                            foreach (Leak leak in leaks)
                            {
                                objectList.Add(new object[2] { UCHeader.ShowBB100 ? handPanels[idx].GetAverageRatio() : handPanels[idx].GetLastNetAmountWon(), leak.Advice.Count > 0 ? leak.Advice[0] : "" });
                            }
                        }
                        // Export mode empties both the panel and its Tag, so the next factor in
                        // RunAllScopes starts from an empty display.
                        if (forExport)
                        {
                            handPanels[idx].Tag = new List<HandResult>();
                            handPanels[idx].LoadHands(positions[idx], new List<HandResult>());
                        }
                        // Lets the UI repaint between seats during a long load.
                        Application.DoEvents();
                    }
                }
                if (!forExport)
                {
                    // The first interactive load selects a default seat button: SmallBlind in
                    // heads-up (the Button seat is hidden), otherwise Button.
                    if (firstLoad)
                    {
                        if (is_hu)
                            positionButton2.Selected = true;
                        else
                            positionButton1.Selected = true;
                        firstLoad = false;
                    }
                    // Called with 0, so the advice label shows the leaks of whichever seat button
                    // is selected.
                    ShowLeaks(forExport, 0, factorTypes[factorComboBox.SelectedIndex]);
                }
                // Hands every seat summary and advice row to Step4Infos along with the query
                // arguments, then asks the header to refresh step 4.
                Step4Infos.InterpreteResult(step4InfosList, objectList, stake, team, isHero, playerId, all_time, is_hu, date1, date2);
                UCHeader.Instance.RefreshStep(false, 4, false);
            }
            catch (Exception ex) { ExceptionDialog.ReportWithSource(ex, GetString2(7496)); }
            // Also reached after a caught exception, so the wait cursor does not stay on screen.
            Cursor = Cursors.Default;
        }
        private void OnRefreshClick(object sender, EventArgs e) => RefreshCurrentView();
        private void OnFactorChanged(object sender, EventArgs e) => RefreshCurrentView();
        /// <summary>
        /// Opens the date dialog and, on OK, marks the button's Tag to show that a range was
        /// chosen. Then it updates the button text and reloads; a cancel changes nothing.
        /// </summary>
        private void OnDateRangeClick(object sender, EventArgs e)
        {
            if (Filter.ShowDialog() != DialogResult.OK)
                return;
            // Any non-null Tag makes ApplyLocalizedText take the caption from Filter instead of
            // the default text.
            dateRangeButton.Tag = 1;
            ApplyDateRange();
            RefreshCurrentView();
        }
        /// <summary>
        /// Reloads the shared filter's stored settings; no view refresh happens here.
        /// </summary>
        internal void ResetFilter() => Filter.LoadSettings();
        /// <summary>
        /// Copies the filter range into rangeStart and rangeEnd and captions the date button. The
        /// font then shrinks as the caption grows: under 30 characters gives 7 pt, 30 to 39 gives
        /// 6.5 pt, and 40 or more gives 6 pt. A 35-character caption is therefore drawn at 6.5 pt
        /// bold.
        /// </summary>
        private void ApplyDateRange()
        {
            if (Filter.IsUnbounded)
            {
                // Unbounded filters use a fixed early start and tomorrow as the end, so every
                // stored hand up to today falls inside.
                rangeStart = new DateTime(1970, 1, 10);
                rangeEnd = DateTime.Today.AddDays(1.0);
                dateRangeButton.Text = Filter.RangeText;
            }
            else
            {
                rangeStart = Filter.RangeStart;
                rangeEnd = Filter.RangeEnd;
                dateRangeButton.Text = Filter.RangeText;
            }
            var length = dateRangeButton.Text.Length;
            dateRangeButton.Font = new Font(dateRangeButton.Font.FontFamily, (float)(length < 30 ? 7.0 : length < 40 ? 6.5 : 6.0), FontStyle.Bold);
            Application.DoEvents();
        }
        /// <summary>
        /// Counts losing groups among the first topNum entries of allHands whose hole cards appear
        /// in a comma-separated list. For example, "AKs, AQs" becomes ["AKs", "AQs"] after
        /// trimming; if two of the first eight groups are AKs and AQs with negative NetAmountWon,
        /// the result is 2 and both are put in shades. Matching is exact string equality.
        /// </summary>
        private static int CollectLosingHands(ref List<HandResult> shades, List<HandResult> allHands, int topNum, string shades2, bool logMe = false)
        {
            // shades always gets a fresh list, so a Leak built from an earlier call keeps its list
            // untouched by later calls.
            shades = new List<HandResult>();
            var stringList = new List<string>(shades2.Split(','));
            for (int index = 0; index < stringList.Count; ++index)
                stringList[index] = stringList[index].Trim();
            if (logMe)
            {
                foreach (string m_s in stringList)
                    CalleDor.Shell.Logger.Log(GetString2(7532) + m_s);
            }
            // Null input yields 0 and an empty shades list; the split and logging above still run.
            if (allHands == null) return 0;
            var num = 0;
            // Only the first min(count, topNum) entries in list order are looked at, so the
            // grouping's ordering decides which hands can count.
            for (var index2 = 0; index2 < Math.Min(allHands.Count, topNum); ++index2)
            {
                var hand = allHands[index2];
                if (logMe)
                    CalleDor.Shell.Logger.Log(hand.PlayerHand.GameNumber + GetString2(7550) + hand.NetAmountWon.ToString());
                // A listed group that won or broke even is not counted.
                if (stringList.Contains(hand.HoleCards) && (hand.NetAmountWon < 0.0f))
                {
                    ++num;
                    if (logMe)
                        CalleDor.Shell.Logger.Log(GetString2(7556) + hand.PlayerHand.GameNumber);
                    shades.Add(hand);
                }
            }
            return num;
        }
        /// <summary>
        /// Opens the filter dialog and reloads on OK without changing the date button's caption or
        /// Tag.
        /// </summary>
        internal void ChooseFilter()
        {
            if (Filter.ShowDialog() != DialogResult.OK)
                return;
            RefreshCurrentView();
        }
        /// <summary>
        /// Collects every entry with negative BigBlindsWon into allLeaks and returns how many there
        /// were. Null input gives 0 and an empty list.
        /// </summary>
        private static int CollectLeaks(ref List<HandResult> allLeaks, List<HandResult> allHands)
        {
            allLeaks = new List<HandResult>();
            if (allHands == null) return 0;
            var num = 0;
            foreach (HandResult hand in allHands)
            {
                if (hand.BigBlindsWon < 0.0)
                {
                    allLeaks.Add(hand);
                    ++num;
                }
            }
            return num;
        }
        /// <summary>
        /// Handles the three-way mode combo. Index 2 asks for a stake through StakePickerForm,
        /// listing the stakes available under the current filter. Cancelling reverts silently to
        /// the previous index without reloading. Any other index clears the stake. A successful
        /// change reloads and only then records the new index as the one to revert to.
        /// </summary>
        private void OnModeChanged(object sender, EventArgs e)
        {
            if (ModeComboBox.SelectedIndex == 2)
            {
                var stakePicker = new StakePickerForm(Stake.GetAllStakes(Filter.IsUnbounded, Filter.RangeStart, Filter.RangeEnd, Filter.SelectedPreset, Filter.CustomAmount, Filter.IncludeSuffix));
                // A picker that is already disposed counts as a cancel, the same as a non-OK
                // dialog result.
                if (stakePicker.IsDisposed || stakePicker.ShowDialog() != DialogResult.OK)
                {
                    // Reverted with the handler detached, so restoring the old index does not
                    // re-enter this method or reload.
                    ModeComboBox.SelectedIndexChanged -= OnModeChanged;
                    ModeComboBox.SelectedIndex = previousModeIndex;
                    ModeComboBox.SelectedIndexChanged += OnModeChanged;
                    return;
                }
                selectedStake = stakePicker.SelectedStake;
            }
            else
                selectedStake = null;
            RefreshCurrentView();
            previousModeIndex = ModeComboBox.SelectedIndex;
        }
        /// <summary>
        /// Sums HandsPlayed over the groups; an empty list gives 0. FindLeaks calls it only after
        /// at least two groups matched.
        /// </summary>
        private static int SumCounts(List<HandResult> allHands)
        {
            var num1 = 0;
            foreach (HandResult hand in allHands)
                num1 += hand.HandsPlayed;
            return num1;
        }
        /// <summary>
        /// Rule table that turns a seat's grouped hands into leaks. factorType is compared with
        /// four fixed strings, and a string matching none of them returns an empty list. Each rule
        /// looks at the first eight groups and passes when at least two listed hole-card groups
        /// lost. A passing rule adds a Leak built from its two texts, the summed big blinds won,
        /// the summed hand counts, is_hero, the matched groups and 4. Leaks are listed in rule
        /// order, which decides the advice order and the first-match lookup in
        /// GetLosingPlayerHands.
        /// </summary>
        private static List<Leak> FindLeaks(SeatPosition pi, string factorType, List<HandResult> allHands, bool is_hero)
        {
            var shades = new List<HandResult>();
            var leaks = new List<Leak>();
            // First factor: Button, SmallBlind, BigBlind, UnderTheGun and MiddlePosition have five
            // rules each; Cutoff has none and gets an empty list.
            if (factorType.Equals(GetString2(7596)))
            {
                // Five Button rules, each with its own hole-card list and its own pair of texts.
                if (pi.Equals(SeatPosition.Button))
                {
                    // Pattern for every rule below: two or more losing matches among the first
                    // eight groups add a leak built from the matched groups.
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(7622), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(7752), GetString2(7832),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(7844), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(7876), GetString2(7928),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(7940), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(7990), GetString2(8066),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(8078), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(8144), GetString2(8200),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(8212), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(8264), GetString2(8340),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades),
                          is_hero, shades, 4));
                    }
                }
                else if (pi == SeatPosition.SmallBlind)
                {
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(8352), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(8482), GetString2(8558),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(8570), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(8602), GetString2(8654),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(8666), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(8716), GetString2(8792),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(8804), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(8870), GetString2(8926),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(8938), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(8990), GetString2(9066),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                }

                // BigBlind block: CollectLeaks fills shades first, and each CollectLosingHands
                // call then replaces shades before any Leak is built.
                if (pi == SeatPosition.BigBlind)
                {
                    CollectLeaks(ref shades, allHands);
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(9078), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(9210), GetString2(9286),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(9298), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(9330), GetString2(9382),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(9394), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(9446), GetString2(9522),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(9534), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(9600), GetString2(9656),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(9668), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(9720), GetString2(9796),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                }
                // UnderTheGun block, five rules under the first factor.
                if (pi == SeatPosition.UnderTheGun)
                {
                    CollectLeaks(ref shades, allHands);
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(9808), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(9940), GetString2(10018),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(10030), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(10062), GetString2(10116),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(10128), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(10180), GetString2(10258),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(10270), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(10336), GetString2(10394),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(10406), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(10458), GetString2(10536),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                }
                // MiddlePosition block, five rules; it is the last block under the first factor.
                if (pi == SeatPosition.MiddlePosition)
                {
                    CollectLeaks(ref shades, allHands);
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(10548), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(10680), GetString2(10756),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(10768), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(10800), GetString2(10852),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(10864), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(10916), GetString2(10992),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(11004), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(11070), GetString2(11126),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(11138), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(11190), GetString2(11266),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                }
            }
            else if (factorType.Equals(GetString2(11278)))
            {
                // Second factor: SmallBlind has five rules, BigBlind four, UnderTheGun four,
                // MiddlePosition five and Cutoff five; Button has none.
                if (pi == SeatPosition.SmallBlind)
                {
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(11300), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(11432), GetString2(11504),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(11516), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(11548), GetString2(11596),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(11608), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(11658), GetString2(11730),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(11742), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(11808), GetString2(11860),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(11872), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(11924), GetString2(11996),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                }
                // BigBlind under the second factor has four rules rather than five.
                if (pi == SeatPosition.BigBlind)
                {
                    CollectLeaks(ref shades, allHands);
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(12008), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(12140), GetString2(12212),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(12224), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(12292), GetString2(12364),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(12376), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(12442), GetString2(12494),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(12506), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(12558), GetString2(12630),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                }
                // UnderTheGun under the second factor also has four rules.
                if (pi == SeatPosition.UnderTheGun)
                {
                    CollectLeaks(ref shades, allHands);
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(12642), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(12774), GetString2(12848),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(12860), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(12912), GetString2(12986),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(12998), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(13064), GetString2(13118),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(13130), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(13182), GetString2(13256),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                }
                // MiddlePosition under the second factor, five rules.
                if (pi == SeatPosition.MiddlePosition)
                {
                    CollectLeaks(ref shades, allHands);
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(13268), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(13400), GetString2(13472),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(13484), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(13516), GetString2(13564),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(13576), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(13628), GetString2(13700),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(13712), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(13844), GetString2(13916),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(13928), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(13980), GetString2(14052),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                }

                // Cutoff rules exist only under the second and fourth factors.
                if (pi.Equals(SeatPosition.Cutoff))
                {
                    CollectLeaks(ref shades, allHands);
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(14064), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(14196), GetString2(14268),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(14280), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(14312), GetString2(14360),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(14372), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(14424), GetString2(14496),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(14508), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(14640), GetString2(14712),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(14724), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(14776), GetString2(14848),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                }
            }
            else if (factorType.Equals(GetString2(14860)))
            {
                // Third factor: Button, SmallBlind, BigBlind and UnderTheGun have five rules each,
                // MiddlePosition three, and Cutoff none.
                if (pi == SeatPosition.Button)
                {
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(14876), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(15008), GetString2(15074),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(15086), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(15118), GetString2(15160),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(15172), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(15224), GetString2(15290),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(15302), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(15368), GetString2(15414),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(15426), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(15478), GetString2(15544),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                }
                // SmallBlind under the third factor, five rules.
                if (pi == SeatPosition.SmallBlind)
                {
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(15556), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(15688), GetString2(15754),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(15766), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(15798), GetString2(15840),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(15852), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(15904), GetString2(15970),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(15982), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(16048), GetString2(16094),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(16106), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(16158), GetString2(16224),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                }
                // BigBlind under the third factor, five rules.
                if (pi == SeatPosition.BigBlind)
                {
                    CollectLeaks(ref shades, allHands);
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(16236), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(16368), GetString2(16434),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(16446), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(16478), GetString2(16520),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(16532), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(16584), GetString2(16650),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(16662), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(16728), GetString2(16774),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(16786), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(16838), GetString2(16904),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                }
                // UnderTheGun under the third factor, five rules.
                if (pi == SeatPosition.UnderTheGun)
                {
                    CollectLeaks(ref shades, allHands);
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(16916), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(17048), GetString2(17116),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(17128), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(17160), GetString2(17204),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(17216), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(17268), GetString2(17336),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(17348), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(17414), GetString2(17462),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(17474), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(17526), GetString2(17594),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                }
                // MiddlePosition under the third factor has only three rules.
                if (pi == SeatPosition.MiddlePosition)
                {
                    CollectLeaks(ref shades, allHands);
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(17606), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(17738), GetString2(17804),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(17816), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(17882), GetString2(17948),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(17960), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(18012), GetString2(18078),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                }
            }

            else if (factorType.Equals(GetString2(18090)))
            {
                // Fourth factor: SmallBlind, BigBlind, UnderTheGun, MiddlePosition and Cutoff have
                // five rules each; Button has none.
                if (pi == SeatPosition.SmallBlind)
                {
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(18108), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(18240), GetString2(18268),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(18280), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(18312), GetString2(18356),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(18368), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(18420), GetString2(18488),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(18500), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(18566), GetString2(18614),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(18626), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(18678), GetString2(18746),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                }
                // BigBlind under the fourth factor, five rules.
                if (pi == SeatPosition.BigBlind)
                {
                    CollectLeaks(ref shades, allHands);
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(18758), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(18890), GetString2(18958),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(18970), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(19002), GetString2(19046),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(19058), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(19110), GetString2(19180),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(19192), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(19258), GetString2(19306),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(19318), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(19370), GetString2(19438),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                }
                // UnderTheGun under the fourth factor, five rules.
                if (pi == SeatPosition.UnderTheGun)
                {
                    CollectLeaks(ref shades, allHands);
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(19450), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(19582), GetString2(19652),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(19664), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(19696), GetString2(19742),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(19754), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(19806), GetString2(19876),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(19888), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(19954), GetString2(20004),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(20016), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(20068), GetString2(20138),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                }
                // MiddlePosition under the fourth factor, five rules.
                if (pi == SeatPosition.MiddlePosition)
                {
                    CollectLeaks(ref shades, allHands);
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(20150), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(20282), GetString2(20350),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(20362), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(20394), GetString2(20438),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(20450), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(20502), GetString2(20570),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(20582), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(20648), GetString2(20696),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(20708), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(20760), GetString2(20828),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                }
                // Cutoff under the fourth factor, five rules; the third one runs with logging on.
                if (pi == SeatPosition.Cutoff)
                {
                    CollectLeaks(ref shades, allHands);
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(20840), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(20972), GetString2(21040),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(21052), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(21084), GetString2(21128),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    // Writes the number of grouped entries for this seat before the logged rule.
                    CalleDor.Shell.Logger.Log(GetString2(21140) + allHands.Count);
                    // logMe true makes CollectLosingHands log each listed hole-card string, each
                    // examined hand's game number and net, and each counted match.
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(21340), true) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(21392), GetString2(21460),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(21472), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(21538), GetString2(21586),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                    if (CollectLosingHands(ref shades, allHands, 8,
                      GetString2(21598), false) >= 2)
                    {
                        leaks.Add(new Leak(
                          GetString2(21650), GetString2(21718),
                          HandResult.SumBigBlindsWon(shades), SumCounts(shades)
                          , is_hero, shades, 4));
                    }
                }
            }
            // Empty when the factor matched none of the four strings or the seat has no block for
            // it.
            return leaks;
        }
        /// <summary>
        /// Finds the leaks for one seat and builds the advice text. With pokerItem 0 the seat comes
        /// from the selected position button, and the advice label is rewritten; with a concrete
        /// seat only the leak list is returned. Leaks are computed in both cases, including for
        /// seats whose advice is withheld from unregistered users.
        /// </summary>
        private List<Leak> ShowLeaks(bool forExport, SeatPosition pokerItem, string factorType, bool is_hero = true)
        {
            var i = pokerItem;
            // Buttons are checked in order 1 to 5. When none of them is selected, including when
            // no button is selected at all, the seat falls back to Cutoff.
            if (i == 0)
                i = positionButton1.Selected
                    ? SeatPosition.Button
                    : positionButton2.Selected
                        ? SeatPosition.SmallBlind
                        : positionButton3.Selected
                            ? SeatPosition.BigBlind
                            : positionButton4.Selected
                                ? SeatPosition.UnderTheGun
                                : positionButton5.Selected
                                    ? SeatPosition.MiddlePosition
                                    : SeatPosition.Cutoff;
            // Scrolled to the top before and after the text change so new advice always starts at
            // the top.
            adviceScrollPanel.VerticalScroll.Value = 0;
            // Maps the seat back to its panel, matching the constructor's order; any seat not
            // listed uses positionPanel6.
            var panel = i == SeatPosition.MiddlePosition
                ? positionPanel5
                : i == SeatPosition.UnderTheGun
                    ? positionPanel4
                    : i == SeatPosition.BigBlind
                        ? positionPanel3
                        : i == SeatPosition.SmallBlind
                            ? positionPanel2
                            : i == SeatPosition.Button ? positionPanel1 : positionPanel6;
            // The grouped list stored by LoadAnalysis; a panel that has not been loaded or was
            // cleared for export yields null or an empty list here.
            var allHands = panel.Tag as List<HandResult>;
            var leaks = FindLeaks(i, factorType, allHands, is_hero);
            var empty = string.Empty;
            // Unregistered interactive use shows a single translated notice for every seat except
            // Button and SmallBlind. Export mode always gets the real advice.
            if (!SessionState.Registered && !forExport && i != SeatPosition.Button && i != SeatPosition.SmallBlind)
            {
                empty = TranslateWithFallback(GetString2(21730));
            }
            else
            {
                // Each leak contributes its translated first advice followed by a blank line;
                // leaks without advice are skipped.
                foreach (Leak leak in leaks)
                {
                    if (leak.Advice.Count > 0)
                        empty = empty + TranslateWithFallback(leak.Advice[0]) + "\r\n" + "\r\n";
                }
            }
            // Only the selected-seat path updates the label, so the per-seat calls from
            // LoadAnalysis do not overwrite what the user sees.
            if (pokerItem == 0)
            {
                adviceLabel.Text = empty;
                adviceScrollPanel.VerticalScroll.Value = 0;
                adviceScrollPanel.Refresh();
            }
            return leaks;
        }
        /// <summary>
        /// Makes the clicked button the only selected one and shows its seat's advice. A click on
        /// the already selected button does nothing. The advice is rebuilt between
        /// LocaleOverride.ApplyInvariantLocale and RestoreOriginalLocale.
        /// </summary>
        private void OnPositionButtonClick(object sender, EventArgs e)
        {
            // Also filters repeat clicks forwarded from OnPositionPanelClick for the seat already
            // shown.
            if ((sender as TooltipButton).Selected) return;
            positionButton1.Selected = sender.Equals(positionButton1);
            positionButton2.Selected = sender.Equals(positionButton2);
            positionButton3.Selected = sender.Equals(positionButton3);
            positionButton4.Selected = sender.Equals(positionButton4);
            positionButton5.Selected = sender.Equals(positionButton5);
            positionButton6.Selected = sender.Equals(positionButton6);
            LocaleOverride.ApplyInvariantLocale();
            ShowLeaks(false, 0, factorTypes[factorComboBox.SelectedIndex]);
            LocaleOverride.RestoreOriginalLocale();
        }
        /// <summary>
        /// A click on a seat panel acts like a click on the matching position button with the same
        /// index.
        /// </summary>
        private void OnPositionPanelClick(object sender, EventArgs e)
        {
            if (sender.Equals(positionPanel1))
                OnPositionButtonClick(positionButton1, e);
            else if (sender.Equals(positionPanel2))
                OnPositionButtonClick(positionButton2, e);
            else if (sender.Equals(positionPanel3))
                OnPositionButtonClick(positionButton3, e);
            else if (sender.Equals(positionPanel4))
                OnPositionButtonClick(positionButton4, e);
            else if (sender.Equals(positionPanel5))
                OnPositionButtonClick(positionButton5, e);
            else if (sender.Equals(positionPanel6))
                OnPositionButtonClick(positionButton6, e);
        }
        /// <summary>
        /// Lists the single hands behind a clicked hand group. The label's Tag holds the group; its
        /// seat comes from the group's PlayerHand and its hole cards from the group. The query uses
        /// the filter, mode index 0 and the factor combo's visible text. Each row shows time, big
        /// blinds won and net, both rounded to two places.
        /// </summary>
        private void OnHandItemClicked(object sender, EventArgs e)
        {
            var label = sender as Label;
            // Labels without a Tag carry no group and are ignored before any grid change.
            if (label.Tag == null) return;
            var clicked = label.Tag as HandResult;
            var allHands = HandResult.HandsAtSeatWithHoleCards(selectedStake, Filter.SelectedPreset, Filter.IsUnbounded, ModeComboBox.SelectedIndex == 0, Filter.IncludeSuffix, Filter.CustomAmount, Filter.RangeStart, Filter.RangeEnd, factorComboBox.Text, HandResult.GetSeatPosition(clicked.PlayerHand), clicked.HoleCards);
            handsGrid.Rows.Clear();
            foreach (HandResult hand in allHands)
            {
                var amt = Math.Round((double)hand.NetAmountWon, 2);
                var index = handsGrid.Rows.Add(hand.PlayerHand.HandTimestamp, Math.Round(hand.BigBlindsWon, 2), amt);
                handsGrid.Rows[index].Tag = hand;
                // The colour follows the rounded net: -0.004 rounds to zero, which is not below
                // 0.0, so that row is green rather than red.
                handsGrid.Rows[index].DefaultCellStyle.BackColor = amt < 0.0 ? Color.FromArgb(247, 143, 143) : Color.FromArgb(170, 215, 189);
                // Each new row's Tag keeps its HandResult for OnHandsGridCellDoubleClick.
                handsGrid.Rows[index].Height = 30;
            }
            // Clears the selection the grid places on its first row, so nothing appears chosen
            // after the list is filled.
            if (handsGrid.Rows.Count > 0)
                handsGrid.Rows[0].Selected = false;
        }
        /// <summary>
        /// Asks each of the six seat panels to redraw without reloading any data.
        /// </summary>
        internal void RefreshPanels()
        {
            foreach (HandResultsControl panel in handPanels)
                panel.RequestRedraw();
        }
        /// <summary>
        /// Replays the hand of the double-clicked row using the game number of its stored
        /// HandResult. Clicks on the header row (index -1) are ignored.
        /// </summary>
        private void OnHandsGridCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;
            var tag = handsGrid.Rows[e.RowIndex].Tag as HandResult;
            LeakBusterModule.callback.ReplayHand2(tag.PlayerHand.GameNumber);
        }
        /// <summary>
        /// Hand cursor while the pointer is over the export icon; the leave handler restores the
        /// default.
        /// </summary>
        private void OnExportMouseEnter(object sender, EventArgs e) => Cursor = Cursors.Hand;
        private void OnExportMouseLeave(object sender, EventArgs e) => Cursor = Cursors.Default;
        /// <summary>
        /// The export icon opens the support request form with argument 4.
        /// </summary>
        private void OnExportClick(object sender, EventArgs e) => SupportRequestForm.ShowForm(4);
        /// <summary>
        /// Disposes the designer container, which owns the tooltip, before the base control cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates and lays out every child control and wires their events. The six seat panels are
        /// 96 px wide and placed 114 px apart from x = 10, left to right in handPanels order. The
        /// six seat buttons sit at x 4, 39, 74, 109, 143 and 178 inside the advice panel. The
        /// factor combo gets four items to match factorTypes and the mode combo three, where index
        /// 2 opens the stake picker. The date button starts hidden, and both combos get their
        /// SelectedIndexChanged handlers here, which the constructor then detaches for a while.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.advicePanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.exportPictureBox = new System.Windows.Forms.PictureBox();
            this.adviceScrollPanel = new System.Windows.Forms.Panel();
            this.adviceLabel = new System.Windows.Forms.Label();
            this.factorComboBox = new System.Windows.Forms.ComboBox();
            this.modePanel = new System.Windows.Forms.Panel();
            this.ModeComboBox = new System.Windows.Forms.ComboBox();
            this.modeLabel = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.dateRangeButton = new CustomButtons.TooltipButton();
            this.positionPanel4 = new HandBarDisplay.HandResultsControl();
            this.positionPanel5 = new HandBarDisplay.HandResultsControl();
            this.positionPanel6 = new HandBarDisplay.HandResultsControl();
            this.positionPanel3 = new HandBarDisplay.HandResultsControl();
            this.positionPanel2 = new HandBarDisplay.HandResultsControl();
            this.positionPanel1 = new HandBarDisplay.HandResultsControl();
            this.positionButton4 = new CustomButtons.TooltipButton();
            this.positionButton6 = new CustomButtons.TooltipButton();
            this.positionButton3 = new CustomButtons.TooltipButton();
            this.positionButton5 = new CustomButtons.TooltipButton();
            this.positionButton2 = new CustomButtons.TooltipButton();
            this.positionButton1 = new CustomButtons.TooltipButton();
            this.handsGrid = new App.Grids.HeaderStyledGrid();
            this.timeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.netColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.advicePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.exportPictureBox)).BeginInit();
            this.adviceScrollPanel.SuspendLayout();
            this.modePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.handsGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // advicePanel
            // 
            this.advicePanel.BackColor = System.Drawing.Color.Transparent;
            this.advicePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.advicePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.advicePanel.Controls.Add(this.exportPictureBox);
            this.advicePanel.Controls.Add(this.positionButton4);
            this.advicePanel.Controls.Add(this.positionButton6);
            this.advicePanel.Controls.Add(this.positionButton3);
            this.advicePanel.Controls.Add(this.positionButton5);
            this.advicePanel.Controls.Add(this.positionButton2);
            this.advicePanel.Controls.Add(this.positionButton1);
            this.advicePanel.Controls.Add(this.adviceScrollPanel);
            this.advicePanel.Controls.Add(this.factorComboBox);
            this.advicePanel.Font = new System.Drawing.Font(GetString2(21742), 8F, System.Drawing.FontStyle.Bold);
            this.advicePanel.Location = new System.Drawing.Point(689, 9);
            this.advicePanel.Name = GetString2(21758);
            this.advicePanel.Size = new System.Drawing.Size(227, 337);
            // 
            // 
            // 
            this.advicePanel.Style.BackColor = System.Drawing.Color.White;
            this.advicePanel.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.advicePanel.Style.BackColorGradientAngle = 90;
            this.advicePanel.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Radial;
            this.advicePanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.advicePanel.Style.BorderBottomWidth = 1;
            this.advicePanel.Style.BorderColor = System.Drawing.Color.Black;
            this.advicePanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.advicePanel.Style.BorderLeftWidth = 1;
            this.advicePanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.advicePanel.Style.BorderRightWidth = 1;
            this.advicePanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.advicePanel.Style.BorderTopWidth = 1;
            this.advicePanel.Style.Class = "";
            this.advicePanel.Style.CornerDiameter = 10;
            this.advicePanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.advicePanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.advicePanel.Style.TextColor = System.Drawing.Color.DarkRed;
            this.advicePanel.Style.TextShadowColor = System.Drawing.SystemColors.ActiveBorder;
            this.advicePanel.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
            // 
            // 
            // 
            this.advicePanel.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.advicePanel.StyleMouseOver.Class = "";
            this.advicePanel.TabIndex = 45;
            this.advicePanel.Text = GetString2(21784);
            // 
            // exportPictureBox
            // 
            this.exportPictureBox.Image = global::CalleDor._5.Properties.Resources.export_small;
            this.exportPictureBox.Location = new System.Drawing.Point(190, 13);
            this.exportPictureBox.Name = GetString2(21828);
            this.exportPictureBox.Size = new System.Drawing.Size(17, 18);
            this.exportPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.exportPictureBox.TabIndex = 52;
            this.exportPictureBox.TabStop = false;
            this.toolTip.SetToolTip(this.exportPictureBox, GetString2(21848));
            this.exportPictureBox.Click += new System.EventHandler(this.OnExportClick);
            this.exportPictureBox.MouseEnter += new System.EventHandler(this.OnExportMouseEnter);
            this.exportPictureBox.MouseLeave += new System.EventHandler(this.OnExportMouseLeave);
            // 
            // adviceScrollPanel
            // 
            this.adviceScrollPanel.AutoScroll = true;
            this.adviceScrollPanel.Controls.Add(this.adviceLabel);
            this.adviceScrollPanel.Location = new System.Drawing.Point(3, 40);
            this.adviceScrollPanel.Name = GetString2(21908);
            this.adviceScrollPanel.Size = new System.Drawing.Size(205, 244);
            this.adviceScrollPanel.TabIndex = 45;
            // 
            // adviceLabel
            // 
            this.adviceLabel.AutoSize = true;
            this.adviceLabel.Location = new System.Drawing.Point(0, 0);
            this.adviceLabel.MaximumSize = new System.Drawing.Size(184, 0);
            this.adviceLabel.Name = GetString2(21930);
            this.adviceLabel.Size = new System.Drawing.Size(0, 13);
            this.adviceLabel.TabIndex = 5;
            // 
            // factorComboBox
            // 
            this.factorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.factorComboBox.FormattingEnabled = true;
            this.factorComboBox.Items.AddRange(new object[] {
            GetString2(21950),
            GetString2(21976),
            GetString2(21998),
            GetString2(22014)});
            this.factorComboBox.Location = new System.Drawing.Point(3, 12);
            this.factorComboBox.Name = GetString2(22032);
            this.factorComboBox.Size = new System.Drawing.Size(184, 21);
            this.factorComboBox.TabIndex = 0;
            this.factorComboBox.SelectedIndexChanged += new System.EventHandler(this.OnFactorChanged);
            // 
            // modePanel
            // 
            this.modePanel.BackColor = System.Drawing.Color.Transparent;
            this.modePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.modePanel.Controls.Add(this.ModeComboBox);
            this.modePanel.Controls.Add(this.modeLabel);
            this.modePanel.Font = new System.Drawing.Font(GetString2(22056), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modePanel.Location = new System.Drawing.Point(689, 361);
            this.modePanel.Name = GetString2(22100);
            this.modePanel.Size = new System.Drawing.Size(227, 42);
            this.modePanel.TabIndex = 58;
            // 
            // ModeComboBox
            // 
            this.ModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ModeComboBox.FormattingEnabled = true;
            this.ModeComboBox.Items.AddRange(new object[] {
            GetString2(22126),
            GetString2(22140),
            GetString2(22162)});
            this.ModeComboBox.Location = new System.Drawing.Point(92, 7);
            this.ModeComboBox.Name = GetString2(22194);
            this.ModeComboBox.Size = new System.Drawing.Size(121, 21);
            this.ModeComboBox.TabIndex = 2;
            this.ModeComboBox.SelectedIndexChanged += new System.EventHandler(this.OnModeChanged);
            // 
            // modeLabel
            // 
            this.modeLabel.AutoSize = true;
            this.modeLabel.Location = new System.Drawing.Point(8, 11);
            this.modeLabel.Name = GetString2(22218);
            this.modeLabel.Size = new System.Drawing.Size(70, 13);
            this.modeLabel.TabIndex = 0;
            this.modeLabel.Text = GetString2(22254);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 1000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 100;
            // 
            // dateRangeButton
            // 
            this.dateRangeButton.Font = new System.Drawing.Font(GetString2(22278), 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateRangeButton.Location = new System.Drawing.Point(689, 420);
            this.dateRangeButton.Name = GetString2(22322);
            this.dateRangeButton.Selected = false;
            this.dateRangeButton.Size = new System.Drawing.Size(204, 22);
            this.dateRangeButton.TabIndex = 57;
            this.dateRangeButton.Text = GetString2(22340);
            this.dateRangeButton.UseVisualStyleBackColor = true;
            this.dateRangeButton.Visible = false;
            this.dateRangeButton.Click += new System.EventHandler(this.OnDateRangeClick);
            // 
            // positionPanel4
            // 
            this.positionPanel4.Location = new System.Drawing.Point(352, 2);
            this.positionPanel4.Name = GetString2(22380);
            this.positionPanel4.Size = new System.Drawing.Size(96, 654);
            this.positionPanel4.TabIndex = 57;
            this.positionPanel4.Click += new System.EventHandler(this.OnPositionPanelClick);
            // 
            // positionPanel5
            // 
            this.positionPanel5.Location = new System.Drawing.Point(466, 2);
            this.positionPanel5.Name = GetString2(22422);
            this.positionPanel5.Size = new System.Drawing.Size(96, 654);
            this.positionPanel5.TabIndex = 56;
            this.positionPanel5.Click += new System.EventHandler(this.OnPositionPanelClick);
            // 
            // positionPanel6
            // 
            this.positionPanel6.Location = new System.Drawing.Point(580, 2);
            this.positionPanel6.Name = GetString2(22462);
            this.positionPanel6.Size = new System.Drawing.Size(96, 654);
            this.positionPanel6.TabIndex = 55;
            this.positionPanel6.Click += new System.EventHandler(this.OnPositionPanelClick);
            // 
            // positionPanel3
            // 
            this.positionPanel3.Location = new System.Drawing.Point(238, 2);
            this.positionPanel3.Name = GetString2(22502);
            this.positionPanel3.Size = new System.Drawing.Size(96, 654);
            this.positionPanel3.TabIndex = 54;
            this.positionPanel3.Click += new System.EventHandler(this.OnPositionPanelClick);
            // 
            // positionPanel2
            // 
            this.positionPanel2.Location = new System.Drawing.Point(124, 2);
            this.positionPanel2.Name = GetString2(22542);
            this.positionPanel2.Size = new System.Drawing.Size(96, 654);
            this.positionPanel2.TabIndex = 53;
            this.positionPanel2.Click += new System.EventHandler(this.OnPositionPanelClick);
            // 
            // positionPanel1
            // 
            this.positionPanel1.Location = new System.Drawing.Point(10, 2);
            this.positionPanel1.Name = GetString2(22582);
            this.positionPanel1.Size = new System.Drawing.Size(96, 654);
            this.positionPanel1.TabIndex = 52;
            this.positionPanel1.Click += new System.EventHandler(this.OnPositionPanelClick);
            // 
            // positionButton4
            // 
            this.positionButton4.Font = new System.Drawing.Font(GetString2(22622), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.positionButton4.Location = new System.Drawing.Point(109, 290);
            this.positionButton4.Name = GetString2(22666);
            this.positionButton4.Selected = false;
            this.positionButton4.Size = new System.Drawing.Size(29, 20);
            this.positionButton4.TabIndex = 49;
            this.positionButton4.Text = GetString2(22680);
            this.positionButton4.UseVisualStyleBackColor = true;
            this.positionButton4.Click += new System.EventHandler(this.OnPositionButtonClick);
            // 
            // positionButton6
            // 
            this.positionButton6.Font = new System.Drawing.Font(GetString2(22690), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.positionButton6.Location = new System.Drawing.Point(178, 290);
            this.positionButton6.Name = GetString2(22734);
            this.positionButton6.Selected = false;
            this.positionButton6.Size = new System.Drawing.Size(29, 20);
            this.positionButton6.TabIndex = 51;
            this.positionButton6.Text = GetString2(22746);
            this.positionButton6.UseVisualStyleBackColor = true;
            this.positionButton6.Click += new System.EventHandler(this.OnPositionButtonClick);
            // 
            // positionButton3
            // 
            this.positionButton3.Font = new System.Drawing.Font(GetString2(22754), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.positionButton3.Location = new System.Drawing.Point(74, 290);
            this.positionButton3.Name = GetString2(22798);
            this.positionButton3.Selected = false;
            this.positionButton3.Size = new System.Drawing.Size(29, 20);
            this.positionButton3.TabIndex = 48;
            this.positionButton3.Text = GetString2(22810);
            this.positionButton3.UseVisualStyleBackColor = true;
            this.positionButton3.Click += new System.EventHandler(this.OnPositionButtonClick);
            // 
            // positionButton5
            // 
            this.positionButton5.Font = new System.Drawing.Font(GetString2(22818), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.positionButton5.Location = new System.Drawing.Point(143, 290);
            this.positionButton5.Name = GetString2(22862);
            this.positionButton5.Selected = false;
            this.positionButton5.Size = new System.Drawing.Size(29, 20);
            this.positionButton5.TabIndex = 50;
            this.positionButton5.Text = GetString2(22874);
            this.positionButton5.UseVisualStyleBackColor = true;
            this.positionButton5.Click += new System.EventHandler(this.OnPositionButtonClick);
            // 
            // positionButton2
            // 
            this.positionButton2.Font = new System.Drawing.Font(GetString2(22882), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.positionButton2.Location = new System.Drawing.Point(39, 290);
            this.positionButton2.Name = GetString2(22926);
            this.positionButton2.Selected = false;
            this.positionButton2.Size = new System.Drawing.Size(29, 20);
            this.positionButton2.TabIndex = 47;
            this.positionButton2.Text = GetString2(22938);
            this.positionButton2.UseVisualStyleBackColor = true;
            this.positionButton2.Click += new System.EventHandler(this.OnPositionButtonClick);
            // 
            // positionButton1
            // 
            this.positionButton1.Font = new System.Drawing.Font(GetString2(22946), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.positionButton1.Location = new System.Drawing.Point(4, 290);
            this.positionButton1.Name = GetString2(22990);
            this.positionButton1.Selected = false;
            this.positionButton1.Size = new System.Drawing.Size(29, 20);
            this.positionButton1.TabIndex = 46;
            this.positionButton1.Text = GetString2(23002);
            this.positionButton1.UseVisualStyleBackColor = true;
            this.positionButton1.Click += new System.EventHandler(this.OnPositionButtonClick);
            // 
            // handsGrid
            // 
            this.handsGrid.AllowUserToAddRows = false;
            this.handsGrid.AllowUserToDeleteRows = false;
            this.handsGrid.AllowUserToResizeColumns = false;
            this.handsGrid.AllowUserToResizeRows = false;
            this.handsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.handsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.handsGrid.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.handsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.handsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.timeColumn,
            this.amountColumn,
            this.netColumn});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(GetString2(23010), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.handsGrid.DefaultCellStyle = dataGridViewCellStyle1;
            this.handsGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(181)))), ((int)(((byte)(205)))));
            this.handsGrid.Location = new System.Drawing.Point(689, 448);
            this.handsGrid.Name = GetString2(23054);
            this.handsGrid.ReadOnly = true;
            this.handsGrid.RowHeadersVisible = false;
            this.handsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.handsGrid.ShowCellToolTips = false;
            this.handsGrid.Size = new System.Drawing.Size(227, 237);
            this.handsGrid.TabIndex = 1;
            this.handsGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnHandsGridCellDoubleClick);
            // 
            // timeColumn
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(GetString2(23072), 8F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.timeColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.timeColumn.HeaderText = GetString2(23086);
            this.timeColumn.Name = GetString2(23098);
            this.timeColumn.ReadOnly = true;
            this.timeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // amountColumn
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(GetString2(23116), 8F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.amountColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.amountColumn.HeaderText = GetString2(23130);
            this.amountColumn.Name = GetString2(23140);
            this.amountColumn.ReadOnly = true;
            this.amountColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // netColumn
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(GetString2(23158), 8F, System.Drawing.FontStyle.Bold);
            this.netColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.netColumn.HeaderText = GetString2(23172);
            this.netColumn.Name = GetString2(23178);
            this.netColumn.ReadOnly = true;
            // 
            // LeakReportPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.dateRangeButton);
            this.Controls.Add(this.modePanel);
            this.Controls.Add(this.positionPanel4);
            this.Controls.Add(this.positionPanel5);
            this.Controls.Add(this.positionPanel6);
            this.Controls.Add(this.positionPanel3);
            this.Controls.Add(this.positionPanel2);
            this.Controls.Add(this.positionPanel1);
            this.Controls.Add(this.advicePanel);
            this.Controls.Add(this.handsGrid);
            this.Name = GetString2(23196);
            this.Size = new System.Drawing.Size(933, 692);
            this.advicePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.exportPictureBox)).EndInit();
            this.adviceScrollPanel.ResumeLayout(false);
            this.adviceScrollPanel.PerformLayout();
            this.modePanel.ResumeLayout(false);
            this.modePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.handsGrid)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
