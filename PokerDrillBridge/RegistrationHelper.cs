// Suite licence check of PokerDrillBridge: validates through DeployLX (stubs/DeployLX, which always
// refuses). 006 calls CheckRegistration by reflection; "True" means the suite licence holds.
using System.ComponentModel;
using DeployLX.Licensing.v5;

namespace PokerDrillBridge
{
    [LicenseProvider(typeof(SecureLicenseManager))]
    public class RegistrationHelper
    {
        private SecureLicense license;

        public bool CheckRegistration(bool silent, bool showRegWindow)
        {
            LicenseValidationRequestInfo info = new LicenseValidationRequestInfo();
            info.DontShowForms = silent;
            license = SecureLicenseManager.Validate(this, typeof(RegistrationHelper), info);

            if (showRegWindow && string.IsNullOrEmpty(license.SerialNumber))
                license = license.ShowRegistrationForm(this, typeof(RegistrationHelper), info) ?? license;

            return !string.IsNullOrEmpty(license.SerialNumber);
        }

        public string GetRegisteredSerial()
        {
            return license == null || license.SerialNumber == null ? "" : license.SerialNumber;
        }
    }
}
