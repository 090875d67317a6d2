/*
 * Converts a SecureString to Base64 text protected by Windows DPAPI in the current-user scope, and
 * converts it back. Only the same Windows user can decrypt the text. A null input gives null, and
 * null or empty text decrypts to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Text;

namespace LANBENEX.ZSMOPLMsg.Gui.Services
{
    /// <summary>
    /// Szyfruje hasło do ustawień (DPAPI, bieżący użytkownik).
    /// </summary>
    public class StringProtection
    {
        public string Encrypt(SecureString value)
        {
            if (value == null)
            {
                return null;
            }

            // Copies the secret into unmanaged memory, and the finally block zeroes and frees it
            // even if protection throws.
            IntPtr pointer = Marshal.SecureStringToGlobalAllocUnicode(value);
            try
            {
                // PtrToStringUni makes an ordinary managed string copy of the secret before it is
                // UTF-8 encoded.
                byte[] data = Encoding.UTF8.GetBytes(Marshal.PtrToStringUni(pointer));
                return Convert.ToBase64String(ProtectedData.Protect(data, null, DataProtectionScope.CurrentUser));
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(pointer);
            }
        }

        public SecureString Decrypt(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }

            // Non-Base64 text throws FormatException, and data protected under another user throws
            // CryptographicException.
            byte[] data = ProtectedData.Unprotect(Convert.FromBase64String(value), null, DataProtectionScope.CurrentUser);
            var result = new SecureString();
            foreach (char character in Encoding.UTF8.GetString(data))
            {
                result.AppendChar(character);
            }

            // The result is made read-only, so callers cannot change the returned secret.
            result.MakeReadOnly();
            return result;
        }
    }
}
