namespace LANBENEX.ZSMOPLMsg.Gui.Models.Messages {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    public enum RodzajMiejscaDostawyMT {
        AP,
        HU,
        PL,
    }
}
