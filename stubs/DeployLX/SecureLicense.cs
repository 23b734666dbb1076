// Stand-in for DeployLX Licensing v5's SecureLicense (a validated licence). The stand-in
// SecureLicenseManager never grants one, so no instance is ever made outside this assembly.
using System;
using System.Collections.Specialized;

namespace DeployLX.Licensing.v5
{
    public class SecureLicense
    {
        internal SecureLicense() { }

        public string SerialNumber { get; private set; }
        public string LicenseId { get; private set; }
        public bool IsTrial { get; private set; }
        public StringDictionary RegistrationInfo { get; private set; }

        // The registration and trial forms talk to the licence server: with none, no licence comes back.
        public SecureLicense ShowRegistrationForm(object instance, Type type, LicenseValidationRequestInfo info)
        {
            return null;
        }
    }
}
