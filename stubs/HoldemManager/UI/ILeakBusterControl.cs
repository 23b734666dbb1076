// Stand-in for the Hold'em Manager 2 host: the view contract the host resolves for this plug-in and starts it through.
namespace HoldemManager.Infrastructure.Interfaces.UI.HMApps
{
    public interface ILeakBusterControl
    {
        void InitializeLeakBuster(ILeakBusterCallback callback);
        void InitializePlayer(string playerIDQueryString, bool isAnOptimizedPlayer);
    }
}
