// Stand-in for the Hold'em Manager 2 host: the Prism 2 attribute naming a module that must be loaded first.
using System;

namespace Microsoft.Practices.Composite.Modularity
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class ModuleDependencyAttribute : Attribute
    {
        public ModuleDependencyAttribute(string moduleName)
        {
            ModuleName = moduleName;
        }

        public string ModuleName { get; private set; }
    }
}
