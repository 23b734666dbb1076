// Whether a hand is one the plug-in analyses for a Pro or a trial user (missing from the first commit). The first commit
// names no hand that either may not analyse: every hand the host hands over passes.
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

namespace CalleDor._5
{
    internal static class HandProFilter
    {
        internal static bool IsSutisfiedForProOrTrial(IHM2PlayerHand hand)
        {
            return true;
        }
    }
}
