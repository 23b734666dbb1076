// Test helper: hands of a player handed to 004 through the Hold'em Manager host stand-in, as the host does at start.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CalleDor._5;
using HoldemManager.Host;

// The plug-in keeps the host's services in static fields: its tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

static class HostHands
{
    // A hand of the player "Hero", heads-up to the flop, 6-max, big blind 2: the test sets what the spot needs.
    internal static HM2PlayerHand Hand(long gameNumber, decimal net, Action<HM2PlayerHand> spot)
    {
        HM2PlayerHand hand = new HM2PlayerHand { PlayerName = "Hero", GameNumber = gameNumber, NetAmountWon = net, HandBigBlindSize = 2,
            NumberOfPlayers = 6, NumberOfPlayersSawFlop = 2, HandTimestamp = DateTime.Now.AddDays(-1), HandPokerGameAsInt = 1,
            GameTypeDescription = "NL 6max", PositionType = 0, HoleCardsAsIntArray = new[] { 0, 14 }, HoleCardString = "23o", PreflopActionsString = "",
            FlopActionsString = "", TurnActionsString = "", RiverActionsString = "", EVEquityString = "" };
        spot(hand);
        return hand;
    }

    // Installs the host with these hands (its report engine runs no definition) and answers the stake they form.
    internal static Stake Install(params HM2PlayerHand[] hands)
    {
        DesignSupport.DesignModeFilters.DesignModeEnabled = true;
        LeakBusterModule.LeakBusterModuleTest(new PokerManager(new Player { Player_ID = 1, PlayerName = "Hero" }, hands), new ReportManager());
        return Stake.GetAllStakes(LeakBusterModule.Instance.SelectedPlayerHands).Single();
    }

    // A control of a panel, by its field name.
    internal static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
    }

    // Calls a non-public method of a control or form by name, as its own event or handler runs it (e.g. a protected
    // On... method raises the event that the form wired).
    internal static void Call(object owner, string method, params object[] args)
    {
        owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
    }

    // Closes the plug-in's error dialogs as they open (e.g. where the analysis store's hidden XML cannot load), so a test goes on.
    internal static Timer CloseErrorDialogs()
    {
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (Form form in Application.OpenForms.OfType<ExceptionReporting.ExceptionDialog>().ToList())
                form.Close();
        };
        timer.Start();
        return timer;
    }
}
