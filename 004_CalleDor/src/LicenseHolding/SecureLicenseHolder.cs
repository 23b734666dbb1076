/*
 * Process-wide holder that validates the license once through SecureLicenseManager and hands back
 * the cached result. GetInstance creates the single instance with double-checked locking, and
 * GetLicense runs validation only while no license is cached.
 */
using System.ComponentModel;
namespace LicenseHolding
{
    [LicenseProvider(typeof(DeployLX.Licensing.v5.SecureLicenseManager))]
    sealed class SecureLicenseHolder
    {
        #region Singleton Code

        /// <summary>
        /// Marked volatile so a thread reading outside the lock sees a fully constructed instance.
        /// </summary>
        static volatile SecureLicenseHolder _instance;
        static object _syncRoot = new object();

        SecureLicenseHolder() { }

        public static SecureLicenseHolder GetInstance()
        {
            if (_instance == null)
            {
                lock (_syncRoot)
                {
                    if (_instance == null)
                        _instance = new SecureLicenseHolder();
                }
            }
            return _instance;
        }
        DeployLX.Licensing.v5.SecureLicense _license = null;
        /// <summary>
        /// A null result is not kept as a cached value, so the next call validates again.
        /// </summary>
        public DeployLX.Licensing.v5.SecureLicense GetLicense()
        {
            if (_license != null)
            {
                return _license;
            }

            _license = validate();
            return _license;
        }

     


        private DeployLX.Licensing.v5.SecureLicense validate()
        {
            var requestInfo = GetLicenseValidationRequestInfo();

            _license = DeployLX.Licensing.v5.SecureLicenseManager.Validate(this, typeof(SecureLicenseHolder), requestInfo);

            return _license;
        }

    

        #endregion Singleton Code

        /// <summary>
        /// Default request options; unlike LicenseGate, forms are not suppressed here.
        /// </summary>
        private DeployLX.Licensing.v5.LicenseValidationRequestInfo GetLicenseValidationRequestInfo()
        {
            var requestInfo = new DeployLX.Licensing.v5.LicenseValidationRequestInfo();
          
            return requestInfo;
        }
    }
}
