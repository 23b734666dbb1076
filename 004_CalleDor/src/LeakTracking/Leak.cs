// The leak record: one leak found by an analysis (steps 2 to 8), as step 1 lists it.
using System.Collections.Generic;
using System.Linq;
using CalleDor._5;
using Categories;
using HandStakeAnalysis;
using LeakReport.Persistence;

namespace LeakTracking
{
    internal class Leak
    {
        internal enum Bucket
        {
            None, NoLeak, PlayerLeak, OpponentLeak, NoWinnerSoIdeterminable,
            All, Critical, Major, Moderate, Minor, Tendencies,
            BigLeaks, SmallRaises, CallerLeaks, NoLose, InefficientlyPlayed, BigBlindDefenseLeaks
        }

        private string key = "";
        internal bool IsEnabled;
        internal int Category;
        internal StakeLevelAnalyzer.StakeLevel Priority;
        internal string Notes;
        internal string Label;
        internal object Context;
        internal Stake StakeLevel;
        internal bool isMarked;
        internal bool isResolved;
        internal float Weight;
        internal int AdviceIndex = -1;
        internal int OrderIndex = -1;
        internal int HandCount;
        internal double Ev;
        internal double BaseEv;
        internal double TargetEv;
        internal double TotalRange;
        internal double Severity;
        internal List<string> Advice = new List<string>();
        internal List<KeyValuePair<string, string[]>> MessageLines;
        internal List<HandResult> TaggedHands;

        internal Leak(bool isEnabled)
        {
            IsEnabled = isEnabled;
        }

        // A leak of step 4: the losing hands of a spot, with their share and count.
        internal Leak(string key, string advice, double baseEv, int handCount, bool isMarked, List<HandResult> taggedHands, int category) : this(true)
        {
            SetKey(key);
            Advice.Add(advice);
            BaseEv = baseEv;
            HandCount = handCount;
            this.isMarked = isMarked;
            TaggedHands = taggedHands;
            Category = category;
        }

        internal string GetKey()
        {
            return key;
        }

        internal void SetKey(string value)
        {
            key = value;
        }

        // What the leak costs: its value below the target value of its analysis.
        internal double GetAdjustedValue()
        {
            return BaseEv - TargetEv;
        }

        // A leak costs when its adjusted value is negative; its grade (0 to 10, as GradeToImage reads Weight) sets how bad.
        internal Bucket GetBucket()
        {
            if (GetAdjustedValue() >= 0.0)
                return Bucket.None;
            if (Weight < 2f)
                return Bucket.Critical;
            if (Weight < 4f)
                return Bucket.Major;
            if (Weight < 6f)
                return Bucket.Moderate;
            return Weight < 8f ? Bucket.Minor : Bucket.Tendencies;
        }

        // Numbers the leaks in their order, keeps the rank each had at the last analysis and stores the new order.
        internal static void AssignLeakOrder(List<Leak> leaks, bool heroLeakCache, Stake stake)
        {
            List<string> lastOrder = XmlStore.LoadEntryNames(heroLeakCache, stake);
            for (int i = 0; i < leaks.Count; i++)
            {
                leaks[i].OrderIndex = i;
                leaks[i].AdviceIndex = lastOrder.IndexOf(leaks[i].GetKey());
            }
            XmlStore.SaveLeaks(leaks, heroLeakCache, stake);
        }
    }
}
