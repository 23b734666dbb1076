// Stand-in for the DevComponents DotNetBar suite: a style colour, either a plain colour or a part of the
// colour scheme. Only the plain colour is drawn; an unset one leaves the control's own colour.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public class ColorEx
    {
        public Color Color = Color.Empty;
        public eColorSchemePart ColorSchemePart;

        internal Color Or(Color fallback)
        {
            return Color.IsEmpty ? fallback : Color;
        }
    }
}
