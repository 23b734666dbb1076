// Step 1's recent big pots after the late start: the hands grid lists the player's hands beyond 13 big blinds, each picture
// column holding a picture (the hole cards', blank ones for the missing site, game, table and advice art), not a red cross.
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CalleDor._;
using CalleDor._5;
using CalleDor._5.Step_1;
using HoldemManager.Host;
using HoldemManager.Infrastructure.Interfaces.Services.Configuration;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using Microsoft.Practices.Unity;
using Microsoft.Win32;
using Xunit;

public class Step1BigPotsTests
{
    [Fact]
    public void BigPotsGridListsTheBigPotsWithTheirPictures()
    {
        using (new SavedSettings())
        using (RegistryKey firstRunDone = Registry.CurrentUser.CreateSubKey("#614550"))
        using (Form window = new Form())  // the test host's window, shown as the start shows it (the grid binds its rows then)
        {
            firstRunDone.SetValue("#614760", "#614790");
            IUnityContainer container = new UnityContainer();
            container.RegisterInstance<IConfigurationService>(new ConfigurationService());
            container.RegisterInstance<IPokerManager>(new PokerManager(new Player { Player_ID = 1, PlayerName = "Hero" },
                new[] { HostHands.Hand(1, -30, h => { }), HostHands.Hand(2, 20, h => { }), HostHands.Hand(3, 27, h => { }) }));
            container.RegisterInstance<IReportManager>(new ReportManager());
            new LeakBusterModule(container);
            Mainf mainf = new Mainf();
            window.Controls.Add(mainf);
            window.Show();
            mainf.InitializeLeakBuster();

            typeof(UCStep1New).GetMethod("OnPbLeakStatusRecentBigPotsClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(UCStep1New.Instance, new object[] { null, null });
            UCHandsGrid hands = HostHands.Field<Panel>(UCStep1New.Instance, "pUCStep1Container").Controls.OfType<UCHandsGrid>().Single();
            DataGridViewRow[] rows = HostHands.Field<DataGridView>(hands, "dataGridViewHands").Rows.Cast<DataGridViewRow>().ToArray();

            Assert.Equal(new object[] { 1L, 3L }, rows.Select(r => r.Cells["Id"].Value).OrderBy(n => n));
            Assert.All(rows.SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Where(c => c.OwningColumn is DataGridViewImageColumn), c => Assert.IsAssignableFrom<Image>(c.Value));
            Assert.All(rows, r => Assert.Equal(64, ((Image)r.Cells["HoleCards"].Value).Width));  // two cards
        }
        Registry.CurrentUser.DeleteSubKeyTree("#614550");
    }
}
