// What a licence check found (missing from the first commit; its values are those LicenseStatusResolver returns).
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
