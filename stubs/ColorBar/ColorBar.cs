// Stands in for the third-party ColorBar control (not served by any registry): a bar filled up to Value between
// Minimum and Maximum, vertical or horizontal, in one colour or in a gradient of ColorList.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ColorBar
{
    public class ColorBar : UserControl
    {
        public enum BarStyle { Solid, Gradient }
        public enum enumOrientation { Horizontal, Vertical }

        public List<Color> ColorList;
        public BarStyle Style;
        public enumOrientation Orientation;
        public int Minimum;
        public int Maximum = 100;
        public bool Reversed;
        public int Smoothness;
        public float HeightThickness;
        public float WidthThickness;
        private int value;

        public int Value
        {
            get { return value; }
            set { this.value = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float share = Maximum > Minimum ? (value - Minimum) / (float)(Maximum - Minimum) : 0f;
            bool vertical = Orientation == enumOrientation.Vertical;
            RectangleF bar = vertical ? new RectangleF(0, Height * (1 - share), Width, Height * share) : new RectangleF(0, 0, Width * share, Height);
            if (Reversed)
                bar = vertical ? new RectangleF(0, 0, Width, Height * share) : new RectangleF(Width - bar.Width, 0, bar.Width, Height);
            if (bar.Width <= 0 || bar.Height <= 0)
                return;
            List<Color> colors = ColorList != null && ColorList.Count > 0 ? ColorList : new List<Color> { ForeColor };
            if (Style == BarStyle.Solid || colors.Count == 1)
            {
                using (Brush brush = new SolidBrush(colors[0]))
                    e.Graphics.FillRectangle(brush, bar);
                return;
            }
            using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, colors[0], colors[colors.Count - 1], vertical ? 270f : 0f))
            {
                ColorBlend blend = new ColorBlend(colors.Count) { Colors = colors.ToArray() };
                for (int i = 0; i < colors.Count; i++)
                    blend.Positions[i] = i / (float)(colors.Count - 1);
                brush.InterpolationColors = blend;
                e.Graphics.FillRectangle(brush, bar);
            }
        }
    }
}
