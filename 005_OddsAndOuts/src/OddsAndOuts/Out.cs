namespace OddsAndOuts
{
    /// <summary>
    /// One out of the hero's hand: a single next card ("Ah", OutValue 1) or a pair of cards that
    /// must come as turn and river ("7h8c", OutValue = that pair's chance in percent).
    /// </summary>
    public class Out
    {
        public string CardName;
        public double OutValue;
    }
}
