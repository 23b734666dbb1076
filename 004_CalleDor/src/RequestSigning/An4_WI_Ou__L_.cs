/*
 * Provides hashing helpers and signs and checks service requests. SignRequest generates a
 * 16-character nonce with PasswordGenerator and stores its HMAC-SHA256 under a shared secret in
 * AuthToken. It also RSA-encrypts the nonce into TimeStamp and, unless keepPlainId is set,
 * encrypts the request ID too. It then returns the plain nonce. The verify methods require the
 * response TimeStamp to equal an expected value and its AuthToken to equal the HMAC of that
 * TimeStamp. BaseAuthRequest is the data contract that carries the TimeStamp and AuthToken
 * members.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using ZalvoTra.GTORangeBuilder.Services;
using PasswordGeneration;

namespace RequestSigning
{
    internal class RequestSigner
    {
        /// <summary>
        /// Hashes the UTF-8 bytes of input with MD5 and appends each hash byte formatted with a
        /// format string from the string table.
        /// </summary>
        public static string ComputeMd5Hex(string input)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(input));

            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                builder.Append(hash[i].ToString(StringTable.StringTable.GetString2(6086)));
            }

            return builder.ToString();
        }

        /// <summary>
        /// The salt is appended after the input, so ("a", "b") hashes the same as ("ab", "").
        /// </summary>
        public static string ComputeMd5WithSalt(string input, string salt)
        {
            input += salt;
            return ComputeMd5Hex(input);
        }

        /// <summary>
        /// Key and message are both UTF-8 encoded. The MAC is turned into text byte by byte so
        /// IsAuthTokenValid can compare strings.
        /// </summary>
        public static string ComputeHmacSha256(string message, string key)
        {
            byte[] keyBytes = Encoding.UTF8.GetBytes(key);
            byte[] messageBytes = Encoding.UTF8.GetBytes(message);

            HMACSHA256 hmac = new HMACSHA256(keyBytes);
            byte[] hash = hmac.ComputeHash(messageBytes);

            StringBuilder builder = new StringBuilder();
            foreach (byte b in hash)
            {
                builder.Append(string.Format(StringTable.StringTable.GetString2(6094), b));
            }

            return builder.ToString();
        }

        /// <summary>
        /// The request fields are overwritten only after both encryptions succeed, so a bad key
        /// throws and leaves the request unchanged.
        /// </summary>
        public static string SignRequest(CheckLimitRequest request, string publicKeyXml, string secret, bool keepPlainId = false)
        {
            string nonce = CreateNonce();
            string authToken = ComputeHmacSha256(nonce, secret);

            string id;
            if (keepPlainId)
            {
                id = request.ID;
            }
            else
            {
                id = EncryptRsa(request.ID, publicKeyXml);
            }

            string timeStamp = EncryptRsa(nonce, publicKeyXml);

            request.TimeStamp = timeStamp;
            request.AuthToken = authToken;
            request.ID = id;

            return nonce;
        }

        /// <summary>
        /// A null response throws, while a TimeStamp mismatch simply returns false before the token
        /// is checked.
        /// </summary>
        public static bool VerifyResponse(CheckLimitResponse response, string expectedTimeStamp, string secret)
        {
            if (response == null)
            {
                throw new ArgumentNullException(StringTable.StringTable.GetString2(6110));
            }

            if (!response.TimeStamp.Equals(expectedTimeStamp))
            {
                return false;
            }

            return IsAuthTokenValid(response.TimeStamp, response.AuthToken, secret);
        }

        /// <summary>
        /// Performs the same two-step check as VerifyResponse, for the use-limits response type.
        /// </summary>
        public static bool VerifyUseLimitsResponse(GetUseLimitsResponse response, string expectedTimeStamp, string secret)
        {
            if (response == null)
            {
                throw new ArgumentNullException(StringTable.StringTable.GetString2(6130));
            }

            if (!response.TimeStamp.Equals(expectedTimeStamp))
            {
                return false;
            }

            return IsAuthTokenValid(response.TimeStamp, response.AuthToken, secret);
        }

        /// <summary>
        /// Any failure, such as a missing file, is logged and returned as an empty string instead
        /// of an exception, so callers must treat an empty result as failure.
        /// </summary>
        public static string ComputeFileMd5(string path)
        {
            try
            {
                using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
                    byte[] hash = md5.ComputeHash(stream);

                    StringBuilder builder = new StringBuilder();
                    for (int i = 0; i < hash.Length; i++)
                    {
                        builder.Append(hash[i].ToString(StringTable.StringTable.GetString2(6150)));
                    }

                    return builder.ToString();
                }
            }
            catch (Exception ex)
            {
                CalleDor.Shell.Logger.Log(ex.ToString());
                return string.Empty;
            }
        }

        private static bool IsAuthTokenValid(string timeStamp, string authToken, string secret)
        {
            return ComputeHmacSha256(timeStamp, secret).Equals(authToken);
        }

        /// <summary>
        /// The key comes from the XML string. The false argument selects PKCS#1 v1.5 padding, and
        /// the ciphertext is returned as Base64.
        /// </summary>
        private static string EncryptRsa(string text, string publicKeyXml)
        {
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(1024))
            {
                rsa.FromXmlString(publicKeyXml);
                byte[] data = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(rsa.Encrypt(data, false));
            }
        }

        /// <summary>
        /// A fresh generator with all four sets and default settings draws the 16 characters from
        /// the combined pool with duplicates allowed.
        /// </summary>
        private static string CreateNonce()
        {
            PasswordGenerator generator = new PasswordGenerator(true, true, true, true);
            return generator.Generate(16);
        }
    }
}
namespace ZalvoTra.GTORangeBuilder.Services
{
	using System.Runtime.Serialization;
	using ZalvoTra.GTORangeBuilder.Services;
	
	
	/// <summary>
	/// TimeStamp and AuthToken are the serialized data members that SignRequest fills and the
	/// verify methods read.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ZalvoTra.GTORangeBuilder.Services.CheckLimitRequest))]
	[System.Runtime.Serialization.DataContractAttribute(Name="BaseAuthRequest", Namespace="http://schemas.datacontract.org/2004/07/LBCountingService")]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(GetUseLimitsResponse))]
	public class BaseAuthRequest : object 
	{
		private string TimeStampField;
		
		private string AuthTokenField;
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string TimeStamp
		{
			get
			{
				return this.TimeStampField;
			}
			set
			{
				this.TimeStampField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string AuthToken
		{
			get
			{
				return this.AuthTokenField;
			}
			set
			{
				this.AuthTokenField = value;
			}
		}
	}
}
