// Stand-in for the Hold'em Manager 2 host: the street of a hand (several names for "none" are in use).
namespace HoldemManager.Infrastructure.Enums.Services.Poker
{
    public enum StreetType
    {
        Unknown, NONE = Unknown, none = Unknown, Preflop, Flop, Turn, River, Showdown
    }
}
