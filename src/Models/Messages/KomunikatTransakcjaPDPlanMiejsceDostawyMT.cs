namespace LANBENEX.ZSMOPLMsg.Gui.Models.Messages {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class KomunikatTransakcjaPDPlanMiejsceDostawyMT {
        private RodzajMiejscaDostawyMT rodzajMiejscaDostawyField;
        
        private string idMiejscaDostawyField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RodzajMiejscaDostawyMT rodzajMiejscaDostawy {
            get {
                return this.rodzajMiejscaDostawyField;
            }
            set {
                this.rodzajMiejscaDostawyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string idMiejscaDostawy {
            get {
                return this.idMiejscaDostawyField;
            }
            set {
                this.idMiejscaDostawyField = value;
            }
        }
    }
}
