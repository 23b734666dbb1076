using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EquityTrainer;

namespace PokerOdds.Calculation
{
    /// <summary>
    /// The suite's equity calculator window (EquityCalculator.Open, reached from the trainers through
    /// PokerDrillBridge.Main.OpenEquityCalculator): the board, hero and villain cards as card names ("Ah Kd"),
    /// and Calculate shows the hero's equity against the villain's cards on that board.
    /// </summary>
    internal class FrmEquityCalculator : PokerDrillBridge.FrmDPI
    {
        readonly TextBox tbBoard = new TextBox();
        readonly TextBox tbHero = new TextBox();
        readonly TextBox tbVillain = new TextBox();
        internal readonly Button btCalculate = new Button();
        internal readonly Label lbEquity = new Label();

        public FrmEquityCalculator(List<string> board, List<string> hero, List<string> villain)
        {
            Text = StringRes.EquityCalculator;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(260, 150);
            string[] names = { "Board", "Hero", "Villain" };
            TextBox[] boxes = { tbBoard, tbHero, tbVillain };
            List<string>[] cards = { board, hero, villain };
            for (int i = 0; i < 3; i++)
            {
                Controls.Add(new Label() { Text = names[i], Bounds = new Rectangle(8, 11 + i * 28, 60, 20) });
                boxes[i].Text = string.Join(" ", cards[i]);
                boxes[i].Bounds = new Rectangle(70, 8 + i * 28, 180, 20);
                Controls.Add(boxes[i]);
            }
            btCalculate.Text = "Calculate";
            btCalculate.Bounds = new Rectangle(8, 94, 80, 26);
            btCalculate.Click += btCalculate_Click;
            Controls.Add(btCalculate);
            lbEquity.Bounds = new Rectangle(96, 100, 160, 20);
            Controls.Add(lbEquity);
        }

        static Player Seat(TextBox box, bool human)
        {
            string cards = box.Text.Replace(" ", "").PadRight(4);
            Player player = new Player() { Human = human };
            player.Hand.Card1 = new Card(cards.Substring(0, 2));
            player.Hand.Card2 = new Card(cards.Substring(2, 2));
            return player;
        }

        private void btCalculate_Click(object sender, EventArgs e)
        {
            List<Player> players = new List<Player> { Seat(tbHero, true), Seat(tbVillain, false) };
            double equity = EquityCalculator.EstimateWinRate(players, tbBoard.Text.Replace(" ", ""), true);
            lbEquity.Text = string.Format("Hero: {0:0.0}%", equity);
        }
    }
}
