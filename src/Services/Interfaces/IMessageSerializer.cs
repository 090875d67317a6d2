/*
 * Declares generic conversion of messages from a file path or byte array, and to a file, a
 * MemoryStream or a byte array.
 */
using System.IO;

namespace LANBENEX.ZSMOPLMsg.Gui.Services.Interfaces
{
    public interface IMessageSerializer
    {
        T Deserialize<T>(string filePath);
        T Deserialize<T>(byte[] file);

        void Serialize<T>(T msg, string filePath);

        MemoryStream Serialize<T>(T msg);

        byte[] SerializeToByteArray<T>(T msg);
    }
}
