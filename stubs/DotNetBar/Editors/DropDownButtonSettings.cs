// Stand-in for the DevComponents DotNetBar suite: the drop-down button of a DateTimeInput, kept and ignored
// (the DateTimePicker always shows its own).
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public class DropDownButtonSettings
    {
        public eShortcut Shortcut;
        public bool Visible;
    }
}
