using System.Collections.Generic;
using OddsAndOuts;

namespace OddsCalculation
{
    /// <summary>
    /// 005's part of the HoldemHand evaluator: its outs as 005's Out list. OutsCalculator's
    /// Hand.simpleView, Hand.ParseHand and Hand.Outs reach HoldemHand.Hand through this class.
    /// </summary>
    class Hand : HoldemHand.Hand
    {
        internal static new List<Out> Outs(ulong pocket, ulong board, int street, ref double odds, ulong[] opponents)
        {
            return HoldemHand.Hand.Outs(pocket, board, street, ref odds, opponents).ConvertAll(o => new Out { CardName = o.Key, OutValue = o.Value });
        }
    }
}
