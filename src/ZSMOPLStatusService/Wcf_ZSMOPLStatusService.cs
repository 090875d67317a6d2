namespace LANBENEX.ZSMOPLMsg.Gui.ZSMOPLStatusService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://lanbenex.gov.pl/zsmopl/ws/", ConfigurationName = "ZSMOPLStatusService.StatusKomunikatuDMZ")]
    public interface StatusKomunikatuDMZ {
        
        [System.ServiceModel.OperationContractAttribute(Action = "zapytajOStatusKomunikatu", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(LANBENEX.ZSMOPLMsg.Gui.ZSMOPLStatusService.bladDostepnosci), Action="zapytajOStatusKomunikatu", Name="bladDostepnosci", Namespace="http://lanbenex.gov.pl/zsmopl/ws/statuskomunikatudmz/")]
        [System.ServiceModel.FaultContractAttribute(typeof(LANBENEX.ZSMOPLMsg.Gui.ZSMOPLStatusService.nieznanyBlad), Action="zapytajOStatusKomunikatu", Name="nieznanyBlad", Namespace="http://lanbenex.gov.pl/zsmopl/ws/statuskomunikatudmz/")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        zapytajOStatusKomunikatuOutput zapytajOStatusKomunikatu(zapytajOStatusKomunikatuInput request);
        
        [System.ServiceModel.OperationContractAttribute(Action = "zapytajOStatusKomunikatu", ReplyAction = "*")]
        System.Threading.Tasks.Task<zapytajOStatusKomunikatuOutput> zapytajOStatusKomunikatuAsync(zapytajOStatusKomunikatuInput request);
    }
}
