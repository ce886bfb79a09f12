using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace DravoNex.renveTra.Utilities
{
    /// <summary>
    /// 对称加解密提供器 over a SymmetricAlgorithm: UTF-8 text is encrypted to Base64 text. Key and IV are
    /// derived from a key text (without one, the program's own), so every run reads what an earlier one
    /// wrote.
    /// </summary>
    public class SymmetricAlgorithmProvider : ISymmetricProvider
    {
        private readonly SymmetricAlgorithm algorithm;

        public SymmetricAlgorithmProvider(SymmetricAlgorithm algorithm)
            : this(algorithm, "DravoNex.renveTra")
        {
        }

        public SymmetricAlgorithmProvider(SymmetricAlgorithm algorithm, string key)
        {
            this.algorithm = algorithm;
            byte[] keyBytes = Encoding.UTF8.GetBytes(key);
            using (SHA256 sha = SHA256.Create())
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = sha.ComputeHash(keyBytes);
                byte[] ivHash = md5.ComputeHash(keyBytes);
                byte[] k = new byte[algorithm.KeySize / 8];
                byte[] iv = new byte[algorithm.BlockSize / 8];
                Array.Copy(hash, k, Math.Min(k.Length, hash.Length));
                Array.Copy(ivHash, iv, Math.Min(iv.Length, ivHash.Length));
                algorithm.Key = k;
                algorithm.IV = iv;
            }
        }

        public string Encrypt(string plainText)
        {
            if (plainText == null)
            {
                return null;
            }
            byte[] data = Encoding.UTF8.GetBytes(plainText);
            lock (algorithm)
            {
                using (ICryptoTransform transform = algorithm.CreateEncryptor())
                {
                    return Convert.ToBase64String(transform.TransformFinalBlock(data, 0, data.Length));
                }
            }
        }

        public string Decrypt(string cipherText)
        {
            // A text that was never set (stored NULL, read as empty) stays as it is.
            if (string.IsNullOrEmpty(cipherText))
            {
                return cipherText;
            }
            byte[] data = Convert.FromBase64String(cipherText);
            lock (algorithm)
            {
                using (ICryptoTransform transform = algorithm.CreateDecryptor())
                {
                    return Encoding.UTF8.GetString(transform.TransformFinalBlock(data, 0, data.Length));
                }
            }
        }
    }
}
