// Step 6 (App.Combinations.CombinationForm): the 13x13 hole-card matrix of a spot, coloured by what each pair won.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Combinations;
using CalleDor._5;
using Categories;
using DataAccess;
using HoldemManager.Host;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using Statistics;
using Xunit;

public class Step6CombinationTests
{
    static readonly int[] AceKingSuited = { 12, 11 }, AceKingOffsuit = { 12, 24 }, AceJackOffsuit = { 12, 22 };

    // Opening the step loads spot 1 (open raise): AKs raised twice (+25, -10), AKo once (-30); a limped AKs (+100) is no open raise.
    [Fact]
    public void OpenRaiseSpotColoursTheTileOfEachHoleCardPair()
    {
        var stake = HostHands.Install(
            HostHands.Hand(1, 25, h => { h.HoleCardsAsIntArray = AceKingSuited; h.DidVPIP = h.DidPFR = true; }),
            HostHands.Hand(2, -10, h => { h.HoleCardsAsIntArray = AceKingSuited; h.DidVPIP = h.DidPFR = true; }),
            HostHands.Hand(3, -30, h => { h.HoleCardsAsIntArray = AceKingOffsuit; h.DidVPIP = h.DidPFR = true; }),
            HostHands.Hand(4, 100, h => { h.HoleCardsAsIntArray = AceKingSuited; h.DidVPIP = true; }));
        using (Form host = new Form())
        using (HostHands.CloseErrorDialogs())
        {
            var tiles = Tiles(Open(host, stake));

            Assert.Equal(169, tiles.Count);
            Label suited = tiles[HandResult.GetComboKey(AceKingSuited)], offsuit = tiles[HandResult.GetComboKey(AceKingOffsuit)];
            Assert.Equal(15, ((DatabaseQuery)suited.Tag).Ratio);
            Assert.Equal(2, ((DatabaseQuery)suited.Tag).Count);
            Assert.Equal(Color.FromArgb(170, 215, 189), suited.BackColor);
            Assert.Equal(-30, ((DatabaseQuery)offsuit.Tag).Ratio);
            Assert.Equal(Color.FromArgb(247, 143, 143), offsuit.BackColor);
        }
    }

    // A position analysis (registered users only: the test starts behind that check) splits the early-position hands into
    // raises and calls: AKs won raised and called (blue), AKo lost raised (light red); the button's AKo stays out.
    [Fact]
    public void EarlyPositionAnalysisSeparatesRaisesFromCalls()
    {
        var stake = HostHands.Install(
            HostHands.Hand(1, 20, h => { h.HoleCardsAsIntArray = AceKingSuited; h.PositionType = 4; h.DidVPIP = h.DidPFR = true; }),
            HostHands.Hand(2, 10, h => { h.HoleCardsAsIntArray = AceKingSuited; h.PositionType = 4; h.DidVPIP = true; }),
            HostHands.Hand(3, -15, h => { h.HoleCardsAsIntArray = AceKingOffsuit; h.PositionType = 4; h.DidVPIP = h.DidPFR = true; }),
            HostHands.Hand(4, -50, h => { h.HoleCardsAsIntArray = AceKingOffsuit; h.PositionType = 0; h.DidVPIP = h.DidPFR = true; }));
        using (Form host = new Form())
        using (HostHands.CloseErrorDialogs())
        {
            CombinationForm form = Open(host, stake);
            HostHands.Field<RadioButton>(form, "earlyPositionRadio").Checked = true;
            form.RefreshAnalysis();

            var tiles = Tiles(form);
            Label suited = tiles[HandResult.GetComboKey(AceKingSuited)], offsuit = tiles[HandResult.GetComboKey(AceKingOffsuit)];
            Assert.Equal(30, ((DatabaseQuery)suited.Tag).Ratio);
            Assert.Equal(Color.Blue, suited.BackColor);
            Assert.Equal(-15, ((DatabaseQuery)offsuit.Tag).Ratio);
            Assert.Equal(Color.FromArgb(247, 143, 143), offsuit.BackColor);
        }
    }

    // A click on a tile lists its hands (AJo: two open raises, both lost), each row holding its hand; a double-click on a row
    // replays that hand through the host's replayer.
    [Fact]
    public void ClickedTileListsItsHandsAndEachReplays()
    {
        var stake = HostHands.Install(
            HostHands.Hand(3103, -31, h => { h.HoleCardsAsIntArray = AceJackOffsuit; h.DidVPIP = h.DidPFR = true; h.RawHandHistory = "Game #3103"; }),
            HostHands.Hand(3106, -16, h => { h.HoleCardsAsIntArray = AceJackOffsuit; h.DidVPIP = h.DidPFR = true; h.RawHandHistory = "Game #3106"; }));
        LeakBusterModule.callback = new HostReplayer(LeakBusterModule.Instance);
        StringWriter console = new StringWriter();
        TextWriter previous = Console.Out;
        using (Form host = new Form())
        using (HostHands.CloseErrorDialogs())
        {
            CombinationForm form = Open(host, stake);
            HostHands.Call(Tiles(form)[HandResult.GetComboKey(AceJackOffsuit)], "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            DataGridView grid = HostHands.Field<DataGridView>(form, "resultsGrid");
            Assert.Equal(new long?[] { 3103, 3106 }, grid.Rows.Cast<DataGridViewRow>().Select(r => (r.Tag as IHM2PlayerHand)?.GameNumber).OrderBy(n => n));

            Console.SetOut(console);
            for (int row = 0; row < grid.Rows.Count; row++)
                HostHands.Call(grid, "OnCellMouseDoubleClick", new DataGridViewCellMouseEventArgs(0, row, 5, 5, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0)));
            Console.SetOut(previous);
            Assert.Contains("Game #3103", console.ToString());
            Assert.Contains("Game #3106", console.ToString());
        }
    }

    // Spot 1's range flag for won first-half groups and lost second-half ones: the middle group's win (+10) counts with
    // the second half's loss (-5). The tiles are named as the form names them (hidden strings).
    [Fact]
    public void OpenRaiseRangeFlagCountsTheMiddleGroupsWin()
    {
        var names = new List<string> { StringTable.StringTable.GetString2(765070), StringTable.StringTable.GetString2(765220) };
        var tiles = new List<BorderedLabel> { new BorderedLabel { Tag = new DatabaseQuery { Ratio = 10 } }, new BorderedLabel { Tag = new DatabaseQuery { Ratio = -5 } } };
        var flags = (Dictionary<string, bool>)typeof(CombinationForm).GetMethod("BuildRangeFlags", BindingFlags.Static | BindingFlags.NonPublic)
            .Invoke(null, new object[] { (SpotKind)1, names, tiles, 2000, 0d, 0d, 0d, 0d, 0d, new List<HandResult>(), new List<HandResult>() });
        Assert.True(flags.ContainsKey(StringTable.StringTable.GetString2(765450)));
    }

    // The step as Mainf shows it, on the stake picked in its stake list.
    static CombinationForm Open(Form host, Stake stake)
    {
        CombinationForm form = new CombinationForm();
        form.GetType().GetField("stake", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(form, stake);
        host.Controls.Add(form);
        host.Show();
        return form;
    }

    static Dictionary<string, Label> Tiles(CombinationForm form)
    {
        return HostHands.Field<Panel>(form, "holeCardPanel").Controls.Cast<Label>().ToDictionary(t => ((DatabaseQuery)t.Tag).Key);
    }
}
