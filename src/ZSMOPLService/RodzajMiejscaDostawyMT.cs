namespace LANBENEX.ZSMOPLMsg.Gui.ZSMOPLService {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/mt/")]
    public enum RodzajMiejscaDostawyMT {
        AP,
        HU,
        PL,
    }
}
