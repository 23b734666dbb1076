// Stand-in for the Hold'em Manager 2 host: its report service. The host's report engine and its report definitions are not
// in the repo (the plug-in names them by hidden strings), so a report runs no definition and gives no rows.
using System.Collections.Generic;
using System.Data;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters;

namespace HoldemManager.Host
{
    public class ReportManager : IReportManager
    {
        public IReport LoadReportFromString(string reportDefinition)
        {
            return new Report();
        }

        private class Report : IReport, IReportViewModel
        {
            public IList<IFilter> Filters { get; } = new List<IFilter>();
            public DataTable Results { get; } = new DataTable();
            public IReportViewModel ViewModel { get { return this; } }
            public List<System.Tuple<string, IReportRow>> ReportRows { get; } = new List<System.Tuple<string, IReportRow>>();

            public void ProcessPlayerHands(IEnumerable<IHM2PlayerHand> hands)
            {
            }
        }
    }
}
