namespace GalteVan.br.odo.welberen.cliente {
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="br.odo.welberen.cliente.wsClientesSoap")]
    public interface wsClientesSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getLicenca", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(MarshalByRefObject))]
        [System.ServiceModel.ServiceKnownType(typeof(Persiste))]
        Licenca getLicenca(int appID, string serialMaquina);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getClinica", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(MarshalByRefObject))]
        [System.ServiceModel.ServiceKnownType(typeof(Persiste))]
        string getClinica(string maquina, int sistema);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getDadosCliente", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(MarshalByRefObject))]
        [System.ServiceModel.ServiceKnownType(typeof(Persiste))]
        Cliente getDadosCliente(string login, string senha, int id);
    }
}
