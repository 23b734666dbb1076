// The replayer's remote: first, previous street, previous, play/pause, next, next street and last action,
// within MinValue..MaxValue. A press (or a tick while playing) sets CurrentValue and raises ButtonPressed.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Replayer.Properties;

namespace Replayer
{
    internal class UCNewRemote : UserControl
    {
        internal const int First = 0, PreviousStreet = 1, Previous = 2, Play = 3, Next = 4, NextStreet = 5, Last = 6;

        internal event EventHandler ButtonPressed;
        internal List<Action> StreetActions = new List<Action>();
        private int currentValue, minValue, maxValue;
        private readonly PictureBox[] buttons = new PictureBox[7];
        private readonly Timer tmrPlay = new Timer { Interval = 1000 };

        internal UCNewRemote()
        {
            for (int i = 0; i < buttons.Length; i++)
            {
                int button = i;
                buttons[i] = new PictureBox { Location = new Point(4 + 30 * i, 4), Size = new Size(28, 31), SizeMode = PictureBoxSizeMode.StretchImage, Cursor = Cursors.Hand };
                buttons[i].Click += delegate { Press(button); };
                Controls.Add(buttons[i]);
            }
            tmrPlay.Tick += delegate { if (currentValue < maxValue) Press(Next); else Stop(); };
            RefreshButtons();
        }

        internal int CurrentValue { get { return currentValue; } set { currentValue = value; RefreshButtons(); } }
        internal int MinValue { get { return minValue; } set { minValue = value; RefreshButtons(); } }
        internal int MaxValue { get { return maxValue; } set { maxValue = value; RefreshButtons(); } }
        internal bool Playing { get { return tmrPlay.Enabled; } }

        private bool Usable(int button)
        {
            return button <= Previous ? currentValue > minValue : currentValue < maxValue || (button == Play && Playing);
        }

        private void RefreshButtons()
        {
            Image[] normal = { Resources.first_white, Resources.pbFR, Resources.previous_white, Playing ? Resources.pause_white : Resources.play_white, Resources.next_white, Resources.pbFF, Resources.last_white };
            Image[] gray = { Resources.first_gray, Resources.fr_gray, Resources.previous_gray, Resources.play_gray, Resources.next_gray, Resources.ff_gray, Resources.last_gray };
            for (int i = 0; i < buttons.Length; i++)
                buttons[i].Image = Usable(i) ? normal[i] : gray[i];
        }

        /// <summary>The first action of the given street within the range, or fallback when the hand has none.</summary>
        private int StreetStart(int street, int fallback)
        {
            int i = StreetActions.FindIndex(a => a.Street == street);
            return i < 0 ? fallback : Math.Min(Math.Max(i, minValue), maxValue);
        }

        internal void Press(int button)
        {
            if (!Usable(button)) return;
            if (button == Play)
            {
                if (Playing) Stop();
                else { tmrPlay.Start(); RefreshButtons(); }
                return;
            }
            int street = currentValue < StreetActions.Count ? StreetActions[currentValue].Street : 0;
            int[] targets = { minValue, StreetStart(street - 1, minValue), currentValue - 1, currentValue, currentValue + 1, StreetStart(street + 1, maxValue), maxValue };
            CurrentValue = targets[button];
            if (ButtonPressed != null) ButtonPressed(this, EventArgs.Empty);
        }

        internal void Stop()
        {
            tmrPlay.Stop();
            RefreshButtons();
        }
    }
}
