/*
 * Declares XSD validation of an XML document given either as a file path or as a stream.
 */
using LANBENEX.ZSMOPLMsg.Gui.Services.Results;
using System.IO;

namespace LANBENEX.ZSMOPLMsg.Gui.Services.Interfaces
{
    public interface IXsdValidationService
    {
        XsdValidationResult Validate(string xmlFilePath);
        XsdValidationResult Validate(Stream stream);
    }
}
