/*
 * Holds a delivery place's kind and identifier as plain string fields, each written as an
 * unqualified XML element, so the kind accepts any text.
 */
namespace LANBENEX.ZSMOPLMsg.Gui.Models.String
{
    [System.SerializableAttribute()]
    public class KomunikatTransakcjaPDPlanMiejsceDostawyMT
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rodzajMiejscaDostawy;
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idMiejscaDostawy;
    }
}
