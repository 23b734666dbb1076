// A row of the hands grid (UCHandsGrid): one of the player's hands as the host hands it over (missing from the first
// commit; the grid's other columns have no source in the host's hand).
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

namespace CalleDor._5.Step_1
{
    internal class PlayerHand
    {
        internal PlayerHand(IHM2PlayerHand hand)
        {
            HM2PlayerHand = hand;
        }

        internal IHM2PlayerHand HM2PlayerHand { get; private set; }
        public long GameNumber { get { return HM2PlayerHand.GameNumber; } }
        public int PokerSite { get { return HM2PlayerHand.PokerSite; } }
        public string GameType { get { return HM2PlayerHand.GameTypeDescription; } }
        public int TableSize { get { return HM2PlayerHand.NumberOfPlayers; } }
        public string HoleCards { get { return HM2PlayerHand.HoleCards; } }
        public decimal NetAmountWon { get { return HM2PlayerHand.NetAmountWon; } }

        internal static decimal GetNetAmountWonBBs(IHM2PlayerHand hand)
        {
            return hand.NetAmountWon / hand.HandBigBlindSize;
        }
    }
}
