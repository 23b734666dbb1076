// The registry of the plug-in's modules that are active in this session.
using System.Collections.Generic;

namespace ModuleHost
{
    internal class ModuleRegistry
    {
        private static readonly ModuleRegistry defaultRegistry = new ModuleRegistry();
        private readonly HashSet<string> activeModules = new HashSet<string>();

        internal static ModuleRegistry GetDefault()
        {
            return defaultRegistry;
        }

        internal void Activate(string moduleKey)
        {
            activeModules.Add(moduleKey);
        }
    }
}
