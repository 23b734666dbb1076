// Stand-in for the DevComponents DotNetBar suite: a Panel that draws its Style (gradient background,
// side borders) and its Text as a title at the top.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class GroupPanel : Panel
    {
        public ElementStyle Style = new ElementStyle(), StyleMouseOver = new ElementStyle(), StyleMouseDown = new ElementStyle();
        public eDotNetBarStyle ColorSchemeStyle;
        public Color CanvasColor;
        public bool DrawTitleBox = true;

        public GroupPanel()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        [Browsable(true)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = ClientRectangle;
            if (r.Width <= 0 || r.Height <= 0) return;
            Color c1 = Style.BackColor.IsEmpty ? BackColor : Style.BackColor;
            using (Brush b = new LinearGradientBrush(r, c1, Style.BackColor2.IsEmpty ? c1 : Style.BackColor2, Style.BackColorGradientAngle))
                g.FillRectangle(b, r);
            if (Style.BackgroundImage != null) g.DrawImage(Style.BackgroundImage, r);
            using (Pen p = new Pen(Style.BorderColor.IsEmpty ? SystemColors.ControlDark : Style.BorderColor))
            {
                int x2 = r.Right - 1, y2 = r.Bottom - 1;
                if (Style.BorderLeft != eStyleBorderType.None) g.DrawLine(p, 0, 0, 0, y2);
                if (Style.BorderRight != eStyleBorderType.None) g.DrawLine(p, x2, 0, x2, y2);
                if (Style.BorderTop != eStyleBorderType.None) g.DrawLine(p, 0, 0, x2, 0);
                if (Style.BorderBottom != eStyleBorderType.None) g.DrawLine(p, 0, y2, x2, y2);
            }
            if (!string.IsNullOrEmpty(Text))
                using (Brush tb = new SolidBrush(Style.TextColor.IsEmpty ? ForeColor : Style.TextColor))
                using (StringFormat f = new StringFormat { Alignment = (StringAlignment)Style.TextAlignment })
                    g.DrawString(Text, Style.Font ?? Font, tb, new RectangleF(Style.MarginLeft, 2, r.Width - Style.MarginLeft - Style.MarginRight, Font.Height + 2), f);
            base.OnPaint(e);
        }
    }
}
