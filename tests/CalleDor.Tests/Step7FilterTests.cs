// Step 7 (UCStep7): the hands of one of the 52 range filters (PreflopHandFilters.FilterHandsByCriteria) and their VPIP and PFR.
using System;
using CalleDor._5;
using HoldemHandFilters;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using PokerStatistics;
using Xunit;

public class Step7FilterTests
{
    // Filter 21 (3-bets): two of the three hands, both played, one of them raised first: VPIP 100 %, PFR 50 %.
    [Fact]
    public void ThreeBetFilterGivesItsHandsVpipAndPfr()
    {
        Stake stake = HostHands.Install(
            HostHands.Hand(1, 10, h => { h.DidThreeBet = true; h.DidVPIP = true; h.DidPFR = true; }),
            HostHands.Hand(2, -5, h => { h.DidThreeBet = true; h.DidVPIP = true; }),
            HostHands.Hand(3, 7, h => { h.DidVPIP = true; h.DidPFR = true; }));

        var hands = PreflopHandFilters.FilterHandsByCriteria(21, false, false, true, -1, DateTime.MinValue, DateTime.Now, "", stake);
        var stats = new PlayerHandStatistics(hands);

        Assert.Equal(2, stats.GetHandCount());
        Assert.Equal(1f, stats.VpipPercent());
        Assert.Equal(0.5f, stats.PfrPercent());
    }

    // The three preflop filters: #32 cold call with the selected hole cards,
    // #33 cold call facing one raise, #34 4-bet.
    [Theory]
    [InlineData(33, 1)]
    [InlineData(34, 2)]
    [InlineData(32, 0)]
    public void ColdCallAndFourBetFilters(int filterId, int expected)
    {
        Stake stake = HostHands.Install(
            HostHands.Hand(1, 10, h => { h.DidColdCall = true; h.PreflopActionFacingPlayer = PreflopActionFacingPlayerType.APlayerOpenRaised; }),
            HostHands.Hand(2, -5, h => { h.DidColdCall = true; h.PreflopActionFacingPlayer = PreflopActionFacingPlayerType.FacingA3Bet; }),
            HostHands.Hand(3, 7, h => h.DidFourBet = true),
            HostHands.Hand(4, 7, h => h.DidFourBet = true));

        Assert.Equal(expected, PreflopHandFilters.FilterHandsByCriteria(filterId, false, false, true, -1, DateTime.MinValue, DateTime.Now, "", stake).Count);
    }
}
