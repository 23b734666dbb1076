namespace EquityTrainer
{
    /// <summary>
    /// The street a drill hand is asked on; its value is also the Action.Street number and the board size index.
    /// </summary>
    enum Street
    {
        Preflop = 0,
        Flop,
        Turn,
        River
    }
}
