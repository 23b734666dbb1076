// Sizes of the card and dealer-button images drawn on the replayer's table.
using System.Drawing;

namespace Replayer
{
    internal static class TableConfig
    {
        internal static Size CardSize = new Size(40, 56), DealerSize = new Size(22, 22);
    }
}
