/*
 * Maps a license to a LicenseCheckResult by testing in order: null, then trial, then two
 * serial-number prefixes taken from the string table.
 */
using System;

namespace LicenseStatusMapping
{
    class LicenseStatusResolver : EpKVTl5HRbraWnL5lm.ILicenseStatusResolver
    {
        public aOOh1sesey1ekrqvfp.LicenseCheckResult Resolve(DeployLX.Licensing.v5.SecureLicense license)
        {
            if (license == null) { return aOOh1sesey1ekrqvfp.LicenseCheckResult.Unlicensed; }
            if (license.IsTrial) { return aOOh1sesey1ekrqvfp.LicenseCheckResult.Trial; }
            // A serial number that matches neither prefix falls through to Unlicensed.
            if (license.SerialNumber.StartsWith(StringTable.StringTable.GetString2(6548))) { return aOOh1sesey1ekrqvfp.LicenseCheckResult.EditionOne; }
            if (license.SerialNumber.StartsWith(StringTable.StringTable.GetString2(6558))) { return aOOh1sesey1ekrqvfp.LicenseCheckResult.EditionTwo; }
            return aOOh1sesey1ekrqvfp.LicenseCheckResult.Unlicensed;
        }
    }
}
