/*
 * Validates an XML document against an XSD schema embedded in the assembly and gathers each
 * problem as a message with line and position. Schema violations arrive through the validation
 * event handler, so reading continues past them. Malformed XML throws an XmlException instead,
 * which stops reading and adds one final entry. The file overload only opens the stream and
 * delegates.
 */
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;
using LANBENEX.ZSMOPLMsg.Gui.Services.Interfaces;
using LANBENEX.ZSMOPLMsg.Gui.Services.Results;

namespace LANBENEX.ZSMOPLMsg.Gui.Services
{
    public class XsdValidationService : IXsdValidationService
    {
        /// <summary>
        /// This must match the manifest resource name exactly, or GetManifestResourceStream returns
        /// null.
        /// </summary>
        private const string SchemaResourceName = "komunikatOS.xsd";

        public XsdValidationResult Validate(string xmlFilePath)
        {
            using (var stream = File.OpenRead(xmlFilePath))
            {
                return Validate(stream);
            }
        }

        public XsdValidationResult Validate(Stream stream)
        {
            var result = new XsdValidationResult();
            var settings = new XmlReaderSettings { ValidationType = ValidationType.Schema };
            settings.Schemas.Add(LoadSchema());
            // Because a handler is attached, validation errors do not throw, and each one becomes
            // an entry in the result.
            settings.ValidationEventHandler += (sender, e) =>
                result.AddError($"Linia {e.Exception.LineNumber}, pozycja {e.Exception.LinePosition}: {e.Message}");

            try
            {
                using (var reader = XmlReader.Create(stream, settings))
                {
                    // Reading every node is what drives the validation, so the loop body stays
                    // empty.
                    while (reader.Read())
                    {
                    }
                }
            }
            catch (XmlException exception)
            {
                result.AddError($"Linia {exception.LineNumber}, pozycja {exception.LinePosition}: {exception.Message}");
            }

            return result;
        }

        private static XmlSchema LoadSchema()
        {
            // The schema is read again from the resource on every Validate call.
            using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(SchemaResourceName))
            {
                return XmlSchema.Read(stream, null);
            }
        }
    }
}
