// Message contracts of the wsRemessas SOAP service (tempuri.org), as svcutil generates them for wsRemessasSoap.
namespace DigitalS.br.odo.welberen {
    using System.ServiceModel;
    using System.Runtime.Serialization;

    [CollectionDataContract(Name = "ArrayOfString", Namespace = "http://tempuri.org/", ItemName = "string")]
    public class ArrayOfString : System.Collections.Generic.List<string> {
    }

    [MessageContract(IsWrapped = false)]
    public partial class UploadFileRequest {
        [MessageBodyMember(Name = "UploadFile", Namespace = "http://tempuri.org/", Order = 0)]
        public UploadFileRequestBody Body;
        public UploadFileRequest() { }
        public UploadFileRequest(UploadFileRequestBody Body) { this.Body = Body; }
    }
    [DataContract(Namespace = "http://tempuri.org/")]
    public partial class UploadFileRequestBody {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public byte[] f;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string fileName;
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string subPasta;
        [DataMember(EmitDefaultValue = false, Order = 3)]
        public string tipo;
        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string gerente;
        [DataMember(EmitDefaultValue = false, Order = 5)]
        public string clinica;
        public UploadFileRequestBody() { }
    }
    [MessageContract(IsWrapped = false)]
    public partial class UploadFileResponse {
        [MessageBodyMember(Name = "UploadFileResponse", Namespace = "http://tempuri.org/", Order = 0)]
        public UploadFileResponseBody Body;
        public UploadFileResponse() { }
        public UploadFileResponse(UploadFileResponseBody Body) { this.Body = Body; }
    }
    [DataContract(Namespace = "http://tempuri.org/")]
    public partial class UploadFileResponseBody {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string UploadFileResult;
        public UploadFileResponseBody() { }
    }
    [MessageContract(IsWrapped = false)]
    public partial class CriaPastaClinicaRequest {
        [MessageBodyMember(Name = "CriaPastaClinica", Namespace = "http://tempuri.org/", Order = 0)]
        public CriaPastaClinicaRequestBody Body;
        public CriaPastaClinicaRequest() { }
        public CriaPastaClinicaRequest(CriaPastaClinicaRequestBody Body) { this.Body = Body; }
    }
    [DataContract(Namespace = "http://tempuri.org/")]
    public partial class CriaPastaClinicaRequestBody {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string pasta;
        public CriaPastaClinicaRequestBody() { }
    }
    [MessageContract(IsWrapped = false)]
    public partial class CriaPastaClinicaResponse {
        [MessageBodyMember(Name = "CriaPastaClinicaResponse", Namespace = "http://tempuri.org/", Order = 0)]
        public CriaPastaClinicaResponseBody Body;
        public CriaPastaClinicaResponse() { }
        public CriaPastaClinicaResponse(CriaPastaClinicaResponseBody Body) { this.Body = Body; }
    }
    [DataContract(Namespace = "http://tempuri.org/")]
    public partial class CriaPastaClinicaResponseBody {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string CriaPastaClinicaResult;
        public CriaPastaClinicaResponseBody() { }
    }
    [MessageContract(IsWrapped = false)]
    public partial class loginWebRequest {
        [MessageBodyMember(Name = "loginWeb", Namespace = "http://tempuri.org/", Order = 0)]
        public loginWebRequestBody Body;
        public loginWebRequest() { }
        public loginWebRequest(loginWebRequestBody Body) { this.Body = Body; }
    }
    [DataContract(Namespace = "http://tempuri.org/")]
    public partial class loginWebRequestBody {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string Login;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string senha;
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string sistema;
        [DataMember(EmitDefaultValue = false, Order = 3)]
        public string versao;
        [DataMember(EmitDefaultValue = false, Order = 4)]
        public string gerente;
        public loginWebRequestBody() { }
    }
    [MessageContract(IsWrapped = false)]
    public partial class loginWebResponse {
        [MessageBodyMember(Name = "loginWebResponse", Namespace = "http://tempuri.org/", Order = 0)]
        public loginWebResponseBody Body;
        public loginWebResponse() { }
        public loginWebResponse(loginWebResponseBody Body) { this.Body = Body; }
    }
    [DataContract(Namespace = "http://tempuri.org/")]
    public partial class loginWebResponseBody {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string loginWebResult;
        public loginWebResponseBody() { }
    }
    [MessageContract(IsWrapped = false)]
    public partial class VerificaIdProfissionalRequest {
        [MessageBodyMember(Name = "VerificaIdProfissional", Namespace = "http://tempuri.org/", Order = 0)]
        public VerificaIdProfissionalRequestBody Body;
        public VerificaIdProfissionalRequest() { }
        public VerificaIdProfissionalRequest(VerificaIdProfissionalRequestBody Body) { this.Body = Body; }
    }
    [DataContract(Namespace = "http://tempuri.org/")]
    public partial class VerificaIdProfissionalRequestBody {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string id;
        public VerificaIdProfissionalRequestBody() { }
    }
    [MessageContract(IsWrapped = false)]
    public partial class VerificaIdProfissionalResponse {
        [MessageBodyMember(Name = "VerificaIdProfissionalResponse", Namespace = "http://tempuri.org/", Order = 0)]
        public VerificaIdProfissionalResponseBody Body;
        public VerificaIdProfissionalResponse() { }
        public VerificaIdProfissionalResponse(VerificaIdProfissionalResponseBody Body) { this.Body = Body; }
    }
    [DataContract(Namespace = "http://tempuri.org/")]
    public partial class VerificaIdProfissionalResponseBody {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string VerificaIdProfissionalResult;
        public VerificaIdProfissionalResponseBody() { }
    }
    [MessageContract(IsWrapped = false)]
    public partial class getProximoPacienteRequest {
        [MessageBodyMember(Name = "getProximoPaciente", Namespace = "http://tempuri.org/", Order = 0)]
        public getProximoPacienteRequestBody Body;
        public getProximoPacienteRequest() { }
        public getProximoPacienteRequest(getProximoPacienteRequestBody Body) { this.Body = Body; }
    }
    [DataContract(Namespace = "http://tempuri.org/")]
    public partial class getProximoPacienteRequestBody {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string login;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string senha;
        [DataMember(EmitDefaultValue = false, Order = 2)]
        public string gerente;
        [DataMember(EmitDefaultValue = false, Order = 3)]
        public string clinica;
        public getProximoPacienteRequestBody() { }
    }
    [MessageContract(IsWrapped = false)]
    public partial class getProximoPacienteResponse {
        [MessageBodyMember(Name = "getProximoPacienteResponse", Namespace = "http://tempuri.org/", Order = 0)]
        public getProximoPacienteResponseBody Body;
        public getProximoPacienteResponse() { }
        public getProximoPacienteResponse(getProximoPacienteResponseBody Body) { this.Body = Body; }
    }
    [DataContract(Namespace = "http://tempuri.org/")]
    public partial class getProximoPacienteResponseBody {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string getProximoPacienteResult;
        public getProximoPacienteResponseBody() { }
    }
    [MessageContract(IsWrapped = false)]
    public partial class ListaImagensPaciRequest {
        [MessageBodyMember(Name = "ListaImagensPaci", Namespace = "http://tempuri.org/", Order = 0)]
        public ListaImagensPaciRequestBody Body;
        public ListaImagensPaciRequest() { }
        public ListaImagensPaciRequest(ListaImagensPaciRequestBody Body) { this.Body = Body; }
    }
    [DataContract(Namespace = "http://tempuri.org/")]
    public partial class ListaImagensPaciRequestBody {
        [DataMember(Order = 0, IsRequired = true)]
        public int idClinica;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string prefixo;
        public ListaImagensPaciRequestBody() { }
    }
    [MessageContract(IsWrapped = false)]
    public partial class ListaImagensPaciResponse {
        [MessageBodyMember(Name = "ListaImagensPaciResponse", Namespace = "http://tempuri.org/", Order = 0)]
        public ListaImagensPaciResponseBody Body;
        public ListaImagensPaciResponse() { }
        public ListaImagensPaciResponse(ListaImagensPaciResponseBody Body) { this.Body = Body; }
    }
    [DataContract(Namespace = "http://tempuri.org/")]
    public partial class ListaImagensPaciResponseBody {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public ArrayOfString ListaImagensPaciResult;
        public ListaImagensPaciResponseBody() { }
    }
    [MessageContract(IsWrapped = false)]
    public partial class ListaProtocolosRequest {
        [MessageBodyMember(Name = "ListaProtocolos", Namespace = "http://tempuri.org/", Order = 0)]
        public ListaProtocolosRequestBody Body;
        public ListaProtocolosRequest() { }
        public ListaProtocolosRequest(ListaProtocolosRequestBody Body) { this.Body = Body; }
    }
    [DataContract(Namespace = "http://tempuri.org/")]
    public partial class ListaProtocolosRequestBody {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string tipo;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string prefixo;
        public ListaProtocolosRequestBody() { }
    }
    [MessageContract(IsWrapped = false)]
    public partial class ListaProtocolosResponse {
        [MessageBodyMember(Name = "ListaProtocolosResponse", Namespace = "http://tempuri.org/", Order = 0)]
        public ListaProtocolosResponseBody Body;
        public ListaProtocolosResponse() { }
        public ListaProtocolosResponse(ListaProtocolosResponseBody Body) { this.Body = Body; }
    }
    [DataContract(Namespace = "http://tempuri.org/")]
    public partial class ListaProtocolosResponseBody {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public ArrayOfString ListaProtocolosResult;
        public ListaProtocolosResponseBody() { }
    }
    [MessageContract(IsWrapped = false)]
    public partial class DeletaArquivosPaciRequest {
        [MessageBodyMember(Name = "DeletaArquivosPaci", Namespace = "http://tempuri.org/", Order = 0)]
        public DeletaArquivosPaciRequestBody Body;
        public DeletaArquivosPaciRequest() { }
        public DeletaArquivosPaciRequest(DeletaArquivosPaciRequestBody Body) { this.Body = Body; }
    }
    [DataContract(Namespace = "http://tempuri.org/")]
    public partial class DeletaArquivosPaciRequestBody {
        [DataMember(Order = 0, IsRequired = true)]
        public int idClinica;
        [DataMember(EmitDefaultValue = false, Order = 1)]
        public string atd;
        public DeletaArquivosPaciRequestBody() { }
    }
    [MessageContract(IsWrapped = false)]
    public partial class DeletaArquivosPaciResponse {
        [MessageBodyMember(Name = "DeletaArquivosPaciResponse", Namespace = "http://tempuri.org/", Order = 0)]
        public DeletaArquivosPaciResponseBody Body;
        public DeletaArquivosPaciResponse() { }
        public DeletaArquivosPaciResponse(DeletaArquivosPaciResponseBody Body) { this.Body = Body; }
    }
    [DataContract(Namespace = "http://tempuri.org/")]
    public partial class DeletaArquivosPaciResponseBody {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string DeletaArquivosPaciResult;
        public DeletaArquivosPaciResponseBody() { }
    }
    [MessageContract(IsWrapped = false)]
    public partial class getPastaClinicaRequest {
        [MessageBodyMember(Name = "getPastaClinica", Namespace = "http://tempuri.org/", Order = 0)]
        public getPastaClinicaRequestBody Body;
        public getPastaClinicaRequest() { }
        public getPastaClinicaRequest(getPastaClinicaRequestBody Body) { this.Body = Body; }
    }
    [DataContract(Namespace = "http://tempuri.org/")]
    public partial class getPastaClinicaRequestBody {
        [DataMember(Order = 0, IsRequired = true)]
        public int idCli;
        public getPastaClinicaRequestBody() { }
    }
    [MessageContract(IsWrapped = false)]
    public partial class getPastaClinicaResponse {
        [MessageBodyMember(Name = "getPastaClinicaResponse", Namespace = "http://tempuri.org/", Order = 0)]
        public getPastaClinicaResponseBody Body;
        public getPastaClinicaResponse() { }
        public getPastaClinicaResponse(getPastaClinicaResponseBody Body) { this.Body = Body; }
    }
    [DataContract(Namespace = "http://tempuri.org/")]
    public partial class getPastaClinicaResponseBody {
        [DataMember(EmitDefaultValue = false, Order = 0)]
        public string getPastaClinicaResult;
        public getPastaClinicaResponseBody() { }
    }
}
