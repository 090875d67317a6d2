/*
 * Checks a certificate file and its password by loading them into an X509Certificate2 and
 * disposing it at once.
 */
using System.IO;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using LANBENEX.ZSMOPLMsg.Gui.Services.Interfaces;

namespace LANBENEX.ZSMOPLMsg.Gui.Services
{
    public class CertificatePasswordValidator : ICertificatePasswordValidator
    {
        public bool IsValid(string path, SecureString password)
        {
            try
            {
                // CryptographicException and IOException both yield false, and any other
                // exception, such as one from a null path, reaches the caller.
                using (new X509Certificate2(path, password))
                {
                    return true;
                }
            }
            catch (CryptographicException)
            {
                return false;
            }
            catch (IOException)
            {
                return false;
            }
        }
    }
}
