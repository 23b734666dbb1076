// Tests of 007: a hand history read and stepped through (pot, stacks, positions), the table drawn at a
// step, the remote's street jumps and the chip stacks. They start behind UCReplayer.CheckSecurity,
// which the first test shows refusing this test host.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Replayer;
using Action = Replayer.Action;
using Xunit;

public class ReplayerTests
{
    // Three players, Ann (hero) on the button; a raised pot that Cid wins at showdown on the river.
    const string HH = @"<HandDetails GameNumber=""1"" PokerGame=""TexasHoldem"" fromAPD=""True"" PokerGameType=""NLHoldem"" BigBlindAmount=""2"" SmallBlindAmount=""1"" Ante=""0"" ButtonSeat=""2"" MaxSeats=""6"" Currency=""USD"">
<DetailLines>
<DetailLine PlayerName=""Cid"" Action=""Seat"" SeatNumber=""5"" StackSize=""100""/>
<DetailLine PlayerName=""Ann"" Action=""Seat"" SeatNumber=""2"" StackSize=""200""/>
<DetailLine PlayerName=""Bob"" Action=""Seat"" SeatNumber=""3"" StackSize=""150""/>
<DetailLine PlayerName=""Bob"" Action=""PostedSB"" Amount=""1""/>
<DetailLine PlayerName=""Cid"" Action=""PostedBB"" Amount=""2""/>
<DetailLine Action=""DealingDownCards"" />
<DetailLine PlayerName=""Ann"" Action=""HeroCards"" Cards=""AhKd"" />
<DetailLine PlayerName=""Ann"" Action=""Raises"" Amount=""6""/>
<DetailLine PlayerName=""Bob"" Action=""Folds"" Amount=""0""/>
<DetailLine PlayerName=""Cid"" Action=""Calls"" Amount=""4""/>
<DetailLine Action=""DealingFlop"" Cards=""Ks7c2d"" />
<DetailLine PlayerName=""Cid"" Action=""Checks"" Amount=""0""/>
<DetailLine PlayerName=""Ann"" Action=""Bets"" Amount=""8""/>
<DetailLine PlayerName=""Cid"" Action=""Raises"" Amount=""24""/>
<DetailLine PlayerName=""Ann"" Action=""Calls"" Amount=""16""/>
<DetailLine Action=""DealingTurn"" Cards=""9h"" />
<DetailLine PlayerName=""Cid"" Action=""Bets"" Amount=""40""/>
<DetailLine PlayerName=""Ann"" Action=""Calls"" Amount=""40""/>
<DetailLine Action=""DealingRiver"" Cards=""3s"" />
<DetailLine PlayerName=""Cid"" Action=""Checks"" Amount=""0""/>
<DetailLine PlayerName=""Ann"" Action=""Checks"" Amount=""0""/>
<DetailLine PlayerName=""Cid"" Action=""ShowsCards"" Cards=""7h7d"" />
<DetailLine PlayerName=""Cid"" Action=""Wins"" Amount=""141""/>
</DetailLines></HandDetails>";

    static Player Named(Game game, string name) { return game.Players.Single(p => p.Name == name); }

    [Fact]
    public void ReplayHandRefusesAHostOutsideTheSuite()
    {
        // The entry assembly here (the test runner, or none in its AppDomain) is none of the suite's programs.
        UCReplayer replayer = new UCReplayer();
        Assert.ThrowsAny<Exception>(() => replayer.ReplayHand(HH));
        Assert.Equal("", replayer.Controls["pbTable"].Controls["lbPot"].Text);
    }

    [Fact]
    public void StepsThroughTheHandWithPotAndStacks()
    {
        Game game = Game.ParseGameByHH(HH, true);
        Hand.InitPositions();
        Assert.Equal(new[] { "Ann", "Bob", "Cid" }, game.Players.Select(p => p.Name));
        Assert.True(Named(game, "Ann").Hero);
        Assert.Null(Named(game, "Bob").HandShownInHH);
        Assert.Equal(new[] { "Ks", "7c", "2d", "9h", "3s" }, game.CommunityCards);
        Assert.Equal(17, game.StreetActions.Count);
        Assert.Equal(Action.action_types.ACTION_NONE, game.StreetActions[5].ActionType);
        Assert.Equal(new[] { Hand.hand_position.POS_BTN, Hand.hand_position.POS_SB, Hand.hand_position.POS_BB }, game.Players.Select(p => p.GetPosition(game)).ToArray());

        Action cidRaise = game.StreetActions[8];
        Assert.Equal("Raise", cidRaise.SAction);
        Assert.Equal(24, cidRaise.TotAmount);
        Assert.Equal(24, Named(game, "Ann").GetTotalBetsOnStreet(game.StreetActions, 9));
        Assert.Equal(13, game.GetPot(4, false));
        Assert.Equal(61, game.GetPot(9, false));
        Assert.Equal(13, game.GetPot(9, true));
        Assert.Equal(141, game.GetPot(16, false));

        Assert.Equal(149, Named(game, "Bob").GetStackLeft(game, game.StreetActions[3]));
        Assert.Equal(170, Named(game, "Ann").GetStackLeft(game, game.StreetActions[9]));
        Assert.Equal(30, Named(game, "Cid").GetStackLeft(game, game.StreetActions[15]));
        Assert.Equal(171, Named(game, "Cid").GetStackLeft(game, game.StreetActions[16]));
        Assert.Equal(14, Game.ParseGameByHH(HH, false).StreetActions.Count);
    }

