// The shortest start of the plug-in outside its host. It does the host's part: a Unity
// container with the host's services from the Hold'em Manager 2 stand-in, whose poker service holds the player and the hands
// of the hands file given on the command line; it loads the module as the host's module loader does and hands the plug-in the
// host's replayer (as the host's call LeakBusterControl.InitializeLeakBuster(callback) does); then it shows the plug-in's own
// test host window, which starts the plug-in (MainForm_Load -> Mainf.InitializeLeakBuster).
using System;
using System.IO;
using System.Windows.Forms;
using CalleDor._5;
using HoldemManager.Host;
using HoldemManager.Infrastructure.Interfaces.Services.Configuration;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using Microsoft.Practices.Unity;

namespace Launcher
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            IUnityContainer container = new UnityContainer();
            container.RegisterInstance<IConfigurationService>(new ConfigurationService());
            PokerManager manager = HandsFile.Load(args[0]).CreatePokerManager();
            container.RegisterInstance<IPokerManager>(manager);
            container.RegisterInstance<IReportManager>(new ReportManager());
            try
            {
                new LeakBusterModule(container).Initialize();
            }
            catch (Exception e) when (e is FileNotFoundException || e is TypeLoadException)
            {
                // Under Mono there is no WPF: the module's view (LeakBusterControl) can't be registered; its WinForms shell is shown below.
                // (Mono reports the missing WPF assembly as either exception, by where it first meets it.)
                Console.Error.WriteLine(e.Message);
            }
            LeakBusterModule.callback = new HostReplayer(manager);
            Application.Run(new MainForm());
        }
    }
}
