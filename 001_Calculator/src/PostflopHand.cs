/*
 * Declares the made-hand categories that board analysis reports, and a holder for six static
 * string-to-int lookup dictionaries.
 */
namespace Calculator
{
    /// <summary>
    /// Values are explicit rather than in strength order; kRoyalFlush is 9, after kNoPair.
    /// </summary>
    public enum postflophand
    {
        kStraightFlush = 0,
        k4ofKind = 1,
        kFullHouse = 2,
        kFlush = 3,
        kStraight = 4,
        k3ofKind = 5,
        k2Pair = 6,
        kPair = 7,
        kNoPair = 8,
        kRoyalFlush = 9,
        kFlushDraw = 10,
        nothing = 11
    }
}

/// <summary>
/// The dictionaries have no initializers, so each stays null until assigned.
/// </summary>
internal class LookupTables
{
    internal static System.Collections.Generic.Dictionary<string, int> StringIntTableOne;
    internal static System.Collections.Generic.Dictionary<string, int> StringIntTableTwo;
    internal static System.Collections.Generic.Dictionary<string, int> StringIntTableThree;
    internal static System.Collections.Generic.Dictionary<string, int> StringIntTableFour;
    internal static System.Collections.Generic.Dictionary<string, int> StringIntTableFive;
    internal static System.Collections.Generic.Dictionary<string, int> StringIntTableSix;
}
