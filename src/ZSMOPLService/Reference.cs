// Service reference code for the ZSMOPL "ObslugaKomunikatow" SOAP service (XmlSerializer format).
// Data types are twins of LANBENEX.ZSMOPLMsg.Gui.Models.Messages.*MT (AutoMapper maps them by member name);
// enums and the service contract ObslugaKomunikatow live in Wcf_ZSMOPLService.cs / RodzajMiejscaDostawyMT.cs.
namespace LANBENEX.ZSMOPLMsg.Gui.ZSMOPLService {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KomunikatOSMT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KomunikatPDMT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KomunikatZBMT))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/mt/")]
    public partial class KomunikatMT {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdentyfikatorKomunikatuMT idKomunikatPierwotny { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/mt/")]
    public partial class KomunikatOSMT : KomunikatMT {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime dataKomunikatu { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataKomunikatuSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdentyfikatorPodmiotuRaportujacegoMT idPodmiotuRaportujacego { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdentyfikatorMPDPodmiotuMT idMPDPodmiotuRaportujacego { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("komunikatTransakcja", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KomunikatTransakcjaOSMT[] komunikatTransakcja { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/mt/")]
    public partial class KomunikatPDMT : KomunikatMT {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdentyfikatorPodmiotuRaportujacegoPDMT idPodmiotuRaportujacego { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("komunikatTransakcja", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KomunikatTransakcjaPDMT[] komunikatTransakcja { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/mt/")]
    public partial class KomunikatZBMT : KomunikatMT {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdentyfikatorPodmiotuRaportujacegoZBMT idPodmiotuRaportujacego { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdentyfikatorMPDPodmiotuMT idMPDPodmiotuRaportujacego { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("komunikatTransakcja", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KomunikatTransakcjaZBMT[] komunikatTransakcja { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/mt/")]
    public partial class IdentyfikatorKomunikatuMT {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string id { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/mt/")]
    public partial class IdentyfikatorPodmiotuRaportujacegoMT {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idBiznesowy { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RodzajPodmiotuRaportujacegoMT rodzajPodmiotuRaportujacego { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/mt/")]
    public partial class IdentyfikatorPodmiotuRaportujacegoPDMT {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idBiznesowy { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RodzajPodmiotuRaportujacegoPDMT rodzajPodmiotuRaportujacego { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/mt/")]
    public partial class IdentyfikatorPodmiotuRaportujacegoZBMT {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idBiznesowy { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RodzajPodmiotuRaportujacegoZBMT rodzajPodmiotuRaportujacego { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/mt/")]
    public partial class IdentyfikatorMPDPodmiotuMT {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string idBiznesowy { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RodzajMPDPodmiotuMT rodzajMPDPodmiotuRaportujacego { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/mt/")]
    public partial class IdentyfikatorMPDPodmiotuDrugaStronaMT {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idBiznesowy { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rodzajMPDPodmiotuRaportujacego { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KomunikatTransakcjaOSMT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KomunikatTransakcjaPDMT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KomunikatTransakcjaZBMT))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/mt/")]
    public partial class KomunikatTransakcjaMT {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime dataCzasTransakcji { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string lp { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/mt/")]
    public partial class KomunikatTransakcjaOSMT : KomunikatTransakcjaMT {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adresPodmDrugaStrona { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string czyTransakcjaJestKorekta { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime dataDokKorygowanego { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataDokKorygowanegoSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idBiznesowyPodmDrugaStrona { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdentyfikatorMPDPodmiotuDrugaStronaMT idMPDPodmDrugaStrona { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string krajPodmDrugaStrona { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nazwaPodmDrugaStrona { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nrDokKorygowanego { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("nrDokSprzZakRefDokMag", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] nrDokSprzZakRefDokMag { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nrDokZewnetrznego { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nrDokZrodl { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nrERecepty { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PodstawaWydaniaLekuMT podstawaWydaniaLeku { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool podstawaWydaniaLekuSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string przyczynaRoznicyInwentaryzacyjnej { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RodzajDokZrodlSprzMT rodzajDokZrodlSprz { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rodzajDokZrodlSprzSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rodzajPodmDrugaStrona { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RodzajTransObrotuIStanuMT rodzajTransakcji { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("komunikatTransakcjaOSPoz", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KomunikatTransakcjaOSPozMT[] komunikatTransakcjaOSPoz { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/mt/")]
    public partial class KomunikatTransakcjaOSPozMT {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public integer0or1 czyDotImportuDocelInterw { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public czyProduktWydanyZRefundacjaStan czyProduktWydanyZRefundacja { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool czyProduktWydanyZRefundacjaSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ilosc { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool iloscSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal iloscPoKorekcie { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool iloscPoKorekcieSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal iloscPrzedKorekta { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool iloscPrzedKorektaSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kodEAN { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string lp { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string nrPozycjiDokZrodl { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nrZapotrzImportuDocelInterw { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string przyczynaKorekty { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string seria { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime dataWaznosciSerii { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataWaznosciSeriiSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal wartosc { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wartoscSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal wartoscPoKorekcie { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wartoscPoKorekcieSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal wartoscPrzedKorekta { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool wartoscPrzedKorektaSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KomunikatTransakcjaOSPozStanMT komunikatTransakcjaOSPozStanMT { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KomunikatTransakcjaOSPozZapMT komunikatTransakcjaOSPozZapMT { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/mt/")]
    public partial class KomunikatTransakcjaOSPozStanMT {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal stanIloscDostepny { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal stanIloscDostepnySeria { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal stanIloscWstrzWycof { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal stanIloscWstrzWycofSeria { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal stanWartoscDostepny { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stanWartoscDostepnySpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal stanWartoscDostepnySeria { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stanWartoscDostepnySeriaSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal stanWartoscWstrzWycof { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stanWartoscWstrzWycofSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal stanWartoscWstrzWycofSeria { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stanWartoscWstrzWycofSeriaSpecified { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/mt/")]
    public partial class KomunikatTransakcjaOSPozZapMT {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dawka { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kodEAN { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string krajPochodzenia { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nazwaHandlowa { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nazwaMiedzynarodowa { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string postac { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string producent { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string wielkoscOpakowania { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/mt/")]
    public partial class KomunikatTransakcjaPDMT : KomunikatTransakcjaMT {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime dataKoncowa { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataKoncowaSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime dataPoczatkowa { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kodEAN { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RodzajTransPlanDostawMT rodzajTransakcji { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string uzasadnWstrzymZakoncz { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("komunikatTransakcjaPDPlan", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KomunikatTransakcjaPDPlanMT[] komunikatTransakcjaPDPlan { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/mt/")]
    public partial class KomunikatTransakcjaPDPlanMT {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string rok { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public numberOfMonth miesiac { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string wielkosc { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/mt/")]
    public partial class KomunikatTransakcjaPDPlanMiejsceDostawyMT {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RodzajMiejscaDostawyMT rodzajMiejscaDostawy { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idMiejscaDostawy { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/mt/")]
    public partial class KomunikatTransakcjaZBMT : KomunikatTransakcjaMT {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kodEAN { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string liczbaBraku { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string przyczynaBraku { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/mt/")]
    public partial class IdentyfikatorKomunikatuWyjscieMT {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long id { get; set; }
    }

    // ---- faults ----

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(bladDostepnosci))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(bladTworzeniaIdentyfikatoraKomunikatu))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/ws/obslugakomunikatow/")]
    public partial class Wyjatek {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string komunikat { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/ws/obslugakomunikatow/")]
    public partial class bladDostepnosci : Wyjatek {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/ws/obslugakomunikatow/")]
    public partial class bladTworzeniaIdentyfikatoraKomunikatu : Wyjatek {
    }

    // ---- message contracts ----

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="zapiszKomunikatOSInput", WrapperNamespace="http://lanbenex.gov.pl/zsmopl/ws/obslugakomunikatow/", IsWrapped=true)]
    public partial class zapiszKomunikatOSInput {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/ws/obslugakomunikatow/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KomunikatOSMT komunikatOS;

        public zapiszKomunikatOSInput() {
        }

        public zapiszKomunikatOSInput(KomunikatOSMT komunikatOS) {
            this.komunikatOS = komunikatOS;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="zapiszKomunikatOSOutput", WrapperNamespace="http://lanbenex.gov.pl/zsmopl/ws/obslugakomunikatow/", IsWrapped=true)]
    public partial class zapiszKomunikatOSOutput {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/ws/obslugakomunikatow/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdentyfikatorKomunikatuWyjscieMT identyfikatorKomunikatu;

        public zapiszKomunikatOSOutput() {
        }

        public zapiszKomunikatOSOutput(IdentyfikatorKomunikatuWyjscieMT identyfikatorKomunikatu) {
            this.identyfikatorKomunikatu = identyfikatorKomunikatu;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="zapiszKomunikatPDInput", WrapperNamespace="http://lanbenex.gov.pl/zsmopl/ws/obslugakomunikatow/", IsWrapped=true)]
    public partial class zapiszKomunikatPDInput {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/ws/obslugakomunikatow/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KomunikatPDMT komunikatPD;

        public zapiszKomunikatPDInput() {
        }

        public zapiszKomunikatPDInput(KomunikatPDMT komunikatPD) {
            this.komunikatPD = komunikatPD;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="zapiszKomunikatPDOutput", WrapperNamespace="http://lanbenex.gov.pl/zsmopl/ws/obslugakomunikatow/", IsWrapped=true)]
    public partial class zapiszKomunikatPDOutput {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/ws/obslugakomunikatow/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdentyfikatorKomunikatuWyjscieMT identyfikatorKomunikatu;

        public zapiszKomunikatPDOutput() {
        }

        public zapiszKomunikatPDOutput(IdentyfikatorKomunikatuWyjscieMT identyfikatorKomunikatu) {
            this.identyfikatorKomunikatu = identyfikatorKomunikatu;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="zapiszKomunikatZBInput", WrapperNamespace="http://lanbenex.gov.pl/zsmopl/ws/obslugakomunikatow/", IsWrapped=true)]
    public partial class zapiszKomunikatZBInput {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/ws/obslugakomunikatow/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KomunikatZBMT komunikatZB;

        public zapiszKomunikatZBInput() {
        }

        public zapiszKomunikatZBInput(KomunikatZBMT komunikatZB) {
            this.komunikatZB = komunikatZB;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="zapiszKomunikatZBOutput", WrapperNamespace="http://lanbenex.gov.pl/zsmopl/ws/obslugakomunikatow/", IsWrapped=true)]
    public partial class zapiszKomunikatZBOutput {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/ws/obslugakomunikatow/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdentyfikatorKomunikatuWyjscieMT identyfikatorKomunikatu;

        public zapiszKomunikatZBOutput() {
        }

        public zapiszKomunikatZBOutput(IdentyfikatorKomunikatuWyjscieMT identyfikatorKomunikatu) {
            this.identyfikatorKomunikatu = identyfikatorKomunikatu;
        }
    }

    // ---- client ----

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ObslugaKomunikatowChannel : ObslugaKomunikatow, System.ServiceModel.IClientChannel {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ObslugaKomunikatowClient : System.ServiceModel.ClientBase<ObslugaKomunikatow>, ObslugaKomunikatow {

        public ObslugaKomunikatowClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        zapiszKomunikatOSOutput ObslugaKomunikatow.zapiszKomunikatOS(zapiszKomunikatOSInput request) {
            return base.Channel.zapiszKomunikatOS(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<zapiszKomunikatOSOutput> ObslugaKomunikatow.zapiszKomunikatOSAsync(zapiszKomunikatOSInput request) {
            return base.Channel.zapiszKomunikatOSAsync(request);
        }

        public System.Threading.Tasks.Task<zapiszKomunikatOSOutput> zapiszKomunikatOSAsync(KomunikatOSMT komunikatOS) {
            zapiszKomunikatOSInput inValue = new zapiszKomunikatOSInput(komunikatOS);
            return ((ObslugaKomunikatow)(this)).zapiszKomunikatOSAsync(inValue);
        }

        public zapiszKomunikatPDOutput zapiszKomunikatPD(zapiszKomunikatPDInput request) {
            return base.Channel.zapiszKomunikatPD(request);
        }

        public System.Threading.Tasks.Task<zapiszKomunikatPDOutput> zapiszKomunikatPDAsync(zapiszKomunikatPDInput request) {
            return base.Channel.zapiszKomunikatPDAsync(request);
        }

        public zapiszKomunikatZBOutput zapiszKomunikatZB(zapiszKomunikatZBInput request) {
            return base.Channel.zapiszKomunikatZB(request);
        }

        public System.Threading.Tasks.Task<zapiszKomunikatZBOutput> zapiszKomunikatZBAsync(zapiszKomunikatZBInput request) {
            return base.Channel.zapiszKomunikatZBAsync(request);
        }
    }
}
