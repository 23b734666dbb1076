using System;
using OddsAndOuts;
using Xunit;
using Hand = HoldemHand.Hand;

public class HandTests
{
    static uint Rank(string cards)
    {
        return Hand.Evaluate(Hand.ParseHand(cards));
    }

    [Fact]
    public void Evaluate_RanksEachCategoryAboveTheOneBelow_AndBreaksTiesByTheBestFive()
    {
        string[] weakToStrong =
        {
            "Kc9d7h5s3c", "AcQd9h7s5c", "2c2d7h5s3c", "AhAd3c4d9s", "AhAdKcKd3s", "AhAdKcKdQs", "2h2d2c4d9s",
            "Ah2d3c4d5s", "6h2d3c4d5s", "AsKdQhJdTc", "2h4h6h8hTh", "2h2d2c4d4s", "3h3d3c2d2s", "2h2d2c2s4s",
            "Ah2h3h4h5h", "AhKhQhJhTh",
        };
        for (int i = 1; i < weakToStrong.Length; i++)
            Assert.True(Rank(weakToStrong[i - 1]) < Rank(weakToStrong[i]), weakToStrong[i - 1] + " < " + weakToStrong[i]);

        Assert.Equal(Rank("AhAdKcKdQs"), Rank("AcAsKhKsQd2c3c"));       // seven cards: the best five count
        Assert.Equal(Rank("9h9d9c7s7d"), Rank("9h9d9c7s7d6c6s"));       // a third pair adds nothing to a full house
        Assert.True(Rank("AhAdKcKd7s6c6s") > Rank("AhAdKcKd5s4c3s"));    // two pair: the kicker plays
    }

    [Fact]
    public void HandOdds_CountsWinsTiesAndLossesOverEveryBoard()
    {
        long[] wins = new long[2], ties = new long[2], losses = new long[2];
        long count = 0;
        Hand.HandOdds(new[] { "2c3d", "4c5d" }, "AhKhQhJhTh", "", wins, ties, losses, ref count);
        Assert.Equal(new long[] { 1, 0, 0, 0, 1, 1 }, new[] { count, wins[0], losses[0], wins[1], ties[0], ties[1] });

        count = 0;
        wins = new long[2]; ties = new long[2]; losses = new long[2];
        Hand.HandOdds(new[] { "AhAd", "KhKd" }, "Ac2c7s", "", wins, ties, losses, ref count);
        Assert.Equal(45 * 44 / 2, count);
        Assert.Equal(new long[] { count - 1, 0, 1 }, new[] { wins[0], ties[0], wins[1] });   // only Kc Ks beats the aces

        Assert.Throws<ArgumentException>(() => Hand.HandOdds(new[] { "AhAd", "AhKd" }, "", "", wins, ties, losses, ref count));
    }

    [Fact]
    public void GameRules_CardNamesAndRankNumbers()
    {
        Assert.Equal(52, new System.Collections.Generic.HashSet<string>(GameRules.card_names).Count);
        Assert.Equal(52, Array.FindAll(GameRules.card_names, n => Hand.BitCount(Hand.ParseHand(n)) == 1).Length);
        for (int n = 2; n <= 14; n++)
            Assert.Equal(n, GameRules.GetNumberByCardName(GameRules.GetCardNameByNumber(n)));
        Assert.Equal(14, new Card("Ah").Value);
    }
}
