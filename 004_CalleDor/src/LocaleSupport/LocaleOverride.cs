// Switches the thread to the invariant culture while numbers are parsed and formatted, and back to the user's
// culture after.
using System.Globalization;
using System.Threading;

namespace LocaleSupport
{
    internal static class LocaleOverride
    {
        private static CultureInfo originalCulture = Thread.CurrentThread.CurrentCulture;

        internal static void CaptureOriginalLocale()
        {
            originalCulture = Thread.CurrentThread.CurrentCulture;
        }

        internal static void ApplyInvariantLocale()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        internal static void RestoreOriginalLocale()
        {
            Thread.CurrentThread.CurrentCulture = originalCulture;
        }

        internal static CultureInfo GetInvariantCulture()
        {
            return CultureInfo.InvariantCulture;
        }
    }
}
