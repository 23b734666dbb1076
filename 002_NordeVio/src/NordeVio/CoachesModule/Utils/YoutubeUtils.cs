/*
 * YouTube helpers of the coaches module: turns a video page address into the address of its embeddable player.
 */
using System.Text.RegularExpressions;

namespace NordeVio.CoachesModule.Utils
{
    public static class YoutubeUtils
    {
        private static readonly Regex VideoId = new Regex(@"(?:youtube\.com/(?:watch\?(?:.*&)?v=|embed/|v/)|youtu\.be/)([\w-]{11})", RegexOptions.IgnoreCase);

        /// <summary>
        /// The embed address of a YouTube video address, or "" when the address is not a YouTube video.
        /// </summary>
        public static string GetEmbedUrlString(string url)
        {
            Match m = VideoId.Match(url ?? "");
            return m.Success ? "https://www.youtube.com/embed/" + m.Groups[1].Value : "";
        }
    }
}
