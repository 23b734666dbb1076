// Stand-in for the Hold'em Manager 2 host: a report of its report engine, run over a set of hands.
using System.Collections.Generic;
using System.Data;
using HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters;

namespace HoldemManager.Infrastructure.Interfaces.Services.Poker
{
    public interface IReport
    {
        IList<IFilter> Filters { get; }
        void ProcessPlayerHands(IEnumerable<IHM2PlayerHand> hands);
        DataTable Results { get; }
        IReportViewModel ViewModel { get; }
    }
}
