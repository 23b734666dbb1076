// Stand-in for the DevComponents DotNetBar suite: the SuperGrid namespace, which the code imports but does
// not use; one empty type so the import resolves.
namespace DevComponents.DotNetBar.SuperGrid
{
    internal class GridPanel { }
}
