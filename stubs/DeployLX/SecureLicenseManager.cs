// Stand-in for DeployLX Licensing v5's SecureLicenseManager (the licensing library and its licence
// server, which can't be had here). It holds no licence store and reaches no server: every validation
// is refused with a LicenseException, whatever the request, key, setting or date.
using System;
using System.ComponentModel;

namespace DeployLX.Licensing.v5
{
    public class SecureLicenseManager : LicenseProvider
    {
        public static SecureLicense Validate(object instance, Type type, LicenseValidationRequestInfo info)
        {
            throw new LicenseException(type, instance, "No valid licence: the licence server is not available.");
        }

        // Nothing is cached, so there is nothing to reset.
        public static void ResetCache() { }

        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            if (allowExceptions)
                throw new LicenseException(type, instance);
            return null;
        }
    }
}
