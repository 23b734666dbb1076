// Licence entry that 006's LicenseChecker loads by reflection: the suite serial, or "" when the
// suite is not registered.
namespace PokerDrillBridge
{
    public class ClrBridge
    {
        public string IsVailedPCI(bool silent, bool showRegWindow)
        {
            RegistrationHelper helper = new RegistrationHelper();
            return helper.CheckRegistration(silent, showRegWindow) ? helper.GetRegisteredSerial() : "";
        }
    }
}
