/*
 * One row of the analysis: the advice for one hero decision (Street 0..3), or the hand summary
 * (Street -1), with the equities, ranges and sizes behind it (amounts in cents).
 */
using System.Collections.Generic;

namespace Calculator
{
    internal class HandStreetResult
    {
        public int Street;
        public Action Action;
        public string Advice = "";
        public string CorrectAction = "";
        public string HeroAction = "";
        public List<string> AdvancedAdvices = new List<string>();
        /// <summary>Summary lines per street, preflop to river.</summary>
        public List<string>[] Summary = { new List<string>(), new List<string>(), new List<string>(), new List<string>() };
        public int RaiseSize;
        public int BetSize;
        public double PotEquityAll;
        public double PotEquityOpponent;
        public double TopHand;
        public double ev_raise;
        public double CallingRangeTop;
        public double RaisingRangeTop;
        public double RaisingRangeRaiseTo;
        public string PotEquityAllMsg, PotEquityOpponentMsg, TopHandMsg, CallingRangeMsg, RaisingRangeMsg, OutsMsg;
    }
}
