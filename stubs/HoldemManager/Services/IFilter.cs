// Stand-in for the Hold'em Manager 2 host: a filter of a report.
namespace HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters
{
    public interface IFilter
    {
    }
}
