// Stand-in for the Hold'em Manager 2 host: the Prism 2 module contract the host ships and loads plug-ins through.
namespace Microsoft.Practices.Composite.Modularity
{
    public interface IModule
    {
        void Initialize();
    }
}
