// Stand-in for the DevComponents DotNetBar suite: a PanelEx with a title strip (TitlePanel, drawn with
// TitleStyle and TitleText). Collapsing shrinks it to the title; expanding gives back its height. A click
// on the title toggles it when the title has its expand button or ExpandOnTitleClick.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ExpandablePanel : PanelEx
    {
        public readonly PanelEx TitlePanel = new PanelEx { Dock = DockStyle.Top, Height = 26 };
        public eCollapseDirection CollapseDirection = eCollapseDirection.BottomToTop;
        public bool ExpandButtonVisible = true, ExpandOnTitleClick;
        public event ExpandChangeEventHandler ExpandedChanged;
        private bool expanded = true;
        private int expandedHeight;

        public ExpandablePanel()
        {
            Controls.Add(TitlePanel);
            TitlePanel.Click += delegate { if (ExpandOnTitleClick || ExpandButtonVisible) Expanded = !Expanded; };
        }

        public ItemStyle TitleStyle { get { return TitlePanel.Style; } }
        public ItemStyle TitleStyleMouseOver { get { return TitlePanel.StyleMouseOver; } }
        public string TitleText { get { return TitlePanel.Text; } set { TitlePanel.Text = value; } }
        public int TitleHeight { get { return TitlePanel.Height; } set { TitlePanel.Height = value; } }

        // The bounds when expanded; its height is the one expanding gives back.
        public Rectangle ExpandedBounds
        {
            get { return new Rectangle(Location, new Size(Width, expanded ? Height : expandedHeight)); }
            set { expandedHeight = value.Height; }
        }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (value == expanded) return;
                expanded = value;
                if (value) Height = expandedHeight;
                else { expandedHeight = Height; Height = TitleHeight; }
                if (ExpandedChanged != null) ExpandedChanged(this, new ExpandedChangeEventArgs(value));
            }
        }
    }
}
