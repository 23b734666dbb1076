// Gives the stat provider of the "opening spot" hand menus.
using StatProviding;

namespace ServiceAccess
{
    internal static class StatProviderLocator
    {
        private static readonly IStatProvider provider = new OpeningSpotStatProvider();

        internal static IStatProvider GetStatProvider()
        {
            return provider;
        }
    }
}
