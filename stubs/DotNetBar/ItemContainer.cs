// Stand-in for the DevComponents DotNetBar suite: an item that groups other items; its look is kept and ignored.
namespace DevComponents.DotNetBar
{
    public class ItemContainer : BaseItem
    {
        public readonly ElementStyle BackgroundStyle = new ElementStyle();
        public eOrientation LayoutOrientation;
    }
}
