using System;

namespace CydaRia.br.com.zennenorClienteZALLELOR
{
    /// <summary>Credential of the Central Diagnóstico services (SOAP header).</summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    public class SegurancaClientes
    {
        public string Usuario { get; set; }
        public string Senha { get; set; }
    }

    /// <summary>A clinic (client) of the Central Diagnóstico.</summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    public class Cliente
    {
        public int Id { get; set; }
        public string Nome_fantasia { get; set; }
        public string Razao_social { get; set; }
        public string Cidade { get; set; }
        public string Uf { get; set; }
        public string Codigo { get; set; }
    }

    /// <summary>A report to be written for a clinic's visit, with its status and the professional on it.</summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
    public class Atendimentolaudo
    {
        public int Id { get; set; }
        public int? Clinica { get; set; }
        public int? Idprofissionalrealizado { get; set; }
        public string Status { get; set; }
        public ATENDIMENTO ATENDIMENTO1 { get; set; }
    }

    /// <summary>Client of the wsClientesZALLELOR service for the operations the program calls.</summary>
    public class wsClientesZALLELORSoapClient
    {
        const string endpoint = "br.com.zennenorClienteZALLELOR.wsClientesZALLELORSoap";

        public Cliente[] ListaClinicas(SegurancaClientes credencial, int idLicenca, string usuario, string senha)
        {
            return SoapCliente.Chamar<Cliente[]>(endpoint, "ListaClinicas", credencial, "idLicenca", idLicenca, "usuario", usuario, "senha", senha) ?? new Cliente[0];
        }

        public Atendimentolaudo[] ListaAtendLaudoPorIdProfPeriodo(SegurancaClientes credencial, int idClinica, int idProfissional, int idGrupo, string status, DateTime dataInicio, DateTime dataFim)
        {
            return SoapCliente.Chamar<Atendimentolaudo[]>(endpoint, "ListaAtendLaudoPorIdProfPeriodo", credencial, "idClinica", idClinica, "idProfissional", idProfissional, "idGrupo", idGrupo, "status", status, "dataInicio", dataInicio, "dataFim", dataFim) ?? new Atendimentolaudo[0];
        }

        public string AtendLaudoDisponivel(SegurancaClientes credencial, int id)
        {
            return SoapCliente.Chamar<string>(endpoint, "AtendLaudoDisponivel", credencial, "id", id);
        }

        public string AtualizaStatusAtendLaudo(SegurancaClientes credencial, int id, int idProfissional, string status)
        {
            return SoapCliente.Chamar<string>(endpoint, "AtualizaStatusAtendLaudo", credencial, "id", id, "idProfissional", idProfissional, "status", status);
        }

        public string AtualizaAtendLaudoProfRealizado(SegurancaClientes credencial, int id, int idProfissional)
        {
            return SoapCliente.Chamar<string>(endpoint, "AtualizaAtendLaudoProfRealizado", credencial, "id", id, "idProfissional", idProfissional);
        }

        /// <summary>The clinic whose web login this is; null when the login is refused.</summary>
        public Cliente validaLoginZenneNor(SegurancaClientes credencial, string login, string senha)
        {
            return SoapCliente.Chamar<Cliente>(endpoint, "validaLoginZenneNor", credencial, "login", login, "senha", senha);
        }
    }
}
