/*
 * Base XML type for a transaction, holding a timestamp and an lp that is kept as a string but
 * typed as xs:integer; XmlInclude registers the OS, PD and ZB subclasses for polymorphic
 * serialization.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace LANBENEX.ZSMOPLMsg.Gui.Models.Messages
{
    [XmlInclude(typeof(KomunikatTransakcjaOS))]
    [XmlInclude(typeof(KomunikatTransakcjaPD))]
    [XmlInclude(typeof(KomunikatTransakcjaZB))]
    [XmlType(Namespace = "http://lanbenex.gov.pl/zsmopl/mt/")]
    public class KomunikatTransakcja
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public DateTime dataCzasTransakcji;

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string lp;
    }
}
