// Stand-in for the Hold'em Manager 2 host: its report service, which loads a report definition by name.
namespace HoldemManager.Infrastructure.Interfaces.Services.Poker
{
    public interface IReportManager
    {
        IReport LoadReportFromString(string reportDefinition);
    }
}
