/*
 * Base XML type for messages holding two identifier objects; XmlInclude lets a KomunikatOS be
 * serialized where a Komunikat is declared, marked with xsi:type.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

namespace LANBENEX.ZSMOPLMsg.Gui.Models.Messages
{
    [XmlInclude(typeof(KomunikatOS))]
    [XmlType(Namespace = "http://lanbenex.gov.pl/zsmopl/mt/")]
    public class Komunikat
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public IdentyfikatorKomunikatu idKomunikatPierwotny;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public IdentyfikatorPodmiotuRaportujacego idPodmiotuRaportujacego;
    }
}
