/*
 * Transaction subtype adding a kodEAN string and an integer liczbaBraku; the integer is always
 * written, as 0 when unset.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

namespace LANBENEX.ZSMOPLMsg.Gui.Models.Messages
{
    [XmlType(Namespace = "http://lanbenex.gov.pl/zsmopl/mt/")]
    public class KomunikatTransakcjaZB : KomunikatTransakcja
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string kodEAN;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int liczbaBraku;
    }
}
