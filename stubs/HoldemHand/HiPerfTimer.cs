// Stand-in for the HoldemHand library's HiPerfTimer (a high-resolution stopwatch), which 003's
// EquityCalculator uses: Start, then Duration in seconds since Start.
using System.Diagnostics;

namespace HoldemHand
{
    public class HiPerfTimer
    {
        readonly Stopwatch watch = new Stopwatch();

        public void Start()
        {
            watch.Restart();
        }

        public double Duration
        {
            get { return watch.Elapsed.TotalSeconds; }
        }
    }
}
