// Client proxy of the wsClientes SOAP service (ASMX, SOAP 1.1) in the form svcutil writes:
// SubirArquivo with the SegurancaClientes header. The endpoint "wsClientesSoap" is in the host's .config.
using System.ServiceModel;
using System.Xml.Serialization;

namespace PelraRex.br.com.cdtsoftware
{
    [XmlType(Namespace = "http://tempuri.org/")]
    public partial class SegurancaClientes
    {
        [XmlElement(Order = 0)]
        public string Usuario { get; set; }

        [XmlElement(Order = 1)]
        public string Senha { get; set; }
    }

    [ServiceContract(Namespace = "http://tempuri.org/", ConfigurationName = "br.com.cdtsoftware.wsClientesSoap")]
    public interface wsClientesSoap
    {
        [OperationContract(Action = "http://tempuri.org/SubirArquivo", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        SubirArquivoResponse SubirArquivo(SubirArquivoRequest request);
    }

    [MessageContract(WrapperName = "SubirArquivo", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class SubirArquivoRequest
    {
        [MessageHeader(Namespace = "http://tempuri.org/")]
        public SegurancaClientes SegurancaClientes;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        [XmlElement(DataType = "base64Binary")]
        public byte[] arquivo;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 1)]
        public string nomeArquivo;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 2)]
        public string subPasta;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 3)]
        public string tipo;

        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 4)]
        public string clinica;
    }

    [MessageContract(WrapperName = "SubirArquivoResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public partial class SubirArquivoResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public string SubirArquivoResult;
    }

    public partial class wsClientesSoapClient : ClientBase<wsClientesSoap>, wsClientesSoap
    {
        public wsClientesSoapClient() { }

        public wsClientesSoapClient(string endpointConfigurationName) : base(endpointConfigurationName) { }

        SubirArquivoResponse wsClientesSoap.SubirArquivo(SubirArquivoRequest request)
        {
            return Channel.SubirArquivo(request);
        }

        public string SubirArquivo(SegurancaClientes SegurancaClientes, byte[] arquivo, string nomeArquivo, string subPasta, string tipo, string clinica)
        {
            var pedido = new SubirArquivoRequest { SegurancaClientes = SegurancaClientes, arquivo = arquivo, nomeArquivo = nomeArquivo, subPasta = subPasta, tipo = tipo, clinica = clinica };
            return ((wsClientesSoap)this).SubirArquivo(pedido).SubirArquivoResult;
        }
    }
}
