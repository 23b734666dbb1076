// Stand-in for the DevComponents DotNetBar suite: the handler of ExpandablePanel.ExpandedChanged.
namespace DevComponents.DotNetBar
{
    public delegate void ExpandChangeEventHandler(object sender, ExpandedChangeEventArgs e);
}
