/*
 * Declares four internal value types that hold only public fields, with no methods or checks, so
 * every field starts at zero, false or null until other code sets it.
 */
namespace Calculator
{
    using System.Diagnostics;

    /// <summary>
    /// Being a struct, each assignment copies all six integers, so changing a copy leaves the
    /// caller's value unchanged.
    /// </summary>
    internal struct PreAction
    {
        public int Pot;
        public int To_call;
        public int TotalAnte;
        public int Eff_stacks;
        public int Players_ip;
        public int Players_oop;
    }

    /// <summary>
    /// Most float fields come in pairs, one ending in _all and one in _hup; strongest_man is null
    /// in a default instance.
    /// </summary>
    internal struct pot_equity
    {
        public float random_equity_all;
        public float deep_equity_all;
        public float short_equity_all;
        public float postflop_equity_all;
        public float suckout_equity_all;
        public string strongest_man;
        public float random_equity_hup;
        public float deep_equity_hup;
        public float short_equity_hup;
        public float postflop_equity_hup;
        public bool MadeHands;
    }

    /// <summary>
    /// custom_advice and debug are strings, so they stay null unless assigned and need a null check
    /// before use.
    /// </summary>
    internal struct postflop_advice
    {
        public int raise_size;
        public bool OpponentCheckRaised;
        public int bet_size;
        public bool callAllIn;
        public bool moveAllIn;
        public float optimal_raise_range;
        public float optimal_bluff_range;
        public float actual_raise_range;
        public float actual_bluff_range;
        public float call_range;
        public float gametheory_call;
        public string custom_advice;
        public string debug;
    }

    internal struct RaiseAdvice
    {
        public int RaiseSize;
        public float OptimalRaiseRange;
        public float ActualRaiseRange;
        public float CallRange;
        public float GametheoryCall;
        public GameRules.stack_depths StackDepth;
        public bool PocketPairOdds;
        public bool SuitedConnectorOdds;
        public bool SuitedGapperOdds;
        public string Debug;
    }
}
