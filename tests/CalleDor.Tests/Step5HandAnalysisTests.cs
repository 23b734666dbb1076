// Step 5 (HandAnalysis.HandAnalysisForm): net won and BB/100 per preflop line (row) and seat group (column).
using System;
using System.Windows.Forms;
using CalleDor._5;
using HandAnalysis;
using HoldemManager.Host;
using Xunit;

public class Step5HandAnalysisTests
{
    // A hand of Hero at a seat on the first row's preflop line: the line is a hidden string, so the hand carries its placeholder
    // as the host would carry its text.
    internal static HM2PlayerHand OnFirstLine(long gameNumber, decimal net, short seat)
    {
        return HostHands.Hand(gameNumber, net, h => { h.PreflopActionsString = StringTable.StringTable.GetString2(764334); h.PositionType = seat; });
    }

    [Fact]
    public void GridCellsSumTheHandsOfTheirLineAndSeats()
    {
        Stake stake = HostHands.Install(OnFirstLine(1, -10, 2), OnFirstLine(2, -4, 9), OnFirstLine(3, 8, 8), OnFirstLine(4, 6, 0),
            HostHands.Hand(5, -50, h => h.PositionType = 2));
        new UCHeader();
        HandAnalysisForm form = new HandAnalysisForm();

        Assert.True(form.PerformAnalysis(false, false, stake, false, -1, true, false, "", true, DateTime.MinValue, DateTime.Now, false, null));

        DataGridView grid = HostHands.Field<DataGridView>(form, "summaryGrid");
        object[] middle = (object[])grid.Rows[0].Cells[2].Tag;
        Assert.Equal(-10.0, middle[0]);
        Assert.Equal(-500.0, middle[2]);
        object[] blinds = (object[])grid.Rows[0].Cells[5].Tag;
        Assert.Equal(4.0, blinds[0]);
        Assert.Equal(2, ((System.Collections.IList)blinds[1]).Count);
        Assert.Equal(6.0, ((object[])grid.Rows[0].Cells[4].Tag)[0]);
    }
}
