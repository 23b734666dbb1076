// Stand-in for the obfuscator's string store that the first commit does not hold: each index gives a distinct
// placeholder ("#" + index), never the hidden text.
namespace StringTable
{
    internal static class StringTable
    {
        internal static string GetString2(int index)
        {
            return "#" + index;
        }
    }
}
