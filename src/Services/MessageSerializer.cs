/*
 * Generic XmlSerializer wrapper that reads typed messages from a file path or a byte array and
 * writes them to a file, a stream or a byte array.
 */
using LANBENEX.ZSMOPLMsg.Gui.Services.Interfaces;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace LANBENEX.ZSMOPLMsg.Gui.Services
{
    public class MessageSerializer : IMessageSerializer
    {
        public T Deserialize<T>(string filePath)
        {
            var serializer = new XmlSerializer(typeof(T));
            using (XmlReader reader = XmlReader.Create(filePath))
            {
                return (T)serializer.Deserialize(reader);
            }
        }

        public T Deserialize<T>(byte[] file)
        {
            var serializer = new XmlSerializer(typeof(T));
            using (var ms = new MemoryStream(file))
            using (XmlReader reader = XmlReader.Create(ms))
            {
                return (T)serializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// XmlWriter is not used because XmlSerializer introduces
        /// extra namespace if default and root namespace are the same.
        /// </summary>
        public void Serialize<T>(T msg, string filePath)
        {
            var serializer = new XmlSerializer(typeof(T));
            // Passing false for append truncates an existing file, and the UTF-8 encoding writes a
            // byte order mark first.
            using (var stream = new StreamWriter(filePath, false, Encoding.UTF8))
            {
                serializer.Serialize(stream, msg);
            }
        }

        public MemoryStream Serialize<T>(T msg)
        {
            // The stream is returned open and rewound to position 0, so the caller can read it
            // immediately and must dispose it.
            var memoryStream = new MemoryStream();
            var serializer = new XmlSerializer(typeof(T));
            serializer.Serialize(memoryStream, msg);
            memoryStream.Seek(0, SeekOrigin.Begin);
            return memoryStream;
        }

        public byte[] SerializeToByteArray<T>(T msg)
        {
            // ToArray copies the whole buffer regardless of position, and the using block disposes
            // the stream afterwards.
            using (MemoryStream memoryStream = Serialize(msg))
            {
                return memoryStream.ToArray();
            }
        }
    }
}
