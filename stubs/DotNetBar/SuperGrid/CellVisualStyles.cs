// Stand-in for the DevComponents DotNetBar suite: the SuperGrid.Style namespace, which the code imports but
// does not use; one empty type so the import resolves.
namespace DevComponents.DotNetBar.SuperGrid.Style
{
    internal class CellVisualStyles { }
}
