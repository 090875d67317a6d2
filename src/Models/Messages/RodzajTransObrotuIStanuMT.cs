namespace LANBENEX.ZSMOPLMsg.Gui.Models.Messages
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum RodzajTransObrotuIStanuMT
    {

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
}
