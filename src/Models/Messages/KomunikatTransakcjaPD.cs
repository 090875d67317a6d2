/*
 * Transaction subtype with a kodEAN, a date range, a RodzajTransPlanDostaw kind, a text field and
 * repeated komunikatTransakcjaPDPlan entries. Both dates use xs:date, so only the date part is
 * written; dataKoncowa appears only when dataKoncowaSpecified is true, while dataPoczatkowa is
 * always written.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace LANBENEX.ZSMOPLMsg.Gui.Models.Messages
{
    [XmlType(Namespace = "http://lanbenex.gov.pl/zsmopl/mt/")]
    public class KomunikatTransakcjaPD : KomunikatTransakcja
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "date")]
        public DateTime dataKoncowa;

        [XmlIgnore]
        public bool dataKoncowaSpecified;

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "date")]
        public DateTime dataPoczatkowa;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string kodEAN;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public RodzajTransPlanDostaw rodzajTransakcji;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string uzasadnWstrzymZakoncz;

        [XmlElement("komunikatTransakcjaPDPlan", Form = XmlSchemaForm.Unqualified)]
        public KomunikatTransakcjaPDPlan[] komunikatTransakcjaPDPlan;
    }
}
