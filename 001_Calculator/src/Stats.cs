/*
 * A player's tracker statistics (percentages, AF and Agg as ratios, open-raise ranges as fractions).
 * The hand history carries no tracker data, so GetPlayersStats counts what this one hand shows.
 */
namespace Calculator
{
    internal class Stats
    {
        public string PlayerName;
        public int NBHands;
        public double VPIP, PFR, _3Bet, WTSD, AF, Agg;
        public double OpenRaiseUTG, OpenRaiseEP, OpenRaiseMP, OpenRaiseCO, OpenRaiseBTN, OpenRaiseSB;

        internal static void GetPlayersStats(HandHistory handHistory)
        {
            foreach (Player player in handHistory.Players.Values)
            {
                Stats s = new Stats();
                s.PlayerName = player.PlayerName;
                s.NBHands = 1;
                int raises = 0, aggressive = 0, calls = 0;
                foreach (Action a in handHistory.PreflopActions)
                {
                    if (a.SAction.Equals("Raises")) raises++;
                    if (!a.PlayerName.Equals(player.PlayerName)) continue;
                    if (a.SAction.Equals("Calls") || a.SAction.Equals("Raises")) s.VPIP = 100;
                    if (a.SAction.Equals("Raises")) s.PFR = 100;
                    if (a.SAction.Equals("Raises") && raises == 2) s._3Bet = 100;
                }
                for (int street = 1; street <= 3; street++)
                    foreach (Action a in handHistory.PostflopActions[street])
                        if (a.PlayerName.Equals(player.PlayerName))
                        {
                            if (a.SAction.Equals("Bets") || a.SAction.Equals("Raises")) aggressive++;
                            if (a.SAction.Equals("Calls")) calls++;
                        }
                s.AF = s.Agg = calls == 0 ? aggressive : (double)aggressive / calls;
                s.WTSD = player.Showdown ? 100 : 0;
                player.Stats = s;
            }
        }
    }
}
