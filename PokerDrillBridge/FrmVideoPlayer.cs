// Window that plays a help video of the suite from its web address.
using System.Drawing;
using System.Windows.Forms;

namespace PokerDrillBridge
{
    public class FrmVideoPlayer : FrmDPI
    {
        private readonly WebBrowser browser = new WebBrowser { Dock = DockStyle.Fill };

        public FrmVideoPlayer(string chapterName)
        {
            Text = chapterName;
            ClientSize = new Size(800, 600);
            Controls.Add(browser);
        }

        // link: a page to open instead of the video, when given.
        public void PlaySource(string url, string link, bool autoPlay)
        {
            browser.Navigate(string.IsNullOrEmpty(link) ? url : link);
        }
    }
}
