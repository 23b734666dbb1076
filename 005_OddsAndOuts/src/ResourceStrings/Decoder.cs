namespace ResourceStrings
{
    /// <summary>
    /// Stand-in for the string store that hides 005's texts (not in the repo, not decoded): each
    /// index gives its own placeholder, "#" + N.
    /// </summary>
    static class Decoder
    {
        public static string GetString(int n)
        {
            return "#" + n;
        }
    }
}
