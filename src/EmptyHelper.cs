using System;
using System.IO;

/// <summary>
/// Whole-file text reads and writes.
/// </summary>
internal static class EmptyHelper
{
    /// <summary>
    /// Writes the text to the file, replacing it; false when it can't.
    /// </summary>
    public static bool writeFile(string text, string path)
    {
        try
        {
            File.WriteAllText(path, text);
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    public static string readFile(string path)
    {
        return File.ReadAllText(path);
    }
}
