namespace DigitalS.br.odo.welberen {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="br.odo.welberen.wsRemessasSoap")]
    public interface wsRemessasSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UploadFile", ReplyAction="*")]
        UploadFileResponse UploadFile(UploadFileRequest request);
        
        // CODEGEN: Parâmetro 'login' exige informações de segurança adicionais que não estão disponíveis no tíquete atual. Especifique o contrato de geração de WSDL ou da mensagem em uso.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CriaPastaClinica", ReplyAction="*")]
        CriaPastaClinicaResponse CriaPastaClinica(CriaPastaClinicaRequest request);
        
        // CODEGEN: Parâmetro 'login' exige informações de segurança adicionais que não estão disponíveis no tíquete atual. Especifique o contrato de geração de WSDL ou da mensagem em uso.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/loginWeb", ReplyAction="*")]
        loginWebResponse loginWeb(loginWebRequest request);
        
        // CODEGEN: Parâmetro 'login' exige informações de segurança adicionais que não estão disponíveis no tíquete atual. Especifique o contrato de geração de WSDL ou da mensagem em uso.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/VerificaIdProfissional", ReplyAction="*")]
        VerificaIdProfissionalResponse VerificaIdProfissional(VerificaIdProfissionalRequest request);
        
        // CODEGEN: Parâmetro 'login' exige informações de segurança adicionais que não estão disponíveis no tíquete atual. Especifique o contrato de geração de WSDL ou da mensagem em uso.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getProximoPaciente", ReplyAction="*")]
        getProximoPacienteResponse getProximoPaciente(getProximoPacienteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListaImagensPaci", ReplyAction="*")]
        ListaImagensPaciResponse ListaImagensPaci(ListaImagensPaciRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListaProtocolos", ReplyAction="*")]
        ListaProtocolosResponse ListaProtocolos(ListaProtocolosRequest request);
        
        // CODEGEN: Parâmetro 'login' exige informações de segurança adicionais que não estão disponíveis no tíquete atual. Especifique o contrato de geração de WSDL ou da mensagem em uso.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeletaArquivosPaci", ReplyAction="*")]
        DeletaArquivosPaciResponse DeletaArquivosPaci(DeletaArquivosPaciRequest request);
        
        // CODEGEN: Parâmetro 'login' exige informações de segurança adicionais que não estão disponíveis no tíquete atual. Especifique o contrato de geração de WSDL ou da mensagem em uso.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/getPastaClinica", ReplyAction="*")]
        getPastaClinicaResponse getPastaClinica(getPastaClinicaRequest request);
    }
}
