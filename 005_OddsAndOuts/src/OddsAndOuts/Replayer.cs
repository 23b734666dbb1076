using System;
using System.Windows.Forms;

namespace OddsAndOuts
{
    /// <summary>
    /// Remote that steps through a hand's actions: first, previous, next and last move
    /// CurrentIndex between FirstIndex and LastIndex, then raise ButtonPressed.
    /// </summary>
    class Replayer : UserControl
    {
        public int FirstIndex;
        public int CurrentIndex;
        public int LastIndex;
        public event EventHandler ButtonPressed;

        public Replayer()
        {
            string[] captions = { "|<", "<", ">", ">|" };
            for (int i = 0; i < captions.Length; i++)
            {
                Button b = new Button();
                b.Text = captions[i];
                b.Tag = i;
                b.Bounds = new System.Drawing.Rectangle(i * 27, 0, 27, 30);
                b.Click += new EventHandler(button_Click);
                Controls.Add(b);
            }
        }

        private void button_Click(object sender, EventArgs e)
        {
            int i = (int)((Button)sender).Tag;
            CurrentIndex = i == 0 ? FirstIndex : i == 3 ? LastIndex : Math.Max(FirstIndex, Math.Min(LastIndex, CurrentIndex + (i == 1 ? -1 : 1)));
            if (ButtonPressed != null)
                ButtonPressed(this, EventArgs.Empty);
        }
    }
}
