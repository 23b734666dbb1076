namespace NordeVio.Shared.Enums
{
    /// <summary>
    /// The tracker programs whose databases hands are read from: PokerTracker 3, Hold'em Manager 1 and 2.
    /// </summary>
    public enum PokerSystemTypes
    {
        Pt3,
        Hm,
        Hm2
    }
}
