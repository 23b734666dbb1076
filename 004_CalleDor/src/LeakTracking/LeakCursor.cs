/*
 * Walks a list of leaks one at a time, like a cursor. On construction it copies every leak whose
 * bucket is not NoWinnerSoIdeterminable into a single filtered list kept under the None key, and
 * all positions, counts and steps work on that list. Stepping forward or back reports the
 * neighbouring leak's bucket when it differs from the current one, so callers can notice when the
 * walk crosses into another kind. A current kind is kept alongside, set from the player session at
 * reset and changed by SeekKind, which can also jump to the first leak of a kind.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LeakTracking
{
    internal class LeakCursor
    {
        private readonly List<LeakTracking.Leak> leaks;

        /// <summary>
        /// Holds only the None key, whose list is the filtered leaks; rebuilt by BuildBuckets.
        /// </summary>
        private Dictionary<LeakTracking.Leak.Bucket, List<LeakTracking.Leak>> buckets;

        private LeakTracking.Leak.Bucket currentKind;

        /// <summary>
        /// Index into the filtered list; NextLeak may move it past the end, where CurrentLeak
        /// returns null.
        /// </summary>
        private int position;

        private List<LeakTracking.Leak> GetLeaks()
        {
            return this.leaks;
        }

        public LeakTracking.Leak CurrentLeak()
        {
            // Also returns null when the filtered list is empty, since the position starts at 0.
            if (this.buckets[LeakTracking.Leak.Bucket.None].Count <= this.Position())
            {
                return null;
            }
            return this.buckets[LeakTracking.Leak.Bucket.None][this.Position()];
        }

        public LeakTracking.Leak.Bucket CurrentKind()
        {
            return this.currentKind;
        }

        private void SetCurrentKind(LeakTracking.Leak.Bucket e)
        {
            this.currentKind = e;
        }

        public int ActiveCount()
        {
            return this.buckets[LeakTracking.Leak.Bucket.None].Count;
        }

        public int Position()
        {
            return this.position;
        }

        private void SetPosition(int e)
        {
            this.position = e;
        }

        public bool HasNext()
        {
            // True only if a leak follows the current one; with 3 leaks it is true at position 1
            // and false at position 2.
            return this.buckets[LeakTracking.Leak.Bucket.None].Count > this.Position() + 1;
        }

        public bool HasPrevious()
        {
            return this.Position() > 0;
        }

        public LeakTracking.Leak NextLeak()
        {
            int num = this.Position();
            // The step comes before the bounds check, so at the last leak the position still grows
            // and null is returned.
            this.SetPosition(num + 1);
            if (this.buckets[LeakTracking.Leak.Bucket.None].Count <= this.Position())
            {
                return null;
            }
            return this.buckets[LeakTracking.Leak.Bucket.None][this.Position()];
        }

        public LeakCursor(List<LeakTracking.Leak> leaks)
        {
            this.leaks = leaks;
            this.Reset();
        }

        private void Reset()
        {
            // The starting kind depends on the static session state: PlayerLeak when registered,
            // otherwise NoLeak.
            this.SetCurrentKind(global::PlayerSession.SessionState.Registered ? LeakTracking.Leak.Bucket.PlayerLeak : LeakTracking.Leak.Bucket.NoLeak);
            this.SetPosition(0);
            this.BuildBuckets();
        }

        public int CountOf(LeakTracking.Leak.Bucket e)
        {
            // NoLeak acts as no filter here, so it counts every filtered leak.
            if (e == LeakTracking.Leak.Bucket.NoLeak)
            {
                return this.ActiveCount();
            }
            int num = 0;
            foreach (LeakTracking.Leak leak in this.buckets[LeakTracking.Leak.Bucket.None])
            {
                if (leak.GetBucket() == e)
                {
                    num++;
                }
            }
            return num;
        }

        private void BuildBuckets()
        {
            this.buckets = new Dictionary<LeakTracking.Leak.Bucket, List<LeakTracking.Leak>>
            {
                {
                    LeakTracking.Leak.Bucket.None,
                    new List<LeakTracking.Leak>()
                }
            };
            foreach (LeakTracking.Leak leak in this.GetLeaks())
            {
                LeakTracking.Leak.Bucket bucket = leak.GetBucket();
                // Leaks in this bucket never enter the list, so navigation and the counts over it
                // skip them.
                if (bucket != LeakTracking.Leak.Bucket.NoWinnerSoIdeterminable)
                {
                    this.buckets[LeakTracking.Leak.Bucket.None].Add(leak);
                }
            }
        }

        public int TotalCount()
        {
            // Counts the unfiltered list, so it can exceed ActiveCount.
            return this.GetLeaks().Count<LeakTracking.Leak>();
        }

        public void CountBySide(out int playerLeaks, out int opponentLeaks)
        {
            playerLeaks = 0;
            opponentLeaks = 0;
            foreach (LeakTracking.Leak n in this.GetLeaks())
            {
                if (n.GetBucket() != LeakTracking.Leak.Bucket.NoWinnerSoIdeterminable)
                {
                    // Every counted bucket other than OpponentLeak, NoLeak included, is tallied as
                    // a player leak.
                    if (n.GetBucket() != LeakTracking.Leak.Bucket.OpponentLeak)
                    {
                        int num = playerLeaks;
                        playerLeaks = num + 1;
                    }
                    else
                    {
                        int num = opponentLeaks;
                        opponentLeaks = num + 1;
                    }
                }
            }
        }

        public LeakTracking.Leak.Bucket StepForward()
        {
            // The boundary is read before moving; for buckets [PlayerLeak, PlayerLeak,
            // OpponentLeak] at position 1 this returns OpponentLeak and ends at 2, while at
            // position 0 it returns NoWinnerSoIdeterminable and ends at 1.
            LeakTracking.Leak.Bucket result = (this.Position() + 1 < this.buckets[LeakTracking.Leak.Bucket.None].Count) ? this.GetBoundaryKind(true) : LeakTracking.Leak.Bucket.NoWinnerSoIdeterminable;
            if (this.Position() + 1 < this.buckets[LeakTracking.Leak.Bucket.None].Count)
            {
                int num = this.Position();
                this.SetPosition(num + 1);
            }
            return result;
        }

        /// <summary>
        /// Compares the current leak with its neighbour, the next one when direction is true and
        /// the previous one otherwise, and returns the neighbour's bucket if they differ, else
        /// NoWinnerSoIdeterminable as a no-change marker. Both indexes must lie inside the filtered
        /// list, which StepForward and StepBack check first.
        /// </summary>
        public LeakTracking.Leak.Bucket GetBoundaryKind(bool direction)
        {
            LeakTracking.Leak.Bucket bucket = this.buckets[LeakTracking.Leak.Bucket.None][this.Position()].GetBucket();
            LeakTracking.Leak.Bucket bucket2 = this.buckets[LeakTracking.Leak.Bucket.None][this.Position() + (direction ? 1 : -1)].GetBucket();
            if (bucket != bucket2)
            {
                return bucket2;
            }
            return LeakTracking.Leak.Bucket.NoWinnerSoIdeterminable;
        }

        public LeakTracking.Leak.Bucket StepBack()
        {
            // At position 0 nothing moves and the no-change marker is returned.
            LeakTracking.Leak.Bucket result = (this.Position() > 0) ? this.GetBoundaryKind(false) : LeakTracking.Leak.Bucket.NoWinnerSoIdeterminable;
            if (this.Position() > 0)
            {
                int num = this.Position();
                this.SetPosition(num - 1);
            }
            return result;
        }

        public void SeekKind(LeakTracking.Leak.Bucket e, bool ifLeak = false)
        {
            this.SetCurrentKind(e);
            // Choosing NoLeak resets to the first leak rather than searching.
            if (e == LeakTracking.Leak.Bucket.NoLeak)
            {
                this.SetPosition(0);
                return;
            }
            // With ifLeak true only the kind changes and the position is kept.
            if (!ifLeak)
            {
                int num = 0;
                foreach (LeakTracking.Leak leak in this.buckets[LeakTracking.Leak.Bucket.None])
                {
                    if (leak.GetBucket() == this.CurrentKind())
                    {
                        break;
                    }
                    int num2 = num;
                    num = num2 + 1;
                }
                // If no leak has the kind, num equals the list length and CurrentLeak then returns
                // null.
                this.SetPosition(num);
            }
        }
    }
}
