// The placeholder images the parts embed or copy (card faces, tables, icons) as Mono's GDI+ loads them.
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using Xunit;

namespace EquityTrainer.Tests
{
    public class ImageTests
    {
        static string Root([CallerFilePath] string here = null)
        {
            return Path.Combine(Path.GetDirectoryName(here), "..", "..");
        }

        [Fact]
        public void EveryImageFileOfTheTreeLoads()
        {
            foreach (string file in Directory.GetFiles(Root(), "*.*", SearchOption.AllDirectories))
            {
                string ext = Path.GetExtension(file).ToLowerInvariant();
                if (ext == ".ico") new Icon(file).Dispose();
                else if (ext == ".gif" || ext == ".png" || ext == ".jpg" || ext == ".bmp") Image.FromFile(file).Dispose();
            }
        }
    }
}
