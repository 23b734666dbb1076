// The plain start (Launcher.Program.Main, as the README starts the plug-in) on a hands file in a fresh working folder:
// a click on the header's 6-max switch saves it and the next start loads it; step 1's big pots show with their pictures; a big
// pot's replay reaches the host stand-in's replayer.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using CalleDor._5;
using CalleDor._5.Step_1;
using HoldemManager.Host;
using Launcher;
using Xunit;

public class PlainStartTests
{
    [Fact]
    public void TheNextStartLoadsTheSixMaxSwitchTheHeaderSaved()
    {
        string hands = HandsFile();
        bool? savedBefore = null, savedAfter = null;
        Start(hands, () =>
        {
            if (savedBefore == null)
            {
                savedBefore = LBSettings.Load().GameType6Max;
                ClickAt(UCHeader.Instance.FR6MaxSwitch1, new Point(73, 13)); // the slider's middle as the switch lays it out
            }
            savedAfter = LBSettings.Load().GameType6Max;
            return savedAfter == false;
        });
        Assert.True(savedBefore);
        Assert.False(savedAfter);
        Start(hands, () => true);
        Assert.False(UCHeader.Instance.Is6Max);
    }

    // Turned on a second time while its slider is still on the way there, the 6-max switch ends on.
    [Fact]
    public void SixMaxSwitchTurnedOnTwiceWhileSlidingEndsOn()
    {
        FR6MaxSwitch sixMax = new FR6MaxSwitch();
        sixMax.SetIsOn(false);
        Slide(sixMax, 1000);
        sixMax.SetIsOn(true);
        Slide(sixMax, 1);
        sixMax.SetIsOn(true);
        Slide(sixMax, 1000);
        Assert.True(sixMax.GetIsOn());
    }

    // Runs the switch's slide animation for at most that many ticks of its timer.
    private static void Slide(FR6MaxSwitch sixMax, int ticks)
    {
        for (int i = 0; i < ticks && HostHands.Field<Timer>(sixMax, "animationTimer").Enabled; i++)
            HostHands.Call(sixMax, "OnAnimationTimerTick", null, EventArgs.Empty);
    }

    [Fact]
    public void ReplayingABigPotReachesTheHostsReplayer()
    {
        StringWriter console = new StringWriter();
        TextWriter previous = Console.Out;
        Console.SetOut(console);
        Start(HandsFile(), () =>
        {
            // The grid's double-click on a hand (Mono's DataGridView never raises CellContentDoubleClick itself).
            HostHands.Call(OpenBigPots(), "dataGridViewHands_CellContentDoubleClick", null, new DataGridViewCellEventArgs(0, 0));
            return true;
        });
        Console.SetOut(previous);
        Assert.Contains("<HandDetails GameNumber=\"1\" />", console.ToString());
    }

    [Fact]
    public void BigPotsGridListsTheBigPotsWithTheirPictures()
    {
        object[] ids = null;
        bool pictures = false;
        Start(HandsFile(), () =>
        {
            DataGridViewRow[] rows = HostHands.Field<DataGridView>(OpenBigPots(), "dataGridViewHands").Rows.Cast<DataGridViewRow>().ToArray();
            ids = rows.Select(r => r.Cells["Id"].Value).ToArray();
            // every picture column holds a picture (no red cross), the hole cards two cards wide
            pictures = rows.SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Where(c => c.OwningColumn is DataGridViewImageColumn).All(c => c.Value is Image)
                && rows.All(r => ((Image)r.Cells["HoleCards"].Value).Width == 64);
            return true;
        });
        Assert.Equal(new object[] { 1L }, ids);
        Assert.True(pictures);
    }

    // Step 1's recent big pots: its hands grid.
    private static UCHandsGrid OpenBigPots()
    {
        HostHands.Call(UCStep1New.Instance, "OnPbLeakStatusRecentBigPotsClicked", null, EventArgs.Empty);
        return HostHands.Field<Panel>(UCStep1New.Instance, "pUCStep1Container").Controls.OfType<UCHandsGrid>().Single();
    }

    // A fresh working folder holding a hands file: one big pot (15 big blinds lost) and one small.
    private static string HandsFile()
    {
        string folder = Path.Combine(Path.GetTempPath(), "CalleDor.Start." + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        HandsFile file = new HandsFile { PlayerName = "Hero" };
        file.Hands.Add(HostHands.Hand(1, -30, h => h.RawHandHistory = "<HandDetails GameNumber=\"1\" />"));
        file.Hands.Add(HostHands.Hand(2, 4, h => { }));
        string path = Path.Combine(folder, "hands.xml");
        using (StreamWriter writer = new StreamWriter(path))
            new XmlSerializer(typeof(HandsFile)).Serialize(writer, file);
        return path;
    }

    // Runs the program's start in the hands file's folder; answers the dialogs it opens (settings wizard, first-run dialog,
    // error boxes), runs the job once the first-run dialog is gone until it answers true, then closes the window (after about
    // 30 seconds at most).
    private static void Start(string handsFile, Func<bool> job)
    {
        string previousFolder = Environment.CurrentDirectory;
        Environment.CurrentDirectory = Path.GetDirectoryName(handsFile);
        bool started = false;
        int ticks = 0;
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            Form[] forms = Application.OpenForms.Cast<Form>().ToArray();
            foreach (Form modal in forms.Where(f => f.Modal))
            {
                started |= modal is Step1FirstRunNew;
                if (modal is FrmDefaultSettings)
                    HostHands.Call(modal, "buttonX1_Click", null, EventArgs.Empty); // the settings wizard's OK
                else
                    modal.Close();
            }
            if (forms.All(f => !f.Modal) && (++ticks > 300 || started && job()))
                forms.OfType<MainForm>().Single().Close();
        };
        timer.Start();
        try
        {
            typeof(MainForm).Assembly.GetType("Launcher.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new[] { handsFile } });
        }
        finally
        {
            timer.Dispose();
            Environment.CurrentDirectory = previousFolder;
        }
    }

    // A mouse click at a point of a control: it reaches the control that the window shows at that point (found from the
    // window down, so a control clipped away by its parent is missed).
    private static void ClickAt(Control control, Point point)
    {
        point = control.PointToScreen(point);
        Control hit = control.FindForm();
        for (Control child; (child = hit.GetChildAtPoint(hit.PointToClient(point), GetChildAtPointSkip.Invisible)) != null; )
            hit = child;
        HostHands.Call(hit, "OnClick", EventArgs.Empty);
    }
}
