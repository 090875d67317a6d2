/*
 * Declares computing a string hash of the file at a given path.
 */
namespace LANBENEX.ZSMOPLMsg.Gui.Services.Interfaces
{
    public interface IFileHashCalculator
    {
        string CalculateHash(string filePath);
    }
}
