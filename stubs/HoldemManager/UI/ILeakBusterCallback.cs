// Stand-in for the Hold'em Manager 2 host: what the plug-in may ask of the host (replay a hand in the host's replayer).
namespace HoldemManager.Infrastructure.Interfaces.UI.HMApps
{
    public interface ILeakBusterCallback
    {
        void ReplayHand2(long gameNumber);
    }
}
