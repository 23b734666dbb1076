// The drill behind Deal's process-name check: dealing each drill type and the answers computed for it.
using System;
using System.Collections.Generic;
using EquityTrainer;
using OddsAndOuts;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EquityTrainer.Tests
{
    public class DrillTests
    {
        internal static Player Seat(bool hero, string cards)
        {
            Player p = new Player() { Human = hero };
            p.Hand.Card1 = new Card(cards.Substring(0, 2));
            p.Hand.Card2 = new Card(cards.Substring(2, 2));
            return p;
        }

        [Theory]
        [InlineData(0, false)]
        [InlineData(0, true)]
        [InlineData(1, false)]
        [InlineData(2, false)]
        [InlineData(3, false)]
        public void EachDrillTypeIsDealtAndItsRightAnswerHoldsTheHeroEquity(int drillStreet, bool known)
        {
            Street street = (Street)drillStreet;
            int n = street == Street.Preflop ? 2 : 6;
            Game game = new Game();
            game.Deal(n, street, known);
            Assert.Equal(n, game.Players.Count);
            Assert.Equal(street == Street.Preflop ? 0 : (int)street + 2, game.CommunityCards.Count);
            Assert.Equal(GameRules.action_types.ACTION_SB, game.StreetActions[0].ActionType);
            Assert.Equal(GameRules.action_types.ACTION_BB, game.StreetActions[1].ActionType);

            Answer.RefreshAnswer(game, -1, null);
            Answer a = Answer.CorrectAnswer;
            Assert.Equal(4, a.Ranges.Count);
            Assert.Single(a.Ranges, r => a.CorrectEquity >= r[0] && a.CorrectEquity <= r[1]);

            Player hero = game.Players.Find(p => p.Human);
            List<string> board = game.CommunityCards.ConvertAll(c => c.Name);
            List<string> dead = new List<string>(board) { hero.Hand.Card1.Name, hero.Hand.Card2.Name };
            List<Player> live = game.Players.FindAll(p => !p.Human && !p.Folded);
            Assert.NotEmpty(live);
            List<List<string>> ranges = live.ConvertAll(p => known ? new List<string> { p.Hand.Card1.Name + p.Hand.Card2.Name } : Answer.Range(game, p, dead));
            foreach (Player p in live)
                Assert.Contains(ranges[live.IndexOf(p)], h => h.Contains(p.Hand.Card1.Name) && h.Contains(p.Hand.Card2.Name));
            double equity = Math.Round(Answer.Equity(hero, ranges, board));
            Assert.InRange(a.CorrectEquity, equity - (known ? 0 : 8), equity + (known ? 0 : 8));

            Action last = game.StreetActions[game.StreetActions.Count - 1];
            if (street != Street.Preflop)
            {
                Assert.True(last.Player.Human && last.ActionType == GameRules.action_types.ACTION_BET);
                double pot = game.GetPot(game.StreetActions.Count - 2, false);
                Assert.Equal(Math.Round(last.Amount / (pot + last.Amount) * 100), a.CorrectFoldEquity);
                Assert.Equal(4, new HashSet<double>(a.CorrectFoldEquityRanges).Count);
                Assert.Contains(a.CorrectFoldEquity, a.CorrectFoldEquityRanges);
            }
        }

        [Fact]
        public void AcesAgainstKnownKingsPreflopHaveAbout82Percent()
        {
            Game game = new Game();
            game.LoadHand(new List<Player> { Seat(true, "AhAd"), Seat(false, "KhKs") }, new List<string>());
            Answer.RefreshAnswer(game, -1, null);
            Assert.Equal(82, Answer.CorrectAnswer.CorrectEquity);
            Assert.Equal(new List<string> { "KhKs" }, Answer.CorrectAnswer.StrongestOpponentHands);
        }

        [Fact]
        public void TheStrongestOpponentIsTheOneTheHeroFaresWorstAgainstAndAnEditedRangeReplacesHis()
        {
            List<string> board = new List<string> { "Th", "7c", "2s", "9d", "4h" };
            Game game = new Game();
            game.LoadHand(new List<Player> { Seat(true, "JhJd"), Seat(false, "2c3d"), Seat(false, "AsAc") }, board);
            Answer.RefreshAnswer(game, -1, null);
            Assert.Equal(game.Players[2].Position.ToString().Replace("POS_", ""), Answer.CorrectAnswer.StrongestOpponentName);
            Assert.Equal(0, Answer.CorrectAnswer.CorrectEquity);

            game.LoadHand(new List<Player> { Seat(true, "JhJd"), Seat(false, "AsAc") }, board);
            Answer.RefreshAnswer(game, -1, null);
            Answer.RefreshAnswer(game, -1, new List<string> { "8s8c", "AsAc", "JhTs" });
            Assert.Equal(new List<string> { "8s8c", "AsAc" }, Answer.CorrectAnswer.StrongestOpponentHands);
            Assert.Equal(50, Answer.CorrectAnswer.CorrectEquity);
        }

        [Fact]
        public void RangesHoldTheStrongestClassesAndLeaveOutDeadCards()
        {
            Assert.Equal("AKs", Stats.ClassOf("Kh", "Ah"));
            Assert.Equal("QQ", Stats.ClassOf("Qh", "Qd"));
            Assert.True(Stats.HandRank("Ah", "Ad") < Stats.HandRank("7h", "2d"));
            List<string> top = Stats.Combos(3, new[] { "Ah" });
            Assert.Contains("KdKh", top);
            Assert.Equal(3, top.FindAll(h => h.StartsWith("A") && h[2] == 'A').Count);
            Assert.DoesNotContain(top, h => h.Contains("Ah"));
        }
    }
}
