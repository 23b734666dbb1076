/*
 * Contract that turns a DeployLX SecureLicense into a LicenseCheckResult.
 */
using aOOh1sesey1ekrqvfp;
using DeployLX.Licensing.v5;

namespace EpKVTl5HRbraWnL5lm
{
	internal interface ILicenseStatusResolver
	{
		LicenseCheckResult Resolve(SecureLicense license);
	}
}
