// The trainers' base user control, the UserControl counterpart of FrmDPI: when it loads, it scales its
// controls' fonts back to 96 DPI as FrmDPI does for a form.
using System;
using System.Windows.Forms;

namespace PokerDrillBridge
{
    public class UCDPI : UserControl
    {
        protected override void OnLoad(EventArgs e)
        {
            FrmDPI.FixDPI(this);
            base.OnLoad(e);
            AutoScaleMode = AutoScaleMode.None;
        }
    }
}
