using System;
using System.Collections.Generic;
using System.Linq;

namespace LeakTracking
{
    internal class LeakCursor
    {
        private readonly List<vCjFvA34XscsvHesKk1.Leak> leaks;

        private Dictionary<vCjFvA34XscsvHesKk1.Leak.Bucket, List<vCjFvA34XscsvHesKk1.Leak>> buckets;

        private vCjFvA34XscsvHesKk1.Leak.Bucket currentKind;

        private int position;

        private List<vCjFvA34XscsvHesKk1.Leak> GetLeaks()
        {
            return this.leaks;
        }

        public vCjFvA34XscsvHesKk1.Leak CurrentLeak()
        {
            if (this.buckets[vCjFvA34XscsvHesKk1.Leak.Bucket.None].Count <= this.Position())
            {
                return null;
            }
            return this.buckets[vCjFvA34XscsvHesKk1.Leak.Bucket.None][this.Position()];
        }

        public vCjFvA34XscsvHesKk1.Leak.Bucket CurrentKind()
        {
            return this.currentKind;
        }

        private void SetCurrentKind(vCjFvA34XscsvHesKk1.Leak.Bucket e)
        {
            this.currentKind = e;
        }

        public int ActiveCount()
        {
            return this.buckets[vCjFvA34XscsvHesKk1.Leak.Bucket.None].Count;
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
            return this.buckets[vCjFvA34XscsvHesKk1.Leak.Bucket.None].Count > this.Position() + 1;
        }

        public bool HasPrevious()
        {
            return this.Position() > 0;
        }

        public vCjFvA34XscsvHesKk1.Leak NextLeak()
        {
            int num = this.Position();
            this.SetPosition(num + 1);
            if (this.buckets[vCjFvA34XscsvHesKk1.Leak.Bucket.None].Count <= this.Position())
            {
                return null;
            }
            return this.buckets[vCjFvA34XscsvHesKk1.Leak.Bucket.None][this.Position()];
        }

        public LeakCursor(List<vCjFvA34XscsvHesKk1.Leak> leaks)
        {
            this.leaks = leaks;
            this.Reset();
        }

        private void Reset()
        {
            this.SetCurrentKind(global::PlayerSession.SessionState.Registered ? vCjFvA34XscsvHesKk1.Leak.Bucket.PlayerLeak : vCjFvA34XscsvHesKk1.Leak.Bucket.NoLeak);
            this.SetPosition(0);
            this.BuildBuckets();
        }

        public int CountOf(vCjFvA34XscsvHesKk1.Leak.Bucket e)
        {
            if (e == vCjFvA34XscsvHesKk1.Leak.Bucket.NoLeak)
            {
                return this.ActiveCount();
            }
            int num = 0;
            foreach (vCjFvA34XscsvHesKk1.Leak leak in this.buckets[vCjFvA34XscsvHesKk1.Leak.Bucket.None])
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
            this.buckets = new Dictionary<vCjFvA34XscsvHesKk1.Leak.Bucket, List<vCjFvA34XscsvHesKk1.Leak>>
            {
                {
                    vCjFvA34XscsvHesKk1.Leak.Bucket.None,
                    new List<vCjFvA34XscsvHesKk1.Leak>()
                }
            };
            foreach (vCjFvA34XscsvHesKk1.Leak leak in this.GetLeaks())
            {
                vCjFvA34XscsvHesKk1.Leak.Bucket bucket = leak.GetBucket();
                if (bucket != vCjFvA34XscsvHesKk1.Leak.Bucket.NoWinnerSoIdeterminable)
                {
                    this.buckets[vCjFvA34XscsvHesKk1.Leak.Bucket.None].Add(leak);
                }
            }
        }

        public int TotalCount()
        {
            return this.GetLeaks().Count<vCjFvA34XscsvHesKk1.Leak>();
        }

        public void CountBySide(out int playerLeaks, out int opponentLeaks)
        {
            playerLeaks = 0;
            opponentLeaks = 0;
            foreach (vCjFvA34XscsvHesKk1.Leak n in this.GetLeaks())
            {
                if (n.GetBucket() != vCjFvA34XscsvHesKk1.Leak.Bucket.NoWinnerSoIdeterminable)
                {
                    if (n.GetBucket() != vCjFvA34XscsvHesKk1.Leak.Bucket.OpponentLeak)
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

        public vCjFvA34XscsvHesKk1.Leak.Bucket StepForward()
        {
            vCjFvA34XscsvHesKk1.Leak.Bucket result = (this.Position() + 1 < this.buckets[vCjFvA34XscsvHesKk1.Leak.Bucket.None].Count) ? this.GetBoundaryKind(true) : vCjFvA34XscsvHesKk1.Leak.Bucket.NoWinnerSoIdeterminable;
            if (this.Position() + 1 < this.buckets[vCjFvA34XscsvHesKk1.Leak.Bucket.None].Count)
            {
                int num = this.Position();
                this.SetPosition(num + 1);
            }
            return result;
        }

        public vCjFvA34XscsvHesKk1.Leak.Bucket GetBoundaryKind(bool direction)
        {
            vCjFvA34XscsvHesKk1.Leak.Bucket bucket = this.buckets[vCjFvA34XscsvHesKk1.Leak.Bucket.None][this.Position()].GetBucket();
            vCjFvA34XscsvHesKk1.Leak.Bucket bucket2 = this.buckets[vCjFvA34XscsvHesKk1.Leak.Bucket.None][this.Position() + (direction ? 1 : -1)].GetBucket();
            if (bucket != bucket2)
            {
                return bucket2;
            }
            return vCjFvA34XscsvHesKk1.Leak.Bucket.NoWinnerSoIdeterminable;
        }

        public vCjFvA34XscsvHesKk1.Leak.Bucket StepBack()
        {
            vCjFvA34XscsvHesKk1.Leak.Bucket result = (this.Position() > 0) ? this.GetBoundaryKind(false) : vCjFvA34XscsvHesKk1.Leak.Bucket.NoWinnerSoIdeterminable;
            if (this.Position() > 0)
            {
                int num = this.Position();
                this.SetPosition(num - 1);
            }
            return result;
        }

        public void SeekKind(vCjFvA34XscsvHesKk1.Leak.Bucket e, bool ifLeak = false)
        {
            this.SetCurrentKind(e);
            if (e == vCjFvA34XscsvHesKk1.Leak.Bucket.NoLeak)
            {
                this.SetPosition(0);
                return;
            }
            if (!ifLeak)
            {
                int num = 0;
                foreach (vCjFvA34XscsvHesKk1.Leak leak in this.buckets[vCjFvA34XscsvHesKk1.Leak.Bucket.None])
                {
                    if (leak.GetBucket() == this.CurrentKind())
                    {
                        break;
                    }
                    int num2 = num;
                    num = num2 + 1;
                }
                this.SetPosition(num);
            }
        }
    }
}
