// The older step 1 view: UCStep1New keeps one as its "show all" view (shown when
// Mainf.IsDetailView is off) and the header keeps its table size and stake in step with the 6-max switch.
using System;

namespace CalleDor._5
{
    public class UCStep1 : LBUC
    {
        internal static UCStep1 instance;
        internal bool Is6Max;
        internal Stake Stake;

        internal static UCStep1 Instance
        {
            get { return instance; }
        }

        public UCStep1()
        {
            instance = this;
        }

        internal void fR6MaxSwitch1_SwitchChanged(object sender, EventArgs e)
        {
            UCStep1New.Instance.LoadLeaks(Is6Max, Stake, false);
        }
    }
}
