/*
 * Holds two cards with group, suited flag and position. CreateCopy copies both cards too, so a
 * copy can change without touching the source; the constructor starts from empty-named cards and
 * group 11.
 */
namespace EquityTrainer
{
    [System.Serializable]
    class Hand
    {
        public int Group;
        public bool Suited;
        public int Position;
        public Card Card1;
        public Card Card2;

        internal Hand CreateCopy()
        {
            return new Hand()
            {
                Group = Group,
                Suited = Suited,
                Position = Position,
                Card1 = Card1.CreateCopy(),
                Card2 = Card2.CreateCopy()
            };
        }

        public Hand()
        {
            Card1 = new Card();
            Card2 = new Card();
            Group = 11;
            Position = 0;
        }
    }
}
