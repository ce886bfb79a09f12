/*
 * Encrypts text to Base64 and back with DES in ECB mode and zero padding, keyed by the UTF-8 bytes
 * of a string; decryption needs the same key.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace DravoNex.renveTra.Utilities.Cryptography
{
    public class PostDataEncrypt
    {
        public static string Encrypt3DES(string strString, string Key)
        {
            DESCryptoServiceProvider DES = new DESCryptoServiceProvider();

            // DES needs exactly 8 key bytes, so Key must encode to 8 UTF-8 bytes or this setter
            // throws.
            DES.Key     = Encoding.UTF8.GetBytes(Key);
            DES.Mode    = CipherMode.ECB;
            DES.Padding = PaddingMode.Zeros;

            ICryptoTransform desTransform = DES.CreateEncryptor();

            byte[] inBuff = Encoding.UTF8.GetBytes(strString);

            return Convert.ToBase64String(desTransform.TransformFinalBlock(inBuff, 0, inBuff.Length));
        }

        public static string Decrypt3DES(string strString, string Key)
        {
            DESCryptoServiceProvider DES = new DESCryptoServiceProvider();

            DES.Key = Encoding.UTF8.GetBytes(Key);
            DES.Mode = CipherMode.ECB;
            DES.Padding = PaddingMode.Zeros;

            ICryptoTransform desTransform = DES.CreateDecryptor();

            // Decoded input must be a whole number of 8-byte blocks.
            byte[] inBuff = Convert.FromBase64String(strString);

            return Encoding.UTF8.GetString(desTransform.TransformFinalBlock(inBuff, 0, inBuff.Length));
        }

    }
}
