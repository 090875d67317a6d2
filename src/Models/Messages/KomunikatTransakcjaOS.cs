/*
 * Transaction subtype carrying counterparty details, correction data, source document numbers and
 * a list of position elements. It follows the XmlSerializer Specified pattern:
 * dataDokKorygowanego, podstawaWydaniaLeku and rodzajDokZrodlSprz are written only when the
 * matching flag is true, and reading sets the flag when the element is present. Value-type fields
 * without a flag, such as czyTransakcjaJestKorekta and rodzajTransakcji, are always written, so an
 * unset one appears as 0 or ZKU. Null strings and arrays are omitted.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace LANBENEX.ZSMOPLMsg.Gui.Models.Messages
{
    [XmlType(Namespace = "http://lanbenex.gov.pl/zsmopl/mt/")]
    public class KomunikatTransakcjaOS : KomunikatTransakcja
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string adresPodmDrugaStrona;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int czyTransakcjaJestKorekta;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public DateTime dataDokKorygowanego;

        /// <summary>
        /// Must be set true together with dataDokKorygowanego, or the date is left out of the
        /// output.
        /// </summary>
        [XmlIgnore]
        public bool dataDokKorygowanegoSpecified;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string idBiznesowyPodmDrugaStrona;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public IdentyfikatorMPDPodmiotuDrugaStrona idMPDPodmDrugaStrona;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string krajPodmDrugaStrona;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string nazwaPodmDrugaStrona;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string nrDokKorygowanego;

        /// <summary>
        /// Each array item becomes its own nrDokSprzZakRefDokMag element with no wrapper; a null
        /// array writes none.
        /// </summary>
        [XmlElement("nrDokSprzZakRefDokMag", Form = XmlSchemaForm.Unqualified)]
        public string[] nrDokSprzZakRefDokMag;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string nrDokZewnetrznego;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string nrDokZrodl;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string nrERecepty;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public PodstawaWydaniaLeku podstawaWydaniaLeku;

        [XmlIgnore]
        public bool podstawaWydaniaLekuSpecified;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string przyczynaRoznicyInwentaryzacyjnej;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public RodzajDokZrodlSprz rodzajDokZrodlSprz;

        [XmlIgnore]
        public bool rodzajDokZrodlSprzSpecified;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string rodzajPodmDrugaStrona;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public RodzajTransObrotuIStanu rodzajTransakcji;

        [XmlElement("komunikatTransakcjaOSPoz", Form = XmlSchemaForm.Unqualified)]
        public KomunikatTransakcjaOSPoz[] komunikatTransakcjaOSPoz;
    }
}
