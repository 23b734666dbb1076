/*
 * Tuning factors of the postflop range corrections. Init sets the neutral values: correction A
 * (power 1 + opponents x factor) off, correction B (logit scaling) at 1, no multiway multipliers.
 */
namespace Calculator
{
    internal static class TempConfig
    {
        internal static double CorrectionAHero, CorrectionAOpp, CorrectionBHero, CorrectionBOpp;
        internal static bool EnableMultiwayMultiplier, SkipCorrections;
        internal static double MultiwayMultiplier_Inf_Last, MultiwayMultiplier_Inf_NotLast, MultiwayMultiplier_Sup_Last, MultiwayMultiplier_Sup_NotLast;

        internal static void Init()
        {
            CorrectionAHero = CorrectionAOpp = 0;
            CorrectionBHero = CorrectionBOpp = 1;
            EnableMultiwayMultiplier = false;
            MultiwayMultiplier_Inf_Last = MultiwayMultiplier_Inf_NotLast = MultiwayMultiplier_Sup_Last = MultiwayMultiplier_Sup_NotLast = 1;
            SkipCorrections = false;
        }
    }
}
