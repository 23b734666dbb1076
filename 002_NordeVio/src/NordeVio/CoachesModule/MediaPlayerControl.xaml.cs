/*
 * Wraps the media element named player with play, pause, stop, volume and timeline controls. A
 * threading timer ticks every 200 ms while playback runs. It passes setSliderValue to the UI
 * dispatcher, which moves the timeline slider to the current position unless the user is dragging
 * it. Play sets the source and starts playback at once. When video opens, the player is resized to
 * fit the control and paused behind a preview overlay, and clicking the overlay or the video
 * toggles playback. Play starts the timer, while pause, stop and media end halt it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System.Threading;

namespace NordeVio.CoachesModule
{
   /// <summary>
   /// Interaction logic for MediaPlayerControl.xaml
   /// </summary>
   public partial class MediaPlayerControl : UserControl
   {
      /// <summary>
      /// Created stopped (due time Infinite); Change(0, 200) starts it. Its callbacks run on pool
      /// threads, so they must not touch controls directly.
      /// </summary>
      private Timer m_Timer;
      private Dispatcher m_Dispatcher;
      private bool m_MediaOpend = false;
      private bool m_SliderDragging = false;
      
      public MediaPlayerControl()
      {
         InitializeComponent();
         // Captures the dispatcher of the thread that builds the control, so timer callbacks can
         // reach the controls through it.
         m_Dispatcher = Dispatcher.CurrentDispatcher;
         m_Timer = new Timer(new TimerCallback(checkTimer), null, Timeout.Infinite, 200);
      }
      
      private void checkTimer(object o)
      {
         // Invoke blocks the timer thread until setSliderValue has run on the UI thread.
         m_Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(setSliderValue));
      }

      public void Play(string file)
      {
         // UriKind.Absolute makes a relative path throw here.
         this.player.Source = new Uri(file, UriKind.Absolute);
         pBar.Visibility = Visibility.Hidden;
         pauseBtn.Visibility = Visibility.Hidden;
         playBtn.Visibility = Visibility.Visible;
         // Playback starts right away; player_MediaOpened later pauses it if the media has video.
         playBtn_MouseUp(null, null);
      }

      public void Close()
      {
         this.player.Close();
      }
         
      #region Events
      private void playBtn_MouseDown(object sender, MouseButtonEventArgs e)
      {
         applyVolume();
      }

      private void pauseBtn_MouseDown(object sender, MouseButtonEventArgs e)
      {
      }
      

      private void volumeSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> args)
      {
         this.player.Volume = (double)this.volumeSlider.Value;
      }

      private void player_MediaOpened(object sender, EventArgs e)
      {
          // The slider maximum is in milliseconds, the same unit setSliderValue and
          // timelineSlider_MouseUp use. Without a known duration, the maximum keeps its previous
          // value.
          if (player.NaturalDuration.HasTimeSpan)
              timelineSlider.Maximum = player.NaturalDuration.TimeSpan.TotalMilliseconds;
          m_MediaOpend = true;
          pBar.Visibility = Visibility.Hidden;
          if (player.NaturalVideoHeight > 0)
          {
              // Fits the video inside the control while keeping its ratio. For example, 1920x1080
              // media gives a ratio of about 1.78. In a 400x400 control (ratio 1.0) the media is
              // wider, so the width becomes 400 and the height about 225.
              double mediaAspectRatio = (double)player.NaturalVideoWidth / (double)player.NaturalVideoHeight;
              double actualControlAspectRatio = ActualWidth / ActualHeight;
              if (mediaAspectRatio > actualControlAspectRatio)
              {
                  player.Height = ActualWidth / mediaAspectRatio;
                  player.Width = ActualWidth;
              }
              else
              {
                  player.Height = ActualHeight;
                  player.Width = ActualHeight * mediaAspectRatio;
              }
              playPreview.Visibility = Visibility.Visible;
              // Pausing shows the first frame with the preview overlay; media without a video
              // height keeps playing.
              pauseBtn_MouseUp(null, null);
          }
      }

      private void player_MediaEnded(object sender, EventArgs e)
      {
         this.player.Stop();
         m_Timer.Change(Timeout.Infinite, Timeout.Infinite);
      }

      private void applyVolume()
      {
         this.player.Volume = (double)volumeSlider.Value;
      }

      private void timelineSlider_MouseUp(object sender, MouseButtonEventArgs e)
      {
         // The slider value is a millisecond count truncated to int. For example, 90500 seeks to 1
         // min 30.5 s.
         int time = (int)this.timelineSlider.Value;
         TimeSpan ts = new TimeSpan(0, 0, 0, 0, time);
         player.Position = ts;
         // Clearing the flag lets the timer resume moving the slider from the new position.
         m_SliderDragging = false;
      }
      private void timelineSlider_MouseDown(object sender, MouseButtonEventArgs e)
      {
         m_SliderDragging = true;
      }

      private void stopBtn_MouseDown(object sender, MouseButtonEventArgs e)
      {
      }

      private void click_PlayBtn()
      {
          // Clicks before the media has opened are ignored.
          if (!m_MediaOpend)
              return;

          // A hidden pause button means playback is not running, so the click plays; otherwise it
          // pauses.
          if (pauseBtn.Visibility == Visibility.Hidden)
              playBtn_MouseUp(null, null);
          else
              pauseBtn_MouseUp(null, null);
      }
      
      private void playBtn_MouseUp(object sender, MouseButtonEventArgs e)
      {
         this.player.Play();
         m_Timer.Change(0, 200);
         this.pauseBtn.Visibility = Visibility.Visible;
         this.playBtn.Visibility = Visibility.Hidden;
         playPreview.Visibility = Visibility.Hidden;
      }

      private void pauseBtn_MouseUp(object sender, MouseButtonEventArgs e)
      {
         this.player.Pause();
         m_Timer.Change(Timeout.Infinite, Timeout.Infinite);
         this.pauseBtn.Visibility = Visibility.Hidden;
         this.playBtn.Visibility = Visibility.Visible;
         playPreview.Visibility = Visibility.Visible;
      }

      private void stopBtn_MouseUp(object sender, MouseButtonEventArgs e)
      {
         this.player.Stop();
         m_Timer.Change(Timeout.Infinite, Timeout.Infinite);
         this.timelineSlider.Value = 0;
         this.pauseBtn.Visibility = Visibility.Hidden;
         this.playBtn.Visibility = Visibility.Visible;
         playPreview.Visibility = Visibility.Visible;
      }

      private void setSliderValue()
      {
         try
         {
            // While dragging, updates are skipped so the timer does not pull the thumb away from
            // the user.
            if (!m_MediaOpend || m_SliderDragging)
            {
               return;
            }
            this.timelineSlider.Value = this.player.Position.TotalMilliseconds;

            if (player.NaturalDuration.HasTimeSpan)
            {
                // When the position equals the duration exactly, playback resets to zero as if
                // stop were pressed.
                if (player.Position.TotalMilliseconds == player.NaturalDuration.TimeSpan.TotalMilliseconds)
                    stopBtn_MouseUp(null, null);
            }
         }
         catch (Exception ex)
         {
            // This runs on the UI thread, so any error is shown in a message box instead of
            // escaping the dispatcher call.
            MessageBox.Show(ex.Message);
         }
      }

      private void playPreview_PreviewMouseDown(object sender, MouseButtonEventArgs e)
      {
          click_PlayBtn();
      }

      private void player_PreviewMouseDown(object sender, MouseButtonEventArgs e)
      {
          click_PlayBtn();
      }

      private void UserControl_Unloaded(object sender, RoutedEventArgs e)
      {
          // Releases the timer when the control leaves the tree.
          m_Timer.Dispose();
      }
      #endregion
   }
}
