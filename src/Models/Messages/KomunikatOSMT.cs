using System;
using System.Xml.Serialization;

namespace LANBENEX.ZSMOPLMsg.Gui.Models.Messages
{
    /// <summary>
    /// Typ komunikatu zbiorczego o operacjach na lekach wydanych z magazynu podmiotu ochrony zdrowia
    /// </summary>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("komunikatOS", Namespace = "", IsNullable = false)]
    public class KomunikatOSMT : KomunikatMT
    {
        private System.DateTime dataKomunikatuField;
        private bool dataKomunikatuFieldSpecified;
        private IdentyfikatorPodmiotuRaportujacegoMT idPodmiotuRaportujacegoField;
        private IdentyfikatorMPDPodmiotuMT idMPDPodmiotuRaportujacegoField;
        private KomunikatTransakcjaOSMT[] komunikatTransakcjaField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date")]
        public System.DateTime dataKomunikatu
        {
            get { return dataKomunikatuField; }
            set { dataKomunikatuField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataKomunikatuSpecified
        {
            get { return dataKomunikatuFieldSpecified; }
            set { dataKomunikatuFieldSpecified = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdentyfikatorPodmiotuRaportujacegoMT idPodmiotuRaportujacego
        {
            get { return idPodmiotuRaportujacegoField; }
            set { idPodmiotuRaportujacegoField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdentyfikatorMPDPodmiotuMT idMPDPodmiotuRaportujacego
        {
            get { return idMPDPodmiotuRaportujacegoField; }
            set { idMPDPodmiotuRaportujacegoField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("komunikatTransakcja", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KomunikatTransakcjaOSMT[] komunikatTransakcja
        {
            get { return komunikatTransakcjaField; }
            set { komunikatTransakcjaField = value; }
        }
    }
    /// <summary>
    /// Typ identyfikatora biznesowego podmiotu raportującego w komunikacie o wydaniach
    /// </summary>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IdentyfikatorPodmiotuRaportujacegoMT
    {
        private string idBiznesowyField;
        private RodzajPodmiotuRaportujacegoMT rodzajPodmiotuRaportujacegoField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idBiznesowy
        {
            get { return idBiznesowyField; }
            set { idBiznesowyField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RodzajPodmiotuRaportujacegoMT rodzajPodmiotuRaportujacego
        {
            get { return rodzajPodmiotuRaportujacegoField; }
            set { rodzajPodmiotuRaportujacegoField = value; }
        }
    }
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IdentyfikatorPodmiotuRaportujacegoPDMT
    {
        private string idBiznesowyField;
        private RodzajPodmiotuRaportujacegoPDMT rodzajPodmiotuRaportujacegoField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idBiznesowy
        {
            get { return idBiznesowyField; }
            set { idBiznesowyField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RodzajPodmiotuRaportujacegoPDMT rodzajPodmiotuRaportujacego
        {
            get { return rodzajPodmiotuRaportujacegoField; }
            set { rodzajPodmiotuRaportujacegoField = value; }
        }
    }
    /// <summary>
    /// Typ komunikatu pozycji zapotrzebowania komunikatu transakcji o wydaniach
    /// </summary>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class KomunikatTransakcjaOSPozZapMT
    {
        private string dawkaField;
        private string kodEANField;
        private string krajPochodzeniaField;
        private string nazwaHandlowaField;
        private string nazwaMiedzynarodowaField;
        private string postacField;
        private string producentField;
        private string wielkoscOpakowaniaField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dawka
        {
            get { return dawkaField; }
            set { dawkaField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kodEAN
        {
            get { return kodEANField; }
            set { kodEANField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string krajPochodzenia
        {
            get { return krajPochodzeniaField; }
            set { krajPochodzeniaField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nazwaHandlowa
        {
            get { return nazwaHandlowaField; }
            set { nazwaHandlowaField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nazwaMiedzynarodowa
        {
            get { return nazwaMiedzynarodowaField; }
            set { nazwaMiedzynarodowaField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string postac
        {
            get { return postacField; }
            set { postacField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string producent
        {
            get { return producentField; }
            set { producentField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string wielkoscOpakowania
        {
            get { return wielkoscOpakowaniaField; }
            set { wielkoscOpakowaniaField = value; }
        }
    }
    /// <summary>
    /// Typ komunikatu pozycji stanu komunikatu transakcji o wydaniach
    /// </summary>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class KomunikatTransakcjaOSPozStanMT
    {
        private decimal stanIloscDostepnyField;
        private decimal stanIloscDostepnySeriaField;
        private decimal stanIloscWstrzWycofField;
        private decimal stanIloscWstrzWycofSeriaField;
        private decimal stanWartoscDostepnyField;
        private bool stanWartoscDostepnyFieldSpecified;
        private decimal stanWartoscDostepnySeriaField;
        private bool stanWartoscDostepnySeriaFieldSpecified;
        private decimal stanWartoscWstrzWycofField;
        private bool stanWartoscWstrzWycofFieldSpecified;
        private decimal stanWartoscWstrzWycofSeriaField;
        private bool stanWartoscWstrzWycofSeriaFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal stanIloscDostepny
        {
            get { return stanIloscDostepnyField; }
            set { stanIloscDostepnyField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal stanIloscDostepnySeria
        {
            get { return stanIloscDostepnySeriaField; }
            set { stanIloscDostepnySeriaField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal stanIloscWstrzWycof
        {
            get { return stanIloscWstrzWycofField; }
            set { stanIloscWstrzWycofField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal stanIloscWstrzWycofSeria
        {
            get { return stanIloscWstrzWycofSeriaField; }
            set { stanIloscWstrzWycofSeriaField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal stanWartoscDostepny
        {
            get { return stanWartoscDostepnyField; }
            set { stanWartoscDostepnyField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stanWartoscDostepnySpecified
        {
            get { return stanWartoscDostepnyFieldSpecified; }
            set { stanWartoscDostepnyFieldSpecified = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal stanWartoscDostepnySeria
        {
            get { return stanWartoscDostepnySeriaField; }
            set { stanWartoscDostepnySeriaField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stanWartoscDostepnySeriaSpecified
        {
            get { return stanWartoscDostepnySeriaFieldSpecified; }
            set { stanWartoscDostepnySeriaFieldSpecified = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal stanWartoscWstrzWycof
        {
            get { return stanWartoscWstrzWycofField; }
            set { stanWartoscWstrzWycofField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stanWartoscWstrzWycofSpecified
        {
            get { return stanWartoscWstrzWycofFieldSpecified; }
            set { stanWartoscWstrzWycofFieldSpecified = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal stanWartoscWstrzWycofSeria
        {
            get { return stanWartoscWstrzWycofSeriaField; }
            set { stanWartoscWstrzWycofSeriaField = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stanWartoscWstrzWycofSeriaSpecified
        {
            get { return stanWartoscWstrzWycofSeriaFieldSpecified; }
            set { stanWartoscWstrzWycofSeriaFieldSpecified = value; }
        }
    }
}
