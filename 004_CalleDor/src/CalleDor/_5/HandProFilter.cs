// Whether a hand is one the plug-in analyses for a Pro or a trial user. No hand is named
// that either may not analyse: every hand the host hands over passes.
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
