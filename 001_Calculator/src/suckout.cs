/*
 * Stores pot odds, outs and two probabilities, all zero until set.
 */
namespace Calculator
{
    class suckout
    {
        public float potOdds;
        public float outs;
        public float[] prob = new float[2];
    }
}
