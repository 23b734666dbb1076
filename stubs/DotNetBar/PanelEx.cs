// Stand-in for the DevComponents DotNetBar suite: a Panel that draws its Style (gradient background,
// border, text with alignment) and switches to StyleMouseOver / StyleMouseDown colours under the mouse.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class PanelEx : Panel
    {
        public ItemStyle Style = new ItemStyle(), StyleMouseOver = new ItemStyle(), StyleMouseDown = new ItemStyle();
        public eDotNetBarStyle ColorSchemeStyle;
        public Color CanvasColor;
        public DialogResult DialogResult;
        private bool over, down;

        public PanelEx()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        [Browsable(true)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        private ColorEx Pick(ColorEx normal, ColorEx hot, ColorEx pressed)
        {
            if (down && !pressed.Color.IsEmpty) return pressed;
            return (over || down) && !hot.Color.IsEmpty ? hot : normal;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = ClientRectangle;
            if (r.Width <= 0 || r.Height <= 0) return;
            Color c1 = Pick(Style.BackColor1, StyleMouseOver.BackColor1, StyleMouseDown.BackColor1).Or(BackColor);
            Color c2 = Pick(Style.BackColor2, StyleMouseOver.BackColor2, StyleMouseDown.BackColor2).Or(c1);
            using (Brush b = new LinearGradientBrush(r, c1, c2, Style.GradientAngle))
                g.FillRectangle(b, r);
            Image image = Style.BackgroundImage;
            if (image != null)
            {
                if (Style.BackgroundImagePosition == eBackgroundImagePosition.Tile)
                    using (TextureBrush tb = new TextureBrush(image)) g.FillRectangle(tb, r);
                else if (Style.BackgroundImagePosition == eBackgroundImagePosition.Stretch)
                    g.DrawImage(image, r);
                else
                    g.DrawImage(image, (r.Width - image.Width) / 2, (r.Height - image.Height) / 2, image.Width, image.Height);
            }
            if (Style.Border != eBorderType.None)
            {
                using (Pen p = new Pen(Pick(Style.BorderColor, StyleMouseOver.BorderColor, StyleMouseDown.BorderColor).Or(SystemColors.ControlDark)))
                {
                    int x2 = r.Right - 1, y2 = r.Bottom - 1;
                    if ((Style.BorderSide & eBorderSide.Left) != 0) g.DrawLine(p, 0, 0, 0, y2);
                    if ((Style.BorderSide & eBorderSide.Right) != 0) g.DrawLine(p, x2, 0, x2, y2);
                    if ((Style.BorderSide & eBorderSide.Top) != 0) g.DrawLine(p, 0, 0, x2, 0);
                    if ((Style.BorderSide & eBorderSide.Bottom) != 0) g.DrawLine(p, 0, y2, x2, y2);
                }
            }
            if (!string.IsNullOrEmpty(Text))
            {
                ItemStyle s = down ? StyleMouseDown : over ? StyleMouseOver : Style;
                using (StringFormat f = new StringFormat())
                using (Brush tb = new SolidBrush(Pick(Style.ForeColor, StyleMouseOver.ForeColor, StyleMouseDown.ForeColor).Or(ForeColor)))
                {
                    f.Alignment = Style.Alignment;
                    f.LineAlignment = StringAlignment.Center;
                    f.Trimming = Style.TextTrimming;
                    if (!Style.WordWrap) f.FormatFlags = StringFormatFlags.NoWrap;
                    g.DrawString(Text, s.Font ?? Style.Font ?? Font, tb, r, f);
                }
            }
            base.OnPaint(e);
        }

        protected override void OnClick(System.EventArgs e)
        {
            Form form = FindForm();
            if (form != null && DialogResult != DialogResult.None) form.DialogResult = DialogResult;
            base.OnClick(e);
        }

        protected override void OnMouseEnter(System.EventArgs e) { over = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(System.EventArgs e) { over = down = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { down = true; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { down = false; Invalidate(); base.OnMouseUp(e); }
    }
}
