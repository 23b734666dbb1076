// Stand-in for the Hold'em Manager 2 host: what the player won or lost against one opponent in a hand.
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

namespace HoldemManager.Host
{
    public class PVPResultInHand : IPVPResultInHand
    {
        public Player Opponent { get; set; }
        public decimal AmountWon { get; set; }
        IPlayer IPVPResultInHand.Opponent { get { return Opponent; } }
    }
}
