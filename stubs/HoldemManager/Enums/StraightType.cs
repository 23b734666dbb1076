// Stand-in for the Hold'em Manager 2 host: the kind of straight a hand holds.
namespace HoldemManager.Infrastructure.Enums.Services.Poker
{
    public enum StraightType
    {
        None, Straight
    }
}
