// Stand-in for the Hold'em Manager 2 host: the flush draw a hand holds on a street.
namespace HoldemManager.Infrastructure.Enums.Services.Poker
{
    public enum FlushDrawType
    {
        NoneOfTheSuit, TwoOfTheSuit, ThreeOfTheSuit, FourFlushCardDraw, FourFour, FourFourFive, Nut
    }
}
