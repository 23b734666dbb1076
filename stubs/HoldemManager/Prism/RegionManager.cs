// Stand-in for the Hold'em Manager 2 host: the Prism 2 region manager (imported by the module; it places no view in a region).
using Microsoft.Practices.Composite.Regions;

namespace Microsoft.Practices.Composite.Presentation.Regions
{
    public class RegionManager : IRegionManager
    {
    }
}
