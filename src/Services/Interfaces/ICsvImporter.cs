/*
 * Declares turning a CSV file path into a single KomunikatOSMT object.
 */
using LANBENEX.ZSMOPLMsg.Gui.Models.String;

namespace LANBENEX.ZSMOPLMsg.Gui.Services.Interfaces
{
    public interface ICsvImporter
    {
        KomunikatOSMT Import(string filePath);
    }
}
