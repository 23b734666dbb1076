// Stand-in for the Hold'em Manager 2 host: the Prism 2 attribute that names a module for the host's module loader.
using System;

namespace Microsoft.Practices.Composite.Modularity
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ModuleAttribute : Attribute
    {
        public string ModuleName { get; set; }
    }
}
