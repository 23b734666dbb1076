/*
 * A seated player: name, hole cards ("7h7c", "" when unknown), seat in preflop order (0 first to
 * act, the small blind next to last, the big blind last), stack and winnings in cents.
 */
namespace Calculator
{
    internal class Player
    {
        public string PlayerName;
        public string Cards = "";
        public int Position;
        public int StartingStack;
        public int Wins;
        public bool Showdown;
        public Stats Stats = new Stats();
        /// <summary>True when the stats come from enough hands to trust them.</summary>
        public bool CanUseStats;
        public float OpenRaiseRange;
        public int HandWeight;

        /// <summary>The player's type from his stats ("" without stats); 6-max tables play looser.</summary>
        internal static string GetPlayerModel(bool is6Max, Player player)
        {
            if (player == null || player.Stats.NBHands == 0) return "";
            Stats s = player.Stats;
            double loose = is6Max ? 4 : 0;
            if (s.VPIP >= 50) return s.AF >= 3 ? "maniac" : "whale";
            if (s.VPIP >= 35 + loose) return s.AF >= 2 ? "gambler" : "fish";
            if (s.VPIP >= 24 + loose) return "lag";
            if (s.VPIP >= 16 + loose) return "tag";
            if (s.VPIP >= 12 + loose) return "tight tag";
            return "nit";
        }
    }
}
