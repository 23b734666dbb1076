// One group of leaks of the simple step 1 view: the group's caption, then a leak row
// (UCStep1Leak) per leak, numbered on from the caller's count. LayoutChanged tells the view that its height changed.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LeakTracking;

namespace CalleDor._5.Step_1.Simple
{
    internal class UCStep1SimpleLeaksGroup : LBUC
    {
        internal event EventHandler LayoutChanged;

        internal void ShowLeaks(ref int number, Leak.Bucket group, List<Leak> leaks)
        {
            Label caption = new Label();
            caption.AutoSize = true;
            caption.Text = LeakStatusPanel.GetPanelLabel(group);
            Controls.Add(caption);
            int y = caption.Height + 6;
            foreach (Leak leak in leaks)
            {
                UCStep1Leak row = new UCStep1Leak(number++, null, leak);
                row.Location = new Point(0, y);
                row.Width = Width;
                row.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                Controls.Add(row);
                y += row.Height + 6;
            }
            Height = y;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (LayoutChanged != null)
                LayoutChanged(this, e);
        }
    }
}
