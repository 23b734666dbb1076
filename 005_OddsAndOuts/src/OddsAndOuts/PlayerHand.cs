namespace OddsAndOuts
{
    /// <summary>
    /// A player's two hole cards (not named Hand: OutsCalculator also imports HoldemHand.Hand).
    /// </summary>
    class PlayerHand
    {
        public Card Card1 = new Card();
        public Card Card2 = new Card();
    }
}
