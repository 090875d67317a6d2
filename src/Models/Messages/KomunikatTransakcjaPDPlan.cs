/*
 * Plan entry of three integers, rok, tydzien and wielkosc, always written in declared order, as 0
 * when unset.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

namespace LANBENEX.ZSMOPLMsg.Gui.Models.Messages
{
    [XmlType(Namespace = "http://lanbenex.gov.pl/zsmopl/mt/")]
    public class KomunikatTransakcjaPDPlan
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int rok;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int tydzien;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int wielkosc;
    }
}
