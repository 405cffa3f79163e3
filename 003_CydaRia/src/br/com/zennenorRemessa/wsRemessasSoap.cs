#pragma warning disable 1591

namespace CydaRia.br.com.zennenorRemessa {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="br.com.zennenorRemessa.wsRemessasSoap")]
    public interface wsRemessasSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UploadFileResponse UploadFile(UploadFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SubirArquivo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SubirArquivoResponse SubirArquivo(SubirArquivoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CriaPastaClinica", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CriaPastaClinicaResponse CriaPastaClinica(CriaPastaClinicaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/loginWeb", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        loginWebResponse loginWeb(loginWebRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/VerificaIdProfissional", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VerificaIdProfissionalResponse VerificaIdProfissional(VerificaIdProfissionalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getProximoPaciente", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getProximoPacienteResponse getProximoPaciente(getProximoPacienteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListaImagensPaci", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListaImagensPaciResponse ListaImagensPaci(ListaImagensPaciRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListaImagensPaciente", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListaImagensPacienteResponse ListaImagensPaciente(ListaImagensPacienteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListaArquivosDicom", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListaArquivosDicomResponse ListaArquivosDicom(ListaArquivosDicomRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListaProtocolos", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ListaProtocolosResponse ListaProtocolos(ListaProtocolosRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeletaArquivosSeqAtend", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeletaArquivosSeqAtendResponse DeletaArquivosSeqAtend(DeletaArquivosSeqAtendRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeletaArquivosSistema", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeletaArquivosSistemaResponse DeletaArquivosSistema(DeletaArquivosSistemaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getPastaClinica", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getPastaClinicaResponse getPastaClinica(getPastaClinicaRequest request);
    }
}

#pragma warning restore 1591
