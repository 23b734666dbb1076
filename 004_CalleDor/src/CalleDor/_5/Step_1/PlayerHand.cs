// A row of the hands grid (UCHandsGrid): one of the player's hands as the host hands it over (missing from the first
// commit), with a member per column the grid binds. Card pictures are the project's blank cards (HandResult); the site, game,
// table size and recommendation pictures are missing art, a blank placeholder. The skill, rating, pot and exit columns have
// no source in the host's hand and stay empty.
using System.Drawing;
using System.Linq;
using Categories;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

namespace CalleDor._5.Step_1
{
    internal class PlayerHand
    {
        private static readonly Image Blank = new Bitmap(1, 1);
        private Image holeCards; // drawn once: the grid reads a cell's value at each paint

        internal PlayerHand(IHM2PlayerHand hand)
        {
            HM2PlayerHand = hand;
        }

        internal IHM2PlayerHand HM2PlayerHand { get; private set; }
        public long GameNumber { get { return HM2PlayerHand.GameNumber; } }
        public long Id { get { return HM2PlayerHand.GameNumber; } }
        public Image PokerSite { get { return Blank; } }
        public Image GameType { get { return Blank; } }
        public Image TableSize { get { return Blank; } }
        public string Relative { get { return HandResult.GetSeatPosition(HM2PlayerHand).ToString(); } }
        public Image HoleCards { get { return holeCards ?? (holeCards = HandResult.GetLargeImage(HM2PlayerHand.HoleCardsAsIntArray.Select(c => c.ToString()).ToArray())); } }
        public string HandRange { get { return HM2PlayerHand.HoleCards; } }
        public StreetType Street { get { return HM2PlayerHand.MaxStreetSeen; } }
        public Image Recommendation { get { return Blank; } }
        public decimal NetAmountWon { get { return HM2PlayerHand.NetAmountWon; } }

        internal static decimal GetNetAmountWonBBs(IHM2PlayerHand hand)
        {
            return hand.NetAmountWon / hand.HandBigBlindSize;
        }
    }
}
