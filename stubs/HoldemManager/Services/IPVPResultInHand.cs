// Stand-in for the Hold'em Manager 2 host: the result of one opponent against the player in a hand.
namespace HoldemManager.Infrastructure.Interfaces.Services.Poker
{
    public interface IPVPResultInHand
    {
        IPlayer Opponent { get; }
        decimal AmountWon { get; }
    }
}
