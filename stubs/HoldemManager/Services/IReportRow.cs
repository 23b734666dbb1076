// Stand-in for the Hold'em Manager 2 host: one row of a report: its stat columns.
using System.Collections.Generic;

namespace HoldemManager.Infrastructure.Interfaces.Services.Poker
{
    public interface IReportRow
    {
        List<IStat> RowColumns { get; }
    }
}
