/*
 * XML-serializable pair of an idBiznesowy string and a RodzajMPDPodmiotu kind; the enum is always
 * written, under its member name.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

namespace LANBENEX.ZSMOPLMsg.Gui.Models.Messages
{
    public class IdentyfikatorMPDPodmiotu
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string idBiznesowy;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public RodzajMPDPodmiotu rodzajMPDPodmiotuRaportujacego;
    }
}
