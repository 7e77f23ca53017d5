using System.Security.Cryptography;
using System.Text;
using MileTia.Common.Models;

namespace MileTia.Common.Utilities;

/// <summary>
/// AES-CBC with PKCS7 padding over UTF-8 text; the cipher text is base64 text. A null text stays
/// null, so a token field that is not set stays unset.
/// </summary>
public static class CryptoUtility
{
    public static string? Encrypt(AESKey key, string? plainText)
    {
        if (plainText is null)
        {
            return null;
        }

        using var aes = CreateAes(key);

        return Convert.ToBase64String(aes.EncryptCbc(Encoding.UTF8.GetBytes(plainText), aes.IV));
    }

    public static string Decrypt(AESKey key, string cipherText)
    {
        using var aes = CreateAes(key);

        return Encoding.UTF8.GetString(aes.DecryptCbc(Convert.FromBase64String(cipherText), aes.IV));
    }

    private static Aes CreateAes(AESKey key)
    {
        var aes = Aes.Create();
        aes.Key = Convert.FromBase64String(key.Key!);
        aes.IV = Convert.FromBase64String(key.IV!);

        return aes;
    }
}
