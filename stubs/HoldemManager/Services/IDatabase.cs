// Stand-in for the Hold'em Manager 2 host: its hand database.
using System.Collections.Concurrent;
using System.Text;

namespace HoldemManager.Infrastructure.Interfaces.Services.Poker
{
    public interface IDatabase
    {
        string getRawHandHistoryFromGameIDAndSiteID(string gameNumber, string siteId);
        void GetPlayerHands(IPlayer player, StringBuilder log, BlockingCollection<IHM2PlayerHand> hands);
    }
}
