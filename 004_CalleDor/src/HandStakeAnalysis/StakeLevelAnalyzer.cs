using System;
using System.Collections.Generic;
using System.Linq;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using System.Collections.Concurrent;
using CalleDor._5;

namespace HandStakeAnalysis
{
    class StakeLevelAnalyzer
    {
        public enum StakeLevel
        {
            GTO2500,
            GTO5000,
            Preflop, Postflop, Low, Medium, High, Modules, Finished, Standard, SettingsString, Cash, MTT, SNG
        }

        // Called before a complete analysis; this version of the analyzer keeps no state between analyses.
        internal static void Reset()
        {
        }

        private static Dictionary<StakeLevel, int> hands_dealt_per_level = new Dictionary<StakeLevel, int> { { StakeLevel.GTO2500, 25 }, { StakeLevel.GTO5000, 50 } };

        static StakeLevel ConvertBBTypetoGTOLevel(decimal bb)
        {
            if (bb <= 0.25M)
                return StakeLevel.GTO2500;
            else
                return StakeLevel.GTO5000;
        }

        public static string GetLevelLabel(StakeLevel gtoBlindlevel)
        {
            switch (gtoBlindlevel)
            {
                case StakeLevel.GTO2500:
                    return "0.25/0.50 GTO";
                case StakeLevel.GTO5000:
                    return "0.50/1.00 GTO";
                default:
                    return "";
            }
        }

        public static StakeLevel GetDominantLevel(BlockingCollection<IHM2PlayerHand> filteredHands)
        {
            return GetDominantLevelFiltered(filteredHands, false, false, false, false, DateTime.MinValue, DateTime.MinValue, null, null, 0);
        }

        public static StakeLevel GetDominantLevelFiltered(BlockingCollection<IHM2PlayerHand> filteredHands, bool istourney, bool isfpp, bool iscashgame, bool IsTableTypeUnknown, DateTime dtStart, DateTime dtEnd, string sPlayerName, CalleDor._5.Stake stake, int TourneyID)
        {
            BlockingCollection<IHM2PlayerHand> filtered_by_time_hands = (filteredHands != null) ? filteredHands : HandQueries.HandQuery.FilterHandsFromList(istourney, isfpp, iscashgame, IsTableTypeUnknown, dtStart, dtEnd, sPlayerName, stake, TourneyID, CalleDor._5.LeakBusterModule.Instance.SelectedPlayerHands.ToList());

            Dictionary<StakeLevel, int> bb_type_count = new Dictionary<StakeLevel, int>();

            foreach(IHM2PlayerHand hand in filtered_by_time_hands)
            {
                StakeLevel bb_type = ConvertBBTypetoGTOLevel(hand.HandBigBlindSize);

                if (bb_type_count.ContainsKey(bb_type))
                {
                    bb_type_count[bb_type] += 1;
                }
                else
                {
                    bb_type_count.Add(bb_type, 1);
                }
            }

            int max_count = 0;
            StakeLevel max_count_level = StakeLevel.GTO2500;

            foreach(KeyValuePair<StakeLevel, int> gtoblindlevels_and_freq in bb_type_count)
            {
                if (max_count < gtoblindlevels_and_freq.Value)
                {
                    max_count = gtoblindlevels_and_freq.Value;
                    max_count_level = gtoblindlevels_and_freq.Key;
                }
            }

            return max_count_level;
        }
    }
}
