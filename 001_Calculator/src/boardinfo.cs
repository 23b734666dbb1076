/*
 * What Talvotor finds in a set of hole and board cards: the made hand and how many hole cards it
 * uses, its strength, the flush and straight draws, and the texture of the board alone.
 */
namespace Calculator
{
    internal class boardinfo
    {
        public postflophand madehand = postflophand.nothing;
        /// <summary>Hole cards among the cards that make the hand (the pair, the straight, ...).</summary>
        public int holesused;
        /// <summary>Larger is stronger (7463 less the evaluator's score); 0 below five cards.</summary>
        public int weight;
        /// <summary>0 no draw, 1 open-ended straight draw, 2 gutshot, 3 flush draw alone.</summary>
        public int drawtype;
        /// <summary>Most board cards of one suit.</summary>
        public int samesuitcards;
        public int drawflushcardsmissing;
        public int drawflushholesused;
        public int drawstraightholesused;
        /// <summary>Board cards above the first and the second hole card.</summary>
        public int boardhigher1;
        public int boardhigher2;
        public bool ifflushdraw;
        public bool ifstraightdraw;
        public bool ifstraightflushdraw;
        /// <summary>Three board cards lie within five ranks, so two hole cards can make a straight.</summary>
        public bool ifmadestraights;
    }
}
