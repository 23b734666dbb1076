/*
 * Computes one player's odds and outs against a single opponent by joining each pair of hole-card
 * names and the board into parsed hands for Hand.Outs.
 */
namespace OddsCalculation
{
    using HoldemHand;
    using OddsAndOuts;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    internal class OutsCalculator
    {
        public static bool SimpleView = true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static double CalculateOdds(List<OddsAndOuts.Player> players, string board, ref List<OddsAndOuts.Out> outs)
        {
            // Only the first two players are read; if players[0] is not human, players[1] is used
            // as the hero.
            Player player = players[0].Human ? players[0] : players[1];
            Player player2 = players[0].Human ? players[1] : players[0];
            double odds = 0.0;
            // Hand.simpleView is static, so it is set before each call.
            Hand.simpleView = SimpleView;
            // A six-character board string is taken as a three-card flop (street 1); anything else,
            // such as a turn, as street 2.
            outs = Hand.Outs(Hand.ParseHand(player.Hand.Card1.Name + player.Hand.Card2.Name), Hand.ParseHand(board), (board.Length == 6) ? 1 : 2, ref odds, new ulong[] { Hand.ParseHand(player2.Hand.Card1.Name + player2.Hand.Card2.Name) });
            // Hand.Outs fills odds through its ref parameter.
            return odds;
        }
    }
}
