/*
 * A picture box that swaps between an on and an off image and plays a sound when pressed. By
 * default a click turns it on once and plays the sound, while with ToggleOnPress the image flips
 * on mouse down and flips back with the sound on mouse up.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PreflopTrainer;

namespace Widgets
{
    class ToggleSoundPicture : PictureBox
    {
        public Image OnImage;
        public Image OffImage;
        public bool ToggleOnPress = false;
        public bool IsOn = false;
        public ToggleSoundPicture()
        {
            ToggleOnPress = false;
            IsOn = false;
            this.Tag = "Card";
        }
        public void Toggle()
        {
            IsOn = !IsOn;
            if (IsOn) this.Image = OnImage;
            else this.Image = OffImage;
        }
        public void ShowOn()
        {
            IsOn = true;
            Toggle();
        }

        public void ShowOff(bool IsMouseDown)
        {
            IsOn = false;
            Toggle();            
            if (IsMouseDown) PlaySound();
        }
        public void PlaySound()
        {
            // Only the exact Tag Table selects Table.wav, and any other Tag plays Card.wav, with
            // the path taken relative to the working directory.
            Main.SoundPlayer.SoundLocation = System.IO.Path.Combine("Data", "Sounds", (this.Tag.Equals("Table")?"Table":"Card")+".wav");
            Main.SoundPlayer.Play();
        }
        #region Events

        protected override void  OnClick(EventArgs o)
        {
            if (!ToggleOnPress)
            {
                // Once on, later clicks return before base.OnClick, so Click subscribers are not
                // notified.
                if (IsOn) return;
                Toggle();
                PlaySound();
            }
            base.OnClick(o);
        }
       
        protected override void  OnMouseDown(MouseEventArgs o)
        {
            base.OnMouseDown(o);
            if (ToggleOnPress)
            {
                Toggle();
            }
        }

        protected override void  OnMouseUp(MouseEventArgs o)
        {
            base.OnMouseUp(o);
            if (ToggleOnPress)
            {
                Toggle();
                PlaySound();
            }
        }

        #endregion
    }
}
