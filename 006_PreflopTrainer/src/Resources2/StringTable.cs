/*
 * Stand-in for the hidden string table that the code reads by number (the obfuscator's store,
 * which is not in the repo). Each index gives a distinct placeholder, "#" + index; the texts are
 * not known and are not guessed.
 */
namespace Resources2
{
    static class StringTable
    {
        internal static string GetString(int index) { return "#" + index; }
        internal static string Get(int index) { return "#" + index; }
        internal static string KB3vBS8y2b(int index) { return "#" + index; }
    }
}