    [Fact]
    public void HeadsUpButtonIsTheSmallBlind()
    {
        Hand.InitPositions();
        Assert.Equal(new[] { Hand.hand_position.POS_SB, Hand.hand_position.POS_BB }, Hand.Positions[2]);
        Assert.Equal(Hand.hand_position.POS_CO, Hand.Positions[6][5]);
        Assert.Equal(Hand.hand_position.POS_UTG, Hand.Positions[9][3]);
    }

    [Fact]
    public void DrawsTheTableAtAStep()
    {
        UCReplayer replayer = new UCReplayer();
        Control table = replayer.Controls["pbTable"];
        Game game = Game.ParseGameByHH(HH, true);
        Hand.InitPositions();
        Player.RefreshPlayersPositions(game.Players, table.Size);
        replayer.DrawTableState(game, 8, true, true, true);
        Assert.Equal("13", table.Controls["lbPot"].Text);
        Assert.Equal(new[] { "Ann\n186", "Cid\n70" }, table.Controls.OfType<StatsPopup>().Select(p => p.Text).Distinct().OrderBy(t => t));
        Assert.Contains(table.Controls.OfType<Label>(), l => l.Text == "Raise: 24");
    }

    [Fact]
    public void DrawsEverySeatOfAFourPlayerHandAtEachStep()
    {
        // Seats 2, 3, 4 and 6 of six: Dan joins in seat 6, Cid (the big blind) moves to seat 4 and nobody folds
        string hh = HH.Replace("SeatNumber=\"5\"", "SeatNumber=\"4\"").Replace("\"Bob\" Action=\"Folds\" Amount=\"0\"", "\"Bob\" Action=\"Calls\" Amount=\"5\"")
            .Replace("<DetailLines>", "<DetailLines><DetailLine PlayerName=\"Dan\" Action=\"Seat\" SeatNumber=\"6\" StackSize=\"100\"/>");
        UCReplayer replayer = new UCReplayer { Dock = DockStyle.Fill };
        Form form = new Form { ClientSize = replayer.Size, StartPosition = FormStartPosition.Manual };
        form.Controls.Add(replayer);
        form.Show();
        PictureBox table = (PictureBox)replayer.Controls["pbTable"];
        Game game = Game.ParseGameByHH(hh.Replace("<DetailLine PlayerName=\"Ann\" Action=\"Raises\"", "<DetailLine PlayerName=\"Dan\" Action=\"Calls\" Amount=\"2\"/><DetailLine PlayerName=\"Ann\" Action=\"Raises\""), true);
        Hand.InitPositions();
        Player.RefreshPlayersPositions(game.Players, table.Size);
        Assert.Equal(Hand.hand_position.POS_BB, Named(game, "Cid").GetPosition(game));
        using (Bitmap screen = new Bitmap(1, 1))
        using (Graphics g = Graphics.FromImage(screen))
            for (int step = 2; step < game.StreetActions.Count; step++)
            {
                replayer.DrawTableState(game, step, true, true, true);
                Application.DoEvents();
                foreach (Player p in game.Players)
                {
                    // On the screen, where the table picture holds the player's cards
                    Point card = new Point(p.CardPosition.X + 10, p.CardPosition.Y + 30);
                    g.CopyFromScreen(table.PointToScreen(card), Point.Empty, screen.Size);
                    Assert.Equal(((Bitmap)table.Image).GetPixel(card.X, card.Y), screen.GetPixel(0, 0));
                }
            }
        form.Close();
    }

    [Fact]
    public void RemoteJumpsByStreetWithinItsRange()
    {
        UCNewRemote remote = new UCNewRemote();
        remote.StreetActions = Game.ParseGameByHH(HH, true).StreetActions;
        remote.MinValue = 2;
        remote.MaxValue = 16;
        remote.CurrentValue = 2;
        int pressed = 0;
        remote.ButtonPressed += delegate { pressed++; };
        remote.Press(UCNewRemote.NextStreet);
        Assert.Equal(5, remote.CurrentValue);
        remote.Press(UCNewRemote.NextStreet);
        Assert.Equal(10, remote.CurrentValue);
        remote.Press(UCNewRemote.PreviousStreet);
        Assert.Equal(5, remote.CurrentValue);
        remote.Press(UCNewRemote.PreviousStreet);
        Assert.Equal(2, remote.CurrentValue);
        remote.Press(UCNewRemote.Previous);
        Assert.Equal(2, remote.CurrentValue);
        remote.Press(UCNewRemote.Last);
        remote.Press(UCNewRemote.Next);
        remote.Press(UCNewRemote.Play);
        Assert.Equal(16, remote.CurrentValue);
        Assert.False(remote.Playing);
        Assert.Equal(5, pressed);
    }

    [Fact]
    public void BetIsTheFewestChips()
    {
        Assert.Null(BetImageCreator.GetBetImage(0));
        Assert.Equal(8 + 3 * 9, BetImageCreator.GetBetImage(371).Height);
        Assert.Equal(8 + 3 * 1, BetImageCreator.GetBetImage(0.3).Height);
    }
}
