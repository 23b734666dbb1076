using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using HandOdds;
using OddsAndOuts;
using PokerTrainer;
using Xunit;

public class OddsReportTests
{
    // A dealt hand as HandDealer.Deal leaves it (seat 0 the hero), then the drill's odds question for it.
    internal static OddsReport Report(string hero, string villain, string board, bool advanced)
    {
        HandDealer hand = new HandDealer();
        hand.SeatPlayers(2);
        hand.Players[0].Human = true;
        hand.Players[0].Hand.Card1.Name = hero.Substring(0, 2);
        hand.Players[0].Hand.Card2.Name = hero.Substring(2);
        hand.Players[1].Hand.Card1.Name = villain.Substring(0, 2);
        hand.Players[1].Hand.Card2.Name = villain.Substring(2);
        for (int i = 0; i < board.Length; i += 2)
            hand.Board.Add(new Card(board.Substring(i, 2)));
        hand.Street = board.Length / 2 - 2;
        hand.Enabled = advanced;
        OddsReport.UseSimulation = !advanced;
        OddsReport.ComputeOdds(hand);
        return OddsReport.Instance;
    }

    [Theory]
    [InlineData("5h6h", "KsQd", "Kh9h2c", 9, 36)]      // flush draw against top pair, flop: rule of 4
    [InlineData("5h6h", "9s9d", "Kh9h2c", 8, 32)]      // against a set the 2h fills him up: no out
    [InlineData("JdTc", "AhAd", "9c8d2sKh", 8, 16)]    // open-ended straight draw against aces, turn: rule of 2
    public void OutsAndPercentage_HaveExactlyOneRightChoiceEach(string hero, string villain, string board, double outs, double percent)
    {
        OddsReport report = Report(hero, villain, board, false);

        Assert.Equal(outs, report.BaseValue);
        Assert.Equal(outs, report.Outs.Count);
        Assert.Equal(percent, report.Payout);
        Assert.Equal(4, report.RankValues.Distinct().Count());
        Assert.Single(report.RankValues, v => v == outs);
        Assert.Equal(4, report.OutRanges.Count);
        Assert.Single(report.OutRanges, r => r[0] <= percent && percent <= r[1]);
    }

    [Fact]
    public void AdvancedMode_TakesOffTheOutsAboveEight_AndListsRunnerRunnerOuts()
    {
        OddsReport report = Report("5h6h", "KsQd", "Kh9h2c", true);

        Assert.Equal(9 * 4 - 1, report.Payout);
        Assert.Equal(9, report.Outs.Count(o => o.CardName.Length == 2));
        Out sevenEight = report.Outs.Single(o => o.CardName == "7c8c");    // runner-runner straight
        Assert.Equal(100.0 / (45 * 44 / 2), sevenEight.OutValue, 9);
        Assert.DoesNotContain(report.Outs, o => o.CardName.Length == 4 && o.CardName.Contains("h"));
    }

    [Fact]
    public void AdvancedMode_OnTheTurn_KeepsTheRuleOfTwoAboveEightOuts()
    {
        OddsReport report = Report("5h6h", "KsQd", "Kh9h2c3d", true);    // flush draw and the 4s

        Assert.True(report.BaseValue > 8);
        Assert.Equal(2 * report.BaseValue, report.Payout);
    }

    [Fact]
    public void TheDebuggerWindowHidesOnAUserClose_ButLetsTheProgramExit()
    {
        Debugger debugger = new Debugger();
        FormClosingEventArgs user = new FormClosingEventArgs(CloseReason.UserClosing, false);
        FormClosingEventArgs exit = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
        Call(debugger, "debugger_FormClosing", debugger, user);
        Call(debugger, "debugger_FormClosing", debugger, exit);

        Assert.True(user.Cancel);
        Assert.False(exit.Cancel);
    }

    static object Call(object target, string method, params object[] args)
    {
        return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
    }

    static T Field<T>(MainNew form, string name)
    {
        return (T)typeof(MainNew).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
    }

    [Fact]
    public void AnsweringOutsThenRange_ScoresCorrectOverAnswered()
    {
        // MainNew's constructor deals, and Deal ends a process not named "Odds & Outs": the test
        // starts behind it, with the form's designer part and the hand's report.
        MainNew form = (MainNew)FormatterServices.GetUninitializedObject(typeof(MainNew));
        typeof(PokerDrillBridge.FrmDPI).GetConstructor(Type.EmptyTypes).Invoke(form, null);
        Call(form, "InitializeComponent");
        new Debugger();
        Report("5h6h", "KsQd", "Kh9h2c", false);
        Label[] labels = { Field<Label>(form, "label1"), Field<Label>(form, "label2"), Field<Label>(form, "label3"), Field<Label>(form, "label4") };

        Call(form, "ResetAllPictureBoxes");
        Label right = labels.Single(l => (bool)l.Tag);
        Assert.Equal("9", right.Text);
        Call(form, "labelAnswer_Click", right, EventArgs.Empty);
        Assert.Equal("100 %", Field<Label>(form, "lblScore").Text);

        Call(form, "ResetAllPictureBoxes");
        Assert.Equal("36–39%", labels.Single(l => (bool)l.Tag).Text);
        Call(form, "labelAnswer_Click", labels.First(l => !(bool)l.Tag), EventArgs.Empty);
        Assert.Equal("50 %", Field<Label>(form, "lblScore").Text);
    }
}
