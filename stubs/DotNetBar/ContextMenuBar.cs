// Stand-in for the DevComponents DotNetBar suite: a bar of menu items, shown as a WinForms MenuStrip
// drawn with its ColorScheme, placed where the designer puts it (not docked).
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ContextMenuBar : MenuStrip, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public readonly ColorScheme ColorScheme = new ColorScheme();
        public bool AntiAlias, Stretch;
        public eDotNetBarStyle Style;

        public ContextMenuBar()
        {
            Renderer = new ToolStripProfessionalRenderer(ColorScheme);
            Dock = DockStyle.None;
            AutoSize = false;
        }
    }
}
