// Stand-in for the Hold'em Manager 2 host: the made hand on a street (the plug-in also reads it as a number).
namespace HoldemManager.Infrastructure.Enums.Services.Poker
{
    public enum MadeHandType
    {
        None, Set
    }
}
