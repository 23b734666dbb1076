// Step 5 (HandAnalysis2.HandAnalysisForm): net won and BB/100 per preflop line (row) and seat group (column).
// A row's preflop line is a hidden string: the hands carry its placeholder, as the host would its text.
using System;
using System.Windows.Forms;
using CalleDor._5;
using HandAnalysis2;
using Xunit;

public class Step5HandAnalysisTests
{
    [Fact]
    public void GridCellsSumTheHandsOfTheirLineAndSeats()
    {
        string firstLine = StringTable.StringTable.GetString2(764334);
        Stake stake = HostHands.Install(
            HostHands.Hand(1, -10, h => { h.PreflopActionsString = firstLine; h.PositionType = 2; }),
            HostHands.Hand(2, -4, h => { h.PreflopActionsString = firstLine; h.PositionType = 9; }),
            HostHands.Hand(3, 8, h => { h.PreflopActionsString = firstLine; h.PositionType = 8; }),
            HostHands.Hand(4, 6, h => { h.PreflopActionsString = firstLine; h.PositionType = 0; }),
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
