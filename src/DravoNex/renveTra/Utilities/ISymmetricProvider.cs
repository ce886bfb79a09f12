namespace DravoNex.renveTra.Utilities
{
    /// <summary>
    /// 对称加解密提供器: text in, Base64 text out, and back.
    /// </summary>
    public interface ISymmetricProvider
    {
        string Encrypt(string plainText);

        string Decrypt(string cipherText);
    }
}
