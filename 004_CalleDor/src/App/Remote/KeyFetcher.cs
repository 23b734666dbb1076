using System;
using System.IO;
using System.Text;
using System.Net;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace App.Remote
{
	internal class KeyFetcher
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string FetchSaltedHash(string value)
		{
			WebClient webClient = new WebClient();
			string text = KeyFetcher.Reverse(new StreamReader(webClient.OpenRead(StringTable.StringTable.GetString2(701116))).ReadToEnd());
			text = value + StringTable.StringTable.GetString2(701232) + text;
			text = KeyFetcher.Reverse(text);
			return KeyFetcher.Md5Hex(text).Replace(StringTable.StringTable.GetString2(701238), "").ToLower();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static string FetchHash()
		{
			string text = new StreamReader(new WebClient().OpenRead(StringTable.StringTable.GetString2(701244))).ReadToEnd();
			string text2 = StringTable.StringTable.GetString2(701324);
			return KeyFetcher.Md5Hex(KeyFetcher.Reverse(text) + text2).Replace(StringTable.StringTable.GetString2(701446), "").ToLower();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string Md5Hex(string value)
		{
			MD5CryptoServiceProvider md5CryptoServiceProvider = new MD5CryptoServiceProvider();
			byte[] bytes = Encoding.Default.GetBytes(value);
			return BitConverter.ToString(md5CryptoServiceProvider.ComputeHash(bytes));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string Reverse(string value)
		{
			char[] array = value.ToCharArray();
			Array.Reverse(array);
			return new string(array);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public KeyFetcher()
		{
		}
	}
}
