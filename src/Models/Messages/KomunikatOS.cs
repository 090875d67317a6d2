/*
 * Message variant serialized as the root element komunikatOS: the base identifiers plus an MPD
 * identifier and transaction elements repeated directly, with no wrapper.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

namespace LANBENEX.ZSMOPLMsg.Gui.Models.Messages
{
    [XmlRoot("komunikatOS")]
    public class KomunikatOS : Komunikat
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public IdentyfikatorMPDPodmiotu idMPDPodmiotuRaportujacego;

        [XmlElement("komunikatTransakcja", Form = XmlSchemaForm.Unqualified)]
        public KomunikatTransakcjaOS[] komunikatTransakcja;
    }
}
