/*
 * Typed access to the application's user settings. Property setters change only the in-memory
 * Settings.Default values, which reach storage when Save is called, and getters fall back to
 * defaults when stored values are empty, missing or unparsable. IsValid uses the certificate path
 * and password to decide whether messages can be sent.
 */
using LANBENEX.ZSMOPLMsg.Gui.Consts;
using LANBENEX.ZSMOPLMsg.Gui.Properties;
using LANBENEX.ZSMOPLMsg.Gui.Services.Interfaces;
using System;
using System.IO;
using System.Security;
using System.Text;

namespace LANBENEX.ZSMOPLMsg.Gui.Services
{
    public class SettingsService : ISettingsService
    {
        public string CertificatePath
        {
            get => Settings.Default.CertificatePath;
            set => Settings.Default.CertificatePath = value;
        }

        private readonly StringProtection stringProtection = new StringProtection();

        private readonly ICertificatePasswordValidator certificatePasswordValidator;

        public SecureString Password
        {
            // Decryption runs on every read, and the stored setting holds only the value returned
            // by Encrypt.
            get => stringProtection.Decrypt(Settings.Default.Password);
            set => Settings.Default.Password = stringProtection.Encrypt(value);
        }

        public Uri WebServiceEndpoint
        {
            get
            {
                string endpoint = Settings.Default.WebServiceEndpoint;
                // An empty stored value means the built-in endpoint, while a non-empty value that
                // is not an absolute URI makes new Uri throw UriFormatException.
                if (string.IsNullOrEmpty(endpoint))
                {
                    // Use default web service endpoint.
                    return new Uri(Endpoints.ZsmoplMessageEndpoint);
                }

                return new Uri(endpoint);
            }
            // Setting null stores null, which the getter turns back into the default endpoint.
            set => Settings.Default.WebServiceEndpoint = value?.AbsoluteUri;
        }

        public Uri ZsmoplGetStatusWebServiceEndpoint
        {
            get
            {
                string endpoint = Settings.Default.ZsmoplGetStatusWebServiceEndpoint;
                if (string.IsNullOrEmpty(endpoint))
                {
                    // Use default web service endpoint.
                    return new Uri(Endpoints.ZsmoplGetStatusEndpoint);
                }

                return new Uri(endpoint);
            }
            set => Settings.Default.ZsmoplGetStatusWebServiceEndpoint = value?.AbsoluteUri;
        }

        public string WorkingDirectory
        {
            get
            {
                string directory = Settings.Default.WorkingDirectory;
                // A directory that was deleted after being saved also falls back to the
                // application base directory.
                if (string.IsNullOrWhiteSpace(directory) || !Directory.Exists(directory))
                {
                    // Application base directory.
                    return AppDomain.CurrentDomain.BaseDirectory;
                }

                return directory;
            }
            set => Settings.Default.WorkingDirectory = value;
        }

        public int CsvEncodingCodePage
        {
            get
            {
                // For example, stored "1250" returns 1250, while an empty or non-numeric value
                // returns 65001, the UTF-8 code page.
                if (int.TryParse(Settings.Default.CsvEncodingCodePage, out int result))
                {
                    return result;
                }

                return Encoding.UTF8.CodePage;
            }
            set => Settings.Default.CsvEncodingCodePage = value.ToString();
        }

        public SettingsService(
            ICertificatePasswordValidator certificatePasswordValidator)
        {
            this.certificatePasswordValidator = certificatePasswordValidator;
        }

        public void Save()
        {
            Settings.Default.Save();
        }

        /// <summary>
        /// Check if settings are valid (is application ready to send messages).
        /// </summary>
        public bool IsValid()
        {
            if (string.IsNullOrWhiteSpace(CertificatePath))
            {
                return false;
            }

            // Password is decrypted twice in this method, once for the null check and again for
            // validation.
            if (Password == null)
            {
                return false;
            }

            // The certificate check runs last, so it is reached only when both a path and a
            // password are present.
            if (!certificatePasswordValidator.IsValid(CertificatePath, Password))
            {
                return false;
            }

            return true;
        }
    }
}
