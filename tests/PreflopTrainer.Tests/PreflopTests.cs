// Tests of 006: the answer tables on chosen spots, dealing at 6-max and full-ring tables, and the
// licence refusing. They start behind Answer.checkAssembly (internal routes) and the licence.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Bootstrap;
using CardImages;
using PreflopSimulation;
using PreflopTrainer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PreflopTests
{
    // A working folder holding the four chart files the answer routes read; the file behind the
    // limit full-ring advice gets adviceText, the others hold an empty chart.
    static void UseChartFolder(string adviceText)
    {
        string dir = Path.Combine(Path.GetTempPath(), "preflop-tests");
        Directory.CreateDirectory(dir);
        foreach (string name in new[] { "#3012#3030", "#3012#3066", "#3012#3130" })
            File.WriteAllText(Path.Combine(dir, name), "<charts />");
        File.WriteAllText(Path.Combine(dir, "#3012#3106"), adviceText);
        Environment.CurrentDirectory = dir;
        if (Debugger.Instance == null) new Debugger();
    }

    static void SetCard(CardImage card, int rank, int suit) { card.Slot = rank; card.Index = suit; }

    // Hero (seat 0) at a position with two cards, facing the given raises, at a full-ring table.
    static PreflopTable Spot(int position, int rank1, int suit1, int rank2, int suit2, int raises, int lastRaiser)
    {
        PreflopTable table = new PreflopTable();
        table.InitializeSeats(0, false);
        table.Seats[0].Position = position;
        SetCard(table.Seats[0].Status.FirstCard, rank1, suit1);
        SetCard(table.Seats[0].Status.SecondCard, rank2, suit2);
        for (int i = 0; i < raises; i++) table.RaiseEvents.Add(new[] { 3, 3 });
        table.LastRaiserPosition = lastRaiser;
        table.ActiveCount = 1;
        return table;
    }

    [Fact]
    public void LimitFullRingAnswersFromTheStrategyGrid()
    {
        UseChartFolder("line 0\rline 1\rline 2\rRaise aces first in.\r");
        // Every spot calls (100) except the two chosen ones.
        for (int row = 0; row < Bootstrapper.CellGrid.GetLength(0); row++)
            for (int col = 0; col < 76; col++)
                Bootstrapper.CellGrid[row, col] = 100;
        Bootstrapper.CellGrid[5, 0] = 150;    // early position, no raise, AA: raise
        Bootstrapper.ScratchGrid[5, 0] = 2;   // advice line 3
        Bootstrapper.CellGrid[65, 75] = 0;    // button facing one raise from early position, 72o: fold

        Answer aces = Answer.GetAnswer(Spot(3, 14, 0, 14, 2, 0, 0), false);
        Assert.Equal(5, aces.CorrectActions[0]);
        Assert.Equal("Raise aces first in.", aces.Advice);
        Assert.Equal(2, Answer.GetAnswer(Spot(0, 7, 1, 2, 3, 1, 3), false).CorrectActions[0]);
        // The big blind facing no raise checks whatever the grid says, unless it says raise.
        Assert.Equal(3, Answer.GetAnswer(Spot(2, 7, 1, 2, 3, 0, 0), false).CorrectActions[0]);
    }

    [Fact]
    public void OffsuitHandsTakeNoSuitedOnlyColumn()
    {
        UseChartFolder("line 0\r");
        for (int row = 0; row < Bootstrapper.CellGrid.GetLength(0); row++)
            for (int col = 0; col < 76; col++)
                Bootstrapper.CellGrid[row, col] = 150;
        Bootstrapper.CellGrid[5, 75] = 0;     // early position, no raise, offsuit trash: fold

        // Q8o and 97o with the higher card dealt first fold; Q8s and 97s raise.
        Assert.Equal(2, Answer.GetAnswer(Spot(3, 12, 0, 8, 2, 0, 0), false).CorrectActions[0]);
        Assert.Equal(2, Answer.GetAnswer(Spot(3, 9, 1, 7, 3, 0, 0), false).CorrectActions[0]);
        Assert.Equal(5, Answer.GetAnswer(Spot(3, 12, 0, 8, 0, 0, 0), false).CorrectActions[0]);
    }

    [Fact]
    public void NoLimitWithoutChartEntryFoldsButBigBlindChecks()
    {
        UseChartFolder("");
        Assert.Equal(new[] { 2, -1 }, Answer.GetDetailedAnswer(Spot(3, 7, 1, 2, 3, 0, 0), true).CorrectActions);
        Assert.Equal(new[] { 3, 3 }, Answer.GetDetailedAnswer(Spot(2, 7, 1, 2, 3, 0, 0), true).CorrectActions);
    }

    [Theory]
    [InlineData(true, false, new[] { 0, 1, 2, 3, 5, 8 })]
    [InlineData(false, true, new[] { 0, 1, 2, 3, 4, 5, 6, 7, 8 })]
    public void DealSeatsRotatesTheButtonAndPostsTheBlinds(bool sixMax, bool limit, int[] positions)
    {
        UseChartFolder("");
        PreflopTable table = new PreflopTable();
        table.InitializeSeats(0, sixMax);
        table.Deal(limit, sixMax);

        var seats = table.Seats.Take(table.SeatCount).ToList();
        Assert.Equal(positions, seats.Select(s => s.Position).OrderBy(p => p));
        Assert.Equal(0, seats[1].Position);            // the button moved one seat on
        Assert.Equal(new[] { 1, 1 }, new[] { seats.Single(s => s.Position == 1).Seat, seats.Single(s => s.Position == 1).Hands });
        Assert.Equal(new[] { 2, 1 }, new[] { seats.Single(s => s.Position == 2).Seat, seats.Single(s => s.Position == 2).Hands });
        CardImage first = seats[0].Status.FirstCard, second = seats[0].Status.SecondCard;
        Assert.True(first.Slot != second.Slot || first.Index != second.Index);
    }

    [Fact]
    public void DealReachesTheLastCardOfTheDeck()
    {
        UseChartFolder("");
        PreflopTable table = new PreflopTable();
        table.InitializeSeats(0, true);
        bool aceOfDiamonds = false;
        for (int hand = 0; hand < 500 && !aceOfDiamonds; hand++)
        {
            table.Deal(false, true);
            foreach (CardImage card in new[] { table.Seats[0].Status.FirstCard, table.Seats[0].Status.SecondCard })
                aceOfDiamonds |= card.ResourceName == Bootstrapper.LabelNames[51];
        }
        Assert.True(aceOfDiamonds);
    }

    static T Field<T>(Main form, string name) { return (T)typeof(Main).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form); }
    static void Call(Main form, string method, object sender) { typeof(Main).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new[] { sender, EventArgs.Empty }); }

    [Fact]
    public void GameTypeMenuAndTableSizeButtonsAgreeOnTheLimit()
    {
        Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;   // the click sounds
        using (Main form = new MainNew(false))
        {
            // Full ring limit from the menu, then the six-max button: limit is dealt and the menu says so.
            Call(form, "GameTypeMenuItem_Click", Field<ToolStripMenuItem>(form, "fullRingLimitMenuItem"));
            Call(form, "TableSizeButton_Click", Field<object>(form, "sixMaxButton"));
            Assert.True(Field<Widgets.ToggleSoundPicture>(form, "limitButton").IsOn);
            Assert.True(Field<ToolStripMenuItem>(form, "sixMaxLimitMenuItem").Checked);
        }
    }

    [Fact]
    public void LicenceRefusesAndTheRegisterButtonShows()
    {
        // The test folder holds the built PreflopTrainer.exe and PokerDrillBridge.dll.
        Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        Assert.Throws<Exception>(() => new Licensing.LicenseChecker().ValidateLicense(false, true, false));
        Assert.Equal("", MainNew.RS(true, false));
        Assert.True(PokerDrillAll.FrmGeneralRegistration.ShouldShowRegistrationButton());
    }
}
