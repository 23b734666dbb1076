// Stand-in for the Hold'em Manager 2 host: the Prism 2 region manager contract (imported by the module; it places no view in a region).
namespace Microsoft.Practices.Composite.Regions
{
    public interface IRegionManager
    {
    }
}
