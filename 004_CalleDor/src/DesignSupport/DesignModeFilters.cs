/*
 * Answers design-mode and runtime-mode checks from one shared static flag, so the two results are
 * always opposite.
 */
namespace DesignSupport
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    internal class DesignModeFilters
    {
        /// <summary>
        /// Process-wide; the component argument never affects either check.
        /// </summary>
        public static bool DesignModeEnabled;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsDesignMode(IComponent e)
        {
            return DesignModeEnabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsRuntimeMode(IComponent e)
        {
            return !DesignModeEnabled;
        }
    }
}
