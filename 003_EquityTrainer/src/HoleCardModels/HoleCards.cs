/*
 * Holds one seat's two hole cards with a seat number, active flag and index. Clone makes new
 * PlayingCard objects, so changing the copy's cards leaves the original's cards unchanged.
 */
using System;

namespace HoleCardModels
{
    class HoleCards
    {
        public int Seat;
        public bool IsActive;
        public int Index;
        public PlayingCard FirstCard;
        public PlayingCard SecondCard;

        internal HoleCards Clone()
        {
            HoleCards copy = new HoleCards();
            copy.Seat = Seat;
            copy.IsActive = IsActive;
            copy.Index = Index;
            // This needs both cards to be non-null. The constructor sets them, but the fields are
            // public and can be reassigned.
            copy.FirstCard = FirstCard.Clone();
            copy.SecondCard = SecondCard.Clone();
            return copy;
        }

        public HoleCards()
        {
            FirstCard = new PlayingCard();
            SecondCard = new PlayingCard();
            Seat = 11;
            Index = 0;
        }
    }
}
