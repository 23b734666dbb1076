// Stand-in for the Hold'em Manager 2 host: the rows of a report that has been run.
using System;
using System.Collections.Generic;

namespace HoldemManager.Infrastructure.Interfaces.Services.Poker
{
    public interface IReportViewModel
    {
        List<Tuple<string, IReportRow>> ReportRows { get; }
    }
}
