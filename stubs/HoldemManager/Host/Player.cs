// Stand-in for the Hold'em Manager 2 host: a player of its database.
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

namespace HoldemManager.Host
{
    public class Player : IPlayer
    {
        public int Player_ID { get; set; }
        public string PlayerName { get; set; }
    }
}
