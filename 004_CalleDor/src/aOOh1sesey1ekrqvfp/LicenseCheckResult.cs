// What a licence check found (its values are those LicenseStatusResolver returns).
namespace aOOh1sesey1ekrqvfp
{
    internal enum LicenseCheckResult
    {
        Unlicensed,
        Trial,
        EditionOne,
        EditionTwo
    }
}
