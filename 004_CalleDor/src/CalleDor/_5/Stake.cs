// A stake (game type) of the player's hands: the hands the host hands over are grouped
// by their game type (IHM2PlayerHand.HandPokerGameAsInt, described by GameTypeDescription).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

namespace CalleDor._5
{
    public class Stake
    {
        internal int GameTypeID;
        internal string Name;
        internal string Currency = "";
        internal string GameTypeDescription = "";
        internal bool Is6Max;
        internal List<IHM2PlayerHand> AllHands = new List<IHM2PlayerHand>();

        // name is a game type id (as the analysis store keeps it) or a caption such as "<All Games>" (id 0).
        internal Stake(string name)
        {
            Name = name;
            int.TryParse(name, out GameTypeID);
        }

        internal string NameAndCurrencyAndGameType
        {
            get { return (Name + " " + Currency + " " + GameTypeDescription).Trim(); }
        }

        internal bool IsStakeSutisfied(IHM2PlayerHand hand)
        {
            return hand.HandPokerGameAsInt == GameTypeID;
        }

        public override string ToString()
        {
            return NameAndCurrencyAndGameType;
        }

        internal static List<Stake> GetAllStakes(BlockingCollection<IHM2PlayerHand> hands)
        {
            return hands.GroupBy(hand => hand.HandPokerGameAsInt).OrderBy(game => game.Key).Select(game => new Stake(game.Key.ToString())
            {
                GameTypeDescription = game.First().GameTypeDescription,
                Is6Max = game.Max(hand => hand.NumberOfPlayers) <= 6,
                AllHands = game.ToList()
            }).ToList();
        }

        // The stakes of the player's hands in the date range (all dates when unbounded), from the newest
        // maxHands hands when maxHands > 0.
        internal static List<Stake> GetAllStakes(bool isUnbounded, DateTime start, DateTime end, string preset, int maxHands, bool includeSuffix)
        {
            IEnumerable<IHM2PlayerHand> hands = LeakBusterModule.Instance.SelectedPlayerHands
                .Where(hand => isUnbounded || (hand.HandTimestamp >= start && hand.HandTimestamp <= end))
                .OrderByDescending(hand => hand.HandTimestamp);
            if (maxHands > 0)
                hands = hands.Take(maxHands);
            return GetAllStakes(new BlockingCollection<IHM2PlayerHand>(new ConcurrentQueue<IHM2PlayerHand>(hands)));
        }
    }
}
