// End-of-quiz window: shows the score, records it in the score history of the trainer
// (programId) and asks whether to take the quiz again.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PokerDrillBridge
{
    public class FrmEndQuiz : FrmDPI
    {
        public bool TakeQuizAgain { get; private set; }

        public FrmEndQuiz(int programId, double correct, double questions)
        {
            double percent = questions > 0 ? Math.Round(correct / questions * 100) : 0;
            Settings set = Settings.LoadSettings();
            set.Scores.Add(new Settings.Score { ProgramId = programId, Date = DateTime.Now, Percent = percent });
            set.SaveSettings();

            Text = "Quiz finished";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(300, 110);
            Controls.Add(new Label { Text = "Your score: " + percent + " % (" + correct + " of " + questions + ")", Location = new Point(12, 15), Size = new Size(276, 40) });
            Button again = new Button { Text = "Take quiz again", Location = new Point(12, 70), Size = new Size(130, 28) };
            again.Click += delegate { TakeQuizAgain = true; Close(); };
            Button close = new Button { Text = "Close", Location = new Point(158, 70), Size = new Size(130, 28), DialogResult = DialogResult.Cancel };
            Controls.Add(again);
            Controls.Add(close);
            CancelButton = close;
        }
    }
}
