using System.Security.Cryptography;
using System.Text;

namespace Valmedor.SambesiDesktop.Core.Helper;

public static class HashHelper
{
    /// <summary>
    /// Retrieves a 64-character long hash for a specified input string. Not suited for cryptographic purposes due to usage of encoding.
    /// </summary>
    /// <param name="text">input string</param>
    /// <returns>hash string</returns>
    public static string GetSha256Hash(string text) 
        => GetSha256Hash(new UnicodeEncoding().GetBytes(text));

    /// <summary>
    /// Retrieves a 64-character long hash for a specified byte array.
    /// </summary>
    /// <param name="byteArray">input byteArray</param>
    /// <returns>64-character long string</returns>
    public static string GetSha256Hash(byte[] byteArray)
    {
        // SHA-256 gives 32 bytes; each becomes two lowercase hex digits, so the result is always
        // 64 characters, for example 0x0A gives "0a".
        using var shaM = SHA256.Create();

        var hash = shaM.ComputeHash(byteArray);
        var hashString = string.Empty;

        foreach (var x in hash)
        {
            hashString += $"{x:x2}";
        }

        return hashString;
    }
}
