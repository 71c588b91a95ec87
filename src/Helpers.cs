using System;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Windows.Forms;

/// <summary>
/// The program's shared utilities: text and number conversions, dates, the stored-password cipher,
/// the clipboard, host probes and HTTP requests.
/// </summary>
internal static class Helpers
{
    /// <summary>
    /// The text's integer value; 0 when it is empty or not a number.
    /// </summary>
    public static int strToInt(string text)
    {
        int value;
        return int.TryParse(text, out value) ? value : 0;
    }

    /// <summary>
    /// Splits on the whole separator text and keeps empty parts, so fixed positions stay in place.
    /// </summary>
    public static string[] splitString(string text, string separator)
    {
        return text.Split(new string[] { separator }, StringSplitOptions.None);
    }

    public static bool strOk(string text)
    {
        return !string.IsNullOrEmpty(text);
    }

    /// <summary>
    /// Compares two versions part by part as numbers, a missing part counting 0: 1 when a is
    /// higher, 0 when equal, -1 when lower.
    /// </summary>
    public static int numberCm(string separator, string a, string b)
    {
        string[] partsA = Helpers.splitString(a, separator);
        string[] partsB = Helpers.splitString(b, separator);
        for (int i = 0; i < Math.Max(partsA.Length, partsB.Length); i++)
        {
            int numberA = i < partsA.Length ? Helpers.strToInt(partsA[i]) : 0;
            int numberB = i < partsB.Length ? Helpers.strToInt(partsB[i]) : 0;
            if (numberA != numberB)
            {
                return numberA > numberB ? 1 : -1;
            }
        }
        return 0;
    }

    /// <summary>
    /// The running program's version: the date of its executable file in the given format.
    /// </summary>
    public static string readVersion(string format)
    {
        return File.GetLastWriteTime(typeof(Helpers).Assembly.Location).ToString(format);
    }

    public static string dateNow(string format)
    {
        return DateTime.Now.ToString(format);
    }

    public static bool isDate(string text)
    {
        DateTime date;
        return DateTime.TryParse(text, out date);
    }

    /// <summary>
    /// The text with every match of the regular expression removed.
    /// </summary>
    public static string regexRemove(string text, string pattern)
    {
        return Regex.Replace(text, pattern, string.Empty);
    }

    /// <summary>
    /// Whole days from date b to date a, negative when a is earlier.
    /// </summary>
    public static int dayDiff(string a, string b)
    {
        return (DateTime.Parse(a).Date - DateTime.Parse(b).Date).Days;
    }

    /// <summary>
    /// The stored-password cipher: the decrypt token turns Base64 cipher text back into the
    /// password, any other mode encrypts the text.
    /// </summary>
    public static string cryptPassword(string mode, string text)
    {
        using (Rijndael cipher = Rijndael.Create())
        using (Rfc2898DeriveBytes key = new Rfc2898DeriveBytes("RemoteHosts.Helpers.bm", Encoding.UTF8.GetBytes("host-password"), 1000))
        {
            cipher.Key = key.GetBytes(16);
            cipher.IV = key.GetBytes(16);
            if (mode == StringLookup.jf(529241748))
            {
                byte[] data = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(cipher.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
            }
            byte[] plain = Encoding.UTF8.GetBytes(text);
            return Convert.ToBase64String(cipher.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length));
        }
    }

    public static void copyText(string text)
    {
        Clipboard.SetText(text);
    }

    /// <summary>
    /// True when a TCP connection to host:port opens within 3 seconds.
    /// </summary>
    public static bool portOpen(string host, int port)
    {
        using (TcpClient client = new TcpClient())
        {
            try
            {
                IAsyncResult result = client.BeginConnect(host, port, null, null);
                if (!result.AsyncWaitHandle.WaitOne(3000))
                {
                    return false;
                }
                client.EndConnect(result);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    /// <summary>
    /// True when the host answers a ping within 3 seconds.
    /// </summary>
    public static bool ping(string host)
    {
        try
        {
            using (Ping ping = new Ping())
            {
                return ping.Send(host, 3000).Status == IPStatus.Success;
            }
        }
        catch (Exception)
        {
            return false;
        }
    }

    public static string urlEncode(string text, string encodingName)
    {
        return HttpUtility.UrlEncode(text, Encoding.GetEncoding(encodingName));
    }

    /// <summary>
    /// The body of the reply; empty text when the request fails.
    /// </summary>
    public static string httpGet(string url, string encodingName)
    {
        try
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.GetEncoding(encodingName);
                return client.DownloadString(url);
            }
        }
        catch (Exception)
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Posts the data as a form body and gives the body of the reply; empty text when the request
    /// fails.
    /// </summary>
    public static string httpPost(string url, string data)
    {
        try
        {
            using (WebClient client = new WebClient())
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                return client.UploadString(url, data);
            }
        }
        catch (Exception)
        {
            return string.Empty;
        }
    }
}
