namespace CydaRia.br.com.zennenorRemessa
{
    /// <summary>Credential of the Central Diagnóstico services (SOAP header).</summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    public class SegurancaClientes
    {
        public string Usuario { get; set; }
        public string Senha { get; set; }
    }

    /// <summary>Client of the wsRemessas service for the operations the program calls.</summary>
    public class wsRemessasSoapClient
    {
        const string endpoint = "br.com.zennenorRemessa.wsRemessasSoap";

        /// <summary>Names of the images sent for one visit (six-digit code) of a clinic.</summary>
        public string[] ListaImagensPaciente(SegurancaClientes seguranca, int idClinica, string seqAtend)
        {
            return SoapCliente.Chamar<string[]>(endpoint, "ListaImagensPaciente", seguranca, "idClinica", idClinica, "seqAtend", seqAtend) ?? new string[0];
        }
    }
}
