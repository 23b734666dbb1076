// Tests of the suite library: the settings file, the quiz score history, the listener switch and
// the registration, which the licence stand-in always refuses.
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using PokerDrillBridge;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class BridgeTests
{
    // The settings live under the user's application-data folder: point it at a fresh folder.
    static BridgeTests()
    {
        string home = Path.Combine(Path.GetTempPath(), "bridge-tests-" + Guid.NewGuid());
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
    }

    [Fact]
    public void SettingsAreSavedAndLoadedBack()
    {
        Settings set = Settings.LoadSettings();
        set.OddsAndOuts_DrillType = Settings.DrillType.Small_Games_BUAT;
        set.OddsAndOuts_NumberOfQuestionsInQuiz = 50;
        set.SaveSettings();

        Settings loaded = Settings.LoadSettings();
        Assert.Equal(Settings.DrillType.Small_Games_BUAT, loaded.OddsAndOuts_DrillType);
        Assert.Equal(50, loaded.OddsAndOuts_NumberOfQuestionsInQuiz);

        APDListener.SaveListenerOnOff(false);
        Assert.True(APDListener.ListenerIsTurnedOff());
        Assert.Equal(50, Settings.LoadSettings().OddsAndOuts_NumberOfQuestionsInQuiz);
    }

    [Fact]
    public void FinishedQuizGoesIntoThatTrainersScoreHistory()
    {
        new FrmEndQuiz(3, 15, 20).Dispose();
        new FrmEndQuiz(1, 5, 20).Dispose();

        using (FrmScoreHistory history = new FrmScoreHistory(3))
        {
            ListBox list = (ListBox)history.Controls[0];
            Assert.Equal(1, list.Items.Count);
            Assert.EndsWith("75 %", (string)list.Items[0]);
        }
    }

    [Fact]
    public void RegistrationIsRefused()
    {
        Assert.False(new PokerDrillBridge.PokerDrillBridge().GetRegistrationStatus(true, false).StartsWith("OK"));
        Assert.Throws<LicenseException>(() => new ClrBridge().IsVailedPCI(true, false));
    }
}
