/*
 * Text resources of the coaches module.
 */
namespace NordeVio.CommonModule
{
    internal static class CoachesModuleResources
    {
        /// <summary>Shown when a coach's profile cannot be loaded.</summary>
        internal const string CoachesIsNotFindMessage = "The coach's profile could not be found.";
    }
}
