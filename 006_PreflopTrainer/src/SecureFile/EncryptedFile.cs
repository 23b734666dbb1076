/*
 * Reads the trainer's data files as plain text and can rewrite a file in place as DES-encrypted
 * bytes. The static constructor fills the key from StringTable.KB3vBS8y2b before either method
 * runs, and EncryptFile uses that key as both key and IV.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using Resources2;

namespace SecureFile
{
    class EncryptedFile
    {
        private static string desKey;

        /// <summary>
        /// The two flags pick one of four file names, each appended to a common prefix. The content
        /// is returned as read, with no decryption, and a missing file throws to the caller.
        /// </summary>
        internal static string ReadFileText(bool option, bool subOption)
        {
            String path = StringTable.KB3vBS8y2b(3012) + (option ? (subOption ? StringTable.KB3vBS8y2b(3130) : StringTable.KB3vBS8y2b(3106)) : (subOption ? StringTable.KB3vBS8y2b(3066) : StringTable.KB3vBS8y2b(3030)));
            StreamReader file = new StreamReader(path);
            string data = file.ReadToEnd();
            file.Close();
            return data;
        }

        public static void EncryptFile(string path)
        {
            FileStream output = null;

            // The whole text is read and the reader closed before the output is opened, because
            // FileMode.Create truncates this same path.
            byte[] original = File.ReadAllBytes(path);
            StreamReader file = new StreamReader(path);
            string data = file.ReadToEnd();
            file.Close();

            try
            {
                output = new FileStream(path, FileMode.Create, FileAccess.Write);
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                // DES needs an 8-byte key and IV, so the key string must be 8 ASCII characters.
                // Otherwise this throws, the original content is written back and the error reaches the caller.
                des.Key = Encoding.ASCII.GetBytes(desKey);
                des.IV = Encoding.ASCII.GetBytes(desKey);
                ICryptoTransform desencrypt = des.CreateEncryptor();
                CryptoStream cryptostream = new CryptoStream(output, desencrypt, CryptoStreamMode.Write);
                UTF8Encoding encoding = new UTF8Encoding();
                Byte[] bytes = encoding.GetBytes(data);

                foreach (Byte b in bytes)
                    cryptostream.WriteByte(b);

                cryptostream.Flush();
                // Writes the padded last block; without it the tail of the data would be missing
                // from the file.
                cryptostream.FlushFinalBlock();
            }
            catch (Exception)
            {
                if (output != null)
                {
                    try { output.Close(); } catch (IOException) { }
                    output = null;
                }
                File.WriteAllBytes(path, original);
                throw;
            }
            finally
            {
                if (output != null)
                {
                    output.Flush();
                    output.Close();
                }
            }
        }

        static EncryptedFile()
        {
            desKey = StringTable.KB3vBS8y2b(3176);
        }

    }
}
