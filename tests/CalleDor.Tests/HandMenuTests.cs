// The hand menus of the hands grids (here step 1's UCHandsGrid): "copy hand for a forum" puts the selected hand's history, as the
// host's database holds it, on the clipboard in the forum's form.
using System.Linq;
using System.Windows.Forms;
using CalleDor._5;
using CalleDor._5.Step_1;
using Xunit;

public class HandMenuTests
{
    [Fact]
    public void CopyForForumPutsTheSelectedHandsHistoryOnTheClipboard()
    {
        HostHands.Install(HostHands.Hand(7, -30, h => h.RawHandHistory = "<HandDetails GameNumber=\"7\" />"),
            HostHands.Hand(8, 40, h => h.RawHandHistory = "<HandDetails GameNumber=\"8\" />"));
        UCHandsGrid grid = new UCHandsGrid();
        new Form().Controls.Add(grid);
        grid.Fill(LeakBusterModule.Instance.SelectedPlayerHands.OrderBy(h => h.GameNumber));
        DataGridView rows = HostHands.Field<DataGridView>(grid, "dataGridViewHands");
        rows.Rows[1].Selected = true;
        Clipboard.Clear();

        Timer closeMessage = new Timer { Interval = 50 };
        closeMessage.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close(); };
        closeMessage.Start();
        HostHands.Call(grid, "copyHandToForumClipboardToolStripMenuItem_Click", null, null);
        closeMessage.Stop();

        Assert.Equal("<HandDetails GameNumber=\"8\" />", Clipboard.GetText());
    }
}
