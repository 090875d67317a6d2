/*
 * Eight plain string fields for a position, such as kodEAN, nazwaHandlowa and producent. Null
 * fields are omitted from the XML; unlike its siblings, the class carries no XmlType attribute.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

namespace LANBENEX.ZSMOPLMsg.Gui.Models.Messages
{
    public class KomunikatTransakcjaOSPozZap
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string dawka;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string kodEAN;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string krajPochodzenia;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string nazwaHandlowa;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string nazwaMiedzynarodowa;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string postac;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string producent;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string wielkoscOpakowania;
    }
}
