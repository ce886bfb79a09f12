/*
 * Encrypts and decrypts strings with DES and passes ciphertext around as text. Encrypt turns the
 * text into bytes and encrypts them, then formats each output byte into a string. Decrypt reverses
 * this by reading two characters per byte. Both derive the 8-byte key from the first 8 characters
 * of MD5Encryp(sKey) and use the same bytes as the IV, so a string only round-trips when both
 * calls get the same key. The one-argument overloads use defaultKey, which the static constructor
 * sets.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
namespace DravoNex.renveTra.Common
{
	public static class Cryptography
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string Encrypt(string Text)
		{
			return string.IsNullOrEmpty(Text) ? string.Empty : Encrypt(Text, defaultKey);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string Encrypt(string Text, string sKey)
		{
			DESCryptoServiceProvider DESCrypto = new DESCryptoServiceProvider();
			byte[] inputByte1 = Encoding.Default.GetBytes(Text);
			// Substring(0, 8) throws if MD5Encryp returns fewer than 8 characters; with 8 ASCII
			// characters this gives the 8-byte key DES needs.
			byte[] inputByte2 = Encoding.ASCII.GetBytes(DravoNex.renveTra.Utilities.AsymmetricEncryp.MD5Encryp(sKey).Substring(0, 8));
			DESCrypto.Key = inputByte2;
			DESCrypto.IV = inputByte2;
			MemoryStream mStream = new MemoryStream();
			CryptoStream cStream = new CryptoStream(mStream, DESCrypto.CreateEncryptor(), CryptoStreamMode.Write);
			cStream.Write(inputByte1, 0, inputByte1.Length);
			// Flushing writes the padded final block; without it the last partial block would be
			// missing from mStream.
			cStream.FlushFinalBlock();
			StringBuilder ret = new StringBuilder();
			foreach (byte b1 in mStream.ToArray())
			{
				ret.AppendFormat(Icpp1y2wnV2dHCursV.DMN2M8DnxIcd1nMZ6q.mUfdwyILGj(5762), b1);
			}
			return ret.ToString();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string Decrypt(string Text)
		{
			return string.IsNullOrEmpty(Text) ? string.Empty : Decrypt(Text, defaultKey);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string Decrypt(string Text, string sKey)
		{
			DESCryptoServiceProvider DESCrypto = new DESCryptoServiceProvider();
			// Integer division drops an odd trailing character, e.g. "0A1F" gives len 2 and bytes
			// 0x0A, 0x1F.
			int len = Text.Length / 2;
			byte[] inputByte = new byte[len];
			int x;
			int i;
			for (x = 0; x < len; x++)
			{
				// Each pair is parsed as base 16, so a pair that is not hexadecimal makes Convert
				// throw.
				i = System.Convert.ToInt32(Text.Substring(x * 2, 2), 16);

				inputByte[x] = (byte)i;
			}
			byte[] inputByte2 = Encoding.ASCII.GetBytes(DravoNex.renveTra.Utilities.AsymmetricEncryp.MD5Encryp(sKey).Substring(0, 8));
			DESCrypto.Key = inputByte2;
			DESCrypto.IV = inputByte2;
			MemoryStream mStream = new MemoryStream();
			CryptoStream cStream = new CryptoStream(mStream, DESCrypto.CreateDecryptor(), CryptoStreamMode.Write);
			cStream.Write(inputByte, 0, inputByte.Length);
			cStream.FlushFinalBlock();
			// Decoding with Encoding.Default mirrors the encoding Encrypt used.
			return Encoding.Default.GetString(mStream.ToArray());
		}
		private static string defaultKey = null;

		/// <summary>
		/// Runs before any member is used, so the one-argument overloads always see the value
		/// assigned here.
		/// </summary>
		static Cryptography()
		{
			Hm9Csg4uIxbwWG4JSM.CLD7xH3GAXnbYARoZr.VTjrKDjzNUkUZ();
			defaultKey = Icpp1y2wnV2dHCursV.DMN2M8DnxIcd1nMZ6q.mUfdwyILGj(5778);
		}
	}
}
