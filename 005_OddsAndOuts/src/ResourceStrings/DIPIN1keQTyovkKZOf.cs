namespace ResourceStrings
{
    /// <summary>
    /// Stand-in for the second accessor of the same hidden string store: "#" + N per index.
    /// </summary>
    static class DIPIN1keQTyovkKZOf
    {
        public static string G2IAaOtjk4(int n)
        {
            return Decoder.GetString(n);
        }
    }
}
