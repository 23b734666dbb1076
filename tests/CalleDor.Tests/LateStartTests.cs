// The host's part (a Unity container with the Hold'em Manager stand-in's services and the hands the test supplies),
// then the plug-in's late start Mainf.InitializeLeakBuster: step 1 is built from the host's hands and the licence stays refused.
using System;
using System.IO;
using System.Xml.Serialization;
using CalleDor.Shell;
using CalleDor._5;
using CalleDor._5.Step_1;
using HoldemManager.Host;
using HoldemManager.Infrastructure.Interfaces.Services.Configuration;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using Microsoft.Practices.Unity;
using Microsoft.Win32;
using PlayerSession;
using Xunit;

public class LateStartTests
{
    [Fact]
    public void LateStartBuildsStep1FromTheHostHandsAndStaysUnregistered()
    {
        string folder = Path.Combine(Path.GetTempPath(), "CalleDor.LateStart." + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        string previousFolder = Environment.CurrentDirectory;
        Environment.CurrentDirectory = folder;
        // What the start reads and a user has already answered, at the paths the string-table stand-in gives: the saved
        // settings (else the settings wizard) and the first-run flag (else the first-run dialog).
        using (StreamWriter writer = new StreamWriter("#673588"))
            new XmlSerializer(typeof(LBSettings)).Serialize(writer, new LBSettings());
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey("#614550"))
        {
            key.SetValue("#614730", 1);
            key.SetValue("#614760", "#614790");
        }
        try
        {
            // Big pots are those beyond 13 big blinds (big blind 2): hands 1 and 3.
            HandsFile file = new HandsFile { PlayerName = "Hero" };
            file.Hands.Add(HostHands.Hand(1, -30, h => { }));
            file.Hands.Add(HostHands.Hand(2, 20, h => { }));
            file.Hands.Add(HostHands.Hand(3, 27, h => { }));
            file.Hands.Add(HostHands.Hand(4, -90, h => h.PlayerName = "Villain"));
            IUnityContainer container = new UnityContainer();
            container.RegisterInstance<IConfigurationService>(new ConfigurationService());
            container.RegisterInstance<IPokerManager>(file.CreatePokerManager());
            container.RegisterInstance<IReportManager>(new ReportManager());
            new LeakBusterModule(container);

            Mainf mainf = new Mainf();
            mainf.InitializeLeakBuster();

            LeakStatusPanel status = HostHands.Field<LeakStatusPanel>(UCStep1New.Instance, "leakStatusPanel");
            Assert.Equal(2, status.NumberOfHandsWithRecentBigPots);
            Assert.False(SessionState.Registered);
        }
        finally
        {
            Registry.CurrentUser.DeleteSubKeyTree("#614550");
            Environment.CurrentDirectory = previousFolder;
        }
    }
}
