// Step 4 (LeakAnalysis.Ui.LeakReportPanel): the player's results per seat and hole cards, as Mainf.ShowStepPanel(4) runs them
// (ForceScopeRefresh) for the stake chosen in the panel's stake picker.
using CalleDor._5;
using HandBarDisplay;
using LeakAnalysis.Ui;
using Xunit;

public class Step4LeakReportTests
{
    [Fact]
    public void SeatPanelsShowTheLosingHoleCardsOfTheStake()
    {
        Stake stake = HostHands.Install(
            HostHands.Hand(1, -10, h => h.HoleCardsAsIntArray = new[] { 12, 11 }),
            HostHands.Hand(2, -6, h => h.HoleCardsAsIntArray = new[] { 25, 24 }),
            HostHands.Hand(3, 4, h => h.HoleCardsAsIntArray = new[] { 5, 13 }),
            HostHands.Hand(4, -8, h => h.PositionType = 8));
        LeakReportPanel panel;
        using (new SavedSettings())
        {
            new CalleDor._.Mainf();
            panel = LeakReportPanel.Instance;
            typeof(LeakReportPanel).GetField("selectedStake", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(panel, stake);

            panel.ForceScopeRefresh();
        }

        var button = HostHands.Field<HandResultsControl>(panel, "positionPanel1").BuildTopResults(5);
        Assert.Single(button);
        Assert.Equal(-16.0, button[0].Ratio);
        Assert.Equal(2, button[0].Count);
        Assert.Equal(-8.0, button[0].Offset);
        Assert.Equal(-8.0, HostHands.Field<HandResultsControl>(panel, "positionPanel2").BuildTopResults(5)[0].Ratio);
        Assert.Empty(HostHands.Field<HandResultsControl>(panel, "positionPanel3").BuildTopResults(5));
    }
}
