// Stand-in for the DevComponents DotNetBar suite: the colours of a ContextMenuBar and its drop-downs,
// handed to the WinForms menu renderer; an unset colour keeps the renderer's own.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ColorScheme : ProfessionalColorTable
    {
        public Color BarBackground, BarBackground2, BarCaptionBackground, BarCaptionInactiveBackground, BarCaptionInactiveText,
            BarCaptionText, BarStripeColor, ItemBackground, ItemCheckedBackground, ItemCheckedBorder, ItemCheckedText,
            ItemDisabledText, ItemExpandedBackground, ItemExpandedBorder, ItemExpandedShadow, ItemExpandedText, ItemHotBackground,
            ItemHotBorder, ItemHotText, ItemPressedBackground, ItemPressedBorder, ItemPressedText, ItemSeparator, ItemText,
            MenuBackground, MenuBarBackground, MenuSide, MenuUnusedBackground, MenuUnusedSide;
        public new Color MenuBorder;
        public int BarBackgroundGradientAngle;

        private static Color Or(Color c, Color fallback) { return c.IsEmpty ? fallback : c; }

        public override Color MenuStripGradientBegin { get { return Or(BarBackground, base.MenuStripGradientBegin); } }
        public override Color MenuStripGradientEnd { get { return Or(BarBackground2, MenuStripGradientBegin); } }
        public override Color ImageMarginGradientBegin { get { return Or(MenuSide, base.ImageMarginGradientBegin); } }
        public override Color ImageMarginGradientMiddle { get { return Or(MenuSide, base.ImageMarginGradientMiddle); } }
        public override Color ImageMarginGradientEnd { get { return Or(MenuSide, base.ImageMarginGradientEnd); } }
        public override Color MenuItemBorder { get { return Or(ItemHotBorder, base.MenuItemBorder); } }
        public override Color MenuItemSelected { get { return Or(ItemHotBackground, base.MenuItemSelected); } }
        public override Color MenuItemSelectedGradientBegin { get { return Or(ItemHotBackground, base.MenuItemSelectedGradientBegin); } }
        public override Color MenuItemSelectedGradientEnd { get { return Or(ItemHotBackground, base.MenuItemSelectedGradientEnd); } }
        public override Color MenuItemPressedGradientBegin { get { return Or(ItemExpandedBackground, base.MenuItemPressedGradientBegin); } }
        public override Color MenuItemPressedGradientEnd { get { return Or(ItemExpandedBackground, base.MenuItemPressedGradientEnd); } }
        public override Color CheckBackground { get { return Or(ItemCheckedBackground, base.CheckBackground); } }
        public override Color SeparatorDark { get { return Or(ItemSeparator, base.SeparatorDark); } }
    }
}
