/*
 * A WinForms user control that draws a six-seat table picture, puts a grade image at each seat and
 * lets the user click a seat to page through that seat's notes. UpdateStatPreviews fills seatNotes
 * and the grade boxes from per-seat StatBar lists. OnTableMouseClick copies the clicked seat's
 * notes into currentNotes, and ShowNote pages through them using noteIndex. seatRects, seatNotes
 * and the grade image array share one seat order, so index i means the same seat in all three.
 * Header buttons hand work to the embedded FilterPanel or open other forms, and two static helpers
 * decide which leak stats are tracked and filter hands for a leak entry.
 */
#pragma warning disable 1591

namespace ZalvoTra.StatPreviewViews
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Collections.Concurrent;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml;

    using HoldemManager.Infrastructure.Interfaces.Services.Poker;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;

    using CalleDor.Shell;
    using CalleDor._5;
    using CustomButtons;
    using Localization;
    using CollectionHelpers;
    using App.Dashboard;
    using StatSaves;
    using HandQueries;
    using HandStakeAnalysis;
    using DesignSupport;
    using ExceptionReporting;
    using PlayerSession;
    using Splash;
    using BrowserDialogs;
    using Dialogs4;
    using StatBars;
    using Strings = global::StringTable.StringTable;

    internal class StatPreviewPanel : CalleDor._5.LBUC
    {
        /// <summary>
        /// Must be set by the owner before a filter list selection, because OnFilterListSelected
        /// calls RunFilter on it and nothing in this class assigns it.
        /// </summary>
        public CalleDor.Shell.Mainf HostForm;
        private Color lightGreen;
        private Color lightYellow;
        private Color lightRed;
        /// <summary>
        /// Seat hit areas, each 84 by 60, in tablePicture client coordinates, since they are tested
        /// against MouseEventArgs.Location from tablePicture's own mouse events.
        /// </summary>
        private Rectangle seatTopRight;
        private Rectangle seatLeft;
        private Rectangle seatBottomLeft;
        private Rectangle seatBottomRight;
        private Rectangle seatRight;
        private Rectangle seatTopLeft;
        /// <summary>
        /// One note list per seat, in seatRects order; each UpdateStatPreviews call replaces the
        /// whole array.
        /// </summary>
        private List<string>[] seatNotes;
        /// <summary>
        /// Seat order used by every per-seat array: top right, right, bottom right, bottom left,
        /// left, top left.
        /// </summary>
        private Rectangle[] seatRects;
        /// <summary>
        /// Holds the most recently constructed panel.
        /// </summary>
        internal static StatPreviewPanel Instance;
        /// <summary>
        /// OnProgressWork keeps its splash open while this is true.
        /// </summary>
        private bool isBusy;
        private bool isRefreshing;
        private bool isFirstRun;
        /// <summary>
        /// False while the pointer is over a seat, so the seat tooltip shows once per entry rather
        /// than on every mouse move.
        /// </summary>
        private bool canShowTooltip;
        /// <summary>
        /// Position in currentNotes of the note on screen; ShowNote keeps it in range by hiding the
        /// arrow at each end.
        /// </summary>
        private int noteIndex;
        /// <summary>
        /// Copy of the clicked seat's notes that ShowNote pages through.
        /// </summary>
        private List<string> currentNotes;

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.PictureBox hiddenLeftArrow;
        private System.Windows.Forms.PictureBox hiddenRightArrow;
        private System.Windows.Forms.PictureBox backIcon;
        private System.Windows.Forms.PictureBox bigBlindIcon;

        private GroupPanel mainPanel;

        private TooltipButton showFiltersButton;

        private System.Windows.Forms.PictureBox tablePicture;
        private System.Windows.Forms.PictureBox previousNoteButton;
        private System.Windows.Forms.PictureBox nextNoteButton;

        private System.Windows.Forms.Label noteLabel;
        private System.Windows.Forms.Label seatTitleLabel;
        private System.Windows.Forms.Label positionLabel;

        private FilterPanel filterPanel;

        private PanelEx extraButton;

        private System.Windows.Forms.PictureBox gradeLeft;
        private System.Windows.Forms.PictureBox gradeBottomLeft;
        private System.Windows.Forms.PictureBox gradeBottomRight;
        private System.Windows.Forms.PictureBox gradeRight;
        private System.Windows.Forms.PictureBox gradeTopRight;
        private System.Windows.Forms.PictureBox gradeTopLeft;

        private GroupPanel headerPanel;

        private DevComponents.DotNetBar.PanelEx openBrowserButton;
        private DevComponents.DotNetBar.PanelEx columnsButton;

        private TooltipButton calculateButton;
        private Label headerLabel;
        private DevComponents.DotNetBar.PanelEx analyzeButton;
        private System.Windows.Forms.LinkLabel infoLink;
        private System.Windows.Forms.ToolTip toolTip;

        public StatPreviewPanel()
        {
            lightGreen = Color.FromArgb(210, 255, 210);	lightYellow = Color.FromArgb(255, 255, 232);	lightRed = Color.FromArgb(255, 213, 213);
            seatTopRight = new Rectangle(725, 55, 84, 60);	seatLeft = new Rectangle(76, 275, 84, 60);	seatBottomLeft = new Rectangle(307, 398, 84, 60);	seatBottomRight = new Rectangle(542, 397, 84, 60);
            seatRight = new Rectangle(751, 280, 84, 60);	seatTopLeft = new Rectangle(118, 55, 84, 60);
            isFirstRun = true;	canShowTooltip = true;
			currentNotes = new List<string>();
            // Six empty lists, so a seat click before any UpdateStatPreviews call finds an empty
            // list instead of null.
            seatNotes = new List<string>[] { new List<string>(), new List<string>(), new List<string>(), new List<string>(), new List<string>(), new List<string>() };
            // Rectangle is a struct, so the array holds copies of the six values as they are set
            // here.
            seatRects = new Rectangle[] { seatTopRight, seatRight, seatBottomRight, seatBottomLeft, seatLeft, seatTopLeft };
            InitializeComponent();

            Instance = this;

            // When IsDesignMode returns false the constructor returns here, so CheckScreenHeight,
            // DoubleBuffered, LoadContent and ApplyTooltips run only when it returns true.
            if (!DesignModeFilters.IsDesignMode(this))
            {
                return;
            }
            CheckScreenHeight();

            this.DoubleBuffered = true;
            try
            {
                // Raises mainPanel above the controls added directly to this panel, which are the
                // hidden icons and arrows.
                mainPanel.BringToFront();
                LoadContent();
            }
            catch (Exception ex)
            {
                // A failure here is not rethrown. The shell status text is set, and the report
                // dialog is skipped when the exception text contains a given marker string.
                CalleDor.Shell.Mainf.CurrentStatus = Strings.GetString2(622954);
                if (!ex.ToString().Contains(Strings.GetString2(622972)))
                {
                    ExceptionDialog.ReportWithSource(ex, Strings.GetString2(623052));
                }
            }
            ApplyTooltips();
        }

        internal void LocalizeLabels()
        {
            // Shows the current note again without moving noteIndex, so it is translated into the
            // new language.
            ShowNote(false, true, false);
            ApplyTooltips();

            headerLabel.Text = LocalizationManager.TranslateWithFallback(Strings.GetString2(623070));

            columnsButton.Text = LocalizationManager.TranslateWithFallback(Strings.GetString2(623082));
            openBrowserButton.Text = LocalizationManager.TranslateWithFallback(Strings.GetString2(623094));
            infoLink.Text = LocalizationManager.TranslateWithFallback(Strings.GetString2(623106));
            analyzeButton.Text = LocalizationManager.TranslateWithFallback(Strings.GetString2(623118));
            headerPanel.Text = LocalizationManager.TranslateWithFallback(Strings.GetString2(623130));
        }

        /// <summary>
        /// toolTip.Active governs every tip registered on this ToolTip component, including the
        /// seat tip shown in OnTableMouseMove.
        /// </summary>
        internal void SetTooltipsActive(bool active)
        {
            toolTip.Active = active;
        }
        
        /// <summary>
        /// Called from the constructor and from LocalizeLabels, so tooltip text follows the current
        /// language. calculateButton takes its wrapped text through its own SetTooltipText instead
        /// of toolTip.
        /// </summary>
        private void ApplyTooltips()
        {
            toolTip.SetToolTip(infoLink, LocalizationManager.TranslateWithFallback(Strings.GetString2(623142)));
            toolTip.SetToolTip(extraButton, LocalizationManager.TranslateWithFallback(Strings.GetString2(623154)));
            toolTip.SetToolTip(openBrowserButton, LocalizationManager.TranslateWithFallback(Strings.GetString2(623166)));
            toolTip.SetToolTip(analyzeButton, LocalizationManager.TranslateWithFallback(Strings.GetString2(623178)));
            calculateButton.SetTooltipText(WindowUtilities.WrapText(LocalizationManager.TranslateWithFallback(Strings.GetString2(623190))));
        }

        public void CheckScreenHeight()
        {
            _ = SystemInformation.VirtualScreen.Size.Height;
        }

        public void LoadContent()
        {
        }

        /// <summary>
        /// Needs at least six inner lists, one per seat in seatRects order, because i runs from 0
        /// to 5. For each seat it averages EquityStep over all bars, including bars with HasError,
        /// and passes the mean to GetGradeImage. For example, steps of 0.2, 0.4 and 0.9 sum to 1.5,
        /// and 1.5 / 3 = 0.5. Notes come only from error-free bars with a non-empty
        /// EncodedGameFilter.
        /// </summary>
        public void UpdateStatPreviews(List<List<StatBar>> allStatPreviews)
        {
            // Fresh lists on each call, so notes from an earlier update never carry over.
            seatNotes = new List<string>[] { new List<string>(), new List<string>(), new List<string>(), new List<string>(), new List<string>(), new List<string>() };
            PictureBox[] imgs = new PictureBox[] { gradeTopRight, gradeRight, gradeBottomRight, gradeBottomLeft, gradeLeft, gradeTopLeft };
            for (int i = 0; i < 6; i++)
            {
                double num = 0;
                foreach (StatBar preview in allStatPreviews[i])
                {
                    num += preview.Data.EquityStep;
                    if (!preview.HasError)
                    {
                        string note = preview.Data.EncodedGameFilter;
                        if (note != null && !note.Equals(""))
                        {
                            seatNotes[i].Add(note);
                        }
                    }
                }
                // A seat with no bars gets no grade; this check also keeps the average from being
                // 0.0 / 0, which would be NaN.
                if (allStatPreviews[i].Count > 0)
                {
                    // Reduces to Registered or i < 2, so unregistered sessions see grades only for
                    // the first two seats, top right and right.
                    if(SessionState.Registered || (!SessionState.Registered && i < 2))
                    {
                        imgs[i].Show();
                        imgs[i].Image = StatBar.GetGradeImage(num / ((double)allStatPreviews[i].Count));
                    }
                    else
                    {
                        imgs[i].Hide();
                    }
                }
                else
                {
                    imgs[i].Hide();
                }
            }
        }

        private void OnRefreshTick(object sender, EventArgs e){
        }

        private void OnWorkerCompleted(object sender, RunWorkerCompletedEventArgs e){
        }

        /// <summary>
        /// Passes the bool argument to SetStatus and centres the splash on the point from
        /// PointToScreen(Location). With Width 933 and a 300-wide splash, X = left + 466 - 150 =
        /// left + 316, using integer division.
        /// </summary>
        private void OnProgressWork(object sender, DoWorkEventArgs e)
        {
            SplashForm splash = new SplashForm(false);

            Point parentLoc = PointToScreen(this.Location);
            splash.Location =
                new Point(parentLoc.X + this.Width / 2 - splash.Width / 2,
                    parentLoc.Y + this.Height / 2 - splash.Height / 2);

            splash.SetStatus((bool)e.Argument);
            splash.Show();

            splash.Location =
                new Point(parentLoc.X + this.Width / 2 - splash.Width / 2,
                    parentLoc.Y + this.Height / 2 - splash.Height / 2);

            // Pumps window messages until isBusy turns false; only then does the splash close.
            while (isBusy)
            {
                Application.DoEvents();
            }

            splash.Close();
        }

        /// <summary>
        /// Copies default values into the saved settings. str is the current settings file and str2
        /// the defaults file; both are read from SessionState.DataFolder with
        /// LocalizationManager.EncryptionKey. The updated current settings are written back to the
        /// first file.
        /// </summary>
        private void OnRestoreDefaults(object sender, EventArgs e)
        {

            string str = LocalizationManager.ReadEncryptedFile(SessionState.DataFolder + Strings.GetString2(623202), LocalizationManager.EncryptionKey);
            string str2 = LocalizationManager.ReadEncryptedFile(SessionState.DataFolder + Strings.GetString2(623234), LocalizationManager.EncryptionKey);

            XmlDocument Document = new XmlDocument();
            // With no resolver, LoadXml fetches no external DTDs or entities.
            Document.XmlResolver = null;
            Document.LoadXml(str2);
            XmlDocument inDocument = new XmlDocument();
            inDocument.XmlResolver = null;
            inDocument.LoadXml(str);

            string[] array = LocalizationManager.ReadXmlValue(inDocument, StakeLevelAnalyzer.StakeLevel.SettingsString, Strings.GetString2(623260), Strings.GetString2(623278)).Split(',');
            string[] array2 = LocalizationManager.ReadXmlValue(inDocument, StakeLevelAnalyzer.StakeLevel.SettingsString, Strings.GetString2(623300), Strings.GetString2(623318)).Split(',');

            // Each name in the comma-separated list read from the settings is restored on its own,
            // and a name with no matching defaults element is skipped.
            foreach (string text in array2)
            {
                XmlNode xmlNodeFromAttribute = null;
                foreach (XmlNode xmlNode in Document.GetElementsByTagName(Strings.GetString2(623334)))
                {
                    // Matching uses the first attribute of each element, in document order, and
                    // keeps only the first match.
                    if (xmlNode.Attributes[0].Value.Equals(text))
                    {
                        xmlNodeFromAttribute = xmlNode;
                        break;
                    }
                }

                if (xmlNodeFromAttribute != null)
                {
                    foreach (XmlNode xmlNode2 in inDocument.GetElementsByTagName(Strings.GetString2(623352)))
                    {
                        try
                        {
                            // Targets every settings element whose first attribute starts with the
                            // name plus a fixed suffix, so several elements can take values from
                            // one default.
                            if (xmlNode2.Attributes[0].Value.StartsWith(text + Strings.GetString2(623370)))
                            {
                                for (int j = 0; j < xmlNode2.ChildNodes.Count; j++)
                                {
                                    // Children are paired by position: child j of the target gets
                                    // the attribute of child j of the default. If the default has
                                    // fewer children or an attribute is missing, the catch below
                                    // skips the rest of that element, and earlier children keep
                                    // their copied values.
                                    xmlNode2.ChildNodes[j].Attributes[Strings.GetString2(623380)].Value = xmlNodeFromAttribute.ChildNodes[j].Attributes[Strings.GetString2(623394)].Value;
                                }
                            }
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
            }
            // Only inDocument is saved; the defaults file is not rewritten.
            LocalizationManager.WriteEncryptedFile(SessionState.DataFolder + Strings.GetString2(623202), inDocument.OuterXml);
        }

        private void OnHeaderMouseEnter(object sender, EventArgs e){
        }

        private void OnShowFiltersClick(object sender, EventArgs e)
        {
            // filterPanel is added last to mainPanel, which puts it lowest in the z-order, so it
            // must be brought to the front before showing.
            filterPanel.BringToFront();
            filterPanel.Show();
        }

        private void OnFilterListSelected(object sender, EventArgs e)
        {
            ListBox lb = sender as ListBox;

            // SelectedIndex is -1 when nothing is selected. Only a real selection runs a filter,
            // named by the list's Text.
            if (lb.SelectedIndex >= 0)
            {
                HostForm.RunFilter(lb.Text);
            }
        }

        private void OnControlMouseEnter(object sender, EventArgs e){
            this.Cursor = Cursors.Hand;
        }

        private void OnControlMouseLeave(object sender, EventArgs e){
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The hit test includes the right and bottom edges, so a seat spans X through X + 84
        /// inclusive, which is 85 pixels. Entering a seat shows the tip for 1000 ms when
        /// ShowTooltips is on. canShowTooltip then stays false while the pointer is over any seat,
        /// so moves inside a seat do not show it again. Leaving all seats resets the flag and hides
        /// the tip.
        /// </summary>
        private void OnTableMouseMove(object sender, MouseEventArgs e){
            bool flag = false;
            Point loc = e.Location;
            foreach (Rectangle rc in seatRects)
            {
                if (loc.X >= rc.Location.X)
                {
                    if (loc.X <= rc.Location.X + rc.Width)
                    {
                        if (loc.Y >= rc.Location.Y)
                        {
                            if (loc.Y <= rc.Location.Y + rc.Height)
                            {
                                flag = true;
                                if (CalleDor._5.UCStep1New.ShowTooltips && canShowTooltip)
                                {
                                    toolTip.Show(LocalizationManager.TranslateWithFallback(Strings.GetString2(623408)), tablePicture, 1000);
                                }
                                break;
                            }
                        }
                    }
                }
            }
            canShowTooltip = !flag;
            if (!flag)
            {
                toolTip.Hide(tablePicture);
            }
            this.Cursor = flag ? Cursors.Hand : Cursors.Default;
        }

        /// <summary>
        /// Returns true only for a positive Weight and one of the eight stats that GetMatchingHands
        /// has a hand test for. The stat name is the key text before the last separator, trimmed. A
        /// key with no separator makes LastIndexOf return -1, and Substring then throws.
        /// </summary>
        static internal bool IsTrackedStat(LeakTracking.Leak e)
        {
            if (e.Weight <= 0f)
            {
                return false;
            }
            CalleDor.Shell.Stat statEnumByName = HEMDataHelper.GetStatEnumByName(e.GetKey().Substring(0, e.GetKey().LastIndexOf(Strings.GetString2(623420))).Trim());
            if(statEnumByName == CalleDor.Shell.Stat.Sqz ||
                statEnumByName == CalleDor.Shell.Stat.ThreeBet ||
                statEnumByName == CalleDor.Shell.Stat.ColdCall ||
                statEnumByName == CalleDor.Shell.Stat.TurnCBet ||
                statEnumByName == CalleDor.Shell.Stat.FlopCBet ||
                statEnumByName == CalleDor.Shell.Stat.RiverCallEfficiency ||
                statEnumByName == CalleDor.Shell.Stat.FourBetRange ||
                statEnumByName == CalleDor.Shell.Stat.CheckRaiseFlop
                )
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Context must be a SaveSnapshot, or the cast throws.
        /// </summary>
        static internal List<IHM2PlayerHand> GetMatchingHands(LeakTracking.Leak e)
        {
            var ret = new List<IHM2PlayerHand>();
            SaveSnapshot hudFromCoord = (SaveSnapshot)e.Context;

            string[] array = { Strings.GetString2(623428), Strings.GetString2(623454), Strings.GetString2(623476), Strings.GetString2(623490), Strings.GetString2(623506), Strings.GetString2(623522) };
            Categories.HandResult.SeatPosition[] array2 = new Categories.HandResult.SeatPosition[] { Categories.HandResult.SeatPosition.Cutoff, Categories.HandResult.SeatPosition.Button, Categories.HandResult.SeatPosition.SmallBlind, Categories.HandResult.SeatPosition.BigBlind, Categories.HandResult.SeatPosition.UnderTheGun, Categories.HandResult.SeatPosition.Middle };
            Categories.HandResult.SeatPosition position = Categories.HandResult.SeatPosition.None;
            // The two arrays are parallel, so suffix i maps to array2[i]. Position comes from the
            // first suffix that the lowercased key ends with, and a key matching none leaves
            // SeatPosition.None.
            for (int i = 0; i < array.Length; i++)
            {
                if (e.GetKey().ToLower().EndsWith(array[i]))
                {
                    position = array2[i];
                    break;
                }
            }
            // isMarked and its negation go in as two separate arguments. The rest of the filter
            // comes from the snapshot's Info and the leak's StakeLevel, applied to the selected
            // player's hands.
            BlockingCollection<IHM2PlayerHand> a = HandQuery.FilterHandsFromCollection(e.isMarked, hudFromCoord.Info.IncludeSuffix, !e.isMarked, hudFromCoord.Info.IsUnbounded, hudFromCoord.Info.RangeStart, hudFromCoord.Info.RangeEnd, hudFromCoord.Info.SelectedPreset, e.StakeLevel, hudFromCoord.Info.CustomAmount, position, CalleDor._5.LeakBusterModule.Instance.SelectedPlayerHands);
            CalleDor.Shell.Stat statEnumByName = HEMDataHelper.GetStatEnumByName(e.GetKey().Substring(0, e.GetKey().LastIndexOf(Strings.GetString2(623538))).Trim());
            // Keeps only hands whose flag for the leak's stat is true; any other stat keeps no
            // hands, so the list comes back empty.
            foreach (IHM2PlayerHand current in a)
            {
                bool flag = false;


                if(statEnumByName == CalleDor.Shell.Stat.Sqz)
                {
                    flag = current.DidSqueeze;
                }
                else if(statEnumByName == CalleDor.Shell.Stat.ThreeBet)
                {
                    flag = current.DidThreeBet;
                }
                else if(statEnumByName == CalleDor.Shell.Stat.ColdCall)
                {
                    flag = current.DidColdCall;
                }
                else if(statEnumByName == CalleDor.Shell.Stat.TurnCBet)
                {
                    flag = current.TurnContinuationBetMade;
                }
                else if(statEnumByName == CalleDor.Shell.Stat.FlopCBet)
                {
                    flag = current.FlopContinuationBetMade;
                }
                else if(statEnumByName == CalleDor.Shell.Stat.RiverCallEfficiency)
                {
                    flag = current.CallRiver;
                }
                else if(statEnumByName == CalleDor.Shell.Stat.FourBetRange)
                {
                    flag = current.DidFourBet;
                }
                else if(statEnumByName == CalleDor.Shell.Stat.CheckRaiseFlop)
                {
                    flag = current.CheckRaiseFlop;
                }
                if (flag)
                {
                    ret.Add(current);
                }
            }
            return ret;
        }

        /// <summary>
        /// Clicks outside every seat rectangle change nothing. A hit sets the title from the
        /// parallel title array, picks the table image by whether the seat has notes, copies those
        /// notes and shows the first.
        /// </summary>
        private void OnTableMouseClick(object sender, MouseEventArgs e)
        {
            int num = -1;
            Point loc = e.Location;
            for (int i = 0; i < seatRects.Length; i++)
            {
                Rectangle rc = seatRects[i];
                if (loc.X >= rc.Location.X)
                {
                    if (loc.X <= rc.Location.X + rc.Width)
                    {
                        if (loc.Y >= rc.Location.Y)
                        {
                            if (loc.Y <= rc.Location.Y + rc.Height)
                            {
                                num = i;
                                break;
                            }
                        }
                    }
                }
            }
            string[] array = { Strings.GetString2(623546), Strings.GetString2(623572), Strings.GetString2(623594), Strings.GetString2(623626), Strings.GetString2(623660), Strings.GetString2(623678) };
            if (num != -1)
            {
                seatTitleLabel.Text = array[num];
                if (seatNotes[num].Count > 0)
                {
                    tablePicture.Image = CalleDor._5.Properties.Resources.table_resized_withoutLogo;
                }
                else
                {
                    tablePicture.Image = CalleDor._5.Properties.Resources.table_resized;
                }
                // A new list, so later changes to currentNotes never touch seatNotes.
                currentNotes = new List<string>();
                currentNotes.AddRange(seatNotes[num]);
                // Reset before ShowNote, so arrow visibility is worked out from the first note.
                noteIndex = 0;
                ShowNote(true, false, true);
            }
        }

        /// <summary>
        /// Three modes. showFirst shows note 0, and callers reset noteIndex to 0 first; keepIndex
        /// shows noteIndex again; otherwise noteIndex moves by +1 or -1. With three notes at index
        /// 0, only the next arrow shows. Two next clicks reach index 2, which hides next and shows
        /// previous. Arrows appear only where a move stays in range, which keeps notes[noteIndex]
        /// valid.
        /// </summary>
        private void ShowNote(bool showFirst, bool keepIndex, bool goToNext)
        {
            noteLabel.Show();
            List<string> notes = currentNotes;
            // With no notes the label is blank and both arrows stay hidden; noteIndex is 0
            // whenever this list is empty, so the visibility lines below keep them hidden.
            if (currentNotes.Count == 0)
            {
                previousNoteButton.Hide();
                nextNoteButton.Hide();
                noteLabel.Text = "";
            }
            else if (showFirst)
            {
                noteLabel.Text = LocalizationManager.TranslateWithFallback(notes[0]);
            }
            else
            {
                noteIndex += keepIndex ? 0 : (goToNext ? 1 : -1);
                noteLabel.Text = LocalizationManager.TranslateWithFallback(notes[noteIndex]);
            }
            nextNoteButton.Visible = noteIndex < notes.Count - 1;
            previousNoteButton.Visible = noteIndex > 0;
        }

        private void OnPreviousNoteClick(object sender, EventArgs e)
        {
            ShowNote(false, false, false);
        }

        private void OnNextNoteClick(object sender, EventArgs e)
        {
            ShowNote(false, false, true);
        }

        private void OnArrowMouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void OnArrowMouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void OnTablePaint(object sender, PaintEventArgs e)
        {
        }

        private void OnOptionChanged(object sender, EventArgs e)
        {
        }

        private void OnOptionClick(object sender, EventArgs e)
        {
        }

        private void OnExtraButtonClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Registered sessions get a browser form, which is shown before LoadContent is called on
        /// it; other sessions see a modal MessageDialog.
        /// </summary>
        private void OnOpenBrowserClick(object sender, EventArgs e)
        {
            if (SessionState.Registered)
            {
                BrowserForm browser = new BrowserForm();
                browser.Show();
                browser.LoadContent(Strings.GetString2(623694));
            }
            else
            {
                MessageDialog dialog = new MessageDialog();
                dialog.ShowDialog();
            }
        }

        private void OnColumnsClick(object sender, EventArgs e)
        {
            filterPanel.ShowColumnPicker();
        }

        private void OnCalculateClick(object sender, EventArgs e)
        {
            filterPanel.StartCalculation();
        }

        private void OnAnalyzeClick(object sender, EventArgs e){
            filterPanel.StartAnalysis();
        }

        private void OnInfoLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            filterPanel.BringToFront();
            filterPanel.ShowInfoPanel();
        }

        internal void SetPreviewImage(Bitmap image, double ratio){
        }

        /// <summary>
        /// The designer container owns toolTip, so disposing it releases the tooltip as well.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. mainPanel fills the control and holds the header, info link, table
        /// picture and filterPanel. The grade boxes, seat title, note label, arrows and position
        /// label sit inside tablePicture, so their coordinates share its origin with the seat
        /// rectangles. filterPanel, added last, sits lowest in mainPanel's z-order. The grade
        /// boxes, note arrows and note label start hidden until code shows them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatPreviewPanel));
            this.mainPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.infoLink = new System.Windows.Forms.LinkLabel();
            this.headerPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.analyzeButton = new DevComponents.DotNetBar.PanelEx();
            this.openBrowserButton = new DevComponents.DotNetBar.PanelEx();
            this.columnsButton = new DevComponents.DotNetBar.PanelEx();
            this.calculateButton = new CustomButtons.TooltipButton();
            this.headerLabel = new System.Windows.Forms.Label();
            this.extraButton = new DevComponents.DotNetBar.PanelEx();
            this.showFiltersButton = new CustomButtons.TooltipButton();
            this.tablePicture = new System.Windows.Forms.PictureBox();
            this.gradeBottomRight = new System.Windows.Forms.PictureBox();
            this.gradeRight = new System.Windows.Forms.PictureBox();
            this.gradeBottomLeft = new System.Windows.Forms.PictureBox();
            this.gradeLeft = new System.Windows.Forms.PictureBox();
            this.gradeTopLeft = new System.Windows.Forms.PictureBox();
            this.gradeTopRight = new System.Windows.Forms.PictureBox();
            this.seatTitleLabel = new System.Windows.Forms.Label();
            this.previousNoteButton = new System.Windows.Forms.PictureBox();
            this.nextNoteButton = new System.Windows.Forms.PictureBox();
            this.noteLabel = new System.Windows.Forms.Label();
            this.positionLabel = new System.Windows.Forms.Label();
            this.filterPanel = new App.Dashboard.FilterPanel();
            this.bigBlindIcon = new System.Windows.Forms.PictureBox();
            this.backIcon = new System.Windows.Forms.PictureBox();
            this.hiddenRightArrow = new System.Windows.Forms.PictureBox();
            this.hiddenLeftArrow = new System.Windows.Forms.PictureBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mainPanel.SuspendLayout();
            this.headerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePicture)).BeginInit();
            this.tablePicture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gradeBottomRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gradeRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gradeBottomLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gradeLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gradeTopLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gradeTopRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.previousNoteButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextNoteButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bigBlindIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hiddenRightArrow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hiddenLeftArrow)).BeginInit();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.BackColor = System.Drawing.Color.FromArgb(205, 205, 201);
            this.mainPanel.Controls.Add(this.infoLink);
            this.mainPanel.Controls.Add(this.headerPanel);
            this.mainPanel.Controls.Add(this.extraButton);
            this.mainPanel.Controls.Add(this.showFiltersButton);
            this.mainPanel.Controls.Add(this.tablePicture);
            this.mainPanel.Controls.Add(this.filterPanel);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = Strings.GetString2(623886);
            this.mainPanel.Size = new System.Drawing.Size(933, 663);
            // 
            // 
            // 
            this.mainPanel.Style.BackColor = System.Drawing.Color.FromArgb(205, 205, 201);
            this.mainPanel.Style.BackColor2 = System.Drawing.Color.FromArgb(205, 205, 201);
            this.mainPanel.Style.BackColorGradientAngle = 90;
            this.mainPanel.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Radial;
            this.mainPanel.Style.BorderBottomWidth = 1;
            this.mainPanel.Style.BorderColor = System.Drawing.Color.Gray;
            this.mainPanel.Style.BorderLeftWidth = 1;
            this.mainPanel.Style.BorderRightWidth = 1;
            this.mainPanel.Style.BorderTopWidth = 1;
            this.mainPanel.Style.Class = "";
            this.mainPanel.Style.CornerDiameter = 4;
            this.mainPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.mainPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.mainPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.mainPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.mainPanel.StyleMouseDown.Class = "";
            this.mainPanel.StyleMouseOver.Class = "";
            this.mainPanel.TabIndex = 25;
            // 
            // infoLink
            // 
            this.infoLink.ActiveLinkColor = System.Drawing.Color.Black;
            this.infoLink.BackColor = System.Drawing.Color.DarkRed;
            this.infoLink.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.infoLink.Font = new System.Drawing.Font(Strings.GetString2(623908), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoLink.ForeColor = System.Drawing.Color.White;
            this.infoLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.infoLink.LinkColor = System.Drawing.Color.White;
            this.infoLink.Location = new System.Drawing.Point(19, 18);
            this.infoLink.Name = Strings.GetString2(623952);
            this.infoLink.Size = new System.Drawing.Size(158, 15);
            this.infoLink.TabIndex = 68;
            this.infoLink.TabStop = true;
            this.infoLink.Text = Strings.GetString2(623984);
            this.infoLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnInfoLinkClicked);
            // 
            // headerPanel
            // 
            this.headerPanel.BackColor = System.Drawing.SystemColors.Control;
            this.headerPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.headerPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.headerPanel.Controls.Add(this.analyzeButton);
            this.headerPanel.Controls.Add(this.openBrowserButton);
            this.headerPanel.Controls.Add(this.columnsButton);
            this.headerPanel.Controls.Add(this.calculateButton);
            this.headerPanel.Controls.Add(this.headerLabel);
            this.headerPanel.Font = new System.Drawing.Font(Strings.GetString2(624034), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerPanel.Location = new System.Drawing.Point(19, 9);
            this.headerPanel.Name = Strings.GetString2(624078);
            this.headerPanel.Size = new System.Drawing.Size(895, 111);
            // 
            // 
            // 
            this.headerPanel.Style.BackColor = System.Drawing.Color.White;
            this.headerPanel.Style.BackColor2 = System.Drawing.Color.Gainsboro;
            this.headerPanel.Style.BackColorGradientAngle = 90;
            this.headerPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.headerPanel.Style.BorderBottomWidth = 1;
            this.headerPanel.Style.BorderColor = System.Drawing.Color.Black;
            this.headerPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.headerPanel.Style.BorderLeftWidth = 1;
            this.headerPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.headerPanel.Style.BorderRightWidth = 1;
            this.headerPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.headerPanel.Style.BorderTopWidth = 1;
            this.headerPanel.Style.Class = "";
            this.headerPanel.Style.CornerDiameter = 3;
            this.headerPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.headerPanel.Style.Font = new System.Drawing.Font(Strings.GetString2(624100), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.headerPanel.Style.TextColor = System.Drawing.Color.Black;
            this.headerPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.headerPanel.StyleMouseDown.Class = "";
            this.headerPanel.StyleMouseOver.Class = "";
            this.headerPanel.TabIndex = 67;
            this.headerPanel.Text = Strings.GetString2(624144);
            // 
            // analyzeButton
            // 
            this.analyzeButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.analyzeButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.analyzeButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.analyzeButton.Location = new System.Drawing.Point(10, 58);
            this.analyzeButton.Name = Strings.GetString2(624184);
            this.analyzeButton.Size = new System.Drawing.Size(148, 28);
            // 
            // 
            // 
            this.analyzeButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.analyzeButton.Style.BackColor1.Color = System.Drawing.Color.DarkRed;
            this.analyzeButton.Style.BackColor2.Color = System.Drawing.Color.Red;
            this.analyzeButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.analyzeButton.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.analyzeButton.Style.Font = new System.Drawing.Font(Strings.GetString2(624204), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.analyzeButton.Style.ForeColor.Color = System.Drawing.Color.White;
            this.analyzeButton.Style.GradientAngle = 90;
            this.analyzeButton.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.analyzeButton.StyleMouseOver.BackColor1.Color = System.Drawing.Color.Red;
            this.analyzeButton.StyleMouseOver.BackColor2.Color = System.Drawing.Color.Red;
            this.analyzeButton.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.analyzeButton.StyleMouseOver.BorderColor.Color = System.Drawing.Color.DarkRed;
            this.analyzeButton.StyleMouseOver.ForeColor.Color = System.Drawing.Color.WhiteSmoke;
            this.analyzeButton.TabIndex = 12;
            this.analyzeButton.Text = Strings.GetString2(624248);
            this.analyzeButton.Click += new System.EventHandler(this.OnAnalyzeClick);
            // 
            // openBrowserButton
            // 
            this.openBrowserButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.openBrowserButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.openBrowserButton.Location = new System.Drawing.Point(330, 58);
            this.openBrowserButton.Name = Strings.GetString2(624272);
            this.openBrowserButton.Size = new System.Drawing.Size(230, 28);
            // 
            // 
            // 
            this.openBrowserButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.openBrowserButton.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.openBrowserButton.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.openBrowserButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.openBrowserButton.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.openBrowserButton.Style.Font = new System.Drawing.Font(Strings.GetString2(624302), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.openBrowserButton.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.openBrowserButton.Style.GradientAngle = 90;
            this.openBrowserButton.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.openBrowserButton.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.openBrowserButton.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.openBrowserButton.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.openBrowserButton.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.openBrowserButton.TabIndex = 9;
            this.openBrowserButton.Text = Strings.GetString2(624346);
            this.openBrowserButton.Click += new System.EventHandler(this.OnOpenBrowserClick);
            // 
            // columnsButton
            // 
            this.columnsButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.columnsButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.columnsButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.columnsButton.Location = new System.Drawing.Point(731, 58);
            this.columnsButton.Name = Strings.GetString2(624402);
            this.columnsButton.Size = new System.Drawing.Size(148, 28);
            // 
            // 
            // 
            this.columnsButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.columnsButton.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.columnsButton.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.columnsButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.columnsButton.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.columnsButton.Style.Font = new System.Drawing.Font(Strings.GetString2(624432), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.columnsButton.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.columnsButton.Style.GradientAngle = 90;
            this.columnsButton.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.columnsButton.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.columnsButton.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.columnsButton.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.columnsButton.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.columnsButton.TabIndex = 7;
            this.columnsButton.Text = Strings.GetString2(624476);
            this.columnsButton.Click += new System.EventHandler(this.OnColumnsClick);
            // 
            // calculateButton
            // 
            this.calculateButton.BackgroundImage = global::CalleDor._5.Properties.Resources.export_small;
            this.calculateButton.Font = new System.Drawing.Font(Strings.GetString2(624504), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.calculateButton.Image = global::CalleDor._5.Properties.Resources.video;
            this.calculateButton.Location = new System.Drawing.Point(574, 58);
            this.calculateButton.Name = Strings.GetString2(624548);
            this.calculateButton.Selected = false;
            this.calculateButton.Size = new System.Drawing.Size(32, 28);
            this.calculateButton.TabIndex = 4;
            this.calculateButton.UseVisualStyleBackColor = true;
            this.calculateButton.Click += new System.EventHandler(this.OnCalculateClick);
            // 
            // headerLabel
            // 
            this.headerLabel.BackColor = System.Drawing.Color.Transparent;
            this.headerLabel.Font = new System.Drawing.Font(Strings.GetString2(624568), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.headerLabel.Location = new System.Drawing.Point(7, 8);
            this.headerLabel.Name = Strings.GetString2(624612);
            this.headerLabel.Size = new System.Drawing.Size(864, 48);
            this.headerLabel.TabIndex = 0;
            this.headerLabel.Text = resources.GetString(Strings.GetString2(624632));
            this.headerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // extraButton
            // 
            this.extraButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.extraButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.extraButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.extraButton.Location = new System.Drawing.Point(777, 629);
            this.extraButton.Name = Strings.GetString2(624662);
            this.extraButton.Size = new System.Drawing.Size(112, 31);
            // 
            // 
            // 
            this.extraButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.extraButton.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.extraButton.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.extraButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.extraButton.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.extraButton.Style.Font = new System.Drawing.Font(Strings.GetString2(624684), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.extraButton.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.extraButton.Style.GradientAngle = 90;
            this.extraButton.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.extraButton.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.extraButton.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.extraButton.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.extraButton.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.extraButton.TabIndex = 56;
            this.extraButton.Text = Strings.GetString2(624728);
            this.extraButton.Visible = false;
            this.extraButton.Click += new System.EventHandler(this.OnExtraButtonClick);
            // 
            // showFiltersButton
            // 
            this.showFiltersButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.showFiltersButton.Font = new System.Drawing.Font(Strings.GetString2(624756), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.showFiltersButton.Location = new System.Drawing.Point(895, 526);
            this.showFiltersButton.Name = Strings.GetString2(624770);
            this.showFiltersButton.Selected = false;
            this.showFiltersButton.Size = new System.Drawing.Size(20, 137);
            this.showFiltersButton.TabIndex = 27;
            this.showFiltersButton.Text = Strings.GetString2(624790);
            this.showFiltersButton.UseVisualStyleBackColor = true;
            this.showFiltersButton.Visible = false;
            this.showFiltersButton.Click += new System.EventHandler(this.OnShowFiltersClick);
            // 
            // tablePicture
            // 
            this.tablePicture.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tablePicture.BackColor = System.Drawing.SystemColors.Control;
            this.tablePicture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tablePicture.Controls.Add(this.gradeBottomRight);
            this.tablePicture.Controls.Add(this.gradeRight);
            this.tablePicture.Controls.Add(this.gradeBottomLeft);
            this.tablePicture.Controls.Add(this.gradeLeft);
            this.tablePicture.Controls.Add(this.gradeTopLeft);
            this.tablePicture.Controls.Add(this.gradeTopRight);
            this.tablePicture.Controls.Add(this.seatTitleLabel);
            this.tablePicture.Controls.Add(this.previousNoteButton);
            this.tablePicture.Controls.Add(this.nextNoteButton);
            this.tablePicture.Controls.Add(this.noteLabel);
            this.tablePicture.Controls.Add(this.positionLabel);
            this.tablePicture.Image = global::CalleDor._5.Properties.Resources.table_resized;
            this.tablePicture.Location = new System.Drawing.Point(0, 111);
            this.tablePicture.Name = Strings.GetString2(624810);
            this.tablePicture.Size = new System.Drawing.Size(933, 691);
            this.tablePicture.TabIndex = 20;
            this.tablePicture.TabStop = false;
            this.tablePicture.Paint += new System.Windows.Forms.PaintEventHandler(this.OnTablePaint);
            this.tablePicture.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnTableMouseClick);
            this.tablePicture.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnTableMouseMove);
            // 
            // gradeBottomRight
            // 
            this.gradeBottomRight.BackColor = System.Drawing.Color.Transparent;
            this.gradeBottomRight.Image = ((System.Drawing.Image)(resources.GetObject(Strings.GetString2(624840))));
            this.gradeBottomRight.Location = new System.Drawing.Point(593, 453);
            this.gradeBottomRight.Name = Strings.GetString2(624874);
            this.gradeBottomRight.Size = new System.Drawing.Size(47, 34);
            this.gradeBottomRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.gradeBottomRight.TabIndex = 72;
            this.gradeBottomRight.TabStop = false;
            this.gradeBottomRight.Visible = false;
            // 
            // gradeRight
            // 
            this.gradeRight.BackColor = System.Drawing.Color.Transparent;
            this.gradeRight.Image = ((System.Drawing.Image)(resources.GetObject(Strings.GetString2(624896))));
            this.gradeRight.Location = new System.Drawing.Point(801, 335);
            this.gradeRight.Name = Strings.GetString2(624930);
            this.gradeRight.Size = new System.Drawing.Size(47, 34);
            this.gradeRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.gradeRight.TabIndex = 71;
            this.gradeRight.TabStop = false;
            this.gradeRight.Visible = false;
            // 
            // gradeBottomLeft
            // 
            this.gradeBottomLeft.BackColor = System.Drawing.Color.Transparent;
            this.gradeBottomLeft.Image = ((System.Drawing.Image)(resources.GetObject(Strings.GetString2(624952))));
            this.gradeBottomLeft.Location = new System.Drawing.Point(280, 453);
            this.gradeBottomLeft.Name = Strings.GetString2(624986);
            this.gradeBottomLeft.Size = new System.Drawing.Size(47, 34);
            this.gradeBottomLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.gradeBottomLeft.TabIndex = 68;
            this.gradeBottomLeft.TabStop = false;
            this.gradeBottomLeft.Visible = false;
            // 
            // gradeLeft
            // 
            this.gradeLeft.BackColor = System.Drawing.Color.Transparent;
            this.gradeLeft.Image = ((System.Drawing.Image)(resources.GetObject(Strings.GetString2(625008))));
            this.gradeLeft.Location = new System.Drawing.Point(63, 335);
            this.gradeLeft.Name = Strings.GetString2(625042);
            this.gradeLeft.Size = new System.Drawing.Size(47, 34);
            this.gradeLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.gradeLeft.TabIndex = 67;
            this.gradeLeft.TabStop = false;
            this.gradeLeft.Visible = false;
            // 
            // gradeTopLeft
            // 
            this.gradeTopLeft.BackColor = System.Drawing.Color.Transparent;
            this.gradeTopLeft.Image = ((System.Drawing.Image)(resources.GetObject(Strings.GetString2(625064))));
            this.gradeTopLeft.Location = new System.Drawing.Point(93, 105);
            this.gradeTopLeft.Name = Strings.GetString2(625100);
            this.gradeTopLeft.Size = new System.Drawing.Size(47, 34);
            this.gradeTopLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.gradeTopLeft.TabIndex = 69;
            this.gradeTopLeft.TabStop = false;
            this.gradeTopLeft.Visible = false;
            // 
            // gradeTopRight
            // 
            this.gradeTopRight.BackColor = System.Drawing.Color.Transparent;
            this.gradeTopRight.Image = ((System.Drawing.Image)(resources.GetObject(Strings.GetString2(625124))));
            this.gradeTopRight.Location = new System.Drawing.Point(786, 105);
            this.gradeTopRight.Name = Strings.GetString2(625158);
            this.gradeTopRight.Size = new System.Drawing.Size(47, 34);
            this.gradeTopRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.gradeTopRight.TabIndex = 70;
            this.gradeTopRight.TabStop = false;
            this.gradeTopRight.Visible = false;
            // 
            // seatTitleLabel
            // 
            this.seatTitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.seatTitleLabel.Font = new System.Drawing.Font(Strings.GetString2(625180), 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.seatTitleLabel.ForeColor = System.Drawing.Color.White;
            this.seatTitleLabel.Location = new System.Drawing.Point(369, 104);
            this.seatTitleLabel.Name = Strings.GetString2(625224);
            this.seatTitleLabel.Size = new System.Drawing.Size(180, 28);
            this.seatTitleLabel.TabIndex = 21;
            this.seatTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // previousNoteButton
            // 
            this.previousNoteButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.previousNoteButton.BackColor = System.Drawing.Color.Transparent;
            this.previousNoteButton.Image = global::CalleDor._5.Properties.Resources.left_black;
            this.previousNoteButton.Location = new System.Drawing.Point(372, 322);
            this.previousNoteButton.Name = Strings.GetString2(625248);
            this.previousNoteButton.Size = new System.Drawing.Size(25, 25);
            this.previousNoteButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.previousNoteButton.TabIndex = 5;
            this.previousNoteButton.TabStop = false;
            this.previousNoteButton.Visible = false;
            this.previousNoteButton.Click += new System.EventHandler(this.OnPreviousNoteClick);
            this.previousNoteButton.MouseEnter += new System.EventHandler(this.OnArrowMouseEnter);
            this.previousNoteButton.MouseLeave += new System.EventHandler(this.OnArrowMouseLeave);
            // 
            // nextNoteButton
            // 
            this.nextNoteButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nextNoteButton.BackColor = System.Drawing.Color.Transparent;
            this.nextNoteButton.Image = global::CalleDor._5.Properties.Resources.right_black;
            this.nextNoteButton.Location = new System.Drawing.Point(527, 322);
            this.nextNoteButton.Name = Strings.GetString2(625288);
            this.nextNoteButton.Size = new System.Drawing.Size(25, 25);
            this.nextNoteButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.nextNoteButton.TabIndex = 22;
            this.nextNoteButton.TabStop = false;
            this.nextNoteButton.Visible = false;
            this.nextNoteButton.Click += new System.EventHandler(this.OnNextNoteClick);
            this.nextNoteButton.MouseEnter += new System.EventHandler(this.OnArrowMouseEnter);
            this.nextNoteButton.MouseLeave += new System.EventHandler(this.OnArrowMouseLeave);
            // 
            // noteLabel
            // 
            this.noteLabel.BackColor = System.Drawing.Color.Transparent;
            this.noteLabel.Font = new System.Drawing.Font(Strings.GetString2(625330), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noteLabel.ForeColor = System.Drawing.Color.White;
            this.noteLabel.Location = new System.Drawing.Point(281, 152);
            this.noteLabel.Name = Strings.GetString2(625374);
            this.noteLabel.Size = new System.Drawing.Size(359, 126);
            this.noteLabel.TabIndex = 22;
            this.noteLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.noteLabel.Visible = false;
            // 
            // positionLabel
            // 
            this.positionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.positionLabel.BackColor = System.Drawing.Color.Transparent;
            this.positionLabel.Font = new System.Drawing.Font(Strings.GetString2(625406), 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.positionLabel.ForeColor = System.Drawing.Color.White;
            this.positionLabel.Location = new System.Drawing.Point(372, 321);
            this.positionLabel.Name = Strings.GetString2(625450);
            this.positionLabel.Size = new System.Drawing.Size(180, 26);
            this.positionLabel.TabIndex = 22;
            this.positionLabel.Text = Strings.GetString2(625492);
            this.positionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // filterPanel
            // 
            this.filterPanel.BackColor = System.Drawing.SystemColors.Control;
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterPanel.Location = new System.Drawing.Point(0, 0);
            this.filterPanel.Name = Strings.GetString2(625508);
            this.filterPanel.Padding = new System.Windows.Forms.Padding(0);
            this.filterPanel.Size = new System.Drawing.Size(933, 663);
            this.filterPanel.TabIndex = 23;
            // 
            // bigBlindIcon
            // 
            this.bigBlindIcon.Image = global::CalleDor._5.Properties.Resources.BigBlind1;
            this.bigBlindIcon.Location = new System.Drawing.Point(0, 0);
            this.bigBlindIcon.Name = Strings.GetString2(625544);
            this.bigBlindIcon.Size = new System.Drawing.Size(25, 19);
            this.bigBlindIcon.TabIndex = 24;
            this.bigBlindIcon.TabStop = false;
            this.bigBlindIcon.Visible = false;
            // 
            // backIcon
            // 
            this.backIcon.Image = global::CalleDor._5.Properties.Resources.back;
            this.backIcon.Location = new System.Drawing.Point(2, 0);
            this.backIcon.Name = Strings.GetString2(625560);
            this.backIcon.Size = new System.Drawing.Size(25, 19);
            this.backIcon.TabIndex = 19;
            this.backIcon.TabStop = false;
            this.backIcon.Visible = false;
            // 
            // hiddenRightArrow
            // 
            this.hiddenRightArrow.BackColor = System.Drawing.Color.Transparent;
            this.hiddenRightArrow.Image = ((System.Drawing.Image)(resources.GetObject(Strings.GetString2(625576))));
            this.hiddenRightArrow.InitialImage = ((System.Drawing.Image)(resources.GetObject(Strings.GetString2(625616))));
            this.hiddenRightArrow.Location = new System.Drawing.Point(8, 6);
            this.hiddenRightArrow.Name = Strings.GetString2(625670);
            this.hiddenRightArrow.Size = new System.Drawing.Size(11, 13);
            this.hiddenRightArrow.TabIndex = 23;
            this.hiddenRightArrow.TabStop = false;
            this.hiddenRightArrow.Visible = false;
            // 
            // hiddenLeftArrow
            // 
            this.hiddenLeftArrow.BackColor = System.Drawing.Color.Transparent;
            this.hiddenLeftArrow.Image = ((System.Drawing.Image)(resources.GetObject(Strings.GetString2(625698))));
            this.hiddenLeftArrow.InitialImage = ((System.Drawing.Image)(resources.GetObject(Strings.GetString2(625728))));
            this.hiddenLeftArrow.Location = new System.Drawing.Point(3, 3);
            this.hiddenLeftArrow.Name = Strings.GetString2(625772);
            this.hiddenLeftArrow.Size = new System.Drawing.Size(16, 19);
            this.hiddenLeftArrow.TabIndex = 22;
            this.hiddenLeftArrow.TabStop = false;
            this.hiddenLeftArrow.Visible = false;
            // 
            // StatPreviewPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(205, 205, 201);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.bigBlindIcon);
            this.Controls.Add(this.backIcon);
            this.Controls.Add(this.hiddenRightArrow);
            this.Controls.Add(this.hiddenLeftArrow);
            this.Name = Strings.GetString2(625790);
            this.Size = new System.Drawing.Size(933, 663);
            this.mainPanel.ResumeLayout(false);
            this.headerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePicture)).EndInit();
            this.tablePicture.ResumeLayout(false);
            this.tablePicture.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gradeBottomRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gradeRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gradeBottomLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gradeLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gradeTopLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gradeTopRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.previousNoteButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextNoteButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bigBlindIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hiddenRightArrow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hiddenLeftArrow)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
