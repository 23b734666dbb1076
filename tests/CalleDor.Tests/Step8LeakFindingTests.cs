// Step 8 (UCStep8): the leak finder's preflop branches over the player's hands (LeakFinding.BuildBranches).
using System;
using System.Linq;
using App.PokerSpots;
using Xunit;

public class Step8LeakFindingTests
{
    // Calling 3-bets short-stacked with a strong pair and losing: SelectPreflopLeak returns that line with the hands' losses;
    // a multiway pot (HandResult.IsExcluded) and a hand outside the range stay out.
    [Fact]
    public void PreflopBranchFindsTheLosingThreeBetCalls()
    {
        var stake = HostHands.Install(
            HostHands.Hand(1, -40, h => { h.HoleCardString = "AA"; h.CalledPreflopThreeBet = true; h.EffectiveStackSizeInCents = 1; }),
            HostHands.Hand(2, -20, h => { h.HoleCardString = "KK"; h.CalledPreflopThreeBet = true; h.EffectiveStackSizeInCents = 1; }),
            HostHands.Hand(3, -90, h => { h.HoleCardString = "AA"; h.CalledPreflopThreeBet = true; h.EffectiveStackSizeInCents = 1; h.NumberOfPlayersSawFlop = 3; }),
            HostHands.Hand(4, -70, h => { h.HoleCardString = "72o"; h.CalledPreflopThreeBet = true; h.EffectiveStackSizeInCents = 1; }),
            HostHands.Hand(5, 30, h => { h.HoleCardString = "QQ"; h.EffectiveStackSizeInCents = 1; }));

        var findings = LeakFinding.BuildBranches(0, stake, false, true, false, "", true, DateTime.MinValue, DateTime.Now, -1);

        var found = findings.Where(f => f != null).ToList();
        Assert.Single(found);
        Assert.Equal(-60.0, found[0].Margin);
        Assert.Equal(new long[] { 1, 2 }, found[0].Hands2.Select(h => h.PlayerHand.GameNumber).OrderBy(n => n));
        Assert.Equal(-1500.0, found[0].AverageBigBlindsWon);
    }

    // Without losses in the spot there is no finding.
    [Fact]
    public void WinningThreeBetCallsAreNoLeak()
    {
        var stake = HostHands.Install(
            HostHands.Hand(1, 40, h => { h.HoleCardString = "AA"; h.CalledPreflopThreeBet = true; h.EffectiveStackSizeInCents = 1; }));

        Assert.All(LeakFinding.BuildBranches(0, stake, false, true, false, "", true, DateTime.MinValue, DateTime.Now, -1), Assert.Null);
    }

    // The results viewer (ResultsViewer.PagedResultsPanel) in money view shows a finding's margin with its cents.
    [Fact]
    public void MoneyViewShowsTheMarginsCents()
    {
        bool showBB100 = CalleDor._5.UCHeader.ShowBB100;
        CalleDor._5.UCHeader.ShowBB100 = false;
        try
        {
            var viewer = new ResultsViewer.PagedResultsPanel();
            int right = 0;
            viewer.AddItemColumn(new LeakFinding { Label = "AA", Margin = -0.4 }, ref right);

            Assert.Equal((-0.4).ToString("C2"), HostHands.Field<System.Windows.Forms.Panel>(viewer, "_panels").Controls[1].Text);
        }
        finally { CalleDor._5.UCHeader.ShowBB100 = showBB100; }
    }
}
