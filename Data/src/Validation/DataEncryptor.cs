using System.Security.Cryptography;
using System.Text;

namespace Data.Validation;

/// <summary>
/// Encrypts the stored secrets (user passwords, the licence text) with AES: the result is
/// Base64 of a random IV followed by the cipher text.
/// </summary>
public static class DataEncryptor
{
    private static readonly byte[] Key = DeriveKey();

    public static string EncryptString(string plainText)
    {
        if (string.IsNullOrEmpty(plainText))
            return plainText;
        using var aes = CreateAes();
        aes.GenerateIV();
        using var encryptor = aes.CreateEncryptor();
        var plain = Encoding.UTF8.GetBytes(plainText);
        var cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
        return Convert.ToBase64String(aes.IV.Concat(cipher).ToArray());
    }

    /// <summary>The plain text of <see cref="EncryptString"/>'s result; null or empty stays as it is.</summary>
    public static string DecryptString(string cipherText)
    {
        if (string.IsNullOrEmpty(cipherText))
            return cipherText;
        var data = Convert.FromBase64String(cipherText);
        using var aes = CreateAes();
        var ivLength = aes.BlockSize / 8;
        aes.IV = data.Take(ivLength).ToArray();
        using var decryptor = aes.CreateDecryptor();
        var plain = decryptor.TransformFinalBlock(data, ivLength, data.Length - ivLength);
        return Encoding.UTF8.GetString(plain);
    }

    private static Aes CreateAes()
    {
        var aes = Aes.Create();
        aes.Key = Key;
        return aes;
    }

    private static byte[] DeriveKey()
    {
        using var derive = new Rfc2898DeriveBytes("Data.Validation.DataEncryptor", Encoding.UTF8.GetBytes("Data.Validation.Salt"), 10000);
        return derive.GetBytes(32);
    }
}
