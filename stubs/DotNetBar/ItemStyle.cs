// Stand-in for the DevComponents DotNetBar suite: the look of a PanelEx (Style, StyleMouseOver,
// StyleMouseDown, TitleStyle). Colours, border, font and text alignment are drawn by PanelEx; the rest is kept.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public class ItemStyle
    {
        public ColorEx BackColor1 = new ColorEx(), BackColor2 = new ColorEx(), BorderColor = new ColorEx(), ForeColor = new ColorEx();
        public int GradientAngle, CornerDiameter, MarginLeft, MarginRight, MarginBottom;
        public eBorderType Border;
        public eBorderSide BorderSide = eBorderSide.All;
        public eCornerType CornerType;
        public StringAlignment Alignment;
        public StringTrimming TextTrimming;
        public bool WordWrap;
        public Font Font;
        public Image BackgroundImage;
        public eBackgroundImagePosition BackgroundImagePosition;
    }
}
