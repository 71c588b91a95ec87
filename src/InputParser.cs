using System;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// The settings panel's utilities: password hashes and salts.
/// </summary>
internal static class InputParser
{
    private static readonly Random random = new Random();

    /// <summary>
    /// MD5 of the text's UTF-8 bytes as 32 lower-case hex digits.
    /// </summary>
    public static string md5(string text)
    {
        using (MD5 md5 = MD5.Create())
        {
            return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", string.Empty).ToLowerInvariant();
        }
    }

    /// <summary>
    /// That many random letters and digits.
    /// </summary>
    public static string randomText(int length)
    {
        const string characters = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
        StringBuilder text = new StringBuilder(length);
        for (int i = 0; i < length; i++)
        {
            text.Append(characters[InputParser.random.Next(characters.Length)]);
        }
        return text.ToString();
    }
}
