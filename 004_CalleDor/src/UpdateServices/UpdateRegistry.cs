// Tells whether a newer version is to be offered. The version service it would ask
// is the maker's, which can't be reached from here: it answers that there is no newer version.
namespace UpdateServices
{
    internal static class UpdateRegistry
    {
        internal static bool ShouldShowReminder(string versionServiceAddress, bool remindOnly)
        {
            return false;
        }
    }
}
