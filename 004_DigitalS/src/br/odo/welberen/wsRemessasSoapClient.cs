namespace DigitalS.br.odo.welberen {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class wsRemessasSoapClient : System.ServiceModel.ClientBase<wsRemessasSoap>, wsRemessasSoap {
        
        public wsRemessasSoapClient() {
        }
        
        public wsRemessasSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public wsRemessasSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public wsRemessasSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public wsRemessasSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadFileResponse wsRemessasSoap.UploadFile(UploadFileRequest request) {
            return base.Channel.UploadFile(request);
        }
        
        public string UploadFile(byte[] f, string fileName, string subPasta, string tipo, string gerente, string clinica) {
            UploadFileRequest inValue = new UploadFileRequest();
            inValue.Body = new UploadFileRequestBody();
            inValue.Body.f = f;
            inValue.Body.fileName = fileName;
            inValue.Body.subPasta = subPasta;
            inValue.Body.tipo = tipo;
            inValue.Body.gerente = gerente;
            inValue.Body.clinica = clinica;
            return ((wsRemessasSoap)(this)).UploadFile(inValue).Body.UploadFileResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CriaPastaClinicaResponse wsRemessasSoap.CriaPastaClinica(CriaPastaClinicaRequest request) {
            return base.Channel.CriaPastaClinica(request);
        }
        
        public string CriaPastaClinica(string pasta) {
            CriaPastaClinicaRequest inValue = new CriaPastaClinicaRequest();
            inValue.Body = new CriaPastaClinicaRequestBody();
            inValue.Body.pasta = pasta;
            return ((wsRemessasSoap)(this)).CriaPastaClinica(inValue).Body.CriaPastaClinicaResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loginWebResponse wsRemessasSoap.loginWeb(loginWebRequest request) {
            return base.Channel.loginWeb(request);
        }
        
        public string loginWeb(string Login, string senha, string sistema, string versao, string gerente) {
            loginWebRequest inValue = new loginWebRequest();
            inValue.Body = new loginWebRequestBody();
            inValue.Body.Login = Login;
            inValue.Body.senha = senha;
            inValue.Body.sistema = sistema;
            inValue.Body.versao = versao;
            inValue.Body.gerente = gerente;
            return ((wsRemessasSoap)(this)).loginWeb(inValue).Body.loginWebResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VerificaIdProfissionalResponse wsRemessasSoap.VerificaIdProfissional(VerificaIdProfissionalRequest request) {
            return base.Channel.VerificaIdProfissional(request);
        }
        
        public string VerificaIdProfissional(string id) {
            VerificaIdProfissionalRequest inValue = new VerificaIdProfissionalRequest();
            inValue.Body = new VerificaIdProfissionalRequestBody();
            inValue.Body.id = id;
            return ((wsRemessasSoap)(this)).VerificaIdProfissional(inValue).Body.VerificaIdProfissionalResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getProximoPacienteResponse wsRemessasSoap.getProximoPaciente(getProximoPacienteRequest request) {
            return base.Channel.getProximoPaciente(request);
        }
        
        public string getProximoPaciente(string login, string senha, string gerente, string clinica) {
            getProximoPacienteRequest inValue = new getProximoPacienteRequest();
            inValue.Body = new getProximoPacienteRequestBody();
            inValue.Body.login = login;
            inValue.Body.senha = senha;
            inValue.Body.gerente = gerente;
            inValue.Body.clinica = clinica;
            return ((wsRemessasSoap)(this)).getProximoPaciente(inValue).Body.getProximoPacienteResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ListaImagensPaciResponse wsRemessasSoap.ListaImagensPaci(ListaImagensPaciRequest request) {
            return base.Channel.ListaImagensPaci(request);
        }
        
        public ArrayOfString ListaImagensPaci(int idClinica, string prefixo) {
            ListaImagensPaciRequest inValue = new ListaImagensPaciRequest();
            inValue.Body = new ListaImagensPaciRequestBody();
            inValue.Body.idClinica = idClinica;
            inValue.Body.prefixo = prefixo;
            return ((wsRemessasSoap)(this)).ListaImagensPaci(inValue).Body.ListaImagensPaciResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ListaProtocolosResponse wsRemessasSoap.ListaProtocolos(ListaProtocolosRequest request) {
            return base.Channel.ListaProtocolos(request);
        }
        
        public ArrayOfString ListaProtocolos(string tipo, string prefixo) {
            ListaProtocolosRequest inValue = new ListaProtocolosRequest();
            inValue.Body = new ListaProtocolosRequestBody();
            inValue.Body.tipo = tipo;
            inValue.Body.prefixo = prefixo;
            return ((wsRemessasSoap)(this)).ListaProtocolos(inValue).Body.ListaProtocolosResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeletaArquivosPaciResponse wsRemessasSoap.DeletaArquivosPaci(DeletaArquivosPaciRequest request) {
            return base.Channel.DeletaArquivosPaci(request);
        }
        
        public string DeletaArquivosPaci(int idClinica, string atd) {
            DeletaArquivosPaciRequest inValue = new DeletaArquivosPaciRequest();
            inValue.Body = new DeletaArquivosPaciRequestBody();
            inValue.Body.idClinica = idClinica;
            inValue.Body.atd = atd;
            return ((wsRemessasSoap)(this)).DeletaArquivosPaci(inValue).Body.DeletaArquivosPaciResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPastaClinicaResponse wsRemessasSoap.getPastaClinica(getPastaClinicaRequest request) {
            return base.Channel.getPastaClinica(request);
        }
        
        public string getPastaClinica(int idCli) {
            getPastaClinicaRequest inValue = new getPastaClinicaRequest();
            inValue.Body = new getPastaClinicaRequestBody();
            inValue.Body.idCli = idCli;
            return ((wsRemessasSoap)(this)).getPastaClinica(inValue).Body.getPastaClinicaResult;
        }
    }
}
