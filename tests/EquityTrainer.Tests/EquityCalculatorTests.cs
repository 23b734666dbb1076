// The equity calculator: its window as the trainers open it (EquityCalculator.Open, through the bridge) and its simulation.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PokerOdds.Calculation;
using Xunit;

namespace EquityTrainer.Tests
{
    public class EquityCalculatorTests
    {
        static double Calculate(List<string> board, List<string> hero, List<string> villain)
        {
            EquityCalculator.Open(board, hero, villain);
            using (FrmEquityCalculator form = Application.OpenForms.OfType<FrmEquityCalculator>().Last())
            {
                form.btCalculate.PerformClick();
                return double.Parse(form.lbEquity.Text.Substring(6).TrimEnd('%'), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [Fact]
        public void OpenShowsTheHerosEquityAgainstTheVillainsCards()
        {
            Assert.InRange(Calculate(new List<string>(), new List<string> { "Ah", "Ad" }, new List<string> { "Kh", "Ks" }), 81, 83);
            Assert.Equal(100, Calculate(new List<string> { "2h", "7h", "9h", "Kc", "Kd" }, new List<string> { "Ah", "3h" }, new List<string> { "Qs", "Qd" }));
        }

        static Player Seat(string cards, bool human)
        {
            Player player = new Player() { Human = human };
            player.Hand.Card1 = new Card(cards.Substring(0, 2));
            player.Hand.Card2 = new Card(cards.Substring(2, 2));
            return player;
        }

        [Fact]
        public void TheSimulationDealsTheRestToTheWholeBoardGiven()
        {
            // A royal flush on the board: every hand plays it, so each deal is a tie.
            Assert.Equal(50, EquityCalculator.EstimateWinRate(new List<Player> { Seat("2c3d", true), Seat("4s5s", false) }, "AhKhQhJhTh", false));
        }

        [Fact]
        public void TheSimulationDealsForTheHerosCardsWhereverHeSits()
        {
            // Only the hero's ten of hearts makes a royal flush, which nothing beats or ties.
            List<Player> players = new List<Player> { Seat("8c8d", false), Seat("3d4s", false), Seat("Th9c", true) };
            Assert.Equal(100, EquityCalculator.EstimateWinRate(players, "AhKhQhJh2c", false));
        }

        [Fact]
        public void TheExactCountLeavesOutTheFoldedSeats()
        {
            // The folded seat's ten of hearts would make a royal flush; the hero's deuces beat the live seat.
            List<Player> players = new List<Player> { Seat("2d3d", true), Seat("Th9c", false), Seat("4c5c", false) };
            players[1].Folded = true;
            Assert.Equal(100, EquityCalculator.EstimateWinRate(players, "AhKhQhJh2c", true));
            players[0].Folded = true;
            Assert.Equal(0, EquityCalculator.EstimateWinRate(players, "AhKhQhJh2c", true));
        }

        [Fact]
        public void TheSimulationEstimatesAcesAgainstOneRandomHand()
        {
            // Pocket aces win 85.2% of the deals against one random hand.
            Assert.InRange(EquityCalculator.EstimateWinRate(new List<Player> { Seat("AsAd", true), Seat("2c2d", false) }, "", false), 83.5, 87);
        }
    }
}
