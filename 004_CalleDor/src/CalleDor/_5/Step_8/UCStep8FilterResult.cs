/*
 * Turns one LeakFinding into a collapsible card. The constructor fills the labels from the
 * finding, moves the header controls onto the expandable panel's title area, lays them out top to
 * bottom, and then collapses the panel so only the header shows. Each expand or collapse resizes
 * this control to the panel's height and raises ExpandedChanged so the owner can lay out again.
 * Clicking the name or the expand icon raises FilterClicked with the finding as sender. The video
 * icon appears only when the finding has a non-blank category, and clicking it opens that category
 * through the shell.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using App.PokerSpots;

namespace CalleDor._5.Step_8
{
    public partial class UCStep8FilterResult : LBUC
    {
        private LeakFinding filterData;

        public event EventHandler ExpandedChanged;

        public event EventHandler FilterClicked;

        internal UCStep8FilterResult(LeakFinding filterData)
        {
            this.filterData = filterData;
            InitializeComponent();
            // The panel stays expanded while the layout is measured, and it is collapsed at the
            // end.
            expandPanel.Expanded = true;

            descriptionLabel.Text = LeakFinding.FormatMessages(filterData);
            winLossLabel.Text = filterData.Margin.ToString(StringTable.StringTable.GetString2(815410));
            filterNameLabel.Text = filterData.Label;
            filterNameLabel.TextAlign = ContentAlignment.TopLeft;
            filterNameLabel.Location = new Point(10, 10);

            // The header controls are moved onto the title panel so they stay visible when the
            // panel collapses.
            Control titlePanel = expandPanel.TitlePanel;
            filterNameLabel.Parent = titlePanel;
            winLossLabel.Parent = titlePanel;
            descriptionSplitter.Parent = titlePanel;
            separatorPanel.Parent = titlePanel;
            videoPictureBox.Parent = titlePanel;
            expandPictureBox.Parent = titlePanel;
            detailsLabel.Parent = titlePanel;
            detailsLabel.BringToFront();

            // A null, empty or whitespace-only category leaves the video icon hidden and its Tag
            // unset.
            if (filterData.Category != null && !filterData.Category.Trim().Equals(""))
            {
                videoPictureBox.Show();
                string tip = StringTable.StringTable.GetString2(815424) + filterData.Label + StringTable.StringTable.GetString2(815440);
                toolTip.SetToolTip(videoPictureBox, tip);
                videoPictureBox.Tag = filterData.Category;
                Size maxSize = filterNameLabel.MaximumSize;
                // Narrows the name's wrap width by the icon's width so the name does not run under
                // the icon; with the designer sizes, 144 - 20 = 124.
                filterNameLabel.MaximumSize = new Size(maxSize.Width - videoPictureBox.Width, maxSize.Height);
            }

            filterNameLabel.Location = new Point(3, 5);
            // Leaves a gap below the name equal to its top offset; for example, Top 5 and height
            // 13 put the separator at y 23.
            separatorPanel.Location = new Point(0, filterNameLabel.Bottom + filterNameLabel.Top);
            winLossLabel.Location = new Point(titlePanel.Width - winLossLabel.Width - 5, separatorPanel.Bottom + 7);
            // Centres the expand icon vertically on the win/loss label's line.
            expandPictureBox.Location = new Point(3, winLossLabel.Bottom - winLossLabel.Height / 2 - expandPictureBox.Height / 2);
            detailsLabel.Location = new Point(expandPictureBox.Right - 3, winLossLabel.Top);
            winLossLabel.ForeColor = filterData.Margin < 0d ? Color.DarkRed : Color.DarkGreen;

            expandPanel.TitleHeight = winLossLabel.Bottom + 7;
            // The expanded height is the description plus 20 pixels of padding below the title.
            expandPanel.Height = descriptionLabel.Height + 20 + expandPanel.TitleHeight;
            expandPanel.Expanded = false;
            this.Height = expandPanel.TitleHeight;
        }

        private void expandPanel_ExpandedChanged(object sender, DevComponents.DotNetBar.ExpandedChangeEventArgs e)
        {
            // This also fires on the constructor's own collapse, so the control starts out at
            // title height.
            this.Height = expandPanel.Height;
            EventHandler handler = ExpandedChanged;
            if (handler != null)
            {
                // Handlers receive null EventArgs.
                handler(this, null);
            }
        }

        private void link_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void link_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void filterNameLabel_MouseClick(object sender, MouseEventArgs e)
        {
            EventHandler handler = FilterClicked;
            if (handler != null)
            {
                // The sender is the LeakFinding, not this control.
                handler(filterData, e);
            }
        }

        private void expandPictureBox_Click(object sender, EventArgs e)
        {
            expandPanel.Expanded = !expandPanel.Expanded;
            // Shows the expand image while expanded and the collapse image while collapsed.
            expandPictureBox.Image = expandPanel.Expanded ? Properties.Resources.icon_expand : Properties.Resources.icon_collapse;
            EventHandler handler = FilterClicked;
            if (handler != null)
            {
                handler(filterData, e);
            }
        }

        private void expandPictureBox_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void expandPictureBox_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void videoPictureBox_Click(object sender, EventArgs e)
        {
            // The icon is visible only when Tag was set to the category, so Tag holds a value
            // whenever a click can happen.
            global::CalleDor.Shell.Mainf.OpenLink(videoPictureBox.Tag.ToString());
        }
    }
}
