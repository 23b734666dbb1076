// Stand-in for DeployLX Licensing v5's LicenseValidationRequestInfo: the options a caller hands to
// SecureLicenseManager.Validate. The stand-in refuses whatever they say.
namespace DeployLX.Licensing.v5
{
    public class LicenseValidationRequestInfo
    {
        public bool DontShowForms { get; set; }
        public bool ShouldGetNewSerialNumber { get; set; }
    }
}
