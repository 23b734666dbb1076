// Stand-in for the Hold'em Manager 2 host: its stake enum. 004 only names it (UCStep1SimpleView aliases it, and its
// Stake there is 004's own CalleDor._5.Stake), so it holds no values.
namespace HMClass
{
    public enum enumStake
    {
    }
}
