/*
 * Decides whether the program is licensed, through an external bridge module or DeployLX
 * validation, with an integrity check that throws on mismatch. ValidateLicense stores the DeployLX
 * licence in a field that GetSerialNumber and CheckIntegrity later read.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using DeployLX.Licensing.v5;
using System.IO;

namespace Licensing
{
    [LicenseProvider(typeof(SecureLicenseManager))]
    class LicenseChecker
    {
        static bool DontShowForm = true;
        SecureLicense License;

        internal bool VerifyExternalModule()
        {
            Assembly bridgeAssembly = Assembly.LoadFrom("PokerDrillBridge.dll");
            Type bridgeType = bridgeAssembly.GetType("PokerDrillBridge.ClrBridge");
            object bridge = Activator.CreateInstance(bridgeType, null);
            string result = null;
            try
            {
                // An exception from the call leaves result null and the check false, but loading
                // the assembly and creating the instance sit outside the try, so their failures
                // propagate.
                result = bridgeType.InvokeMember("IsVailedPCI", BindingFlags.InvokeMethod, null, bridge, new object[] { true, false }).ToString();
            }
            catch
            { result = null; }

            return result != null && result.StartsWith("6");
        }

        internal string GetSerialNumber()
        {
            CheckIntegrity();
            try
            {
                return License.SerialNumber;
            }
            catch { }
            return string.Empty;
        }

        internal bool ValidateLicense(bool ShouldGetNewSerialNumber, bool DontShowForms, bool UsePCI)
        {

            CheckIntegrity();
            // With UsePCI false this branch always runs; with UsePCI true it runs only if the
            // bridge check fails, otherwise the else returns true without DeployLX.
            if (UsePCI && !VerifyExternalModule() || !UsePCI)
            {
                LicenseValidationRequestInfo Request = new LicenseValidationRequestInfo();
                Request.DontShowForms = DontShowForms;
                Request.ShouldGetNewSerialNumber = ShouldGetNewSerialNumber;

                License = SecureLicenseManager.Validate(this, typeof(LicenseChecker), Request);

                if (ShouldGetNewSerialNumber && string.IsNullOrEmpty(License.SerialNumber))
                    License.ShowRegistrationForm(this, typeof(LicenseChecker), null);

                CheckIntegrity();
                if (ShouldGetNewSerialNumber)
                    DontShowForm = false;

                if (License.SerialNumber != null && (License.SerialNumber.StartsWith("DL-")||License.SerialNumber.StartsWith("6")))
                    return true;

            }
            else
                return true;
            return false;
        }

        internal void CheckIntegrity()
        {
            FileInfo f = new FileInfo("PreflopTrainer.exe");
            // Compares the executable in the working directory with a fixed byte length and
            // rejects a listed serial; a missing file makes Length throw as well.
            if (f.Length != 1111040 || License != null && License.SerialNumber != null && License.SerialNumber.Contains("BLOCKED_SERIAL_PLACEHOLDER"))
                throw new Exception();
        }

    }
}
