// Stand-in for the DevComponents DotNetBar suite: a menu item (a WinForms ToolStripMenuItem) whose
// SubItems are its drop-down items, drawn on the bar's menu background; Visible is the item's own setting.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class BaseItem : ToolStripMenuItem
    {
        public ToolStripItemCollection SubItems { get { return DropDownItems; } }

        public new bool Visible
        {
            get { return Available; }
            set { Available = value; }
        }

        protected override void OnDropDownShow(System.EventArgs e)
        {
            ToolStrip bar = Owner;
            while (bar is ToolStripDropDown && ((ToolStripDropDown)bar).OwnerItem != null) bar = ((ToolStripDropDown)bar).OwnerItem.Owner;
            if (bar is ContextMenuBar && !((ContextMenuBar)bar).ColorScheme.MenuBackground.IsEmpty)
                DropDown.BackColor = ((ContextMenuBar)bar).ColorScheme.MenuBackground;
            base.OnDropDownShow(e);
        }
    }
}
