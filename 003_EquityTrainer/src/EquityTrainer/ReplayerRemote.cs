/*
 * A strip of five picture-box buttons steps a value between MinValue and MaxValue, acting as
 * first, previous, next, last and play/pause controls. Each button shows one of three images from
 * pbImages, and the gray image also marks the disabled state. The click and hover handlers compare
 * against that gray image by reference and ignore gray buttons. Refresh works out which buttons
 * are gray from CurrentValue and the bounds. Clicks and play-timer ticks change the value and then
 * raise ButtonPressed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace EquityTrainer
{
    public partial class ReplayerRemote : UserControl
    {
        /// <summary>
        /// Backing delegate for ButtonPressed; it is raised with this control as sender and null
        /// event args.
        /// </summary>
        private EventHandler buttonPressed;

        /// <summary>
        /// Six rows in the order first, previous, next, last, play, pause. Each row holds white for
        /// normal, red for hover and gray for disabled. The pause row reuses the play gray image.
        /// </summary>
        private List<Image[]> pbImages;

        /// <summary>
        /// Only minValue has an initializer, so a new control starts with currentValue and maxValue
        /// at zero, below the default minimum of 2.
        /// </summary>
        private int currentValue, maxValue, minValue = 2;

        private bool enabled = true, playing;

        public ReplayerRemote()
        {
            InitializeComponent();

            this.pbImages = new List<Image[]>();

            // first
            this.pbImages.Add(new Image[]
            {
                EquityTrainer.Properties.Resources.first_white,
                EquityTrainer.Properties.Resources.first_red,
                EquityTrainer.Properties.Resources.first_gray
            });

            // previous
            this.pbImages.Add(new Image[]
            {
                EquityTrainer.Properties.Resources.previous_white,
                EquityTrainer.Properties.Resources.previous_red,
                EquityTrainer.Properties.Resources.previous_gray
            });

            // next
            this.pbImages.Add(new Image[]
            {
                EquityTrainer.Properties.Resources.next_white,
                EquityTrainer.Properties.Resources.next_red,
                EquityTrainer.Properties.Resources.next_gray
            });

            // last
            this.pbImages.Add(new Image[]
            {
                EquityTrainer.Properties.Resources.last_white,
                EquityTrainer.Properties.Resources.last_red,
                EquityTrainer.Properties.Resources.last_gray
            });

            // play
            this.pbImages.Add(new Image[]
            {
                EquityTrainer.Properties.Resources.play_white,
                EquityTrainer.Properties.Resources.play_red,
                EquityTrainer.Properties.Resources.play_gray
            });

            // pause
            this.pbImages.Add(new Image[]
            {
                EquityTrainer.Properties.Resources.pause_white,
                EquityTrainer.Properties.Resources.pause_RED,
                EquityTrainer.Properties.Resources.play_gray
            });
        } // ReplayerRemote

        public event EventHandler ButtonPressed
        {
            add
            {
                this.buttonPressed += value;
            } // add

            remove
            {
                this.buttonPressed -= value;
            } // remove
        } // ButtonPressed

        /// <summary>
        /// Setting the value re-evaluates the button states but does not raise ButtonPressed.
        /// </summary>
        internal int CurrentValue
        {
            get
            {
                return this.currentValue;
            } // get

            set
            {
                this.currentValue = value;

                this.Refresh();
            } // set
        } // CurrentValue

        /// <summary>
        /// Setting this to false grays all five buttons, which the handlers then ignore. Setting it
        /// to true lets Refresh work out the states from the current value.
        /// </summary>
        internal bool Enabled
        {
            get
            {
                return this.enabled;
            } // get

            set
            {
                this.enabled = value;

                if (this.Enabled == false)
                {
                    this.pbFirst.Image = this.pbImages[0][2];
                    this.pbPrevious.Image = this.pbImages[1][2];
                    this.pbNext.Image = this.pbImages[2][2];
                    this.pbLast.Image = this.pbImages[3][2];
                    this.pbPlay.Image = this.pbImages[4][2];
                } // if
                else
                    this.Refresh();

                this.enabled = this.Enabled;
            } // set
        } // Enabled

        internal int MinValue
        {
            get
            {
                return this.minValue;
            } // get

            set
            {
                this.minValue = value;

                this.Refresh();
            } // set
        } // MinValue

        internal int MaxValue
        {
            get
            {
                return this.maxValue;
            } // get

            set
            {
                this.maxValue = value;

                this.Refresh();
            } // set
        } // MaxValue

        /// <summary>
        /// At MaxValue, Next, Last and Play turn gray; otherwise they return to white, except that
        /// Play keeps its pause image while playing. At MinValue, First and Previous turn gray. For
        /// example, with bounds 2 and 10 and value 2, only First and Previous are gray.
        /// </summary>
        internal void Refresh()
        {
            if (this.CurrentValue == this.MaxValue)
            {
                this.pbLast.Image = this.pbImages[3][2];
                this.pbNext.Image = this.pbImages[2][2];

                this.pbPlay.Image = this.pbImages[4][2];
            } // if
            else
            {
                this.pbLast.Image = this.pbImages[3][0];
                this.pbNext.Image = this.pbImages[2][0];

                if (this.playing == false)
                    this.pbPlay.Image = this.pbImages[4][0];
            } // else

            if (this.CurrentValue == this.MinValue)
            {
                this.pbFirst.Image = this.pbImages[0][2];
                this.pbPrevious.Image = this.pbImages[1][2];
            } // if
            else
            {
                this.pbFirst.Image = this.pbImages[0][0];
                this.pbPrevious.Image = this.pbImages[1][0];
            } // else
        } // Refresh

        private void pb_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pb = sender as PictureBox;

            // While playing, the play box maps to row 5, so it uses the pause images.
            int i = pb == this.pbFirst ? 0 : pb == this.pbPrevious ? 1 : pb == this.pbNext ? 2 :
                pb == this.pbLast ? 3 : this.playing == true ? 5 : 4;

            // A gray image means the button is inactive, so it gets no hover image and keeps the
            // normal cursor.
            if (pb.Image == this.pbImages[i][2])
                this.Cursor = Cursors.Default;
            else
            {
                pb.Image = this.pbImages[i][1];
                this.Cursor = Cursors.Hand;
            } // else
        } // pb_MouseEnter

        private void pb_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb = sender as PictureBox;

            int i = pb == this.pbFirst ? 0 : pb == this.pbPrevious ? 1 : pb == this.pbNext ? 2 :
                pb == this.pbLast ? 3 : this.playing == true ? 5 : 4;

            if (pb.Image == this.pbImages[i][2])
                return;

            pb.Image = this.pbImages[i][0];
            this.Cursor = Cursors.Default;
        } // pb_MouseLeave

        /// <summary>
        /// The designer sets the timer interval to one second, so playback advances one step per
        /// second.
        /// </summary>
        private void Play()
        {
            this.playing = true;
            this.pbPlay.Image = Properties.Resources.pause_white;
            this.tmrPlay.Start();
        } // Play

        /// <summary>
        /// With paused true, Play is left white so playback can resume. With false it turns gray,
        /// which is used when playback has reached the end.
        /// </summary>
        private void Stop(bool paused)
        {
            this.playing = false;

            if (paused)
                this.pbPlay.Image = Properties.Resources.play_white;
            else
                this.pbPlay.Image = Properties.Resources.play_gray;

            this.tmrPlay.Stop();
        } // Stop

        private void pb_Click(object sender, EventArgs e)
        {
            PictureBox pb = sender as PictureBox;

            int i = pb == this.pbFirst ? 0 : pb == this.pbPrevious ? 1 : pb == this.pbNext ? 2 :
                pb == this.pbLast ? 3 : this.playing == true ? 5 : 4;

            // A gray button is inactive, so a click on it neither moves the value nor raises
            // ButtonPressed.
            if (pb.Image == this.pbImages[i][2])
                return;

            // First and Last jump to the bounds, Previous and Next move by one, and Play/Pause
            // leaves the value unchanged.
            this.CurrentValue = pb == this.pbFirst ? this.MinValue : pb == this.pbPrevious ? this.CurrentValue - 1 :
                pb == this.pbNext ? this.CurrentValue + 1 : pb == this.pbLast ? this.MaxValue : this.CurrentValue;

            this.Refresh();

            // The new value can gray the clicked button itself, for example Next moving from 9 to
            // a maximum of 10. In that case the press flash and the play toggle are skipped.
            if (pb.Image != this.pbImages[i][2])
            {
                pb.Image = this.pbImages[i][0];

                // The white image is painted and held for 100 ms as press feedback before the
                // hover image returns.
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);

                // Play starts the timer and switches the button to the pause row; Pause stops it
                // and switches back.
                if (i == 4)
                {
                    i = 5;
                    this.Play();
                }
                else if (i == 5)
                {
                    i = 4;
                    this.Stop(true);
                } // else if

                // The cursor is still over the button, so it ends on the red hover image of its
                // new row.
                pb.Image = this.pbImages[i][1];

                this.Refresh();
            } // if

            if (this.buttonPressed != null)
                this.buttonPressed(this, null);
        } // pb_Click

        private void tmrPlay_Tick(object sender, EventArgs e)
        {
            // The field is changed directly, bypassing the setter, which is why Refresh is called
            // explicitly. From 9 with a maximum of 10, one tick moves to 10 and raises the event,
            // and the next tick stops playback with Play grayed.
            if (this.currentValue != this.maxValue)
            {
                this.currentValue++;

                this.Refresh();

                if (this.buttonPressed != null)
                    this.buttonPressed(this, null);
            } // if
            else
                this.Stop(false);

            this.Refresh();
        } // tmrPlay_Tick

        /// <summary>
        /// Stops playback as a pause, then waits until the timer reports disabled, a state that
        /// Timer.Stop has already set.
        /// </summary>
        internal void Stop()
        {
            this.Stop(true);
            this.Refresh();

            while (this.tmrPlay.Enabled == true) ;
        } // Stop

        /// <summary>
        /// Behaves as a click on the Play box: it pauses if already playing and does nothing while
        /// Play is gray.
        /// </summary>
        internal void AutoPlay()
        {
            this.pb_Click(this.pbPlay, null);
        } // AutoPlay
    } // ReplayerRemote
} // EquityTrainer
