// Stand-in for the DevComponents DotNetBar suite: the form-wide colour style, kept and ignored.
using System.ComponentModel;

namespace DevComponents.DotNetBar
{
    public class StyleManager : Component
    {
        public StyleManager() { }
        public StyleManager(IContainer container) { container.Add(this); }
        public eStyle ManagerStyle;
        public System.Drawing.Color ManagerColorTint;
    }
}
