/*
 * XML-serializable pair of idBiznesowy and a kind. Unlike IdentyfikatorMPDPodmiotu, the kind is a
 * plain string, so any text is written as is and null omits it.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

namespace LANBENEX.ZSMOPLMsg.Gui.Models.Messages
{
    [XmlType(Namespace = "http://lanbenex.gov.pl/zsmopl/mt/")]
    public class IdentyfikatorMPDPodmiotuDrugaStrona
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string idBiznesowy;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string rodzajMPDPodmiotuRaportujacego;
    }
}
