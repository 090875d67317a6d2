/*
 * Eight decimal figures for a position, quantities and values in Dostepny and WstrzWycof forms,
 * each also per Seria. None has a Specified flag, so all eight are always written, as 0 when
 * unset.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

namespace LANBENEX.ZSMOPLMsg.Gui.Models.Messages
{
    [XmlType(Namespace = "http://lanbenex.gov.pl/zsmopl/mt/")]
    public class KomunikatTransakcjaOSPozStan
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public decimal stanIloscDostepny;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public decimal stanIloscDostepnySeria;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public decimal stanIloscWstrzWycof;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public decimal stanIloscWstrzWycofSeria;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public decimal stanWartoscDostepny;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public decimal stanWartoscDostepnySeria;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public decimal stanWartoscWstrzWycof;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public decimal stanWartoscWstrzWycofSeria;
    }
}
