using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace EquityTrainer
{
    /// <summary>
    /// The saved drill hands, kept in EquityTrainerHands.dat beside the suite's settings; Load puts the chosen
    /// hand back on the main window's table.
    /// </summary>
    internal class FrmSavedHands : PokerDrillBridge.FrmDPI
    {
        internal static string FileName = Path.Combine(PokerDrillBridge.Settings.Folder, "EquityTrainerHands.dat");
        readonly MainNew main;
        readonly ListBox lbHands = new ListBox();

        public FrmSavedHands(MainNew main)
        {
            this.main = main;
            Text = "Saved Sessions";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 300);
            lbHands.Bounds = new Rectangle(4, 4, 412, 256);
            lbHands.DoubleClick += btLoad_Click;
            Button btLoad = new Button() { Text = "Load", Bounds = new Rectangle(4, 266, 80, 28) };
            btLoad.Click += btLoad_Click;
            Button btDelete = new Button() { Text = "Delete", Bounds = new Rectangle(90, 266, 80, 28) };
            btDelete.Click += btDelete_Click;
            Controls.AddRange(new Control[] { lbHands, btLoad, btDelete });
            VisibleChanged += delegate { if (Visible) lbHands.DataSource = ReadHands(); };
        }

        internal static List<SavedHand> ReadHands()
        {
            if (!File.Exists(FileName)) return new List<SavedHand>();
            using (FileStream fs = File.OpenRead(FileName))
                return (List<SavedHand>)new BinaryFormatter().Deserialize(fs);
        }

        static void WriteHands(List<SavedHand> hands)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FileName));
            using (FileStream fs = File.Create(FileName))
                new BinaryFormatter().Serialize(fs, hands);
        }

        internal void SaveHand(SavedHand savedHand)
        {
            List<SavedHand> hands = ReadHands();
            hands.Add(savedHand);
            WriteHands(hands);
        }

        private void btLoad_Click(object sender, EventArgs e)
        {
            if (lbHands.SelectedItem == null) return;
            main.LoadSavedHand((SavedHand)lbHands.SelectedItem);
            DialogResult = DialogResult.OK;
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            List<SavedHand> hands = ReadHands();
            if (lbHands.SelectedIndex < 0) return;
            hands.RemoveAt(lbHands.SelectedIndex);
            WriteHands(hands);
            lbHands.DataSource = hands;
        }
    }
}
