using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using PokerDrillBridge;

namespace OddsAndOuts
{
    /// <summary>
    /// Hint on simple mode, the sibling of AdvancedModePopupDlg: shown at start until its "do not
    /// show again" box is ticked (HKCU\Software\OddsAndOuts\showSimpleModePopup), and each time
    /// simple mode is chosen.
    /// </summary>
    public class SimpleModePopupDlg : FrmDPI
    {
        private CheckBox chk_donotshow;

        public SimpleModePopupDlg()
        {
            Label label1 = new Label();
            label1.Text = "Simple mode: count the outs, then pick the range of the rule of 4 (flop) or 2 (turn).";
            label1.Bounds = new Rectangle(10, 10, 330, 40);
            chk_donotshow = new CheckBox();
            chk_donotshow.Text = "Do not show this again";
            chk_donotshow.Bounds = new Rectangle(10, 55, 200, 24);
            chk_donotshow.Checked = !ShouldShowPopup();
            chk_donotshow.CheckedChanged += new EventHandler(chk_donotshow_CheckedChanged);
            Button bttnOk = new Button();
            bttnOk.Text = "OK";
            bttnOk.Bounds = new Rectangle(265, 55, 75, 24);
            bttnOk.DialogResult = DialogResult.OK;
            Controls.AddRange(new Control[] { label1, chk_donotshow, bttnOk });
            AcceptButton = bttnOk;
            ClientSize = new Size(350, 90);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Simple mode";
        }

        internal static bool ShouldShowPopup()
        {
            object value;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\OddsAndOuts"))
                value = key.GetValue("showSimpleModePopup");
            return value == null || value.ToString().Equals("1");
        }

        private void chk_donotshow_CheckedChanged(object sender, EventArgs e)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\OddsAndOuts"))
                key.SetValue("showSimpleModePopup", chk_donotshow.Checked ? 0 : 1);
        }
    }
}
