// Step 4 (LeakAnalysis.Ui.LeakReportPanel): the player's results per seat and hole cards, as a user reaches them: the step
// shown (Mainf.ShowStepPanel(4)), then the mode list's third item and a stake answered in the stake picker.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App.Dialogs;
using HandBarDisplay;
using LeakAnalysis.Ui;
using Xunit;

public class Step4LeakReportTests
{
    [Fact]
    public void PickingAStakeShowsEachSeatsHoleCardsWithTheirFigures()
    {
        HostHands.Install(
            HostHands.Hand(1, -10, h => { h.HoleCardsAsIntArray = new[] { 12, 11 }; h.HoleCardString = "AhKh"; }),
            HostHands.Hand(2, -6, h => { h.HoleCardsAsIntArray = new[] { 25, 24 }; h.HoleCardString = "AdKd"; h.HandTimestamp = h.HandTimestamp.AddHours(-1); }),
            HostHands.Hand(3, 4, h => { h.HoleCardsAsIntArray = new[] { 5, 13 }; h.HoleCardString = "7h2d"; }),
            HostHands.Hand(4, -8, h => { h.PositionType = 8; h.HoleCardString = "2h3d"; }));
        using (new SavedSettings())
        using (Form host = new Form { ClientSize = new Size(1109, 815) })
        using (Timer picker = new Timer { Interval = 50 })
        {
            // The stake picker, answered as a user does: its first stake, then OK.
            picker.Tick += (s, e) =>
            {
                foreach (StakePickerForm form in Application.OpenForms.OfType<StakePickerForm>().ToList())
                    HostHands.Field<Button>(form, "okButton").PerformClick();
            };
            picker.Start();
            CalleDor.Shell.Mainf mainf = new CalleDor.Shell.Mainf();
            host.Controls.Add(mainf);
            host.Show();
            mainf.ShowStepPanel(4, false, false);

            LeakReportPanel.Instance.ModeComboBox.SelectedIndex = 2;
            Application.DoEvents();

            // Each seat's chart: per hole-card group its hand and BB/100, best first (the button's newer AhKh stands for both AK hands).
            Assert.Equal(new[] { "7h2d", "200", "AhKh", "-400" }, Shown("positionPanel1"));
            Assert.Equal(new[] { "2h3d", "-400" }, Shown("positionPanel2"));
            Assert.Empty(Shown("positionPanel3"));
        }
    }

    // The labels a seat's chart shows.
    static string[] Shown(string seat)
    {
        PictureBox chart = HostHands.Field<PictureBox>(HostHands.Field<HandResultsControl>(LeakReportPanel.Instance, seat), "milestoneImage");
        return chart.Controls.OfType<Label>().Select(l => l.Text).Where(t => t != "").ToArray();
    }
}
