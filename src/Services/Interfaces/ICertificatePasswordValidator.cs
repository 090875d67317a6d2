/*
 * Declares one check taking a file path and a SecureString password and returning a boolean.
 */
using System.Security;

namespace LANBENEX.ZSMOPLMsg.Gui.Services.Interfaces
{
    public interface ICertificatePasswordValidator
    {
        bool IsValid(string path, SecureString password);
    }
}
