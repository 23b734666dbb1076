// The plug-in's named strings, kept in Resources.resx.
namespace CalleDor._5.Properties
{
    internal static class Strings
    {
        internal static string IDS_PREMIUM_PREMIUM_POTENTIALL_LEAK_AMOUNT
        {
            get { return Resources.ResourceManager.GetString("IDS_PREMIUM_PREMIUM_POTENTIALL_LEAK_AMOUNT"); }
        }
    }
}
