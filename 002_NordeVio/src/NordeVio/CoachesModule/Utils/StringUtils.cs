/*
 * String helpers of the coaches module: the MD5 hash the module sends instead of a coach's password.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Text;

namespace NordeVio.CoachesModule.Utils
{
    public static class StringUtils
    {
        /// <summary>
        /// MD5 of the password's UTF-8 bytes as lower-case hex; an empty password hashes as "".
        /// </summary>
        public static string CalculateMd5Hash(SecureString password)
        {
            IntPtr ptr = Marshal.SecureStringToGlobalAllocUnicode(password ?? new SecureString());
            try
            {
                using (var md5 = MD5.Create())
                {
                    byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(Marshal.PtrToStringUni(ptr)));
                    return BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant();
                }
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(ptr);
            }
        }
    }
}
