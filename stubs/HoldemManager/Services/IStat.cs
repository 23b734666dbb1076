// Stand-in for the Hold'em Manager 2 host: one stat value of a report row.
namespace HoldemManager.Infrastructure.Interfaces.Services.Poker
{
    public interface IStat
    {
        object Value { get; }
    }
}
