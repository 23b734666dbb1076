// Stand-in for the Hold'em Manager 2 host: its hand replayer, which the plug-in asks to replay a hand (ILeakBusterCallback); the
// stand-in writes the hand's history to the console.
using System;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.UI.HMApps;

namespace HoldemManager.Host
{
    public class HostReplayer : ILeakBusterCallback
    {
        private readonly IPokerManager manager;

        public HostReplayer(IPokerManager manager)
        {
            this.manager = manager;
        }

        public void ReplayHand2(long gameNumber)
        {
            foreach (IHM2PlayerHand hand in manager.SelectedPlayerHands)
            {
                if (hand.GameNumber == gameNumber)
                    Console.WriteLine(manager.DatabaseContext.getRawHandHistoryFromGameIDAndSiteID(gameNumber.ToString(), hand.PokerSite.ToString()));
            }
        }
    }
}
