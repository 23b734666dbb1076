/*
 * Image helpers of the coaches module: loads a coach's photo scaled down for upload, and turns stored photo bytes
 * back into an image the views show.
 */
using System;
using System.IO;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace NordeVio.CoachesModule.Utils
{
    public static class ImageUtils
    {
        /// <summary>Longest side of an uploaded photo, in pixels.</summary>
        private const double MaxPhotoSide = 300;

        /// <summary>
        /// The photo at path, scaled so its longest side is at most MaxPhotoSide, as PNG bytes; null when it is no readable image.
        /// </summary>
        public static byte[] LoadAndReziseImageFromFile(this string path)
        {
            try
            {
                BitmapFrame frame = BitmapFrame.Create(new Uri(Path.GetFullPath(path)), BitmapCreateOptions.None, BitmapCacheOption.OnLoad);
                double scale = Math.Min(1, MaxPhotoSide / Math.Max(frame.PixelWidth, frame.PixelHeight));
                var encoder = new PngBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(new TransformedBitmap(frame, new ScaleTransform(scale, scale))));
                using (var stream = new MemoryStream())
                {
                    encoder.Save(stream);
                    return stream.ToArray();
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.Write(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// The image held in bytes, loaded at once and frozen so any thread may use it.
        /// </summary>
        public static BitmapImage ByteArrayToBitmapImage(this byte[] bytes)
        {
            var image = new BitmapImage();
            using (var stream = new MemoryStream(bytes))
            {
                image.BeginInit();
                image.CacheOption = BitmapCacheOption.OnLoad;
                image.StreamSource = stream;
                image.EndInit();
            }
            image.Freeze();
            return image;
        }
    }
}
