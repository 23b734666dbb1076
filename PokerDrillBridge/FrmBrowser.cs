// Window that shows a web page of the suite (membership, help).
using System.Drawing;
using System.Windows.Forms;

namespace PokerDrillBridge
{
    public class FrmBrowser : FrmDPI
    {
        public FrmBrowser(string title, string url)
        {
            Text = title;
            ClientSize = new Size(800, 600);
            WebBrowser browser = new WebBrowser { Dock = DockStyle.Fill };
            Controls.Add(browser);
            browser.Navigate(url);
        }
    }
}
