/*
 * Decides whether the program is registered. It first optionally asks a separate bridge assembly,
 * loaded by reflection, and otherwise validates its own DeployLX SecureLicense. A full
 * registration is recognised by serial prefix. CheckSecurity runs before and after validation and
 * throws a plain Exception when its file or serial test fails.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DeployLX.Licensing.v5;
using System.Reflection;
using System.IO;

namespace PreflopTrainer
{
    [LicenseProvider(typeof(SecureLicenseManager))]
    class RegistrationHelper
    {
        private static bool firstCheck = true;
        private SecureLicense license;

        /// <summary>
        /// Only the InvokeMember call is guarded. A failure there counts as unregistered, but
        /// LoadFrom or CreateInstance failing still throws to the caller.
        /// </summary>
        internal bool EquityTrainerIsRegisteredCombo()
        {
            Assembly assem = Assembly.LoadFrom(@"PokerDrillBridge.dll");

            //create a type
            Type theClass = assem.GetType("PokerDrillBridge.RegistrationHelper");

            //make an instance of it
            object obj = Activator.CreateInstance(theClass);

            //call CheckRegistration
            Type type = theClass;
            string output = null;

            try
            {
                output = type.InvokeMember("CheckRegistration", BindingFlags.InvokeMethod, null, obj, new object[] { true, false }).ToString();
            }
            catch (Exception)
            {
                output = null;
            }

            // The invoked method's result is turned into a string, and only one starting with
            // "True" counts as registered.
            return (output != null && output.StartsWith("True"));
        }

        /// <summary>
        /// Returns "" when no license has been validated yet, because the NullReferenceException is
        /// swallowed. Exceptions from CheckSecurity are not caught.
        /// </summary>
        internal string GetRegisteredSerial()
        {
            CheckSecurity();

            try
            {
                return this.license.SerialNumber;
 
            }
            catch (Exception ex)
            {
            }

            return "";
        }

        internal bool CheckRegistration(bool showRegWindow, bool silent, bool checkOther)
        {
            CheckSecurity();

            // This reads as !checkOther || bridge-not-registered. When checkOther is set and the
            // bridge reports registration, true is returned without validating the local license.
            if ((checkOther && !EquityTrainerIsRegisteredCombo()) || !checkOther)
            {
                LicenseValidationRequestInfo info = new LicenseValidationRequestInfo();
                info.DontShowForms = silent;

                license = SecureLicenseManager.Validate(this, typeof(RegistrationHelper), info);

                // The registration form appears only when requested and the validated serial is
                // null or empty.
                if (showRegWindow && (license.SerialNumber == null || license.SerialNumber.Equals("")))
                    license.ShowRegistrationForm(this, typeof(RegistrationHelper), null);

                CheckSecurity();

                if (showRegWindow)
                    firstCheck = false;

                // Any other serial, including a trial, returns false.
                if (license.SerialNumber != null && (license.SerialNumber.StartsWith("QT-FULL") || license.SerialNumber.StartsWith("EQ-FULL")))
                {
                    return true;
                }
            }
            else
                return true;

            return false;
        }

        internal void CheckSecurity()
        {
            //throw an error if the executable has changed
            FileInfo f = new FileInfo(@"PreflopTrainer.exe");
            string dt = f.LastWriteTime.ToShortDateString();
            // Throws when the executable's size differs from a fixed byte count or when the serial
            // contains a fixed substring.
            if (f.Length != 1111040 || (license != null && license.SerialNumber != null && license.SerialNumber.Contains("MELBMHTSUGJV")))
                throw new Exception();
        }
    }
}
