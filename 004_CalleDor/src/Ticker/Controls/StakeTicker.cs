/*
 * Shows a strip of twelve per-step values for a stake, scrollable sideways, and pages through a
 * sorted list of advice texts one at a time. LoadSteps fills the value panels and the advice list,
 * and then ShowAdvice draws the current text. The arrow images drive both: pressing a side arrow
 * runs timer1, which shifts the score card on each tick until the arrow is released, and the up
 * and down arrows move adviceIndex.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using App.Advices;
using DevComponents.DotNetBar;
using CalleDor._5;
using Localization;

namespace Ticker.Controls
{
    internal partial class StakeTicker : LBUC
    {
        /// <summary>
        /// Step i is shown in valuePanels[i - 1]; the order matches the bottom row of the score
        /// card from left (X 0) to right (X 1801).
        /// </summary>
        private PanelEx[] valuePanels;
        /// <summary>
        /// Set on mouse-down and read on every tick, so one timer serves both arrows.
        /// </summary>
        private bool scrollingLeft;
        private List<string> adviceTexts;
        private int adviceIndex;

        public StakeTicker()
        {
            // Created before InitializeComponent so the list is never null, even before LoadSteps
            // runs.
            adviceTexts = new List<string>();
            InitializeComponent();
            this.DoubleBuffered = true;
            valuePanels = new PanelEx[] { panelEx6, panelEx11H2, panelEx10H2, panelEx9H2, panelEx8H2, panelEx7H2, panelEx6H2, panelEx5H2, panelEx4H2, panelEx3H2, panelEx2H2, panelEx1H2 };
            foreach (PanelEx panel in valuePanels)
            {
                panel.VisibleChanged += new EventHandler(valuePanel_VisibleChanged);
            }
        }

        internal void RefreshHeader()
        {
            lblTitleTop.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(841078)) + StringTable.StringTable.GetString2(841090);
            panelEx3.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(841098));
        }

        /// <summary>
        /// Text that parses as a number, once the string-table fragment is removed, turns the panel
        /// dark green when above zero and dark red otherwise, including zero. Text that does not
        /// parse keeps its current colour.
        /// </summary>
        private void valuePanel_VisibleChanged(object sender, EventArgs e)
        {
            PanelEx panel = sender as PanelEx;
            string text = panel.Text;
            double value = 0d;
            if (double.TryParse(text.Replace(StringTable.StringTable.GetString2(841110), ""), out value))
            {
                panel.Style.ForeColor.Color = value > 0d ? Color.DarkGreen : Color.DarkRed;
                panel.Refresh();
            }
        }

        /// <summary>
        /// A step with no record gets empty text and keeps its old colour. The colour always
        /// follows Weight, even when ShowBB100 shows Price instead.
        /// </summary>
        internal void LoadSteps(bool useFilter, Stake stake)
        {
            for (int i = 1; i <= 12; i++)
            {
                AdviceRecord record = AdviceRecord.FindRecord(i, useFilter, stake);
                valuePanels[i - 1].Text = record == null
                    ? ""
                    : UCHeader.ShowBB100
                        ? (record.Price.ToString().Equals(StringTable.StringTable.GetString2(841130)) ? StringTable.StringTable.GetString2(841140) : record.Price.ToString()) + StringTable.StringTable.GetString2(841146)
                        : record.Weight.ToString(StringTable.StringTable.GetString2(841116));
                if (record != null)
                {
                    valuePanels[i - 1].Style.ForeColor.Color = record.Weight > 0d ? Color.DarkGreen : Color.DarkRed;
                }
            }
            adviceTexts = AdviceRecord.LoadSortedTexts(useFilter, stake);
            // A new list always starts at its first text.
            adviceIndex = 0;
            ShowAdvice();
        }

        private void scroll_Enter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void scroll_Leave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Moves 80 px per call. With a 1976 px card in a 730 px viewport, scrolling right from X 0
        /// takes 16 steps to X -1280, where Right is 696 and the first check stops it. Scrolling
        /// left stops once X reaches 0.
        /// </summary>
        private void ScrollScoreCard(bool toLeft)
        {
            if (!toLeft && scoreCardPanel.Right <= scrollPanel.Width)
            {
                return;
            }
            if (toLeft && scoreCardPanel.Location.X >= 0)
            {
                return;
            }
            scoreCardPanel.Location = new Point(scoreCardPanel.Location.X + (toLeft ? 80 : -80), 0);
        }

        private void leftRightScroll_Down(object sender, MouseEventArgs e)
        {
            scrollingLeft = sender == leftScrollArrow;
            // No Interval is set for timer1, so it ticks at the WinForms default of 100 ms until
            // mouse-up.
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            ScrollScoreCard(scrollingLeft);
        }

        private void leftRightScroll_Up(object sender, MouseEventArgs e)
        {
            timer1.Stop();
        }

        private void questionArrow_Enter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void questionArrow_Leave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void ShowAdvice()
        {
            // An empty list hides the whole advice area rather than showing a blank label.
            if (adviceTexts.Count == 0)
            {
                fpDownArrow.Visible = false;
                fpUpArrow.Visible = false;
                lblQuestions.Text = "";
                scrollQuestions.Refresh();
                scrollQuestions.Hide();
                return;
            }
            scrollQuestions.Show();
            SetAdviceText(adviceTexts[adviceIndex]);
            // The arrows are shown only when a move stays in range, which keeps adviceIndex
            // between 0 and Count - 1.
            fpUpArrow.Visible = adviceIndex > 0;
            fpDownArrow.Visible = adviceTexts.Count > adviceIndex + 1;
        }

        private void SetAdviceText(string text)
        {
            lblQuestions.Text = text;
            // Starts each new text at its top instead of the scroll offset left by the previous
            // one.
            scrollQuestions.VerticalScroll.Value = 0;
            scrollQuestions.Refresh();
        }

        private void fpUpDownArrows_Click(object sender, MouseEventArgs e)
        {
            if (sender == fpDownArrow)
            {
                adviceIndex++;
            }
            else
            {
                adviceIndex--;
            }
            ShowAdvice();
        }
    }
}
