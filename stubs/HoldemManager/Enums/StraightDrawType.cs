// Stand-in for the Hold'em Manager 2 host: the straight draw a hand holds on a street.
namespace HoldemManager.Infrastructure.Enums.Services.Poker
{
    public enum StraightDrawType
    {
        DesignatorNone, OESD
    }
}
