// On/off state of the hand-history listener, kept in the settings file.
namespace PokerDrillBridge
{
    public static class APDListener
    {
        public static void SaveListenerOnOff(bool on)
        {
            Settings set = Settings.LoadSettings();
            set.ListenerOff = !on;
            set.SaveSettings();
        }

        public static bool ListenerIsTurnedOff()
        {
            return Settings.LoadSettings().ListenerOff;
        }
    }
}
