// Stand-in for the Hold'em Manager 2 host: its hand database, holding the hands of every player it knows.
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

namespace HoldemManager.Host
{
    public class HandDatabase : IDatabase
    {
        private readonly List<HM2PlayerHand> hands;

        public HandDatabase(IEnumerable<HM2PlayerHand> hands)
        {
            this.hands = hands.ToList();
        }

        public string getRawHandHistoryFromGameIDAndSiteID(string gameNumber, string siteId)
        {
            HM2PlayerHand hand = hands.FirstOrDefault(h => h.GameNumber.ToString() == gameNumber && h.PokerSite.ToString() == siteId);
            return hand == null ? null : hand.RawHandHistory;
        }

        public void GetPlayerHands(IPlayer player, StringBuilder log, BlockingCollection<IHM2PlayerHand> playerHands)
        {
            foreach (HM2PlayerHand hand in hands.Where(h => h.PlayerName == player.PlayerName))
                playerHands.Add(hand);
        }
    }
}
