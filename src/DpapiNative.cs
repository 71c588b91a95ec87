using System;
using System.Security.Cryptography;
using System.Text;

namespace DataProtection
{
    /// <summary>
    /// Protects text for the current user, for the external client's settings file.
    /// </summary>
    internal static class DpapiNative
    {
        public enum ProtectionFlags
        {
            UIForbidden = 1
        }

        /// <summary>
        /// The text's UTF-16 bytes protected for the current user, written as BitConverter writes
        /// bytes.
        /// </summary>
        public static string protect(ProtectionFlags flags, string text, byte[] entropy, string description)
        {
            return BitConverter.ToString(ProtectedData.Protect(Encoding.Unicode.GetBytes(text), entropy, DataProtectionScope.CurrentUser));
        }
    }
}
