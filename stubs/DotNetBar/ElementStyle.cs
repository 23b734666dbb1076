// Stand-in for the DevComponents DotNetBar suite: the look of a GroupPanel and of the editors
// (Style, StyleMouseOver, StyleMouseDown). Colours, borders, font and text alignment are drawn; the rest is kept.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public class ElementStyle
    {
        public Color BackColor = Color.Empty, BackColor2 = Color.Empty, BorderColor = Color.Empty, TextColor = Color.Empty, TextShadowColor;
        public Color BorderColor2, BorderTopColor, BorderLeftColor, BorderRightColor, BorderBottomColor;
        public int BackColorGradientAngle, CornerDiameter, MarginLeft, MarginRight, MarginBottom;
        public int BorderTopWidth, BorderLeftWidth, BorderRightWidth, BorderBottomWidth;
        public eStyleBorderType BorderTop, BorderLeft, BorderRight, BorderBottom;
        public eGradientType BackColorGradientType;
        public eColorSchemePart BackColorSchemePart, BackColor2SchemePart, TextColorSchemePart, BorderTopColorSchemePart;
        public eCornerType CornerType;
        public eStyleTextAlignment TextAlignment, TextLineAlignment;
        public StringTrimming TextTrimming;
        public Point TextShadowOffset;
        public bool WordWrap;
        public string Class = "";
        public Font Font;
        public Image BackgroundImage;
        public eBackgroundImagePosition BackgroundImagePosition;
    }
}
