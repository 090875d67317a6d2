using System;
using System.Xml.Serialization;

namespace LANBENEX.ZSMOPLMsg.Gui.Models.String
{
    /// <summary>
    /// Common typ komunikatu zbiorczego o operacjach na lekach wydanych z magazynu podmiotu ochrony zdrowia
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("komunikatOS", Namespace = "", IsNullable = false)]
    public partial class KomunikatOSMT : KomunikatMT
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dataKomunikatu;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdentyfikatorPodmiotuRaportujacegoMT idPodmiotuRaportujacego;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdentyfikatorMPDPodmiotuMT idMPDPodmiotuRaportujacego;
        [System.Xml.Serialization.XmlElementAttribute("komunikatTransakcja", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KomunikatTransakcjaOSMT[] komunikatTransakcja;
    }
    /// <summary>
    /// Typ identyfikatora biznesowego podmiotu raportującego w komunikacie o wydaniach
    /// </summary>
    public partial class IdentyfikatorPodmiotuRaportujacegoMT
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idBiznesowy;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rodzajPodmiotuRaportujacego;
    }
    [System.SerializableAttribute()]
    public partial class IdentyfikatorPodmiotuRaportujacegoPDMT
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idBiznesowy;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rodzajPodmiotuRaportujacego;
    }
    /// <summary>
    /// Common typ komunikatu pozycji zapotrzebowania komunikatu transakcji o wydaniach
    /// </summary>
    [System.SerializableAttribute()]
    public partial class KomunikatTransakcjaOSPozZapMT
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dawka;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kodEAN;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string krajPochodzenia;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nazwaHandlowa;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nazwaMiedzynarodowa;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string postac;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string producent;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string wielkoscOpakowania;
    }
    /// <summary>
    /// Common typ komunikatu pozycji stanu komunikatu transakcji o wydaniach
    /// </summary>
    [System.SerializableAttribute()]
    public partial class KomunikatTransakcjaOSPozStanMT
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string stanIloscDostepny;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string stanIloscDostepnySeria;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string stanIloscWstrzWycof;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string stanIloscWstrzWycofSeria;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string stanWartoscDostepny;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string stanWartoscDostepnySeria;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string stanWartoscWstrzWycof;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string stanWartoscWstrzWycofSeria;
    }
    /// <summary>
    /// Common typ komunikatu pozycji transakcji o wydaniach
    /// </summary>
    [System.Serializable()]
    public partial class KomunikatTransakcjaOSPozMT
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string czyDotImportuDocelInterw;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string czyProduktWydanyZRefundacja;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ilosc;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string iloscPoKorekcie;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string iloscPrzedKorekta;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kodEAN;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lp;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nrPozycjiDokZrodl;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nrZapotrzImportuDocelInterw;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string przyczynaKorekty;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string seria;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dataWaznosciSerii;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string wartosc;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string wartoscPoKorekcie;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string wartoscPrzedKorekta;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KomunikatTransakcjaOSPozStanMT komunikatTransakcjaOSPozStanMT;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KomunikatTransakcjaOSPozZapMT komunikatTransakcjaOSPozZapMT;
    }
    /// <summary>
    /// Common typ identyfikatora biznesowego podmiotu drugiej strony transakcji w komunikacie o wydaniach
    /// </summary>
    [System.Serializable()]
    public partial class IdentyfikatorMPDPodmiotuDrugaStronaMT
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idBiznesowy;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rodzajMPDPodmiotuRaportujacego;
    }
    /// <summary>
    /// Common typ komunikatu pozycji planu transakcji BPS przez podmiot ochrony zdrowia
    /// </summary>
    [System.Serializable()]
    public partial class KomunikatTransakcjaPDPlanMT
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rok;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tydzien;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string wielkosc;
    }
    /// <summary>
    /// Common typ komunikatu transakcji
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlInclude(typeof(KomunikatTransakcjaPDMT))]
    [System.Xml.Serialization.XmlInclude(typeof(KomunikatTransakcjaZBMT))]
    [System.Xml.Serialization.XmlInclude(typeof(KomunikatTransakcjaOSMT))]
    public partial class KomunikatTransakcjaMT
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dataCzasTransakcji;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lp;
    }
    /// <summary>
    /// Common typ komunikatu transakcji obejmującej operacje na lekach wydanych z magazynu podmiotu ochrony zdrowia
    /// </summary>
    [System.Serializable()]
    public partial class KomunikatTransakcjaOSMT : KomunikatTransakcjaMT
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string adresPodmDrugaStrona;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string czyTransakcjaJestKorekta;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dataDokKorygowanego;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idBiznesowyPodmDrugaStrona;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdentyfikatorMPDPodmiotuDrugaStronaMT idMPDPodmDrugaStrona;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string krajPodmDrugaStrona;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nazwaPodmDrugaStrona;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nrDokKorygowanego;
        [System.Xml.Serialization.XmlElementAttribute("nrDokSprzZakRefDokMag", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] nrDokSprzZakRefDokMag;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nrDokZewnetrznego;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nrDokZrodl;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nrERecepty;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string podstawaWydaniaLeku;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string przyczynaRoznicyInwentaryzacyjnej;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rodzajDokZrodlSprz;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rodzajPodmDrugaStrona;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rodzajTransakcji;
        [System.Xml.Serialization.XmlElementAttribute("komunikatTransakcjaOSPoz", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KomunikatTransakcjaOSPozMT[] komunikatTransakcjaOSPoz;
    }
    /// <summary>
    /// Common typ komunikatu transakcji o operacjach w zakresie planu sprzedaży BPS prze podmiot ochrony zdrowia
    /// </summary>
    [System.Serializable()]
    public partial class KomunikatTransakcjaPDMT : KomunikatTransakcjaMT
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dataKoncowa;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dataPoczatkowa;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kodEAN;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rodzajTransakcji;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string uzasadnWstrzymZakoncz;
        [System.Xml.Serialization.XmlElementAttribute("komunikatTransakcjaPDPlan", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KomunikatTransakcjaPDPlanMT[] komunikatTransakcjaPDPlan;
    }
    /// <summary>
    /// Common typ komunikatu transakcji zgłaszającego informację o (obiektywnym) braku produktu leczniczego w aptece ogólnodostępnej
    /// </summary>
    [System.Serializable()]
    public partial class KomunikatTransakcjaZBMT : KomunikatTransakcjaMT
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kodEAN;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string liczbaBraku;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string przyczynaBraku;
    }
    /// <summary>
    /// Common typ identyfikatora biznesowego podmiotu raportującego w komunikacie o wydaniach
    /// </summary>
    [System.Serializable()]
    public partial class IdentyfikatorMPDPodmiotuMT
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idBiznesowy;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rodzajMPDPodmiotuRaportujacego;
    }
    [System.Serializable()]
    public partial class IdentyfikatorPodmiotuRaportujacegoZBMT
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idBiznesowy;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rodzajPodmiotuRaportujacego;
    }
    /// <summary>
    /// Common typ identyfikatora komunikatu
    /// </summary>
    [System.Serializable()]
    public partial class IdentyfikatorKomunikatuMT
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string id;
    }
    /// <summary>
    /// Common typ komunikatu
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Xml.Serialization.XmlInclude(typeof(KomunikatPDMT))]
    [System.Xml.Serialization.XmlInclude(typeof(KomunikatZBMT))]
    [System.Xml.Serialization.XmlInclude(typeof(KomunikatOSMT))]
    public partial class KomunikatMT
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdentyfikatorKomunikatuMT idKomunikatPierwotny;
    }
    [System.Serializable()]
    public partial class KomunikatPDMT : KomunikatMT
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdentyfikatorPodmiotuRaportujacegoPDMT idPodmiotuRaportujacego;
        [System.Xml.Serialization.XmlElementAttribute("komunikatTransakcja", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KomunikatTransakcjaPDMT[] komunikatTransakcja;
    }
    [System.Serializable()]
    public partial class KomunikatZBMT : KomunikatMT
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdentyfikatorPodmiotuRaportujacegoZBMT idPodmiotuRaportujacego;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdentyfikatorMPDPodmiotuMT idMPDPodmiotuRaportujacego;
        [System.Xml.Serialization.XmlElementAttribute("komunikatTransakcja", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KomunikatTransakcjaZBMT[] komunikatTransakcja;
    }
}
