/*
 * Validates the product license through DeployLX's SecureLicenseManager and counts the program as
 * registered when the serial number begins with the application's startup or base directory path.
 * CheckRegistration can skip validation when another trainer's serial already qualifies.
 * GetRegisteredSerial and CheckRegistration first run CheckSecurity, which throws when a companion
 * DLL has an unexpected size or the serial contains a fixed substring.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DeployLX.Licensing.v5;

namespace EquityTrainer
{
	/// <summary>
	/// This is a helper class to handle a check for valid registration and other security features.
	/// </summary>
	[System.ComponentModel.LicenseProvider(typeof(DeployLX.Licensing.v5.SecureLicenseManager))]
	class RegistrationHelper
	{
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool PreflopTrainerIsRegisteredCombo()
        {
            // A null result, or one not starting with the startup path, counts as not registered.
            string srn = PreflopTrainer.MainNew.RS(true, false);
            return srn != null && srn.StartsWith(Application.StartupPath);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal string GetRegisteredSerial()
        {
            CheckSecurity();

            // license is set only by CheckRegistration, so before that call the null dereference
            // is caught and an empty string is returned.
            try { return license.SerialNumber; }
            catch (Exception) { }

            return "";
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal bool CheckRegistration(bool showRegWindow, bool silent, bool checkOther)
		{
            CheckSecurity();

            // Validation runs unless checkOther is set and the other trainer already qualifies, in
            // which case true is returned at once.
            if ((checkOther && !PreflopTrainerIsRegisteredCombo()) || !checkOther)
            {
                LicenseValidationRequestInfo requestInfo = new LicenseValidationRequestInfo();
                requestInfo.DontShowForms = silent;
                license = SecureLicenseManager.Validate(this, typeof(RegistrationHelper), requestInfo);

                // The registration form opens only when requested and the validated license has no
                // serial.
                if (showRegWindow && (license.SerialNumber == null || license.SerialNumber.Equals("")))
                {
                    license.ShowRegistrationForm(this, typeof(RegistrationHelper), null);
                }

                // Run again because license is now set, so the serial substring test in
                // CheckSecurity now applies.
                CheckSecurity();
                if (showRegWindow)
                    firstCheck = false;

                if (license.SerialNumber != null && (license.SerialNumber.StartsWith(Application.StartupPath) || license.SerialNumber.StartsWith(AppDomain.CurrentDomain.BaseDirectory)))
                    return true;
            }
            else return true;

			return false;
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void CheckSecurity()
        {
            FileInfo DLLFile = new FileInfo(Application.StartupPath + "\\ETDisplayDLL.dll");
            string LastDLLAccessDate = DLLFile.LastWriteTime.ToShortDateString();
            // The DLL length must match the fixed value exactly, and FileInfo.Length throws
            // FileNotFoundException if the DLL is missing.
            if (DLLFile.Length != 1111040 || (license != null && license.SerialNumber != null && license.SerialNumber.Contains("Dru")))
            {
                throw new Exception();
            }
            return;
        }

        static bool firstCheck = true;
        private SecureLicense license;
	}
}
