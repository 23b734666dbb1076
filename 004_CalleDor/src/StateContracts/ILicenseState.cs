/*
 * Reports whether licensing is enabled and whether it is active, along with the current
 * LicenseCheckResult.
 */
using aOOh1sesey1ekrqvfp;

namespace StateContracts
{
	internal interface ILicenseState
	{
		bool IsEnabled();

		bool IsActive();

		LicenseCheckResult CurrentResult();
	}
}
