// Stand-in for the DevComponents DotNetBar suite: the style enums the designer code sets. Plain WinForms
// has no use for most of them; they are kept so the settings compile and are ignored.
namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle { OfficeXP, Office2000, Office2003, VS2005, Office2007, Office2010, StyleManagerControlled }
    public enum eStyle { Office2007Blue, Office2007Silver, Office2007Black, Office2007VistaGlass, Office2010Silver }
    public enum eBorderType { None, Sunken, Raised, Etched, Bump, SingleLine, DoubleLine, RaisedInner }
    public enum eStyleBorderType { None, Solid, Dash, Dot, DashDot, DashDotDot, Double, Etched }
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = 15 }
    public enum eCornerType { Inherit, Square, Rounded, Diagonal }
    public enum eStyleTextAlignment { Near, Center, Far }
    public enum eGradientType { Linear, Radial }
    public enum eBackgroundImagePosition { Stretch, Center, Tile, TopLeft, TopRight, BottomLeft, BottomRight }
    public enum eCollapseDirection { LeftToRight, RightToLeft, TopToBottom, BottomToTop }
    public enum eButtonColor { None, Blue, BlueWithBackground, Orange, OrangeWithBackground, Office2007WithBackground }
    public enum eButtonStyle { Default, TextOnlyAlways, ImageAndText }
    public enum eItemAlignment { Near, Center, Far }
    public enum eShortcut { None, AltDown, AltUp, AltLeft, AltRight }
    public enum eOrientation { Horizontal, Vertical }
    public enum eScrollBarAppearance { Default, ApplicationScroll }
    public enum eProgressItemType { Standard, Marquee }
    public enum eColorSchemePart
    {
        None, BarBackground, BarBackground2, BarDockedBorder, ItemText, ItemPressedText, MenuUnusedSide,
        PanelBackground, PanelBackground2, PanelBorder, PanelText
    }
}
