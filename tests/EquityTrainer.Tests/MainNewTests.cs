// The quiz window behind Deal's process-name check: a hand reaches it as a saved hand (LoadSavedHand).
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using EquityTrainer;
using Xunit;

namespace EquityTrainer.Tests
{
    public class MainNewTests
    {
        static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        static ToolStripItem MenuItem(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripMenuItem item in items)
            {
                ToolStripItem found = item.Name == name ? item : MenuItem(item.DropDownItems, name);
                if (found != null) return found;
            }
            return null;
        }

        static SavedHand Dealt(Street street, int seats = 6)
        {
            Game game = new Game();
            game.Deal(seats, street, false);
            Answer.RefreshAnswer(game, -1, null);
            Answer a = Answer.CorrectAnswer;
            Player hero = game.Players.Find(p => p.Human);
            SavedHand hand = new SavedHand() { Is6Max = seats != 9, Players = game.Players, HeroCard1 = hero.Hand.Card1.Name, HeroCard2 = hero.Hand.Card2.Name, StreetActions = game.StreetActions, Street = street, Equity = a.CorrectEquity, CommunityCards = game.CommunityCards, StrongestOpponentName = a.StrongestOpponentName, StrongestOpponentCards = a.StrongestOpponentHands, FoldEquity = a.CorrectFoldEquity, FoldEquityQuestion = a.CorrectFoldEquityQuestion, ShouldQuestionFoldEquity = a.ShoudQuestionFoldEquity };
            hand.EquityRanges.AddRange(a.Ranges);
            hand.FoldEquityRanges.AddRange(a.CorrectFoldEquityRanges);
            return hand;
        }

        [Fact]
        public void AnsweringScoresTheQuestionAndASavedHandComesBackToTheTable()
        {
            FrmSavedHands.FileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dat");
            using (MainNew main = new MainNew(false))
            {
                main.LoadSavedHand(Dealt(Street.Turn));
                Label[] labels = { Find<Label>(main, "lbAnswer1"), Find<Label>(main, "lbAnswer2"), Find<Label>(main, "lbAnswer3"), Find<Label>(main, "lbAnswer4") };
                Label right = Array.Find(labels, l => (bool)l.Tag);
                Label wrong = Array.Find(labels, l => !(bool)l.Tag);
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(right, new object[] { EventArgs.Empty });
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(wrong, new object[] { EventArgs.Empty });
                Assert.Equal("100#26456", Find<Label>(main, "lbScore").Text);

                double equity = Answer.CorrectAnswer.CorrectEquity;
                MenuItem(Find<MenuStrip>(main, "menuBar").Items, "btMenuSaveHand").PerformClick();
                main.LoadSavedHand(Dealt(Street.Flop));
                SavedHand saved = Assert.Single(FrmSavedHands.ReadHands());
                Assert.Equal(Street.Turn, saved.Street);
                Assert.Equal(4, saved.CommunityCards.Count);
                EventHandler load = delegate
                {
                    Form dialog = Application.OpenForms[Application.OpenForms.Count - 1];
                    if (dialog.Modal && !(dialog is FrmSavedHands)) dialog.Close();   // the first-run popup
                    foreach (Control c in dialog.Controls)
                        if (c.Text == "Load") ((Button)c).PerformClick();
                };
                Application.Idle += load;
                main.Show();
                MenuItem(Find<MenuStrip>(main, "menuBar").Items, "btMenuViewSavedHands").PerformClick();
                Application.Idle -= load;
                Assert.True(main.Enabled);
                Assert.Equal(equity, Answer.CorrectAnswer.CorrectEquity);
                Assert.Equal(saved.EquityRanges[0][0] + "#26546" + saved.EquityRanges[0][1] + "#26556", labels[0].Text);
            }
            File.Delete(FrmSavedHands.FileName);
        }

        [Fact]
        public void ALoadedHandIsSavedAgainWithItsOwnTableSize()
        {
            FrmSavedHands.FileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dat");
            using (MainNew main = new MainNew(false))
            {
                foreach (int seats in new int[] { 9, 6 })
                {
                    main.LoadSavedHand(Dealt(Street.Flop, seats));
                    MenuItem(Find<MenuStrip>(main, "menuBar").Items, "btMenuSaveHand").PerformClick();
                }
                Assert.Equal(new bool[] { false, true }, FrmSavedHands.ReadHands().ConvertAll(h => h.Is6Max).ToArray());
            }
            File.Delete(FrmSavedHands.FileName);
        }

        [Fact]
        public void AutoPlayReplaysEveryHandThatIsLoaded()
        {
            using (MainNew main = new MainNew(false))
            {
                ((ToolStripMenuItem)MenuItem(Find<MenuStrip>(main, "menuBar").Items, "btMenuSettingsAutoPlayOn")).Checked = true;
                main.LoadSavedHand(Dealt(Street.Turn));
                main.LoadSavedHand(Dealt(Street.Flop));
                ReplayerRemote remote = Find<ReplayerRemote>(main, "replayer1");
                Assert.True(((Timer)typeof(ReplayerRemote).GetField("tmrPlay", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(remote)).Enabled);
            }
        }

        [Fact]
        public void TheLicenceStaysRefusedAndTheDisplayFileCheckStaysInForce()
        {
            Assert.ThrowsAny<Exception>(() => new RegistrationHelper().CheckSecurity());
            Assert.ThrowsAny<Exception>(() => Registration.RS(true, false));
        }
    }
}
