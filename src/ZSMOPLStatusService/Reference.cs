// Service reference code for the ZSMOPL "StatusKomunikatuDMZ" SOAP service (XmlSerializer format).
// The service contract StatusKomunikatuDMZ lives in Wcf_ZSMOPLStatusService.cs.
namespace LANBENEX.ZSMOPLMsg.Gui.ZSMOPLStatusService {

    // ---- data types ----

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/ws/statuskomunikatudmz/")]
    public partial class IdentyfikatorKomunikatu {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long id { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/ws/statuskomunikatudmz/")]
    public partial class Status {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string statusKomunikatu { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("blad", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Blad[] blad { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("transakcja", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Transakcja[] transakcja { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/ws/statuskomunikatudmz/")]
    public partial class Transakcja {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dataCzasTransakcji { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long lp { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("blad", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Blad[] blad { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/ws/statuskomunikatudmz/")]
    public partial class Blad {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kodBledu { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string konsekwencja { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string opisBledu { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string wartoscBledna { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long lpWTransakcji { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lpWTransakcjiSpecified { get; set; }
    }

    // ---- faults ----

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(bladDostepnosci))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(nieznanyBlad))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/ws/statuskomunikatudmz/")]
    public partial class Wyjatek {
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string komunikat { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/ws/statuskomunikatudmz/")]
    public partial class bladDostepnosci : Wyjatek {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/ws/statuskomunikatudmz/")]
    public partial class nieznanyBlad : Wyjatek {
    }

    // ---- message contracts ----

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="zapytajOStatusKomunikatuInput", WrapperNamespace="http://lanbenex.gov.pl/zsmopl/ws/statuskomunikatudmz/", IsWrapped=true)]
    public partial class zapytajOStatusKomunikatuInput {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/ws/statuskomunikatudmz/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IdentyfikatorKomunikatu identyfikatorKomunikatu;

        public zapytajOStatusKomunikatuInput() {
        }

        public zapytajOStatusKomunikatuInput(IdentyfikatorKomunikatu identyfikatorKomunikatu) {
            this.identyfikatorKomunikatu = identyfikatorKomunikatu;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="zapytajOStatusKomunikatuOutput", WrapperNamespace="http://lanbenex.gov.pl/zsmopl/ws/statuskomunikatudmz/", IsWrapped=true)]
    public partial class zapytajOStatusKomunikatuOutput {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://lanbenex.gov.pl/zsmopl/ws/statuskomunikatudmz/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Status status;

        public zapytajOStatusKomunikatuOutput() {
        }

        public zapytajOStatusKomunikatuOutput(Status status) {
            this.status = status;
        }
    }

    // ---- client ----

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface StatusKomunikatuDMZChannel : StatusKomunikatuDMZ, System.ServiceModel.IClientChannel {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class StatusKomunikatuDMZClient : System.ServiceModel.ClientBase<StatusKomunikatuDMZ>, StatusKomunikatuDMZ {

        public StatusKomunikatuDMZClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        zapytajOStatusKomunikatuOutput StatusKomunikatuDMZ.zapytajOStatusKomunikatu(zapytajOStatusKomunikatuInput request) {
            return base.Channel.zapytajOStatusKomunikatu(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<zapytajOStatusKomunikatuOutput> StatusKomunikatuDMZ.zapytajOStatusKomunikatuAsync(zapytajOStatusKomunikatuInput request) {
            return base.Channel.zapytajOStatusKomunikatuAsync(request);
        }

        public System.Threading.Tasks.Task<zapytajOStatusKomunikatuOutput> zapytajOStatusKomunikatuAsync(long id) {
            zapytajOStatusKomunikatuInput inValue = new zapytajOStatusKomunikatuInput(new IdentyfikatorKomunikatu { id = id });
            return ((StatusKomunikatuDMZ)(this)).zapytajOStatusKomunikatuAsync(inValue);
        }
    }
}
