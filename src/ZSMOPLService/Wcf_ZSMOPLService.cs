namespace LANBENEX.ZSMOPLMsg.Gui.ZSMOPLService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/mt/")]
    public enum PodstawaWydaniaLekuMT {
        
        /// <remarks/>
        RP,
        
        /// <remarks/>
        ZA,
        
        /// <remarks/>
        ZL,
        
        /// <remarks/>
        ND,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/mt/")]
    public enum RodzajDokZrodlSprzMT {
        
        /// <remarks/>
        FA,
        
        /// <remarks/>
        PA,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/mt/")]
    public enum RodzajMPDPodmiotuMT {
        
        /// <remarks/>
        MPDHU,
        
        /// <remarks/>
        MPDAP,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/mt/")]
    public enum RodzajPodmiotuRaportujacegoMT {
        
        /// <remarks/>
        PO,
        
        /// <remarks/>
        HU,
        
        /// <remarks/>
        AP,
        
        /// <remarks/>
        PA,
        
        /// <remarks/>
        PF,
        
        /// <remarks/>
        PW,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/mt/")]
    public enum RodzajPodmiotuRaportujacegoPDMT {
        
        /// <remarks/>
        PO,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/mt/")]
    public enum RodzajPodmiotuRaportujacegoZBMT {
        
        /// <remarks/>
        AP,
        
        /// <remarks/>
        PF,
        
        /// <remarks/>
        PA,
        
        /// <remarks/>
        PW,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/mt/")]
    public enum RodzajTransObrotuIStanuMT {
        
        /// <remarks/>
        ZKU,
        
        /// <remarks/>
        ZPR,
        
        /// <remarks/>
        ZIM,
        
        /// <remarks/>
        SPR,
        
        /// <remarks/>
        SWY,
        
        /// <remarks/>
        SEK,
        
        /// <remarks/>
        PKU,
        
        /// <remarks/>
        PPR,
        
        /// <remarks/>
        PIM,
        
        /// <remarks/>
        WPR,
        
        /// <remarks/>
        WWY,
        
        /// <remarks/>
        WEK,
        
        /// <remarks/>
        WZR,
        
        /// <remarks/>
        PZR,
        
        /// <remarks/>
        MWG,
        
        /// <remarks/>
        WWG,
        
        /// <remarks/>
        PWY,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PM+")]
        PM,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("WM-")]
        WM,
        
        /// <remarks/>
        PZO,
        
        /// <remarks/>
        WUT,
        
        /// <remarks/>
        WUI,
        
        /// <remarks/>
        WRO,
        
        /// <remarks/>
        PRO,
        
        /// <remarks/>
        WRW,
        
        /// <remarks/>
        MWO,
        
        /// <remarks/>
        MDO,
        
        /// <remarks/>
        IBO,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("IR+")]
        IR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("IR-")]
        IR1,
        
        /// <remarks/>
        INW,
        
        /// <remarks/>
        STN,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/mt/")]
    public enum RodzajTransPlanDostawMT {
        
        /// <remarks/>
        PL,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/mt/")]
    public enum czyProduktWydanyZRefundacjaStan {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2")]
        Item2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/mt/")]
    public enum integer0or1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/mt/")]
    public enum numberOfMonth {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("01")]
        Item01,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("02")]
        Item02,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("03")]
        Item03,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("04")]
        Item04,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("05")]
        Item05,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("06")]
        Item06,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("07")]
        Item07,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("08")]
        Item08,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("09")]
        Item09,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("10")]
        Item10,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("11")]
        Item11,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("12")]
        Item12,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/ws/", ConfigurationName="ZSMOPLService.ObslugaKomunikatow")]
    public interface ObslugaKomunikatow
    {
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://lanbenex.gov.pl/zsmopl/ws/obslugakomunikatow/) of message zapiszKomunikatOSInput does not match the default value (http://lanbenex.gov.pl/zsmopl/ws/)
        [System.ServiceModel.OperationContractAttribute(Action="zapiszKomunikatOS", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LANBENEX.ZSMOPLMsg.Gui.ZSMOPLService.bladDostepnosci), Action="zapiszKomunikatOS", Name="bladDostepnosci", Namespace="http://lanbenex.gov.pl/zsmopl/ws/obslugakomunikatow/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LANBENEX.ZSMOPLMsg.Gui.ZSMOPLService.bladTworzeniaIdentyfikatoraKomunikatu), Action="zapiszKomunikatOS", Name="bladTworzeniaIdentyfikatoraKomunikatu", Namespace="http://lanbenex.gov.pl/zsmopl/ws/obslugakomunikatow/")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Wyjatek))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KomunikatTransakcjaMT))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KomunikatMT))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        zapiszKomunikatOSOutput zapiszKomunikatOS(LANBENEX.ZSMOPLMsg.Gui.ZSMOPLService.zapiszKomunikatOSInput request);
        
        [System.ServiceModel.OperationContractAttribute(Action="zapiszKomunikatOS", ReplyAction="*")]
        System.Threading.Tasks.Task<LANBENEX.ZSMOPLMsg.Gui.ZSMOPLService.zapiszKomunikatOSOutput> zapiszKomunikatOSAsync(LANBENEX.ZSMOPLMsg.Gui.ZSMOPLService.zapiszKomunikatOSInput request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://lanbenex.gov.pl/zsmopl/ws/obslugakomunikatow/) of message zapiszKomunikatPDInput does not match the default value (http://lanbenex.gov.pl/zsmopl/ws/)
        [System.ServiceModel.OperationContractAttribute(Action="zapiszKomunikatPD", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LANBENEX.ZSMOPLMsg.Gui.ZSMOPLService.bladDostepnosci), Action="zapiszKomunikatPD", Name="bladDostepnosci", Namespace="http://lanbenex.gov.pl/zsmopl/ws/obslugakomunikatow/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LANBENEX.ZSMOPLMsg.Gui.ZSMOPLService.bladTworzeniaIdentyfikatoraKomunikatu), Action="zapiszKomunikatPD", Name="bladTworzeniaIdentyfikatoraKomunikatu", Namespace="http://lanbenex.gov.pl/zsmopl/ws/obslugakomunikatow/")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Wyjatek))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KomunikatTransakcjaMT))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KomunikatMT))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        zapiszKomunikatPDOutput zapiszKomunikatPD(LANBENEX.ZSMOPLMsg.Gui.ZSMOPLService.zapiszKomunikatPDInput request);
        
        [System.ServiceModel.OperationContractAttribute(Action="zapiszKomunikatPD", ReplyAction="*")]
        System.Threading.Tasks.Task<LANBENEX.ZSMOPLMsg.Gui.ZSMOPLService.zapiszKomunikatPDOutput> zapiszKomunikatPDAsync(LANBENEX.ZSMOPLMsg.Gui.ZSMOPLService.zapiszKomunikatPDInput request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://lanbenex.gov.pl/zsmopl/ws/obslugakomunikatow/) of message zapiszKomunikatZBInput does not match the default value (http://lanbenex.gov.pl/zsmopl/ws/)
        [System.ServiceModel.OperationContractAttribute(Action="zapiszKomunikatZB", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LANBENEX.ZSMOPLMsg.Gui.ZSMOPLService.bladDostepnosci), Action="zapiszKomunikatZB", Name="bladDostepnosci", Namespace="http://lanbenex.gov.pl/zsmopl/ws/obslugakomunikatow/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LANBENEX.ZSMOPLMsg.Gui.ZSMOPLService.bladTworzeniaIdentyfikatoraKomunikatu), Action="zapiszKomunikatZB", Name="bladTworzeniaIdentyfikatoraKomunikatu", Namespace="http://lanbenex.gov.pl/zsmopl/ws/obslugakomunikatow/")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Wyjatek))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KomunikatTransakcjaMT))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KomunikatMT))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        zapiszKomunikatZBOutput zapiszKomunikatZB(LANBENEX.ZSMOPLMsg.Gui.ZSMOPLService.zapiszKomunikatZBInput request);
        
        [System.ServiceModel.OperationContractAttribute(Action="zapiszKomunikatZB", ReplyAction="*")]
        System.Threading.Tasks.Task<LANBENEX.ZSMOPLMsg.Gui.ZSMOPLService.zapiszKomunikatZBOutput> zapiszKomunikatZBAsync(LANBENEX.ZSMOPLMsg.Gui.ZSMOPLService.zapiszKomunikatZBInput request);
    }
}
