/*
 * File helpers of the coaches module.
 */
using System;
using System.IO;

namespace NordeVio.CoachesModule.Utils
{
    public static class FileUtils
    {
        /// <summary>
        /// The file's bytes, or null when it cannot be read.
        /// </summary>
        public static byte[] LoadFileAsByteArray(string path)
        {
            try
            {
                return File.ReadAllBytes(path);
            }
            catch (Exception ex)
            {
                Logger.Instance.Write(ex.Message);
                return null;
            }
        }
    }
}
