namespace LANBENEX.ZSMOPLMsg.Gui.Models.Messages
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum PodstawaWydaniaLekuMT
    {

        /// <remarks/>
        RP,

        /// <remarks/>
        ZA,

        /// <remarks/>
        ZL,

        /// <remarks/>
        ND,
    }
}
