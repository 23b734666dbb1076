// Registration status of the suite, read by FrmGeneralRegistration (006) by reflection: text that
// starts with "OK" when registered, otherwise why not.
using System;

namespace PokerDrillBridge
{
    public class PokerDrillBridge
    {
        public string GetRegistrationStatus(bool silent, bool showRegWindow)
        {
            RegistrationHelper helper = new RegistrationHelper();
            try
            {
                return helper.CheckRegistration(silent, showRegWindow) ? "OK " + helper.GetRegisteredSerial() : "Not registered";
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }
    }
}
