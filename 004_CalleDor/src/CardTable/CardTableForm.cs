/*
 * Shows 52 offers as a horizontal strip of paired name and value panels, with a paged text panel
 * of combinations beneath them. RenderDeal drives the work: it binds the panels on first use,
 * fetches one offer per index 1 to 52 for the given mode and stake, and sorts the offers together
 * with their range names. It then fills, sizes and lines up the panels and rebuilds the paged
 * lines. Holding a scroll picture moves the strip through a timer, and the next and previous
 * pictures page through the lines, with historyIndex as the shared cursor. The cardSlots list must
 * be filled by BindCardPanels before any slot is read.
 */
using Localization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Trading.Offers;

using DevComponents.DotNetBar;

namespace CardTable
{
    internal partial class CardTableForm : CalleDor._5.LBUC
    {
        /// <summary>
        /// Element i - 1 holds card i as a pair: index 0 is the name panel and index 1 is the value
        /// panel. The list stays empty until BindCardPanels runs.
        /// </summary>
        private List<PanelEx[]> cardSlots;
        /// <summary>
        /// Set on mouse down from whichever picture was pressed, and read on each timer tick, so a
        /// held button keeps scrolling one way.
        /// </summary>
        private bool scrollingForward;
        private List<string> historyLines;
        private int historyIndex;
        private IContainer components;
        private PanelEx TopPanel;
        private ToolTip HintToolTip;
        private PanelEx TitlePanel;
        private PanelEx SummaryPanel;
        private PictureBox ScrollForwardPicture;
        private PanelEx DealPanel;
        private PanelEx ShufflePanel;
        private PanelEx ResultPanel;
        private PanelEx FooterPanel;
        private PictureBox LogoPicture;
        private Panel CardStrip;
        private Panel CardViewport;
        private PanelEx SlotPanel01;
        private PanelEx SlotPanel02;
        private PanelEx SlotPanel03;
        private PanelEx SlotPanel04;
        private PanelEx SlotPanel05;
        private PanelEx SlotPanel06;
        private PanelEx SlotPanel07;
        private PanelEx SlotPanel08;
        private PanelEx SlotPanel09;
        private PanelEx SlotPanel10;
        private PanelEx SlotPanel11;
        private PanelEx SlotPanel12;
        private PanelEx SlotPanel13;
        private PanelEx SlotPanel14;
        private PanelEx SlotPanel15;
        private PanelEx SlotPanel16;
        private PanelEx SlotPanel17;
        private PanelEx SlotPanel18;
        private PanelEx SlotPanel19;
        private PanelEx SlotPanel20;
        private PanelEx SlotPanel21;
        private PanelEx SlotPanel22;
        private PanelEx SlotPanel23;
        private PanelEx SlotPanel24;
        private PanelEx SlotPanel25;
        private PanelEx SlotPanel26;
        private PanelEx SlotPanel27;
        private PanelEx SlotPanel28;
        private PanelEx SlotPanel29;
        private PanelEx SlotPanel30;
        private PanelEx SlotPanel31;
        private PanelEx SlotPanel32;
        private PanelEx SlotPanel33;
        private PanelEx SlotPanel34;
        private PanelEx SlotPanel35;
        private PanelEx SlotPanel36;
        private PanelEx SlotPanel37;
        private PanelEx SlotPanel38;
        private PanelEx SlotPanel39;
        private PanelEx SlotPanel40;
        private PanelEx SlotPanel41;
        private PanelEx SlotPanel42;
        private PanelEx SlotPanel43;
        private PanelEx SlotPanel44;
        private PanelEx SlotPanel45;
        private PanelEx SlotPanel46;
        private PanelEx SlotPanel47;
        private PanelEx SlotPanel48;
        private PanelEx SlotPanel49;
        private PanelEx SlotPanel50;
        private PanelEx SlotPanel51;
        private PanelEx SlotPanel52;
        private PanelEx SlotPanel53;
        private PanelEx SlotPanel54;
        private PanelEx SlotPanel55;
        private PanelEx SlotPanel56;
        private PanelEx SlotPanel57;
        private PanelEx SlotPanel58;
        private PanelEx SlotPanel59;
        private PanelEx SlotPanel60;
        private PanelEx SlotPanel61;
        private PanelEx SlotPanel62;
        private PanelEx SlotPanel63;
        private PanelEx SlotPanel64;
        private PanelEx SlotPanel65;
        private PanelEx SlotPanel66;
        private PanelEx SlotPanel67;
        private PanelEx SlotPanel68;
        private PanelEx SlotPanel69;
        private PanelEx SlotPanel70;
        private PanelEx SlotPanel71;
        private PanelEx SlotPanel72;
        private PanelEx SlotPanel73;
        private PanelEx SlotPanel74;
        private PanelEx SlotPanel75;
        private PanelEx SlotPanel76;
        private PanelEx SlotPanel77;
        private PanelEx SlotPanel78;
        private PanelEx SlotPanel79;
        private PanelEx SlotPanel80;
        private PanelEx SlotPanel81;
        private PanelEx SlotPanel82;
        private PanelEx SlotPanel83;
        private PanelEx SlotPanel84;
        private PanelEx SlotPanel85;
        private PanelEx SlotPanel86;
        private PanelEx SlotPanel87;
        private PanelEx SlotPanel88;
        private System.Windows.Forms.Timer scrollTimer;
        private PictureBox NextPicture;
        private PictureBox PreviousPicture;
        private PanelEx SlotPanel89;
        private PanelEx SlotPanel90;
        private PanelEx SlotPanel91;
        private PanelEx SlotPanel92;
        private PanelEx SlotPanel93;
        private PanelEx SlotPanel94;
        private PanelEx SlotPanel95;
        private PanelEx SlotPanel96;
        private PanelEx SlotPanel97;
        private PanelEx SlotPanel98;
        private PanelEx SlotPanel99;
        private PanelEx SlotPanel100;
        private PanelEx SlotPanel101;
        private PanelEx SlotPanel102;
        private Panel HistoryPanel;
        private Label HistoryText;
        private Label StatusLabel;
        private Splitter HistorySplitter;
        private Label TitleLabel;

