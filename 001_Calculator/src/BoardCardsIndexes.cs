/*
 * Street numbers used to index HandHistory.CommunityCards and PostflopActions (ThirdCard is the river).
 */
namespace Calculator
{
    internal enum BoardCardsIndexes
    {
        HoleCard = 0,
        Flop = 1,
        Turn = 2,
        ThirdCard = 3
    }
}
