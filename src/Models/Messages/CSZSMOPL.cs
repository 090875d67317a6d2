using System;
using System.Xml.Serialization;

namespace LANBENEX.ZSMOPLMsg.Gui.Models.Messages
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class KomunikatTransakcjaOSPozMT
    {

        private integer0or1 czyDotImportuDocelInterwField;

        private czyProduktWydanyZRefundacjaStan czyProduktWydanyZRefundacjaField;

        private bool czyProduktWydanyZRefundacjaFieldSpecified;

        private decimal iloscField;

        private bool iloscFieldSpecified;

        private decimal iloscPoKorekcieField;

        private bool iloscPoKorekcieFieldSpecified;

        private decimal iloscPrzedKorektaField;

        private bool iloscPrzedKorektaFieldSpecified;

        private string kodEANField;

        private string lpField;

        private string nrPozycjiDokZrodlField;

        private string nrZapotrzImportuDocelInterwField;

        private string przyczynaKorektyField;
        private string seriaField;
        private System.DateTime dataWaznosciSeriiField;

        private bool dataWaznosciSeriiFieldSpecified;

        private decimal wartoscField;

        private bool wartoscFieldSpecified;

        private decimal wartoscPoKorekcieField;

        private bool wartoscPoKorekcieFieldSpecified;

        private decimal wartoscPrzedKorektaField;

        private bool wartoscPrzedKorektaFieldSpecified;

        private KomunikatTransakcjaOSPozStanMT komunikatTransakcjaOSPozStanMTField;

        private KomunikatTransakcjaOSPozZapMT komunikatTransakcjaOSPozZapMTField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public integer0or1 czyDotImportuDocelInterw
        {
            get
            {
                return this.czyDotImportuDocelInterwField;
            }
            set
            {
                this.czyDotImportuDocelInterwField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public czyProduktWydanyZRefundacjaStan czyProduktWydanyZRefundacja
        {
            get
            {
                return this.czyProduktWydanyZRefundacjaField;
            }
            set
            {
                this.czyProduktWydanyZRefundacjaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool czyProduktWydanyZRefundacjaSpecified
        {
            get
            {
                return this.czyProduktWydanyZRefundacjaFieldSpecified;
            }
            set
            {
                this.czyProduktWydanyZRefundacjaFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ilosc
        {
            get
            {
                return this.iloscField;
            }
            set
            {
                this.iloscField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool iloscSpecified
        {
            get
            {
                return this.iloscFieldSpecified;
            }
            set
            {
                this.iloscFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal iloscPoKorekcie
        {
            get
            {
                return this.iloscPoKorekcieField;
            }
            set
            {
                this.iloscPoKorekcieField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool iloscPoKorekcieSpecified
        {
            get
            {
                return this.iloscPoKorekcieFieldSpecified;
            }
            set
            {
                this.iloscPoKorekcieFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal iloscPrzedKorekta
        {
            get
            {
                return this.iloscPrzedKorektaField;
            }
            set
            {
                this.iloscPrzedKorektaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool iloscPrzedKorektaSpecified
        {
            get
            {
                return this.iloscPrzedKorektaFieldSpecified;
            }
            set
            {
                this.iloscPrzedKorektaFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kodEAN
        {
            get
            {
                return this.kodEANField;
            }
            set
            {
                this.kodEANField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string lp
        {
            get
            {
                return this.lpField;
            }
            set
            {
                this.lpField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string nrPozycjiDokZrodl
        {
            get
            {
                return this.nrPozycjiDokZrodlField;
            }
            set
            {
                this.nrPozycjiDokZrodlField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nrZapotrzImportuDocelInterw
        {
            get
            {
                return this.nrZapotrzImportuDocelInterwField;
            }
            set
            {
                this.nrZapotrzImportuDocelInterwField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string przyczynaKorekty
        {
            get
            {
                return this.przyczynaKorektyField;
            }
            set
            {
                this.przyczynaKorektyField = value;
            }
        }


        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string seria
        {
            get
            {
                return this.seriaField;
            }
            set
            {
                this.seriaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date")]
        public System.DateTime dataWaznosciSerii
        {
            get
            {
                return this.dataWaznosciSeriiField;
            }
            set
            {
                this.dataWaznosciSeriiField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataWaznosciSeriiSpecified
        {
            get
            {
                return this.dataWaznosciSeriiFieldSpecified;
            }
            set
            {
                this.dataWaznosciSeriiFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal wartosc
        {
            get
            {
                return this.wartoscField;
            }
            set
            {
                this.wartoscField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wartoscSpecified
        {
            get
            {
                return this.wartoscFieldSpecified;
            }
            set
            {
                this.wartoscFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal wartoscPoKorekcie
        {
            get
            {
                return this.wartoscPoKorekcieField;
            }
            set
            {
                this.wartoscPoKorekcieField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wartoscPoKorekcieSpecified
        {
            get
            {
                return this.wartoscPoKorekcieFieldSpecified;
            }
            set
            {
                this.wartoscPoKorekcieFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal wartoscPrzedKorekta
        {
            get
            {
                return this.wartoscPrzedKorektaField;
            }
            set
            {
                this.wartoscPrzedKorektaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wartoscPrzedKorektaSpecified
        {
            get
            {
                return this.wartoscPrzedKorektaFieldSpecified;
            }
            set
            {
                this.wartoscPrzedKorektaFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KomunikatTransakcjaOSPozStanMT komunikatTransakcjaOSPozStanMT
        {
            get
            {
                return this.komunikatTransakcjaOSPozStanMTField;
            }
            set
            {
                this.komunikatTransakcjaOSPozStanMTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KomunikatTransakcjaOSPozZapMT komunikatTransakcjaOSPozZapMT
        {
            get
            {
                return this.komunikatTransakcjaOSPozZapMTField;
            }
            set
            {
                this.komunikatTransakcjaOSPozZapMTField = value;
            }
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IdentyfikatorMPDPodmiotuDrugaStronaMT
    {

        private string idBiznesowyField;

        private string rodzajMPDPodmiotuRaportujacegoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idBiznesowy
        {
            get
            {
                return this.idBiznesowyField;
            }
            set
            {
                this.idBiznesowyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rodzajMPDPodmiotuRaportujacego
        {
            get
            {
                return this.rodzajMPDPodmiotuRaportujacegoField;
            }
            set
            {
                this.rodzajMPDPodmiotuRaportujacegoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class KomunikatTransakcjaPDPlanMT
    {

        private string rokField;

        private numberOfMonth miesiacField;

        private string wielkoscField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string rok
        {
            get
            {
                return this.rokField;
            }
            set
            {
                this.rokField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public numberOfMonth miesiac
        {
            get
            {
                return this.miesiacField;
            }
            set
            {
                this.miesiacField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string wielkosc
        {
            get
            {
                return this.wielkoscField;
            }
            set
            {
                this.wielkoscField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KomunikatTransakcjaOSMT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KomunikatTransakcjaPDMT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KomunikatTransakcjaZBMT))]
    public partial class KomunikatTransakcjaMT
    {

        private System.DateTime dataCzasTransakcjiField;

        private string lpField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime dataCzasTransakcji
        {
            get
            {
                return this.dataCzasTransakcjiField;
            }
            set
            {
                this.dataCzasTransakcjiField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string lp
        {
            get
            {
                return this.lpField;
            }
            set
            {
                this.lpField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class KomunikatTransakcjaOSMT : KomunikatTransakcjaMT
    {

        private string adresPodmDrugaStronaField;

        private string czyTransakcjaJestKorektaField;

        private System.DateTime dataDokKorygowanegoField;

        private bool dataDokKorygowanegoFieldSpecified;

        private string idBiznesowyPodmDrugaStronaField;

        private IdentyfikatorMPDPodmiotuDrugaStronaMT idMPDPodmDrugaStronaField;

        private string krajPodmDrugaStronaField;

        private string nazwaPodmDrugaStronaField;

        private string nrDokKorygowanegoField;

        private string[] nrDokSprzZakRefDokMagField;

        private string nrDokZewnetrznegoField;

        private string nrDokZrodlField;

        private string nrEReceptyField;

        private PodstawaWydaniaLekuMT podstawaWydaniaLekuField;

        private bool podstawaWydaniaLekuFieldSpecified;

        private string przyczynaRoznicyInwentaryzacyjnejField;

        private RodzajDokZrodlSprzMT rodzajDokZrodlSprzField;

        private bool rodzajDokZrodlSprzFieldSpecified;

        private string rodzajPodmDrugaStronaField;

        private RodzajTransObrotuIStanuMT rodzajTransakcjiField;

        private KomunikatTransakcjaOSPozMT[] komunikatTransakcjaOSPozField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adresPodmDrugaStrona
        {
            get
            {
                return this.adresPodmDrugaStronaField;
            }
            set
            {
                this.adresPodmDrugaStronaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string czyTransakcjaJestKorekta
        {
            get
            {
                return this.czyTransakcjaJestKorektaField;
            }
            set
            {
                this.czyTransakcjaJestKorektaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime dataDokKorygowanego
        {
            get
            {
                return this.dataDokKorygowanegoField;
            }
            set
            {
                this.dataDokKorygowanegoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataDokKorygowanegoSpecified
        {
            get
            {
                return this.dataDokKorygowanegoFieldSpecified;
            }
            set
            {
                this.dataDokKorygowanegoFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idBiznesowyPodmDrugaStrona
        {
            get
            {
                return this.idBiznesowyPodmDrugaStronaField;
            }
            set
            {
                this.idBiznesowyPodmDrugaStronaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdentyfikatorMPDPodmiotuDrugaStronaMT idMPDPodmDrugaStrona
        {
            get
            {
                return this.idMPDPodmDrugaStronaField;
            }
            set
            {
                this.idMPDPodmDrugaStronaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string krajPodmDrugaStrona
        {
            get
            {
                return this.krajPodmDrugaStronaField;
            }
            set
            {
                this.krajPodmDrugaStronaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nazwaPodmDrugaStrona
        {
            get
            {
                return this.nazwaPodmDrugaStronaField;
            }
            set
            {
                this.nazwaPodmDrugaStronaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nrDokKorygowanego
        {
            get
            {
                return this.nrDokKorygowanegoField;
            }
            set
            {
                this.nrDokKorygowanegoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("nrDokSprzZakRefDokMag", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] nrDokSprzZakRefDokMag
        {
            get
            {
                return this.nrDokSprzZakRefDokMagField;
            }
            set
            {
                this.nrDokSprzZakRefDokMagField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nrDokZewnetrznego
        {
            get
            {
                return this.nrDokZewnetrznegoField;
            }
            set
            {
                this.nrDokZewnetrznegoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nrDokZrodl
        {
            get
            {
                return this.nrDokZrodlField;
            }
            set
            {
                this.nrDokZrodlField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nrERecepty
        {
            get
            {
                return this.nrEReceptyField;
            }
            set
            {
                this.nrEReceptyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PodstawaWydaniaLekuMT podstawaWydaniaLeku
        {
            get
            {
                return this.podstawaWydaniaLekuField;
            }
            set
            {
                this.podstawaWydaniaLekuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool podstawaWydaniaLekuSpecified
        {
            get
            {
                return this.podstawaWydaniaLekuFieldSpecified;
            }
            set
            {
                this.podstawaWydaniaLekuFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string przyczynaRoznicyInwentaryzacyjnej
        {
            get
            {
                return this.przyczynaRoznicyInwentaryzacyjnejField;
            }
            set
            {
                this.przyczynaRoznicyInwentaryzacyjnejField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RodzajDokZrodlSprzMT rodzajDokZrodlSprz
        {
            get
            {
                return this.rodzajDokZrodlSprzField;
            }
            set
            {
                this.rodzajDokZrodlSprzField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rodzajDokZrodlSprzSpecified
        {
            get
            {
                return this.rodzajDokZrodlSprzFieldSpecified;
            }
            set
            {
                this.rodzajDokZrodlSprzFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rodzajPodmDrugaStrona
        {
            get
            {
                return this.rodzajPodmDrugaStronaField;
            }
            set
            {
                this.rodzajPodmDrugaStronaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RodzajTransObrotuIStanuMT rodzajTransakcji
        {
            get
            {
                return this.rodzajTransakcjiField;
            }
            set
            {
                this.rodzajTransakcjiField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("komunikatTransakcjaOSPoz", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KomunikatTransakcjaOSPozMT[] komunikatTransakcjaOSPoz
        {
            get
            {
                return this.komunikatTransakcjaOSPozField;
            }
            set
            {
                this.komunikatTransakcjaOSPozField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class KomunikatTransakcjaPDMT : KomunikatTransakcjaMT
    {

        private System.DateTime dataKoncowaField;

        private bool dataKoncowaFieldSpecified;

        private System.DateTime dataPoczatkowaField;

        private string kodEANField;

        private RodzajTransPlanDostawMT rodzajTransakcjiField;

        private string uzasadnWstrzymZakonczField;

        private KomunikatTransakcjaPDPlanMT[] komunikatTransakcjaPDPlanField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date")]
        public System.DateTime dataKoncowa
        {
            get
            {
                return this.dataKoncowaField;
            }
            set
            {
                this.dataKoncowaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataKoncowaSpecified
        {
            get
            {
                return this.dataKoncowaFieldSpecified;
            }
            set
            {
                this.dataKoncowaFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date")]
        public System.DateTime dataPoczatkowa
        {
            get
            {
                return this.dataPoczatkowaField;
            }
            set
            {
                this.dataPoczatkowaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kodEAN
        {
            get
            {
                return this.kodEANField;
            }
            set
            {
                this.kodEANField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RodzajTransPlanDostawMT rodzajTransakcji
        {
            get
            {
                return this.rodzajTransakcjiField;
            }
            set
            {
                this.rodzajTransakcjiField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string uzasadnWstrzymZakoncz
        {
            get
            {
                return this.uzasadnWstrzymZakonczField;
            }
            set
            {
                this.uzasadnWstrzymZakonczField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("komunikatTransakcjaPDPlan", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KomunikatTransakcjaPDPlanMT[] komunikatTransakcjaPDPlan
        {
            get
            {
                return this.komunikatTransakcjaPDPlanField;
            }
            set
            {
                this.komunikatTransakcjaPDPlanField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class KomunikatTransakcjaZBMT : KomunikatTransakcjaMT
    {

        private string kodEANField;

        private string liczbaBrakuField;

        private string przyczynaBrakuField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kodEAN
        {
            get
            {
                return this.kodEANField;
            }
            set
            {
                this.kodEANField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string liczbaBraku
        {
            get
            {
                return this.liczbaBrakuField;
            }
            set
            {
                this.liczbaBrakuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string przyczynaBraku
        {
            get
            {
                return this.przyczynaBrakuField;
            }
            set
            {
                this.przyczynaBrakuField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IdentyfikatorMPDPodmiotuMT
    {

        private string idBiznesowyField;

        private RodzajMPDPodmiotuMT rodzajMPDPodmiotuRaportujacegoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string idBiznesowy
        {
            get
            {
                return this.idBiznesowyField;
            }
            set
            {
                this.idBiznesowyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RodzajMPDPodmiotuMT rodzajMPDPodmiotuRaportujacego
        {
            get
            {
                return this.rodzajMPDPodmiotuRaportujacegoField;
            }
            set
            {
                this.rodzajMPDPodmiotuRaportujacegoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IdentyfikatorPodmiotuRaportujacegoZBMT
    {

        private string idBiznesowyField;

        private RodzajPodmiotuRaportujacegoZBMT rodzajPodmiotuRaportujacegoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idBiznesowy
        {
            get
            {
                return this.idBiznesowyField;
            }
            set
            {
                this.idBiznesowyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RodzajPodmiotuRaportujacegoZBMT rodzajPodmiotuRaportujacego
        {
            get
            {
                return this.rodzajPodmiotuRaportujacegoField;
            }
            set
            {
                this.rodzajPodmiotuRaportujacegoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IdentyfikatorKomunikatuMT
    {

        private string idField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KomunikatOSMT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KomunikatPDMT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KomunikatZBMT))]
    public partial class KomunikatMT
    {

        private IdentyfikatorKomunikatuMT idKomunikatPierwotnyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdentyfikatorKomunikatuMT idKomunikatPierwotny
        {
            get
            {
                return this.idKomunikatPierwotnyField;
            }
            set
            {
                this.idKomunikatPierwotnyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class KomunikatPDMT : KomunikatMT
    {

        private IdentyfikatorPodmiotuRaportujacegoPDMT idPodmiotuRaportujacegoField;
        private KomunikatTransakcjaPDMT[] komunikatTransakcjaField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdentyfikatorPodmiotuRaportujacegoPDMT idPodmiotuRaportujacego
        {
            get
            {
                return this.idPodmiotuRaportujacegoField;
            }
            set
            {
                this.idPodmiotuRaportujacegoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("komunikatTransakcja", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KomunikatTransakcjaPDMT[] komunikatTransakcja
        {
            get
            {
                return this.komunikatTransakcjaField;
            }
            set
            {
                this.komunikatTransakcjaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class KomunikatZBMT : KomunikatMT
    {

        private IdentyfikatorPodmiotuRaportujacegoZBMT idPodmiotuRaportujacegoField;
        private IdentyfikatorMPDPodmiotuMT idMPDPodmiotuRaportujacegoField;
        private KomunikatTransakcjaZBMT[] komunikatTransakcjaField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdentyfikatorPodmiotuRaportujacegoZBMT idPodmiotuRaportujacego
        {
            get
            {
                return this.idPodmiotuRaportujacegoField;
            }
            set
            {
                this.idPodmiotuRaportujacegoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdentyfikatorMPDPodmiotuMT idMPDPodmiotuRaportujacego
        {
            get
            {
                return this.idMPDPodmiotuRaportujacegoField;
            }
            set
            {
                this.idMPDPodmiotuRaportujacegoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("komunikatTransakcja", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KomunikatTransakcjaZBMT[] komunikatTransakcja
        {
            get
            {
                return this.komunikatTransakcjaField;
            }
            set
            {
                this.komunikatTransakcjaField = value;
            }
        }
    }
}
