namespace LANBENEX.ZSMOPLMsg.Gui.Models.Messages
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum RodzajPodmiotuRaportujacegoPDMT
    {

        /// <remarks/>
        PO,
    }
}
