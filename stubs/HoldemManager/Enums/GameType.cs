// Stand-in for the Hold'em Manager 2 host: the game of a hand.
namespace HoldemManager.Infrastructure.Filters
{
    public enum GameType
    {
        HoldemNoLimit, Hold81Hidden, Holdem811, Hold6Hidden, HoldemStud
    }
}
