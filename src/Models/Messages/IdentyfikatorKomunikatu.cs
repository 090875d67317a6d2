/*
 * XML-serializable wrapper holding one long id, written as an unqualified child element named id.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

namespace LANBENEX.ZSMOPLMsg.Gui.Models.Messages
{
    [XmlType(Namespace = "http://lanbenex.gov.pl/zsmopl/mt/")]
    public class IdentyfikatorKomunikatu
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public long id;
    }
}
