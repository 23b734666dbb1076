/*
 * Runs the registration check on a new helper, ignores any exception it throws, and returns the
 * serial the helper then reports.
 */
using System;
using System.Reflection;

namespace EquityTrainer
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    class Registration
    {
        public static string RS(bool silent, bool showRegWindow)
        {
            RegistrationHelper rh = new RegistrationHelper();
            try
            {
                rh.CheckRegistration(showRegWindow, silent, false);
            }
            catch (Exception) {}
            return rh.GetRegisteredSerial();
        }
    }
}
