/*
 * Declares editable settings for the certificate path, password, working directory, CSV code page
 * and two endpoint URIs, together with Save and an IsValid check.
 */
using System;
using System.Security;

namespace LANBENEX.ZSMOPLMsg.Gui.Services.Interfaces
{
    public interface ISettingsService
    {
        string CertificatePath { get; set; }
        SecureString Password { get; set; }
        string WorkingDirectory { get; set; }
        Uri WebServiceEndpoint { get; set; }
        int CsvEncodingCodePage { get; set; }
        Uri ZsmoplGetStatusWebServiceEndpoint { get; set; }

        void Save();
        bool IsValid();
    }
}
