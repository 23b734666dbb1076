// Stand-in for the Hold'em Manager 2 host: its poker service, which knows the player chosen in the host, that player's hands and the database.
using System.Collections.Concurrent;

namespace HoldemManager.Infrastructure.Interfaces.Services.Poker
{
    public interface IPokerManager
    {
        IPlayer CurrentPlayer { get; }
        BlockingCollection<IHM2PlayerHand> SelectedPlayerHands { get; }
        IDatabase DatabaseContext { get; }
    }
}
