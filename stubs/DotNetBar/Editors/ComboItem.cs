// Stand-in for the DevComponents DotNetBar suite: an item of a ComboBoxEx, shown by its Text.
namespace DevComponents.Editors
{
    public class ComboItem
    {
        public string Text { get; set; }

        public override string ToString() { return Text; }
    }
}
