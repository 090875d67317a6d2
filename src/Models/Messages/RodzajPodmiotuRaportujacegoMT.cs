namespace LANBENEX.ZSMOPLMsg.Gui.Models.Messages
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum RodzajPodmiotuRaportujacegoMT
    {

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
}
