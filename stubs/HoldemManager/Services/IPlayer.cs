// Stand-in for the Hold'em Manager 2 host: a player of its database.
namespace HoldemManager.Infrastructure.Interfaces.Services.Poker
{
    public interface IPlayer
    {
        int Player_ID { get; }
        string PlayerName { get; }
    }
}
