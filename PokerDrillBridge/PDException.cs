// Reports an exception a trainer caught: logs it and shows it.
using System;
using System.Windows.Forms;

namespace PokerDrillBridge
{
    public static class PDException
    {
        public static void ShowException(Exception e)
        {
            Logger.Log(e.ToString());
            MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
