/*
 * A PictureBox acting as a two-image toggle: Switch flips On and shows OnImage or OffImage to
 * match. With OneTimePress false it latches, so a click turns it on and clicks are ignored while
 * it is on. With OneTimePress true, mouse down flips it and mouse up flips it back and plays a
 * sound.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PreflopTrainer
{
    class PreflopTrainerButton : PictureBox
    {
        public Image OnImage;
        public Image OffImage;
        public bool OneTimePress;
        public bool On;

        public PreflopTrainerButton()
        {
            OneTimePress = false;
            On = false;
            // Tag is also read by PlayClickSound, where the value "durationTen" selects the beep
            // sound instead of the click.
            Tag = "noclick";
        }

        public void Switch()
        {
            On = !On;
            if (On)
                Image = OnImage;
            else
                Image = OffImage;
        }

        /// <summary>
        /// On is forced to the opposite state first so that Switch both sets the target state and
        /// refreshes the image. TurnOn uses the same trick.
        /// </summary>
        public void TurnOff()
        {
            On = true;
            Switch();
        }

        public void TurnOn(bool makeSound)
        {
            On = false;
            Switch();
            if (makeSound)
                PlayClickSound();
        }

        public void PlayClickSound()
        {
            // Main.SoundPlayer is shared across buttons. The path is relative, so it resolves
            // against the working directory.
            Main.SoundPlayer.SoundLocation = "Sounds/" + ((Tag.Equals("durationTen"))? "beep.wav" : "click.wav");
            Main.SoundPlayer.Play();
        }

        protected override void OnClick(EventArgs e)
        {
            // In latching mode the early return also skips base.OnClick, so Click handlers fire
            // only when the button was off.
            if (!OneTimePress)
            {
                if (On)
                    return;
                Switch();
                PlayClickSound();
            }

            base.OnClick(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (OneTimePress)
            {
                Switch();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (OneTimePress)
            {
                Switch();
                PlayClickSound();
            }
        }
    }
}
