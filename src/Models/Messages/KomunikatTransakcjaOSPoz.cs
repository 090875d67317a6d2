/*
 * Position line of an OS transaction: flags, quantities and values before and after a correction,
 * product codes, and optional nested stock and product data. Each decimal ilosc or wartosc field
 * has a Specified flag that must be true for the element to be written. The integer flags and
 * nrPozycjiDokZrodl have no flag, so they always appear, as 0 when unset. The two nested objects
 * are written only when non-null.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

namespace LANBENEX.ZSMOPLMsg.Gui.Models.Messages
{
    [XmlType(Namespace = "http://lanbenex.gov.pl/zsmopl/mt/")]
    public class KomunikatTransakcjaOSPoz
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int czyDotImportuDocelInterw;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int czyProduktWydanyZRefundacja;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public decimal ilosc;

        /// <summary>
        /// Left false, ilosc is omitted even when it is nonzero, because XmlSerializer checks only
        /// this flag.
        /// </summary>
        [XmlIgnore]
        public bool iloscSpecified;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public decimal iloscPoKorekcie;

        [XmlIgnore]
        public bool iloscPoKorekcieSpecified;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public decimal iloscPrzedKorekta;

        [XmlIgnore]
        public bool iloscPrzedKorektaSpecified;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string kodEAN;

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string lp;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int nrPozycjiDokZrodl;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string nrZapotrzImportuDocelInterw;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string przyczynaKorekty;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string seria;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public decimal wartosc;

        [XmlIgnore]
        public bool wartoscSpecified;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public decimal wartoscPoKorekcie;

        [XmlIgnore]
        public bool wartoscPoKorekcieSpecified;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public decimal wartoscPrzedKorekta;

        [XmlIgnore]
        public bool wartoscPrzedKorektaSpecified;

        /// <summary>
        /// The element is named after the field, komunikatTransakcjaOSPozStanMT, not after the
        /// class.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public KomunikatTransakcjaOSPozStan komunikatTransakcjaOSPozStanMT;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public KomunikatTransakcjaOSPozZap komunikatTransakcjaOSPozZapMT;
    }
}
