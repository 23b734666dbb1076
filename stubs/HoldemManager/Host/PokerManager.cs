// Stand-in for the Hold'em Manager 2 host: its poker service: the player chosen in the host, that player's hands and the database.
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

namespace HoldemManager.Host
{
    public class PokerManager : IPokerManager
    {
        public PokerManager(Player currentPlayer, IEnumerable<HM2PlayerHand> allHands)
        {
            CurrentPlayer = currentPlayer;
            DatabaseContext = new HandDatabase(allHands);
            SelectedPlayerHands = new BlockingCollection<IHM2PlayerHand>();
            DatabaseContext.GetPlayerHands(currentPlayer, null, SelectedPlayerHands);
        }

        public IPlayer CurrentPlayer { get; private set; }
        public BlockingCollection<IHM2PlayerHand> SelectedPlayerHands { get; private set; }
        public IDatabase DatabaseContext { get; private set; }
    }
}
