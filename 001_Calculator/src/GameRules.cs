/*
 * Calculator's table rules: stack depths, the position names by table size and seat (seats counted
 * in preflop order, so the big blind is last and the small blind next to last), and the chance of
 * hitting one of n outs with one card to come (column 0) or two (column 1).
 */
namespace Calculator
{
    internal static class GameRules
    {
        internal enum stack_depths { DEEP_STACK, MEDIUM_STACK, SHORT_STACK }

        internal static readonly string[,] position_names = new string[11, 10];
        internal static readonly float[,] drawing_outs = new float[22, 2];

        static GameRules()
        {
            string[] lastSeats = { "BB", "SB", "BTN", "CO", "MP", "UTG" };
            for (int players = 2; players <= 10; players++)
                for (int seat = 0; seat < players; seat++)
                {
                    int fromLast = players - 1 - seat;
                    if (players == 6 || fromLast < 5) position_names[players, seat] = lastSeats[fromLast];
                    else position_names[players, seat] = seat < players - 6 ? "EP" : "MP";
                }
            for (int outs = 0; outs < 22; outs++)
            {
                drawing_outs[outs, 0] = outs / 46f;
                drawing_outs[outs, 1] = 1 - (47 - outs) * (46 - outs) / (47f * 46f);
            }
        }
    }
}
