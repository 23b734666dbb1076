/*
 * Shows a set of leak findings, grouped by street, as a strip of columns that scrolls sideways,
 * with a pane underneath that steps through each finding's text one at a time. LoadGroups loads
 * the groups, and ShowStreet rebuilds the strip and the description list for the current _street,
 * which the street arrows move between 0 and 3. The columns sit inside _panels, which is wider
 * than _panelClipper. While a scroll arrow is held down, a timer slides _panels 80 pixels per
 * tick. _descriptions and _descriptionIndex are shared by ShowStreet, ClearItems and
 * UpdateDescription.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CalleDor._5;
using App.PokerSpots;
using FilterExport;
using Localization;


namespace ResultsViewer
{
    internal partial class PagedResultsPanel : LBUC
    {

        /// <summary>
        /// _lCalculations holds one list of findings per street and is indexed by _street.
        /// _scrollBack records which scroll arrow is held, so every timer tick moves in that
        /// direction.
        /// </summary>
        List<List<LeakFinding>> _lCalculations; int _street; bool _scrollBack;


        List<string> _descriptions; int _descriptionIndex;  //_descriptions - descriptions of the leaks of the shown street


        public PagedResultsPanel()
        {
            _descriptions = new List<string>();
            InitializeComponent();

            // UpdateStreetArrows must run after InitializeComponent because it sets the arrow
            // picture boxes. With _street still 0, it hides the left arrow.
            DoubleBuffered = true; UpdateStreetArrows();
        }


        internal void UpdateHeaderText()
        {
            _lblStreet.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(829260)) + StringTable.StringTable.GetString2(829272);
            _title2.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(829280));
            ucActionRange.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(829292));

        }


        protected override void Dispose(bool b)
        {
            if (b && components != null) components.Dispose();
            base.Dispose(b);
        }



        /// <summary>
        /// Builds one column at x = i: a name panel 51 high at y -1 and a value panel 40 high at y
        /// 49, so the two overlap by one pixel. Then i moves to the value panel's right edge minus
        /// one, so the next column shares a border. For example, a label 100 wide gives a panel 102
        /// wide, so i becomes 101 and _panels becomes 102 wide.
        /// </summary>
        internal void AddItemColumn(LeakFinding e, ref int i)
        {
            PanelEx p = CreateStyledPanel();

            Label l = new Label();
            l.AutoSize = false;
            l.Font = new Font(Font, FontStyle.Bold);
            l.Text = e.Label;

            p.Controls.Add(l);
            p.Size = new Size(l.Width + 2, 51);
            l.Location = new Point(2, p.Height / 2 - l.Height / 2);
            p.Style.ForeColor.Color = Color.Black;
            p.Location = new Point(i, -1);
            _panels.Controls.Add(p);
            
            PanelEx p2 = CreateStyledPanel();
            // Shows the big-blind figure rounded to two places when UCHeader.ShowBB100 is set, and
            // Margin as currency otherwise. The chosen value colours the text: dark red when
            // negative, dark green when zero or above.
            p2.Text = UCHeader.ShowBB100 ? Math.Round(e.AverageBigBlindsWon, 2).ToString() : e.Margin.ToString("C2");
            p2.Style.ForeColor.Color = (UCHeader.ShowBB100 ?  e.AverageBigBlindsWon : e.Margin) < 0 ? Color.DarkRed : Color.DarkGreen;
            p2.Size = new Size(p.Width, 40);
            p2.Location = new Point(i, 49);
            _panels.Controls.Add(p2);
            i = p2.Right - 1;

            _panels.Width = i + 1;
        }

        internal void ClearItems()
        {

            // Removes the child at index 0 each time and disposes it, until no children are left.
            while (_panels.Controls.Count > 0)
            {
                Control wf = _panels.Controls[0];
                _panels.Controls.RemoveAt(0);
                wf.Dispose();
            }

            // Resets the scroll position to the start, and empties the descriptions so
            // UpdateDescription hides the pane.
            _panels.Location = new Point(0, 0);
            
            _descriptions = new List<string>();
            UpdateDescription();
            UpdateStreetArrows();
        }


        internal PanelEx CreateStyledPanel()
        {
            return new PanelEx()
            {
                Style =
                {
                        BackColor1 = { Color = Color.White },
                        BackColor2 = { Color = Color.Silver },
                        Border = eBorderType.SingleLine,
                        BorderColor = { Color = Color.Black },
                        Alignment = StringAlignment.Center,
                        Font = new Font(Font, FontStyle.Bold)
                }
            };
        }


        internal void LoadGroups(bool g, Stake s)
        {
            // Replaces all groups and returns to street 0 before rebuilding.
            _lCalculations = ReportExporter.LoadFilterGroups( g, s, false);
            _street = 0; //show the first street
            ShowStreet();
        }


        private void ShowStreet()
        {
            ClearItems();
            // Street 0, 1 and 2 each pick their own caption, and any other value falls to the last
            // one.
            _lblLabel.Text = _street == 0 ? StringTable.StringTable.GetString2(829356) : _street == 1 ? StringTable.StringTable.GetString2(829344) : _street == 2 ? StringTable.StringTable.GetString2(829332) : StringTable.StringTable.GetString2(829318);
            // With no groups loaded, the strip is left empty after ClearItems.
            if (_lCalculations == null) return;
            int i = 0;

            _descriptions = new List<string>();
            // Columns and descriptions are added in the same order, so description n belongs to
            // column n.
            foreach (LeakFinding e in _lCalculations[_street])
            {
                AddItemColumn(e, ref i); _descriptions.Add( e.Label + StringTable.StringTable.GetString2(829374) + LeakFinding.FormatMessages(e));
            }

            _descriptionIndex = 0;
            UpdateDescription();
            UpdateStreetArrows();
        }


        void Arrow_MouseEnter(object value, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        void Arrow_MouseLeave(object value, EventArgs e)
        {
            Cursor = Cursors.Default;
        }


        private void ScrollItems(bool b)
        {
            // Scrolling forward stops once the right edge of _panels already fits within the
            // clipper. Scrolling back stops once its left edge has reached 0.
            if (!b && _panels.Right <= _panelClipper.Width) return;
            if (b) { if (_panels.Location.X >= 0) return; }


            _panels.Location = new Point(_panels.Location.X + (b ? 80 : -80), 0);
        }


        private void ScrollButton_MouseDown(object value, MouseEventArgs e)
        {
            // Any sender other than the left arrow scrolls forward. The timer keeps ticking until
            // the mouse is released.
            _scrollBack = value == _pbxScrollLeft;
            _scrollTimer.Start();
        }
 

        private void ScrollButton_MouseUp(object value, MouseEventArgs e)
        {
            _scrollTimer.Stop();
        }


        private void ScrollTimer_Tick(object value, EventArgs e)
        {
            ScrollItems(_scrollBack);
        }



        void DescriptionArrow_MouseEnter(object value, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }


        void DescriptionArrow_MouseLeave(object value, EventArgs e)
        {
            Cursor = Cursors.Default;
        }



        private void UpdateDescription()
        {
            // With no descriptions, both arrows and the pane are hidden and the text is cleared.
            if (_descriptions.Count == 0)
            {
                _pbxArrowUp.Visible = false;
                _pbxArrowDown.Visible = false;
                _ucDescriptor.Text = ""; panel6.Refresh();
                panel6.Hide();
                return;
            }

            panel6.Show();
            ShowDescription(_descriptions[_descriptionIndex]);
            // _pbxArrowDown shows when there is an earlier entry, and _pbxArrowUp when there is a
            // later one. For example, with 3 entries, index 0 shows only _pbxArrowUp and index 2
            // shows only _pbxArrowDown.
            _pbxArrowDown.Visible = _descriptionIndex > 0;
            _pbxArrowUp.Visible = _descriptions.Count > _descriptionIndex + 1;
        }

        private void ShowDescription(string s)
        {
            _ucDescriptor.Text = s;
            // Puts the pane back at the top so a long new text starts from its beginning.
            panel6.VerticalScroll.Value = 0;
            panel6.Refresh();
        }


        private void DescriptionArrow_MouseClick(object value, MouseEventArgs e)
        {
            // Only the visible arrows can be clicked, and UpdateDescription hides any arrow that
            // would step past either end.
            if (value == _pbxArrowUp) _descriptionIndex++;
            else _descriptionIndex--;
            UpdateDescription();
        }



        private void StreetArrow_Click(object value, EventArgs e)
        {

            // The left arrow lowers _street and the right arrow raises it. UpdateStreetArrows
            // hides the left arrow at 0 and the right arrow at 3, which keeps clicks within that
            // range.
            _street = value == _pbxArrowLeft ? _street - 1 : _street + 1;
            ShowStreet();
        }

        private void UpdateStreetArrows()
        {
            _pbxArrowLeft.Visible = _street > 0;
            _pbxArrowRight.Visible = _street < 3;
        }

    }
}