        public CardTableForm()
        {
            // The lists are created before InitializeComponent, so they are never null once
            // construction finishes. DoubleBuffered reduces flicker while the strip is moved and
            // repainted.
            this.cardSlots = new List<PanelEx[]>();
            this.historyLines = new List<string>();
            this.InitializeComponent();
            this.DoubleBuffered = true;
        }

        internal void RefreshCaptions()
        {
            // Only the first string table entry is translated; the second is appended as it
            // stands.
            this.TitleLabel.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(832936)) + StringTable.StringTable.GetString2(832948);
            this.StatusLabel.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(832956));

            this.TitlePanel.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(832968));
        }

        internal void RenderDeal(bool mode, CalleDor._5.Stake stake)
        {
            // Binding only when the list is empty keeps repeated renders from adding a second set
            // of 52 pairs and from subscribing VisibleChanged twice.
            if (this.cardSlots.Count == 0)
            {
                this.BindCardPanels();
            }
            // Indices up to 51 are read from this list, so it must hold at least 52 names, or the
            // List indexer throws ArgumentOutOfRangeException.
            List<string> rangeNames = new List<string>(CalleDor._5.UCStep7.Instance.GetRangeNames());
            List<Offer> offers = new List<Offer>();
            for (int i = 1; i <= 52; i++)
            {
                Offer offer = Offer.FindOffer(i, mode, stake);
                offers.Add(offer);
            }
            // This selection sort places present offers before null ones. Among present offers it
            // sorts ascending by Price, or by Limit when ShowBB100 is set, and only that one key
            // is compared. Names are swapped in step with offers, so each name stays with its own
            // offer. Example with ShowBB100 off and prices [null, 5, -2]: position 0 picks -2, and
            // position 1 picks 5.
            for (int j = 0; j < offers.Count - 1; j++)
            {
                int best = j;
                for (int k = j + 1; k < offers.Count; k++)
                {
                    bool replacesMissing = offers[k] != null && offers[best] == null;
                    if (replacesMissing)
                    {
                        best = k;
                    }
                    else
                    {
                        bool bothPresent = offers[k] != null && offers[best] != null;
                        if (bothPresent)
                        {
                            bool lowerPrice = !CalleDor._5.UCHeader.ShowBB100 && offers[k].Price < offers[best].Price;
                            if (lowerPrice)
                            {
                                best = k;
                            }
                            else
                            {
                                bool lowerLimit = CalleDor._5.UCHeader.ShowBB100 && offers[k].Limit < offers[best].Limit;
                                if (lowerLimit)
                                {
                                    best = k;
                                }
                            }
                        }
                    }
                }
                bool mustSwap = best != j;
                if (mustSwap)
                {
                    Offer swappedOffer = offers[best];
                    offers[best] = offers[j];
                    offers[j] = swappedOffer;
                    string swappedName = rangeNames[best];
                    rangeNames[best] = rangeNames[j];
                    rangeNames[j] = swappedName;
                }
            }
            for (int l = 1; l <= 52; l++)
            {
                PanelEx namePanel = this.cardSlots[l - 1][0];
                PanelEx valuePanel = this.cardSlots[l - 1][1];
                namePanel.Text = rangeNames[l - 1];
                // A null offer leaves the value text empty. Otherwise ShowBB100 gives Limit
                // rounded to one place with a percent sign, for example 12.34 becomes "12.3%".
                // Without it, Price is rounded to two places with thousands separators, for
                // example 1234.567 becomes "1,234.57".
                valuePanel.Text = ((offers[l - 1] != null) ? (CalleDor._5.UCHeader.ShowBB100 ? (Math.Round(offers[l - 1].Limit, 1).ToString() + "%") : Math.Round(offers[l - 1].Price, 2).ToString("#,##0.00")) : "");
                bool hasOffer = offers[l - 1] != null;
                if (hasOffer)
                {
                    // The colour always comes from Price, even when the text shows Limit. For a
                    // null offer the previous colour is left as it was.
                    valuePanel.Style.ForeColor.Color = ((offers[l - 1].Price > 0.0) ? Color.DarkGreen : Color.DarkRed);
                }
                // Both panels take the measured width of the name, so each value sits exactly
                // under its name.
                namePanel.Width = this.MeasureTextWidth(namePanel.Text, namePanel);
                valuePanel.Width = namePanel.Width;
            }
            // Replacing the list and resetting the index together keeps an old index from pointing
            // past the end of the new lines.
            this.historyLines = new List<string>();
            object[][] combinations = Offer.FindCombinations(mode, stake).ToArray();
            for (int m = 0; m < combinations.Length; m++)
            {
                object[] combination = combinations[m];
                // Each line is the third field, a tab, then the translated second field.
                this.historyLines.Add(string.Concat(new object[]
                {
                    combination[2].ToString(),
                    "\t",
                    LocalizationManager.TranslateWithFallback(combination[1].ToString())
                }));
            }
            this.historyIndex = 0;
            this.RefreshHistoryView();
            // This must run after the widths are set. Each pair is moved to the right edge of the
            // previous name panel, keeping its own Y, so the strip reads left to right in sorted
            // order without gaps.
            for (int n = 1; n < this.cardSlots.Count; n++)
            {
                PanelEx previousPanel = this.cardSlots[n - 1][0];
                PanelEx nextPanel = this.cardSlots[n][0];
                PanelEx nextValuePanel = this.cardSlots[n][1];
                nextPanel.Location = new Point(previousPanel.Right, nextPanel.Location.Y);
                nextValuePanel.Location = new Point(previousPanel.Right, nextValuePanel.Location.Y);
            }
        }

        /// <summary>
        /// Returns the rendered width of the text in the panel's font, with a minimum of 200
        /// pixels. For example, a measured 143.6 gives 200 and 251.8 gives 251, because the cast
        /// truncates.
        /// </summary>
        private int MeasureTextWidth(string text, PanelEx panel)
        {
            int minWidth = 200;
            SizeF sizeF;
            using (Graphics graphics = panel.CreateGraphics())
            {
                sizeF = graphics.MeasureString(text, panel.Font);
            }
            bool tooNarrow = sizeF.Width < (float)minWidth;
            int result;
            if (tooNarrow)
            {
                result = minWidth;
            }
            else
            {
                result = (int)sizeF.Width;
            }
            return result;
        }

        /// <summary>
        /// Searches only the direct children of CardStrip and returns the first PanelEx whose name
        /// matches exactly, or null if none does.
        /// </summary>
        private PanelEx FindSlotPanelByName(string name)
        {
            foreach (Control control in this.CardStrip.Controls)
            {
                bool matches = control is PanelEx && control.Name.Equals(name);
                if (matches)
                {
                    return control as PanelEx;
                }
            }
            return null;
        }

        /// <summary>
        /// CardStrip must contain both panels for every index from 1 to 52, because subscribing to
        /// VisibleChanged on a null value panel throws NullReferenceException.
        /// </summary>
        internal void BindCardPanels()
        {
            for (int i = 1; i <= 52; i++)
            {
                PanelEx namePanel = this.FindSlotPanelByName("pnlCard" + i.ToString());
                PanelEx valuePanel = this.FindSlotPanelByName("pnlValues" + i.ToString());
                valuePanel.VisibleChanged += this.OnCardVisibleChanged;
                this.cardSlots.Add(new PanelEx[]
                {
                    namePanel,
                    valuePanel
                });
            }
        }

        /// <summary>
        /// Recolours a value panel from its own text when it is shown. Percent signs and commas are
        /// removed before parsing, so "1,234.57" gives 1234.57 (green) and "-3.5%" gives -3.5
        /// (red). Empty text does not parse, and the colour is then kept.
        /// </summary>
        private void OnCardVisibleChanged(object sender, EventArgs args)
        {
            PanelEx panelEx = sender as PanelEx;
            string text = panelEx.Text;
            double value = 0.0;
            bool parsed = double.TryParse(text.Replace("%", "").Replace(",", ""), out value);
            if (parsed)
            {
                // Zero counts as not positive and gets DarkRed, the same rule RenderDeal applies
                // to Price.
                Color color = (value > 0.0) ? Color.DarkGreen : Color.DarkRed;
                panelEx.Style.ForeColor.Color = color;
                panelEx.Refresh();
            }
        }

        private void OnHoverStart(object sender, EventArgs args)
        {
            base.Cursor = Cursors.Hand;
        }

        private void OnHoverEnd(object sender, EventArgs args)
        {
            base.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Forward moves the strip 80 pixels right and stops once its left edge reaches 0 or more.
        /// Backward moves it 80 pixels left and stops once its right edge is within the viewport
        /// width. The check runs before the move, so an edge can pass its limit by up to 79 pixels:
        /// from X = -40, one forward step gives 40.
        /// </summary>
        private void ScrollStrip(bool forward)
        {
            bool atEnd = !forward && this.CardStrip.Right <= this.CardViewport.Width;
            if (!atEnd)
            {
                bool atStart = forward && this.CardStrip.Location.X >= 0;
                if (!atStart)
                {
                    // Y is set to 0 on every step, so the strip moves only horizontally.
                    this.CardStrip.Location = new Point(this.CardStrip.Location.X + (forward ? 80 : -80), 0);
                }
            }
        }

        private void OnScrollButtonDown(object sender, MouseEventArgs args)
        {
            // Any sender other than ScrollForwardPicture counts as backward.
            this.scrollingForward = (sender == this.ScrollForwardPicture);
            this.scrollTimer.Start();
        }

        private void OnScrollButtonUp(object sender, MouseEventArgs args)
        {
            // Stopping on mouse up ends the repeated steps that began when the button went down.
            this.scrollTimer.Stop();
        }

        private void OnScrollTimerTick(object sender, EventArgs args)
        {
            this.ScrollStrip(this.scrollingForward);
        }

        private void OnNavigateHoverStart(object sender, EventArgs args)
        {
            base.Cursor = Cursors.Hand;
        }

        private void OnNavigateHoverEnd(object sender, EventArgs args)
        {
            base.Cursor = Cursors.Default;
        }

        /// <summary>
        /// When the list is empty, the text is cleared and the panel and both pictures are hidden.
        /// Otherwise the current line is shown. Previous is visible only past the first line and
        /// Next only when another line follows, and these are the only places that limit
        /// historyIndex. For example, with 3 lines and index 2, Previous shows and Next hides.
        /// </summary>
        private void RefreshHistoryView()
        {
            bool isEmpty = this.historyLines.Count == 0;
            if (isEmpty)
            {
                this.NextPicture.Visible = false;
                this.PreviousPicture.Visible = false;
                this.HistoryText.Text = "";
                this.HistoryPanel.Refresh();
                this.HistoryPanel.Hide();
            }
            else
            {
                this.HistoryPanel.Show();
                this.ShowHistoryEntry(this.historyLines[this.historyIndex]);
                this.PreviousPicture.Visible = (this.historyIndex > 0);
                this.NextPicture.Visible = (this.historyLines.Count > this.historyIndex + 1);
            }
        }

        private void ShowHistoryEntry(string entry)
        {
            this.HistoryText.Text = entry;
            // Resetting the scroll position makes each newly shown line start at the top of the
            // panel.
            this.HistoryPanel.VerticalScroll.Value = 0;

            this.HistoryPanel.Refresh();
        }

        private void OnHistoryNavigationClick(object sender, MouseEventArgs args)
        {
            // Any sender other than NextPicture steps backward.
            bool forward = sender == this.NextPicture;
            if (forward)
            {
                this.historyIndex++;
            }
            else
            {
                this.historyIndex--;
            }
            this.RefreshHistoryView();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing the components container also releases the designer-created timer and
            // tooltip before the base form is disposed.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
